/*
 * Represents one microbiology result: bacteria name, value and pathogen number as strings, plus an
 * old-analysis flag. Each property raises a change notification through the expression-based
 * RaisePropertyChanged when set. The constructor assigns all four through these setters, so a
 * bound view sees them as ordinary property changes.
 */
using CommonCore.Services.Interface;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonMicrobiologyViewModel: CommonBaseViewModel
    {
        private string _pathogenNumber;
        private string _value;
        private string _bacteriaName;
        private bool _isOldAnalysis;

        public string PathogenNumber
        {
            get => _pathogenNumber;
            set
            {
                _pathogenNumber = value;
                this.RaisePropertyChanged(() => PathogenNumber);
            }
        }

        /// <summary>
        /// Kept as the given string, with no parsing or validation.
        /// </summary>
        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                this.RaisePropertyChanged(() => Value);
            }
        }

        public string BacteriaName
        {
            get => _bacteriaName;
            set
            {
                _bacteriaName = value;
                this.RaisePropertyChanged(() => BacteriaName);
            }
        }

        public bool IsOldAnalysis
        {
            get => _isOldAnalysis;
            set
            {
                _isOldAnalysis = value;
                this.RaisePropertyChanged(() => IsOldAnalysis);
            }
        }

        /// <summary>
        /// Parameters come in the order bacteriaName, value, pathogenNumber, which differs from the
        /// field order above. Callers passing positional strings must follow this order.
        /// isOldAnalysis defaults to false when omitted.
        /// </summary>
        public CommonMicrobiologyViewModel(string bacteriaName, string value, string pathogenNumber, bool isOldAnalysis = false)
        {
            BacteriaName = bacteriaName;
            Value = value;
            PathogenNumber = pathogenNumber;
            IsOldAnalysis = isOldAnalysis;
        }
    }
}

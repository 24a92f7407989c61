/*
 * Holds a microbiology comment text and a flag marking it as coming from an older analysis. Both
 * are set at construction, and both raise change notifications when reassigned so bound views
 * refresh.
 */
using CommonCore.Services.Interface;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonMicrobiologyCommentViewModel : CommonBaseViewModel
    {
        private string _microbiologyComment;
        private bool _isOldAnalysis;

        public string MicrobiologyComment
        {
            get => _microbiologyComment;
            set
            {
                _microbiologyComment = value;
                this.RaisePropertyChanged(() => MicrobiologyComment);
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
        /// isOldAnalysis defaults to false. Both values go through the setters, so notifications
        /// fire during construction too.
        /// </summary>
        public CommonMicrobiologyCommentViewModel(string microbiologyComment, bool isOldAnalysis = false)
        {
            MicrobiologyComment = microbiologyComment;
            IsOldAnalysis = isOldAnalysis;
        }
    }
}

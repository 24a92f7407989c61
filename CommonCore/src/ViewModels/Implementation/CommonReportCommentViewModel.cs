/*
 * Holds one lab comment for a report view: the comment text, a level, optional additional
 * reference values, and flags for old analyses, additional-reference comments and multiple
 * comments. Every property except IsOldAnalysis raises a change notification when set, so
 * IsOldAnalysis must be set before the view binds for the view to see it.
 */
using System.Collections.Generic;
using CommonCore.Services.Interface;
using MvvmCross;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonReportCommentViewModel : CommonBaseViewModel
    {
        public bool IsOldAnalysis { get; set; }

        private int _level;
        public int Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                RaisePropertyChanged(() => Level);
            }
        }

        private string _labComment;
        public string LabComment
        {
            get
            {
                return _labComment;
            }
            set
            {
                _labComment = value;
                RaisePropertyChanged(() => LabComment);
            }
        }

        /// <summary>
        /// Only assigning a new list notifies bindings; adding items to the current list raises no
        /// change.
        /// </summary>
        private List<AdditionalReferenceValue> _additionalReferenceValues;
        public List<AdditionalReferenceValue> AdditionalReferenceValues
        {
            get { return _additionalReferenceValues; }
            set
            {
                _additionalReferenceValues = value;
                RaisePropertyChanged(() => AdditionalReferenceValues);
            }
        }

        private bool _isAdditionalReferenceComment = false;
        public bool IsAdditionalReferenceComment
        {
            get => _isAdditionalReferenceComment;
            set
            {
                _isAdditionalReferenceComment = value;
                RaisePropertyChanged(() => IsAdditionalReferenceComment);
            }
        }

        private bool _hasMultipleComments;
        public bool HasMultipleComments
        {
            get => _hasMultipleComments;
            set
            {
                _hasMultipleComments = value;
                RaisePropertyChanged(() => HasMultipleComments);
            }
        }
    }
}

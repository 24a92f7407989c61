/*
 * Shows a title and message passed as functions in the navigation parameters, so the text is
 * produced each time it is read and can follow a language change. Prepare stores the optional
 * Title and Message functions and parses the optional CanGoBack function's result as a boolean.
 * ViewTitleFunc returns the same title function, so the base ViewTitle matches Title.
 */
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonEmptyScreenViewModel : CommonBaseViewModel<IDictionary<String, Func<String>>>, ICommonEmptyScreenViewModel
    {
        internal Func<String> FTitle { get; set; }
        internal Func<String> FMessage { get; set; }

        public string Message
        {
            // Invokes the stored function directly, so Prepare must have received a Message entry
            // before this is read.
            get { return FMessage(); }
        }

        public string Title
        {
            // Likewise requires a Title entry from Prepare.
            get { return FTitle(); }
        }

        public Boolean CanGoBack { get; set; }

        public override string ScreenName => "Empty_Screen";

        public override Func<string> ViewTitleFunc => FTitle;

        public override void Prepare(IDictionary<String, Func<String>> parameters)
        {
            IsBusy = true;
            // Calls the base view model's parameterless Prepare, not the typed overload.
            base.Prepare();
            if (parameters.ContainsKey("Title"))
            {
                FTitle = parameters["Title"];
                RaisePropertyChanged(() => Title);
            }
            if (parameters.ContainsKey("Message"))
            {
                FMessage = parameters["Message"];
                RaisePropertyChanged(() => Message);
            }
            if (parameters.ContainsKey("CanGoBack"))
            {
                Boolean temp = false;
                // The function's text is parsed, so "true" in any letter case gives true, while
                // anything unparsable leaves the value false.
                Boolean.TryParse(parameters["CanGoBack"](), out temp);
                CanGoBack = temp;
            }
            IsBusy = false;
            return;
        }
    }


}

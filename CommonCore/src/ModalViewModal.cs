/*
 * Modal page model that keeps the URL passed under the "UrlKey" parameter. If that key is absent,
 * URL stays unset.
 */
using CommonCore.ViewModels.Implementation;
using System.Collections.Generic;

namespace CommonCore
{
    public class ModalViewModal : CommonBaseViewModel<IDictionary<string, string>>
    {
        public override string ScreenName => "Modal_Page";
        public string URL { get; set; }

        public override void Prepare(System.Collections.Generic.IDictionary<string, string> parameters)
        {
            // Calls the parameterless base Prepare, so the dictionary is not passed to the base
            // class.
            base.Prepare();
            if (parameters.ContainsKey("UrlKey"))
            {
                this.URL = parameters["UrlKey"];
            }
        }
    }
}

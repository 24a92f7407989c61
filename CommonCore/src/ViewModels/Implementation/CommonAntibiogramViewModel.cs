/*
 * Receives the antibiogram that the all-analyses screen serialized to JSON and rebuilds it as a
 * new AntibiogramModel for display. Prepare reads the AntibiogramMetadataKey entry; without that
 * entry, Antibiogram stays null. The data service is stored but not used by the shown members.
 */
using CommonCore.Models;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonAntibiogramViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonAntibiogramViewModel
    {
        protected readonly ICommonDataService _dataService;

        public override string ScreenName => "Antibiogram_Screen";

        public bool ShouldShowCumulativeAntibiogram { get; private set; }

        public AntibiogramModel Antibiogram { get; private set; }

        public CommonAntibiogramViewModel(ICommonDataService dataservice)
        {
            _dataService = dataservice;
        }

        public override async void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            if (parameters.ContainsKey("AntibiogramMetadataKey"))
                Antibiogram = JsonConvert.DeserializeObject<AntibiogramModel>(parameters["AntibiogramMetadataKey"]);
        }
    }

}

/*
 * Flattens antibiogram results for display. The list overload gathers every item's pathogen
 * headers in item order, stamping each with its item's sample date and number. The antibiotic
 * method turns each antibiotic into a display row, tagged either as a group header or as a result.
 */
using System.Collections.Generic;

namespace CommonCore
{
    public class CommonAntibiogramService : ICommonAntibiogramService
    {
        public CommonAntibiogramService()
        {
        }

        /// <summary>
        /// Delegates each item to the single-item overload. An empty input yields an empty list,
        /// while a null list or an item with a null PathogenHeaderList throws when enumerated.
        /// </summary>
        public List<Models.PathogenHeader> GetPathogenHeaders(List<Models.AntibiogramItem> antibiogramItems)
        {
            var pathogenHeaderModelList = new List<Models.PathogenHeader>();

            foreach (var antibiogramItem in antibiogramItems)
            {
                pathogenHeaderModelList.AddRange(GetPathogenHeaders(antibiogramItem));
            }

            return pathogenHeaderModelList;
        }

        public List<Models.PathogenHeader> GetPathogenHeaders(Models.AntibiogramItem antibiogramItem)
        {
            var pathogenHeaderModelList = new List<Models.PathogenHeader>();

            foreach (var pathogenHeaderModel in antibiogramItem.PathogenHeaderList)
            {
                // A missing SampleItem leaves both fields as empty strings rather than null.
                pathogenHeaderModel.SampleDate = antibiogramItem.SampleItem == null ? string.Empty : antibiogramItem.SampleItem.SampleDate;
                pathogenHeaderModel.SampleNumber = antibiogramItem.SampleItem == null ? string.Empty : antibiogramItem.SampleItem.SampleNumber;
                pathogenHeaderModelList.Add(pathogenHeaderModel);
            }

            return pathogenHeaderModelList;
        }

        public List<Models.AntibiogramData> GetListOfAtibiotics(List<Models.Antibiotics> antibioticsList)
        {
            var antibiogramAtibioticsList = new List<Models.AntibiogramData>();

            foreach (var antibiotics in antibioticsList)
            {
                // An antibiotic with no values marks a section heading: its name gets the suffix
                // "header", so "Beta" becomes "Betaheader", and it carries no values.
                if (antibiotics.AntibioticsValues == null)
                {
                    antibiogramAtibioticsList.Add(new Models.AntibiogramData(antibiotics.Name + "header", null, Models.AntibiogramItemType.AntibiogramHeader));
                }
                else
                {
                    antibiogramAtibioticsList.Add(new Models.AntibiogramData(antibiotics.Name, antibiotics.AntibioticsValues, Models.AntibiogramItemType.AntibiogramResult));
                }
            }

            return antibiogramAtibioticsList;
        }
    }
}

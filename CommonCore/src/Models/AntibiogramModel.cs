/*
 * Collects what an antibiogram screen needs: a title, legend text, pathogen headers and table
 * rows. Parsed antibiotic entries can be gathered in AntibiogramsAntibioticsList.
 * GetAntibiogramData then turns a list of entries into one row per antibiotic, aligned to
 * PathogenHeaders, and appends the rows to Data. GenerateLegend and GetAntibiogramData both add to
 * existing content, so CleanData should run before building a new antibiogram. Both list
 * properties are created on first read and never return null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class AntibiogramModel
    {
        private List<AntibiogramData> _antibiogramsAntibioticsList;
        private List<AntibiogramData> _data;

        public string ViewTitle { get; set; }
        public string LegendText { get; set; }
        public List<PathogenHeader> PathogenHeaders { get; set; }
        public bool ShouldShowCumulativeAntibiogram { get; set; }

        public List<AntibiogramData> AntibiogramsAntibioticsList
        {
            get
            {
                if (_antibiogramsAntibioticsList == null)
                {
                    _antibiogramsAntibioticsList = new List<AntibiogramData>();
                }

                return _antibiogramsAntibioticsList;
            }
            set => _antibiogramsAntibioticsList = value;
        }

        public void AddAntibiotics(List<AntibiogramData> data)
        {
            AntibiogramsAntibioticsList.AddRange(data);
        }

        public List<AntibiogramData> Data
        {
            get
            {
                if (_data == null)
                {
                    _data = new List<AntibiogramData>();
                }

                return _data;
            }
            set => _data = value;
        }

        public void GenerateLegend(ReportItem report)
        {
            // Prefers the single AntibiogramItem's legend and otherwise uses the first item of
            // AntibiogramItemsList.
            var data = report.AntibiogramItem != null ? 
                report.AntibiogramItem.Legend.Split(',') 
                :
                report.AntibiogramItemsList.FirstOrDefault().Legend.Split(',');

            foreach (var legend in data)
            {
                // Each comma-separated part is trimmed and put on its own line, and the last part
                // gets no trailing newline. For example, "S = sensitive, R = resistant" becomes "S
                // = sensitive\nR = resistant". The result is appended to any existing LegendText.
                LegendText += legend != data.Last() ? legend.Trim() + "\n" : legend.Trim();
            }
        }

        /// <summary>
        /// PathogenHeaders must be set before this runs, because every row gets exactly one cell
        /// per header, in header order.
        /// </summary>
        public void GetAntibiogramData(List<AntibiogramData> antibioticsList)
        {
            // Antibiotic names are deduplicated and kept in the order they first appear, so
            // repeated entries for the same antibiotic merge into one row.
            var distinct = antibioticsList.Select(item => item.AntibioticsName)
                .Distinct().ToList();

            foreach (var distinctAntibiotic in distinct)
            {
                var antibioticsValues = antibioticsList.Where(antibiotic =>
                    antibiotic.AntibioticsName.Equals(distinctAntibiotic)).SelectMany(item => item.AntibioticsValues).ToList();

                var data = new AntibioticsValue[PathogenHeaders.Count];

                for (var i = 0; i < PathogenHeaders.Count; i++)
                {
                    // Each cell starts empty and takes the value whose PathogenNumber matches its
                    // header. If several values match, the last one wins.
                    data[i] = new AntibioticsValue {PathogenNumber = PathogenHeaders[i].PathogenNumber, Value = string.Empty};
                    foreach (var valueData in antibioticsValues)
                    {
                        if (valueData.PathogenNumber.Equals(PathogenHeaders[i].PathogenNumber))
                        {
                            data[i].Value = valueData.Value;
                        }
                    }
                }

                // A name with no values at all becomes a header row; any other name becomes a
                // result row. For example, with headers P1 and P2, Ampicillin with only P2 "R"
                // becomes the result row [" ", "R"], and a name with no values becomes the header
                // row [" ", " "].
                if (antibioticsValues.Count == 0)
                {
                    Data.Add(new AntibiogramData(distinctAntibiotic, data.ToList(), AntibiogramItemType.AntibiogramHeader));
                    continue;
                }
                Data.Add(new AntibiogramData(distinctAntibiotic, data.ToList(), AntibiogramItemType.AntibiogramResult));

            }
        }

        /// <summary>
        /// Resets every field so the model can be filled again without keeping the legend text or
        /// rows of the previous antibiogram.
        /// </summary>
        public void CleanData()
        {
            LegendText = string.Empty;
            ViewTitle = string.Empty;
            PathogenHeaders = new List<PathogenHeader>();
            Data = new List<AntibiogramData>();
            AntibiogramsAntibioticsList = new List<AntibiogramData>();
            ShouldShowCumulativeAntibiogram = false;
        }
    }
}

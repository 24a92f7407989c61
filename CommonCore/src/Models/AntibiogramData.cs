/*
 * One row of the antibiogram table: an antibiotic name, a row type and one value per pathogen
 * column.
 */
using System.Collections.Generic;
using CommonCore.Services.Interface;

namespace CommonCore.Models
{
    public class AntibiogramData
    {
        public List<AntibioticsValue> AntibioticsValues { get; set; }

        public string AntibioticsName { get; set; }
        public AntibiogramItemType AntibiogramType { get; set; }

        public AntibiogramData(string antibioticsName, List<AntibioticsValue> antibioticsValues, AntibiogramItemType antibiogramType)
        {
            AntibioticsName = antibioticsName;
            AntibiogramType = antibiogramType;
            // The list is always created, so a null input gives an empty row instead of a null
            // list.
            AntibioticsValues = new List<AntibioticsValue>();

            // Each value is copied into a new object, so later changes to the input list do not
            // reach this row.
            if (antibioticsValues == null) return;

            foreach (var value in antibioticsValues)
            {
                if (string.IsNullOrEmpty(value.Value))
                {
                    // Null or empty values become a single space, so no cell in a built row is
                    // ever empty. For example, P1 "" and P2 "R" become P1 " " and P2 "R".
                    AntibioticsValues.Add(new AntibioticsValue { PathogenNumber = value.PathogenNumber, Value = " "});
                    continue;
                }
                
                AntibioticsValues.Add(new AntibioticsValue { PathogenNumber = value.PathogenNumber, Value = value.Value });
            }
        }
    }
}

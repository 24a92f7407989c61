/*
 * Converts a Google Places autocomplete JSON reply into a typed result by walking the JObject by
 * hand. FromJson reads the status and builds one AutoCompletePrediction per element of
 * predictions, in order. The class derives from EventArgs, so a result can be passed directly as
 * event data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PatientsCore.Services.GooglePlaces
{
    public class AutoCompleteResult : EventArgs
	{
		[JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("predictions")]
        public List<AutoCompletePrediction> AutoCompletePlaces { get; set; }

        public static AutoCompleteResult FromJson(JObject result)
        {
            var r = new AutoCompleteResult();
            // A missing status or predictions key makes FromJson throw instead of returning a
            // partial result.
            r.Status = result["status"].Value<string>();
            r.AutoCompletePlaces = new List<AutoCompletePrediction>();
            foreach(var a in result["predictions"].Value<JArray>())
            {
                r.AutoCompletePlaces.Add(AutoCompletePrediction.FromJson(a.Value<JObject>()));    
            }

            return r;
        }

        public class AutoCompletePrediction
        {
            public string Description { get; set; }
            public string ID { get; set; }
            public string Place_ID { get; set; }
            public string Reference { get; set; }        
            public string MainText { get; set; }           
            public string SecondaryText { get; set; }
            public List<string> Terms { get; set; }
            public List<string> Types { get; set; }

            /// <summary>
            /// Requires description, place_id, reference, structured_formatting.main_text, terms
            /// and types; id and secondary_text are optional and stay null when absent. Terms keeps
            /// only each term's value, so [{value:Zurich},{value:Switzerland}] gives [Zurich,
            /// Switzerland].
            /// </summary>
            public static AutoCompletePrediction FromJson(JObject json)
            {
                var item = new AutoCompletePrediction
                {
                    Description = json["description"].Value<string>(),
                    ID = json["id"]?.Value<string>(),
                    Place_ID = json["place_id"].Value<string>(),
                    Reference = json["reference"].Value<string>(),
                    MainText = json["structured_formatting"]["main_text"].Value<string>(),
                    SecondaryText = json["structured_formatting"]["secondary_text"]?.Value<string>(),
                    Terms = json["terms"].Value<JArray>().Select(p => p["value"].Value<string>()).ToList(),
                    Types = json["types"].Value<JArray>().Select(p => p.Value<string>()).ToList()
                };

                return item;
            }
        }
	}
}

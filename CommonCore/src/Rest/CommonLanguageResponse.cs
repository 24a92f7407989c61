/*
 * Reads the user's language from the JSON "language" field.
 */
using Newtonsoft.Json;

namespace CommonCore.Rest
{
    public class CommonLanguageResponse
    {
        [JsonProperty("language")]
        public string Language { get; set; }
    }
}

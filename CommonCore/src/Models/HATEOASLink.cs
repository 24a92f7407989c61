/*
 * One relation and URL pair; the models pick links out of arrays by matching Relationship.
 */
namespace CommonCore.Models
{
    using Newtonsoft.Json;

    public class HATEOASLink
    {
        [JsonProperty("rel")]
        public string Relationship { get; set; }

        [JsonProperty("href")]
        public string URL { get; set; }
    }
}

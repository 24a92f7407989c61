/*
 * One page of orders from the "results" key, with paging counters from "_metaData".
 */
namespace CommonCore.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class OrderList
    {
        [JsonProperty("results")]
        public virtual List<Order> Orders { get; set; }

        [JsonProperty("_metaData")]
        public MetaDataInfo Metadata { get; set; }
    }
}

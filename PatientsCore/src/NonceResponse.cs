/*
 * Response state that carries the string read from the JSON key nonce.
 */
using CommonCore;
using Newtonsoft.Json;

namespace PatientsCore
{
    public class NonceResponse : BaseRestResponseState
    {
        [JsonProperty("nonce")]
        public string Nonce { get; set; }
    }
}

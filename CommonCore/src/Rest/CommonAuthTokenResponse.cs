/*
 * The auth token reply: it extends the login response, and its MasterId field is read from the
 * JSON "userId" field.
 */
using Newtonsoft.Json;

namespace CommonCore.Rest
{
    public class CommonAuthTokenResponse : CommonLoginResponse
    {
        [JsonProperty("userId")]
        public string MasterId { get; set; }
    }
}

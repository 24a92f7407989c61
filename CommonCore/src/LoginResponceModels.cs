/*
 * Models JSON responses: reference values, a state string reduced to success or error, a
 * failed-login body whose blocking time arrives as a millisecond string, and a locked-login body.
 */
using System;
using CommonCore.Common;
using Newtonsoft.Json;

namespace CommonCore
{
    public class AdditionalReferenceValue
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }
    }

    public class BaseRestResponseState
    {
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonIgnoreAttribute]
        public virtual RestResponseState StateResponse
        {
            get
            {
                // Any state containing "success" counts as success, and null or anything else is
                // an error.
                if (State == null || !State.Contains("success"))
                {
                    return RestResponseState.Error;
                }

                return RestResponseState.Success;
            }
        }
    }

    public class FailedLoginResponse : BaseRestResponseState
    {
        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }

        [JsonProperty(PropertyName = "blocking_time")]
        public string BlockingTime { get; set; }

        [JsonIgnoreAttribute]
        public TimeSpan BlockingTimeMiliseconds
        {
            get
            {
                double parsedNumber = 0;
                var ts = new TimeSpan();

                // A null, empty or unparseable blocking_time gives a zero TimeSpan, since TryParse
                // leaves 0 on failure. Example: "90000" becomes 1 minute 30 seconds.
                if (!string.IsNullOrEmpty(BlockingTime))
                {
                    double.TryParse(BlockingTime, out parsedNumber);
                    ts = TimeSpan.FromMilliseconds(parsedNumber);
                }
                return ts;
            }
        }
    }

    public class LockedLoginResponse
    {
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
}

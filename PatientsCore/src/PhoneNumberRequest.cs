/*
 * SelfService GET with an empty path and no payload, which PhoneNumberService reads as a
 * PhoneNumberResponse.
 */
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;
using System.Net.Http;

namespace PatientsCore
{
    public class PhoneNumberRequest : CommonRequest
    {
        public PhoneNumberRequest()
            : base("", HttpMethod.Get, CommonRestRequestType.SelfService)
        {
        }
    }
}

/*
 * Requests a registration nonce by GET, using the resource string
 * state=patient_registration_getnonce_request and the NonceRegistration type, with no payload.
 */
using System.Net.Http;
using CommonCore.Common;
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;

namespace PatientsCore.Rest
{
    public class RegistrationNonceRequest : CommonRequest
    {
        public RegistrationNonceRequest()
            : base("state=patient_registration_getnonce_request", HttpMethod.Get, CommonRestRequestType.NonceRegistration)
        {
            
        }
    }
}

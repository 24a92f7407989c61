/*
 * Requests a password-reset nonce by GET, using the resource string
 * state=patient_pw_reset_getnonce_request and the NoncePasswordReset type, with no payload.
 */
using System.Net.Http;
using CommonCore.Common;
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;

namespace PatientsCore.Rest
{
    public class ResetPasswordNonceRequest : CommonRequest
    {
        public ResetPasswordNonceRequest()
            : base("state=patient_pw_reset_getnonce_request", HttpMethod.Get, CommonRestRequestType.NoncePasswordReset)
        {
            
        }
    }
}

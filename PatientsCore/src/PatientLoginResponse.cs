/*
 * Defines a patient login response that can be built from a shared login response by copying its
 * state, text and failed-login details. No other members are copied.
 */
using CommonCore;
using CommonCore.Rest;

namespace PatientsCore
{
    public class PatientLoginResponse : CommonLoginResponse
    {
        public PatientLoginResponse() : base()
        {
        }

        public PatientLoginResponse(CommonLoginResponse commonRestResponse) : base()
        {
            this.ResponseState = commonRestResponse.ResponseState;
            this.ResponseText = commonRestResponse.ResponseText;
            this.FailedLoginResponse = commonRestResponse.FailedLoginResponse;
        }
    }
}

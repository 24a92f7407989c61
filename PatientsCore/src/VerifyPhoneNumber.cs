/*
 * VerifyPhoneNumber-type GET on patients/{patientID}/verify-mobilenumber, whose answer
 * PhoneNumberService reads as a VerifyPhoneNumberResponse.
 */
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;
using System.Net.Http;

namespace PatientsCore
{
    public class VerifyPhoneNumber : CommonRequest
    {
        public VerifyPhoneNumber(string patientID)
            : base(string.Format("patients/{0}/verify-mobilenumber", patientID), HttpMethod.Get, CommonRestRequestType.VerifyPhoneNumber)
        {
        }
    }
}

/*
 * Stores patient-specific account data on top of the shared user data service. The login method
 * goes to the preference service. The registered email and a list of permission tokens are saved
 * as JSON strings through the inherited custom-data calls, under the keys "PatientRegisteredEmail"
 * and "Token". Each token method reads the whole list, changes it in memory and writes the whole
 * list back, so the stored JSON is the only shared state and the last write wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PatientsCore.Common;
using CommonCore;
using CommonCore.Common;
using CommonCore.Services;
using CommonCore.Services.Interface;
using Newtonsoft.Json;

namespace PatientsCore.Services.Implementation
{
    public class PatientUserDataService : CommonUserDataService, IPatientUserDataService
    {
        public PatientUserDataService(ICommonNativeUserPrefrencesService nativeUserPreference,ISecureStorageService secureStorageService, IPreferenceService preferenceService) : base(nativeUserPreference, secureStorageService, preferenceService)
        {
        }

        public LoginMethod PatientLoginMethod
        {
            // Reads the stored constant, passing null as the fallback when none is saved, and lets
            // the helper map it to a LoginMethod.
            get { return CommonLoginMethodHelpers.FromConstant(_preferenceService.Get("LoginMethod", null)); }
            set { _preferenceService.Set("LoginMethod", CommonLoginMethodHelpers.ToConstant(value)); }
        }

        public string PatientRegisteredEmail
        {
            get
            {
                try
                {
                    // The value is stored as a JSON string, so it is parsed back here. Any failure
                    // while reading or parsing yields an empty string, and a null that was set
                    // comes back as null.
                    return JsonConvert.DeserializeObject<string>(GetCustomDataToAccount("PatientRegisteredEmail"),
                        new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                }
                catch
                {
                    return string.Empty;
                }
            }
            set
            {
                AddCustomDataToAccount("PatientRegisteredEmail", JsonConvert.SerializeObject(value));
            }
        }

        public bool IsAnyPatientRegistered
        {
            get
            {
                return _nativeUserPreferenceService.IsPatientRegistered;
            }
        }

        public override KeyValuePair<string, string> AppIdentifier
        {
            // Builds a new pair on each read, overriding the base value with the fixed "patient"
            // identifier.
            get { return new KeyValuePair<string, string>("X-App-Identifier", "patient"); }
        }

        public void AddToken(string token, DateTime expirationDate)
        {
            IList<PermissionToken> tokens = GetTokens();
            // Tokens are matched by their string only. Adding one that is already present keeps
            // the existing entry, its count and its expiration, and ignores the new date; the list
            // is saved either way.
            if (!tokens.Any(t => t.Token == token))
            {
                tokens.Add(new PermissionToken { Token = token, SubmissionCount = 0, ExpirationDate = expirationDate });
            }
            AddCustomDataToAccount("Token", JsonConvert.SerializeObject(tokens));
        }

        public void PopToken(int position = 0)
        {
            IList<PermissionToken> tokens = GetTokens();
            // An out-of-range position removes nothing. For a list [A, B], PopToken() leaves [B]
            // and PopToken(5) leaves [A, B].
            if (tokens.Count>position)
            {
                tokens.RemoveAt(position);
            }
            AddCustomDataToAccount("Token", JsonConvert.SerializeObject(tokens));
        }

        public IList<PermissionToken> GetTokens()
        {
            try
            {
                var str = GetCustomDataToAccount("Token");
                // Missing, blank or unparsable data all give a new empty list, so callers can add
                // to the result without a null check. A later save then replaces whatever text was
                // stored.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    return JsonConvert.DeserializeObject<IList<PermissionToken>>(str,
                    new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                }
                else
                {
                    return new List<PermissionToken>();
                }
            }
            catch (Exception)
            {
                return new List<PermissionToken>();
            }
        }
        public void UpdateTokenList(IEnumerable<PermissionToken> newList)
        {
            // A null list clears all stored tokens by saving an empty JSON array.
            var updatedList = newList ?? new List<PermissionToken>();
            AddCustomDataToAccount("Token", JsonConvert.SerializeObject(updatedList));
        }
        public void UpdateToken(int position, PermissionToken token)
        {
            try
            {
                // Parses the stored text directly instead of using GetTokens. If reading or
                // parsing throws, or no list comes back, the exception is swallowed and nothing is
                // saved. A position at or past the end leaves the list as it was.
                List<PermissionToken> tokens = JsonConvert.DeserializeObject<List<PermissionToken>>(GetCustomDataToAccount("Token"));
                if (tokens.Count <= position) return;
                tokens[position] = token;
                AddCustomDataToAccount("Token", JsonConvert.SerializeObject(tokens));
            }
            catch (Exception)
            {

            }
        }
        public void UpdateLanguage(CommonLanguages language)
        {
            PatientUserLanguage = language.ToCultureInfo();
        }
    }
}

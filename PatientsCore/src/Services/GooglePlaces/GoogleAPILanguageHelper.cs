/*
 * Turns a GoogleAPILanguage into the language code that GooglePlacesService puts in its request.
 * Unset falls back to Dutch and gives "nl", the same as Dutch itself. A value outside the enum
 * gives an empty string, so the request goes out with an empty language parameter.
 */
using System.Web;
using CommonCore.Common;
using Newtonsoft.Json.Linq;

namespace PatientsCore.Services.GooglePlaces
{
    internal class GoogleAPILanguageHelper
    {
        public static string ToAPIString(GoogleAPILanguage lng)
        {
            switch (lng)
            {
                case GoogleAPILanguage.Dutch:
                    return "nl";
                case GoogleAPILanguage.English:
                    return "en";
                case GoogleAPILanguage.French:
                    return "fr";
                case GoogleAPILanguage.Italian:
                    return "it";
                case GoogleAPILanguage.Romanian:
                    return "ro";
                case GoogleAPILanguage.Spanish:
                    return "es";
                case GoogleAPILanguage.Unset:
                    return "nl";
                default:
                    return "";
            }
        }
    }
}

/*
 * Key tables of the contact and documents screens: resource file prefixes (empty: the strings
 * live in the common resources), the parts of the resource keys "Screen.Name", and the keys of
 * the navigation parameters.
 */
namespace CommonCore
{
    public static class LocFiles
    {
        public const string P = "";
        public const string OD = "";
    }

    public static class LocKeys
    {
        public const string CONTACTVIEWMODEL = "ContactViewModel";
        public const string DORSAROLINK = "DorsaroLink";
        public const string DORSAROWEBSITE = "DorsaroWebsite";
        public const string TITLE = "Title";
        public const string COMMONORDERDETAILSVIEWMODEL = "CommonOrderDetailsViewModel";
        public const string REQUESTNUMBER = "RequestNumber";
        public const string ORDERDETAILSVIEWMODEL = "OrderDetailsViewModel";
        public const string NOPDFAVAILABLE = "NoPDFAvailable";
    }

    public static class Keys
    {
        public static class Navigation
        {
            public const string UrlKey = Common.GeneralConstants.UrlKey;
            public const string PatientKey = Common.GeneralConstants.PatientNameKey;
            public const string PatientDateOfBirthAndGenderKey = Common.GeneralConstants.PatientDateOfBirthAndGenderKey;
            public const string OrderNumberKey = Common.GeneralConstants.OrderNumberKey;
            public const string OrderDetailsRequestNumberKey = Common.GeneralConstants.OrderDetailsRequestNumberKey;
            public const string OrderDetailsRequestNumberFormattedKey = Common.GeneralConstants.OrderDetailsRequestNumberFormattedKey;
            public const string DocumentsMetadataKey = Common.GeneralConstants.DocumentsMetadataKey;
        }
    }
}

namespace Localization.Common {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // StronglyTypedResourceBuilder è una classe generata automaticamente tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings_it {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings_it() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Localization.Common.Strings.it", typeof(Strings_it).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite tramite questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string SidebarViewModel_About {
            get {
                return ResourceManager.GetString("SidebarViewModel.About", resourceCulture);
            }
        }
        
        public static string URL_Viomecum {
            get {
                return ResourceManager.GetString("URL.Viomecum", resourceCulture);
            }
        }
        
        public static string URL_Locations {
            get {
                return ResourceManager.GetString("URL.Locations", resourceCulture);
            }
        }
        
        public static string URL_Counselor {
            get {
                return ResourceManager.GetString("URL.Counselor", resourceCulture);
            }
        }
        
        public static string BaseViewModel_Cancel {
            get {
                return ResourceManager.GetString("BaseViewModel.Cancel", resourceCulture);
            }
        }
        
        public static string BaseViewModel_Call {
            get {
                return ResourceManager.GetString("BaseViewModel.Call", resourceCulture);
            }
        }
        
        public static string BaseViewModel_ConnectionError {
            get {
                return ResourceManager.GetString("BaseViewModel.ConnectionError", resourceCulture);
            }
        }
        
        public static string BaseViewModel_PDF {
            get {
                return ResourceManager.GetString("BaseViewModel.PDF", resourceCulture);
            }
        }
        
        public static string BaseViewModel_Retry {
            get {
                return ResourceManager.GetString("BaseViewModel.Retry", resourceCulture);
            }
        }
        
        public static string BaseViewModel_SearchPlaceholder {
            get {
                return ResourceManager.GetString("BaseViewModel.SearchPlaceholder", resourceCulture);
            }
        }
        
        public static string BaseViewModel_ThereIsAnIssue {
            get {
                return ResourceManager.GetString("BaseViewModel.ThereIsAnIssue", resourceCulture);
            }
        }
        
        public static string BaseViewModel_WantToRetry {
            get {
                return ResourceManager.GetString("BaseViewModel.WantToRetry", resourceCulture);
            }
        }
        
        public static string Connectivity_Connected {
            get {
                return ResourceManager.GetString("Connectivity.Connected", resourceCulture);
            }
        }
        
        public static string Connectivity_Disconnected {
            get {
                return ResourceManager.GetString("Connectivity.Disconnected", resourceCulture);
            }
        }
        
        public static string DoctorsListViewModel_Title {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.Title", resourceCulture);
            }
        }
        
        public static string DoctorsListViewModel_AllDoctors {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctors", resourceCulture);
            }
        }
        
        public static string DoctorsListViewModel_AllDoctorsLabel {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctorsLabel", resourceCulture);
            }
        }
        
        public static string FingerprintViewModel_Fingerprint {
            get {
                return ResourceManager.GetString("FingerprintViewModel.Fingerprint", resourceCulture);
            }
        }
        
        public static string FingerprintViewModel_Unlock {
            get {
                return ResourceManager.GetString("FingerprintViewModel.Unlock", resourceCulture);
            }
        }
        
        public static string LoginViewModel_InvalidCredentialsErrorMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.InvalidCredentialsErrorMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ChangeLoginMethod {
            get {
                return ResourceManager.GetString("LoginViewModel.ChangeLoginMethod", resourceCulture);
            }
        }
        
        public static string LoginViewModel_RememberPasswordLabel {
            get {
                return ResourceManager.GetString("LoginViewModel.RememberPasswordLabel", resourceCulture);
            }
        }
        
        public static string LoginViewModel_RememberPasswordWarning {
            get {
                return ResourceManager.GetString("LoginViewModel.RememberPasswordWarning", resourceCulture);
            }
        }
        
        public static string LoginViewModel_InvalidLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.InvalidLogin", resourceCulture);
            }
        }
        
        public static string LoginViewModel_AccountLockedHeader {
            get {
                return ResourceManager.GetString("LoginViewModel.AccountLockedHeader", resourceCulture);
            }
        }
        
        public static string LoginViewModel_AccountLockedBody {
            get {
                return ResourceManager.GetString("LoginViewModel.AccountLockedBody", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Login {
            get {
                return ResourceManager.GetString("LoginViewModel.Login", resourceCulture);
            }
        }
        
        public static string LoginViewModel_PasswordPlaceholder {
            get {
                return ResourceManager.GetString("LoginViewModel.PasswordPlaceholder", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Title {
            get {
                return ResourceManager.GetString("LoginViewModel.Title", resourceCulture);
            }
        }
        
        public static string LoginViewModel_UsernamePlaceholder {
            get {
                return ResourceManager.GetString("LoginViewModel.UsernamePlaceholder", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ValidLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.ValidLogin", resourceCulture);
            }
        }
        
        public static string LoginViewModel_FingerprintLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.FingerprintLogin", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_OrderDetails {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.OrderDetails", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_CovidCertificateButton {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.CovidCertificateButton", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_Search {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Search", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_Filter {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Filter", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_AllAnalyses {
            get {
                return ResourceManager.GetString("OrdersListViewModel.AllAnalyses", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_AllPatientAnalyses {
            get {
                return ResourceManager.GetString("OrdersListViewModel.AllPatientAnalyses", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_AllOrders {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AllOrders", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_NoPDFAvailable {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.NoPDFAvailable", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Analysis {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Analysis", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Cancel {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Cancel", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Date {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Date", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Name {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Name", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_PDF {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PDF", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_PDFCumulative {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PDFCumulative", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Reference {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Reference", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_ReferenceShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.ReferenceShort", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Result {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Result", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_ResultShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.ResultShort", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Status {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Status", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_StatusShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.StatusShort", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_SampleDate {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SampleDate", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Search {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Search", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_SearchPdFDetails {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SearchPdFDetails", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_UndisplayableResults {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.UndisplayableResults", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_Date {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Date", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_Name {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Name", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_Grafic {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Grafic", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_Table {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Table", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_chart12M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart12M", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_chart1M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart1M", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_chart3M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart3M", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_chartMax {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chartMax", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_Date {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Date", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_MeasurementUnit {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.MeasurementUnit", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_Reference {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Reference", resourceCulture);
            }
        }
        
        public static string ResultHistoryViewModel_ChartNoDataTobeZoomed {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.ChartNoDataTobeZoomed", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_Counselor {
            get {
                return ResourceManager.GetString("SidebarViewModel.Counselor", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_DoctorsList {
            get {
                return ResourceManager.GetString("SidebarViewModel.DoctorsList", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_OrdersList {
            get {
                return ResourceManager.GetString("SidebarViewModel.OrdersList", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_Location {
            get {
                return ResourceManager.GetString("SidebarViewModel.Location", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_LogIn {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogIn", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_LogOut {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogOut", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_Viomecum {
            get {
                return ResourceManager.GetString("SidebarViewModel.Viomecum", resourceCulture);
            }
        }

        public static string SidebarViewModel_Fingerprint {
            get {
                return ResourceManager.GetString("SidebarViewModel.Fingerprint", resourceCulture);
            }
        }

        public static string General_Information {
            get {
                return ResourceManager.GetString("General.Information", resourceCulture);
            }
        }

        public static string SidebarViewModel_PushSettings {
            get {
                return ResourceManager.GetString("SidebarViewModel.PushSettings", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_LogInMethode {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogInMethode", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_ChangePhoneNumber {
            get {
                return ResourceManager.GetString("SidebarViewModel.ChangePhoneNumber", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_AccessPerrmission {
            get {
                return ResourceManager.GetString("SidebarViewModel.AccessPerrmission", resourceCulture);
            }
        }
        
        public static string PushSettingsViewModel_CriticalResults {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.CriticalResults", resourceCulture);
            }
        }
        
        public static string PushSettingsViewModel_UrgentResults {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.UrgentResults", resourceCulture);
            }
        }
        
        public static string PushSettingsViewModel_PushSettings {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.PushSettings", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_PostPrescription {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PostPrescription", resourceCulture);
            }
        }
        
        public static string PushSettingsViewModel_Save {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.Save", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_Top10 {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Top10", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_Next {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Next", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_Send {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Send", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_PostprescriptionInfo {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionInfo", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_Error {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Error", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_SearchResults {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.SearchResults", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_SelectedAnalyses {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.SelectedAnalyses", resourceCulture);
            }
        }
        
        public static string LoginMethodSelectionViewModel_BiometricWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.BiometricWarning", resourceCulture);
            }
        }
        
        public static string LoginMethodSelectionViewModel_FingerprintWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.FingerprintWarning", resourceCulture);
            }
        }
        
        public static string LoginMethodSelectionViewModel_FaceIdWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.FaceIdWarning", resourceCulture);
            }
        }
        
        public static string LoginMethodSelectionViewModel_BiometricWarningAndroid {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.BiometricWarningAndroid", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Method {
            get {
                return ResourceManager.GetString("LoginViewModel.Method", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Biometric {
            get {
                return ResourceManager.GetString("LoginViewModel.Biometric", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TocuhIDMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.TocuhIDMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_FingerprintSensorMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.FingerprintSensorMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Cancel {
            get {
                return ResourceManager.GetString("LoginViewModel.Cancel", resourceCulture);
            }
        }
        
        public static string FingerprintAvailability_NoFingerprintSensor {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoFingerprintSensor", resourceCulture);
            }
        }
        
        public static string FingerprintAvailability_NoMach {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoMach", resourceCulture);
            }
        }
        
        public static string FingerprintAvailability_NoMachAndroid {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoMachAndroid", resourceCulture);
            }
        }
        
        public static string FingerprintAvailability_BiometricSignature {
            get {
                return ResourceManager.GetString("FingerprintAvailability.BiometricSignature", resourceCulture);
            }
        }
        
        public static string FingerprintAvailability_BiometricSignatureAndroid {
            get {
                return ResourceManager.GetString("FingerprintAvailability.BiometricSignatureAndroid", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_AntibiogramButtonName {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AntibiogramButtonName", resourceCulture);
            }
        }
        
        public static string AntibiogramViewModel_ResistentType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.ResistentType", resourceCulture);
            }
        }
        
        public static string AntibiogramViewModel_IntermediarType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.IntermediarType", resourceCulture);
            }
        }
        
        public static string AntibiogramViewModel_SensibleType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.SensibleType", resourceCulture);
            }
        }
        
        public static string QuickFiltersViewModel_Filter {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.Filter", resourceCulture);
            }
        }
        
        public static string QuickFiltersViewModel_SetFilterButton {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.SetFilterButton", resourceCulture);
            }
        }
        
        public static string QuickFiltersViewModel_ClearFilterButton {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.ClearFilterButton", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_ErrorMessage {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.ErrorMessage", resourceCulture);
            }
        }
        
        public static string URLLink_Location {
            get {
                return ResourceManager.GetString("URLLink.Location", resourceCulture);
            }
        }
        
        public static string URLLink_Viomecum {
            get {
                return ResourceManager.GetString("URLLink.Viomecum", resourceCulture);
            }
        }
        
        public static string CommonSidebarViewModel_MyPatientAppVersion {
            get {
                return ResourceManager.GetString("CommonSidebarViewModel.MyPatientAppVersion", resourceCulture);
            }
        }
        
        public static string CommonGoodByeViewModel_Title {
            get {
                return ResourceManager.GetString("CommonGoodByeViewModel.Title", resourceCulture);
            }
        }
        
        public static string CommonGoodByeViewModel_Body {
            get {
                return ResourceManager.GetString("CommonGoodByeViewModel.Body", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_ExpiredToken {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.ExpiredToken", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_EarlyAdopter {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.EarlyAdopter", resourceCulture);
            }
        }
        
        public static string Connectivity_OK {
            get {
                return ResourceManager.GetString("Connectivity.OK", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_GoToPlayText {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayText", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_GoToPlayAction {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayAction", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_GoToPlayDismiss {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayDismiss", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_Title {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.Title", resourceCulture);
            }
        }
        
        public static string Connectivity_NetworkConnectionErrorTitle {
            get {
                return ResourceManager.GetString("Connectivity.NetworkConnectionErrorTitle", resourceCulture);
            }
        }
        
        public static string FingerprintViewModel_BiometricUnlock {
            get {
                return ResourceManager.GetString("FingerprintViewModel.BiometricUnlock", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_AboutDorsaro {
            get {
                return ResourceManager.GetString("SidebarViewModel.AboutDorsaro", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_ContentMessage {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.ContentMessage", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_DorsaroInfo {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.DorsaroInfo", resourceCulture);
            }
        }
        
        public static string SettingsViewModel_English {
            get {
                return ResourceManager.GetString("SettingsViewModel.English", resourceCulture);
            }
        }
        
        public static string SettingsViewModel_French {
            get {
                return ResourceManager.GetString("SettingsViewModel.French", resourceCulture);
            }
        }
        
        public static string SettingsViewModel_German {
            get {
                return ResourceManager.GetString("SettingsViewModel.German", resourceCulture);
            }
        }
        
        public static string SettingsViewModel_Italian {
            get {
                return ResourceManager.GetString("SettingsViewModel.Italian", resourceCulture);
            }
        }
        
        public static string SettingsViewModel_LoginMethod {
            get {
                return ResourceManager.GetString("SettingsViewModel.LoginMethod", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_Settings {
            get {
                return ResourceManager.GetString("SidebarViewModel.Settings", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_MethodeTitle {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.MethodeTitle", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_SelectMethod {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.SelectMethod", resourceCulture);
            }
        }
        
        public static string LoginViewModel_DorsaroInfo {
            get {
                return ResourceManager.GetString("LoginViewModel.DorsaroInfo", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_Password {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.Password", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_FaceId {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.FaceId", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_TouchId {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.TouchId", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_Biometrics {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.Biometrics", resourceCulture);
            }
        }
        
        public static string LoginMethodViewModel_LoginMethodTitle {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.LoginMethodTitle", resourceCulture);
            }
        }
        
        public static string LoginViewModel_LoginMethod {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginMethod", resourceCulture);
            }
        }
        
        public static string LoginViewModel_Email {
            get {
                return ResourceManager.GetString("LoginViewModel.Email", resourceCulture);
            }
        }

        public static string LoginViewModel_Password {
            get {
                return ResourceManager.GetString("LoginViewModel.Password", resourceCulture);
            }
        }
        
        public static string LoginViewModel_WrongPassword {
            get {
                return ResourceManager.GetString("LoginViewModel.WrongPassword", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_NoPermissionGranted {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.NoPermissionGranted", resourceCulture);
            }
        }
        
        public static string Connectivity_InternalServerConnectionErrorMessage {
            get {
                return ResourceManager.GetString("Connectivity.InternalServerConnectionErrorMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ButtonCancel {
            get {
                return ResourceManager.GetString("LoginViewModel.ButtonCancel", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ButtonOk {
            get {
                return ResourceManager.GetString("LoginViewModel.ButtonOk", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ActivateTouchIDPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateTouchIDPopUpMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ActivateFingerprintPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateFingerprintPopUpMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ActivateFaceIDPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateFaceIDPopUpMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NotificationPopUpDefinitivResultsMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpDefinitivResultsMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NotificationPopUpCriticalResultsMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpCriticalResultsMessage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NotificationPopUpMessageButtonCancel {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpMessageButtonCancel", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NotificationPopUpMessageButtonOk {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpMessageButtonOk", resourceCulture);
            }
        }
        
        public static string DoctorsListViewModel_AllDoctorsHeader {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctorsHeader", resourceCulture);
            }
        }
        
        public static string BrowserPopup_NoBrowserFoundMessage {
            get {
                return ResourceManager.GetString("BrowserPopup.NoBrowserFoundMessage", resourceCulture);
            }
        }
        
        public static string BrowserPopup_ConfirmationButton {
            get {
                return ResourceManager.GetString("BrowserPopup.ConfirmationButton", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_InstallButton {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.InstallButton", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_Title {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Title", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_Message {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Message", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_Dismiss {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Dismiss", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_SuccessUpdate {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.SuccessUpdate", resourceCulture);
            }
        }
        
        public static string UpdateAvailablePopUp_Ok {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Ok", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeSeconds {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeSeconds", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeMinutes {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeMinutes", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeMinute {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeMinute", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeHours {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeHours", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeHour {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeHour", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimePopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimePopUpMessage", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_FindMyDoctor {
            get {
                return ResourceManager.GetString("SidebarViewModel.FindMyDoctor", resourceCulture);
            }
        }
        
        public static string LoginViewModel_LoginFaceId {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginFaceId", resourceCulture);
            }
        }
        
        public static string LoginViewModel_LoginFingerprint {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginFingerprint", resourceCulture);
            }
        }
        
        public static string LoginViewModel_LoginBiometrics {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginBiometrics", resourceCulture);
            }
        }
        
        public static string CommonEmptyScreenViewModel_DorsaroInfoText {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.DorsaroInfoText", resourceCulture);
            }
        }
        
        public static string URLLink_MyDorsaroInfo {
            get {
                return ResourceManager.GetString("URLLink.MyDorsaroInfo", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_ContactFaq {
            get {
                return ResourceManager.GetString("SidebarViewModel.ContactFaq", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_PrivacyPolicy {
            get {
                return ResourceManager.GetString("SidebarViewModel.PrivacyPolicy", resourceCulture);
            }
        }
        
        public static string SidebarViewModel_MyAccount {
            get {
                return ResourceManager.GetString("SidebarViewModel.MyAccount", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_SearchPDFLanguage {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SearchPDFLanguage", resourceCulture);
            }
        }
        
        public static string LoginViewModel_FaceIdLoginTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.FaceIdLoginTitlePopUp", resourceCulture);
            }
        }
        
        public static string LoginViewModel_TouchIdLoginTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.TouchIdLoginTitlePopUp", resourceCulture);
            }
        }
        
        public static string LoginViewModel_BiometricTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.BiometricTitlePopUp", resourceCulture);
            }
        }
        
        public static string LoginViewModel_ActivateBiometricPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateBiometricPopUpMessage", resourceCulture);
            }
        }
        
        public static string CommonOrderDetailsViewModel_Patient {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.Patient", resourceCulture);
            }
        }
        
        public static string CommonOrderDetailsViewModel_OrderInfo {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.OrderInfo", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Title {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Title", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_Documents {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Documents", resourceCulture);
            }
        }
        
        public static string CommonOrderDetailsViewModel_RequestNumber {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.RequestNumber", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_DoctorName {
            get {
                return ResourceManager.GetString("OrdersListViewModel.DoctorName", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_Patient {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Patient", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_NoOrderMessage {
            get {
                return ResourceManager.GetString("OrdersListViewModel.NoOrderMessage", resourceCulture);
            }
        }
        
        public static string URLLink_Privacy {
            get {
                return ResourceManager.GetString("URLLink.Privacy", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Orders_List_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Orders_List_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Order_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Order_Details_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_PatientsList_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.PatientsList_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_ConfirmPhoneNumber_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ConfirmPhoneNumber_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Home_Page {
            get {
                return ResourceManager.GetString("ScreenTitle.Home_Page", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Settings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Settings_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_My_Account_Settings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.My_Account_Settings_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_My_Account_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.My_Account_Details_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_AddPermission_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.AddPermission_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Login_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Login_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_ForgetPassword_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ForgetPassword_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_ForgetPassword_Confirmation_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ForgetPassword_Confirmation_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Registration_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Registration_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Registration_Confirmation_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Registration_Confirmation_Screen", resourceCulture);
            }
        }
        
        public static string DocumentsViewModel_Title {
            get {
                return ResourceManager.GetString("DocumentsViewModel.Title", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NotificationPopUpTitle {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpTitle", resourceCulture);
            }
        }
        
        public static string HomeViewModel_Title {
            get {
                return ResourceManager.GetString("HomeViewModel.Title", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Search_Doctors_Arounde_Me_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Search_Doctors_Arounde_Me_Details_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Search_Doctors_Arounde_Me_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Search_Doctors_Arounde_Me_Screen", resourceCulture);
            }
        }
        
        public static string Connectivity_InternalServerConnectionErrorTitle {
            get {
                return ResourceManager.GetString("Connectivity.InternalServerConnectionErrorTitle", resourceCulture);
            }
        }
        
        public static string ScreenTitle_LanguageSettings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.LanguageSettings_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_LoginMethod_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.LoginMethod_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_AllAnalysis_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.AllAnalysis_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_All_Doctors_Screens {
            get {
                return ResourceManager.GetString("ScreenTitle.All_Doctors_Screens", resourceCulture);
            }
        }
        
        public static string ContactViewModel_Title {
            get {
                return ResourceManager.GetString("ContactViewModel.Title", resourceCulture);
            }
        }
        
        public static string ContactViewModel_ContactFAQ {
            get {
                return ResourceManager.GetString("ContactViewModel.ContactFAQ", resourceCulture);
            }
        }
        
        public static string ContactViewModel_Website {
            get {
                return ResourceManager.GetString("ContactViewModel.Website", resourceCulture);
            }
        }
        
        public static string ContactViewModel_Address {
            get {
                return ResourceManager.GetString("ContactViewModel.Address", resourceCulture);
            }
        }
        
        public static string ContactViewModel_BackButton {
            get {
                return ResourceManager.GetString("ContactViewModel.BackButton", resourceCulture);
            }
        }
        
        public static string ContactViewModel_DorsaroLink {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroLink", resourceCulture);
            }
        }
        
        public static string ContactViewModel_DorsaroWebsite {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroWebsite", resourceCulture);
            }
        }
        
        public static string ContactViewModel_DorsaroFAQDoctorsLink {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroFAQDoctorsLink", resourceCulture);
            }
        }
        
        public static string PatientsListViewModel_Vionr {
            get {
                return ResourceManager.GetString("PatientsListViewModel.Vionr", resourceCulture);
            }
        }
        
        public static string DorsaroAppTitle_Title {
            get {
                return ResourceManager.GetString("DorsaroAppTitle.Title", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Patient_AllOrders_List_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Patient_AllOrders_List_Screen", resourceCulture);
            }
        }
        
        public static string OrderDetailsViewModel_AllDocuments {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AllDocuments", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NavigateToMyDorsaroAppTextLabel {
            get {
                return ResourceManager.GetString("LoginViewModel.NavigateToMyDorsaroAppTextLabel", resourceCulture);
            }
        }
        
        public static string LoginViewModel_NavigateToMyDorsaroAppButton {
            get {
                return ResourceManager.GetString("LoginViewModel.NavigateToMyDorsaroAppButton", resourceCulture);
            }
        }
        
        public static string OrdersListViewModel_NoResultsSearchAndFilterErrorMessage {
            get {
                return ResourceManager.GetString("OrdersListViewModel.NoResultsSearchAndFilterErrorMessage", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Confirmed_Post_Prescription_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Confirmed_Post_Prescription_Screen", resourceCulture);
            }
        }
        
        public static string ScreenTitle_Post_Prescription_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Post_Prescription_Screen", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_PostprescriptionConfirmedTitle {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionConfirmedTitle", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_PostprescriptionConfirmed {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionConfirmed", resourceCulture);
            }
        }
        
        public static string HomeViewModel_MyOrdersButton {
            get {
                return ResourceManager.GetString("HomeViewModel.MyOrdersButton", resourceCulture);
            }
        }
        
        public static string PushNotificationsSettingsViewModel_NotificationPopUpCriticalResultsMessage {
            get {
                return ResourceManager.GetString("PushNotificationsSettingsViewModel.NotificationPopUpCriticalResultsMessage", resourceCulture);
            }
        }
        
        public static string PostprescriptionViewModel_NoTop10ErrorMessage {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.NoTop10ErrorMessage", resourceCulture);
            }
        }
    }
}

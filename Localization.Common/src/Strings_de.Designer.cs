namespace Localization.Common {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings_de {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings_de() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Localization.Common.Strings_de", typeof(Strings_de).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen 
        ///   Threads für alle Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Info ähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechenähnelt.
        /// </summary>
        public static string BaseViewModel_Cancel {
            get {
                return ResourceManager.GetString("BaseViewModel.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufrufenähnelt.
        /// </summary>
        public static string BaseViewModel_Call {
            get {
                return ResourceManager.GetString("BaseViewModel.Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es konnte keine Verbindung zum Internet hergestellt werden. Bitte überprüfen Sie die Verbindung und versuchen Sie es erneut.ähnelt.
        /// </summary>
        public static string BaseViewModel_ConnectionError {
            get {
                return ResourceManager.GetString("BaseViewModel.ConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PDF ähnelt.
        /// </summary>
        public static string BaseViewModel_PDF {
            get {
                return ResourceManager.GetString("BaseViewModel.PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wiederholenähnelt.
        /// </summary>
        public static string BaseViewModel_Retry {
            get {
                return ResourceManager.GetString("BaseViewModel.Retry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suchenähnelt.
        /// </summary>
        public static string BaseViewModel_SearchPlaceholder {
            get {
                return ResourceManager.GetString("BaseViewModel.SearchPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es gab ein Problem ähnelt.
        /// </summary>
        public static string BaseViewModel_ThereIsAnIssue {
            get {
                return ResourceManager.GetString("BaseViewModel.ThereIsAnIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Möchten Sie es nochmals versuchen?ähnelt.
        /// </summary>
        public static string BaseViewModel_WantToRetry {
            get {
                return ResourceManager.GetString("BaseViewModel.WantToRetry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Internetverbindung gefunden.ähnelt.
        /// </summary>
        public static string Connectivity_Connected {
            get {
                return ResourceManager.GetString("Connectivity.Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Internetverbindung gefunden.ähnelt.
        /// </summary>
        public static string Connectivity_Disconnected {
            get {
                return ResourceManager.GetString("Connectivity.Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Overviewähnelt.
        /// </summary>
        public static string DoctorsListViewModel_Title {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesamtübersichtähnelt.
        /// </summary>
        public static string DoctorsListViewModel_AllDoctors {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ärzteübersichtähnelt.
        /// </summary>
        public static string DoctorsListViewModel_AllDoctorsLabel {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctorsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authentifiziereähnelt.
        /// </summary>
        public static string FingerprintViewModel_Fingerprint {
            get {
                return ResourceManager.GetString("FingerprintViewModel.Fingerprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ensperrenähnelt.
        /// </summary>
        public static string FingerprintViewModel_Unlock {
            get {
                return ResourceManager.GetString("FingerprintViewModel.Unlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort merkenähnelt.
        /// </summary>
        public static string LoginViewModel_RememberPasswordLabel {
            get {
                return ResourceManager.GetString("LoginViewModel.RememberPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die von Ihnen eingegebenen Anmeldeinformationen sind ungültig. Versuchen Sie es erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_InvalidCredentialsErrorMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.InvalidCredentialsErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Um Ihr Passwort zu speichern, benötigen Sie Berechtigungen zur Authentifizierung des Geräts. Möchten Sie fortfahren?ähnelt.
        /// </summary>
        public static string LoginViewModel_RememberPasswordWarning {
            get {
                return ResourceManager.GetString("LoginViewModel.RememberPasswordWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername oder Passwort inkorrekt.ähnelt.
        /// </summary>
        public static string LoginViewModel_InvalidLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.InvalidLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konto vorübergehend gesperrtähnelt.
        /// </summary>
        public static string LoginViewModel_AccountLockedHeader {
            get {
                return ResourceManager.GetString("LoginViewModel.AccountLockedHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre Konto wurde nach mehreren fehlgeschlagenen Anmeldeversuchen gesperrt. Bitte das in Kürze erneut versuchen.ähnelt.
        /// </summary>
        public static string LoginViewModel_AccountLockedBody {
            get {
                return ResourceManager.GetString("LoginViewModel.AccountLockedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmeldungähnelt.
        /// </summary>
        public static string LoginViewModel_Login {
            get {
                return ResourceManager.GetString("LoginViewModel.Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwortähnelt.
        /// </summary>
        public static string LoginViewModel_PasswordPlaceholder {
            get {
                return ResourceManager.GetString("LoginViewModel.PasswordPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Loginähnelt.
        /// </summary>
        public static string LoginViewModel_Title {
            get {
                return ResourceManager.GetString("LoginViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzernameähnelt.
        /// </summary>
        public static string LoginViewModel_UsernamePlaceholder {
            get {
                return ResourceManager.GetString("LoginViewModel.UsernamePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmeldung erfolgreichähnelt.
        /// </summary>
        public static string LoginViewModel_ValidLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.ValidLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fingerprint-Signaturähnelt.
        /// </summary>
        public static string LoginViewModel_FingerprintLogin {
            get {
                return ResourceManager.GetString("LoginViewModel.FingerprintLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Covid-Zertifikat bestellenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_CovidCertificateButton {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.CovidCertificateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Orders Detailsähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_OrderDetails {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.OrderDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suchenähnelt.
        /// </summary>
        public static string OrdersListViewModel_Search {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filterähnelt.
        /// </summary>
        public static string OrdersListViewModel_Filter {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es konnten keine Aufträge gefunden werden.ähnelt.
        /// </summary>
        public static string OrdersListViewModel_AllAnalyses {
            get {
                return ResourceManager.GetString("OrdersListViewModel.AllAnalyses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es konnten keine Analysen für den Patient gefunden werden.ähnelt.
        /// </summary>
        public static string OrdersListViewModel_AllPatientAnalyses {
            get {
                return ResourceManager.GetString("OrdersListViewModel.AllPatientAnalyses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesamte Aufträge angezeigtähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_AllOrders {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AllOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein PDF vorhandenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_NoPDFAvailable {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.NoPDFAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Analyseähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Analysis {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Analysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Cancel {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datumähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Date {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nameähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Name {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PDFähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_PDF {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PDF öffnenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_PDFCumulative {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PDFCumulative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verweisähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Reference {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_ReferenceShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.ReferenceShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Statusähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Status {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftrag Detailsähnelt.
        /// </summary>
        public static string ScreenTitle_Order_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Order_Details_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_StatusShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.StatusShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resultatähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Result {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_ResultShort {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.ResultShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Analysedatumähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_SampleDate {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SampleDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suchenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Search {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suche der PDF-Inhaltähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_SearchPdFDetails {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SearchPdFDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht angezeigte Ergebnisseähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_UndisplayableResults {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.UndisplayableResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dateähnelt.
        /// </summary>
        public static string OrdersListViewModel_Date {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Namenähnelt.
        /// </summary>
        public static string OrdersListViewModel_Name {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagrammähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_Grafic {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Grafic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tabelleähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_Table {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 12 Mähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_chart12M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart12M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 Mähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_chart1M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart1M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3 Mähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_chart3M {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chart3M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maxähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_chartMax {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.chartMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datumähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_Date {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Masseinheitähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_MeasurementUnit {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.MeasurementUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenzähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_Reference {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Im nächsten Mal können Sie auf die Datenpunkte klicken, um zu vergrößern. Ok, to understandähnelt.
        /// </summary>
        public static string ResultHistoryViewModel_ChartNoDataTobeZoomed {
            get {
                return ResourceManager.GetString("ResultHistoryViewModel.ChartNoDataTobeZoomed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beraterähnelt.
        /// </summary>
        public static string SidebarViewModel_Counselor {
            get {
                return ResourceManager.GetString("SidebarViewModel.Counselor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ärzteübersichtähnelt.
        /// </summary>
        public static string SidebarViewModel_DoctorsList {
            get {
                return ResourceManager.GetString("SidebarViewModel.DoctorsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftragsübersichtähnelt.
        /// </summary>
        public static string SidebarViewModel_OrdersList {
            get {
                return ResourceManager.GetString("SidebarViewModel.OrdersList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standortähnelt.
        /// </summary>
        public static string SidebarViewModel_Location {
            get {
                return ResourceManager.GetString("SidebarViewModel.Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login/Anmeldenähnelt.
        /// </summary>
        public static string SidebarViewModel_LogIn {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LoginMethodeähnelt.
        /// </summary>
        public static string SidebarViewModel_LogInMethode {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogInMethode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logoutähnelt.
        /// </summary>
        public static string SidebarViewModel_LogOut {
            get {
                return ResourceManager.GetString("SidebarViewModel.LogOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Viomecumähnelt.
        /// </summary>
        public static string SidebarViewModel_Viomecum {
            get {
                return ResourceManager.GetString("SidebarViewModel.Viomecum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Telefonnummer änderenähnelt.
        /// </summary>
        public static string SidebarViewModel_ChangePhoneNumber {
            get {
                return ResourceManager.GetString("SidebarViewModel.ChangePhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugriff gewährenähnelt.
        /// </summary>
        public static string SidebarViewModel_AccessPerrmission {
            get {
                return ResourceManager.GetString("SidebarViewModel.AccessPerrmission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweisähnelt.
        /// </summary>
        public static string General_Information {
            get {
                return ResourceManager.GetString("General.Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PUSH-Meldungenähnelt.
        /// </summary>
        public static string SidebarViewModel_PushSettings {
            get {
                return ResourceManager.GetString("SidebarViewModel.PushSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fingerprintähnelt.
        /// </summary>
        public static string SidebarViewModel_Fingerprint {
            get {
                return ResourceManager.GetString("SidebarViewModel.Fingerprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kritische Resultateähnelt.
        /// </summary>
        public static string PushSettingsViewModel_CriticalResults {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.CriticalResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dringende Resultateähnelt.
        /// </summary>
        public static string PushSettingsViewModel_UrgentResults {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.UrgentResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PUSH-Notifikationenähnelt.
        /// </summary>
        public static string PushSettingsViewModel_PushSettings {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.PushSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Postprescriptionähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_PostPrescription {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PostPrescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speichernähnelt.
        /// </summary>
        public static string PushSettingsViewModel_Save {
            get {
                return ResourceManager.GetString("PushSettingsViewModel.Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Top 10ähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_Top10 {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Top10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nächsteähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_Next {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sendenähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_Send {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bevor Sie eine neue Postprescription senden, bitten wir Sie, die offene Postprescription an Ihr Labor abgeschlossene zu senden. Herzlichen Dank.ähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_PostprescriptionInfo {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlerähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_Error {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suchergebnisseähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_SearchResults {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.SearchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgewählte Analysenähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_SelectedAnalyses {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.SelectedAnalyses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durch Ihre Auswahl des &quot;biometrischen Verfahrens&quot; erlauben Sie den Zugang zu Ihrer geschützten individuellen Schlüsselverwaltung des Gerätes. Die App Dorsaro möchten auf diese Schlüssel zugreifen. Ihre aktuell im Gerät hinterlegten Fingerabdrücke oder Ihr Gesicht können sich auf die biometrische Authentifizierung auswirken. Die Dorsaro App kann jedoch nur Scann-Resultate von benutzerbezogenen Schlüsseln erhalten.ähnelt.
        /// </summary>
        public static string LoginMethodSelectionViewModel_BiometricWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.BiometricWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durch Ihre Auswahl der &quot;Face ID&quot; erlauben Sie den Zugang zu Ihrer geschützten individuellen Schlüsselverwaltung des Gerätes. Die App Dorsaro möchten auf diese Schlüssel zugreifen. Ihre aktuell im Gerät hinterlegte Gesicht kann sich auf die biometrische Authentifizierung auswirken. Die Dorsaro App kann jedoch nur Scann-Resultate von benutzerbezogenen Schlüsseln erhalten.ähnelt.
        /// </summary>
        public static string LoginMethodSelectionViewModel_FaceIdWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.FaceIdWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durch Ihre Auswahl von &quot;Fingerprint&quot; geben Sie der App Dorsaro Zugriff auf Ihre geschützte Schlüsselverwaltung. Die im Gerät gespeicherten Fingerabdrücke werden für die biometrische Authentifizierung verwendet. Die Dorsaro App erhält jedoch nur den benutzerbezogenen Schlüsselscanstatus ohne direkten Zugriff auf Ihre gespeicherten Fingerabdrücke.ähnelt.
        /// </summary>
        public static string LoginMethodSelectionViewModel_FingerprintWarning {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.FingerprintWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durch Ihre Auswahl des &quot;biometrischen Verfahrens&quot; erlauben Sie den Zugang zu Ihrer geschützten individuellen Schlüsselverwaltung des Gerätes. Die App Dorsaro möchten auf diese Schlüssel zugreifen. Ihre aktuell im Gerät hinterlegten Fingerabdrücke oder Ihr Gesicht können sich auf die biometrische Authentifizierung auswirken. Die Dorsaro App kann jedoch nur Scann-Resultate von benutzerbezogenen Schlüsseln erhalten.ähnelt.
        /// </summary>
        public static string LoginMethodSelectionViewModel_BiometricWarningAndroid {
            get {
                return ResourceManager.GetString("LoginMethodSelectionViewModel.BiometricWarningAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmeldemethodeähnelt.
        /// </summary>
        public static string LoginViewModel_Method {
            get {
                return ResourceManager.GetString("LoginViewModel.Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit Fingerprint Sensorähnelt.
        /// </summary>
        public static string LoginViewModel_Biometric {
            get {
                return ResourceManager.GetString("LoginViewModel.Biometric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit Touch IDähnelt.
        /// </summary>
        public static string LoginViewModel_TocuhIDMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.TocuhIDMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit Fingerabdrucksensorähnelt.
        /// </summary>
        public static string LoginViewModel_FingerprintSensorMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.FingerprintSensorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechenähnelt.
        /// </summary>
        public static string LoginViewModel_Cancel {
            get {
                return ResourceManager.GetString("LoginViewModel.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Gerät hat keinen Fingerprint-Sensor.ähnelt.
        /// </summary>
        public static string FingerprintAvailability_NoFingerprintSensor {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoFingerprintSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auf diesem Gerät sind keine Fingerabdrücke hinterlegt.ähnelt.
        /// </summary>
        public static string FingerprintAvailability_NoMach {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoMach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auf diesem Gerät sind keine biometrischen Erkennungen hinterlegt.ähnelt.
        /// </summary>
        public static string FingerprintAvailability_NoMachAndroid {
            get {
                return ResourceManager.GetString("FingerprintAvailability.NoMachAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit der Fingerprint-Signatur Ihres Geräts, keine Passworteingabe nötigähnelt.
        /// </summary>
        public static string FingerprintAvailability_BiometricSignature {
            get {
                return ResourceManager.GetString("FingerprintAvailability.BiometricSignature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit der biometrischen Signatur Ihres Geräts, keine Passworteingabe nötigähnelt.
        /// </summary>
        public static string FingerprintAvailability_BiometricSignatureAndroid {
            get {
                return ResourceManager.GetString("FingerprintAvailability.BiometricSignatureAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Antibiogramähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_AntibiogramButtonName {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AntibiogramButtonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resistentähnelt.
        /// </summary>
        public static string AntibiogramViewModel_ResistentType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.ResistentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die intermediärähnelt.
        /// </summary>
        public static string AntibiogramViewModel_IntermediarType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.IntermediarType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die sensibelähnelt.
        /// </summary>
        public static string AntibiogramViewModel_SensibleType {
            get {
                return ResourceManager.GetString("AntibiogramViewModel.SensibleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filterähnelt.
        /// </summary>
        public static string QuickFiltersViewModel_Filter {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filterähnelt.
        /// </summary>
        public static string QuickFiltersViewModel_SetFilterButton {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.SetFilterButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filterähnelt.
        /// </summary>
        public static string QuickFiltersViewModel_ClearFilterButton {
            get {
                return ResourceManager.GetString("QuickFiltersViewModel.ClearFilterButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Orderansicht Fehlerähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version: {0}ähnelt.
        /// </summary>
        public static string CommonSidebarViewModel_MyPatientAppVersion {
            get {
                return ResourceManager.GetString("CommonSidebarViewModel.MyPatientAppVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Viielen Dank für die Verwendung von unserer App. MyDorsaro ist eine digitale intuitive Lösung für Ihre Laborbefunde 24/7 verfügbar.ähnelt.
        /// </summary>
        public static string CommonGoodByeViewModel_Title {
            get {
                return ResourceManager.GetString("CommonGoodByeViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Viele Dank für die Verwendung von unserer App. MyDorsaro ist eine digitale intuitive Lösung für Ihre Laborbefunde 24/7 verfügbar.ähnelt.
        /// </summary>
        public static string CommonGoodByeViewModel_Body {
            get {
                return ResourceManager.GetString("CommonGoodByeViewModel.Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre Sitzung ist abgelaufen. Bitte melden Sie sich erneut an.ähnelt.
        /// </summary>
        public static string CommonEmptyScreenViewModel_ExpiredToken {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.ExpiredToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vielen Dank für Ihr Interesse an Dorsaro Laborbefunden. Zurzeit sind keine Ergebnisse zugänglich. Sie wurden per E-Mail über die Anmeldung zur MyDorsaro App benachrichtigt. Bitte prüfen Sie, ob der Mail von Dorsaro zugestellt wurde falls Sie noch über kein Account verfügen.ähnelt.
        /// </summary>
        public static string CommonEmptyScreenViewModel_EarlyAdopter {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.EarlyAdopter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OKähnelt.
        /// </summary>
        public static string Connectivity_OK {
            get {
                return ResourceManager.GetString("Connectivity.OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es gibt noch keine Ergebnisseähnelt.
        /// </summary>
        public static string CommonEmptyScreenViewModel_Title {
            get {
                return ResourceManager.GetString("CommonEmptyScreenViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verbindungsfehlerähnelt.
        /// </summary>
        public static string Connectivity_NetworkConnectionErrorTitle {
            get {
                return ResourceManager.GetString("Connectivity.NetworkConnectionErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Biometrische Authentifizierungähnelt.
        /// </summary>
        public static string FingerprintViewModel_BiometricUnlock {
            get {
                return ResourceManager.GetString("FingerprintViewModel.BiometricUnlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Über Dorsaroähnelt.
        /// </summary>
        public static string SidebarViewModel_AboutDorsaro {
            get {
                return ResourceManager.GetString("SidebarViewModel.AboutDorsaro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vielen Dank für Ihr Interesse an Dorsaro Laborbefunden. Zurzeit sind keine Ergebnisse zugänglich. Sie können über die Dorsaro Homepage oder per Telefon kontaktiert werden.ähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die English (EN)ähnelt.
        /// </summary>
        public static string SettingsViewModel_English {
            get {
                return ResourceManager.GetString("SettingsViewModel.English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Français (FR)ähnelt.
        /// </summary>
        public static string SettingsViewModel_French {
            get {
                return ResourceManager.GetString("SettingsViewModel.French", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deutsch (DE)ähnelt.
        /// </summary>
        public static string SettingsViewModel_German {
            get {
                return ResourceManager.GetString("SettingsViewModel.German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Italiano (IT)ähnelt.
        /// </summary>
        public static string SettingsViewModel_Italian {
            get {
                return ResourceManager.GetString("SettingsViewModel.Italian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LoginMethodeähnelt.
        /// </summary>
        public static string SettingsViewModel_LoginMethod {
            get {
                return ResourceManager.GetString("SettingsViewModel.LoginMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungenähnelt.
        /// </summary>
        public static string SidebarViewModel_Settings {
            get {
                return ResourceManager.GetString("SidebarViewModel.Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fingerprint-Signaturähnelt.
        /// </summary>
        public static string LoginMethodViewModel_MethodeTitle {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.MethodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wählen Sie die bevorzugte Anmeldungsmethode für Ihren Login in MyDorsaro. Sie können diese Einstellungen auch in den &quot;App-Einstellungen&quot; ändern.ähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können die Anmeldungsmethode in den Einstellungen ändern.ähnelt.
        /// </summary>
        public static string LoginViewModel_ChangeLoginMethod {
            get {
                return ResourceManager.GetString("LoginViewModel.ChangeLoginMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwortähnelt.
        /// </summary>
        public static string LoginMethodViewModel_Password {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Face IDähnelt.
        /// </summary>
        public static string LoginMethodViewModel_FaceId {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.FaceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Touch ID/ Fingerprint Sensorähnelt.
        /// </summary>
        public static string LoginMethodViewModel_TouchId {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.TouchId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Biometrieähnelt.
        /// </summary>
        public static string LoginMethodViewModel_Biometrics {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.Biometrics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmeldungsmethodeähnelt.
        /// </summary>
        public static string LoginMethodViewModel_LoginMethodTitle {
            get {
                return ResourceManager.GetString("LoginMethodViewModel.LoginMethodTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmeldungsmethodeähnelt.
        /// </summary>
        public static string LoginViewModel_LoginMethod {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die E-Mail ähnelt.
        /// </summary>
        public static string LoginViewModel_Email {
            get {
                return ResourceManager.GetString("LoginViewModel.Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwortähnelt.
        /// </summary>
        public static string LoginViewModel_Password {
            get {
                return ResourceManager.GetString("LoginViewModel.Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die E-Mail/Mobiltelefon oder Passwort sind inkorrekt. Bitte versuchen Sie es erneutähnelt.
        /// </summary>
        public static string LoginViewModel_WrongPassword {
            get {
                return ResourceManager.GetString("LoginViewModel.WrongPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verbindungsfehler. Bitte versuchen Sie es erneut oder wenden Sie sich an Dorsaro.ähnelt.
        /// </summary>
        public static string Connectivity_InternalServerConnectionErrorMessage {
            get {
                return ResourceManager.GetString("Connectivity.InternalServerConnectionErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechenähnelt.
        /// </summary>
        public static string LoginViewModel_ButtonCancel {
            get {
                return ResourceManager.GetString("LoginViewModel.ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OKähnelt.
        /// </summary>
        public static string LoginViewModel_ButtonOk {
            get {
                return ResourceManager.GetString("LoginViewModel.ButtonOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie Touch ID aktivieren?ähnelt.
        /// </summary>
        public static string LoginViewModel_ActivateTouchIDPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateTouchIDPopUpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie Face ID aktivieren?ähnelt.
        /// </summary>
        public static string LoginViewModel_ActivateFaceIDPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateFaceIDPopUpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie die Erkennung mit Fingerabdruck aktivieren?ähnelt.
        /// </summary>
        public static string LoginViewModel_ActivateFingerprintPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateFingerprintPopUpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Um die Ergebnisse in Zukunft als PUSH-Nachricht zu erhalten, schalten Sie diese im Einstellungsmenü ein.ähnelt.
        /// </summary>
        public static string LoginViewModel_NotificationPopUpDefinitivResultsMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpDefinitivResultsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Um dringende Ergebnisse in Zukunft als PUSH-Nachricht zu erhalten, schalten Sie diese im Einstellungsmenü ein.ähnelt.
        /// </summary>
        public static string LoginViewModel_NotificationPopUpCriticalResultsMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpCriticalResultsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechenähnelt.
        /// </summary>
        public static string LoginViewModel_NotificationPopUpMessageButtonCancel {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpMessageButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zu den Einstellungenähnelt.
        /// </summary>
        public static string LoginViewModel_NotificationPopUpMessageButtonOk {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpMessageButtonOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übersicht &gt; Alleähnelt.
        /// </summary>
        public static string DoctorsListViewModel_AllDoctorsHeader {
            get {
                return ResourceManager.GetString("DoctorsListViewModel.AllDoctorsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ok, update nowähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_InstallButton {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.InstallButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update availableähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_Title {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hello, we have made some improvements to our App to maintain it working as expected. In order to continue using it, please update it to its latest version in Google Play Store. Many thanks for your collaboration.ähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_Message {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Continue without updatingähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_Dismiss {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Dismiss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die You have gone through our update. Many thanks for your collaborationähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_SuccessUpdate {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.SuccessUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Okähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_Ok {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Search &apos;vConsult&apos; app in Google Play Store, and update it to its latest version.ähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_GoToPlayText {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Go to Google Playähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_GoToPlayAction {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Go backähnelt.
        /// </summary>
        public static string UpdateAvailablePopUp_GoToPlayDismiss {
            get {
                return ResourceManager.GetString("UpdateAvailablePopUp.GoToPlayDismiss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die You don&apos;t have a browser installed where we can direct you to myDorsaro. Install one and try again.ähnelt.
        /// </summary>
        public static string BrowserPopup_NoBrowserFoundMessage {
            get {
                return ResourceManager.GetString("BrowserPopup.NoBrowserFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OKähnelt.
        /// </summary>
        public static string BrowserPopup_ConfirmationButton {
            get {
                return ResourceManager.GetString("BrowserPopup.ConfirmationButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arzt Detailsansichtähnelt.
        /// </summary>
        public static string SidebarViewModel_FindMyDoctor {
            get {
                return ResourceManager.GetString("SidebarViewModel.FindMyDoctor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte Versuchen Sie es nach {0} {1} erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeSeconds {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte Versuchen Sie es nach einer Stunde und {0} Minuten erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeMinutes {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte Versuchen Sie es nach einer Stunde und einer Minute erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeMinute {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte versuchen Sie es nach {0} und {1} Stunden erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeHours {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte versuchen Sie es nach einer Stunde erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimeHour {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimeHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben zu viele erfolglose Login-Versuche gehabt. Bitte Versuchen Sie es erneut.ähnelt.
        /// </summary>
        public static string LoginViewModel_TooManyFiledAttemptsBlockingTimePopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.TooManyFiledAttemptsBlockingTimePopUpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesichtserkennungähnelt.
        /// </summary>
        public static string LoginViewModel_LoginFaceId {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginFaceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit Fingerprint Sensorähnelt.
        /// </summary>
        public static string LoginViewModel_LoginFingerprint {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginFingerprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anmelden mit der biometrischen Signatur Ihres Geräts, keine Passworteingabe nötigähnelt.
        /// </summary>
        public static string LoginViewModel_LoginBiometrics {
            get {
                return ResourceManager.GetString("LoginViewModel.LoginBiometrics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vielen Dank für Ihr Interesse an Dorsaro Laborbefunden. Zurzeit sind keine Ergebnisse zugänglich. Sie können über die Dorsaro Homepage oder per Telefon kontaktiert werden.ähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die KONTAKT/FAQähnelt.
        /// </summary>
        public static string SidebarViewModel_ContactFaq {
            get {
                return ResourceManager.GetString("SidebarViewModel.ContactFaq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DATENSCHUTZKLÄRUNGsähnelt.
        /// </summary>
        public static string SidebarViewModel_PrivacyPolicy {
            get {
                return ResourceManager.GetString("SidebarViewModel.PrivacyPolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzerkontoähnelt.
        /// </summary>
        public static string SidebarViewModel_MyAccount {
            get {
                return ResourceManager.GetString("SidebarViewModel.MyAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sprache nicht gefundenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_SearchPDFLanguage {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.SearchPDFLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Patient-PDF-Zugriffähnelt.
        /// </summary>
        public static string ScreenTitle_AddPermission_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.AddPermission_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufträge Listeähnelt.
        /// </summary>
        public static string ScreenTitle_Orders_List_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Orders_List_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Handynummer Bestätigenähnelt.
        /// </summary>
        public static string ScreenTitle_ConfirmPhoneNumber_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ConfirmPhoneNumber_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ärzte Listeähnelt.
        /// </summary>
        public static string ScreenTitle_All_Prescribers_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.All_Prescribers_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verbindungsfehlerähnelt.
        /// </summary>
        public static string Connectivity_InternalServerConnectionErrorTitle {
            get {
                return ResourceManager.GetString("Connectivity.InternalServerConnectionErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Face IDähnelt.
        /// </summary>
        public static string LoginViewModel_FaceIdLoginTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.FaceIdLoginTitlePopUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Touch IDähnelt.
        /// </summary>
        public static string LoginViewModel_TouchIdLoginTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.TouchIdLoginTitlePopUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Biometrieähnelt.
        /// </summary>
        public static string LoginViewModel_BiometricTitlePopUp {
            get {
                return ResourceManager.GetString("LoginViewModel.BiometricTitlePopUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie biometrische Authentifizierung aktivieren?ähnelt.
        /// </summary>
        public static string LoginViewModel_ActivateBiometricPopUpMessage {
            get {
                return ResourceManager.GetString("LoginViewModel.ActivateBiometricPopUpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufträgeähnelt.
        /// </summary>
        public static string HomeViewModel_MyOrdersButton {
            get {
                return ResourceManager.GetString("HomeViewModel.MyOrdersButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Homeähnelt.
        /// </summary>
        public static string HomeViewModel_Title {
            get {
                return ResourceManager.GetString("HomeViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die patientähnelt.
        /// </summary>
        public static string CommonOrderDetailsViewModel_Patient {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.Patient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftrag-Informationenähnelt.
        /// </summary>
        public static string CommonOrderDetailsViewModel_OrderInfo {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.OrderInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Detailangabenähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Title {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PDF-Dokumenteähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_Documents {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.Documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftrags-Nr.ähnelt.
        /// </summary>
        public static string CommonOrderDetailsViewModel_RequestNumber {
            get {
                return ResourceManager.GetString("CommonOrderDetailsViewModel.RequestNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ärzteähnelt.
        /// </summary>
        public static string OrdersListViewModel_DoctorName {
            get {
                return ResourceManager.GetString("OrdersListViewModel.DoctorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Patientenähnelt.
        /// </summary>
        public static string OrdersListViewModel_Patient {
            get {
                return ResourceManager.GetString("OrdersListViewModel.Patient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurden keine Aufträge gefunden.ähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ärzteübersicht PDF Auswahlähnelt.
        /// </summary>
        public static string ScreenTitle_PatientsList_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.PatientsList_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Startseiteähnelt.
        /// </summary>
        public static string ScreenTitle_Home_Page {
            get {
                return ResourceManager.GetString("ScreenTitle.Home_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungen Screenähnelt.
        /// </summary>
        public static string ScreenTitle_Settings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Settings_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mein Account Settings Screenähnelt.
        /// </summary>
        public static string ScreenTitle_My_Account_Settings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.My_Account_Settings_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mein Account Details Screenähnelt.
        /// </summary>
        public static string ScreenTitle_My_Account_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.My_Account_Details_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login Screenähnelt.
        /// </summary>
        public static string ScreenTitle_Login_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Login_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort vergessen Bildschirmähnelt.
        /// </summary>
        public static string ScreenTitle_ForgetPassword_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ForgetPassword_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rücksetzung Bestätigung Ihres Passwortähnelt.
        /// </summary>
        public static string ScreenTitle_ForgetPassword_Confirmation_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.ForgetPassword_Confirmation_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registrierung eines neuen Kontosähnelt.
        /// </summary>
        public static string ScreenTitle_Registration_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Registration_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Frist für die Aktivierung Ihres Kontosähnelt.
        /// </summary>
        public static string ScreenTitle_Registration_Confirmation_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Registration_Confirmation_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumenteähnelt.
        /// </summary>
        public static string DocumentsViewModel_Title {
            get {
                return ResourceManager.GetString("DocumentsViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Notification Push Messageähnelt.
        /// </summary>
        public static string LoginViewModel_NotificationPopUpTitle {
            get {
                return ResourceManager.GetString("LoginViewModel.NotificationPopUpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arztsuche Details Screenähnelt.
        /// </summary>
        public static string ScreenTitle_Search_Doctors_Arounde_Me_Details_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Search_Doctors_Arounde_Me_Details_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arztsuchähnelt.
        /// </summary>
        public static string ScreenTitle_Search_Doctors_Arounde_Me_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Search_Doctors_Arounde_Me_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungen Screenähnelt.
        /// </summary>
        public static string ScreenTitle_LanguageSettings_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.LanguageSettings_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bevorzugte Anmeldemethode Screenähnelt.
        /// </summary>
        public static string ScreenTitle_LoginMethod_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.LoginMethod_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Analysen Seiteähnelt.
        /// </summary>
        public static string ScreenTitle_AllAnalysis_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.AllAnalysis_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MyDorsaroähnelt.
        /// </summary>
        public static string DorsaroAppTitle_Title {
            get {
                return ResourceManager.GetString("DorsaroAppTitle.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kontakt/FAQähnelt.
        /// </summary>
        public static string ContactViewModel_Title {
            get {
                return ResourceManager.GetString("ContactViewModel.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kontakt/FAQähnelt.
        /// </summary>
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kontaktangabenähnelt.
        /// </summary>
        public static string ContactViewModel_Address {
            get {
                return ResourceManager.GetString("ContactViewModel.Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Backähnelt.
        /// </summary>
        public static string ContactViewModel_BackButton {
            get {
                return ResourceManager.GetString("ContactViewModel.BackButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dorsaro homepageähnelt.
        /// </summary>
        public static string ContactViewModel_DorsaroWebsite {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroWebsite", resourceCulture);
            }
        }
        
        public static string ContactViewModel_DorsaroLink {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die faq-aerzteähnelt.
        /// </summary>
        public static string ContactViewModel_DorsaroFAQDoctorsLink {
            get {
                return ResourceManager.GetString("ContactViewModel.DorsaroFAQDoctorsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Viomecumähnelt.
        /// </summary>
        public static string PatientsListViewModel_Vionr {
            get {
                return ResourceManager.GetString("PatientsListViewModel.Vionr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorherige Analysenähnelt.
        /// </summary>
        public static string ScreenTitle_Patient_AllOrders_List_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Patient_AllOrders_List_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Dokumenteähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_AllDocuments {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.AllDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie noch kein MyDorsaro-Patientenkonto haben?ähnelt.
        /// </summary>
        public static string LoginViewModel_NavigateToMyDorsaroAppTextLabel {
            get {
                return ResourceManager.GetString("LoginViewModel.NavigateToMyDorsaroAppTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zur MyDorsaro App wechselnähnelt.
        /// </summary>
        public static string LoginViewModel_NavigateToMyDorsaroAppButton {
            get {
                return ResourceManager.GetString("LoginViewModel.NavigateToMyDorsaroAppButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurden keine Aufträge gefunden.ähnelt.
        /// </summary>
        public static string OrdersListViewModel_NoResultsSearchAndFilterErrorMessage {
            get {
                return ResourceManager.GetString("OrdersListViewModel.NoResultsSearchAndFilterErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre Postprescription wurde versandt.ähnelt.
        /// </summary>
        public static string ScreenTitle_Confirmed_Post_Prescription_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Confirmed_Post_Prescription_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Postprescriptionähnelt.
        /// </summary>
        public static string ScreenTitle_Post_Prescription_Screen {
            get {
                return ResourceManager.GetString("ScreenTitle.Post_Prescription_Screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Postprescription-Bestätigungähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_PostprescriptionConfirmedTitle {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionConfirmedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wir bestätigen den Eingang Ihrer Postprescription. Das Labor nimmt diese umgehend in Bearbeitung. Sie erhalten in Kürze eine E-Mail, inkl. Bussinessform, die Sie am Labor abgeben können. Vielen Dankähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_PostprescriptionConfirmed {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.PostprescriptionConfirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die To get critical results as push messages, switch them on in the settings.ähnelt.
        /// </summary>
        public static string PushNotificationsSettingsViewModel_NotificationPopUpCriticalResultsMessage {
            get {
                return ResourceManager.GetString("PushNotificationsSettingsViewModel.NotificationPopUpCriticalResultsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auf dieser Analyse liegt kein Top10Blockabstrich.ähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_NoTop10ErrorMessage {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.NoTop10ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sucheähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_SearchTab {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.SearchTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Top10ähnelt.
        /// </summary>
        public static string PostprescriptionViewModel_Top10Tab {
            get {
                return ResourceManager.GetString("PostprescriptionViewModel.Top10Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Postprescriptionähnelt.
        /// </summary>
        public static string OrderDetailsViewModel_PostPrescriptionButton {
            get {
                return ResourceManager.GetString("OrderDetailsViewModel.PostPrescriptionButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Prescribers Screenähnelt.
        /// </summary>
        public static string ScreenTitle_All_Doctors_Screens {
            get {
                return ResourceManager.GetString("ScreenTitle.All_Doctors_Screens", resourceCulture);
            }
        }
    }
}

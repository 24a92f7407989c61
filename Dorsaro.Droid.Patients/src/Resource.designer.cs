#pragma warning disable 1591

namespace Dorsaro.Droid.Patients {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.99.109")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7F080005
            public const int card_capsules = 2131230725;

            // aapt resource value: 0x7F080006
            public const int card_kit = 2131230726;

            // aapt resource value: 0x7F080007
            public const int card_laptop = 2131230727;

            // aapt resource value: 0x7F080008
            public const int card_magnify_tape_clean = 2131230728;

            // aapt resource value: 0x7F080009
            public const int card_plant = 2131230729;

            // aapt resource value: 0x7F08000A
            public const int card_tablets = 2131230730;

            // aapt resource value: 0x7F08000B
            public const int card_telephone = 2131230731;

            // aapt resource value: 0x7F08000C
            public const int da_ic_city_center_background = 2131230732;

            // aapt resource value: 0x7F08000D
            public const int da_ic_map_library_marker = 2131230733;

            // aapt resource value: 0x7F08000E
            public const int da_ic_map_library_marker_mit_hintergrund = 2131230734;

            // aapt resource value: 0x7F08000F
            public const int da_ic_map_marker_f_big = 2131230735;

            // aapt resource value: 0x7F080010
            public const int da_ic_map_marker_no_f = 2131230736;

            // aapt resource value: 0x7F080011
            public const int da_ic_map_marker_no_f_big = 2131230737;

            // aapt resource value: 0x7F080012
            public const int dam_list_divider = 2131230738;

            // aapt resource value: 0x7F080013
            public const int doctor_marker_divider = 2131230739;

            // aapt resource value: 0x7F080014
            public const int home_custom = 2131230740;

            // aapt resource value: 0x7F080001
            public const int ic_doctor_blue = 2131230721;

            // aapt resource value: 0x7F080002
            public const int ic_dorsaro_blue = 2131230722;

            // aapt resource value: 0x7F080003
            public const int ic_faq = 2131230723;

            // aapt resource value: 0x7F080004
            public const int ic_settings = 2131230724;
        }

        public partial class Id
        {
            // aapt resource value: 0x7F0A0066
            public const int accessChildPermissionActivationErrorText = 2131361894;

            // aapt resource value: 0x7F0A000E
            public const int accessChildPermissionAhvErrorText = 2131361806;

            // aapt resource value: 0x7F0A000F
            public const int accessChildPermissionBirthDateErrorText = 2131361807;

            // aapt resource value: 0x7F0A0010
            public const int accessChildPermissionSmsPasscodeErrorText = 2131361808;

            // aapt resource value: 0x7F0A0011
            public const int accessPermissionChildAhvEditText = 2131361809;

            // aapt resource value: 0x7F0A0012
            public const int accessPermissionChildBirthDateEditText = 2131361810;

            // aapt resource value: 0x7F0A0013
            public const int accessPermissionChildSmsPasscodeEditText = 2131361811;

            // aapt resource value: 0x7F0A0016
            public const int btn_back_to_edit = 2131361814;

            // aapt resource value: 0x7F0A0017
            public const int btn_do_registration = 2131361815;

            // aapt resource value: 0x7F0A0014
            public const int btnConfirmPasswordReset = 2131361812;

            // aapt resource value: 0x7F0A0015
            public const int btnSendResetInstruction = 2131361813;

            // aapt resource value: 0x7F0A0018
            public const int buttonLogin = 2131361816;

            // aapt resource value: 0x7F0A0019
            public const int checkbox = 2131361817;

            // aapt resource value: 0x7F0A001A
            public const int checkbox_confirm_error_text_view = 2131361818;

            // aapt resource value: 0x7F0A001B
            public const int checkbox_layout = 2131361819;

            // aapt resource value: 0x7F0A001C
            public const int childActivationlayout = 2131361820;

            // aapt resource value: 0x7F0A0007
            public const int CitiesAutoCompleteTextView = 2131361799;

            // aapt resource value: 0x7F0A0008
            public const int CitiesSearchButton = 2131361800;

            // aapt resource value: 0x7F0A001D
            public const int cityHeaderLinearLayout = 2131361821;

            // aapt resource value: 0x7F0A8010
            public const int common_card_recycler_view_list = 2131394576;

            // aapt resource value: 0x7F0A0067
            public const int common_order_details_header_all_analyses = 2131361895;

            // aapt resource value: 0x7F0A001E
            public const int common_order_details_header_comments = 2131361822;

            // aapt resource value: 0x7F0A001F
            public const int common_order_details_recycler_view_fab_coordinatorLayout = 2131361823;

            // aapt resource value: 0x7F0A8011
            public const int common_swipe_list_view_swiperefreshlayout = 2131394577;

            // aapt resource value: 0x7F0A0020
            public const int common_swipe_recyclerview = 2131361824;

            // aapt resource value: 0x7F0A0021
            public const int current_city_text_view = 2131361825;

            // aapt resource value: 0x7F0A0022
            public const int damDoctorsInfoOnMapRecyclerView = 2131361826;

            // aapt resource value: 0x7F0A0023
            public const int damInfoDisplayLinearLayout = 2131361827;

            // aapt resource value: 0x7F0A0026
            public const int email_editor = 2131361830;

            // aapt resource value: 0x7F0A0027
            public const int email_error_text_view = 2131361831;

            // aapt resource value: 0x7F0A0028
            public const int email_text_input_layout = 2131361832;

            // aapt resource value: 0x7F0A0024
            public const int emailEditText = 2131361828;

            // aapt resource value: 0x7F0A0025
            public const int emailTil = 2131361829;

            // aapt resource value: 0x7F0A0029
            public const int errorMessageLocationTextView = 2131361833;

            // aapt resource value: 0x7F0A002A
            public const int errorTextView = 2131361834;

            // aapt resource value: 0x7F0A002B
            public const int getCurrentLocationButton = 2131361835;

            // aapt resource value: 0x7F0A002C
            public const int getPermissionForCurrentLocationButton = 2131361836;

            // aapt resource value: 0x7F0A002D
            public const int grid_top_divider = 2131361837;

            // aapt resource value: 0x7F0A0009
            public const int HomeListView = 2131361801;

            // aapt resource value: 0x7F0A0064
            public const int homeLogOutButton = 2131361892;

            // aapt resource value: 0x7F0A0065
            public const int homeMyOrdersButton = 2131361893;

            // aapt resource value: 0x7F0A000A
            public const int HomeRecyclerView = 2131361802;

            // aapt resource value: 0x7F0A002E
            public const int item_category_select_vertical_description = 2131361838;

            // aapt resource value: 0x7F0A002F
            public const int item_selected = 2131361839;

            // aapt resource value: 0x7F0A0030
            public const int label_name = 2131361840;

            // aapt resource value: 0x7F0A0031
            public const int label_version = 2131361841;

            // aapt resource value: 0x7F0A0032
            public const int language_item = 2131361842;

            // aapt resource value: 0x7F0A0033
            public const int languages_list = 2131361843;

            // aapt resource value: 0x7F0A0034
            public const int layoutRecyclerView = 2131361844;

            // aapt resource value: 0x7F0A0035
            public const int list_top_divider = 2131361845;

            // aapt resource value: 0x7F0A0037
            public const int login_login_method = 2131361847;

            // aapt resource value: 0x7F0A0038
            public const int login_password = 2131361848;

            // aapt resource value: 0x7F0A0039
            public const int login_vcode = 2131361849;

            // aapt resource value: 0x7F0A0036
            public const int loginAppBar = 2131361846;

            // aapt resource value: 0x7F0A003A
            public const int mapSearchButton = 2131361850;

            // aapt resource value: 0x7F0A003B
            public const int mapView = 2131361851;

            // aapt resource value: 0x7F0A0063
            public const int modal_webview = 2131361891;

            // aapt resource value: 0x7F0A8003
            public const int nav_header_title = 2131394563;

            // aapt resource value: 0x7F0A0001
            public const int nav_menu_about_dorsaro = 2131361793;

            // aapt resource value: 0x7F0A0002
            public const int nav_menu_contact_faq = 2131361794;

            // aapt resource value: 0x7F0A0003
            public const int nav_menu_doctors_around_me = 2131361795;

            // aapt resource value: 0x7F0A0004
            public const int nav_menu_privacy = 2131361796;

            // aapt resource value: 0x7F0A0005
            public const int nav_menu_privacy_bottom = 2131361797;

            // aapt resource value: 0x7F0A0006
            public const int nav_menu_setting = 2131361798;

            // aapt resource value: 0x7F0A003C
            public const int nestedScrollViewHome = 2131361852;

            // aapt resource value: 0x7F0A003D
            public const int password_confirm_editor = 2131361853;

            // aapt resource value: 0x7F0A003E
            public const int password_confirm_error_text_view = 2131361854;

            // aapt resource value: 0x7F0A003F
            public const int password_confirm_text_input_layout = 2131361855;

            // aapt resource value: 0x7F0A0040
            public const int password_editor = 2131361856;

            // aapt resource value: 0x7F0A0041
            public const int password_error_text_view = 2131361857;

            // aapt resource value: 0x7F0A0042
            public const int password_text_input_layout = 2131361858;

            // aapt resource value: 0x7F0A0043
            public const int phone_editor = 2131361859;

            // aapt resource value: 0x7F0A0044
            public const int phone_error_text_view = 2131361860;

            // aapt resource value: 0x7F0A0045
            public const int phone_text_input_layout = 2131361861;

            // aapt resource value: 0x7F0A0046
            public const int registration_button = 2131361862;

            // aapt resource value: 0x7F0A0047
            public const int registration_linear_layout = 2131361863;

            // aapt resource value: 0x7F0A000B
            public const int Row_Patient_Textview_DobSex = 2131361803;

            // aapt resource value: 0x7F0A000C
            public const int Row_Patient_Textview_Name = 2131361804;

            // aapt resource value: 0x7F0A000D
            public const int Row_Patient_Textview_Viocode = 2131361805;

            // aapt resource value: 0x7F0A0048
            public const int searchAllImageView = 2131361864;

            // aapt resource value: 0x7F0A0049
            public const int searchCityTextInputLayout = 2131361865;

            // aapt resource value: 0x7F0A004A
            public const int settingsListView = 2131361866;

            // aapt resource value: 0x7F0A004B
            public const int slideIndicatorTl = 2131361867;

            // aapt resource value: 0x7F0A004E
            public const int speciality_info_text_view = 2131361870;

            // aapt resource value: 0x7F0A004C
            public const int specialityHeaderLinearLayout = 2131361868;

            // aapt resource value: 0x7F0A004D
            public const int specialityListRecyclerView = 2131361869;

            // aapt resource value: 0x7F0A004F
            public const int statusIndicatorsVp = 2131361871;

            // aapt resource value: 0x7F0A0050
            public const int swipeRefreshLayout = 2131361872;

            // aapt resource value: 0x7F0A0051
            public const int tabLeftListButton = 2131361873;

            // aapt resource value: 0x7F0A0052
            public const int tabRightMapButton = 2131361874;

            // aapt resource value: 0x7F0A0053
            public const int textViewAddress = 2131361875;

            // aapt resource value: 0x7F0A0054
            public const int textViewDistance = 2131361876;

            // aapt resource value: 0x7F0A0055
            public const int textViewName1 = 2131361877;

            // aapt resource value: 0x7F0A0056
            public const int textViewName2 = 2131361878;

            // aapt resource value: 0x7F0A0057
            public const int textViewName3 = 2131361879;

            // aapt resource value: 0x7F0A0059
            public const int view_all_analyses_RecyclerView = 2131361881;

            // aapt resource value: 0x7F0A005A
            public const int view_all_analysis_swipeRefreshLayout = 2131361882;

            // aapt resource value: 0x7F0A005B
            public const int view_auth_confirm_phone_error = 2131361883;

            // aapt resource value: 0x7F0A005C
            public const int view_auth_layout_confirm_phone = 2131361884;

            // aapt resource value: 0x7F0A005D
            public const int view_auth_phone_confirm_editor = 2131361885;

            // aapt resource value: 0x7F0A0062
            public const int view_change_phone_new_editor = 2131361890;

            // aapt resource value: 0x7F0A005E
            public const int view_confirm_phone_number_btnLogin = 2131361886;

            // aapt resource value: 0x7F0A005F
            public const int view_contact_site_img = 2131361887;

            // aapt resource value: 0x7F0A0068
            public const int view_contact_site_text = 2131361896;

            // aapt resource value: 0x7F0A0060
            public const int view_contact_telephone_img = 2131361888;

            // aapt resource value: 0x7F0A0069
            public const int view_contact_telephone_text = 2131361897;

            // aapt resource value: 0x7F0A0058
            public const int viewShadowGradient = 2131361880;

            // aapt resource value: 0x7F0A0061
            public const int welcomeTv = 2131361889;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7F0D000C
            public const int accessPermissionChildView = 2131558412;

            // aapt resource value: 0x7F0D000D
            public const int accessPermissionView = 2131558413;

            // aapt resource value: 0x7F0D000E
            public const int common_adapter_order_details_result_history_dialog = 2131558414;

            // aapt resource value: 0x7F0D000F
            public const int common_card_recycler_view = 2131558415;

            // aapt resource value: 0x7F0D0010
            public const int common_component_order_header = 2131558416;

            // aapt resource value: 0x7F0D0011
            public const int common_open_pdf_files_layout = 2131558417;

            // aapt resource value: 0x7F0D0012
            public const int common_order_details_header = 2131558418;

            // aapt resource value: 0x7F0D0013
            public const int common_order_details_layout = 2131558419;

            // aapt resource value: 0x7F0D0014
            public const int common_pdf_files_dialog = 2131558420;

            // aapt resource value: 0x7F0D0015
            public const int common_swipe_recycler_view_white_background = 2131558421;

            // aapt resource value: 0x7F0D0016
            public const int custom_spinner_item = 2131558422;

            // aapt resource value: 0x7F0D0003
            public const int DoctorsAroundMeDoctorAmItem = 2131558403;

            // aapt resource value: 0x7F0D0001
            public const int dorsaro_splash_screen = 2131558401;

            // aapt resource value: 0x7F0D0017
            public const int fragment_doctors_aroundme = 2131558423;

            // aapt resource value: 0x7F0D0018
            public const int fragment_doctorsam_header = 2131558424;

            // aapt resource value: 0x7F0D0019
            public const int fragment_doctorsam_item = 2131558425;

            // aapt resource value: 0x7F0D001A
            public const int fragment_map = 2131558426;

            // aapt resource value: 0x7F0D001B
            public const int fragment_registration_confirmation = 2131558427;

            // aapt resource value: 0x7F0D001C
            public const int fragment_settings = 2131558428;

            // aapt resource value: 0x7F0D0004
            public const int Home_Tile = 2131558404;

            // aapt resource value: 0x7F0D0005
            public const int LanguageSettings = 2131558405;

            // aapt resource value: 0x7F0D0006
            public const int LanguagesSettings_Header = 2131558406;

            // aapt resource value: 0x7F0D0007
            public const int Login = 2131558407;

            // aapt resource value: 0x7F0D001D
            public const int my_account_details_layout = 2131558429;

            // aapt resource value: 0x7F0D001E
            public const int my_account_settings_layout = 2131558430;

            // aapt resource value: 0x7F0D0002
            public const int nav_menu_privacy_item = 2131558402;

            // aapt resource value: 0x7F0D001F
            public const int p_fragment_doctors_around_me_details = 2131558431;

            // aapt resource value: 0x7F0D0020
            public const int p_fragment_forget_password = 2131558432;

            // aapt resource value: 0x7F0D0021
            public const int p_fragment_forget_password_confirmation = 2131558433;

            // aapt resource value: 0x7F0D0022
            public const int p_fragment_home = 2131558434;

            // aapt resource value: 0x7F0D0023
            public const int p_list_item_grid_card_view = 2131558435;

            // aapt resource value: 0x7F0D0008
            public const int PatientsListFooterItem = 2131558408;

            // aapt resource value: 0x7F0D0009
            public const int PatientsListHeaderItem = 2131558409;

            // aapt resource value: 0x7F0D000A
            public const int PatientsListItem = 2131558410;

            // aapt resource value: 0x7F0D0024
            public const int pdfviewer_layout = 2131558436;

            // aapt resource value: 0x7F0D0025
            public const int registration_layout = 2131558437;

            // aapt resource value: 0x7F0D000B
            public const int SelectableItem = 2131558411;

            // aapt resource value: 0x7F0D0026
            public const int simple_list_item_1_settings = 2131558438;

            // aapt resource value: 0x7F0D0027
            public const int simple_list_item_1_settings_footer = 2131558439;

            // aapt resource value: 0x7F0D0028
            public const int simple_list_item_1_settings_header = 2131558440;

            // aapt resource value: 0x7F0D0029
            public const int view_all_analyses = 2131558441;

            // aapt resource value: 0x7F0D002A
            public const int view_all_analyses_header = 2131558442;

            // aapt resource value: 0x7F0D002E
            public const int view_change_phone_number = 2131558446;

            // aapt resource value: 0x7F0D002F
            public const int view_change_phone_number_confirmation = 2131558447;

            // aapt resource value: 0x7F0D002B
            public const int view_confirm_phone_number = 2131558443;

            // aapt resource value: 0x7F0D002C
            public const int view_contact = 2131558444;

            // aapt resource value: 0x7F0D0030
            public const int view_modal = 2131558448;

            // aapt resource value: 0x7F0D002D
            public const int view_row_category_select_vertical = 2131558445;
        }

        public partial class Menu
        {
            // aapt resource value: 0x7F0E0001
            public const int user_menu = 2131623937;
        }

        public partial class Dimension
        {
            // aapt resource value: 0x7F070001
            public const int common_dp16 = 2131165185;

            // aapt resource value: 0x7F070002
            public const int home_page_item_horizontal_margin = 2131165186;

            // aapt resource value: 0x7F070003
            public const int lp_home_item_margin_sum = 2131165187;
        }
    }
}
#pragma warning restore 1591

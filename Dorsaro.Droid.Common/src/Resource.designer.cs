#pragma warning disable 1591

// The library's resource ids. A name has the same id here and in the app's Resource classes
// (the ids the library shares with the app are the library's); the library's ids start at 0x8001
// of each type's block.
namespace Dorsaro.Droid.Common
{
    public partial class Resource
    {
        public partial class Id
        {
            // aapt resource value: 0x7F0A8001
            public const int content_frame = 2131394561;

            // aapt resource value: 0x7F0A8002
            public const int drawer_layout = 2131394562;

            // aapt resource value: 0x7F0A8003
            public const int nav_header_title = 2131394563;

            // aapt resource value: 0x7F0A8004
            public const int nav_view = 2131394564;

            // aapt resource value: 0x7F0A8005
            public const int AnalisysName = 2131394565;

            // aapt resource value: 0x7F0A8006
            public const int analyseMeasure = 2131394566;

            // aapt resource value: 0x7F0A8007
            public const int analyseTitle = 2131394567;

            // aapt resource value: 0x7F0A8008
            public const int antibiogram_legend = 2131394568;

            // aapt resource value: 0x7F0A8009
            public const int antibiogram_table = 2131394569;

            // aapt resource value: 0x7F0A800A
            public const int btnantibiogram = 2131394570;

            // aapt resource value: 0x7F0A800B
            public const int carouselCard = 2131394571;

            // aapt resource value: 0x7F0A800C
            public const int carouselContent = 2131394572;

            // aapt resource value: 0x7F0A800D
            public const int carouselTitle = 2131394573;

            // aapt resource value: 0x7F0A800E
            public const int collapsingAppBar = 2131394574;

            // aapt resource value: 0x7F0A800F
            public const int commentTv = 2131394575;

            // aapt resource value: 0x7F0A8010
            public const int common_card_recycler_view_list = 2131394576;

            // aapt resource value: 0x7F0A8011
            public const int common_swipe_list_view_swiperefreshlayout = 2131394577;

            // aapt resource value: 0x7F0A8012
            public const int dialog_close = 2131394578;

            // aapt resource value: 0x7F0A8013
            public const int dialog_content = 2131394579;

            // aapt resource value: 0x7F0A8014
            public const int dialog_loader = 2131394580;

            // aapt resource value: 0x7F0A8015
            public const int dialog_title = 2131394581;

            // aapt resource value: 0x7F0A8016
            public const int divider = 2131394582;

            // aapt resource value: 0x7F0A8017
            public const int divider_t = 2131394583;

            // aapt resource value: 0x7F0A8018
            public const int documents_list = 2131394584;

            // aapt resource value: 0x7F0A8019
            public const int filter_icn = 2131394585;

            // aapt resource value: 0x7F0A801A
            public const int generic_coordinator = 2131394586;

            // aapt resource value: 0x7F0A801B
            public const int graphButton = 2131394587;

            // aapt resource value: 0x7F0A801C
            public const int grid_divider = 2131394588;

            // aapt resource value: 0x7F0A801D
            public const int historyChartLayout = 2131394589;

            // aapt resource value: 0x7F0A801E
            public const int historyRowDate = 2131394590;

            // aapt resource value: 0x7F0A801F
            public const int historyRowValue = 2131394591;

            // aapt resource value: 0x7F0A8020
            public const int historyTableLayout = 2131394592;

            // aapt resource value: 0x7F0A8021
            public const int historyTableReference = 2131394593;

            // aapt resource value: 0x7F0A8022
            public const int historyTableRows = 2131394594;

            // aapt resource value: 0x7F0A8023
            public const int historyTabs = 2131394595;

            // aapt resource value: 0x7F0A8024
            public const int home_grid_image = 2131394596;

            // aapt resource value: 0x7F0A8025
            public const int home_grid_text = 2131394597;

            // aapt resource value: 0x7F0A8026
            public const int home_icn = 2131394598;

            // aapt resource value: 0x7F0A8027
            public const int idPBLoading = 2131394599;

            // aapt resource value: 0x7F0A8028
            public const int inner_cov_button = 2131394600;

            // aapt resource value: 0x7F0A8029
            public const int language = 2131394601;

            // aapt resource value: 0x7F0A802A
            public const int layout = 2131394602;

            // aapt resource value: 0x7F0A802B
            public const int login_method_description = 2131394603;

            // aapt resource value: 0x7F0A802C
            public const int login_method_name = 2131394604;

            // aapt resource value: 0x7F0A802D
            public const int login_method_selected = 2131394605;

            // aapt resource value: 0x7F0A802E
            public const int login_methods_list = 2131394606;

            // aapt resource value: 0x7F0A802F
            public const int microbiologyComment = 2131394607;

            // aapt resource value: 0x7F0A8030
            public const int nestedScroll = 2131394608;

            // aapt resource value: 0x7F0A8031
            public const int NoOrder = 2131394609;

            // aapt resource value: 0x7F0A8032
            public const int order_date = 2131394610;

            // aapt resource value: 0x7F0A8033
            public const int order_row_name = 2131394611;

            // aapt resource value: 0x7F0A8034
            public const int order_small_validity = 2131394612;

            // aapt resource value: 0x7F0A8035
            public const int order_validity = 2131394613;

            // aapt resource value: 0x7F0A8036
            public const int pdfview = 2131394614;

            // aapt resource value: 0x7F0A8037
            public const int print = 2131394615;

            // aapt resource value: 0x7F0A8038
            public const int progressLayout = 2131394616;

            // aapt resource value: 0x7F0A8039
            public const int relative = 2131394617;

            // aapt resource value: 0x7F0A803A
            public const int resultReferenceValueAndUnitList = 2131394618;

            // aapt resource value: 0x7F0A803B
            public const int rootRelative = 2131394619;

            // aapt resource value: 0x7F0A803C
            public const int SampleDate = 2131394620;

            // aapt resource value: 0x7F0A803D
            public const int search_icn = 2131394621;

            // aapt resource value: 0x7F0A803E
            public const int searchView = 2131394622;

            // aapt resource value: 0x7F0A803F
            public const int share = 2131394623;

            // aapt resource value: 0x7F0A8040
            public const int tableButton = 2131394624;

            // aapt resource value: 0x7F0A8041
            public const int title = 2131394625;

            // aapt resource value: 0x7F0A8042
            public const int topAppBar = 2131394626;

            // aapt resource value: 0x7F0A8043
            public const int resultDeviation = 2131394627;

            // aapt resource value: 0x7F0A8044
            public const int resultValue = 2131394628;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7F0D8001
            public const int nav_header = 2131591169;

            // aapt resource value: 0x7F0D8002
            public const int root_activity = 2131591170;

            // aapt resource value: 0x7F0D8003
            public const int view_antibiogram_dialog = 2131591171;

            // aapt resource value: 0x7F0D8004
            public const int view_empty_screen = 2131591172;

            // aapt resource value: 0x7F0D8005
            public const int view_fragment_generic = 2131591173;

            // aapt resource value: 0x7F0D8006
            public const int view_fragment_generic_w_b = 2131591174;

            // aapt resource value: 0x7F0D8007
            public const int view_fragment_generic_w_menu = 2131591175;

            // aapt resource value: 0x7F0D8008
            public const int view_full_screen_dialog = 2131591176;

            // aapt resource value: 0x7F0D8009
            public const int view_home_carousel_layout = 2131591177;

            // aapt resource value: 0x7F0D800A
            public const int view_home_grid_card = 2131591178;

            // aapt resource value: 0x7F0D800B
            public const int view_login_method = 2131591179;

            // aapt resource value: 0x7F0D800C
            public const int view_login_method_row = 2131591180;

            // aapt resource value: 0x7F0D800D
            public const int view_order_detail_bottom_language_dialog = 2131591181;

            // aapt resource value: 0x7F0D800E
            public const int view_order_details_pdf = 2131591182;

            // aapt resource value: 0x7F0D800F
            public const int view_order_details_pdf_item = 2131591183;

            // aapt resource value: 0x7F0D8010
            public const int view_order_details_pdf_lang = 2131591184;

            // aapt resource value: 0x7F0D8011
            public const int view_order_details_row_antibiogram = 2131591185;

            // aapt resource value: 0x7F0D8012
            public const int view_order_details_row_comment = 2131591186;

            // aapt resource value: 0x7F0D8013
            public const int view_order_details_row_comment_view_reference_tv = 2131591187;

            // aapt resource value: 0x7F0D8014
            public const int view_order_details_row_covid = 2131591188;

            // aapt resource value: 0x7F0D8015
            public const int view_order_details_row_element = 2131591189;

            // aapt resource value: 0x7F0D8016
            public const int view_order_details_row_header = 2131591190;

            // aapt resource value: 0x7F0D8017
            public const int view_order_details_row_microbiology = 2131591191;

            // aapt resource value: 0x7F0D8018
            public const int view_order_details_row_microbiology_comment = 2131591192;

            // aapt resource value: 0x7F0D8019
            public const int view_order_details_row_pdf = 2131591193;

            // aapt resource value: 0x7F0D801A
            public const int view_order_details_row_result = 2131591194;

            // aapt resource value: 0x7F0D801B
            public const int view_orders_list_error = 2131591195;

            // aapt resource value: 0x7F0D801C
            public const int view_orders_list_notfound = 2131591196;

            // aapt resource value: 0x7F0D801D
            public const int view_orders_list_row = 2131591197;

            // aapt resource value: 0x7F0D801E
            public const int view_orders_list_row_small = 2131591198;

            // aapt resource value: 0x7F0D801F
            public const int view_result_history_row = 2131591199;
        }

        public partial class Attribute
        {
            // aapt resource value: 0x7F038001
            public const int editFontStyle = 2130935809;

            // aapt resource value: 0x7F038002
            public const int inputFontStyle = 2130935810;

            // aapt resource value: 0x7F038003
            public const int vfontStyle = 2130935811;
        }

        public partial class Dimension
        {
            // aapt resource value: 0x7F078001
            public const int left_right_margin = 2131197953;

            // aapt resource value: 0x7F078002
            public const int space_0_5dp = 2131197954;

            // aapt resource value: 0x7F078003
            public const int space_24dp = 2131197955;

            // aapt resource value: 0x7F078004
            public const int space_8dp = 2131197956;

            // aapt resource value: 0x7F078005
            public const int text_15dp = 2131197957;

            // aapt resource value: 0x7F078006
            public const int text_17dp = 2131197958;

            // aapt resource value: 0x7F078007
            public const int viewpager_current_item_horizontal_margin = 2131197959;

            // aapt resource value: 0x7F078008
            public const int viewpager_next_item_visible = 2131197960;
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7F088001
            public const int background_result = 2131263489;

            // aapt resource value: 0x7F088002
            public const int btn_appbar_home = 2131263490;

            // aapt resource value: 0x7F088003
            public const int divider_m = 2131263491;

            // aapt resource value: 0x7F088004
            public const int menu_navigation_icon = 2131263492;
        }

        public partial class Style
        {
            // aapt resource value: 0x7F148001
            public const int ModalBottomSheetDialog = 2132049921;
        }

        public partial class Styleable
        {
            public static int[] VEditText = new int[] { Attribute.editFontStyle };

            public const int VEditText_editFontStyle = 0;

            public static int[] VTextInputEditText = new int[] { Attribute.inputFontStyle };

            public const int VTextInputEditText_inputFontStyle = 0;

            public static int[] VTextView = new int[] { Attribute.vfontStyle };

            public const int VTextView_vfontStyle = 0;
        }
    }
}
#pragma warning restore 1591

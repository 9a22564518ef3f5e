#pragma warning disable 1591

#region Designer generated code

namespace MidaTo.Droid {
	public partial class Resource {
		
		public class Color {
			// aapt resource value: 0x7F04000C
			public const int abc_background_cache_hint_selector_material_dark = 2131034124;
			
			// aapt resource value: 0x7F04000D
			public const int abc_background_cache_hint_selector_material_light = 2131034125;
			
			// aapt resource value: 0x7F04000E
			public const int abc_btn_colored_borderless_text_material = 2131034126;
			
			// aapt resource value: 0x7F04000F
			public const int abc_btn_colored_text_material = 2131034127;
			
			// aapt resource value: 0x7F040010
			public const int abc_color_highlight_material = 2131034128;
			
			// aapt resource value: 0x7F040011
			public const int abc_hint_foreground_material_dark = 2131034129;
			
			// aapt resource value: 0x7F040012
			public const int abc_hint_foreground_material_light = 2131034130;
			
			// aapt resource value: 0x7F040013
			public const int abc_input_method_navigation_guard = 2131034131;
			
			// aapt resource value: 0x7F040014
			public const int abc_primary_text_disable_only_material_dark = 2131034132;
			
			// aapt resource value: 0x7F040015
			public const int abc_primary_text_disable_only_material_light = 2131034133;
			
			// aapt resource value: 0x7F040016
			public const int abc_primary_text_material_dark = 2131034134;
			
			// aapt resource value: 0x7F040017
			public const int abc_primary_text_material_light = 2131034135;
			
			// aapt resource value: 0x7F040018
			public const int abc_search_url_text = 2131034136;
			
			// aapt resource value: 0x7F040019
			public const int abc_search_url_text_normal = 2131034137;
			
			// aapt resource value: 0x7F04001A
			public const int abc_search_url_text_pressed = 2131034138;
			
			// aapt resource value: 0x7F04001B
			public const int abc_search_url_text_selected = 2131034139;
			
			// aapt resource value: 0x7F04001C
			public const int abc_secondary_text_material_dark = 2131034140;
			
			// aapt resource value: 0x7F04001D
			public const int abc_secondary_text_material_light = 2131034141;
			
			// aapt resource value: 0x7F04001E
			public const int abc_tint_btn_checkable = 2131034142;
			
			// aapt resource value: 0x7F04001F
			public const int abc_tint_default = 2131034143;
			
			// aapt resource value: 0x7F040020
			public const int abc_tint_edittext = 2131034144;
			
			// aapt resource value: 0x7F040021
			public const int abc_tint_seek_thumb = 2131034145;
			
			// aapt resource value: 0x7F040022
			public const int abc_tint_spinner = 2131034146;
			
			// aapt resource value: 0x7F040023
			public const int abc_tint_switch_track = 2131034147;
			
			// aapt resource value: 0x7F040024
			public const int accent = 2131034148;
			
			// aapt resource value: 0x7F040025
			public const int accent_material_dark = 2131034149;
			
			// aapt resource value: 0x7F040026
			public const int accent_material_light = 2131034150;
			
			// aapt resource value: 0x7F040027
			public const int atraso = 2131034151;
			
			// aapt resource value: 0x7F040028
			public const int background_floating_material_dark = 2131034152;
			
			// aapt resource value: 0x7F040029
			public const int background_floating_material_light = 2131034153;
			
			// aapt resource value: 0x7F04002A
			public const int background_material_dark = 2131034154;
			
			// aapt resource value: 0x7F04002B
			public const int background_material_light = 2131034155;
			
			// aapt resource value: 0x7F04002C
			public const int badge_danger = 2131034156;
			
			// aapt resource value: 0x7F04002D
			public const int badge_default = 2131034157;
			
			// aapt resource value: 0x7F04002E
			public const int badge_success = 2131034158;
			
			// aapt resource value: 0x7F04002F
			public const int bgfase = 2131034159;
			
			// aapt resource value: 0x7F040030
			public const int bgsplash = 2131034160;
			
			// aapt resource value: 0x7F040031
			public const int bright_foreground_disabled_material_dark = 2131034161;
			
			// aapt resource value: 0x7F040032
			public const int bright_foreground_disabled_material_light = 2131034162;
			
			// aapt resource value: 0x7F040033
			public const int bright_foreground_inverse_material_dark = 2131034163;
			
			// aapt resource value: 0x7F040034
			public const int bright_foreground_inverse_material_light = 2131034164;
			
			// aapt resource value: 0x7F040035
			public const int bright_foreground_material_dark = 2131034165;
			
			// aapt resource value: 0x7F040036
			public const int bright_foreground_material_light = 2131034166;
			
			// aapt resource value: 0x7F040037
			public const int button_material_dark = 2131034167;
			
			// aapt resource value: 0x7F040038
			public const int button_material_light = 2131034168;
			
			// aapt resource value: 0x7F040039
			public const int cardview_dark_background = 2131034169;
			
			// aapt resource value: 0x7F04003A
			public const int cardview_light_background = 2131034170;
			
			// aapt resource value: 0x7F04003B
			public const int cardview_shadow_end_color = 2131034171;
			
			// aapt resource value: 0x7F04003C
			public const int cardview_shadow_start_color = 2131034172;
			
			// aapt resource value: 0x7F04003D
			public const int colorAccent = 2131034173;
			
			// aapt resource value: 0x7F04003E
			public const int colorPrimary = 2131034174;
			
			// aapt resource value: 0x7F04003F
			public const int colorPrimaryDark = 2131034175;
			
			// aapt resource value: 0x7F040040
			public const int colorPrimaryLight = 2131034176;
			
			// aapt resource value: 0x7F040041
			public const int comentario_toolbar = 2131034177;
			
			// aapt resource value: 0x7F040042
			public const int comentario_toolbardark = 2131034178;
			
			// aapt resource value: 0x7F040043
			public const int common_google_signin_btn_text_dark = 2131034179;
			
			// aapt resource value: 0x7F040044
			public const int common_google_signin_btn_text_dark_default = 2131034180;
			
			// aapt resource value: 0x7F040045
			public const int common_google_signin_btn_text_dark_disabled = 2131034181;
			
			// aapt resource value: 0x7F040046
			public const int common_google_signin_btn_text_dark_focused = 2131034182;
			
			// aapt resource value: 0x7F040047
			public const int common_google_signin_btn_text_dark_pressed = 2131034183;
			
			// aapt resource value: 0x7F040048
			public const int common_google_signin_btn_text_light = 2131034184;
			
			// aapt resource value: 0x7F040049
			public const int common_google_signin_btn_text_light_default = 2131034185;
			
			// aapt resource value: 0x7F04004A
			public const int common_google_signin_btn_text_light_disabled = 2131034186;
			
			// aapt resource value: 0x7F04004B
			public const int common_google_signin_btn_text_light_focused = 2131034187;
			
			// aapt resource value: 0x7F04004C
			public const int common_google_signin_btn_text_light_pressed = 2131034188;
			
			// aapt resource value: 0x7F04004D
			public const int common_google_signin_btn_tint = 2131034189;
			
			// aapt resource value: 0x7F04004E
			public const int design_bottom_navigation_shadow_color = 2131034190;
			
			// aapt resource value: 0x7F04004F
			public const int design_error = 2131034191;
			
			// aapt resource value: 0x7F040050
			public const int design_fab_shadow_end_color = 2131034192;
			
			// aapt resource value: 0x7F040051
			public const int design_fab_shadow_mid_color = 2131034193;
			
			// aapt resource value: 0x7F040052
			public const int design_fab_shadow_start_color = 2131034194;
			
			// aapt resource value: 0x7F040053
			public const int design_fab_stroke_end_inner_color = 2131034195;
			
			// aapt resource value: 0x7F040054
			public const int design_fab_stroke_end_outer_color = 2131034196;
			
			// aapt resource value: 0x7F040055
			public const int design_fab_stroke_top_inner_color = 2131034197;
			
			// aapt resource value: 0x7F040056
			public const int design_fab_stroke_top_outer_color = 2131034198;
			
			// aapt resource value: 0x7F040057
			public const int design_snackbar_background_color = 2131034199;
			
			// aapt resource value: 0x7F040058
			public const int design_tint_password_toggle = 2131034200;
			
			// aapt resource value: 0x7F040059
			public const int dim_foreground_disabled_material_dark = 2131034201;
			
			// aapt resource value: 0x7F04005A
			public const int dim_foreground_disabled_material_light = 2131034202;
			
			// aapt resource value: 0x7F04005B
			public const int dim_foreground_material_dark = 2131034203;
			
			// aapt resource value: 0x7F04005C
			public const int dim_foreground_material_light = 2131034204;
			
			// aapt resource value: 0x7F04005D
			public const int divider = 2131034205;
			
			// aapt resource value: 0x7F04005E
			public const int divider_tarefa = 2131034206;
			
			// aapt resource value: 0x7F04005F
			public const int error_color_material = 2131034207;
			
			// aapt resource value: 0x7F040060
			public const int foreground_material_dark = 2131034208;
			
			// aapt resource value: 0x7F040061
			public const int foreground_material_light = 2131034209;
			
			// aapt resource value: 0x7F040062
			public const int highlighted_text_material_dark = 2131034210;
			
			// aapt resource value: 0x7F040063
			public const int highlighted_text_material_light = 2131034211;
			
			// aapt resource value: 0x7F040064
			public const int iniciarTempo = 2131034212;
			
			// aapt resource value: 0x7F040065
			public const int material_blue_grey_800 = 2131034213;
			
			// aapt resource value: 0x7F040066
			public const int material_blue_grey_900 = 2131034214;
			
			// aapt resource value: 0x7F040067
			public const int material_blue_grey_950 = 2131034215;
			
			// aapt resource value: 0x7F040068
			public const int material_deep_teal_200 = 2131034216;
			
			// aapt resource value: 0x7F040069
			public const int material_deep_teal_500 = 2131034217;
			
			// aapt resource value: 0x7F04006A
			public const int material_drawer_accent = 2131034218;
			
			// aapt resource value: 0x7F04006B
			public const int material_drawer_background = 2131034219;
			
			// aapt resource value: 0x7F04006C
			public const int material_drawer_dark_background = 2131034220;
			
			// aapt resource value: 0x7F04006D
			public const int material_drawer_dark_divider = 2131034221;
			
			// aapt resource value: 0x7F04006E
			public const int material_drawer_dark_header_selection_text = 2131034222;
			
			// aapt resource value: 0x7F04006F
			public const int material_drawer_dark_hint_icon = 2131034223;
			
			// aapt resource value: 0x7F040070
			public const int material_drawer_dark_hint_text = 2131034224;
			
			// aapt resource value: 0x7F040071
			public const int material_drawer_dark_primary_icon = 2131034225;
			
			// aapt resource value: 0x7F040072
			public const int material_drawer_dark_primary_text = 2131034226;
			
			// aapt resource value: 0x7F040073
			public const int material_drawer_dark_secondary_text = 2131034227;
			
			// aapt resource value: 0x7F040074
			public const int material_drawer_dark_selected = 2131034228;
			
			// aapt resource value: 0x7F040075
			public const int material_drawer_dark_selected_text = 2131034229;
			
			// aapt resource value: 0x7F040076
			public const int material_drawer_divider = 2131034230;
			
			// aapt resource value: 0x7F040077
			public const int material_drawer_header_selection_text = 2131034231;
			
			// aapt resource value: 0x7F040078
			public const int material_drawer_hint_icon = 2131034232;
			
			// aapt resource value: 0x7F040079
			public const int material_drawer_hint_text = 2131034233;
			
			// aapt resource value: 0x7F04007A
			public const int material_drawer_primary = 2131034234;
			
			// aapt resource value: 0x7F04007B
			public const int material_drawer_primary_dark = 2131034235;
			
			// aapt resource value: 0x7F04007C
			public const int material_drawer_primary_icon = 2131034236;
			
			// aapt resource value: 0x7F04007D
			public const int material_drawer_primary_light = 2131034237;
			
			// aapt resource value: 0x7F04007E
			public const int material_drawer_primary_text = 2131034238;
			
			// aapt resource value: 0x7F04007F
			public const int material_drawer_secondary_text = 2131034239;
			
			// aapt resource value: 0x7F040080
			public const int material_drawer_selected = 2131034240;
			
			// aapt resource value: 0x7F040081
			public const int material_drawer_selected_text = 2131034241;
			
			// aapt resource value: 0x7F040082
			public const int material_grey_100 = 2131034242;
			
			// aapt resource value: 0x7F040083
			public const int material_grey_300 = 2131034243;
			
			// aapt resource value: 0x7F040084
			public const int material_grey_50 = 2131034244;
			
			// aapt resource value: 0x7F040085
			public const int material_grey_600 = 2131034245;
			
			// aapt resource value: 0x7F040086
			public const int material_grey_800 = 2131034246;
			
			// aapt resource value: 0x7F040087
			public const int material_grey_850 = 2131034247;
			
			// aapt resource value: 0x7F040088
			public const int material_grey_900 = 2131034248;
			
			// aapt resource value: 0x7F040089
			public const int materialize_accent = 2131034249;
			
			// aapt resource value: 0x7F04008A
			public const int materialize_primary = 2131034250;
			
			// aapt resource value: 0x7F04008B
			public const int materialize_primary_dark = 2131034251;
			
			// aapt resource value: 0x7F04008C
			public const int materialize_primary_light = 2131034252;
			
			// aapt resource value: 0x7F04008D
			public const int md_amber_100 = 2131034253;
			
			// aapt resource value: 0x7F04008E
			public const int md_amber_200 = 2131034254;
			
			// aapt resource value: 0x7F04008F
			public const int md_amber_300 = 2131034255;
			
			// aapt resource value: 0x7F040090
			public const int md_amber_400 = 2131034256;
			
			// aapt resource value: 0x7F040091
			public const int md_amber_50 = 2131034257;
			
			// aapt resource value: 0x7F040092
			public const int md_amber_500 = 2131034258;
			
			// aapt resource value: 0x7F040093
			public const int md_amber_600 = 2131034259;
			
			// aapt resource value: 0x7F040094
			public const int md_amber_700 = 2131034260;
			
			// aapt resource value: 0x7F040095
			public const int md_amber_800 = 2131034261;
			
			// aapt resource value: 0x7F040096
			public const int md_amber_900 = 2131034262;
			
			// aapt resource value: 0x7F040097
			public const int md_amber_A100 = 2131034263;
			
			// aapt resource value: 0x7F040098
			public const int md_amber_A200 = 2131034264;
			
			// aapt resource value: 0x7F040099
			public const int md_amber_A400 = 2131034265;
			
			// aapt resource value: 0x7F04009A
			public const int md_amber_A700 = 2131034266;
			
			// aapt resource value: 0x7F04009B
			public const int md_black_1000 = 2131034267;
			
			// aapt resource value: 0x7F04009C
			public const int md_blue_100 = 2131034268;
			
			// aapt resource value: 0x7F04009D
			public const int md_blue_200 = 2131034269;
			
			// aapt resource value: 0x7F04009E
			public const int md_blue_300 = 2131034270;
			
			// aapt resource value: 0x7F04009F
			public const int md_blue_400 = 2131034271;
			
			// aapt resource value: 0x7F0400A0
			public const int md_blue_50 = 2131034272;
			
			// aapt resource value: 0x7F0400A1
			public const int md_blue_500 = 2131034273;
			
			// aapt resource value: 0x7F0400A2
			public const int md_blue_600 = 2131034274;
			
			// aapt resource value: 0x7F0400A3
			public const int md_blue_700 = 2131034275;
			
			// aapt resource value: 0x7F0400A4
			public const int md_blue_800 = 2131034276;
			
			// aapt resource value: 0x7F0400A5
			public const int md_blue_900 = 2131034277;
			
			// aapt resource value: 0x7F0400A6
			public const int md_blue_A100 = 2131034278;
			
			// aapt resource value: 0x7F0400A7
			public const int md_blue_A200 = 2131034279;
			
			// aapt resource value: 0x7F0400A8
			public const int md_blue_A400 = 2131034280;
			
			// aapt resource value: 0x7F0400A9
			public const int md_blue_A700 = 2131034281;
			
			// aapt resource value: 0x7F0400AA
			public const int md_blue_grey_100 = 2131034282;
			
			// aapt resource value: 0x7F0400AB
			public const int md_blue_grey_200 = 2131034283;
			
			// aapt resource value: 0x7F0400AC
			public const int md_blue_grey_300 = 2131034284;
			
			// aapt resource value: 0x7F0400AD
			public const int md_blue_grey_400 = 2131034285;
			
			// aapt resource value: 0x7F0400AE
			public const int md_blue_grey_50 = 2131034286;
			
			// aapt resource value: 0x7F0400AF
			public const int md_blue_grey_500 = 2131034287;
			
			// aapt resource value: 0x7F0400B0
			public const int md_blue_grey_600 = 2131034288;
			
			// aapt resource value: 0x7F0400B1
			public const int md_blue_grey_700 = 2131034289;
			
			// aapt resource value: 0x7F0400B2
			public const int md_blue_grey_800 = 2131034290;
			
			// aapt resource value: 0x7F0400B3
			public const int md_blue_grey_900 = 2131034291;
			
			// aapt resource value: 0x7F0400B4
			public const int md_brown_100 = 2131034292;
			
			// aapt resource value: 0x7F0400B5
			public const int md_brown_200 = 2131034293;
			
			// aapt resource value: 0x7F0400B6
			public const int md_brown_300 = 2131034294;
			
			// aapt resource value: 0x7F0400B7
			public const int md_brown_400 = 2131034295;
			
			// aapt resource value: 0x7F0400B8
			public const int md_brown_50 = 2131034296;
			
			// aapt resource value: 0x7F0400B9
			public const int md_brown_500 = 2131034297;
			
			// aapt resource value: 0x7F0400BA
			public const int md_brown_600 = 2131034298;
			
			// aapt resource value: 0x7F0400BB
			public const int md_brown_700 = 2131034299;
			
			// aapt resource value: 0x7F0400BC
			public const int md_brown_800 = 2131034300;
			
			// aapt resource value: 0x7F0400BD
			public const int md_brown_900 = 2131034301;
			
			// aapt resource value: 0x7F0400BE
			public const int md_btn_selected = 2131034302;
			
			// aapt resource value: 0x7F0400BF
			public const int md_btn_selected_dark = 2131034303;
			
			// aapt resource value: 0x7F0400C0
			public const int md_cyan_100 = 2131034304;
			
			// aapt resource value: 0x7F0400C1
			public const int md_cyan_200 = 2131034305;
			
			// aapt resource value: 0x7F0400C2
			public const int md_cyan_300 = 2131034306;
			
			// aapt resource value: 0x7F0400C3
			public const int md_cyan_400 = 2131034307;
			
			// aapt resource value: 0x7F0400C4
			public const int md_cyan_50 = 2131034308;
			
			// aapt resource value: 0x7F0400C5
			public const int md_cyan_500 = 2131034309;
			
			// aapt resource value: 0x7F0400C6
			public const int md_cyan_600 = 2131034310;
			
			// aapt resource value: 0x7F0400C7
			public const int md_cyan_700 = 2131034311;
			
			// aapt resource value: 0x7F0400C8
			public const int md_cyan_800 = 2131034312;
			
			// aapt resource value: 0x7F0400C9
			public const int md_cyan_900 = 2131034313;
			
			// aapt resource value: 0x7F0400CA
			public const int md_cyan_A100 = 2131034314;
			
			// aapt resource value: 0x7F0400CB
			public const int md_cyan_A200 = 2131034315;
			
			// aapt resource value: 0x7F0400CC
			public const int md_cyan_A400 = 2131034316;
			
			// aapt resource value: 0x7F0400CD
			public const int md_cyan_A700 = 2131034317;
			
			// aapt resource value: 0x7F0400CE
			public const int md_dark_appbar = 2131034318;
			
			// aapt resource value: 0x7F0400CF
			public const int md_dark_background = 2131034319;
			
			// aapt resource value: 0x7F0400D0
			public const int md_dark_cards = 2131034320;
			
			// aapt resource value: 0x7F0400D1
			public const int md_dark_dialogs = 2131034321;
			
			// aapt resource value: 0x7F0400D2
			public const int md_dark_disabled = 2131034322;
			
			// aapt resource value: 0x7F0400D3
			public const int md_dark_dividers = 2131034323;
			
			// aapt resource value: 0x7F0400D4
			public const int md_dark_primary_icon = 2131034324;
			
			// aapt resource value: 0x7F0400D5
			public const int md_dark_primary_text = 2131034325;
			
			// aapt resource value: 0x7F0400D6
			public const int md_dark_secondary = 2131034326;
			
			// aapt resource value: 0x7F0400D7
			public const int md_dark_statusbar = 2131034327;
			
			// aapt resource value: 0x7F0400D8
			public const int md_deep_orange_100 = 2131034328;
			
			// aapt resource value: 0x7F0400D9
			public const int md_deep_orange_200 = 2131034329;
			
			// aapt resource value: 0x7F0400DA
			public const int md_deep_orange_300 = 2131034330;
			
			// aapt resource value: 0x7F0400DB
			public const int md_deep_orange_400 = 2131034331;
			
			// aapt resource value: 0x7F0400DC
			public const int md_deep_orange_50 = 2131034332;
			
			// aapt resource value: 0x7F0400DD
			public const int md_deep_orange_500 = 2131034333;
			
			// aapt resource value: 0x7F0400DE
			public const int md_deep_orange_600 = 2131034334;
			
			// aapt resource value: 0x7F0400DF
			public const int md_deep_orange_700 = 2131034335;
			
			// aapt resource value: 0x7F0400E0
			public const int md_deep_orange_800 = 2131034336;
			
			// aapt resource value: 0x7F0400E1
			public const int md_deep_orange_900 = 2131034337;
			
			// aapt resource value: 0x7F0400E2
			public const int md_deep_orange_A100 = 2131034338;
			
			// aapt resource value: 0x7F0400E3
			public const int md_deep_orange_A200 = 2131034339;
			
			// aapt resource value: 0x7F0400E4
			public const int md_deep_orange_A400 = 2131034340;
			
			// aapt resource value: 0x7F0400E5
			public const int md_deep_orange_A700 = 2131034341;
			
			// aapt resource value: 0x7F0400E6
			public const int md_deep_purple_100 = 2131034342;
			
			// aapt resource value: 0x7F0400E7
			public const int md_deep_purple_200 = 2131034343;
			
			// aapt resource value: 0x7F0400E8
			public const int md_deep_purple_300 = 2131034344;
			
			// aapt resource value: 0x7F0400E9
			public const int md_deep_purple_400 = 2131034345;
			
			// aapt resource value: 0x7F0400EA
			public const int md_deep_purple_50 = 2131034346;
			
			// aapt resource value: 0x7F0400EB
			public const int md_deep_purple_500 = 2131034347;
			
			// aapt resource value: 0x7F0400EC
			public const int md_deep_purple_600 = 2131034348;
			
			// aapt resource value: 0x7F0400ED
			public const int md_deep_purple_700 = 2131034349;
			
			// aapt resource value: 0x7F0400EE
			public const int md_deep_purple_800 = 2131034350;
			
			// aapt resource value: 0x7F0400EF
			public const int md_deep_purple_900 = 2131034351;
			
			// aapt resource value: 0x7F0400F0
			public const int md_deep_purple_A100 = 2131034352;
			
			// aapt resource value: 0x7F0400F1
			public const int md_deep_purple_A200 = 2131034353;
			
			// aapt resource value: 0x7F0400F2
			public const int md_deep_purple_A400 = 2131034354;
			
			// aapt resource value: 0x7F0400F3
			public const int md_deep_purple_A700 = 2131034355;
			
			// aapt resource value: 0x7F0400F4
			public const int md_divider_black = 2131034356;
			
			// aapt resource value: 0x7F0400F5
			public const int md_divider_white = 2131034357;
			
			// aapt resource value: 0x7F0400F6
			public const int md_edittext_error = 2131034358;
			
			// aapt resource value: 0x7F0400F7
			public const int md_green_100 = 2131034359;
			
			// aapt resource value: 0x7F0400F8
			public const int md_green_200 = 2131034360;
			
			// aapt resource value: 0x7F0400F9
			public const int md_green_300 = 2131034361;
			
			// aapt resource value: 0x7F0400FA
			public const int md_green_400 = 2131034362;
			
			// aapt resource value: 0x7F0400FB
			public const int md_green_50 = 2131034363;
			
			// aapt resource value: 0x7F0400FC
			public const int md_green_500 = 2131034364;
			
			// aapt resource value: 0x7F0400FD
			public const int md_green_600 = 2131034365;
			
			// aapt resource value: 0x7F0400FE
			public const int md_green_700 = 2131034366;
			
			// aapt resource value: 0x7F0400FF
			public const int md_green_800 = 2131034367;
			
			// aapt resource value: 0x7F040100
			public const int md_green_900 = 2131034368;
			
			// aapt resource value: 0x7F040101
			public const int md_green_A100 = 2131034369;
			
			// aapt resource value: 0x7F040102
			public const int md_green_A200 = 2131034370;
			
			// aapt resource value: 0x7F040103
			public const int md_green_A400 = 2131034371;
			
			// aapt resource value: 0x7F040104
			public const int md_green_A700 = 2131034372;
			
			// aapt resource value: 0x7F040105
			public const int md_grey_100 = 2131034373;
			
			// aapt resource value: 0x7F040106
			public const int md_grey_200 = 2131034374;
			
			// aapt resource value: 0x7F040107
			public const int md_grey_300 = 2131034375;
			
			// aapt resource value: 0x7F040108
			public const int md_grey_400 = 2131034376;
			
			// aapt resource value: 0x7F040109
			public const int md_grey_50 = 2131034377;
			
			// aapt resource value: 0x7F04010A
			public const int md_grey_500 = 2131034378;
			
			// aapt resource value: 0x7F04010B
			public const int md_grey_600 = 2131034379;
			
			// aapt resource value: 0x7F04010C
			public const int md_grey_700 = 2131034380;
			
			// aapt resource value: 0x7F04010D
			public const int md_grey_800 = 2131034381;
			
			// aapt resource value: 0x7F04010E
			public const int md_grey_850 = 2131034382;
			
			// aapt resource value: 0x7F04010F
			public const int md_grey_900 = 2131034383;
			
			// aapt resource value: 0x7F040110
			public const int md_indigo_100 = 2131034384;
			
			// aapt resource value: 0x7F040111
			public const int md_indigo_200 = 2131034385;
			
			// aapt resource value: 0x7F040112
			public const int md_indigo_300 = 2131034386;
			
			// aapt resource value: 0x7F040113
			public const int md_indigo_400 = 2131034387;
			
			// aapt resource value: 0x7F040114
			public const int md_indigo_50 = 2131034388;
			
			// aapt resource value: 0x7F040115
			public const int md_indigo_500 = 2131034389;
			
			// aapt resource value: 0x7F040116
			public const int md_indigo_600 = 2131034390;
			
			// aapt resource value: 0x7F040117
			public const int md_indigo_700 = 2131034391;
			
			// aapt resource value: 0x7F040118
			public const int md_indigo_800 = 2131034392;
			
			// aapt resource value: 0x7F040119
			public const int md_indigo_900 = 2131034393;
			
			// aapt resource value: 0x7F04011A
			public const int md_indigo_A100 = 2131034394;
			
			// aapt resource value: 0x7F04011B
			public const int md_indigo_A200 = 2131034395;
			
			// aapt resource value: 0x7F04011C
			public const int md_indigo_A400 = 2131034396;
			
			// aapt resource value: 0x7F04011D
			public const int md_indigo_A700 = 2131034397;
			
			// aapt resource value: 0x7F04011E
			public const int md_light_appbar = 2131034398;
			
			// aapt resource value: 0x7F04011F
			public const int md_light_background = 2131034399;
			
			// aapt resource value: 0x7F040120
			public const int md_light_blue_100 = 2131034400;
			
			// aapt resource value: 0x7F040121
			public const int md_light_blue_200 = 2131034401;
			
			// aapt resource value: 0x7F040122
			public const int md_light_blue_300 = 2131034402;
			
			// aapt resource value: 0x7F040123
			public const int md_light_blue_400 = 2131034403;
			
			// aapt resource value: 0x7F040124
			public const int md_light_blue_50 = 2131034404;
			
			// aapt resource value: 0x7F040125
			public const int md_light_blue_500 = 2131034405;
			
			// aapt resource value: 0x7F040126
			public const int md_light_blue_600 = 2131034406;
			
			// aapt resource value: 0x7F040127
			public const int md_light_blue_700 = 2131034407;
			
			// aapt resource value: 0x7F040128
			public const int md_light_blue_800 = 2131034408;
			
			// aapt resource value: 0x7F040129
			public const int md_light_blue_900 = 2131034409;
			
			// aapt resource value: 0x7F04012A
			public const int md_light_blue_A100 = 2131034410;
			
			// aapt resource value: 0x7F04012B
			public const int md_light_blue_A200 = 2131034411;
			
			// aapt resource value: 0x7F04012C
			public const int md_light_blue_A400 = 2131034412;
			
			// aapt resource value: 0x7F04012D
			public const int md_light_blue_A700 = 2131034413;
			
			// aapt resource value: 0x7F04012E
			public const int md_light_cards = 2131034414;
			
			// aapt resource value: 0x7F04012F
			public const int md_light_dialogs = 2131034415;
			
			// aapt resource value: 0x7F040130
			public const int md_light_disabled = 2131034416;
			
			// aapt resource value: 0x7F040131
			public const int md_light_dividers = 2131034417;
			
			// aapt resource value: 0x7F040132
			public const int md_light_green_100 = 2131034418;
			
			// aapt resource value: 0x7F040133
			public const int md_light_green_200 = 2131034419;
			
			// aapt resource value: 0x7F040134
			public const int md_light_green_300 = 2131034420;
			
			// aapt resource value: 0x7F040135
			public const int md_light_green_400 = 2131034421;
			
			// aapt resource value: 0x7F040136
			public const int md_light_green_50 = 2131034422;
			
			// aapt resource value: 0x7F040137
			public const int md_light_green_500 = 2131034423;
			
			// aapt resource value: 0x7F040138
			public const int md_light_green_600 = 2131034424;
			
			// aapt resource value: 0x7F040139
			public const int md_light_green_700 = 2131034425;
			
			// aapt resource value: 0x7F04013A
			public const int md_light_green_800 = 2131034426;
			
			// aapt resource value: 0x7F04013B
			public const int md_light_green_900 = 2131034427;
			
			// aapt resource value: 0x7F04013C
			public const int md_light_green_A100 = 2131034428;
			
			// aapt resource value: 0x7F04013D
			public const int md_light_green_A200 = 2131034429;
			
			// aapt resource value: 0x7F04013E
			public const int md_light_green_A400 = 2131034430;
			
			// aapt resource value: 0x7F04013F
			public const int md_light_green_A700 = 2131034431;
			
			// aapt resource value: 0x7F040140
			public const int md_light_primary_icon = 2131034432;
			
			// aapt resource value: 0x7F040141
			public const int md_light_primary_text = 2131034433;
			
			// aapt resource value: 0x7F040142
			public const int md_light_secondary = 2131034434;
			
			// aapt resource value: 0x7F040143
			public const int md_light_statusbar = 2131034435;
			
			// aapt resource value: 0x7F040144
			public const int md_lime_100 = 2131034436;
			
			// aapt resource value: 0x7F040145
			public const int md_lime_200 = 2131034437;
			
			// aapt resource value: 0x7F040146
			public const int md_lime_300 = 2131034438;
			
			// aapt resource value: 0x7F040147
			public const int md_lime_400 = 2131034439;
			
			// aapt resource value: 0x7F040148
			public const int md_lime_50 = 2131034440;
			
			// aapt resource value: 0x7F040149
			public const int md_lime_500 = 2131034441;
			
			// aapt resource value: 0x7F04014A
			public const int md_lime_600 = 2131034442;
			
			// aapt resource value: 0x7F04014B
			public const int md_lime_700 = 2131034443;
			
			// aapt resource value: 0x7F04014C
			public const int md_lime_800 = 2131034444;
			
			// aapt resource value: 0x7F04014D
			public const int md_lime_900 = 2131034445;
			
			// aapt resource value: 0x7F04014E
			public const int md_lime_A100 = 2131034446;
			
			// aapt resource value: 0x7F04014F
			public const int md_lime_A200 = 2131034447;
			
			// aapt resource value: 0x7F040150
			public const int md_lime_A400 = 2131034448;
			
			// aapt resource value: 0x7F040151
			public const int md_lime_A700 = 2131034449;
			
			// aapt resource value: 0x7F040152
			public const int md_material_blue_600 = 2131034450;
			
			// aapt resource value: 0x7F040153
			public const int md_material_blue_800 = 2131034451;
			
			// aapt resource value: 0x7F040154
			public const int md_orange_100 = 2131034452;
			
			// aapt resource value: 0x7F040155
			public const int md_orange_200 = 2131034453;
			
			// aapt resource value: 0x7F040156
			public const int md_orange_300 = 2131034454;
			
			// aapt resource value: 0x7F040157
			public const int md_orange_400 = 2131034455;
			
			// aapt resource value: 0x7F040158
			public const int md_orange_50 = 2131034456;
			
			// aapt resource value: 0x7F040159
			public const int md_orange_500 = 2131034457;
			
			// aapt resource value: 0x7F04015A
			public const int md_orange_600 = 2131034458;
			
			// aapt resource value: 0x7F04015B
			public const int md_orange_700 = 2131034459;
			
			// aapt resource value: 0x7F04015C
			public const int md_orange_800 = 2131034460;
			
			// aapt resource value: 0x7F04015D
			public const int md_orange_900 = 2131034461;
			
			// aapt resource value: 0x7F04015E
			public const int md_orange_A100 = 2131034462;
			
			// aapt resource value: 0x7F04015F
			public const int md_orange_A200 = 2131034463;
			
			// aapt resource value: 0x7F040160
			public const int md_orange_A400 = 2131034464;
			
			// aapt resource value: 0x7F040161
			public const int md_orange_A700 = 2131034465;
			
			// aapt resource value: 0x7F040162
			public const int md_pink_100 = 2131034466;
			
			// aapt resource value: 0x7F040163
			public const int md_pink_200 = 2131034467;
			
			// aapt resource value: 0x7F040164
			public const int md_pink_300 = 2131034468;
			
			// aapt resource value: 0x7F040165
			public const int md_pink_400 = 2131034469;
			
			// aapt resource value: 0x7F040166
			public const int md_pink_50 = 2131034470;
			
			// aapt resource value: 0x7F040167
			public const int md_pink_500 = 2131034471;
			
			// aapt resource value: 0x7F040168
			public const int md_pink_600 = 2131034472;
			
			// aapt resource value: 0x7F040169
			public const int md_pink_700 = 2131034473;
			
			// aapt resource value: 0x7F04016A
			public const int md_pink_800 = 2131034474;
			
			// aapt resource value: 0x7F04016B
			public const int md_pink_900 = 2131034475;
			
			// aapt resource value: 0x7F04016C
			public const int md_pink_A100 = 2131034476;
			
			// aapt resource value: 0x7F04016D
			public const int md_pink_A200 = 2131034477;
			
			// aapt resource value: 0x7F04016E
			public const int md_pink_A400 = 2131034478;
			
			// aapt resource value: 0x7F04016F
			public const int md_pink_A700 = 2131034479;
			
			// aapt resource value: 0x7F040170
			public const int md_purple_100 = 2131034480;
			
			// aapt resource value: 0x7F040171
			public const int md_purple_200 = 2131034481;
			
			// aapt resource value: 0x7F040172
			public const int md_purple_300 = 2131034482;
			
			// aapt resource value: 0x7F040173
			public const int md_purple_400 = 2131034483;
			
			// aapt resource value: 0x7F040174
			public const int md_purple_50 = 2131034484;
			
			// aapt resource value: 0x7F040175
			public const int md_purple_500 = 2131034485;
			
			// aapt resource value: 0x7F040176
			public const int md_purple_600 = 2131034486;
			
			// aapt resource value: 0x7F040177
			public const int md_purple_700 = 2131034487;
			
			// aapt resource value: 0x7F040178
			public const int md_purple_800 = 2131034488;
			
			// aapt resource value: 0x7F040179
			public const int md_purple_900 = 2131034489;
			
			// aapt resource value: 0x7F04017A
			public const int md_purple_A100 = 2131034490;
			
			// aapt resource value: 0x7F04017B
			public const int md_purple_A200 = 2131034491;
			
			// aapt resource value: 0x7F04017C
			public const int md_purple_A400 = 2131034492;
			
			// aapt resource value: 0x7F04017D
			public const int md_purple_A700 = 2131034493;
			
			// aapt resource value: 0x7F04017E
			public const int md_red_100 = 2131034494;
			
			// aapt resource value: 0x7F04017F
			public const int md_red_200 = 2131034495;
			
			// aapt resource value: 0x7F040180
			public const int md_red_300 = 2131034496;
			
			// aapt resource value: 0x7F040181
			public const int md_red_400 = 2131034497;
			
			// aapt resource value: 0x7F040182
			public const int md_red_50 = 2131034498;
			
			// aapt resource value: 0x7F040183
			public const int md_red_500 = 2131034499;
			
			// aapt resource value: 0x7F040184
			public const int md_red_600 = 2131034500;
			
			// aapt resource value: 0x7F040185
			public const int md_red_700 = 2131034501;
			
			// aapt resource value: 0x7F040186
			public const int md_red_800 = 2131034502;
			
			// aapt resource value: 0x7F040187
			public const int md_red_900 = 2131034503;
			
			// aapt resource value: 0x7F040188
			public const int md_red_A100 = 2131034504;
			
			// aapt resource value: 0x7F040189
			public const int md_red_A200 = 2131034505;
			
			// aapt resource value: 0x7F04018A
			public const int md_red_A400 = 2131034506;
			
			// aapt resource value: 0x7F04018B
			public const int md_red_A700 = 2131034507;
			
			// aapt resource value: 0x7F04018C
			public const int md_teal_100 = 2131034508;
			
			// aapt resource value: 0x7F04018D
			public const int md_teal_200 = 2131034509;
			
			// aapt resource value: 0x7F04018E
			public const int md_teal_300 = 2131034510;
			
			// aapt resource value: 0x7F04018F
			public const int md_teal_400 = 2131034511;
			
			// aapt resource value: 0x7F040190
			public const int md_teal_50 = 2131034512;
			
			// aapt resource value: 0x7F040191
			public const int md_teal_500 = 2131034513;
			
			// aapt resource value: 0x7F040192
			public const int md_teal_600 = 2131034514;
			
			// aapt resource value: 0x7F040193
			public const int md_teal_700 = 2131034515;
			
			// aapt resource value: 0x7F040194
			public const int md_teal_800 = 2131034516;
			
			// aapt resource value: 0x7F040195
			public const int md_teal_900 = 2131034517;
			
			// aapt resource value: 0x7F040196
			public const int md_teal_A100 = 2131034518;
			
			// aapt resource value: 0x7F040197
			public const int md_teal_A200 = 2131034519;
			
			// aapt resource value: 0x7F040198
			public const int md_teal_A400 = 2131034520;
			
			// aapt resource value: 0x7F040199
			public const int md_teal_A700 = 2131034521;
			
			// aapt resource value: 0x7F04019A
			public const int md_white_1000 = 2131034522;
			
			// aapt resource value: 0x7F04019B
			public const int md_yellow_100 = 2131034523;
			
			// aapt resource value: 0x7F04019C
			public const int md_yellow_200 = 2131034524;
			
			// aapt resource value: 0x7F04019D
			public const int md_yellow_300 = 2131034525;
			
			// aapt resource value: 0x7F04019E
			public const int md_yellow_400 = 2131034526;
			
			// aapt resource value: 0x7F04019F
			public const int md_yellow_50 = 2131034527;
			
			// aapt resource value: 0x7F0401A0
			public const int md_yellow_500 = 2131034528;
			
			// aapt resource value: 0x7F0401A1
			public const int md_yellow_600 = 2131034529;
			
			// aapt resource value: 0x7F0401A2
			public const int md_yellow_700 = 2131034530;
			
			// aapt resource value: 0x7F0401A3
			public const int md_yellow_800 = 2131034531;
			
			// aapt resource value: 0x7F0401A4
			public const int md_yellow_900 = 2131034532;
			
			// aapt resource value: 0x7F0401A5
			public const int md_yellow_A100 = 2131034533;
			
			// aapt resource value: 0x7F0401A6
			public const int md_yellow_A200 = 2131034534;
			
			// aapt resource value: 0x7F0401A7
			public const int md_yellow_A400 = 2131034535;
			
			// aapt resource value: 0x7F0401A8
			public const int md_yellow_A700 = 2131034536;
			
			// aapt resource value: 0x7F0401A9
			public const int notification_action_color_filter = 2131034537;
			
			// aapt resource value: 0x7F0401AA
			public const int notification_icon_bg_color = 2131034538;
			
			// aapt resource value: 0x7F0401AB
			public const int notification_material_background_media_default_color = 2131034539;
			
			// aapt resource value: 0x7F0401AC
			public const int pararTempo = 2131034540;
			
			// aapt resource value: 0x7F0401AD
			public const int previsto = 2131034541;
			
			// aapt resource value: 0x7F0401AE
			public const int primary = 2131034542;
			
			// aapt resource value: 0x7F0401AF
			public const int primary_dark = 2131034543;
			
			// aapt resource value: 0x7F0401B0
			public const int primary_dark_material_dark = 2131034544;
			
			// aapt resource value: 0x7F0401B1
			public const int primary_dark_material_light = 2131034545;
			
			// aapt resource value: 0x7F0401B2
			public const int primary_light = 2131034546;
			
			// aapt resource value: 0x7F0401B3
			public const int primary_material_dark = 2131034547;
			
			// aapt resource value: 0x7F0401B4
			public const int primary_material_light = 2131034548;
			
			// aapt resource value: 0x7F0401B5
			public const int primary_text_default_material_dark = 2131034549;
			
			// aapt resource value: 0x7F0401B6
			public const int primary_text_default_material_light = 2131034550;
			
			// aapt resource value: 0x7F0401B7
			public const int primary_text_disabled_material_dark = 2131034551;
			
			// aapt resource value: 0x7F0401B8
			public const int primary_text_disabled_material_light = 2131034552;
			
			// aapt resource value: 0x7F0401B9
			public const int ripple_material_dark = 2131034553;
			
			// aapt resource value: 0x7F0401BA
			public const int ripple_material_light = 2131034554;
			
			// aapt resource value: 0x7F0401BB
			public const int secondary_text_default_material_dark = 2131034555;
			
			// aapt resource value: 0x7F0401BC
			public const int secondary_text_default_material_light = 2131034556;
			
			// aapt resource value: 0x7F0401BD
			public const int secondary_text_disabled_material_dark = 2131034557;
			
			// aapt resource value: 0x7F0401BE
			public const int secondary_text_disabled_material_light = 2131034558;
			
			// aapt resource value: 0x7F0401CD
			public const int solritomaisgray = 2131034573;
			
			// aapt resource value: 0x7F0401BF
			public const int switch_thumb_disabled_material_dark = 2131034559;
			
			// aapt resource value: 0x7F0401C0
			public const int switch_thumb_disabled_material_light = 2131034560;
			
			// aapt resource value: 0x7F0401C1
			public const int switch_thumb_material_dark = 2131034561;
			
			// aapt resource value: 0x7F0401C2
			public const int switch_thumb_material_light = 2131034562;
			
			// aapt resource value: 0x7F0401C3
			public const int switch_thumb_normal_material_dark = 2131034563;
			
			// aapt resource value: 0x7F0401C4
			public const int switch_thumb_normal_material_light = 2131034564;
			
			// aapt resource value: 0x7F0401C5
			public const int textColorPrimary = 2131034565;
			
			// aapt resource value: 0x7F0401C6
			public const int textColorSecondary = 2131034566;
			
			// aapt resource value: 0x7F040000
			public const int ToolbarDa = 2131034112;
			
			// aapt resource value: 0x7F040001
			public const int ToolbarDaDark = 2131034113;
			
			// aapt resource value: 0x7F040002
			public const int ToolbarDc = 2131034114;
			
			// aapt resource value: 0x7F040003
			public const int ToolbarDcDark = 2131034115;
			
			// aapt resource value: 0x7F040004
			public const int ToolbarExit = 2131034116;
			
			// aapt resource value: 0x7F040005
			public const int ToolbarMa = 2131034117;
			
			// aapt resource value: 0x7F040006
			public const int ToolbarMaDark = 2131034118;
			
			// aapt resource value: 0x7F040007
			public const int ToolbarMc = 2131034119;
			
			// aapt resource value: 0x7F040008
			public const int ToolbarMcDark = 2131034120;
			
			// aapt resource value: 0x7F040009
			public const int ToolbarNews = 2131034121;
			
			// aapt resource value: 0x7F04000A
			public const int ToolbarSe = 2131034122;
			
			// aapt resource value: 0x7F04000B
			public const int ToolbarSeDark = 2131034123;
			
			// aapt resource value: 0x7F0401C7
			public const int tooltip_background_dark = 2131034567;
			
			// aapt resource value: 0x7F0401C8
			public const int tooltip_background_light = 2131034568;
			
			// aapt resource value: 0x7F0401C9
			public const int uvv_black = 2131034569;
			
			// aapt resource value: 0x7F0401CA
			public const int uvv_gray = 2131034570;
			
			// aapt resource value: 0x7F0401CB
			public const int uvv_light_gray = 2131034571;
			
			// aapt resource value: 0x7F0401CC
			public const int uvv_titlebar_bg = 2131034572;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			// aapt resource value: 0x7F060000
			public const int ic_about_blue = 2131099648;
			
			// aapt resource value: 0x7F060001
			public const int ic_about_white = 2131099649;
			
			// aapt resource value: 0x7F060002
			public const int ic_home_blue = 2131099650;
			
			// aapt resource value: 0x7F060003
			public const int ic_home_white = 2131099651;
			
			// aapt resource value: 0x7F060004
			public const int ic_unsubscribe_grey = 2131099652;
			
			// aapt resource value: 0x7F060005
			public const int ic_unsubscribe_lightgrey = 2131099653;
			
			// aapt resource value: 0x7F060006
			public const int midaTo_horizontal_no_margins_lightgrey = 2131099654;
			
			// aapt resource value: 0x7F060007
			public const int notify_logo = 2131099655;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			// aapt resource value: 0x7F080000
			public const int btEntrar = 2131230720;
			
			// aapt resource value: 0x7F080001
			public const int btLogin = 2131230721;
			
			// aapt resource value: 0x7F080002
			public const int etSenha = 2131230722;
			
			// aapt resource value: 0x7F080003
			public const int etUsuario = 2131230723;
			
			// aapt resource value: 0x7F080004
			public const int fingerprint_cancel = 2131230724;
			
			// aapt resource value: 0x7F080005
			public const int fingerprint_ok = 2131230725;
			
			// aapt resource value: 0x7F080006
			public const int ivBackground = 2131230726;
			
			// aapt resource value: 0x7F080007
			public const int lblVersion = 2131230727;
			
			// aapt resource value: 0x7F080008
			public const int ltBotoes = 2131230728;
			
			// aapt resource value: 0x7F080009
			public const int ltLoading = 2131230729;
			
			// aapt resource value: 0x7F08000A
			public const int ltLogin = 2131230730;
			
			// aapt resource value: 0x7F08000B
			public const int ltPrincipal = 2131230731;
			
			// aapt resource value: 0x7F08000C
			public const int swDigital = 2131230732;
			
			// aapt resource value: 0x7F08000D
			public const int toolbar = 2131230733;
			
			// aapt resource value: 0x7F08000E
			public const int tvBemVindo = 2131230734;
			
			// aapt resource value: 0x7F08000F
			public const int wvContent = 2131230735;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			// aapt resource value: 0x7F0A0000
			public const int DialogAboutLayout = 2131361792;
			
			// aapt resource value: 0x7F0A0001
			public const int Login = 2131361793;
			
			// aapt resource value: 0x7F0A0002
			public const int MainLayout = 2131361794;
			
			// aapt resource value: 0x7F0A0003
			public const int SplashLayout = 2131361795;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			// aapt resource value: 0x7F0B0000
			public const int ic_launcher = 2131427328;
			
			// aapt resource value: 0x7F0B0001
			public const int solrito128 = 2131427329;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			// aapt resource value: 0x7F0C0000
			public const int wallpaper = 2131492864;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			// aapt resource value: 0x7F0D0000
			public const int app_name = 2131558400;
			
			// aapt resource value: 0x7F0D0001
			public const int aviso_botao = 2131558401;
			
			// aapt resource value: 0x7F0D0002
			public const int aviso_login = 2131558402;
			
			// aapt resource value: 0x7F0D0003
			public const int aviso_permission_fingerprint = 2131558403;
			
			// aapt resource value: 0x7F0D0004
			public const int aviso_subscribe = 2131558404;
			
			// aapt resource value: 0x7F0D0005
			public const int cancel = 2131558405;
			
			// aapt resource value: 0x7F0D0006
			public const int content_login = 2131558406;
			
			// aapt resource value: 0x7F0D0007
			public const int downloadErrorPermission = 2131558407;
			
			// aapt resource value: 0x7F0D0008
			public const int mnuAbout = 2131558408;
			
			// aapt resource value: 0x7F0D0009
			public const int mnuUnsubscribe = 2131558409;
			
			// aapt resource value: 0x7F0D000A
			public const int ok = 2131558410;
			
			// aapt resource value: 0x7F0D000B
			public const int prompt_login = 2131558411;
			
			// aapt resource value: 0x7F0D000C
			public const int prompt_login_fingerprint = 2131558412;
			
			// aapt resource value: 0x7F0D000D
			public const int tvBemVindo = 2131558413;
			
			// aapt resource value: 0x7F0D000E
			public const int unsubscribeAsyncTask = 2131558414;
			
			// aapt resource value: 0x7F0D000F
			public const int wv_downloadCompleted = 2131558415;
			
			// aapt resource value: 0x7F0D0010
			public const int wv_downloadCompleted_open = 2131558416;
			
			// aapt resource value: 0x7F0D0011
			public const int wv_downloadStart = 2131558417;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Styleable {
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayoutStates;
			
			public static int[] AppBarLayout_Layout;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatSeekBar;
			
			public static int[] AppCompatTextHelper;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] AVLoadingIndicatorView;
			
			public static int[] BezelImageView;
			
			public static int[] BottomNavigationView;
			
			public static int[] BottomSheetBehavior_Layout;
			
			public static int[] ButtonBarLayout;
			
			public static int[] CardView;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CollapsingToolbarLayout_Layout;
			
			public static int[] ColorStateListItem;
			
			public static int[] CompoundButton;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_Layout;
			
			public static int[] DesignTheme;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FloatingActionButton;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			
			public static int[] FontFamily;
			
			public static int[] FontFamilyFont;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] Iconics;
			
			public static int[] IconicsImageView;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] LoadingImageView;
			
			public static int[] MaterialDrawer;
			
			public static int[] MaterialProgressBar;
			
			public static int[] MDRootLayout;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] NavigationView;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] RecycleListView;
			
			public static int[] RecyclerView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrimInsetsView;
			
			public static int[] ScrollingViewBehavior_Layout;
			
			public static int[] SearchView;
			
			public static int[] SignInButton;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] SwitchCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] Toolbar;
			
			public static int[] UniversalMediaController;
			
			public static int[] UniversalVideoView;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
		}
	}
}
#pragma warning restore 1591

#endregion

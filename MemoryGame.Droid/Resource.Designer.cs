#pragma warning disable 1591

namespace MemoryGame.Droid {
    
    
    public partial class Resource {
        
        public partial class Drawable {
            
            public const int abc_ab_share_pack_mtrl_alpha = 2131165190;
            
            public const int abc_action_bar_item_background_material = 2131165191;
            
            public const int abc_btn_borderless_material = 2131165192;
            
            public const int abc_btn_check_material = 2131165193;
            
            public const int abc_btn_check_material_anim = 2131165194;
            
            public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
            
            public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
            
            public const int abc_btn_colored_material = 2131165197;
            
            public const int abc_btn_default_mtrl_shape = 2131165198;
            
            public const int abc_btn_radio_material = 2131165199;
            
            public const int abc_btn_radio_material_anim = 2131165200;
            
            public const int abc_btn_radio_to_on_mtrl_000 = 2131165201;
            
            public const int abc_btn_radio_to_on_mtrl_015 = 2131165202;
            
            public const int abc_btn_switch_to_on_mtrl_00001 = 2131165203;
            
            public const int abc_btn_switch_to_on_mtrl_00012 = 2131165204;
            
            public const int abc_cab_background_internal_bg = 2131165205;
            
            public const int abc_cab_background_top_material = 2131165206;
            
            public const int abc_cab_background_top_mtrl_alpha = 2131165207;
            
            public const int abc_control_background_material = 2131165208;
            
            public const int abc_dialog_material_background = 2131165209;
            
            public const int abc_edit_text_material = 2131165210;
            
            public const int abc_ic_ab_back_material = 2131165211;
            
            public const int abc_ic_arrow_drop_right_black_24dp = 2131165212;
            
            public const int abc_ic_clear_material = 2131165213;
            
            public const int abc_ic_commit_search_api_mtrl_alpha = 2131165214;
            
            public const int abc_ic_go_search_api_material = 2131165215;
            
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165216;
            
            public const int abc_ic_menu_cut_mtrl_alpha = 2131165217;
            
            public const int abc_ic_menu_overflow_material = 2131165218;
            
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165219;
            
            public const int abc_ic_menu_selectall_mtrl_alpha = 2131165220;
            
            public const int abc_ic_menu_share_mtrl_alpha = 2131165221;
            
            public const int abc_ic_search_api_material = 2131165222;
            
            public const int abc_ic_star_black_16dp = 2131165223;
            
            public const int abc_ic_star_black_36dp = 2131165224;
            
            public const int abc_ic_star_black_48dp = 2131165225;
            
            public const int abc_ic_star_half_black_16dp = 2131165226;
            
            public const int abc_ic_star_half_black_36dp = 2131165227;
            
            public const int abc_ic_star_half_black_48dp = 2131165228;
            
            public const int abc_ic_voice_search_api_material = 2131165229;
            
            public const int abc_item_background_holo_dark = 2131165230;
            
            public const int abc_item_background_holo_light = 2131165231;
            
            public const int abc_list_divider_material = 2131165232;
            
            public const int abc_list_divider_mtrl_alpha = 2131165233;
            
            public const int abc_list_focused_holo = 2131165234;
            
            public const int abc_list_longpressed_holo = 2131165235;
            
            public const int abc_list_pressed_holo_dark = 2131165236;
            
            public const int abc_list_pressed_holo_light = 2131165237;
            
            public const int abc_list_selector_background_transition_holo_dark = 2131165238;
            
            public const int abc_list_selector_background_transition_holo_light = 2131165239;
            
            public const int abc_list_selector_disabled_holo_dark = 2131165240;
            
            public const int abc_list_selector_disabled_holo_light = 2131165241;
            
            public const int abc_list_selector_holo_dark = 2131165242;
            
            public const int abc_list_selector_holo_light = 2131165243;
            
            public const int abc_menu_hardkey_panel_mtrl_mult = 2131165244;
            
            public const int abc_popup_background_mtrl_mult = 2131165245;
            
            public const int abc_ratingbar_indicator_material = 2131165246;
            
            public const int abc_ratingbar_material = 2131165247;
            
            public const int abc_ratingbar_small_material = 2131165248;
            
            public const int abc_scrubber_control_off_mtrl_alpha = 2131165249;
            
            public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165250;
            
            public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165251;
            
            public const int abc_scrubber_primary_mtrl_alpha = 2131165252;
            
            public const int abc_scrubber_track_mtrl_alpha = 2131165253;
            
            public const int abc_seekbar_thumb_material = 2131165254;
            
            public const int abc_seekbar_tick_mark_material = 2131165255;
            
            public const int abc_seekbar_track_material = 2131165256;
            
            public const int abc_spinner_mtrl_am_alpha = 2131165257;
            
            public const int abc_spinner_textfield_background_material = 2131165258;
            
            public const int abc_switch_thumb_material = 2131165259;
            
            public const int abc_switch_track_mtrl_alpha = 2131165260;
            
            public const int abc_tab_indicator_material = 2131165261;
            
            public const int abc_tab_indicator_mtrl_alpha = 2131165262;
            
            public const int abc_textfield_activated_mtrl_alpha = 2131165270;
            
            public const int abc_textfield_default_mtrl_alpha = 2131165271;
            
            public const int abc_textfield_search_activated_mtrl_alpha = 2131165272;
            
            public const int abc_textfield_search_default_mtrl_alpha = 2131165273;
            
            public const int abc_textfield_search_material = 2131165274;
            
            public const int abc_text_cursor_material = 2131165263;
            
            public const int abc_text_select_handle_left_mtrl_dark = 2131165264;
            
            public const int abc_text_select_handle_left_mtrl_light = 2131165265;
            
            public const int abc_text_select_handle_middle_mtrl_dark = 2131165266;
            
            public const int abc_text_select_handle_middle_mtrl_light = 2131165267;
            
            public const int abc_text_select_handle_right_mtrl_dark = 2131165268;
            
            public const int abc_text_select_handle_right_mtrl_light = 2131165269;
            
            public const int abc_vector_test = 2131165275;
            
            public const int AppIcon = 2131165276;
            
            public const int avd_hide_password = 2131165277;
            
            public const int avd_show_password = 2131165278;
            
            public const int bg_alphabets = 2131165279;
            
            public const int bg_animals = 2131165280;
            
            public const int bg_candy = 2131165281;
            
            public const int bg_colours = 2131165282;
            
            public const int bg_country_flags = 2131165283;
            
            public const int bg_designs = 2131165284;
            
            public const int bg_emojis = 2131165285;
            
            public const int bg_fish = 2131165286;
            
            public const int bg_flowers = 2131165287;
            
            public const int bg_food = 2131165288;
            
            public const int bg_fruits = 2131165289;
            
            public const int bg_gemstones = 2131165290;
            
            public const int bg_home_page = 2131165291;
            
            public const int bg_household_items = 2131165292;
            
            public const int bg_levels_page = 2131165293;
            
            public const int bg_logos = 2131165294;
            
            public const int bg_music = 2131165295;
            
            public const int bg_numbers = 2131165296;
            
            public const int bg_planet_and_space = 2131165297;
            
            public const int bg_popup = 2131165298;
            
            public const int bg_popup_generic = 2131165299;
            
            public const int bg_sports = 2131165300;
            
            public const int bg_symbols = 2131165301;
            
            public const int bg_toys = 2131165302;
            
            public const int bg_vegetables = 2131165303;
            
            public const int bg_vehicle_parts = 2131165304;
            
            public const int btn_checkbox_checked_mtrl = 2131165305;
            
            public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131165306;
            
            public const int btn_checkbox_unchecked_mtrl = 2131165307;
            
            public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131165308;
            
            public const int btn_radio_off_mtrl = 2131165309;
            
            public const int btn_radio_off_to_on_mtrl_animation = 2131165310;
            
            public const int btn_radio_on_mtrl = 2131165311;
            
            public const int btn_radio_on_to_off_mtrl_animation = 2131165312;
            
            public const int button_buy_alphabets = 2131165313;
            
            public const int button_buy_animals = 2131165314;
            
            public const int button_buy_candy = 2131165315;
            
            public const int button_buy_colours = 2131165316;
            
            public const int button_buy_country_flags = 2131165317;
            
            public const int button_buy_designs = 2131165318;
            
            public const int button_buy_emojis = 2131165319;
            
            public const int button_buy_fish = 2131165320;
            
            public const int button_buy_food = 2131165321;
            
            public const int button_buy_fruits = 2131165322;
            
            public const int button_buy_gemstones = 2131165323;
            
            public const int button_buy_household_items = 2131165324;
            
            public const int button_buy_logos = 2131165325;
            
            public const int button_buy_music = 2131165326;
            
            public const int button_buy_numbers = 2131165327;
            
            public const int button_buy_planet_and_space = 2131165328;
            
            public const int button_buy_sports = 2131165329;
            
            public const int button_buy_symbols = 2131165330;
            
            public const int button_buy_toys = 2131165331;
            
            public const int button_buy_vegetables = 2131165332;
            
            public const int button_play_alphabets = 2131165333;
            
            public const int button_play_animals = 2131165334;
            
            public const int button_play_candy = 2131165335;
            
            public const int button_play_colours = 2131165336;
            
            public const int button_play_country_flags = 2131165337;
            
            public const int button_play_designs = 2131165338;
            
            public const int button_play_emojis = 2131165339;
            
            public const int button_play_fish = 2131165340;
            
            public const int button_play_flowers = 2131165341;
            
            public const int button_play_food = 2131165342;
            
            public const int button_play_fruits = 2131165343;
            
            public const int button_play_gemstones = 2131165344;
            
            public const int button_play_household_items = 2131165345;
            
            public const int button_play_logos = 2131165346;
            
            public const int button_play_music = 2131165347;
            
            public const int button_play_numbers = 2131165348;
            
            public const int button_play_planet_and_space = 2131165349;
            
            public const int button_play_sports = 2131165350;
            
            public const int button_play_symbols = 2131165351;
            
            public const int button_play_toys = 2131165352;
            
            public const int button_play_vegetables = 2131165353;
            
            public const int category_alphabets_1 = 2131165354;
            
            public const int category_alphabets_10 = 2131165355;
            
            public const int category_alphabets_11 = 2131165356;
            
            public const int category_alphabets_12 = 2131165357;
            
            public const int category_alphabets_13 = 2131165358;
            
            public const int category_alphabets_14 = 2131165359;
            
            public const int category_alphabets_15 = 2131165360;
            
            public const int category_alphabets_16 = 2131165361;
            
            public const int category_alphabets_17 = 2131165362;
            
            public const int category_alphabets_18 = 2131165363;
            
            public const int category_alphabets_19 = 2131165364;
            
            public const int category_alphabets_2 = 2131165365;
            
            public const int category_alphabets_20 = 2131165366;
            
            public const int category_alphabets_21 = 2131165367;
            
            public const int category_alphabets_22 = 2131165368;
            
            public const int category_alphabets_23 = 2131165369;
            
            public const int category_alphabets_24 = 2131165370;
            
            public const int category_alphabets_25 = 2131165371;
            
            public const int category_alphabets_26 = 2131165372;
            
            public const int category_alphabets_27 = 2131165373;
            
            public const int category_alphabets_28 = 2131165374;
            
            public const int category_alphabets_29 = 2131165375;
            
            public const int category_alphabets_3 = 2131165376;
            
            public const int category_alphabets_30 = 2131165377;
            
            public const int category_alphabets_31 = 2131165378;
            
            public const int category_alphabets_32 = 2131165379;
            
            public const int category_alphabets_33 = 2131165380;
            
            public const int category_alphabets_34 = 2131165381;
            
            public const int category_alphabets_35 = 2131165382;
            
            public const int category_alphabets_36 = 2131165383;
            
            public const int category_alphabets_37 = 2131165384;
            
            public const int category_alphabets_38 = 2131165385;
            
            public const int category_alphabets_39 = 2131165386;
            
            public const int category_alphabets_4 = 2131165387;
            
            public const int category_alphabets_40 = 2131165388;
            
            public const int category_alphabets_5 = 2131165389;
            
            public const int category_alphabets_6 = 2131165390;
            
            public const int category_alphabets_7 = 2131165391;
            
            public const int category_alphabets_8 = 2131165392;
            
            public const int category_alphabets_9 = 2131165393;
            
            public const int category_animals_1 = 2131165394;
            
            public const int category_animals_10 = 2131165395;
            
            public const int category_animals_11 = 2131165396;
            
            public const int category_animals_12 = 2131165397;
            
            public const int category_animals_13 = 2131165398;
            
            public const int category_animals_14 = 2131165399;
            
            public const int category_animals_15 = 2131165400;
            
            public const int category_animals_16 = 2131165401;
            
            public const int category_animals_17 = 2131165402;
            
            public const int category_animals_18 = 2131165403;
            
            public const int category_animals_19 = 2131165404;
            
            public const int category_animals_2 = 2131165405;
            
            public const int category_animals_20 = 2131165406;
            
            public const int category_animals_21 = 2131165407;
            
            public const int category_animals_22 = 2131165408;
            
            public const int category_animals_23 = 2131165409;
            
            public const int category_animals_24 = 2131165410;
            
            public const int category_animals_25 = 2131165411;
            
            public const int category_animals_26 = 2131165412;
            
            public const int category_animals_27 = 2131165413;
            
            public const int category_animals_28 = 2131165414;
            
            public const int category_animals_29 = 2131165415;
            
            public const int category_animals_3 = 2131165416;
            
            public const int category_animals_30 = 2131165417;
            
            public const int category_animals_31 = 2131165418;
            
            public const int category_animals_32 = 2131165419;
            
            public const int category_animals_33 = 2131165420;
            
            public const int category_animals_34 = 2131165421;
            
            public const int category_animals_35 = 2131165422;
            
            public const int category_animals_36 = 2131165423;
            
            public const int category_animals_37 = 2131165424;
            
            public const int category_animals_38 = 2131165425;
            
            public const int category_animals_39 = 2131165426;
            
            public const int category_animals_4 = 2131165427;
            
            public const int category_animals_40 = 2131165428;
            
            public const int category_animals_5 = 2131165429;
            
            public const int category_animals_6 = 2131165430;
            
            public const int category_animals_7 = 2131165431;
            
            public const int category_animals_8 = 2131165432;
            
            public const int category_animals_9 = 2131165433;
            
            public const int category_candy_1 = 2131165434;
            
            public const int category_candy_10 = 2131165435;
            
            public const int category_candy_11 = 2131165436;
            
            public const int category_candy_12 = 2131165437;
            
            public const int category_candy_13 = 2131165438;
            
            public const int category_candy_14 = 2131165439;
            
            public const int category_candy_15 = 2131165440;
            
            public const int category_candy_16 = 2131165441;
            
            public const int category_candy_17 = 2131165442;
            
            public const int category_candy_18 = 2131165443;
            
            public const int category_candy_19 = 2131165444;
            
            public const int category_candy_2 = 2131165445;
            
            public const int category_candy_20 = 2131165446;
            
            public const int category_candy_21 = 2131165447;
            
            public const int category_candy_22 = 2131165448;
            
            public const int category_candy_23 = 2131165449;
            
            public const int category_candy_24 = 2131165450;
            
            public const int category_candy_25 = 2131165451;
            
            public const int category_candy_26 = 2131165452;
            
            public const int category_candy_27 = 2131165453;
            
            public const int category_candy_28 = 2131165454;
            
            public const int category_candy_29 = 2131165455;
            
            public const int category_candy_3 = 2131165456;
            
            public const int category_candy_30 = 2131165457;
            
            public const int category_candy_31 = 2131165458;
            
            public const int category_candy_32 = 2131165459;
            
            public const int category_candy_33 = 2131165460;
            
            public const int category_candy_34 = 2131165461;
            
            public const int category_candy_35 = 2131165462;
            
            public const int category_candy_36 = 2131165463;
            
            public const int category_candy_37 = 2131165464;
            
            public const int category_candy_38 = 2131165465;
            
            public const int category_candy_39 = 2131165466;
            
            public const int category_candy_4 = 2131165467;
            
            public const int category_candy_40 = 2131165468;
            
            public const int category_candy_5 = 2131165469;
            
            public const int category_candy_6 = 2131165470;
            
            public const int category_candy_7 = 2131165471;
            
            public const int category_candy_8 = 2131165472;
            
            public const int category_candy_9 = 2131165473;
            
            public const int category_colours_1 = 2131165474;
            
            public const int category_colours_10 = 2131165475;
            
            public const int category_colours_11 = 2131165476;
            
            public const int category_colours_12 = 2131165477;
            
            public const int category_colours_13 = 2131165478;
            
            public const int category_colours_14 = 2131165479;
            
            public const int category_colours_15 = 2131165480;
            
            public const int category_colours_16 = 2131165481;
            
            public const int category_colours_17 = 2131165482;
            
            public const int category_colours_18 = 2131165483;
            
            public const int category_colours_19 = 2131165484;
            
            public const int category_colours_2 = 2131165485;
            
            public const int category_colours_20 = 2131165486;
            
            public const int category_colours_21 = 2131165487;
            
            public const int category_colours_22 = 2131165488;
            
            public const int category_colours_23 = 2131165489;
            
            public const int category_colours_24 = 2131165490;
            
            public const int category_colours_25 = 2131165491;
            
            public const int category_colours_26 = 2131165492;
            
            public const int category_colours_27 = 2131165493;
            
            public const int category_colours_28 = 2131165494;
            
            public const int category_colours_29 = 2131165495;
            
            public const int category_colours_3 = 2131165496;
            
            public const int category_colours_30 = 2131165497;
            
            public const int category_colours_31 = 2131165498;
            
            public const int category_colours_32 = 2131165499;
            
            public const int category_colours_33 = 2131165500;
            
            public const int category_colours_34 = 2131165501;
            
            public const int category_colours_35 = 2131165502;
            
            public const int category_colours_36 = 2131165503;
            
            public const int category_colours_37 = 2131165504;
            
            public const int category_colours_38 = 2131165505;
            
            public const int category_colours_39 = 2131165506;
            
            public const int category_colours_4 = 2131165507;
            
            public const int category_colours_40 = 2131165508;
            
            public const int category_colours_5 = 2131165509;
            
            public const int category_colours_6 = 2131165510;
            
            public const int category_colours_7 = 2131165511;
            
            public const int category_colours_8 = 2131165512;
            
            public const int category_colours_9 = 2131165513;
            
            public const int category_country_flags_1 = 2131165514;
            
            public const int category_country_flags_10 = 2131165515;
            
            public const int category_country_flags_11 = 2131165516;
            
            public const int category_country_flags_12 = 2131165517;
            
            public const int category_country_flags_13 = 2131165518;
            
            public const int category_country_flags_14 = 2131165519;
            
            public const int category_country_flags_15 = 2131165520;
            
            public const int category_country_flags_16 = 2131165521;
            
            public const int category_country_flags_17 = 2131165522;
            
            public const int category_country_flags_18 = 2131165523;
            
            public const int category_country_flags_19 = 2131165524;
            
            public const int category_country_flags_2 = 2131165525;
            
            public const int category_country_flags_20 = 2131165526;
            
            public const int category_country_flags_21 = 2131165527;
            
            public const int category_country_flags_22 = 2131165528;
            
            public const int category_country_flags_23 = 2131165529;
            
            public const int category_country_flags_24 = 2131165530;
            
            public const int category_country_flags_25 = 2131165531;
            
            public const int category_country_flags_26 = 2131165532;
            
            public const int category_country_flags_27 = 2131165533;
            
            public const int category_country_flags_28 = 2131165534;
            
            public const int category_country_flags_29 = 2131165535;
            
            public const int category_country_flags_3 = 2131165536;
            
            public const int category_country_flags_30 = 2131165537;
            
            public const int category_country_flags_31 = 2131165538;
            
            public const int category_country_flags_32 = 2131165539;
            
            public const int category_country_flags_33 = 2131165540;
            
            public const int category_country_flags_34 = 2131165541;
            
            public const int category_country_flags_35 = 2131165542;
            
            public const int category_country_flags_36 = 2131165543;
            
            public const int category_country_flags_37 = 2131165544;
            
            public const int category_country_flags_38 = 2131165545;
            
            public const int category_country_flags_39 = 2131165546;
            
            public const int category_country_flags_4 = 2131165547;
            
            public const int category_country_flags_40 = 2131165548;
            
            public const int category_country_flags_5 = 2131165549;
            
            public const int category_country_flags_6 = 2131165550;
            
            public const int category_country_flags_7 = 2131165551;
            
            public const int category_country_flags_8 = 2131165552;
            
            public const int category_country_flags_9 = 2131165553;
            
            public const int category_designs_1 = 2131165554;
            
            public const int category_designs_10 = 2131165555;
            
            public const int category_designs_11 = 2131165556;
            
            public const int category_designs_12 = 2131165557;
            
            public const int category_designs_13 = 2131165558;
            
            public const int category_designs_14 = 2131165559;
            
            public const int category_designs_15 = 2131165560;
            
            public const int category_designs_16 = 2131165561;
            
            public const int category_designs_17 = 2131165562;
            
            public const int category_designs_18 = 2131165563;
            
            public const int category_designs_19 = 2131165564;
            
            public const int category_designs_2 = 2131165565;
            
            public const int category_designs_20 = 2131165566;
            
            public const int category_designs_21 = 2131165567;
            
            public const int category_designs_22 = 2131165568;
            
            public const int category_designs_23 = 2131165569;
            
            public const int category_designs_24 = 2131165570;
            
            public const int category_designs_25 = 2131165571;
            
            public const int category_designs_26 = 2131165572;
            
            public const int category_designs_27 = 2131165573;
            
            public const int category_designs_28 = 2131165574;
            
            public const int category_designs_29 = 2131165575;
            
            public const int category_designs_3 = 2131165576;
            
            public const int category_designs_30 = 2131165577;
            
            public const int category_designs_31 = 2131165578;
            
            public const int category_designs_32 = 2131165579;
            
            public const int category_designs_33 = 2131165580;
            
            public const int category_designs_34 = 2131165581;
            
            public const int category_designs_35 = 2131165582;
            
            public const int category_designs_36 = 2131165583;
            
            public const int category_designs_37 = 2131165584;
            
            public const int category_designs_38 = 2131165585;
            
            public const int category_designs_39 = 2131165586;
            
            public const int category_designs_4 = 2131165587;
            
            public const int category_designs_40 = 2131165588;
            
            public const int category_designs_5 = 2131165589;
            
            public const int category_designs_6 = 2131165590;
            
            public const int category_designs_7 = 2131165591;
            
            public const int category_designs_8 = 2131165592;
            
            public const int category_designs_9 = 2131165593;
            
            public const int category_emojis_1 = 2131165594;
            
            public const int category_emojis_10 = 2131165595;
            
            public const int category_emojis_11 = 2131165596;
            
            public const int category_emojis_12 = 2131165597;
            
            public const int category_emojis_13 = 2131165598;
            
            public const int category_emojis_14 = 2131165599;
            
            public const int category_emojis_15 = 2131165600;
            
            public const int category_emojis_16 = 2131165601;
            
            public const int category_emojis_17 = 2131165602;
            
            public const int category_emojis_18 = 2131165603;
            
            public const int category_emojis_19 = 2131165604;
            
            public const int category_emojis_2 = 2131165605;
            
            public const int category_emojis_20 = 2131165606;
            
            public const int category_emojis_21 = 2131165607;
            
            public const int category_emojis_22 = 2131165608;
            
            public const int category_emojis_23 = 2131165609;
            
            public const int category_emojis_24 = 2131165610;
            
            public const int category_emojis_25 = 2131165611;
            
            public const int category_emojis_26 = 2131165612;
            
            public const int category_emojis_27 = 2131165613;
            
            public const int category_emojis_28 = 2131165614;
            
            public const int category_emojis_29 = 2131165615;
            
            public const int category_emojis_3 = 2131165616;
            
            public const int category_emojis_30 = 2131165617;
            
            public const int category_emojis_31 = 2131165618;
            
            public const int category_emojis_32 = 2131165619;
            
            public const int category_emojis_33 = 2131165620;
            
            public const int category_emojis_34 = 2131165621;
            
            public const int category_emojis_35 = 2131165622;
            
            public const int category_emojis_36 = 2131165623;
            
            public const int category_emojis_37 = 2131165624;
            
            public const int category_emojis_38 = 2131165625;
            
            public const int category_emojis_39 = 2131165626;
            
            public const int category_emojis_4 = 2131165627;
            
            public const int category_emojis_40 = 2131165628;
            
            public const int category_emojis_5 = 2131165629;
            
            public const int category_emojis_6 = 2131165630;
            
            public const int category_emojis_7 = 2131165631;
            
            public const int category_emojis_8 = 2131165632;
            
            public const int category_emojis_9 = 2131165633;
            
            public const int category_fish_1 = 2131165634;
            
            public const int category_fish_10 = 2131165635;
            
            public const int category_fish_11 = 2131165636;
            
            public const int category_fish_12 = 2131165637;
            
            public const int category_fish_13 = 2131165638;
            
            public const int category_fish_14 = 2131165639;
            
            public const int category_fish_15 = 2131165640;
            
            public const int category_fish_16 = 2131165641;
            
            public const int category_fish_17 = 2131165642;
            
            public const int category_fish_18 = 2131165643;
            
            public const int category_fish_19 = 2131165644;
            
            public const int category_fish_2 = 2131165645;
            
            public const int category_fish_20 = 2131165646;
            
            public const int category_fish_21 = 2131165647;
            
            public const int category_fish_22 = 2131165648;
            
            public const int category_fish_23 = 2131165649;
            
            public const int category_fish_24 = 2131165650;
            
            public const int category_fish_25 = 2131165651;
            
            public const int category_fish_26 = 2131165652;
            
            public const int category_fish_27 = 2131165653;
            
            public const int category_fish_28 = 2131165654;
            
            public const int category_fish_29 = 2131165655;
            
            public const int category_fish_3 = 2131165656;
            
            public const int category_fish_30 = 2131165657;
            
            public const int category_fish_31 = 2131165658;
            
            public const int category_fish_32 = 2131165659;
            
            public const int category_fish_33 = 2131165660;
            
            public const int category_fish_34 = 2131165661;
            
            public const int category_fish_35 = 2131165662;
            
            public const int category_fish_36 = 2131165663;
            
            public const int category_fish_37 = 2131165664;
            
            public const int category_fish_38 = 2131165665;
            
            public const int category_fish_39 = 2131165666;
            
            public const int category_fish_4 = 2131165667;
            
            public const int category_fish_40 = 2131165668;
            
            public const int category_fish_5 = 2131165669;
            
            public const int category_fish_6 = 2131165670;
            
            public const int category_fish_7 = 2131165671;
            
            public const int category_fish_8 = 2131165672;
            
            public const int category_fish_9 = 2131165673;
            
            public const int category_flowers_1 = 2131165674;
            
            public const int category_flowers_10 = 2131165675;
            
            public const int category_flowers_11 = 2131165676;
            
            public const int category_flowers_12 = 2131165677;
            
            public const int category_flowers_13 = 2131165678;
            
            public const int category_flowers_14 = 2131165679;
            
            public const int category_flowers_15 = 2131165680;
            
            public const int category_flowers_16 = 2131165681;
            
            public const int category_flowers_17 = 2131165682;
            
            public const int category_flowers_18 = 2131165683;
            
            public const int category_flowers_19 = 2131165684;
            
            public const int category_flowers_2 = 2131165685;
            
            public const int category_flowers_20 = 2131165686;
            
            public const int category_flowers_21 = 2131165687;
            
            public const int category_flowers_22 = 2131165688;
            
            public const int category_flowers_23 = 2131165689;
            
            public const int category_flowers_24 = 2131165690;
            
            public const int category_flowers_25 = 2131165691;
            
            public const int category_flowers_26 = 2131165692;
            
            public const int category_flowers_27 = 2131165693;
            
            public const int category_flowers_28 = 2131165694;
            
            public const int category_flowers_29 = 2131165695;
            
            public const int category_flowers_3 = 2131165696;
            
            public const int category_flowers_30 = 2131165697;
            
            public const int category_flowers_31 = 2131165698;
            
            public const int category_flowers_32 = 2131165699;
            
            public const int category_flowers_33 = 2131165700;
            
            public const int category_flowers_34 = 2131165701;
            
            public const int category_flowers_35 = 2131165702;
            
            public const int category_flowers_36 = 2131165703;
            
            public const int category_flowers_37 = 2131165704;
            
            public const int category_flowers_38 = 2131165705;
            
            public const int category_flowers_39 = 2131165706;
            
            public const int category_flowers_4 = 2131165707;
            
            public const int category_flowers_5 = 2131165708;
            
            public const int category_flowers_6 = 2131165709;
            
            public const int category_flowers_7 = 2131165710;
            
            public const int category_flowers_8 = 2131165711;
            
            public const int category_flowers_9 = 2131165712;
            
            public const int category_food_1 = 2131165713;
            
            public const int category_food_10 = 2131165714;
            
            public const int category_food_11 = 2131165715;
            
            public const int category_food_12 = 2131165716;
            
            public const int category_food_13 = 2131165717;
            
            public const int category_food_14 = 2131165718;
            
            public const int category_food_15 = 2131165719;
            
            public const int category_food_16 = 2131165720;
            
            public const int category_food_17 = 2131165721;
            
            public const int category_food_18 = 2131165722;
            
            public const int category_food_19 = 2131165723;
            
            public const int category_food_2 = 2131165724;
            
            public const int category_food_20 = 2131165725;
            
            public const int category_food_21 = 2131165726;
            
            public const int category_food_22 = 2131165727;
            
            public const int category_food_23 = 2131165728;
            
            public const int category_food_24 = 2131165729;
            
            public const int category_food_25 = 2131165730;
            
            public const int category_food_26 = 2131165731;
            
            public const int category_food_27 = 2131165732;
            
            public const int category_food_28 = 2131165733;
            
            public const int category_food_29 = 2131165734;
            
            public const int category_food_3 = 2131165735;
            
            public const int category_food_30 = 2131165736;
            
            public const int category_food_31 = 2131165737;
            
            public const int category_food_32 = 2131165738;
            
            public const int category_food_33 = 2131165739;
            
            public const int category_food_34 = 2131165740;
            
            public const int category_food_35 = 2131165741;
            
            public const int category_food_36 = 2131165742;
            
            public const int category_food_37 = 2131165743;
            
            public const int category_food_38 = 2131165744;
            
            public const int category_food_39 = 2131165745;
            
            public const int category_food_4 = 2131165746;
            
            public const int category_food_40 = 2131165747;
            
            public const int category_food_5 = 2131165748;
            
            public const int category_food_6 = 2131165749;
            
            public const int category_food_7 = 2131165750;
            
            public const int category_food_8 = 2131165751;
            
            public const int category_food_9 = 2131165752;
            
            public const int category_fruits_1 = 2131165753;
            
            public const int category_fruits_10 = 2131165754;
            
            public const int category_fruits_11 = 2131165755;
            
            public const int category_fruits_12 = 2131165756;
            
            public const int category_fruits_13 = 2131165757;
            
            public const int category_fruits_14 = 2131165758;
            
            public const int category_fruits_15 = 2131165759;
            
            public const int category_fruits_16 = 2131165760;
            
            public const int category_fruits_17 = 2131165761;
            
            public const int category_fruits_18 = 2131165762;
            
            public const int category_fruits_19 = 2131165763;
            
            public const int category_fruits_2 = 2131165764;
            
            public const int category_fruits_20 = 2131165765;
            
            public const int category_fruits_21 = 2131165766;
            
            public const int category_fruits_22 = 2131165767;
            
            public const int category_fruits_23 = 2131165768;
            
            public const int category_fruits_24 = 2131165769;
            
            public const int category_fruits_25 = 2131165770;
            
            public const int category_fruits_26 = 2131165771;
            
            public const int category_fruits_27 = 2131165772;
            
            public const int category_fruits_28 = 2131165773;
            
            public const int category_fruits_29 = 2131165774;
            
            public const int category_fruits_3 = 2131165775;
            
            public const int category_fruits_30 = 2131165776;
            
            public const int category_fruits_31 = 2131165777;
            
            public const int category_fruits_32 = 2131165778;
            
            public const int category_fruits_33 = 2131165779;
            
            public const int category_fruits_34 = 2131165780;
            
            public const int category_fruits_35 = 2131165781;
            
            public const int category_fruits_36 = 2131165782;
            
            public const int category_fruits_37 = 2131165783;
            
            public const int category_fruits_38 = 2131165784;
            
            public const int category_fruits_39 = 2131165785;
            
            public const int category_fruits_4 = 2131165786;
            
            public const int category_fruits_40 = 2131165787;
            
            public const int category_fruits_5 = 2131165788;
            
            public const int category_fruits_6 = 2131165789;
            
            public const int category_fruits_7 = 2131165790;
            
            public const int category_fruits_8 = 2131165791;
            
            public const int category_fruits_9 = 2131165792;
            
            public const int category_gemstones_1 = 2131165793;
            
            public const int category_gemstones_10 = 2131165794;
            
            public const int category_gemstones_11 = 2131165795;
            
            public const int category_gemstones_12 = 2131165796;
            
            public const int category_gemstones_13 = 2131165797;
            
            public const int category_gemstones_14 = 2131165798;
            
            public const int category_gemstones_15 = 2131165799;
            
            public const int category_gemstones_16 = 2131165800;
            
            public const int category_gemstones_17 = 2131165801;
            
            public const int category_gemstones_18 = 2131165802;
            
            public const int category_gemstones_19 = 2131165803;
            
            public const int category_gemstones_2 = 2131165804;
            
            public const int category_gemstones_20 = 2131165805;
            
            public const int category_gemstones_21 = 2131165806;
            
            public const int category_gemstones_22 = 2131165807;
            
            public const int category_gemstones_23 = 2131165808;
            
            public const int category_gemstones_24 = 2131165809;
            
            public const int category_gemstones_25 = 2131165810;
            
            public const int category_gemstones_26 = 2131165811;
            
            public const int category_gemstones_27 = 2131165812;
            
            public const int category_gemstones_28 = 2131165813;
            
            public const int category_gemstones_29 = 2131165814;
            
            public const int category_gemstones_3 = 2131165815;
            
            public const int category_gemstones_30 = 2131165816;
            
            public const int category_gemstones_31 = 2131165817;
            
            public const int category_gemstones_32 = 2131165818;
            
            public const int category_gemstones_33 = 2131165819;
            
            public const int category_gemstones_34 = 2131165820;
            
            public const int category_gemstones_35 = 2131165821;
            
            public const int category_gemstones_36 = 2131165822;
            
            public const int category_gemstones_37 = 2131165823;
            
            public const int category_gemstones_38 = 2131165824;
            
            public const int category_gemstones_39 = 2131165825;
            
            public const int category_gemstones_4 = 2131165826;
            
            public const int category_gemstones_40 = 2131165827;
            
            public const int category_gemstones_5 = 2131165828;
            
            public const int category_gemstones_6 = 2131165829;
            
            public const int category_gemstones_7 = 2131165830;
            
            public const int category_gemstones_8 = 2131165831;
            
            public const int category_gemstones_9 = 2131165832;
            
            public const int category_household_items_1 = 2131165833;
            
            public const int category_household_items_10 = 2131165834;
            
            public const int category_household_items_11 = 2131165835;
            
            public const int category_household_items_12 = 2131165836;
            
            public const int category_household_items_13 = 2131165837;
            
            public const int category_household_items_14 = 2131165838;
            
            public const int category_household_items_15 = 2131165839;
            
            public const int category_household_items_16 = 2131165840;
            
            public const int category_household_items_17 = 2131165841;
            
            public const int category_household_items_18 = 2131165842;
            
            public const int category_household_items_19 = 2131165843;
            
            public const int category_household_items_2 = 2131165844;
            
            public const int category_household_items_20 = 2131165845;
            
            public const int category_household_items_21 = 2131165846;
            
            public const int category_household_items_22 = 2131165847;
            
            public const int category_household_items_23 = 2131165848;
            
            public const int category_household_items_24 = 2131165849;
            
            public const int category_household_items_25 = 2131165850;
            
            public const int category_household_items_26 = 2131165851;
            
            public const int category_household_items_27 = 2131165852;
            
            public const int category_household_items_28 = 2131165853;
            
            public const int category_household_items_29 = 2131165854;
            
            public const int category_household_items_3 = 2131165855;
            
            public const int category_household_items_30 = 2131165856;
            
            public const int category_household_items_31 = 2131165857;
            
            public const int category_household_items_32 = 2131165858;
            
            public const int category_household_items_33 = 2131165859;
            
            public const int category_household_items_34 = 2131165860;
            
            public const int category_household_items_35 = 2131165861;
            
            public const int category_household_items_36 = 2131165862;
            
            public const int category_household_items_37 = 2131165863;
            
            public const int category_household_items_38 = 2131165864;
            
            public const int category_household_items_39 = 2131165865;
            
            public const int category_household_items_4 = 2131165866;
            
            public const int category_household_items_40 = 2131165867;
            
            public const int category_household_items_5 = 2131165868;
            
            public const int category_household_items_6 = 2131165869;
            
            public const int category_household_items_7 = 2131165870;
            
            public const int category_household_items_8 = 2131165871;
            
            public const int category_household_items_9 = 2131165872;
            
            public const int category_logos_1 = 2131165873;
            
            public const int category_logos_10 = 2131165874;
            
            public const int category_logos_11 = 2131165875;
            
            public const int category_logos_12 = 2131165876;
            
            public const int category_logos_13 = 2131165877;
            
            public const int category_logos_14 = 2131165878;
            
            public const int category_logos_15 = 2131165879;
            
            public const int category_logos_16 = 2131165880;
            
            public const int category_logos_17 = 2131165881;
            
            public const int category_logos_18 = 2131165882;
            
            public const int category_logos_19 = 2131165883;
            
            public const int category_logos_2 = 2131165884;
            
            public const int category_logos_20 = 2131165885;
            
            public const int category_logos_21 = 2131165886;
            
            public const int category_logos_22 = 2131165887;
            
            public const int category_logos_23 = 2131165888;
            
            public const int category_logos_24 = 2131165889;
            
            public const int category_logos_25 = 2131165890;
            
            public const int category_logos_26 = 2131165891;
            
            public const int category_logos_27 = 2131165892;
            
            public const int category_logos_28 = 2131165893;
            
            public const int category_logos_29 = 2131165894;
            
            public const int category_logos_3 = 2131165895;
            
            public const int category_logos_30 = 2131165896;
            
            public const int category_logos_31 = 2131165897;
            
            public const int category_logos_32 = 2131165898;
            
            public const int category_logos_33 = 2131165899;
            
            public const int category_logos_34 = 2131165900;
            
            public const int category_logos_35 = 2131165901;
            
            public const int category_logos_36 = 2131165902;
            
            public const int category_logos_37 = 2131165903;
            
            public const int category_logos_38 = 2131165904;
            
            public const int category_logos_39 = 2131165905;
            
            public const int category_logos_4 = 2131165906;
            
            public const int category_logos_40 = 2131165907;
            
            public const int category_logos_5 = 2131165908;
            
            public const int category_logos_6 = 2131165909;
            
            public const int category_logos_7 = 2131165910;
            
            public const int category_logos_8 = 2131165911;
            
            public const int category_logos_9 = 2131165912;
            
            public const int category_music_1 = 2131165913;
            
            public const int category_music_10 = 2131165914;
            
            public const int category_music_11 = 2131165915;
            
            public const int category_music_12 = 2131165916;
            
            public const int category_music_13 = 2131165917;
            
            public const int category_music_14 = 2131165918;
            
            public const int category_music_15 = 2131165919;
            
            public const int category_music_16 = 2131165920;
            
            public const int category_music_17 = 2131165921;
            
            public const int category_music_18 = 2131165922;
            
            public const int category_music_19 = 2131165923;
            
            public const int category_music_2 = 2131165924;
            
            public const int category_music_20 = 2131165925;
            
            public const int category_music_21 = 2131165926;
            
            public const int category_music_22 = 2131165927;
            
            public const int category_music_23 = 2131165928;
            
            public const int category_music_24 = 2131165929;
            
            public const int category_music_25 = 2131165930;
            
            public const int category_music_26 = 2131165931;
            
            public const int category_music_27 = 2131165932;
            
            public const int category_music_28 = 2131165933;
            
            public const int category_music_29 = 2131165934;
            
            public const int category_music_3 = 2131165935;
            
            public const int category_music_30 = 2131165936;
            
            public const int category_music_31 = 2131165937;
            
            public const int category_music_32 = 2131165938;
            
            public const int category_music_33 = 2131165939;
            
            public const int category_music_34 = 2131165940;
            
            public const int category_music_35 = 2131165941;
            
            public const int category_music_36 = 2131165942;
            
            public const int category_music_37 = 2131165943;
            
            public const int category_music_38 = 2131165944;
            
            public const int category_music_39 = 2131165945;
            
            public const int category_music_4 = 2131165946;
            
            public const int category_music_40 = 2131165947;
            
            public const int category_music_5 = 2131165948;
            
            public const int category_music_6 = 2131165949;
            
            public const int category_music_7 = 2131165950;
            
            public const int category_music_8 = 2131165951;
            
            public const int category_music_9 = 2131165952;
            
            public const int category_numbers_1 = 2131165953;
            
            public const int category_numbers_10 = 2131165954;
            
            public const int category_numbers_11 = 2131165955;
            
            public const int category_numbers_12 = 2131165956;
            
            public const int category_numbers_13 = 2131165957;
            
            public const int category_numbers_14 = 2131165958;
            
            public const int category_numbers_15 = 2131165959;
            
            public const int category_numbers_16 = 2131165960;
            
            public const int category_numbers_17 = 2131165961;
            
            public const int category_numbers_18 = 2131165962;
            
            public const int category_numbers_19 = 2131165963;
            
            public const int category_numbers_2 = 2131165964;
            
            public const int category_numbers_20 = 2131165965;
            
            public const int category_numbers_21 = 2131165966;
            
            public const int category_numbers_22 = 2131165967;
            
            public const int category_numbers_23 = 2131165968;
            
            public const int category_numbers_24 = 2131165969;
            
            public const int category_numbers_25 = 2131165970;
            
            public const int category_numbers_26 = 2131165971;
            
            public const int category_numbers_27 = 2131165972;
            
            public const int category_numbers_28 = 2131165973;
            
            public const int category_numbers_29 = 2131165974;
            
            public const int category_numbers_3 = 2131165975;
            
            public const int category_numbers_30 = 2131165976;
            
            public const int category_numbers_31 = 2131165977;
            
            public const int category_numbers_32 = 2131165978;
            
            public const int category_numbers_33 = 2131165979;
            
            public const int category_numbers_34 = 2131165980;
            
            public const int category_numbers_35 = 2131165981;
            
            public const int category_numbers_36 = 2131165982;
            
            public const int category_numbers_37 = 2131165983;
            
            public const int category_numbers_38 = 2131165984;
            
            public const int category_numbers_39 = 2131165985;
            
            public const int category_numbers_4 = 2131165986;
            
            public const int category_numbers_40 = 2131165987;
            
            public const int category_numbers_5 = 2131165988;
            
            public const int category_numbers_6 = 2131165989;
            
            public const int category_numbers_7 = 2131165990;
            
            public const int category_numbers_8 = 2131165991;
            
            public const int category_numbers_9 = 2131165992;
            
            public const int category_planet_and_space_1 = 2131165993;
            
            public const int category_planet_and_space_10 = 2131165994;
            
            public const int category_planet_and_space_11 = 2131165995;
            
            public const int category_planet_and_space_12 = 2131165996;
            
            public const int category_planet_and_space_13 = 2131165997;
            
            public const int category_planet_and_space_14 = 2131165998;
            
            public const int category_planet_and_space_15 = 2131165999;
            
            public const int category_planet_and_space_16 = 2131166000;
            
            public const int category_planet_and_space_17 = 2131166001;
            
            public const int category_planet_and_space_18 = 2131166002;
            
            public const int category_planet_and_space_19 = 2131166003;
            
            public const int category_planet_and_space_2 = 2131166004;
            
            public const int category_planet_and_space_20 = 2131166005;
            
            public const int category_planet_and_space_21 = 2131166006;
            
            public const int category_planet_and_space_22 = 2131166007;
            
            public const int category_planet_and_space_23 = 2131166008;
            
            public const int category_planet_and_space_24 = 2131166009;
            
            public const int category_planet_and_space_25 = 2131166010;
            
            public const int category_planet_and_space_26 = 2131166011;
            
            public const int category_planet_and_space_27 = 2131166012;
            
            public const int category_planet_and_space_28 = 2131166013;
            
            public const int category_planet_and_space_29 = 2131166014;
            
            public const int category_planet_and_space_3 = 2131166015;
            
            public const int category_planet_and_space_30 = 2131166016;
            
            public const int category_planet_and_space_31 = 2131166017;
            
            public const int category_planet_and_space_32 = 2131166018;
            
            public const int category_planet_and_space_33 = 2131166019;
            
            public const int category_planet_and_space_34 = 2131166020;
            
            public const int category_planet_and_space_35 = 2131166021;
            
            public const int category_planet_and_space_36 = 2131166022;
            
            public const int category_planet_and_space_37 = 2131166023;
            
            public const int category_planet_and_space_38 = 2131166024;
            
            public const int category_planet_and_space_39 = 2131166025;
            
            public const int category_planet_and_space_4 = 2131166026;
            
            public const int category_planet_and_space_40 = 2131166027;
            
            public const int category_planet_and_space_5 = 2131166028;
            
            public const int category_planet_and_space_6 = 2131166029;
            
            public const int category_planet_and_space_7 = 2131166030;
            
            public const int category_planet_and_space_8 = 2131166031;
            
            public const int category_planet_and_space_9 = 2131166032;
            
            public const int category_sports_1 = 2131166033;
            
            public const int category_sports_10 = 2131166034;
            
            public const int category_sports_11 = 2131166035;
            
            public const int category_sports_12 = 2131166036;
            
            public const int category_sports_13 = 2131166037;
            
            public const int category_sports_14 = 2131166038;
            
            public const int category_sports_15 = 2131166039;
            
            public const int category_sports_16 = 2131166040;
            
            public const int category_sports_17 = 2131166041;
            
            public const int category_sports_18 = 2131166042;
            
            public const int category_sports_19 = 2131166043;
            
            public const int category_sports_2 = 2131166044;
            
            public const int category_sports_20 = 2131166045;
            
            public const int category_sports_21 = 2131166046;
            
            public const int category_sports_22 = 2131166047;
            
            public const int category_sports_23 = 2131166048;
            
            public const int category_sports_24 = 2131166049;
            
            public const int category_sports_25 = 2131166050;
            
            public const int category_sports_26 = 2131166051;
            
            public const int category_sports_27 = 2131166052;
            
            public const int category_sports_28 = 2131166053;
            
            public const int category_sports_29 = 2131166054;
            
            public const int category_sports_3 = 2131166055;
            
            public const int category_sports_30 = 2131166056;
            
            public const int category_sports_31 = 2131166057;
            
            public const int category_sports_32 = 2131166058;
            
            public const int category_sports_33 = 2131166059;
            
            public const int category_sports_34 = 2131166060;
            
            public const int category_sports_35 = 2131166061;
            
            public const int category_sports_36 = 2131166062;
            
            public const int category_sports_37 = 2131166063;
            
            public const int category_sports_38 = 2131166064;
            
            public const int category_sports_39 = 2131166065;
            
            public const int category_sports_4 = 2131166066;
            
            public const int category_sports_40 = 2131166067;
            
            public const int category_sports_5 = 2131166068;
            
            public const int category_sports_6 = 2131166069;
            
            public const int category_sports_7 = 2131166070;
            
            public const int category_sports_8 = 2131166071;
            
            public const int category_sports_9 = 2131166072;
            
            public const int category_symbols_1 = 2131166073;
            
            public const int category_symbols_10 = 2131166074;
            
            public const int category_symbols_11 = 2131166075;
            
            public const int category_symbols_12 = 2131166076;
            
            public const int category_symbols_13 = 2131166077;
            
            public const int category_symbols_14 = 2131166078;
            
            public const int category_symbols_15 = 2131166079;
            
            public const int category_symbols_16 = 2131166080;
            
            public const int category_symbols_17 = 2131166081;
            
            public const int category_symbols_18 = 2131166082;
            
            public const int category_symbols_19 = 2131166083;
            
            public const int category_symbols_2 = 2131166084;
            
            public const int category_symbols_20 = 2131166085;
            
            public const int category_symbols_21 = 2131166086;
            
            public const int category_symbols_22 = 2131166087;
            
            public const int category_symbols_23 = 2131166088;
            
            public const int category_symbols_24 = 2131166089;
            
            public const int category_symbols_25 = 2131166090;
            
            public const int category_symbols_26 = 2131166091;
            
            public const int category_symbols_27 = 2131166092;
            
            public const int category_symbols_28 = 2131166093;
            
            public const int category_symbols_29 = 2131166094;
            
            public const int category_symbols_3 = 2131166095;
            
            public const int category_symbols_30 = 2131166096;
            
            public const int category_symbols_31 = 2131166097;
            
            public const int category_symbols_32 = 2131166098;
            
            public const int category_symbols_33 = 2131166099;
            
            public const int category_symbols_34 = 2131166100;
            
            public const int category_symbols_35 = 2131166101;
            
            public const int category_symbols_36 = 2131166102;
            
            public const int category_symbols_37 = 2131166103;
            
            public const int category_symbols_38 = 2131166104;
            
            public const int category_symbols_39 = 2131166105;
            
            public const int category_symbols_4 = 2131166106;
            
            public const int category_symbols_40 = 2131166107;
            
            public const int category_symbols_5 = 2131166108;
            
            public const int category_symbols_6 = 2131166109;
            
            public const int category_symbols_7 = 2131166110;
            
            public const int category_symbols_8 = 2131166111;
            
            public const int category_symbols_9 = 2131166112;
            
            public const int category_toys_1 = 2131166113;
            
            public const int category_toys_10 = 2131166114;
            
            public const int category_toys_11 = 2131166115;
            
            public const int category_toys_12 = 2131166116;
            
            public const int category_toys_13 = 2131166117;
            
            public const int category_toys_14 = 2131166118;
            
            public const int category_toys_15 = 2131166119;
            
            public const int category_toys_16 = 2131166120;
            
            public const int category_toys_17 = 2131166121;
            
            public const int category_toys_18 = 2131166122;
            
            public const int category_toys_19 = 2131166123;
            
            public const int category_toys_2 = 2131166124;
            
            public const int category_toys_20 = 2131166125;
            
            public const int category_toys_21 = 2131166126;
            
            public const int category_toys_22 = 2131166127;
            
            public const int category_toys_23 = 2131166128;
            
            public const int category_toys_24 = 2131166129;
            
            public const int category_toys_25 = 2131166130;
            
            public const int category_toys_26 = 2131166131;
            
            public const int category_toys_27 = 2131166132;
            
            public const int category_toys_28 = 2131166133;
            
            public const int category_toys_29 = 2131166134;
            
            public const int category_toys_3 = 2131166135;
            
            public const int category_toys_30 = 2131166136;
            
            public const int category_toys_31 = 2131166137;
            
            public const int category_toys_32 = 2131166138;
            
            public const int category_toys_33 = 2131166139;
            
            public const int category_toys_34 = 2131166140;
            
            public const int category_toys_35 = 2131166141;
            
            public const int category_toys_36 = 2131166142;
            
            public const int category_toys_37 = 2131166143;
            
            public const int category_toys_38 = 2131166144;
            
            public const int category_toys_39 = 2131166145;
            
            public const int category_toys_4 = 2131166146;
            
            public const int category_toys_40 = 2131166147;
            
            public const int category_toys_5 = 2131166148;
            
            public const int category_toys_6 = 2131166149;
            
            public const int category_toys_7 = 2131166150;
            
            public const int category_toys_8 = 2131166151;
            
            public const int category_toys_9 = 2131166152;
            
            public const int category_vegetables_1 = 2131166153;
            
            public const int category_vegetables_10 = 2131166154;
            
            public const int category_vegetables_11 = 2131166155;
            
            public const int category_vegetables_12 = 2131166156;
            
            public const int category_vegetables_13 = 2131166157;
            
            public const int category_vegetables_14 = 2131166158;
            
            public const int category_vegetables_15 = 2131166159;
            
            public const int category_vegetables_16 = 2131166160;
            
            public const int category_vegetables_17 = 2131166161;
            
            public const int category_vegetables_18 = 2131166162;
            
            public const int category_vegetables_19 = 2131166163;
            
            public const int category_vegetables_2 = 2131166164;
            
            public const int category_vegetables_20 = 2131166165;
            
            public const int category_vegetables_21 = 2131166166;
            
            public const int category_vegetables_22 = 2131166167;
            
            public const int category_vegetables_23 = 2131166168;
            
            public const int category_vegetables_24 = 2131166169;
            
            public const int category_vegetables_25 = 2131166170;
            
            public const int category_vegetables_26 = 2131166171;
            
            public const int category_vegetables_27 = 2131166172;
            
            public const int category_vegetables_28 = 2131166173;
            
            public const int category_vegetables_29 = 2131166174;
            
            public const int category_vegetables_3 = 2131166175;
            
            public const int category_vegetables_30 = 2131166176;
            
            public const int category_vegetables_31 = 2131166177;
            
            public const int category_vegetables_32 = 2131166178;
            
            public const int category_vegetables_33 = 2131166179;
            
            public const int category_vegetables_34 = 2131166180;
            
            public const int category_vegetables_35 = 2131166181;
            
            public const int category_vegetables_36 = 2131166182;
            
            public const int category_vegetables_37 = 2131166183;
            
            public const int category_vegetables_38 = 2131166184;
            
            public const int category_vegetables_39 = 2131166185;
            
            public const int category_vegetables_4 = 2131166186;
            
            public const int category_vegetables_40 = 2131166187;
            
            public const int category_vegetables_5 = 2131166188;
            
            public const int category_vegetables_6 = 2131166189;
            
            public const int category_vegetables_7 = 2131166190;
            
            public const int category_vegetables_8 = 2131166191;
            
            public const int category_vegetables_9 = 2131166192;
            
            public const int coin_store_buy_100000_coins = 2131166193;
            
            public const int coin_store_buy_10000_coins = 2131166194;
            
            public const int coin_store_buy_1000_coins = 2131166195;
            
            public const int coin_store_buy_100_coins = 2131166196;
            
            public const int coin_store_buy_2500_coins = 2131166197;
            
            public const int coin_store_buy_250_coins = 2131166198;
            
            public const int coin_store_buy_50000_coins = 2131166199;
            
            public const int coin_store_buy_5000_coins = 2131166200;
            
            public const int coin_store_buy_500_coins = 2131166201;
            
            public const int coin_store_free_10_coins = 2131166202;
            
            public const int coin_store_header = 2131166203;
            
            public const int coin_store_unlock_all = 2131166204;
            
            public const int coin_store_unlock_all_levels = 2131166205;
            
            public const int design_bottom_navigation_item_background = 2131166206;
            
            public const int design_fab_background = 2131166207;
            
            public const int design_ic_visibility = 2131166208;
            
            public const int design_ic_visibility_off = 2131166209;
            
            public const int design_password_eye = 2131166210;
            
            public const int design_snackbar_background = 2131166211;
            
            public const int flipper_question_black = 2131166212;
            
            public const int game_name_header = 2131166213;
            
            public const int icon_back = 2131166399;
            
            public const int icon_coin = 2131166400;
            
            public const int icon_coin_store = 2131166401;
            
            public const int icon_free_10_coins = 2131166402;
            
            public const int icon_home = 2131166403;
            
            public const int icon_more_games = 2131166404;
            
            public const int icon_music_off = 2131166405;
            
            public const int icon_music_on = 2131166406;
            
            public const int icon_play = 2131166407;
            
            public const int icon_star = 2131166408;
            
            public const int ic_audiotrack_dark = 2131166214;
            
            public const int ic_audiotrack_light = 2131166215;
            
            public const int ic_checked_checkbox = 2131166216;
            
            public const int ic_dialog_close_dark = 2131166217;
            
            public const int ic_dialog_close_light = 2131166218;
            
            public const int ic_group_collapse_00 = 2131166219;
            
            public const int ic_group_collapse_01 = 2131166220;
            
            public const int ic_group_collapse_02 = 2131166221;
            
            public const int ic_group_collapse_03 = 2131166222;
            
            public const int ic_group_collapse_04 = 2131166223;
            
            public const int ic_group_collapse_05 = 2131166224;
            
            public const int ic_group_collapse_06 = 2131166225;
            
            public const int ic_group_collapse_07 = 2131166226;
            
            public const int ic_group_collapse_08 = 2131166227;
            
            public const int ic_group_collapse_09 = 2131166228;
            
            public const int ic_group_collapse_10 = 2131166229;
            
            public const int ic_group_collapse_11 = 2131166230;
            
            public const int ic_group_collapse_12 = 2131166231;
            
            public const int ic_group_collapse_13 = 2131166232;
            
            public const int ic_group_collapse_14 = 2131166233;
            
            public const int ic_group_collapse_15 = 2131166234;
            
            public const int ic_group_expand_00 = 2131166235;
            
            public const int ic_group_expand_01 = 2131166236;
            
            public const int ic_group_expand_02 = 2131166237;
            
            public const int ic_group_expand_03 = 2131166238;
            
            public const int ic_group_expand_04 = 2131166239;
            
            public const int ic_group_expand_05 = 2131166240;
            
            public const int ic_group_expand_06 = 2131166241;
            
            public const int ic_group_expand_07 = 2131166242;
            
            public const int ic_group_expand_08 = 2131166243;
            
            public const int ic_group_expand_09 = 2131166244;
            
            public const int ic_group_expand_10 = 2131166245;
            
            public const int ic_group_expand_11 = 2131166246;
            
            public const int ic_group_expand_12 = 2131166247;
            
            public const int ic_group_expand_13 = 2131166248;
            
            public const int ic_group_expand_14 = 2131166249;
            
            public const int ic_group_expand_15 = 2131166250;
            
            public const int ic_media_pause_dark = 2131166251;
            
            public const int ic_media_pause_light = 2131166252;
            
            public const int ic_media_play_dark = 2131166253;
            
            public const int ic_media_play_light = 2131166254;
            
            public const int ic_media_stop_dark = 2131166255;
            
            public const int ic_media_stop_light = 2131166256;
            
            public const int ic_mr_button_connected_00_dark = 2131166257;
            
            public const int ic_mr_button_connected_00_light = 2131166258;
            
            public const int ic_mr_button_connected_01_dark = 2131166259;
            
            public const int ic_mr_button_connected_01_light = 2131166260;
            
            public const int ic_mr_button_connected_02_dark = 2131166261;
            
            public const int ic_mr_button_connected_02_light = 2131166262;
            
            public const int ic_mr_button_connected_03_dark = 2131166263;
            
            public const int ic_mr_button_connected_03_light = 2131166264;
            
            public const int ic_mr_button_connected_04_dark = 2131166265;
            
            public const int ic_mr_button_connected_04_light = 2131166266;
            
            public const int ic_mr_button_connected_05_dark = 2131166267;
            
            public const int ic_mr_button_connected_05_light = 2131166268;
            
            public const int ic_mr_button_connected_06_dark = 2131166269;
            
            public const int ic_mr_button_connected_06_light = 2131166270;
            
            public const int ic_mr_button_connected_07_dark = 2131166271;
            
            public const int ic_mr_button_connected_07_light = 2131166272;
            
            public const int ic_mr_button_connected_08_dark = 2131166273;
            
            public const int ic_mr_button_connected_08_light = 2131166274;
            
            public const int ic_mr_button_connected_09_dark = 2131166275;
            
            public const int ic_mr_button_connected_09_light = 2131166276;
            
            public const int ic_mr_button_connected_10_dark = 2131166277;
            
            public const int ic_mr_button_connected_10_light = 2131166278;
            
            public const int ic_mr_button_connected_11_dark = 2131166279;
            
            public const int ic_mr_button_connected_11_light = 2131166280;
            
            public const int ic_mr_button_connected_12_dark = 2131166281;
            
            public const int ic_mr_button_connected_12_light = 2131166282;
            
            public const int ic_mr_button_connected_13_dark = 2131166283;
            
            public const int ic_mr_button_connected_13_light = 2131166284;
            
            public const int ic_mr_button_connected_14_dark = 2131166285;
            
            public const int ic_mr_button_connected_14_light = 2131166286;
            
            public const int ic_mr_button_connected_15_dark = 2131166287;
            
            public const int ic_mr_button_connected_15_light = 2131166288;
            
            public const int ic_mr_button_connected_16_dark = 2131166289;
            
            public const int ic_mr_button_connected_16_light = 2131166290;
            
            public const int ic_mr_button_connected_17_dark = 2131166291;
            
            public const int ic_mr_button_connected_17_light = 2131166292;
            
            public const int ic_mr_button_connected_18_dark = 2131166293;
            
            public const int ic_mr_button_connected_18_light = 2131166294;
            
            public const int ic_mr_button_connected_19_dark = 2131166295;
            
            public const int ic_mr_button_connected_19_light = 2131166296;
            
            public const int ic_mr_button_connected_20_dark = 2131166297;
            
            public const int ic_mr_button_connected_20_light = 2131166298;
            
            public const int ic_mr_button_connected_21_dark = 2131166299;
            
            public const int ic_mr_button_connected_21_light = 2131166300;
            
            public const int ic_mr_button_connected_22_dark = 2131166301;
            
            public const int ic_mr_button_connected_22_light = 2131166302;
            
            public const int ic_mr_button_connected_23_dark = 2131166303;
            
            public const int ic_mr_button_connected_23_light = 2131166304;
            
            public const int ic_mr_button_connected_24_dark = 2131166305;
            
            public const int ic_mr_button_connected_24_light = 2131166306;
            
            public const int ic_mr_button_connected_25_dark = 2131166307;
            
            public const int ic_mr_button_connected_25_light = 2131166308;
            
            public const int ic_mr_button_connected_26_dark = 2131166309;
            
            public const int ic_mr_button_connected_26_light = 2131166310;
            
            public const int ic_mr_button_connected_27_dark = 2131166311;
            
            public const int ic_mr_button_connected_27_light = 2131166312;
            
            public const int ic_mr_button_connected_28_dark = 2131166313;
            
            public const int ic_mr_button_connected_28_light = 2131166314;
            
            public const int ic_mr_button_connected_29_dark = 2131166315;
            
            public const int ic_mr_button_connected_29_light = 2131166316;
            
            public const int ic_mr_button_connected_30_dark = 2131166317;
            
            public const int ic_mr_button_connected_30_light = 2131166318;
            
            public const int ic_mr_button_connecting_00_dark = 2131166319;
            
            public const int ic_mr_button_connecting_00_light = 2131166320;
            
            public const int ic_mr_button_connecting_01_dark = 2131166321;
            
            public const int ic_mr_button_connecting_01_light = 2131166322;
            
            public const int ic_mr_button_connecting_02_dark = 2131166323;
            
            public const int ic_mr_button_connecting_02_light = 2131166324;
            
            public const int ic_mr_button_connecting_03_dark = 2131166325;
            
            public const int ic_mr_button_connecting_03_light = 2131166326;
            
            public const int ic_mr_button_connecting_04_dark = 2131166327;
            
            public const int ic_mr_button_connecting_04_light = 2131166328;
            
            public const int ic_mr_button_connecting_05_dark = 2131166329;
            
            public const int ic_mr_button_connecting_05_light = 2131166330;
            
            public const int ic_mr_button_connecting_06_dark = 2131166331;
            
            public const int ic_mr_button_connecting_06_light = 2131166332;
            
            public const int ic_mr_button_connecting_07_dark = 2131166333;
            
            public const int ic_mr_button_connecting_07_light = 2131166334;
            
            public const int ic_mr_button_connecting_08_dark = 2131166335;
            
            public const int ic_mr_button_connecting_08_light = 2131166336;
            
            public const int ic_mr_button_connecting_09_dark = 2131166337;
            
            public const int ic_mr_button_connecting_09_light = 2131166338;
            
            public const int ic_mr_button_connecting_10_dark = 2131166339;
            
            public const int ic_mr_button_connecting_10_light = 2131166340;
            
            public const int ic_mr_button_connecting_11_dark = 2131166341;
            
            public const int ic_mr_button_connecting_11_light = 2131166342;
            
            public const int ic_mr_button_connecting_12_dark = 2131166343;
            
            public const int ic_mr_button_connecting_12_light = 2131166344;
            
            public const int ic_mr_button_connecting_13_dark = 2131166345;
            
            public const int ic_mr_button_connecting_13_light = 2131166346;
            
            public const int ic_mr_button_connecting_14_dark = 2131166347;
            
            public const int ic_mr_button_connecting_14_light = 2131166348;
            
            public const int ic_mr_button_connecting_15_dark = 2131166349;
            
            public const int ic_mr_button_connecting_15_light = 2131166350;
            
            public const int ic_mr_button_connecting_16_dark = 2131166351;
            
            public const int ic_mr_button_connecting_16_light = 2131166352;
            
            public const int ic_mr_button_connecting_17_dark = 2131166353;
            
            public const int ic_mr_button_connecting_17_light = 2131166354;
            
            public const int ic_mr_button_connecting_18_dark = 2131166355;
            
            public const int ic_mr_button_connecting_18_light = 2131166356;
            
            public const int ic_mr_button_connecting_19_dark = 2131166357;
            
            public const int ic_mr_button_connecting_19_light = 2131166358;
            
            public const int ic_mr_button_connecting_20_dark = 2131166359;
            
            public const int ic_mr_button_connecting_20_light = 2131166360;
            
            public const int ic_mr_button_connecting_21_dark = 2131166361;
            
            public const int ic_mr_button_connecting_21_light = 2131166362;
            
            public const int ic_mr_button_connecting_22_dark = 2131166363;
            
            public const int ic_mr_button_connecting_22_light = 2131166364;
            
            public const int ic_mr_button_connecting_23_dark = 2131166365;
            
            public const int ic_mr_button_connecting_23_light = 2131166366;
            
            public const int ic_mr_button_connecting_24_dark = 2131166367;
            
            public const int ic_mr_button_connecting_24_light = 2131166368;
            
            public const int ic_mr_button_connecting_25_dark = 2131166369;
            
            public const int ic_mr_button_connecting_25_light = 2131166370;
            
            public const int ic_mr_button_connecting_26_dark = 2131166371;
            
            public const int ic_mr_button_connecting_26_light = 2131166372;
            
            public const int ic_mr_button_connecting_27_dark = 2131166373;
            
            public const int ic_mr_button_connecting_27_light = 2131166374;
            
            public const int ic_mr_button_connecting_28_dark = 2131166375;
            
            public const int ic_mr_button_connecting_28_light = 2131166376;
            
            public const int ic_mr_button_connecting_29_dark = 2131166377;
            
            public const int ic_mr_button_connecting_29_light = 2131166378;
            
            public const int ic_mr_button_connecting_30_dark = 2131166379;
            
            public const int ic_mr_button_connecting_30_light = 2131166380;
            
            public const int ic_mr_button_disabled_dark = 2131166381;
            
            public const int ic_mr_button_disabled_light = 2131166382;
            
            public const int ic_mr_button_disconnected_dark = 2131166383;
            
            public const int ic_mr_button_disconnected_light = 2131166384;
            
            public const int ic_mr_button_grey = 2131166385;
            
            public const int ic_mtrl_checked_circle = 2131166386;
            
            public const int ic_mtrl_chip_checked_black = 2131166387;
            
            public const int ic_mtrl_chip_checked_circle = 2131166388;
            
            public const int ic_mtrl_chip_close_circle = 2131166389;
            
            public const int ic_unchecked_checkbox = 2131166390;
            
            public const int ic_vol_mute = 2131166391;
            
            public const int ic_vol_type_speaker_dark = 2131166392;
            
            public const int ic_vol_type_speaker_group_dark = 2131166393;
            
            public const int ic_vol_type_speaker_group_light = 2131166394;
            
            public const int ic_vol_type_speaker_light = 2131166395;
            
            public const int ic_vol_type_tv_dark = 2131166396;
            
            public const int ic_vol_type_tv_light = 2131166397;
            
            public const int ic_vol_unmute = 2131166398;
            
            public const int level_1 = 2131166409;
            
            public const int level_10 = 2131166410;
            
            public const int level_11 = 2131166411;
            
            public const int level_12 = 2131166412;
            
            public const int level_13 = 2131166413;
            
            public const int level_14 = 2131166414;
            
            public const int level_15 = 2131166415;
            
            public const int level_16 = 2131166416;
            
            public const int level_17 = 2131166417;
            
            public const int level_18 = 2131166418;
            
            public const int level_19 = 2131166419;
            
            public const int level_2 = 2131166420;
            
            public const int level_20 = 2131166421;
            
            public const int level_3 = 2131166422;
            
            public const int level_4 = 2131166423;
            
            public const int level_5 = 2131166424;
            
            public const int level_6 = 2131166425;
            
            public const int level_7 = 2131166426;
            
            public const int level_8 = 2131166427;
            
            public const int level_9 = 2131166428;
            
            public const int level_locked_10 = 2131166429;
            
            public const int level_locked_11 = 2131166430;
            
            public const int level_locked_12 = 2131166431;
            
            public const int level_locked_13 = 2131166432;
            
            public const int level_locked_14 = 2131166433;
            
            public const int level_locked_15 = 2131166434;
            
            public const int level_locked_16 = 2131166435;
            
            public const int level_locked_17 = 2131166436;
            
            public const int level_locked_18 = 2131166437;
            
            public const int level_locked_19 = 2131166438;
            
            public const int level_locked_2 = 2131166439;
            
            public const int level_locked_20 = 2131166440;
            
            public const int level_locked_3 = 2131166441;
            
            public const int level_locked_4 = 2131166442;
            
            public const int level_locked_5 = 2131166443;
            
            public const int level_locked_6 = 2131166444;
            
            public const int level_locked_7 = 2131166445;
            
            public const int level_locked_8 = 2131166446;
            
            public const int level_locked_9 = 2131166447;
            
            public const int material_ic_calendar_black_24dp = 2131166448;
            
            public const int material_ic_clear_black_24dp = 2131166449;
            
            public const int material_ic_edit_black_24dp = 2131166450;
            
            public const int material_ic_keyboard_arrow_left_black_24dp = 2131166451;
            
            public const int material_ic_keyboard_arrow_right_black_24dp = 2131166452;
            
            public const int material_ic_menu_arrow_down_black_24dp = 2131166453;
            
            public const int material_ic_menu_arrow_up_black_24dp = 2131166454;
            
            public const int mr_button_connected_dark = 2131166455;
            
            public const int mr_button_connected_light = 2131166456;
            
            public const int mr_button_connecting_dark = 2131166457;
            
            public const int mr_button_connecting_light = 2131166458;
            
            public const int mr_button_dark = 2131166459;
            
            public const int mr_button_dark_static = 2131166460;
            
            public const int mr_button_light = 2131166461;
            
            public const int mr_button_light_static = 2131166462;
            
            public const int mr_cast_checkbox = 2131166463;
            
            public const int mr_cast_group_seekbar_track = 2131166464;
            
            public const int mr_cast_mute_button = 2131166465;
            
            public const int mr_cast_route_seekbar_track = 2131166466;
            
            public const int mr_cast_stop = 2131166467;
            
            public const int mr_cast_thumb = 2131166468;
            
            public const int mr_dialog_close_dark = 2131166469;
            
            public const int mr_dialog_close_light = 2131166470;
            
            public const int mr_dialog_material_background_dark = 2131166471;
            
            public const int mr_dialog_material_background_light = 2131166472;
            
            public const int mr_group_collapse = 2131166473;
            
            public const int mr_group_expand = 2131166474;
            
            public const int mr_media_pause_dark = 2131166475;
            
            public const int mr_media_pause_light = 2131166476;
            
            public const int mr_media_play_dark = 2131166477;
            
            public const int mr_media_play_light = 2131166478;
            
            public const int mr_media_stop_dark = 2131166479;
            
            public const int mr_media_stop_light = 2131166480;
            
            public const int mr_vol_type_audiotrack_dark = 2131166481;
            
            public const int mr_vol_type_audiotrack_light = 2131166482;
            
            public const int mtrl_dialog_background = 2131166483;
            
            public const int mtrl_dropdown_arrow = 2131166484;
            
            public const int mtrl_ic_arrow_drop_down = 2131166485;
            
            public const int mtrl_ic_arrow_drop_up = 2131166486;
            
            public const int mtrl_ic_cancel = 2131166487;
            
            public const int mtrl_ic_error = 2131166488;
            
            public const int mtrl_popupmenu_background = 2131166489;
            
            public const int mtrl_popupmenu_background_dark = 2131166490;
            
            public const int mtrl_tabs_default_indicator = 2131166491;
            
            public const int navigation_empty_icon = 2131166492;
            
            public const int notification_action_background = 2131166493;
            
            public const int notification_bg = 2131166494;
            
            public const int notification_bg_low = 2131166495;
            
            public const int notification_bg_low_normal = 2131166496;
            
            public const int notification_bg_low_pressed = 2131166497;
            
            public const int notification_bg_normal = 2131166498;
            
            public const int notification_bg_normal_pressed = 2131166499;
            
            public const int notification_icon_background = 2131166500;
            
            public const int notification_template_icon_bg = 2131166501;
            
            public const int notification_template_icon_low_bg = 2131166502;
            
            public const int notification_tile_bg = 2131166503;
            
            public const int notify_panel_notification_icon_bg = 2131166504;
            
            public const int popup_btn_coin_store = 2131166505;
            
            public const int popup_btn_play_again = 2131166506;
            
            public const int popup_btn_play_continue = 2131166507;
            
            public const int popup_btn_play_load_new_game = 2131166508;
            
            public const int popup_btn_play_next_challenge = 2131166509;
            
            public const int popup_btn_play_next_level = 2131166510;
            
            public const int popup_message_error = 2131166511;
            
            public const int popup_message_get_more_coins = 2131166512;
            
            public const int popup_message_level_completed = 2131166513;
            
            public const int popup_message_level_paused = 2131166514;
            
            public const int popup_message_no_coins = 2131166515;
            
            public const int popup_message_no_internet = 2131166516;
            
            public const int popup_play_back = 2131166517;
            
            public const int popup_play_ten_coins = 2131166518;
            
            public const int splash = 2131166519;
            
            public const int test_custom_background = 2131166520;
            
            public const int tooltip_frame_dark = 2131166521;
            
            public const int tooltip_frame_light = 2131166522;
        }
    }
}
#pragma warning restore 1591

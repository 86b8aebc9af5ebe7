/// <summary>
/// Analytics event names, each value being its constant name in lower case. They cover matches and
/// pursuit waves, the hangar and card or car menus, the chest flow, content upgrades, currency
/// spending and earning, the shop and free rewards, three numbered tutorials, league and menus,
/// video ads and purchases. If these go to Firebase Analytics, as the class name says, each name
/// must stay within 40 characters of letters, digits and underscores; the longest here,
/// tutorial_1_used_rocket_default, has 30.
/// </summary>
public static class FirebaseEventsNames
{
    public const string MATCH_START = "match_start";

    public const string MATCH_FINISH = "match_finish";

    public const string MATCH_LEAVE = "match_leave";

    public const string PLAYER_DEATH = "player_death";

    public const string BOTS_DEAD = "bots_dead";

    public const string PURSUIT_RESULT = "pursuit_result";

    /// <summary>
    /// Ends in an underscore, the form of a prefix to which callers append text, like PURCHASE_
    /// further down.
    /// </summary>
    public const string PURSUIT_WAVE_ = "pursuit_wave_";

    public const string CARDS_USED = "cards_used";

    public const string HANGAR_ENTER = "hangar_enter";

    public const string CARS_MENU_ENTER = "cars_menu_enter";

    public const string CARD_REPLACEMENT = "card_replacement";

    public const string CHEST_GET = "chest_get";

    public const string CHEST_OPEN_START = "chest_open_start";

    public const string CHEST_OPEN_FINISH = "chest_open_finish";

    public const string CARD_INFO = "card_info";

    public const string PURSUIT_CHEST_OPENED = "pursuit_chest_opened";

    public const string UPGRADE_CONTENT = "upgrade_content";

    public const string UNLOCK_CONTENT = "unlock_content";

    /// <summary>
    /// Spending and earning of in-game currency are two separate event names, not one event with a
    /// direction.
    /// </summary>
    public const string SPEND_INGAME_CURRENCY = "spend_ingame_currency";

    public const string EARN_INGAME_CURRENCY = "earn_ingame_currency";

    public const string CAR_REPLACEMENT = "car_replacement";

    public const string CHOOSE_SLOT = "choose_slot";

    public const string CAR_INFO = "car_info";

    public const string SHOP_ENTER = "shop_enter";

    public const string MINIBANK_ENTER = "minibank_enter";

    public const string MINIBANK_POPUP_SHOW = "minibank_popup_show";

    public const string FREE_COINS_TAKEN = "free_coins_taken";

    public const string FREE_GEMS_TAKEN = "free_gems_taken";

    public const string FREE_CHEST_TAKEN = "free_chest_taken";

    public const string TUTORIAL_1_START = "tutorial_1_start";

    /// <summary>
    /// Each tutorial 1 card has two events, one with a _default ending and one without, for shield,
    /// rocket and turbo alike.
    /// </summary>
    public const string TUTORIAL_1_USED_SHIELD_DEFAULT = "tutorial_1_used_shield_default";

    public const string TUTORIAL_1_USED_ROCKET_DEFAULT = "tutorial_1_used_rocket_default";

    public const string TUTORIAL_1_USED_TURBO_DEFAULT = "tutorial_1_used_turbo_default";

    public const string TUTORIAL_1_USED_SHIELD = "tutorial_1_used_shield";

    public const string TUTORIAL_1_USED_ROCKET = "tutorial_1_used_rocket";

    public const string TUTORIAL_1_USED_TURBO = "tutorial_1_used_turbo";

    public const string TUTORIAL_1_FINISH = "tutorial_1_finish";

    public const string TUTORIAL_1_RESULT = "tutorial_1_result";

    /// <summary>
    /// Tutorial 2 has a card-swap event and tutorial 3 a card-upgrade event; both begin with start
    /// and reward_get events.
    /// </summary>
    public const string TUTORIAL_2_START = "tutorial_2_start";

    public const string TUTORIAL_2_REWARD_GET = "tutorial_2_reward_get";

    public const string TUTORIAL_2_CARD_SELECT = "tutorial_2_card_select";

    public const string TUTORIAL_2_CARD_SWAPPED = "tutorial_2_card_swapped";

    public const string TUTORIAL_2_FINISH = "tutorial_2_finish";

    public const string TUTORIAL_2_RESULT = "tutorial_2_result";

    public const string TUTORIAL_3_START = "tutorial_3_start";

    public const string TUTORIAL_3_REWARD_GET = "tutorial_3_reward_get";

    public const string TUTORIAL_3_CARD_UPGRADED = "tutorial_3_card_upgraded";

    public const string TUTORIAL_3_FINISH = "tutorial_3_finish";

    public const string MILESTONE_BUTTON = "milestone_button";

    public const string LEAGUE_MENU_ENTER = "league_menu_enter";

    public const string CLANS_ENTER = "clans_enter";

    public const string COLLECT_ENTER = "collect_enter";

    public const string LEAGUE_REACHED = "league_reached";

    /// <summary>
    /// Four video events; IRONSOURCE_VIDEO_SHOW further down is a different string from video_show.
    /// </summary>
    public const string VIDEO_TIME = "video_time";

    public const string VIDEO_REQUEST = "video_request";

    public const string VIDEO_SHOW = "video_show";

    public const string VIDEO_CLICK = "video_click";

    public const string PURCHASE_ = "purchase_";

    public const string APPSFLYER_ID_DID_FETCH = "appsflyer_id_did_fetch";

    public const string IRONSOURCE_VIDEO_SHOW = "ironsource_video_show";
}

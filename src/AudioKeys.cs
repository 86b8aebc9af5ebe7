/// <summary>
/// Nested static classes of string constants, reached through dotted paths such as
/// AudioKeys.Ability.Drone.DRONE_SHOOT, sort keys into ability, background music, car, character
/// and UI groups. Most values repeat their constant name in lower case, but code that matches keys
/// sees only the string, never the name or the nesting. Because every field is const, C# copies
/// each value into the code that reads it at compile time, so a changed value reaches only callers
/// that are rebuilt. The class holds no state and no methods.
/// </summary>
public static class AudioKeys
{
    /// <summary>
    /// Every CardType member other than None has a nested class of the same name here, eighteen in
    /// all, kept in alphabetical order rather than in CardType order.
    /// </summary>
    public static class Ability
    {
        /// <summary>
        /// Activated and deactivated keys form a start and end pair, the same shape that
        /// HealingShield and Shield use.
        /// </summary>
        public static class AbsorbingShield
        {
            public const string ABSORBING_SHIELD_ACTIVATED = "absorbing_shield_activated";

            public const string ABSORBING_SHIELD_DEACTIVATED = "absorbing_shield_deactivated";
        }

        /// <summary>
        /// Four keys for one drone: activation, target choice, each shot and deactivation, with the
        /// two action keys declared between the two state changes.
        /// </summary>
        public static class Drone
        {
            public const string DRONE_ACTIVATED = "drone_activated";

            public const string DRONE_SET_TARGET = "drone_set_target";

            public const string DRONE_SHOOT = "drone_shoot";

            public const string DRONE_DEACTIVATED = "drone_deactivated";
        }

        /// <summary>
        /// Emp, Mine, SelfDestruction, Shock and TurboSlam each declare a CHARGE_ACTIVATED key
        /// first, then their explosion, placement, shot or acceleration keys.
        /// </summary>
        public static class Emp
        {
            public const string EMP_CHARGE_ACTIVATED = "emp_charge_activated";

            public const string EMP_EXPLOSION = "emp_explosion";
        }

        /// <summary>
        /// FLAMETHROWER_FIRE is declared between the activated and deactivated keys, so the group
        /// has an on, fire and off set of three.
        /// </summary>
        public static class Flamethrower
        {
            public const string FLAMETHROWER_ACTIVATED = "flamethrower_activated";

            public const string FLAMETHROWER_FIRE = "flamethrower_fire";

            public const string FLAMETHROWER_DEACTIVATED = "flamethrower_deactivated";
        }

        /// <summary>
        /// Flash, Regeneration, Slowdown and Turbo each hold one activation key with no
        /// deactivation counterpart, and Spikes holds only SPIKES_PUT.
        /// </summary>
        public static class Flash
        {
            public const string FLASH_ACTIVATED = "flash_activated";
        }

        public static class HealingShield
        {
            public const string HEALING_SHIELD_ACTIVATED = "healing_shield_activated";

            public const string HEALING_SHIELD_DEACTIVATED = "healing_shield_deactivated";
        }

        /// <summary>
        /// MINE_PUT uses the same _put ending as SPIKES_PUT, while the mine group adds charge and
        /// explosion keys around it.
        /// </summary>
        public static class Mine
        {
            public const string MINE_CHARGE_ACTIVATED = "mine_charge_activated";

            public const string MINE_PUT = "mine_put";

            public const string MINE_EXPLOSION = "mine_explosion";
        }

        public static class Regeneration
        {
            public const string REGENERATION_ACTIVATED = "regeneration_activated";
        }

        /// <summary>
        /// Rocket, RocketSwarm and SmartRocket use the same four endings, shooted, set_target,
        /// flight and explosion, so the three groups line up key for key and differ only in prefix.
        /// </summary>
        public static class Rocket
        {
            public const string ROCKET_SHOOTED = "rocket_shooted";

            public const string ROCKET_SET_TARGET = "rocket_set_target";

            public const string ROCKET_FLIGHT = "rocket_flight";

            public const string ROCKET_EXPLOSION = "rocket_explosion";
        }

        public static class RocketSwarm
        {
            public const string ROCKET_SWARM_SHOOTED = "rocket_swarm_shooted";

            public const string ROCKET_SWARM_SET_TARGET = "rocket_swarm_set_target";

            public const string ROCKET_SWARM_FLIGHT = "rocket_swarm_flight";

            public const string ROCKET_SWARM_EXPLOSION = "rocket_swarm_explosion";
        }

        /// <summary>
        /// SELF_DESTRUCTION_CONSEQUENCE_ELECTRIC and SHOCK_CONSEQUENCE_ELECTRIC share the
        /// consequence_electric ending but are distinct strings, so one cannot stand in for the
        /// other.
        /// </summary>
        public static class SelfDestruction
        {
            public const string SELF_DESTRUCTION_CHARGE_ACTIVATED = "self_destruction_charge_activated";

            public const string SELF_DESTRUCTION_EXPLOSION = "self_destruction_explosion";

            public const string SELF_DESTRUCTION_CONSEQUENCE_ELECTRIC = "self_destruction_consequence_electric";
        }

        public static class Shield
        {
            public const string SHIELD_ACTIVATED = "shield_activated";

            public const string SHIELD_DEACTIVATED = "shield_deactivated";
        }

        /// <summary>
        /// Shock mixes two shapes: a charge key first, then set target and shoot as in the rocket
        /// and drone groups, then an electric consequence key.
        /// </summary>
        public static class Shock
        {
            public const string SHOCK_CHARGE_ACTIVATED = "shock_charge_activated";

            public const string SHOCK_SET_TARGET = "shock_set_target";

            public const string SHOCK_SHOOT = "shock_shoot";

            public const string SHOCK_CONSEQUENCE_ELECTRIC = "shock_consequence_electric";
        }

        public static class Slowdown
        {
            public const string SLOWDOWN_ACTIVATED = "slowdown_actiavted";
        }

        public static class SmartRocket
        {
            public const string SMART_ROCKET_SHOOTED = "smart_rocket_shooted";

            public const string SMART_ROCKET_SET_TARGET = "smart_rocket_set_target";

            public const string SMART_ROCKET_FLIGHT = "smart_rocket_flight";

            public const string SMART_ROCKET_EXPLOSION = "smart_rocket_explosion";
        }

        public static class Spikes
        {
            public const string SPIKES_PUT = "spikes_put";
        }

        public static class Turbo
        {
            public const string TURBO_ACTIVATED = "turbo_activated";
        }

        public static class TurboSlam
        {
            public const string TURBO_SLAM_CHARGE_ACTIVATED = "turbo_slam_charge_activated";

            public const string TURBO_SLAM_ACCELERATION = "turbo_slam_acceleration";
        }
    }

    /// <summary>
    /// Two music keys, one named for the hangar and one for in-game play.
    /// </summary>
    public static class BackgroundMusic
    {
        public const string BACKGROUND_MUSIC_HANGAR = "background_music_hangar";

        public const string BACKGROUND_MUSIC_INGAME = "background_music_ingame";
    }

    /// <summary>
    /// Engine keys for idle, start and drive, three numbered explosions and a siren start and loop
    /// pair; CAR_IDLE holds the same car_idle string as CharacterAnimationKeys.CAR_IDLE.
    /// </summary>
    public static class Car
    {
        public const string CAR_IDLE = "car_idle";

        public const string CAR_START = "car_start";

        public const string CAR_DRIVE = "car_drive";

        /// <summary>
        /// The explosion keys are numbered 1 to 3; this class only lists them and makes no choice
        /// between them.
        /// </summary>
        public const string CAR_EXPLOSION_1 = "car_explosion_1";

        public const string CAR_EXPLOSION_2 = "car_explosion_2";

        public const string CAR_EXPLOSION_3 = "car_explosion_3";

        /// <summary>
        /// The siren is split into a one-off start key and a separate loop key.
        /// </summary>
        public const string CAR_SIREN_START = "car_siren_start";

        public const string CAR_SIREN_LOOP = "car_siren_loop";
    }

    /// <summary>
    /// Short exclamation keys, then three numbered sets of three: tutorial chatter, a woman's
    /// police radio voice and a man's police radio voice.
    /// </summary>
    public static class Character
    {
        public const string CHARACTER_OOO_1 = "character_ooo_1";

        public const string CHARACTER_OOO_2 = "character_ooo_2";

        /// <summary>
        /// These three values keep the upper-case AAA of their names, unlike the lower-case rest of
        /// the class, so a case-sensitive lookup must use that exact casing.
        /// </summary>
        public const string CHARACTER_AAA_1 = "character_AAA_1";

        public const string CHARACTER_AAA_2 = "character_AAA_2";

        public const string CHARACTER_AAA_3 = "character_AAA_3";

        public const string CHARACTER_PHHOUCH = "character_phhouch";

        public const string CHARACTER_OUCH = "character_ouch";

        public const string CHARACTER_WOW = "character_wow";

        public const string CHARACTER_UUU = "character_uuu";

        public const string CHARACTER_KHEE = "character_khee";

        public const string CHARACTER_TUTORIAL_BLABLA_1 = "character_tutorial_blabla_1";

        public const string CHARACTER_TUTORIAL_BLABLA_2 = "character_tutorial_blabla_2";

        public const string CHARACTER_TUTORIAL_BLABLA_3 = "character_tutorial_blabla_3";

        public const string CHARACTER_POLICE_RADIO_WOMAN_1 = "character_police_radio_woman_1";

        public const string CHARACTER_POLICE_RADIO_WOMAN_2 = "character_police_radio_woman_2";

        public const string CHARACTER_POLICE_RADIO_WOMAN_3 = "character_police_radio_woman_3";


        public const string CHARACTER_POLICE_RADIO_MAN_1 = "character_police_radio_man_1";

        public const string CHARACTER_POLICE_RADIO_MAN_2 = "character_police_radio_man_2";

        public const string CHARACTER_POLICE_RADIO_MAN_3 = "character_police_radio_man_3";
    }

    /// <summary>
    /// Four general keys for button clicks and coin collection come first, then the Popups and
    /// Screens subclasses. The nesting shapes only the C# access path, so
    /// Ui.Screens.Chest.UI_CHEST_CARD_APPEAR has no screens part in its value.
    /// </summary>
    public static class Ui
    {
        public const string UI_BUTTON_CLICK_DEFAULT = "ui_button_click_default";

        public const string UI_BUTTON_CLICK_BACK = "ui_button_click_back";

        public const string UI_BUTTON_CLICK_BUY_DEFAULT = "ui_button_click_buy_default";

        public const string UI_COINS_COLLECT = "ui_coins_collect";

        public static class Popups
        {
            public static class Card
            {
                public const string UI_POPUPS_CARD_BUTTON_CLICK_UPGRADE = "ui_popups_card_button_click_upgrade";
            }
        }

        public static class Screens
        {
            public static class Chest
            {
                public const string UI_CHEST_CARD_APPEAR = "ui_chest_card_appear";
            }

            /// <summary>
            /// Only two result keys exist, first place and any other place, so every finishing
            /// place after first maps to the same key.
            /// </summary>
            public static class GameResult
            {
                public const string UI_GAMERESULT_FIRST_PLACE = "ui_gameresult_first_place";

                public const string UI_GAMERESULT_NOT_FIRST_PLACE = "ui_gameresult_not_first_place";
            }

            /// <summary>
            /// Fourteen keys: four button keys, two replace keys, four ability-card actions and
            /// four adding keys for coins, gems, cups and stars.
            /// </summary>
            public static class Hangar
            {
                public const string UI_SCREENS_HANGAR_BUTTON_ABILITY = "ui_screens_hangar_button_ability";

                public const string UI_SCREENS_HANGAR_BUTTON_SHELL = "ui_screens_hangar_button_shell";

                public const string UI_SCREENS_HANGAR_BUTTON_CHEST = "ui_screens_hangar_button_chest";

                public const string UI_SCREENS_HANGAR_BUTTON_LEAGUE = "ui_screens_hangar_button_league";

                public const string UI_SCREENS_HANGAR_REPLACE_ABILITY = "ui_screens_hangar_replace_ability";

                public const string UI_SCREENS_HANGAR_REPLACE_SHELL = "ui_screens_hangar_replace_shell";

                public const string UI_SCREENS_HANGAR_ABILITY_BUTTON_USE = "ui_screens_hangar_ability_button_use";

                public const string UI_SCREENS_HANGAR_ABILITY_BUTTON_INFO = "ui_screens_hangar_ability_button_info";

                public const string UI_SCREENS_HANGAR_ABILITY_BUTTON_UPGRADE = "ui_screens_hangar_ability_button_upgrade";

                public const string UI_SCREENS_HANGAR_ABILITY_REMOVE_FROM_SLOT = "ui_screens_hangar_ability_remove_from_slot";

                public const string UI_SCREENS_HANGAR_COINS_ADDING = "ui_screens_hangar_coins_adding";

                public const string UI_SCREENS_HANGAR_GEMS_ADDING = "ui_screens_hangar_gems_adding";

                public const string UI_SCREENS_HANGAR_CUPS_ADDING = "ui_screens_hangar_cups_adding";

                public const string UI_SCREENS_HANGAR_PURSUIT_STARS_ADDING = "ui_screens_hangar_chest_stars_adding";
            }

            public static class League
            {
                public const string UI_LEAGUE_BUTTON_CLAIM = "ui_league_button_claim";

                public const string UI_LEAGUE_BUTTON_CARDS_INFO = "ui_league_button_cards_info";
            }

            /// <summary>
            /// Two pursuit keys, one for a star appearing and one for a siren; they are separate
            /// from the car siren keys in AudioKeys.Car.
            /// </summary>
            public static class Pursuit
            {
                public const string UI_SCREENS_PURSUIT_APPEAR_STAR = "ui_screens_pursuit_appear_star";

                public const string UI_SCREENS_PURSUIT_SIREN = "ui_screens_pursuit_siren";
            }

            public static class Shop
            {
                public const string UI_SHOP_BUTTON_BUY = "ui_shop_button_buy";
            }
        }
    }
}

/*
 * Gives lazily filled, static access to the game's settings assets. Each property passes its own
 * cache field and asset name to Load, which fills the field from Resources on the first read and
 * returns the cached object after that. A property whose asset cannot be found keeps returning
 * null and tries the load again on every read.
 */
using UnityEngine;

/// <summary>
/// The game's data assets, each loaded once from Resources/Data/ on first use.
/// </summary>
public static class Data
{
    /// <summary>
    /// Prefix relative to a Resources folder, so Cards reads the asset stored at Data/Cards.
    /// </summary>
    const string PATH = "Data/";

    /// <summary>
    /// Cache fields, each null until its property is first read.
    /// </summary>
    static AssetPaths assets;
    static AnnouncersData announcers;
    static CardsData cards;
    static CarsData cars;
    static CarsMotionData carsMotion;
    static BotData bot;
    static PursuitData pursuit;
    static ChestsData chests;
    static LocationsData locations;
    static RankData rank;
    static RaritiesData rarities;
    static ShakesData shakes;
    static ShellsData shells;
    static ShopData shopData;
    static SoundsData soundsData;
    static TutorialData tutorial;

    public static AssetPaths Assets => Load(ref assets, "Assets");
    public static AnnouncersData Announcers => Load(ref announcers, "Announcers");
    public static CardsData Cards => Load(ref cards, "Cards");
    public static CarsData Cars => Load(ref cars, "Cars");
    public static CarsMotionData CarsMotion => Load(ref carsMotion, "CarsMotion");
    public static BotData Bot => Load(ref bot, "Bot");
    public static PursuitData Pursuit => Load(ref pursuit, "Pursuit");
    public static ChestsData Chests => Load(ref chests, "Chests");
    public static LocationsData Locations => Load(ref locations, "Locations");
    public static RankData Rank => Load(ref rank, "Rank");
    public static RaritiesData Rarities => Load(ref rarities, "Rarities");
    public static ShakesData Shakes => Load(ref shakes, "Shakes");
    public static ShellsData Shells => Load(ref shells, "Shells");
    public static ShopData ShopData => Load(ref shopData, "ShopData");
    public static SoundsData SoundsData => Load(ref soundsData, "SoundsData");
    public static TutorialData Tutorial => Load(ref tutorial, "Tutorial");

    static T Load<T>(ref T asset, string name) where T : Object
    {
        // Unity's overloaded null check also treats a destroyed asset as null, so that asset would
        // be loaded again. Resources.Load returns null when no asset of type T is at the path.
        if (asset == null)
        {
            asset = Resources.Load<T>(PATH + name);
        }
        return asset;
    }
}

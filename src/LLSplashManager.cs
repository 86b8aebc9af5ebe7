/*
 * Chooses the loader splash texture that best fits the device screen, loads it, and computes the
 * scale at which it is drawn. GetSplashData asks GetBestFitSplashScreen for an entry from the
 * splash settings list. It turns that entry's width and height into a loader file name, loads the
 * PNG through TextureManager, and derives a pixels-per-meter factor from the texture and screen
 * sizes. SplashInfo describes each candidate and supplies the aspect ratio used for matching,
 * which does not depend on orientation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using I2.Loc;
using tk2dRuntime.TileMap;
using DarkTonic.MasterAudio;


using UnityEngine;

/// <summary>
/// Groups fixed portrait pixel sizes, with width below height; each nested class holds one pair of
/// constants.
/// </summary>
public class SplashScreenDimensions
{
    public class iPhone4S
    {
        public const int width = 640, height = 960;
    }
    public class iPhone5S
    {
        public const int width = 640, height = 1136;
    }
    public class iPhone6S
    {
        public const int width = 750, height = 1334;
    }
    public class iPhone6SPlus
    {
        public const int width = 1080, height = 1920;
    }
    public class iPhone6SPlusAlt
    {
        public const int width = 1242, height = 2208;
    }
    public class iPhoneX
    {
        public const int width = 1125, height = 2436;
    }
    public class iPhoneXsMax
    {
        public const int width = 1242, height = 2688;
    }
    public class iPad
    {
        public const int width = 768, height = 1024;
    }
    public class iPadRetina
    {
        public const int width = 1536, height = 2048;
    }
}

public static class LLSplashManager
{
    public struct SplashData
    {
        public Texture2D texture;
        public bool needRotate;
        public float pixelsPerMeter;
        public Vector2 newResolution;
    }

    public const string formatNameLoader = "loader_{0}x{1}";

    const int IPHONE_XS_MAX_ODD_WRONG_HEIGHT = 2689;
    const int IPHONE_XR_WIDTH = 828;
    const int IPHONE_XR_ODD_WRONG_WIDTH = 827;
    const int IPHONE_XR_HEIGHT = 1792;

    /// <summary>
    /// The returned needRotate is always false, whatever the argument. The screen is passed as
    /// (height, width), which the best-fit search turns into long and short sides anyway.
    /// </summary>
    public static SplashData GetSplashData(bool isUseLandscapeOrientation)
    {
        string name = string.Empty;
        Texture2D texture;

        bool needRotation = isUseLandscapeOrientation;
        string suffix = string.Empty;
        // Texture
        SplashInfo bestFit = GetBestFitSplashScreen(new Vector2(Screen.height, Screen.width), LLSplashSettings.Instance.SplashInfos);
        
        var tempStr = new StringBuilder();
        suffix = tempStr.Append(bestFit.width).Append("x").Append(bestFit.height).ToString();
        needRotation = false;
        name = string.Format("loader_{0}", suffix);
        
        string dataPathWWW = PathUtils.AppendWwwFilePrefix(PathUtils.AppendPathComponent(PathUtils.AppendPathComponent(PathUtils.GetDataRoot(), "Textures"), "Loader"));
        string path = PathUtils.AppendPathExtension(PathUtils.AppendPathComponent(dataPathWWW, name), "png");
        
        texture = TextureManager.LoadTexture(path, false);
        float pixelsPerMeter = 1f;
        pixelsPerMeter = (float)texture.width / Screen.width;

        float heightInMeters = texture.height / pixelsPerMeter;
        // The factor ends as the smaller of the width ratio and the height ratio, so the texture
        // covers the screen on both axes and matches it exactly on one. Example: a 1242x2688
        // texture on a 1125x2436 screen starts at 1.104. Its height would then be about 2434.8,
        // short of 2436, so the factor becomes 2688/2436, about 1.1034, and newResolution is about
        // 1125.6x2436.
        if (heightInMeters < Screen.height)
        {
            pixelsPerMeter = heightInMeters / Screen.height * pixelsPerMeter;
        }

        SplashData splashData = new SplashData()
        {
            texture = texture,
            needRotate = needRotation,
            pixelsPerMeter = pixelsPerMeter,
            newResolution =
            {
                x = texture.width / pixelsPerMeter,
                y = texture.height / pixelsPerMeter
            }
        };
        return splashData;
    }

    /// <summary>
    /// A null sprite is ignored. The texture reference is cleared after unloading, so a second call
    /// skips the unload.
    /// </summary>
    public static void UnloadTexture(tk2dSpriteFromTexture sprite)
    {
        if (sprite != null)
        {
            sprite.Clear();
            if (sprite.texture != null)
            {
                TextureManager.UnloadTexture((Texture2D)sprite.texture);
                sprite.texture = null;
            }
        }
    }

    /// <summary>
    /// Starts from the first entry and replaces the pick only with an entry that is strictly
    /// smaller (or larger) in both width and height. An entry that is smaller in one side only
    /// never displaces it, and an empty list throws on the first index.
    /// </summary>
    static SplashInfo GetBoundaryInfo(bool isGetMin, List<SplashInfo> infosArray)
    {
        SplashInfo info = infosArray[0];
        foreach (var nextInfo in infosArray)
        {
            bool isInfoCase = isGetMin ? nextInfo.height < info.height && nextInfo.width < info.width
                                       : nextInfo.height > info.height && nextInfo.width > info.width;
            if (isInfoCase)
            {
                info = nextInfo;
            }
        }
        return info;
    }

    static SplashInfo GetBestFitSplashScreen(Vector2 screenSize, List<SplashInfo> infosArray)
    {
        SplashInfo bestFitSreen = infosArray[0];
        float minSumDiff = float.PositiveInfinity;

        // Taking the max and min makes the comparison the same for portrait and landscape screens.
        var screenWidth = Mathf.Max(screenSize.x, screenSize.y);
        var screenHeight = Mathf.Min(screenSize.x, screenSize.y);
        float screenAspectRatio = screenWidth / screenHeight;

        // Sorting works on the passed list in place, so the settings list keeps the new order
        // afterwards.
        infosArray.Sort((x, y) => CompareAspectRatio(screenAspectRatio, x).CompareTo(CompareAspectRatio(screenAspectRatio, y)));

        for (int i = 0; i < infosArray.Count; i++)
        {
            SplashInfo info = infosArray[i];

            // Among entries whose ratio matches the screen's, the smallest summed difference of
            // long and short sides wins. Example: on a 1536x2048 screen, 768x1024 scores 1792 and
            // 1536x2048 scores 0, so 1536x2048 is chosen. Mathf.Approximately allows only a tiny
            // tolerance, so near ratios such as 1.7787 and 1.7778 do not match.
            if (Mathf.Approximately(info.AspectRatio, screenAspectRatio))
            {
                float infoWidth = Mathf.Max(infosArray[i].height, infosArray[i].width);
                float infoHeight = Mathf.Min(infosArray[i].height, infosArray[i].width);
                

                float diff = Mathf.Abs(screenWidth - infoWidth) + Mathf.Abs(screenHeight - infoHeight);
                if (diff < minSumDiff)
                {
                    minSumDiff = diff;
                    bestFitSreen = infosArray[i];
                }
            }
        }
        // With no matching ratio, the first entry after sorting is used, which is the one with the
        // nearest aspect ratio. List.Sort is unstable, so among equal distances the pick is not
        // fixed.
        if (minSumDiff == float.PositiveInfinity)
        {
            bestFitSreen = infosArray[0];
        }
        CustomDebug.Log("Loaded splash: " + bestFitSreen.splashName + " : " + screenSize.ToString());
        return bestFitSreen;
    }

    /// <summary>
    /// Returns the absolute ratio distance that serves as the sort key.
    /// </summary>
    static float CompareAspectRatio(float screenAspectRation, SplashInfo info)
    {
        return Mathf.Abs(screenAspectRation - info.AspectRatio);
    }
}

[Serializable]
public struct SplashInfo
{
    public string splashName;
    public int width;
    public int height;

    /// <summary>
    /// Long side over short side, so the value is at least 1 for either orientation. A zero side
    /// gives infinity or NaN from float division.
    /// </summary>
    public float AspectRatio
    {
        get
        {
            float max = Mathf.Max(width, height);
            float min = Mathf.Min(width, height);
            float aspectRatio = max / min;
            return aspectRatio;
        }
    }
}

/*
 * Stores the splash candidate list and related flags in a singleton settings asset.
 * LLSplashManager reads SplashInfos from it to choose a loader texture.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "LLSplashSettings")]
public class LLSplashSettings : ScriptableSingleton<LLSplashSettings>
{
    [SerializeField]
    [HideInInspector]
    private string[] splashNames;
    [SerializeField]
    private bool additionalScreens;
    [SerializeField]
    private List<SplashInfo> splashInfos;

    public string[] SplashNames
    {
        get { return splashNames; }
        set { splashNames = value; }
    }

    public List<SplashInfo> SplashInfos
    {
        get
        {
            // Creating the list on first read means callers never receive null. An empty list
            // still gives the splash search no entry to index.
            if (splashInfos == null)
            {
                splashInfos = new List<SplashInfo>();
            }
            return splashInfos;
        }
        set { splashInfos = value; }
    }

    public bool AdditionalScreens
    {
        get
        {
            return additionalScreens;
        }
    }
}

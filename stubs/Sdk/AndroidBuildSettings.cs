// Stand-in for the studio's Android build tooling: AndroidBuildSettings, the per-SDK Android build
// settings kept in the SDK settings assets. The game only stores it, so it holds nothing here.
[System.Serializable]
public class AndroidBuildSettings
{
}

// Stand-in for the studio's Android build tooling: AndroidGradleTagType, where in the Gradle file an
// AndroidGradleElement goes.
public enum AndroidGradleTagType
{
    Dependencies,
    Repositories,
    PluginsAbove,
    PluginsBelow
}

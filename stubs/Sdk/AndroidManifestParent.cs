// Stand-in for the studio's Android build tooling: AndroidManifestParent, the manifest element an
// AndroidManifestElement goes under. The game only stores it, so no element is named here.
public enum AndroidManifestParent
{
}

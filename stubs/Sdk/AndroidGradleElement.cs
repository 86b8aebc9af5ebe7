// Stand-in for the studio's Android build tooling: AndroidGradleElement, a piece of text to put into
// the Gradle file at the tag of its type.
[System.Serializable]
public class AndroidGradleElement
{
    public AndroidGradleTagType type;
    public string additionalText;
}

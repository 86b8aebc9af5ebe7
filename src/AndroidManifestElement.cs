using UnityEngine;

[System.Serializable]
public class AndroidManifestElement
{
    private const string UNICODE_FORMAT = "\\u{0:X4}";

    public AndroidManifestParent parent;
    [TextAreaAttribute(2, 8)]
    public string contentFormat;

    private string content;

    public AndroidManifestElement() { }
    public AndroidManifestElement(AndroidManifestParent parent, string contentFormat) {
        this.parent = parent;
        this.contentFormat = contentFormat;
    }

    public string Content {
        get {
            // An empty filled result also falls back to the raw format.
            if (string.IsNullOrEmpty(content)) {
                return contentFormat;
            } else {
                return content;
            }
        }
    }

    public void SetValues(params string[] values) {

        if (values == null || values.Length == 0) {
            CustomDebug.Log("Values is null");
            return;
        }

        // Digit-only arguments are rewritten in place, so an array passed by the caller is changed
        // too.
        for (int i = 0; i < values.Length; i++) {
            if (IsDigitsOnly(values[i])) {
                values[i] = ConvertToUnicode(values[i]);
            }
        }

        content = string.Format(contentFormat, values);
    }

    string ConvertToUnicode(string value) {
        string unicodeResult = string.Empty;
        byte[] bytes = System.Text.Encoding.Unicode.GetBytes(value);
        for (int i = 0; i < bytes.Length; i++) {
            if (bytes[i] != 0) {
                unicodeResult += string.Format(UNICODE_FORMAT, bytes[i]);
            }
        }
        return unicodeResult;
    }

    bool IsDigitsOnly(string str) {
        foreach (char c in str) {
            if (c < '0' || c > '9')
                return false;
        }

        return true;
    }
}

// Stand-in for Odin Serializer (Sirenix.OdinInspector): SerializedScriptableObject, a ScriptableObject
// whose fields may also be interfaces and dictionaries. It adds nothing here: the engine stand-in's
// loader fills such fields of these classes (with "$type" names) from the JSON data.
using UnityEngine;

namespace Sirenix.OdinInspector
{
    public class SerializedScriptableObject : ScriptableObject
    {
    }
}

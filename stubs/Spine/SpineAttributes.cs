// Stand-in for spine-unity (Spine.Unity): the inspector attributes that mark a string field as the
// name of a skeleton's event, slot or attachment. They are inert.
using System;

namespace Spine.Unity
{
    public class SpineEvent : Attribute
    {
        public SpineEvent(string dataField = "")
        {
        }
    }

    public class SpineSlot : Attribute
    {
    }

    public class SpineAttachment : Attribute
    {
    }
}

// Stand-in for Odin Serializer (Sirenix.Serialization): the namespace is imported by the game but
// none of it is used; this inert attribute (which marks a member for Odin's serializer) gives the
// namespace its one type.
using System;

namespace Sirenix.Serialization
{
    public class OdinSerializeAttribute : Attribute
    {
    }
}

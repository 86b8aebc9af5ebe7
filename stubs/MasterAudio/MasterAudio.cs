// Stand-in for Master Audio (DarkTonic.MasterAudio): the namespace is imported by the game but none
// of it is used; this empty class gives the namespace its one type.
namespace DarkTonic.MasterAudio
{
    public class MasterAudio
    {
    }
}

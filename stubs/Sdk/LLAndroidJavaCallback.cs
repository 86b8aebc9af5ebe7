// Stand-in for the studio's Android bridge (Framework.LLAndroidJavaCallback): only the static owner
// object that deferred Java callbacks are scheduled under is used by the game.
namespace Framework
{
    public class LLAndroidJavaCallback
    {
        public class AndroidJavaProxyCallback
        {
            public static object dummyObject = new object();
        }
    }
}

// Stand-in for the Unity engine: UnityEngine.Handheld. There is no device: Vibrate is logged through Debug.Log.
namespace UnityEngine
{
    public sealed class Handheld
    {
        public static void Vibrate()
        {
            Debug.Log("Handheld.Vibrate()");
        }
    }
}

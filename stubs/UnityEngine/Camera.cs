// Stand-in for the Unity engine: UnityEngine.Camera. Nothing is rendered; the camera keeps its values, and
// Camera.main is the first active, enabled camera whose GameObject is tagged "MainCamera".
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        private float? aspectValue;

        public static Camera main
        {
            get
            {
                foreach (Camera camera in EngineLoop.Live<Camera>())
                {
                    if (camera.enabled && camera.gameObject.tag == "MainCamera")
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        public float fieldOfView { get; set; } = 60f;

        // The screen's width over height unless set.
        public float aspect
        {
            get { return aspectValue ?? (float)Screen.width / Screen.height; }
            set { aspectValue = value; }
        }
    }
}

// Stand-in for the Unity engine: UnityEngine.AudioSource and AudioClip. No sound is played: the source keeps its
// settings, and isPlaying is true from Play() until Stop() (false while paused).
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        private bool playing;
        private bool paused;

        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public float pitch { get; set; } = 1f;

        public bool mute { get; set; }

        public bool loop { get; set; }

        public bool isPlaying
        {
            get { return playing && !paused; }
        }

        public void Play()
        {
            playing = true;
            paused = false;
        }

        public void Stop()
        {
            playing = false;
            paused = false;
        }

        public void Pause()
        {
            paused = true;
        }

        public void UnPause()
        {
            paused = false;
        }
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip()
        {
        }
    }
}

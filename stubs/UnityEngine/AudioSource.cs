// Stand-in for the Unity engine: UnityEngine.AudioSource and AudioClip. No sound is played: the source keeps its
// settings and logs through Debug.Log each clip it is asked to play or stop and each change of its mute. A clip
// plays for its length on the frame clock (unscaled time; not while paused) unless it loops; a source without a
// clip plays nothing. isPlaying is true from Play() until Stop() or the clip's end (false while paused).
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        private bool playing;
        private bool paused;
        private bool muted;

        // Seconds played before the last start or resume, and the unscaled time of that start or resume.
        private float played;
        private float resumedAt;

        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public float pitch { get; set; } = 1f;

        public bool mute
        {
            get { return muted; }
            set
            {
                if (value != muted)
                {
                    Debug.Log("AudioSource.mute = " + value + " (" + ClipName + ")");
                }
                muted = value;
            }
        }

        public bool loop { get; set; }

        public bool isPlaying
        {
            get { return playing && !paused && (loop || Played < clip.length); }
        }

        private float Played
        {
            get { return played + Time.unscaledTime - resumedAt; }
        }

        private string ClipName
        {
            get { return clip == null ? "no clip" : clip.name; }
        }

        public void Play()
        {
            Debug.Log("AudioSource.Play(" + ClipName + ")");
            playing = clip != null;
            paused = false;
            played = 0f;
            resumedAt = Time.unscaledTime;
        }

        public void Stop()
        {
            Debug.Log("AudioSource.Stop(" + ClipName + ")");
            playing = false;
            paused = false;
        }

        public void Pause()
        {
            if (playing && !paused)
            {
                played = Played;
            }
            paused = true;
        }

        public void UnPause()
        {
            if (paused)
            {
                resumedAt = Time.unscaledTime;
            }
            paused = false;
        }
    }

    // A clip's placeholder asset (Resources/Audio/<name>.json) carries its length in seconds: { "length": 1.5 }.
    public sealed class AudioClip : Object
    {
        public float length;

        internal AudioClip()
        {
        }
    }
}

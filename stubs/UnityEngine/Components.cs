// Stand-in for the Unity engine, not the engine: the components that the scripts in src/ call, with what the
// host's part needs to move an Animator between states and read back what was played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private Dictionary<string, bool> bools = new Dictionary<string, bool>();
        private List<string> triggers = new List<string>();
        private string state;
        internal float stateTime;

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        // A trigger reads true until a state is played.
        public bool GetBool(string name)
        {
            bool value;
            bools.TryGetValue(name, out value);
            return value || triggers.Contains(name);
        }

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }

        // The host moves the Animator between states with it, as the scene's controller would.
        public void Play(string stateName)
        {
            state = stateName;
            stateTime = 0;
            triggers.Clear();
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(state, stateTime);
        }
    }

    public struct AnimatorStateInfo
    {
        private string name;
        // The seconds spent in the state while the Animator is enabled: each clip is one second long.
        public float normalizedTime;

        internal AnimatorStateInfo(string name, float normalizedTime)
        {
            this.name = name;
            this.normalizedTime = normalizedTime;
        }

        public bool IsName(string name)
        {
            return this.name == name;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        // Each clip played, for the host to read.
        public List<AudioClip> playedClips = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            playedClips.Add(clip);
        }
    }

    public class Animation : Behaviour
    {
        private List<string> played = new List<string>();

        // Clips don't end here: true once one has been played.
        public bool isPlaying { get { return played.Count > 0; } }

        public bool IsPlaying(string name)
        {
            return played.Contains(name);
        }

        public void Play(string animation)
        {
            played.Add(animation);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
    }

    public class Slider : Behaviour
    {
        public float value;
    }
}

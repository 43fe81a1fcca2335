// A stand-in for the Unity engine's assets and media components: sprites, clips and materials
// are names with no image or sound, an AudioSource plays nothing and an Animator only keeps its
// parameters.
using UnityEngine;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class AudioClip
    {
        public string name;
    }

    public class Material
    {
        public string name;
        public Color color;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public float pitch = 1;
        public bool mute;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            bool value;
            return bools.TryGetValue(name, out value) && value;
        }
    }
}

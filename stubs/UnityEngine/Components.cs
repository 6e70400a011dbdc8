// Stand-in for Unity's Rigidbody2D, Collision2D, AudioSource, AudioClip and Animator: no physics, no sound, no
// animation. A Rigidbody2D only holds its velocities; an AudioSource reports what it plays to PlayerLoop.output.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float angularVelocity;
    }

    public class Collision2D
    {
        public Collision2D(Rigidbody2D rigidbody)
        {
            this.rigidbody = rigidbody;
        }

        public Rigidbody2D rigidbody { get; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public AudioClip clip;

        public void Play()
        {
            if (!mute && clip != null)
            {
                PlayerLoop.output("sound: " + clip.name);
            }
        }
    }

    public class Animator : Behaviour
    {
        public float speed = 1;
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
    }
}

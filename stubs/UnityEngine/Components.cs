// Stand-in for the Unity engine's API: the components the scripts use, as plain state. Nothing is
// drawn, simulated or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
        }

        // Adds the angles: exact for the turns about one axis that the scripts make.
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation.eulerAngles += new Vector3(xAngle, yAngle, zAngle);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Material
    {
        private readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string propertyName, Vector2 offset)
        {
            offsets[propertyName] = offset;
        }

        public Vector2 GetTextureOffset(string propertyName)
        {
            Vector2 offset;
            offsets.TryGetValue(propertyName, out offset);
            return offset;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying;
        // One-shots started since the last Stop, each on a voice of its own.
        public int oneShots;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
            oneShots = 0;
        }

        // No sound is output, so a one-shot plays until it is stopped.
        public void PlayOneShot(AudioClip clip)
        {
            isPlaying = true;
            oneShots++;
        }
    }

    public class AudioClip : Object
    {
    }

    public class Rigidbody : Component
    {
        public bool freezeRotation;
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class Texture : Object
    {
    }
}

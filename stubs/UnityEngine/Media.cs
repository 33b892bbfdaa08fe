// Stand-in for Unity's art, sound and camera objects (written from the game's calls). There is no
// renderer: sprites and clips are named blank placeholders, a Material keeps the values set on it,
// an AudioSource prints what starts and counts a clip as playing for its length.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
        /// <summary>The host's part: a blank placeholder with a name.</summary>
        public static Sprite Placeholder(string name) => new Sprite { name = name };
    }

    public class Material : Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Material(string name) { this.name = name; }
        public Material(Material source)
        {
            name = source.name;
            foreach (var pair in source.values) values[pair.Key] = pair.Value;
        }
        public void SetFloat(string property, float value) => values[property] = value;
        public void SetColor(string property, Color value) => values[property] = value;
        public void SetVector(string property, Vector3 value) => values[property] = value;
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }
        /// <summary>The host's part: a silent clip with a name and a length.</summary>
        public static AudioClip Placeholder(string name, float length) => new AudioClip { name = name, length = length };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        private float playingUntil = -1f;

        public bool isPlaying => loop && playingUntil >= 0 || Time.time < playingUntil;
        public void Play()
        {
            if (clip == null) return;
            Console.WriteLine("[sound] " + name + " plays " + clip.name + (loop ? " (loop)" : ""));
            playingUntil = Time.time + clip.length;
        }
        public void PlayOneShot(AudioClip oneShot)
        {
            if (oneShot == null) return;
            Console.WriteLine("[sound] " + name + " plays " + oneShot.name);
            playingUntil = Math.Max(playingUntil, Time.time + oneShot.length);
        }
        public void Stop() => playingUntil = -1f;
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
    }

    public class Camera : Behaviour { }

    public struct RaycastHit2D
    {
        public static implicit operator bool(RaycastHit2D hit) => false;
    }

    // Types that the Visual Scripting AOT stubs name and never use.
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Texture3D : Texture { }
    public class Texture2DArray : Texture { }
    public class Cubemap : Texture { }
    public class CubemapArray : Texture { }
    public class SparseTexture : Texture { }
    public class Flare : Object { }
    public class Skybox : Behaviour { }
    public class Light : Behaviour { }
    public class LensFlare : Behaviour { }
    public class LODGroup : Component { }
    public class LightProbeGroup : Behaviour { }
    public class LightProbeProxyVolume : Behaviour { }
    public class OcclusionArea : Component { }
    public class OcclusionPortal : Component { }
    public class MeshFilter : Component { }
    public class MeshRenderer : Component { }
    public class SkinnedMeshRenderer : Component { }
}

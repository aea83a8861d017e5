// Stand-in for the Unity engine (UnityEngine.dll is not on this machine): camera, screen, audio, animator, renderers, UI - plain devices that print what a player would see or hear.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 800 by 600 in this stub; Unity reports the real window size.
        /// </summary>
        public static int width { get { return 800; } }
        public static int height { get { return 600; } }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        const float near = 0.3f;

        public static Camera main
        {
            get
            {
                foreach (var c in PlayerLoop.components)
                    if (c is Camera cam && cam.enabled && !cam.destroyed && cam.go.tag == "MainCamera") return cam;
                return null;
            }
        }

        float TanHalf { get { return (float)Math.Tan(fieldOfView * Math.PI / 360.0); } }
        float Aspect { get { return (float)Screen.width / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            var d = new Vector3((2 * position.x / Screen.width - 1) * TanHalf * Aspect, (2 * position.y / Screen.height - 1) * TanHalf, 1);
            Quaternion r = go.tr.rotation;
            return new Ray(go.tr.position + r * (d * near), r * d);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 l = Quaternion.Inverse(go.tr.rotation) * (position - go.tr.position);
            return new Vector3((l.x / (l.z * TanHalf * Aspect) + 1) * Screen.width / 2, (l.y / (l.z * TanHalf) + 1) * Screen.height / 2, l.z);
        }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        /// <summary>
        /// This stub ignores channels and stream and keeps no sample data, only the name and the
        /// length. Unity allocates a clip holding that sample data.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { m_Name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        float started = float.NegativeInfinity;
        AudioClip playing;

        public bool isPlaying { get { return playing != null && (loop || Time.time - started < playing.length - 1e-4f); } }

        public void Play()
        {
            if (!enabled) { Debug.LogWarning("Can not play a disabled audio source"); return; }
            playing = clip;
            started = Time.time;
            if (clip != null) PlayerLoop.Output("[sound] " + name + ": " + clip.name);
        }

        public void Stop() { playing = null; }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// This stub only prints the trigger name; Unity sets that trigger parameter on the
        /// animator controller.
        /// </summary>
        public void SetTrigger(string name) { PlayerLoop.Output("[animator] " + this.name + ": " + name); }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { return floats.TryGetValue(name, out var v) ? v : 0f; }
        public void SetVector(string name, Vector4 vector) { vectors[name] = vector; }
        public Vector4 GetVector(string name) { return vectors.TryGetValue(name, out var v) ? v : default(Vector4); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material instance;
        public Material material { get { return instance ?? (instance = new Material { m_Name = name + " (Instance)" }); } set { instance = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class Texture2D : Object { }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour { }
}

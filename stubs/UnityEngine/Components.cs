// Stand-in for the Unity engine's components and assets (legacy Unity 4 API): GUITexture, GUIText,
// TextMesh, Renderer, Material, textures, Font, Camera, audio and the legacy ParticleEmitter, with
// only what the scripts call. Nothing is drawn or heard: they hold the state the scripts set.
namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Font : Object { }

    public class AudioClip : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = Color.white;
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        /// <summary>The transform's position is in viewport units (0..1) and its scale is a share of the screen.</summary>
        public Rect GetScreenRect()
        {
            Vector3 pos = transform.position;
            Vector3 scale = transform.localScale;
            float w = Screen.width, h = Screen.height;
            return new Rect(pos.x * w - scale.x * w / 2 + pixelInset.x, pos.y * h - scale.y * h / 2 + pixelInset.y,
                scale.x * w + pixelInset.width, scale.y * h + pixelInset.height);
        }

        public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
    }

    public class GUIText : Behaviour
    {
        public string text;
        public int fontSize;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Camera : Behaviour { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void PlayDelayed(float delay) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class ParticleEmitter : Component
    {
        public int particleCount;

        public void Emit() { particleCount++; }
    }
}

// Stand-in for the engine's (UnityEngine) built-in components: camera, renderers, 2D colliders, animator,
// audio, particles, light and text. Visual ones keep what is set; none draws or plays anything.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		/// <summary>The first active camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (go.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}
		float UnitsPerPixel => orthographicSize * 2 / Screen.height;
		/// <summary>
		/// Maps by orthographic size only and ignores the camera's rotation and any perspective
		/// projection, unlike Unity, which uses the camera's full projection and transform.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / UnitsPerPixel + Screen.width / 2f, (p.y - c.y) / UnitsPerPixel + Screen.height / 2f, p.z - c.z);
		}
		internal bool Sees(Vector3 p)
		{
			Vector3 s = WorldToScreenPoint(p);
			return s.x >= 0 && s.x <= Screen.width && s.y >= 0 && s.y <= Screen.height;
		}
	}

	public class Texture : Object
	{
		[SerializeField] protected int w = 1, h = 1;
		public int width => w;
		public int height => h;
	}
	/// <summary>Missing art: a blank texture of the given size.</summary>
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { w = width; h = height; }
	}
	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect };
	}
	public class Material : Object
	{
		public int renderQueue { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Color color { get; set; } = Color.white;
		/// <summary>
		/// Only "_Color" is kept, and any other property name is dropped, unlike Unity, where the
		/// material stores it.
		/// </summary>
		public void SetColor(string property, Color value) { if (property == "_Color") color = value; }
		readonly System.Collections.Generic.Dictionary<string, Texture> textures = new System.Collections.Generic.Dictionary<string, Texture>();
		public void SetTexture(string property, Texture value) { textures[property] = value; }
		public Texture GetTexture(string property) => textures.TryGetValue(property, out var t) ? t : null;
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
	}

	public class Renderer : Component
	{
		[SerializeField] bool m_Enabled = true;
		[SerializeField] Material m_Material;
		public bool enabled { get => m_Enabled; set => m_Enabled = value; }
		public Material material { get => m_Material ?? (m_Material = new Material()); set => m_Material = value; }
		/// <summary>
		/// Gives the same object as material, unlike Unity, where reading material gives the
		/// renderer its own copy of the shared one.
		/// </summary>
		public Material sharedMaterial { get => material; set => material = value; }
		public int sortingOrder;
		public string sortingLayerName = "Default";
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}
	public class LineRenderer : Renderer
	{
		public float startWidth, endWidth;
		public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
	}
	public class TrailRenderer : Renderer { public float startWidth; }

	public class Collider2D : Behaviour
	{
		/// <summary>
		/// Defaults to true here, unlike Unity, where a new collider is not a trigger.
		/// </summary>
		public bool isTrigger = true;
		public Vector2 offset;
		internal Vector3 Center => transform.position + Vector3.Scale(offset, transform.lossyScale);
		internal virtual Vector2 HalfSize => Vector2.zero;
		internal virtual float Radius => -1;
		internal bool Overlaps(Collider2D other)
		{
			Vector3 a = Center, b = other.Center;
			if (Radius >= 0 && other.Radius >= 0) return Vector3.Distance(new Vector3(a.x, a.y), new Vector3(b.x, b.y)) <= Radius + other.Radius;
			if (Radius >= 0 || other.Radius >= 0)
			{
				var (circle, box) = Radius >= 0 ? (this, other) : (other, this);
				Vector3 c = circle.Center, bc = box.Center; Vector2 h = box.HalfSize;
				float dx = c.x - Mathf.Clamp(c.x, bc.x - h.x, bc.x + h.x), dy = c.y - Mathf.Clamp(c.y, bc.y - h.y, bc.y + h.y);
				return dx * dx + dy * dy <= circle.Radius * circle.Radius;
			}
			Vector2 ha = HalfSize, hb = other.HalfSize;
			return Math.Abs(a.x - b.x) <= ha.x + hb.x && Math.Abs(a.y - b.y) <= ha.y + hb.y;
		}
	}
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		internal override Vector2 HalfSize => new Vector2(Math.Abs(size.x * transform.lossyScale.x) / 2, Math.Abs(size.y * transform.lossyScale.y) / 2);
	}
	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal override float Radius => radius * Math.Max(Math.Abs(transform.lossyScale.x), Math.Abs(transform.lossyScale.y));
	}

	/// <summary>Keeps its parameters; clip events are the host's part (it calls them as a clip would).</summary>
	public class Animator : Behaviour
	{
		[SerializeField] System.Collections.Generic.List<string> trueBools = new System.Collections.Generic.List<string>();
		public float speed = 1;
		public void SetBool(string name, bool value) { trueBools.Remove(name); if (value) trueBools.Add(name); }
		public bool GetBool(string name) => trueBools.Contains(name);
	}

	public class AudioClip : Object
	{
		[SerializeField] float m_Length = 1;
		public float length => m_Length;
		public AudioClip() { }
		/// <summary>Missing sound: a silent clip of the given length.</summary>
		public AudioClip(string name, float length) { this.name = name; m_Length = length; }
	}
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool loop, mute;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop, even past the clip's length, unlike Unity, where it
		/// turns false when a clip that does not loop ends.
		/// </summary>
		public void Play() => isPlaying = clip != null;
		public void Stop() => isPlaying = false;
	}

	/// <summary>Alive while playing: looping, or until its lifetime has passed since Play.</summary>
	public class ParticleSystem : Component
	{
		public float startSize = 1, startLifetime = 1;
		public bool loop;
		[NonSerialized] float playedAt = float.NaN;
		[NonSerialized] bool stopped;
		public void Play() { stopped = false; playedAt = Time.time; }
		public void Stop() => stopped = true;
		public void Clear() { }
		public bool IsAlive() => IsAlive(true);
		public bool IsAlive(bool withChildren)
		{
			if (float.IsNaN(playedAt)) playedAt = Time.time;
			return !stopped && (loop || Time.time - playedAt < startLifetime);
		}
	}

	public class Light : Behaviour
	{
		public float range = 10, intensity = 1;
		public Color color = Color.white;
	}
	public class TextMesh : Component
	{
		public string text;
		public Color color = Color.white;
	}
}

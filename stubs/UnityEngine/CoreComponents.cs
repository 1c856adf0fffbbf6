// Stand-in for the Unity engine (not Unity itself): engine components without rendering, physics
// geometry or sound output: renderers, colliders, camera, light, audio, animator, particles.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	#region Rendering

	/// <summary>Draws nothing; keeps its materials as Unity does (material gives this renderer's own copy).</summary>
	public class Renderer : Component
	{
		Material[] mMaterials = { new Material { name = "Default-Material" } };
		[NonSerialized] bool[] mOwn = new bool[1];

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return this.mMaterials.Length > 0 ? this.mMaterials[0] : null; }
			set { this.SetSlot(0, value, false); }
		}

		/// <summary>This renderer's own copy of its first material (made on first use).</summary>
		public Material material
		{
			get { return this.Own(0); }
			set { this.SetSlot(0, value, false); }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])this.mMaterials.Clone(); }
			set
			{
				this.mMaterials = (Material[])(value ?? new Material[0]).Clone();
				this.mOwn = new bool[this.mMaterials.Length];
			}
		}

		public Material[] materials
		{
			get
			{
				Material[] list = new Material[this.mMaterials.Length];
				for (int i = 0; i < list.Length; i++) list[i] = this.Own(i);
				return list;
			}
			set { this.sharedMaterials = value; }
		}

		void SetSlot(int i, Material m, bool own)
		{
			if (this.mMaterials.Length == 0) { this.mMaterials = new Material[1]; }
			if (this.mOwn == null || this.mOwn.Length != this.mMaterials.Length) this.mOwn = new bool[this.mMaterials.Length];
			this.mMaterials[i] = m;
			this.mOwn[i] = own;
		}

		Material Own(int i)
		{
			if (this.mMaterials.Length <= i || this.mMaterials[i] == null) return null;
			if (this.mOwn == null || this.mOwn.Length != this.mMaterials.Length) this.mOwn = new bool[this.mMaterials.Length];
			if (!this.mOwn[i])
			{
				Material copy = new Material(this.mMaterials[i]);
				copy.name = this.mMaterials[i].name + " (Instance)";
				this.mMaterials[i] = copy;
				this.mOwn[i] = true;
			}
			return this.mMaterials[i];
		}

		/// <summary>Blank art has no mesh: an empty box at the object's place.</summary>
		public Bounds bounds { get { return new Bounds(this.transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer { }

	/// <summary>Mesh data: only a name here (the art is not present).</summary>
	public sealed class Mesh : Object
	{
		public Mesh() { this.name = string.Empty; }
	}

	/// <summary>Holds the object's mesh; mesh gives this filter's own copy, as in Unity.</summary>
	public sealed class MeshFilter : Component
	{
		Mesh mMesh = new Mesh();
		[NonSerialized] bool mOwn;

		public Mesh sharedMesh
		{
			get { return this.mMesh; }
			set { this.mMesh = value; this.mOwn = false; }
		}

		public Mesh mesh
		{
			get
			{
				if (this.mMesh != null && !this.mOwn)
				{
					this.mMesh = new Mesh { name = this.mMesh.name + " Instance" };
					this.mOwn = true;
				}
				return this.mMesh;
			}
			set { this.mMesh = value; this.mOwn = value != null; }
		}
	}

	#endregion

	#region Physics

	/// <summary>A ray from an origin along a unit direction.</summary>
	public struct Ray
	{
		Vector3 mOrigin;
		Vector3 mDirection;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.mOrigin = origin;
			this.mDirection = direction.normalized;
		}

		public Vector3 origin { get { return this.mOrigin; } set { this.mOrigin = value; } }
		public Vector3 direction { get { return this.mDirection; } set { this.mDirection = value.normalized; } }
		public Vector3 GetPoint(float distance) { return this.mOrigin + this.mDirection * distance; }
		public override string ToString() { return "Origin: " + this.mOrigin + ", Dir: " + this.mDirection; }
	}

	/// <summary>What a ray met.</summary>
	public struct RaycastHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Transform transform { get { return this.collider != null ? this.collider.transform : null; } }
	}

	/// <summary>Blank art has no geometry, so a ray meets nothing.</summary>
	public static class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity); }

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	/// <summary>A collider: a place in the world with an axis-aligned box around it.</summary>
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		/// <summary>The world box; without geometry an empty box at the object's place.</summary>
		public virtual Bounds bounds { get { return new Bounds(this.transform.position, Vector3.zero); } }
	}

	/// <summary>A box (centre and size in local space); bounds enclose its eight corners in world space.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public Vector3 size { get; set; } = Vector3.one;

		public override Bounds bounds
		{
			get
			{
				Transform t = this.transform;
				Vector3 h = this.size * 0.5f;
				Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
				Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
				for (int i = 0; i < 8; i++)
				{
					Vector3 corner = this.center + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z);
					Vector3 w = t.TransformPoint(corner);
					min = new Vector3(Math.Min(min.x, w.x), Math.Min(min.y, w.y), Math.Min(min.z, w.z));
					max = new Vector3(Math.Max(max.x, w.x), Math.Max(max.y, w.y), Math.Max(max.z, w.z));
				}
				Bounds b = new Bounds();
				b.SetMinMax(min, max);
				return b;
			}
		}
	}

	/// <summary>A body moved by its velocity (and gravity, when used) at each fixed step; it meets nothing
	/// (blank art has no geometry).</summary>
	public class Rigidbody : Component
	{
		internal static readonly List<Rigidbody> sAll = new List<Rigidbody>();

		public Rigidbody() { sAll.Add(this); }

		public Vector3 velocity { get; set; }
		public bool useGravity { get; set; } = true;

		/// <summary>One fixed step of every live body on an active scene object.</summary>
		internal static void Step(float dt)
		{
			sAll.RemoveAll(b => b.mDestroyed);
			foreach (Rigidbody b in sAll.ToArray())
			{
				if (b.mGameObject == null || b.mGameObject.mAsset || !b.mGameObject.activeInHierarchy) continue;
				Vector3 v = b.velocity;
				if (b.useGravity) v = v + Physics.gravity * dt;
				b.velocity = v;
				b.transform.position = b.transform.position + v * dt;
			}
		}
	}

	public class MeshCollider : Collider { }

	#endregion

	#region Camera and light

	/// <summary>A camera: a perspective or orthographic model of the screen (Screen.width x Screen.height).</summary>
	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float aspect { get { return Screen.height > 0 ? (float)Screen.width / Screen.height : 1f; } }

		/// <summary>The enabled Camera of the first active scene object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		/// <summary>The projection here is always the one fieldOfView, orthographic and orthographicSize make;
		/// no custom matrix is kept, so there is nothing else to restore.</summary>
		public void ResetProjectionMatrix() { }

		/// <summary>Half the view's width and height at distance 1 (perspective) or in world units (orthographic).</summary>
		Vector2 HalfView
		{
			get
			{
				float h = this.orthographic ? this.orthographicSize : (float)Math.Tan(this.fieldOfView * 0.5f * Math.PI / 180.0);
				return new Vector2(h * this.aspect, h);
			}
		}

		/// <summary>A screen point in [-1, 1] across the view.</summary>
		Vector2 Ndc(Vector3 p)
		{
			return new Vector2(2f * p.x / Math.Max(1, Screen.width) - 1f, 2f * p.y / Math.Max(1, Screen.height) - 1f);
		}

		/// <summary>A camera-space point (z forward) to world space.</summary>
		Vector3 ToWorld(Vector3 local) { return this.transform.position + this.transform.rotation * local; }

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector2 n = this.Ndc(position);
			Vector2 half = this.HalfView;
			if (this.orthographic)
				return new Ray(this.ToWorld(new Vector3(n.x * half.x, n.y * half.y, this.nearClipPlane)), this.transform.forward);
			Vector3 dir = new Vector3(n.x * half.x, n.y * half.y, 1f);
			return new Ray(this.ToWorld(dir * this.nearClipPlane), this.transform.rotation * dir);
		}

		/// <summary>position.z is the distance in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector2 n = this.Ndc(position);
			Vector2 half = this.HalfView;
			float z = position.z;
			return this.orthographic
				? this.ToWorld(new Vector3(n.x * half.x, n.y * half.y, z))
				: this.ToWorld(new Vector3(n.x * half.x * z, n.y * half.y * z, z));
		}

		/// <summary>Pixels from the lower left corner; z is the distance in front of the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(this.transform.rotation) * (position - this.transform.position);
			Vector2 half = this.HalfView;
			float sx, sy;
			if (this.orthographic)
			{
				sx = local.x / half.x;
				sy = local.y / half.y;
			}
			else
			{
				float z = Math.Abs(local.z) < 1e-6f ? 1e-6f : local.z;
				sx = local.x / (z * half.x);
				sy = local.y / (z * half.y);
			}
			return new Vector3((sx + 1f) * 0.5f * Screen.width, (sy + 1f) * 0.5f * Screen.height, local.z);
		}
	}

	/// <summary>A light: lights nothing here; the game switches it on and off and moves it.</summary>
	public class Light : Behaviour { }

	#endregion

	#region Audio

	/// <summary>Plays no sound; a clip "plays" for its length in (unscaled) time.</summary>
	public class AudioSource : Behaviour
	{
		[NonSerialized] float mPlayingUntil = -1f;
		[NonSerialized] bool mLooping;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (!this.enabled || !this.gameObject.activeInHierarchy) return false;
				return this.mLooping || Time.unscaledTime < this.mPlayingUntil;
			}
		}

		public void Play()
		{
			if (this.clip == null) return;
			if (!this.enabled || !this.gameObject.activeInHierarchy)
			{
				Debug.LogWarning("Can not play a disabled audio source");
				return;
			}
			this.mLooping = this.loop;
			this.mPlayingUntil = Time.unscaledTime + this.clip.length;
		}

		public void PlayOneShot(AudioClip clip) { this.PlayOneShot(clip, 1f); }

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip == null || !this.enabled || !this.gameObject.activeInHierarchy) return;
			this.mPlayingUntil = Math.Max(this.mPlayingUntil, Time.unscaledTime + clip.length);
		}

		public void Stop()
		{
			this.mLooping = false;
			this.mPlayingUntil = -1f;
		}
	}

	#endregion

	#region Animation

	/// <summary>Plays no clips (clips are art): records its parameters and the state asked for.</summary>
	public class Animator : Behaviour
	{
		internal static readonly List<Animator> sAll = new List<Animator>();
		readonly Dictionary<string, bool> mBools = new Dictionary<string, bool>();
		readonly HashSet<string> mTriggers = new HashSet<string>();
		[NonSerialized] bool mInitialized;

		public Animator() { sAll.Add(this); }

		public float speed { get; set; } = 1f;

		/// <summary>False until the animator has run one frame enabled on an active object.</summary>
		public bool isInitialized { get { return this.mInitialized && !this.mDestroyed; } }

		/// <summary>The state last asked for with Play.</summary>
		public string currentState { get; private set; }

		/// <summary>The scene's animation events, set by the host: a clip that a bool parameter's value
		/// starts sends a message to its object's scripts when it ends.</summary>
		internal static readonly List<(string parameter, bool value, float time, string message)> sEvents = new List<(string, bool, float, string)>();
		[NonSerialized] string mEventMessage;
		[NonSerialized] float mEventTime;

		public void SetBool(string name, bool value)
		{
			this.mBools[name] = value;
			// A new value starts another clip: its event, if any, replaces the pending one.
			this.mEventMessage = null;
			foreach (var e in sEvents)
				if (e.parameter == name && e.value == value) { this.mEventMessage = e.message; this.mEventTime = e.time; }
		}
		public bool GetBool(string name) { return this.mBools.TryGetValue(name, out bool v) && v; }
		public void SetTrigger(string name) { this.mTriggers.Add(name); }
		public void ResetTrigger(string name) { this.mTriggers.Remove(name); }
		public bool IsTriggerSet(string name) { return this.mTriggers.Contains(name); }
		public void Play(string stateName) { this.currentState = stateName; }

		/// <summary>The frame's animation step: an enabled animator on an active object is initialized.
		/// With no state machine nothing uses a trigger up: it stays set until ResetTrigger.</summary>
		internal static void Step()
		{
			sAll.RemoveAll(a => a.mDestroyed);
			foreach (Animator a in sAll.ToArray())
			{
				if (a.mGameObject == null || a.mGameObject.mAsset || !a.enabled || !a.mGameObject.activeInHierarchy) continue;
				a.mInitialized = true;
				if (a.mEventMessage == null) continue;
				a.mEventTime -= Time.deltaTime * a.speed;
				if (a.mEventTime > 0f) continue;
				string message = a.mEventMessage;
				a.mEventMessage = null;
				foreach (MonoBehaviour mb in a.mGameObject.GetComponents<MonoBehaviour>())
					Engine.Call(mb, message);
			}
		}
	}

	/// <summary>Emits nothing; knows whether it was started.</summary>
	public class ParticleSystem : Component
	{
		[NonSerialized] bool mPlaying;

		public bool isPlaying { get { return this.mPlaying && this.gameObject.activeInHierarchy; } }
		public void Play() { this.mPlaying = true; }
		public void Stop() { this.mPlaying = false; }
	}

	#endregion
}

// Stand-in for the Unity engine (not Unity itself): GameObject, its components and lookups.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A node of the scene: a name, a tag, an active flag, a Transform and components.</summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> mComponents = new List<Component>();
		internal Transform mTransform;
		internal bool mActiveSelf = true;
		internal bool mPlaceholder;
		internal bool mAsset;
		internal bool mDontDestroy;
		/// <summary>Set once the object was active in play: its scripts have woken.</summary>
		internal bool mEverActive;
		internal int mScene;
		string mTag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (Type t in components) this.AddComponent(t);
		}

		internal GameObject(string name, bool rect)
		{
			this.name = name;
			this.mTransform = rect ? new RectTransform() : new Transform();
			this.mTransform.mGameObject = this;
			this.mComponents.Add(this.mTransform);
			this.mScene = Engine.sCurrentScene;
			Engine.sObjects.Add(this);
		}

		/// <summary>A new placeholder object (under parent, or a root): scene content that the stand-in supplies on demand.</summary>
		internal static GameObject MakePlaceholder(string name, Transform parent)
		{
			GameObject go = new GameObject(name, parent is RectTransform);
			go.mPlaceholder = true;
			if (parent != null)
			{
				go.mTransform.SetParent(parent, false);
				// made on demand, it stands for content that was there all along: woken with its parent
				go.mEverActive = parent.mGameObject.mEverActive;
			}
			return go;
		}

		public Transform transform { get { return this.mTransform; } }
		public GameObject gameObject { get { return this; } }
		public int layer { get; set; }
		public string tag
		{
			get { return this.mTag; }
			set { this.mTag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
		}
		public bool CompareTag(string tag) { return this.mTag == tag; }

		public bool activeSelf { get { return this.mActiveSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = this.mTransform; t != null; t = t.mParent)
					if (!t.mGameObject.mActiveSelf) return false;
				return !this.mDestroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (this.mActiveSelf == value) return;
			bool before = Engine.LiveActive(this);
			this.mActiveSelf = value;
			Engine.ActiveChanged(this, before);
		}

		#region Components

		public T AddComponent<T>() where T : Component { return (T)this.AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			if (type == typeof(Transform) || type == typeof(RectTransform))
			{
				if (type == typeof(RectTransform)) this.NeedRect();
				return this.mTransform;
			}
			if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
				throw new ArgumentException("AddComponent: cannot add a component of type " + type.Name);
			if (NeedsRect(type)) this.NeedRect();
			Component c = (Component)Activator.CreateInstance(type, true);
			c.mGameObject = this;
			this.mComponents.Add(c);
			if (c is MonoBehaviour mb) Engine.Added(mb);
			return c;
		}

		/// <summary>UI components live on a RectTransform, as in Unity.</summary>
		internal static bool NeedsRect(Type type)
		{
			return type.Namespace == "UnityEngine.UI" || type.FullName == "UnityEngine.Canvas";
		}

		/// <summary>Turns the plain Transform into a RectTransform, keeping place, parent and children.</summary>
		internal void NeedRect()
		{
			if (this.mTransform is RectTransform) return;
			Transform old = this.mTransform;
			RectTransform rt = new RectTransform();
			rt.mGameObject = this;
			rt.mLocalPosition = old.mLocalPosition;
			rt.mLocalRotation = old.mLocalRotation;
			rt.mLocalScale = old.mLocalScale;
			rt.mParent = old.mParent;
			rt.mChildren.AddRange(old.mChildren);
			foreach (Transform child in rt.mChildren) child.mParent = rt;
			if (old.mParent != null) old.mParent.mChildren[old.mParent.mChildren.IndexOf(old)] = rt;
			this.mComponents[this.mComponents.IndexOf(old)] = rt;
			this.mTransform = rt;
			old.mChildren.Clear();
			old.mParent = null;
			old.mReplacedBy = rt;
		}

		public T GetComponent<T>() { return (T)(object)this.GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			Component c = this.FindComponent(type);
			if (c == null && this.mPlaceholder && !this.mDestroyed) c = this.SupplyComponent(type);
			return c;
		}

		internal Component FindComponent(Type type)
		{
			if (type == typeof(RectTransform) && this.mPlaceholder) this.NeedRect();
			foreach (Component c in this.mComponents)
				if (type.IsInstanceOfType(c) && !c.mDestroyed) return c;
			return null;
		}

		/// <summary>A placeholder stands for scene content: the component asked for is made for it. The
		/// component was there all along, so on an object that has been active it has woken (as in Unity,
		/// where Awake ran when the object first became active), even if the object is inactive now.</summary>
		internal Component SupplyComponent(Type type)
		{
			Type make = Engine.ConcreteType(type);
			if (make == null) return null;
			Component c = this.AddComponent(make);
			if (c is MonoBehaviour mb && this.mEverActive) Engine.WakeSupplied(mb);
			return c;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in this.mComponents)
				if (c is T t && !c.mDestroyed) list.Add(t);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>() { return this.GetComponentInChildren<T>(false); }

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T[] all = this.GetComponentsInChildren<T>(includeInactive);
			if (all.Length > 0) return all[0];
			if (this.mPlaceholder && !this.mDestroyed) return (T)(object)this.SupplyComponent(typeof(T));
			return default(T);
		}

		public T[] GetComponentsInChildren<T>() { return this.GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			Collect(this.mTransform, includeInactive, list);
			return list.ToArray();
		}

		static void Collect<T>(Transform t, bool includeInactive, List<T> list)
		{
			if (!includeInactive && !t.mGameObject.activeInHierarchy) return;
			foreach (Component c in t.mGameObject.mComponents)
				if (c is T x && !c.mDestroyed) list.Add(x);
			foreach (Transform child in t.mChildren) Collect(child, includeInactive, list);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = this.mTransform; t != null; t = t.mParent)
			{
				if (!t.mGameObject.activeInHierarchy) continue;
				foreach (Component c in t.mGameObject.mComponents)
					if (c is T x && !c.mDestroyed) return x;
			}
			return default(T);
		}

		#endregion

		#region Finding

		/// <summary>Finds an active object by name or by path ("/Root/a/b" from a scene root, "a/b" anywhere).</summary>
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (name.StartsWith("/"))
			{
				string path = name.Substring(1);
				int slash = path.IndexOf('/');
				string rootName = slash < 0 ? path : path.Substring(0, slash);
				GameObject root = null;
				foreach (GameObject go in Engine.SceneRoots())
					if (go.name == rootName && go.mActiveSelf) { root = go; break; }
				if (root == null)
				{
					bool exists = false;
					foreach (GameObject go in Engine.SceneRoots()) if (go.name == rootName) exists = true;
					if (exists) return null;
					root = MakePlaceholder(rootName, null);
				}
				if (slash < 0) return root;
				Transform t = root.mTransform.Find(path.Substring(slash + 1));
				return t != null && t.mGameObject.activeInHierarchy ? t.mGameObject : null;
			}
			if (name.IndexOf('/') < 0)
			{
				foreach (GameObject go in Engine.SceneObjects())
					if (go.name == name && go.activeInHierarchy) return go;
				return null;
			}
			string first = name.Substring(0, name.IndexOf('/'));
			string rest = name.Substring(name.IndexOf('/') + 1);
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (go.name != first || !go.activeInHierarchy) continue;
				Transform t = go.mTransform.Find(rest);
				if (t != null && t.mGameObject.activeInHierarchy) return t.mGameObject;
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}

		/// <summary>Every active scene object with the tag.</summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in Engine.SceneObjects())
				if (go.mTag == tag && go.activeInHierarchy) list.Add(go);
			return list.ToArray();
		}

		#endregion
	}
}

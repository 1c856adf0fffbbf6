// Stand-in for the Unity engine (not Unity itself): the base object, components and behaviours.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Base of every engine object: a name, a life that ends with Destroy.</summary>
	public class Object
	{
		static int sNextId = 1;
		internal int mId = sNextId++;
		internal bool mDestroyed;
		string mName = string.Empty;

		public virtual string name
		{
			get { return this.mName; }
			set { this.mName = value ?? string.Empty; }
		}

		public override string ToString() { return this.name + " (" + this.GetType().FullName + ")"; }
		public override bool Equals(object other) { return other is Object o ? this == o : (other == null && this.mDestroyed); }
		public override int GetHashCode() { return this.mId; }

		/// <summary>True when the reference is null or the object has been destroyed.</summary>
		internal static bool IsNull(Object o) { return (object)o == null || o.mDestroyed; }

		public static bool operator ==(Object x, Object y)
		{
			bool xn = IsNull(x), yn = IsNull(y);
			if (xn || yn) return xn && yn;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object o) { return !IsNull(o); }

		/// <summary>Removes the object at the end of the current frame (at once in edit mode).</summary>
		public static void Destroy(Object obj) { Engine.Destroy(obj, 0f); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (!IsNull(go)) go.transform.root.gameObject.mDontDestroy = true;
		}

		public static Object Instantiate(Object original) { return Cloner.Clone(original, null, false, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Clone(original, null, true, position, rotation); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, false, null, null); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Cloner.Clone(original, null, true, position, rotation); }

		/// <summary>The components (or objects) of the type on active scene objects.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o); }
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.mComponents)
					if (type.IsInstanceOfType(c) && !c.mDestroyed) found.Add(c);
			}
			return found.ToArray();
		}

		/// <summary>A copy of a non-scene object (an asset); GameObjects and components go through the cloner.</summary>
		internal virtual Object CloneAsset()
		{
			Object copy = (Object)this.MemberwiseClone();
			copy.mId = sNextId++;
			copy.mDestroyed = false;
			return copy;
		}
	}

	/// <summary>Something attached to a GameObject.</summary>
	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return this.mGameObject; } }
		public Transform transform { get { return this.mGameObject?.transform; } }
		public override string name
		{
			get { return this.mGameObject != null ? this.mGameObject.name : base.name; }
			set { if (this.mGameObject != null) this.mGameObject.name = value; else base.name = value; }
		}
		public string tag
		{
			get { return this.mGameObject.tag; }
			set { this.mGameObject.tag = value; }
		}

		public T GetComponent<T>() { return this.mGameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() { return this.mGameObject.GetComponentsInChildren<T>(); }
	}

	/// <summary>A component that can be switched on and off.</summary>
	public class Behaviour : Component
	{
		internal bool mEnabled = true;

		public bool enabled
		{
			get { return this.mEnabled; }
			set
			{
				if (this.mEnabled == value) return;
				this.mEnabled = value;
				if (this is MonoBehaviour mb) Engine.EnabledChanged(mb);
			}
		}

		public bool isActiveAndEnabled { get { return this.mEnabled && this.mGameObject != null && this.mGameObject.activeInHierarchy; } }
	}
}

// Stand-in for the Unity engine (not Unity itself): Instantiate, the copy of a whole object hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>Copies a GameObject tree with its components and their fields; references that lead inside
	/// the original tree are pointed at the copy's own objects, as Unity does.</summary>
	internal static class Cloner
	{
		internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
		{
			if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.mGameObject;
			if (source == null)
			{
				Object copy = original.CloneAsset();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			parent = parent?.Live;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			Transform src = source.mTransform;
			GameObject root = CopyTree(src, map);
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
			root.name = source.name + "(Clone)";

			Transform rt = root.mTransform;
			bool asset = parent != null && parent.mGameObject.mAsset;
			Engine.SetPlace(rt, asset, parent != null ? parent.mGameObject.mScene : Engine.sCurrentScene);
			if (parent == null)
			{
				rt.mLocalPosition = src.position;
				rt.mLocalRotation = src.rotation;
			}
			else if (worldSpace)
			{
				rt.mLocalPosition = src.position;
				rt.mLocalRotation = src.rotation;
				Attach(rt, parent);
				rt.position = src.position;
				rt.rotation = src.rotation;
			}
			else Attach(rt, parent);
			if (position.HasValue) rt.position = position.Value;
			if (rotation.HasValue) rt.rotation = rotation.Value;

			if (Engine.sPlaying && !Engine.sSuspend && !asset) Engine.Activate(rt);
			return original is Component ? (Object)map[original] : root;
		}

		static void Attach(Transform t, Transform parent)
		{
			t.mParent = parent;
			parent.mChildren.Add(t);
		}

		/// <summary>The objects and components of a subtree, without waking any script.</summary>
		static GameObject CopyTree(Transform src, Dictionary<object, object> map)
		{
			GameObject from = src.mGameObject;
			GameObject go = new GameObject(from.name, src is RectTransform);
			go.mActiveSelf = from.mActiveSelf;
			go.tag = from.tag;
			go.layer = from.layer;
			go.mPlaceholder = from.mPlaceholder;
			map[from] = go;
			Transform t = go.mTransform;
			map[src] = t;
			t.mLocalPosition = src.mLocalPosition;
			t.mLocalRotation = src.mLocalRotation;
			t.mLocalScale = src.mLocalScale;
			if (src is RectTransform rs && t is RectTransform rd)
			{
				rd.mAnchorMin = rs.mAnchorMin;
				rd.mAnchorMax = rs.mAnchorMax;
				rd.mPivot = rs.mPivot;
				rd.mSizeDelta = rs.mSizeDelta;
			}
			foreach (Component c in from.mComponents)
			{
				if (c is Transform || c.mDestroyed) continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.mGameObject = go;
				go.mComponents.Add(copy);
				map[c] = copy;
				if (c is Behaviour b) ((Behaviour)copy).mEnabled = b.mEnabled;
				if (copy is MonoBehaviour mb) Engine.sBehaviours.Add(mb);
			}
			foreach (Transform child in src.mChildren)
			{
				GameObject cc = CopyTree(child, map);
				cc.mTransform.mParent = t;
				t.mChildren.Add(cc.mTransform);
			}
			return go;
		}

		/// <summary>The fields a component type declares below the engine's base classes.</summary>
		static readonly Dictionary<Type, List<FieldInfo>> sFields = new Dictionary<Type, List<FieldInfo>>();

		static List<FieldInfo> Fields(Type type)
		{
			if (sFields.TryGetValue(type, out List<FieldInfo> list)) return list;
			list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsLiteral) list.Add(f);
			sFields[type] = list;
			return list;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			foreach (FieldInfo f in Fields(from.GetType()))
				f.SetValue(to, Remap(f.GetValue(from), map));
		}

		/// <summary>A field's value for the copy: references into the original tree lead to the copy's objects;
		/// lists and arrays are new ones; events start without the runtime listeners.</summary>
		static object Remap(object value, Dictionary<object, object> map)
		{
			if (value == null) return null;
			if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
			Type type = value.GetType();
			if (value is Array array)
			{
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value) copy.Add(Remap(item, map));
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
			{
				IDictionary copy = (IDictionary)Activator.CreateInstance(type);
				foreach (DictionaryEntry e in (IDictionary)value) copy[Remap(e.Key, map)] = Remap(e.Value, map);
				return copy;
			}
			for (Type t = type; t != null; t = t.BaseType)
				if (t.Namespace == "UnityEngine.Events") return Activator.CreateInstance(type, true);
			// Any other object, such as an instance of a [Serializable] class, is shared between
			// the original and the copy here. Unity gives the copy its own instance.
			return value;
		}
	}
}

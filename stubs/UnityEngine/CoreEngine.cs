// Stand-in for the Unity engine (not Unity itself): frames, the life cycle of scripts, Invoke, coroutines, destroying and scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>The engine's state and its frame loop. Internal: the host and tests use StandIn.</summary>
	internal static class Engine
	{
		internal static readonly List<GameObject> sObjects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
		internal static readonly List<InvokeEntry> sInvokes = new List<InvokeEntry>();
		internal static readonly List<KeyValuePair<Object, float>> sPendingDestroy = new List<KeyValuePair<Object, float>>();
		internal static readonly Dictionary<string, Action> sScenes = new Dictionary<string, Action>();
		internal static readonly List<AsyncOperation> sLoads = new List<AsyncOperation>();
		static readonly Dictionary<(Type, string, int), MethodInfo> sMethods = new Dictionary<(Type, string, int), MethodInfo>();

		internal static bool sPlaying;
		/// <summary>True while a scene's creator runs: its objects wake together when it is done.</summary>
		internal static bool sSuspend;
		internal static int sCurrentScene;
		internal static string sCurrentSceneName;
		static int sSceneCounter;
		static float sFixedAccumulator;

		internal sealed class InvokeEntry
		{
			internal MonoBehaviour mOwner;
			internal string mMethod;
			internal float mDue;
			internal float mRate;
		}

		/// <summary>Scripts run only in play mode, outside a scene's creation, on scene objects (not assets).</summary>
		static bool Live(GameObject go) { return sPlaying && !sSuspend && !go.mAsset && !go.mDestroyed; }

		#region Objects

		/// <summary>Live objects of the scenes (not assets), in order of making.</summary>
		internal static IEnumerable<GameObject> SceneObjects()
		{
			foreach (GameObject go in sObjects.ToArray())
				if (!go.mDestroyed && !go.mAsset) yield return go;
		}

		internal static IEnumerable<GameObject> SceneRoots()
		{
			foreach (GameObject go in SceneObjects())
				if (go.mTransform.mParent == null) yield return go;
		}

		internal static int RootIndex(GameObject go) { return SceneRoots().ToList().IndexOf(go); }

		/// <summary>Marks a subtree as asset (out of the scene) or scene content.</summary>
		internal static void SetPlace(Transform t, bool asset, int scene)
		{
			t.mGameObject.mAsset = asset;
			t.mGameObject.mScene = scene;
			foreach (Transform child in t.mChildren) SetPlace(child, asset, scene);
		}

		/// <summary>The component type to make when a placeholder is asked for <paramref name="type"/>.</summary>
		internal static Type ConcreteType(Type type)
		{
			if (type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour)) return null;
			if (!type.IsAbstract && !type.IsInterface && typeof(Component).IsAssignableFrom(type)) return type;
			string[] preferred = { "UnityEngine.MeshRenderer", "UnityEngine.BoxCollider", "UnityEngine.UI.Image", "UnityEngine.UI.Button" };
			List<Type> candidates = new List<Type>();
			foreach (Assembly a in new[] { type.Assembly, typeof(Engine).Assembly }.Distinct())
				foreach (Type t in a.GetTypes())
					if (!t.IsAbstract && !t.IsInterface && typeof(Component).IsAssignableFrom(t) && type.IsAssignableFrom(t)) candidates.Add(t);
			foreach (string p in preferred)
				foreach (Type t in candidates) if (t.FullName == p) return t;
			candidates.Sort((x, y) => string.CompareOrdinal(x.FullName, y.FullName));
			return candidates.Count > 0 ? candidates[0] : null;
		}

		#endregion

		#region Messages

		/// <summary>An instance method of the script (any access, its own or inherited) with the given parameter count.</summary>
		internal static MethodInfo Method(Type type, string name, int parameters)
		{
			(Type, string, int) key = (type, name, parameters);
			if (sMethods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters && !m.IsGenericMethodDefinition) { found = m; break; }
				if (found != null) break;
			}
			sMethods[key] = found;
			return found;
		}

		/// <summary>Calls a message with no argument; an exception is logged, as Unity does, and the frame goes on.</summary>
		internal static object Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = Method(mb.GetType(), name, 0);
			if (m == null) return null;
			return Run(mb, m, null);
		}

		internal static object Run(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException ?? e);
				return null;
			}
		}

		internal static void Report(Exception e)
		{
			StandIn.Exceptions.Add(e);
			Debug.LogException(e);
		}

		/// <summary>Calls the named coroutine method (with one argument when it takes one).</summary>
		internal static IEnumerator CallRoutine(MonoBehaviour mb, string name, object value)
		{
			MethodInfo m = Method(mb.GetType(), name, 1);
			object[] args = new[] { value };
			if (m != null)
			{
				Type p = m.GetParameters()[0].ParameterType;
				if (value != null && !p.IsInstanceOfType(value)) args[0] = Convert.ChangeType(value, p);
			}
			else
			{
				m = Method(mb.GetType(), name, 0);
				args = null;
			}
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) return null;
			return m.Invoke(mb, args) as IEnumerator;
		}

		static void Awake(MonoBehaviour mb)
		{
			mb.mAwoken = true;
			Call(mb, "Awake");
		}

		static void Enable(MonoBehaviour mb)
		{
			mb.mEnableCalled = true;
			Call(mb, "OnEnable");
		}

		static void Disable(MonoBehaviour mb)
		{
			mb.mEnableCalled = false;
			Call(mb, "OnDisable");
		}

		#endregion

		#region Life cycle

		/// <summary>AddComponent: on an active scene object the script wakes at once.</summary>
		internal static void Added(MonoBehaviour mb)
		{
			sBehaviours.Add(mb);
			if (Live(mb.mGameObject) && mb.mGameObject.activeInHierarchy) Wake(mb);
		}

		/// <summary>Awake for a script supplied to a placeholder that has been active (see GameObject.SupplyComponent).</summary>
		internal static void WakeSupplied(MonoBehaviour mb)
		{
			if (!mb.mAwoken && Live(mb.mGameObject)) Awake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			mb.mGameObject.mEverActive = true;
			if (!mb.mAwoken) Awake(mb);
			if (!mb.mDestroyed && mb.mEnabled && !mb.mEnableCalled && mb.mGameObject.activeInHierarchy) Enable(mb);
		}

		/// <summary>True when the object's scripts run: play mode, a scene object, active in the hierarchy.</summary>
		internal static bool LiveActive(GameObject go) { return Live(go) && go.activeInHierarchy; }

		/// <summary>An object's LiveActive state may have changed (<paramref name="before"/> is the old one):
		/// wake or disable its subtree.</summary>
		internal static void ActiveChanged(GameObject go, bool before)
		{
			bool after = LiveActive(go);
			if (after == before) return;
			if (after) Activate(go.mTransform);
			else Deactivate(go.mTransform);
		}

		/// <summary>Awake (once) and OnEnable for the scripts of the active objects of a subtree, parents first.</summary>
		internal static void Activate(Transform t)
		{
			GameObject go = t.mGameObject;
			if (go.mDestroyed || !go.activeInHierarchy) return;
			go.mEverActive = true;
			foreach (Component c in go.mComponents.ToArray())
				if (c is MonoBehaviour mb && !mb.mDestroyed) Wake(mb);
			foreach (Transform child in t.mChildren.ToArray()) Activate(child);
		}

		static void Deactivate(Transform t)
		{
			GameObject go = t.mGameObject;
			foreach (Component c in go.mComponents.ToArray())
				if (c is MonoBehaviour mb && mb.mEnableCalled) Disable(mb);
			// coroutines end when their object is deactivated
			sCoroutines.RemoveAll(c => c.mOwner.mGameObject == go && Mark(c));
			foreach (Transform child in t.mChildren.ToArray()) Deactivate(child);
		}

		static bool Mark(Coroutine c) { c.mDone = true; return true; }

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (!Live(mb.mGameObject) || !mb.mGameObject.activeInHierarchy) return;
			if (mb.mEnabled) Wake(mb);
			else if (mb.mEnableCalled) Disable(mb);
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.mDestroyed && mb.mAwoken && mb.mEnabled && !mb.mGameObject.mAsset && mb.mGameObject.activeInHierarchy;
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour mb in sBehaviours.ToArray())
			{
				if (mb.mStarted || !Runs(mb)) continue;
				mb.mStarted = true;
				if (Call(mb, "Start") is IEnumerator routine) StartCoroutine(mb, routine, null);
			}
		}

		static void RunMessage(string name)
		{
			foreach (MonoBehaviour mb in sBehaviours.ToArray())
				if (mb.mStarted && Runs(mb)) Call(mb, name);
		}

		#endregion

		#region Frames

		/// <summary>One frame: Start, FixedUpdate, Invoke, Update, coroutines, LateUpdate, scene loading,
		/// end-of-frame coroutines, then the objects destroyed during the frame go.</summary>
		internal static void Frame(float dt)
		{
			Time.sFrameCount++;
			Time.sUnscaledTime += dt;
			Time.sDeltaTime = dt * Time.timeScale;
			Time.sTime += Time.sDeltaTime;

			RunStarts();
			float delta = Time.sDeltaTime;
			sFixedAccumulator += delta;
			while (Time.fixedDeltaTime > 0f && sFixedAccumulator >= Time.fixedDeltaTime)
			{
				sFixedAccumulator -= Time.fixedDeltaTime;
				Time.sDeltaTime = Time.fixedDeltaTime;
				RunMessage("FixedUpdate");
				Rigidbody.Step(Time.fixedDeltaTime);
				Time.sDeltaTime = delta;
			}
			RunInvokes();
			RunMessage("Update");
			RunCoroutines(false);
			Animator.Step();
			RunMessage("LateUpdate");
			RunLoads();
			RunCoroutines(true);
			RunDestroys();
			Input.EndFrame();
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in sInvokes.OrderBy(x => x.mDue).ToArray())
			{
				if (!sInvokes.Contains(e)) continue;
				if (e.mOwner.mDestroyed) { sInvokes.Remove(e); continue; }
				if (Time.sTime < e.mDue) continue;
				if (e.mRate >= 0f) e.mDue += Math.Max(e.mRate, 1e-5f);
				else sInvokes.Remove(e);
				MethodInfo m = Method(e.mOwner.GetType(), e.mMethod, 0);
				if (m == null) Debug.LogError("Trying to Invoke method: " + e.mOwner.GetType().Name + "." + e.mMethod + " couldn't be called.");
				else Run(e.mOwner, m, null);
			}
		}

		internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate)
		{
			sInvokes.Add(new InvokeEntry { mOwner = mb, mMethod = name, mDue = Time.sTime + time, mRate = rate });
		}

		#endregion

		#region Coroutines

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
		{
			if (routine == null) throw new NullReferenceException("routine is null");
			if (IsNull(mb) || !mb.mGameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb?.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { mOwner = mb, mMethodName = name };
			c.mStack.Push(routine);
			sCoroutines.Add(c);
			Step(c);
			return c;
		}

		static bool IsNull(Object o) { return Object.IsNull(o); }

		internal static void StopCoroutines(MonoBehaviour mb, Predicate<Coroutine> which)
		{
			sCoroutines.RemoveAll(c => c.mOwner == (object)mb && which(c) && Mark(c));
		}

		/// <summary>Runs a coroutine to its next wait.</summary>
		static void Step(Coroutine c)
		{
			c.mWait = null;
			c.mStepFrame = Time.sFrameCount;
			while (!c.mDone)
			{
				if (c.mStack.Count == 0) { Finish(c); return; }
				IEnumerator top = c.mStack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Report(e); Finish(c); return; }
				if (c.mDone) return;
				if (!more) { c.mStack.Pop(); continue; }
				object y = top.Current;
				if (y is WaitForSeconds w) { c.mWait = w; c.mWaitUntil = Time.sTime + w.mSeconds; return; }
				if (y is Coroutine inner) { if (inner.mDone) continue; c.mWait = inner; return; }
				if (y is IEnumerator nested) { c.mStack.Push(nested); continue; }
				c.mWait = y;
				return;
			}
		}

		static void Finish(Coroutine c)
		{
			c.mDone = true;
			sCoroutines.Remove(c);
		}

		/// <summary>Resumes the coroutines whose wait is over (after Update, or at the end of the frame).</summary>
		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in sCoroutines.ToArray())
			{
				if (c.mDone) continue;
				if (c.mOwner.mDestroyed) { Finish(c); continue; }
				object w = c.mWait;
				bool ready;
				if (w is WaitForEndOfFrame) ready = endOfFrame;
				else if (endOfFrame) ready = false;
				else if (w is WaitForSeconds) ready = Time.sTime >= c.mWaitUntil;
				else if (w is Coroutine inner) ready = inner.mDone;
				else if (w is AsyncOperation op) ready = op.isDone;
				else ready = c.mStepFrame < Time.sFrameCount;
				if (ready) Step(c);
			}
		}

		#endregion

		#region Destroying

		internal static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) return;
			if (!sPlaying) { DestroyNow(obj); return; }
			sPendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.sTime + t));
		}

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> p in sPendingDestroy.ToArray())
			{
				if (p.Value > Time.sTime + 1e-6f) continue;
				sPendingDestroy.Remove(p);
				DestroyNow(p.Key);
			}
		}

		/// <summary>Destroys at once: OnDisable and OnDestroy of woken scripts, children with their parent.</summary>
		internal static void DestroyNow(Object obj)
		{
			if (IsNull(obj)) return;
			if (obj is GameObject go)
			{
				bool messages = sPlaying && !go.mAsset;
				Transform t = go.mTransform;
				if (t.mParent != null) t.mParent.mChildren.Remove(t);
				Teardown(t, messages);
				t.mParent = null;
			}
			else if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour mb) Drop(mb, sPlaying && !mb.mGameObject.mAsset);
				c.mDestroyed = true;
				c.mGameObject?.mComponents.Remove(c);
			}
			else obj.mDestroyed = true;
		}

		static void Teardown(Transform t, bool messages)
		{
			GameObject go = t.mGameObject;
			foreach (Transform child in t.mChildren.ToArray()) Teardown(child, messages);
			foreach (Component c in go.mComponents.ToArray())
			{
				if (c is MonoBehaviour mb) Drop(mb, messages);
				c.mDestroyed = true;
			}
			go.mDestroyed = true;
			sObjects.Remove(go);
		}

		static void Drop(MonoBehaviour mb, bool messages)
		{
			if (mb.mDestroyed) return;
			if (messages && mb.mEnableCalled) Disable(mb);
			if (messages && mb.mAwoken) Call(mb, "OnDestroy");
			mb.mDestroyed = true;
			sBehaviours.Remove(mb);
			sInvokes.RemoveAll(e => e.mOwner == (object)mb);
			sCoroutines.RemoveAll(c => c.mOwner == (object)mb && Mark(c));
		}

		#endregion

		#region Scenes

		/// <summary>Replaces the scene: the old roots go (but DontDestroyOnLoad ones), the new scene's creator runs,
		/// then its objects wake together.</summary>
		internal static void SwitchScene(string name)
		{
			if (!sScenes.TryGetValue(name, out Action create))
				throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been registered (StandIn.RegisterScene).");
			sPlaying = true;
			foreach (GameObject root in SceneRoots().ToArray())
				if (!root.mDontDestroy) DestroyNow(root);
			sCurrentScene = ++sSceneCounter;
			sCurrentSceneName = name;
			List<GameObject> before = sObjects.ToList();
			sSuspend = true;
			try { create(); }
			finally { sSuspend = false; }
			foreach (GameObject root in SceneRoots().ToArray())
				if (!before.Contains(root)) Activate(root.mTransform);
		}

		static void RunLoads()
		{
			foreach (AsyncOperation op in sLoads.ToArray())
			{
				if (op.mSteps < 9) { op.mSteps++; continue; }
				if (!op.allowSceneActivation) continue;
				sLoads.Remove(op);
				SwitchScene(op.mScene);
				op.mDone = true;
				op.Complete();
			}
		}

		#endregion

		/// <summary>Back to a fresh edit mode (StandIn.Reset).</summary>
		internal static void Clear()
		{
			foreach (GameObject go in sObjects.ToArray())
			{
				foreach (Component c in go.mComponents) c.mDestroyed = true;
				go.mDestroyed = true;
			}
			sObjects.Clear();
			sBehaviours.Clear();
			foreach (Coroutine c in sCoroutines) c.mDone = true;
			sCoroutines.Clear();
			sInvokes.Clear();
			sPendingDestroy.Clear();
			sScenes.Clear();
			sLoads.Clear();
			Animator.sAll.Clear();
			Animator.sEvents.Clear();
			Rigidbody.sAll.Clear();
			Physics.gravity = new Vector3(0f, -9.81f, 0f);
			sPlaying = false;
			sSuspend = false;
			sCurrentScene = 0;
			sCurrentSceneName = null;
			sFixedAccumulator = 0f;
		}
	}
}

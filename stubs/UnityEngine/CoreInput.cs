// Stand-in for the Unity engine (not Unity itself): input values that the host or a test sets, the screen,
// quality levels and layers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	/// <summary>One finger on the screen.</summary>
	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
	}

	/// <summary>Input as the host or a test sets it. A key or button put down is "Down" until the end of the
	/// next frame that runs; let go, "Up" likewise; mouseScrollDelta also lasts that one frame. Touches stay
	/// as set (SetTouches) until set again.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> sHeld = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> sDown = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> sUp = new HashSet<KeyCode>();
		static Touch[] sTouches = new Touch[0];

		public static Vector3 mousePosition { get; set; }
		public static Vector2 mouseScrollDelta { get; set; }

		#region Setters (host and tests)

		/// <summary>Puts a key (or Mouse0..2) down or lets it go.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down && sHeld.Add(key)) sDown.Add(key);
			else if (!down && sHeld.Remove(key)) sUp.Add(key);
		}

		/// <summary>The fingers on the screen, as GetTouch and touchCount give them.</summary>
		public static void SetTouches(params Touch[] touches) { sTouches = touches ?? new Touch[0]; }

		#endregion

		public static bool GetKey(KeyCode key) { return sHeld.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return sDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return sUp.Contains(key); }
		public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

		/// <summary>"Mouse ScrollWheel"/"ScrollWheel" follow mouseScrollDelta; no other axis is set here.</summary>
		public static float GetAxis(string axisName)
		{
			return axisName.EndsWith("ScrollWheel") ? mouseScrollDelta.y * 0.1f : 0f;
		}

		public static int touchCount { get { return sTouches.Length; } }
		public static Touch[] touches { get { return (Touch[])sTouches.Clone(); } }

		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= sTouches.Length) throw new ArgumentException("Index out of bounds.");
			return sTouches[index];
		}

		/// <summary>"Down" and "Up" last one frame, and so does a scroll.</summary>
		internal static void EndFrame()
		{
			sDown.Clear();
			sUp.Clear();
			mouseScrollDelta = Vector2.zero;
		}

		internal static void Clear()
		{
			sHeld.Clear();
			sDown.Clear();
			sUp.Clear();
			sTouches = new Touch[0];
			mousePosition = Vector3.zero;
			mouseScrollDelta = Vector2.zero;
		}
	}

	/// <summary>The screen's size in pixels (settable; 1280x720 at start).</summary>
	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	/// <summary>Quality levels: the level set is kept.</summary>
	public static class QualitySettings
	{
		public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		static int sLevel = 3;

		public static int GetQualityLevel() { return sLevel; }
		public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { sLevel = Math.Max(0, Math.Min(index, names.Length - 1)); }
	}

	/// <summary>Layers by name: Unity's built-in ones and those a project adds (given the next free numbers).</summary>
	public struct LayerMask
	{
		static readonly List<string> sNames = new List<string> { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

		public int value { get; set; }

		public static int NameToLayer(string layerName)
		{
			int i = sNames.IndexOf(layerName);
			if (i >= 0) return i;
			if (string.IsNullOrEmpty(layerName) || sNames.Count >= 32) return -1;
			while (sNames.Count < 8) sNames.Add(null);
			sNames.Add(layerName);
			return sNames.Count - 1;
		}
	}
}

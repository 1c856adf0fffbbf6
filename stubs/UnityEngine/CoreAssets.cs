// Stand-in for the Unity engine (not Unity itself): Resources and the blank assets it hands out
// (the art is not here: a missing asset is a blank one of the asked type).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	/// <summary>Assets by path under the game's Resources folder: what the host set, else a blank one.</summary>
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> sSet = new Dictionary<string, Object>();
		static readonly Dictionary<string, Object> sBlank = new Dictionary<string, Object>();

		internal static string Key(string path) { return (path ?? string.Empty).Replace('\\', '/').Trim('/'); }

		internal static void Clear()
		{
			sSet.Clear();
			sBlank.Clear();
			StandIn.ResourcesRoot = null;
		}

		/// <summary>The Resources folder: StandIn.ResourcesRoot, else src/Resources found upwards from the program.</summary>
		static string Root
		{
			get
			{
				if (StandIn.ResourcesRoot != null) return StandIn.ResourcesRoot;
				for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
				{
					string p = Path.Combine(d.FullName, "src", "Resources");
					if (Directory.Exists(p)) return StandIn.ResourcesRoot = p;
				}
				return null;
			}
		}

		/// <summary>The asset at the path; without an asked type its kind comes from the file in the Resources
		/// folder (by extension), else from the folder names (Materials, Textures, Sounds), else a GameObject.</summary>
		public static Object Load(string path)
		{
			return sSet.TryGetValue(Key(path), out Object set) && !Object.IsNull(set) ? set : Load(path, GuessType(path));
		}

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = Key(path);
			if (sSet.TryGetValue(key, out Object set) && !Object.IsNull(set)) return Match(set, systemTypeInstance);
			return Blank(key, systemTypeInstance);
		}

		public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o); }

		/// <summary>Every asset under the folder: one per file of src/Resources/&lt;folder&gt; (and below), and the assets
		/// the host set there, in order of name.</summary>
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			string folder = Key(path);
			SortedDictionary<string, Object> found = new SortedDictionary<string, Object>(StringComparer.Ordinal);
			foreach (KeyValuePair<string, Object> p in sSet)
				if ((folder.Length == 0 || p.Key.StartsWith(folder + "/")) && !Object.IsNull(p.Value))
				{
					Object m = Match(p.Value, systemTypeInstance);
					if (m != null) found[p.Key] = m;
				}
			string root = Root;
			string dir = root == null ? null : Path.Combine(root, folder);
			if (dir != null && Directory.Exists(dir))
				foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
				{
					if (file.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
					string rel = Path.GetRelativePath(root, file).Replace('\\', '/');
					string key = Key(rel.Substring(0, rel.Length - Path.GetExtension(rel).Length));
					if (found.ContainsKey(key)) continue;
					Type type = systemTypeInstance == typeof(Object) ? TypeOfFile(file) : systemTypeInstance;
					Object asset = Load(key, type);
					if (asset != null && systemTypeInstance.IsInstanceOfType(asset)) found[key] = asset;
				}
			return new List<Object>(found.Values).ToArray();
		}

		/// <summary>The set asset as the asked type (a GameObject gives its component of that type).</summary>
		static Object Match(Object asset, Type type)
		{
			if (type.IsInstanceOfType(asset)) return asset;
			if (asset is GameObject go && typeof(Component).IsAssignableFrom(type)) return go.GetComponent(type);
			return null;
		}

		/// <summary>A blank asset of the type, named after the path's last part; the same path gives the same asset.
		/// A blank GameObject is a placeholder kept out of the scene.</summary>
		static Object Blank(string key, Type type)
		{
			bool scene = typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject);
			string cacheKey = key + "|" + (scene ? "GameObject" : type.FullName);
			string name = key.Substring(key.LastIndexOf('/') + 1);
			if (!sBlank.TryGetValue(cacheKey, out Object asset) || Object.IsNull(asset))
			{
				if (scene)
				{
					GameObject go = new GameObject(name, typeof(RectTransform).IsAssignableFrom(type) || GameObject.NeedsRect(type));
					go.mPlaceholder = true;
					Engine.SetPlace(go.mTransform, true, 0);
					asset = go;
				}
				else
				{
					Type make = type == typeof(Object) || type == typeof(Texture) ? typeof(Texture2D) : type;
					if (make.IsAbstract || make.GetConstructor(Type.EmptyTypes) == null) return null;
					asset = (Object)Activator.CreateInstance(make);
					asset.name = name;
					if (asset is TextAsset text) text.text = FileText(key);
				}
				sBlank[cacheKey] = asset;
			}
			return asset is GameObject g && type != typeof(GameObject) && type != typeof(Object) ? g.GetComponent(type) : asset;
		}

		/// <summary>The text of the file at the path in the Resources folder (empty when there is none).</summary>
		static string FileText(string key)
		{
			string root = Root;
			string dir = root == null ? null : Path.GetDirectoryName(Path.Combine(root, key));
			if (dir != null && Directory.Exists(dir))
				foreach (string file in Directory.GetFiles(dir, Path.GetFileName(key) + ".*"))
					if (!file.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) return File.ReadAllText(file);
			return string.Empty;
		}

		static Type GuessType(string path)
		{
			string key = Key(path);
			string root = Root;
			string dir = root == null ? null : Path.GetDirectoryName(Path.Combine(root, key));
			if (dir != null && Directory.Exists(dir))
				foreach (string file in Directory.GetFiles(dir, Path.GetFileName(key) + ".*"))
					if (!file.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) return TypeOfFile(file);
			string lower = "/" + key.ToLowerInvariant();
			if (lower.Contains("/materials/")) return typeof(Material);
			if (lower.Contains("/textures/")) return typeof(Texture2D);
			if (lower.Contains("/sounds/") || lower.Contains("/audio/") || lower.Contains("/music/")) return typeof(AudioClip);
			return typeof(GameObject);
		}

		static Type TypeOfFile(string file)
		{
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".mat": return typeof(Material);
				case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": case ".bmp": case ".tif": return typeof(Texture2D);
				case ".cubemap": return typeof(Cubemap);
				case ".wav": case ".mp3": case ".ogg": case ".aif": return typeof(AudioClip);
				case ".txt": case ".bytes": case ".json": case ".xml": case ".csv": return typeof(TextAsset);
				case ".shader": return typeof(Shader);
				default: return typeof(GameObject);
			}
		}
	}

	/// <summary>A shader known by its name.</summary>
	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> sShaders = new Dictionary<string, Shader>();

		public Shader() { }

		/// <summary>The shader of that name (one object per name).</summary>
		public static Shader Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (!sShaders.TryGetValue(name, out Shader s) || IsNull(s)) sShaders[name] = s = new Shader { name = name };
			return s;
		}
	}

	/// <summary>A material: a shader and named properties (colours, textures, numbers); color is "_Color",
	/// mainTexture "_MainTex".</summary>
	public class Material : Object
	{
		readonly Dictionary<string, Color> mColors = new Dictionary<string, Color>();
		readonly Dictionary<string, Texture> mTextures = new Dictionary<string, Texture>();
		readonly Dictionary<string, float> mFloats = new Dictionary<string, float>();

		public Material() : this(Shader.Find("Standard")) { }

		public Material(Shader shader)
		{
			this.shader = shader;
			this.mColors["_Color"] = Color.white;
		}

		/// <summary>A copy of the material's shader and properties.</summary>
		public Material(Material source)
		{
			this.name = source.name;
			this.shader = source.shader;
			foreach (KeyValuePair<string, Color> p in source.mColors) this.mColors[p.Key] = p.Value;
			foreach (KeyValuePair<string, Texture> p in source.mTextures) this.mTextures[p.Key] = p.Value;
			foreach (KeyValuePair<string, float> p in source.mFloats) this.mFloats[p.Key] = p.Value;
			this.renderQueue = source.renderQueue;
		}

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;
		public Color color { get { return this.GetColor("_Color"); } set { this.SetColor("_Color", value); } }
		public Texture mainTexture { get { return this.GetTexture("_MainTex"); } set { this.SetTexture("_MainTex", value); } }

		public void SetColor(string name, Color value) { this.mColors[name] = value; }
		public Color GetColor(string name) { return this.mColors.TryGetValue(name, out Color c) ? c : new Color(0f, 0f, 0f, 0f); }
		public void SetTexture(string name, Texture value) { this.mTextures[name] = value; }
		public Texture GetTexture(string name) { return this.mTextures.TryGetValue(name, out Texture t) ? t : null; }
		public void SetFloat(string name, float value) { this.mFloats[name] = value; }
		public float GetFloat(string name) { return this.mFloats.TryGetValue(name, out float f) ? f : 0f; }

		internal override Object CloneAsset() { return new Material(this); }
	}

	/// <summary>An image: a size and nothing drawn.</summary>
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D() : this(1, 1) { }

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>A blank (transparent) PNG image of the texture's size.</summary>
		internal byte[] EncodeToPNG()
		{
			using (MemoryStream png = new MemoryStream())
			{
				png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
				byte[] header = new byte[13];
				BigEndian(header, 0, (uint)this.width);
				BigEndian(header, 4, (uint)this.height);
				header[8] = 8; header[9] = 6;
				Chunk(png, "IHDR", header);
				using (MemoryStream raw = new MemoryStream())
				{
					using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true))
					{
						byte[] row = new byte[1 + this.width * 4];
						for (int y = 0; y < this.height; y++) z.Write(row, 0, row.Length);
					}
					Chunk(png, "IDAT", raw.ToArray());
				}
				Chunk(png, "IEND", new byte[0]);
				return png.ToArray();
			}
		}

		static void BigEndian(byte[] b, int at, uint v)
		{
			b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] head = new byte[8];
			BigEndian(head, 0, (uint)data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
			s.Write(head, 0, 8);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < 8 + data.Length; i++)
			{
				crc ^= i < 8 ? head[i] : data[i - 8];
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			byte[] tail = new byte[4];
			BigEndian(tail, 0, ~crc);
			s.Write(tail, 0, 4);
		}
	}

	public class Cubemap : Texture { }

	/// <summary>An image region used by the UI.</summary>
	public class Sprite : Object
	{
		public Texture2D texture { get; set; }
		public Rect rect { get { return this.texture != null ? new Rect(0f, 0f, this.texture.width, this.texture.height) : new Rect(0f, 0f, 0f, 0f); } }
	}

	/// <summary>A text file under Resources; a blank one has no text unless its file holds some.</summary>
	public class TextAsset : Object
	{
		public TextAsset() : this(string.Empty) { }
		public TextAsset(string text) { this.text = text; }
		public string text { get; internal set; }
		public override string ToString() { return this.text; }
	}

	/// <summary>A sound: a length in seconds, no samples.</summary>
	public class AudioClip : Object
	{
		public float length { get; set; }
	}
}

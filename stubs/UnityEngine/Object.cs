// Stand-in of the Unity engine: objects, logging and resources, each doing the plain thing.
using System;
using System.IO;

namespace UnityEngine {
	public partial class Object {
		internal bool destroyed;

		public string name { get; set; }

		// Like the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b) {
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }
	}

	public static class Debug {
		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
	}

	public class TextAsset : Object {
		public string text { get; internal set; }
	}

	public static class Resources {
		// The folder Resources/ beside the program; the file is found with or without an extension.
		static string find(string path) {
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
			if (!Directory.Exists(dir))
				return null;
			foreach (string f in Directory.GetFiles(dir, Path.GetFileName(path) + "*"))
				if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path) || Path.GetFileName(f) == Path.GetFileName(path))
					return f;
			return null;
		}

		public static T Load<T>(string path) where T : Object {
			string file = find(path);
			if (file == null)
				return null;
			string name = Path.GetFileNameWithoutExtension(file);
			if (typeof(T) == typeof(TextAsset))
				return new TextAsset { name = name, text = File.ReadAllText(file) } as T;
			// Art is not decoded: any file found gives a blank placeholder of fixed size.
			if (typeof(T) == typeof(Texture2D) || typeof(T) == typeof(Texture))
				return new Texture2D(64, 64) { name = name } as T;
			if (typeof(T) == typeof(GameObject))
				return GameObject.prefab(name) as T;
			if (typeof(T) == typeof(Sprite))
				return new Sprite { name = name, texture = new Texture2D(64, 64) { name = name } } as T;
			return null;
		}
	}
}

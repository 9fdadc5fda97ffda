// Stand-in for the Unity engine's Resources: loads assets from the Resources folder beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Load(path) reads from the "Resources" folder next to the running program (src/Resources is copied
	/// there). A TextAsset is a file at the path with any extension (null when there is none). Anything
	/// else (prefabs, art, sounds) is not shipped: a blank placeholder of the asked type, named after the
	/// path's last part (a GameObject with only its Transform, not in the scene). The same path gives the
	/// same object until Engine.Reset.
	/// </summary>
	public static class Resources
	{
		private static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

		private static string Folder { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		public static T Load<T>(string inPath) where T : Object { return Load(inPath, typeof(T)) as T; }

		public static Object Load(string inPath, Type inType)
		{
			string key = inType.FullName + ":" + inPath;
			if (s_Loaded.TryGetValue(key, out Object loaded) && !loaded.m_Destroyed)
				return loaded;
			loaded = Create(inPath, inType);
			if (loaded != null)
				s_Loaded[key] = loaded;
			return loaded;
		}

		private static Object Create(string inPath, Type inType)
		{
			string name = Path.GetFileName(inPath);
			if (inType == typeof(TextAsset))
			{
				string file = FindFile(inPath);
				return file == null ? null : new TextAsset(name, File.ReadAllBytes(file));
			}
			if (inType == typeof(GameObject) || inType == typeof(Object))
				return new GameObject(name, true);
			if (typeof(Component).IsAssignableFrom(inType))
			{
				GameObject placeholder = new GameObject(name, true);
				return inType == typeof(Transform) ? placeholder.transform : placeholder.AddComponent(inType);
			}
			if (inType == typeof(AudioClip))
				return AudioClip.Create(name, 0, 1, 44100, false);
			Object asset;
			try { asset = (Object)Activator.CreateInstance(inType, true); }
			catch (MissingMethodException) { return null; }
			asset.name = name;
			return asset;
		}

		private static string FindFile(string inPath)
		{
			string full = Path.Combine(Folder, inPath.Replace('/', Path.DirectorySeparatorChar));
			string directory = Path.GetDirectoryName(full);
			if (!Directory.Exists(directory))
				return null;
			string fileName = Path.GetFileName(full);
			foreach (string file in Directory.GetFiles(directory))
				if (Path.GetFileNameWithoutExtension(file) == fileName)
					return file;
			return null;
		}

		/// <summary>Frees unused assets in Unity; nothing to free here. The operation is done at once.</summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation operation = new AsyncOperation();
			operation.Complete();
			return operation;
		}

		internal static void Reset() { s_Loaded.Clear(); }
	}
}

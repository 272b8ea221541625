// Stand-in for the Unity engine: Resources.Load reads assets from a folder on disk (.wav sounds, image sprites, .prefab component lists).
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Resources
	{
		// The folder that asset paths are relative to; by default "Resources" beside the program.
		public static string root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

		private static readonly string[] imageExtensions = { ".png", ".jpg", ".jpeg", ".tga", ".bmp", ".gif", ".psd", ".tif", ".tiff" };

		// Returns null when there is no such asset.
		public static T Load<T>(string path) where T : Object
		{
			string basePath = Path.Combine(root, path);
			string assetName = Path.GetFileName(path);
			Object asset = null;
			if (typeof(T).IsAssignableFrom(typeof(AudioClip)) && File.Exists(basePath + ".wav"))
			{
				asset = AudioClip.FromWav(basePath + ".wav");
			}
			else if (typeof(T).IsAssignableFrom(typeof(Sprite)) && FindImage(basePath) != null)
			{
				asset = new Sprite();
			}
			else if (typeof(Component).IsAssignableFrom(typeof(T)) && File.Exists(basePath + ".prefab"))
			{
				GameObject prefab = LoadPrefab(basePath + ".prefab", assetName);
				asset = prefab.GetComponent<T>();
			}
			if (asset == null)
			{
				return null;
			}
			asset.name = assetName;
			return (T)asset;
		}

		private static string FindImage(string basePath)
		{
			foreach (string extension in imageExtensions)
			{
				if (File.Exists(basePath + extension))
				{
					return basePath + extension;
				}
			}
			return null;
		}

		// A prefab file names, one per line, the full type names of the components of its object.
		private static GameObject LoadPrefab(string file, string name)
		{
			GameObject prefab = new GameObject(name);
			foreach (string line in File.ReadAllLines(file))
			{
				string typeName = line.Trim();
				if (typeName.Length == 0)
				{
					continue;
				}
				Type type = FindType(typeName);
				if (type == null || !typeof(Component).IsAssignableFrom(type))
				{
					Debug.LogError("Prefab " + file + ": no component type " + typeName);
					continue;
				}
				if (!typeof(Transform).IsAssignableFrom(type))
				{
					prefab.AddComponent(type);
				}
			}
			return prefab;
		}

		private static Type FindType(string fullName)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(fullName);
				if (type != null)
				{
					return type;
				}
			}
			return null;
		}
	}

	public class AudioClip : Object
	{
		private float[] data;

		private int channels;

		private int frames;

		// The number of sample frames (one sample per channel each).
		public int samples
		{
			get
			{
				return frames;
			}
		}

		// Fills data with interleaved samples in [-1, 1], starting at the frame offsetSamples.
		public bool GetData(float[] data, int offsetSamples)
		{
			int start = offsetSamples * channels;
			int count = Math.Max(0, Math.Min(data.Length, this.data.Length - start));
			Array.Copy(this.data, start, data, 0, count);
			return true;
		}

		// Reads a 16-bit PCM WAV file; null when the file is not one.
		internal static AudioClip FromWav(string file)
		{
			byte[] bytes = File.ReadAllBytes(file);
			if (bytes.Length < 12 || ReadTag(bytes, 0) != "RIFF" || ReadTag(bytes, 8) != "WAVE")
			{
				Debug.LogError("Not a WAV file: " + file);
				return null;
			}
			int channels = 0;
			int bits = 0;
			int format = 0;
			int position = 12;
			while (position + 8 <= bytes.Length)
			{
				string tag = ReadTag(bytes, position);
				int size = BitConverter.ToInt32(bytes, position + 4);
				int body = position + 8;
				size = Math.Min(size, bytes.Length - body);
				if (tag == "fmt " && size >= 16)
				{
					format = BitConverter.ToUInt16(bytes, body);
					channels = BitConverter.ToUInt16(bytes, body + 2);
					bits = BitConverter.ToUInt16(bytes, body + 14);
				}
				else if (tag == "data")
				{
					if ((format != 1 && format != 0xFFFE) || bits != 16 || channels < 1)
					{
						Debug.LogError("Not a 16-bit PCM WAV file: " + file);
						return null;
					}
					AudioClip clip = new AudioClip();
					clip.channels = channels;
					clip.frames = size / (2 * channels);
					clip.data = new float[clip.frames * channels];
					for (int i = 0; i < clip.data.Length; i++)
					{
						clip.data[i] = BitConverter.ToInt16(bytes, body + 2 * i) / 32768f;
					}
					return clip;
				}
				position = body + size + (size & 1);
			}
			Debug.LogError("WAV file without data: " + file);
			return null;
		}

		private static string ReadTag(byte[] bytes, int position)
		{
			return System.Text.Encoding.ASCII.GetString(bytes, position, 4);
		}
	}
}

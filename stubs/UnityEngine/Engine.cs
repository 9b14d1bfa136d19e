// Stand-in for the rest of the Unity engine that the project names (UnityEngine.dll is not to be had
// outside Unity): vector math, a camera with a plain orthographic screen mapping, the app's folders
// on this machine, prefs in memory, the console log, Resources over the shipped Assets folder, and
// the types and delegate types that the bindings register.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

		// The angle between the two vectors in degrees, 0 where either has no length.
		public static float Angle(Vector3 from, Vector3 to)
		{
			float lengths = from.magnitude * to.magnitude;
			if (lengths == 0) return 0;
			float cos = (from.x * to.x + from.y * to.y + from.z * to.z) / lengths;
			return MathF.Acos(Math.Clamp(cos, -1f, 1f)) * 180f / MathF.PI;
		}
	}

	public struct Vector2
	{
	}

	public struct Color
	{
	}

	public sealed class Camera : Behaviour
	{
		public delegate void CameraCallback(Camera cam);

		static Camera mainCamera;
		public float orthographicSize = 5;

		/// <summary>
		/// Creates a camera on a new GameObject at first use and keeps it, unlike Unity, which
		/// returns the first enabled camera tagged MainCamera, or null.
		/// </summary>
		public static Camera main => mainCamera ??= new GameObject("Main Camera").AddComponent<Camera>();

		float PixelsPerUnit => Screen.height / (2 * orthographicSize);

		/// <summary>
		/// Maps only by offset from the camera's position and by orthographicSize, ignoring
		/// rotation and perspective, unlike Unity's full projection.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = position - transform.position;
			return new Vector3(p.x * PixelsPerUnit + Screen.width / 2f, p.y * PixelsPerUnit + Screen.height / 2f, p.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 p = new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, position.z);
			return p + transform.position;
		}
	}

	/// <summary>
	/// Fixed at 1280 by 720, unlike Unity, which reports the real window size.
	/// </summary>
	public static class Screen
	{
		public static int width => 1280;

		public static int height => 720;
	}

	public static class Input
	{
		// Set where the mouse would set it.
		public static Vector3 mousePosition { get; set; }
	}

	public static class Time
	{
		public static float realtimeSinceStartup => (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;
	}

	public static class Application
	{
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
		public delegate void LowMemoryCallback();
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static string dataPath => Path.Combine(AppContext.BaseDirectory, "Assets");

		public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");

		public static string persistentDataPath => Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Game")).FullName;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Prefs live only in memory and are gone when the process ends, unlike Unity, which stores
		/// them on disk.
		/// </summary>
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static void SetString(string key, string value) => prefs[key] = value;

		public static string GetString(string key) => prefs.TryGetValue(key, out object value) && value is string s ? s : "";

		public static void SetInt(string key, int value) => prefs[key] = value;

		public static int GetInt(string key) => prefs.TryGetValue(key, out object value) && value is int i ? i : 0;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine("Log: " + message);

		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);

		public static void LogError(object message) => Console.WriteLine("Error: " + message);
	}

	public static class Resources
	{
		// A prefab is a file Assets/Resources/<path>.prefab; it loads as a GameObject of its name.
		public static Object Load(string path)
		{
			bool found = File.Exists(Path.Combine(Application.dataPath, "Resources", path + ".prefab"));
			return found ? new GameObject(Path.GetFileName(path)) : null;
		}
	}

	public class Shader : Object
	{
	}

	public class AudioClip : Object
	{
		public delegate void PCMReaderCallback(float[] data);
		public delegate void PCMSetPositionCallback(int position);
	}

	public class AssetBundle : Object
	{
	}

	public class Texture : Object
	{
	}

	public class RenderTexture : Texture
	{
	}

	public class Material : Object
	{
	}

	public class Renderer : Component
	{
	}

	public class MeshRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class AsyncOperation
	{
	}

	public class TrackedReference
	{
	}

	public static class QualitySettings
	{
	}

	public static class RenderSettings
	{
	}

	public static class SleepTimeout
	{
	}

	public enum CameraClearFlags
	{
	}

	public enum LightType
	{
	}

	public enum KeyCode
	{
	}

	public enum Space
	{
	}

	public enum QueueMode
	{
	}

	public enum PlayMode
	{
	}

	public enum WrapMode
	{
	}

	public enum BlendWeights
	{
	}

	public enum LogType
	{
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
}

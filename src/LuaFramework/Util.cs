/*
 * Static helpers, most passing straight through to .NET or Unity. One shared System.Random serves
 * both random methods. ClearMemory and CallMethod go through LuaManager.Instance, so a LuaManager
 * must have run Awake first; AddClick stores a Lua function on a LuaUIEventListener, and
 * GetAffectInfo reads through XAffectConfigCache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
	/// <summary>
	/// The helpers that Lua scripts reach as LuaFramework.Util.
	/// </summary>
	public class Util
	{
		static readonly System.Random random = new System.Random();

		public static int Int(object o)
		{
			// A double is rounded half to even, so 2.5 gives 2 and 3.5 gives 4, not truncated;
			// null gives 0, and a value outside int range throws OverflowException.
			return Convert.ToInt32(o, CultureInfo.InvariantCulture);
		}

		public static float Float(object o)
		{
			return Convert.ToSingle(o, CultureInfo.InvariantCulture);
		}

		public static long Long(object o)
		{
			return Convert.ToInt64(o, CultureInfo.InvariantCulture);
		}

		// A float from min up to max.
		public static float Random(float min, float max)
		{
			// Example: Random(2, 4) with NextDouble 0.25 gives 2 + 0.25 * 2 = 2.5.
			return min + (float)random.NextDouble() * (max - min);
		}

		// count different numbers drawn from min up to, but not including, max.
		public static List<int> GetRandomSet(int min, int max, int count)
		{
			// Sorts the whole range by random keys and keeps the first count, so no number
			// repeats: (0, 5, 3) might give [3, 0, 4]. A count above max - min gives the whole
			// range; max below min throws.
			return Enumerable.Range(min, max - min).OrderBy(n => random.Next()).Take(count).ToList();
		}

		// The part of a uid such as "player_1024" after its last '_'.
		public static string Uid(string uid)
		{
			// With no '_', LastIndexOf gives -1, so the whole string comes back; "a_b_7" gives
			// "7".
			return uid.Substring(uid.LastIndexOf('_') + 1);
		}

		// Milliseconds since 1970-01-01 UTC.
		public static long GetTime()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		public static GameObject Child(GameObject go, string subnode)
		{
			return Child(go.transform, subnode);
		}

		public static GameObject Child(Transform transform, string subnode)
		{
			return transform.Find(subnode)?.gameObject;
		}

		public static GameObject Peer(GameObject go, string subnode)
		{
			return Peer(go.transform, subnode);
		}

		public static GameObject Peer(Transform transform, string subnode)
		{
			// Searches the parent's children, which include transform itself; a root has no parent
			// and gives null.
			return transform.parent?.Find(subnode)?.gameObject;
		}

		public static string md5(string source)
		{
			return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(source)));
		}

		public static string md5file(string file)
		{
			return Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(file)));
		}

		public static long FileSize(string file)
		{
			return new FileInfo(file).Length;
		}

		public static void ClearChild(Transform transform)
		{
			// Destroy takes effect at the end of the frame, so the children stay in place while
			// the loop runs.
			for (int i = transform.childCount - 1; i >= 0; i--) UnityEngine.Object.Destroy(transform.GetChild(i).gameObject);
		}

		public static void ClearMemory()
		{
			GC.Collect();
			// Instance is set in LuaManager's Awake; before that this throws
			// NullReferenceException.
			LuaManager.Instance.LuaGC();
		}

		public static string AppContentPath()
		{
			return Application.streamingAssetsPath + "/";
		}

		public static string DataPath => Application.dataPath + "/";

		public static string SandBoxPath => Application.persistentDataPath + "/";

		// A click on go, as NGUI sends it, calls luafunc with go.
		public static void AddClick(GameObject go, object luafunc)
		{
			LuaFunction func = luafunc as LuaFunction ?? throw new ArgumentException("AddClick takes a lua function");
			// Assigning replaces any handler set earlier on go; the Lua function receives the
			// clicked GameObject, and its results are dropped.
			LuaUIEventListener.Get(go).onClick = clicked => func.Call(clicked);
		}

		public static void Log(string str)
		{
			Debug.Log(str);
		}

		public static void LogWarning(string str)
		{
			Debug.LogWarning(str);
		}

		public static void LogError(string str)
		{
			Debug.LogError(str);
		}

		// Adds the component whose type is named by its namespace and class name.
		public static Component AddComponent(GameObject go, string nameSpace, string classname)
		{
			// With no assembly name, Type.GetType searches only the calling assembly and the core
			// library; a name not found throws instead of giving null.
			return go.AddComponent(Type.GetType(nameSpace + "." + classname, true));
		}

		public static GameObject LoadPrefab(string name)
		{
			UnityEngine.Object prefab = Resources.Load(name);
			// A missing resource gives null; an asset that is not a GameObject makes the cast
			// throw.
			return prefab == null ? null : (GameObject)UnityEngine.Object.Instantiate(prefab);
		}

		public static object[] CallMethod(string module, string func, params object[] args)
		{
			// CallMethod("M", "add", 1, 2) calls M.add(1, 2); a missing function throws
			// LuaException.
			return LuaManager.Instance.CallFunction(module + "." + func, args);
		}

		// Whether the app's content folder and its affect config are in place.
		public static bool CheckEnvironment()
		{
			return File.Exists(AppContentPath() + "XAffectConfig.json");
		}

		public static uint ReadUInt32(byte[] bytes, int offset)
		{
			// Machine byte order, little-endian on common platforms: {0x10, 0x27, 0, 0} gives
			// 10000; fewer than four bytes after offset throws.
			return BitConverter.ToUInt32(bytes, offset);
		}

		public static ushort ReadUInt16(byte[] bytes, int offset)
		{
			return BitConverter.ToUInt16(bytes, offset);
		}

		public static void SetActive(Transform transform, bool active)
		{
			transform.gameObject.SetActive(active);
		}

		public static void SetActive(GameObject go, bool active)
		{
			go.SetActive(active);
		}

		public static void SetActive(Component component, bool active)
		{
			component.gameObject.SetActive(active);
		}

		public static Vector3 WorldToScreenPoint(Vector3 pos)
		{
			return Camera.main.WorldToScreenPoint(pos);
		}

		public static Vector3 ScreenToWorldPoint(Vector3 pos)
		{
			return Camera.main.ScreenToWorldPoint(pos);
		}

		public static Vector3 MousePosToWorldPoint()
		{
			// Input.mousePosition has z 0, so with a perspective camera the point lands at the
			// camera itself.
			return ScreenToWorldPoint(Input.mousePosition);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return Vector3.Distance(a, b);
		}

		public static void Translate(Transform transform, Vector3 direction, float speed)
		{
			// Translate works in local space by default, and the step is not scaled by frame time.
			transform.Translate(direction * speed);
		}

		public static float GetAngle(Vector3 a, Vector3 b)
		{
			return Vector3.Angle(a, b);
		}

		public static void SetString(string key, string value)
		{
			PlayerPrefs.SetString(key, value);
		}

		public static string GetString(string key)
		{
			return PlayerPrefs.GetString(key);
		}

		public static void SetInt(string key, int value)
		{
			PlayerPrefs.SetInt(key, value);
		}

		public static int GetInt(string key)
		{
			return PlayerPrefs.GetInt(key);
		}

		public static void WriteFile(string path, string text)
		{
			File.WriteAllText(path, text);
		}

		public static string ReadFile(string path)
		{
			return File.ReadAllText(path);
		}

		// The longest start of str that takes at most length bytes in UTF-8; no character is cut.
		public static string SubByte(string str, int length)
		{
			int bytes = 0, end = 0;
			while (end < str.Length)
			{
				// A surrogate pair counts as one 4-byte character, so it is kept or dropped whole.
				int size = char.IsSurrogatePair(str, end) ? 2 : 1;
				bytes += Encoding.UTF8.GetByteCount(str.AsSpan(end, size));
				// SubByte("aé中", 4) keeps 'a' (1 byte) and 'é' (3 so far), then stops at '中' (6),
				// giving "aé".
				if (bytes > length) break;
				end += size;
			}
			return str.Substring(0, end);
		}

		public static XDefine.XAffectInfo GetAffectInfo(int id)
		{
			// Null for an unknown id; the first call reads the config file.
			return XAffectConfigCache.Get(id);
		}
	}
}

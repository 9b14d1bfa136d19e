/// <summary>
/// Exposes the static helpers of LuaFramework.Util to Lua scripts through ToLua. Register opens a
/// class table for the type and binds each Lua-visible name to one of the static callbacks here. It
/// also adds a parameterless constructor, a __tostring metamethod and two read-only path
/// properties, then closes the table. Every callback follows one path: check the count and types of
/// the values on the Lua stack, convert them to C# values, call the matching Util member, push any
/// result and return how many values were pushed. Names with several C# overloads choose one by
/// testing argument types in a fixed order. Any C# exception is caught and handed back to Lua as a
/// Lua error.
/// </summary>
public class LuaFramework_UtilWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them lands on the Util class table; a new binding added after EndClass would not be part of
	/// it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object));
		L.RegFunction("Int", new LuaInterface.LuaCSFunction(Int));
		L.RegFunction("Float", new LuaInterface.LuaCSFunction(Float));
		L.RegFunction("Long", new LuaInterface.LuaCSFunction(Long));
		L.RegFunction("Random", new LuaInterface.LuaCSFunction(Random));
		L.RegFunction("Uid", new LuaInterface.LuaCSFunction(Uid));
		L.RegFunction("GetTime", new LuaInterface.LuaCSFunction(GetTime));
		L.RegFunction("Child", new LuaInterface.LuaCSFunction(Child));
		L.RegFunction("Peer", new LuaInterface.LuaCSFunction(Peer));
		L.RegFunction("md5", new LuaInterface.LuaCSFunction(md5));
		L.RegFunction("md5file", new LuaInterface.LuaCSFunction(md5file));
		L.RegFunction("FileSize", new LuaInterface.LuaCSFunction(FileSize));
		L.RegFunction("ClearChild", new LuaInterface.LuaCSFunction(ClearChild));
		L.RegFunction("ClearMemory", new LuaInterface.LuaCSFunction(ClearMemory));
		L.RegFunction("AppContentPath", new LuaInterface.LuaCSFunction(AppContentPath));
		L.RegFunction("AddClick", new LuaInterface.LuaCSFunction(AddClick));
		L.RegFunction("Log", new LuaInterface.LuaCSFunction(Log));
		L.RegFunction("LogWarning", new LuaInterface.LuaCSFunction(LogWarning));
		L.RegFunction("LogError", new LuaInterface.LuaCSFunction(LogError));
		L.RegFunction("AddComponent", new LuaInterface.LuaCSFunction(AddComponent));
		L.RegFunction("LoadPrefab", new LuaInterface.LuaCSFunction(LoadPrefab));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(CallMethod));
		L.RegFunction("CheckEnvironment", new LuaInterface.LuaCSFunction(CheckEnvironment));
		L.RegFunction("ReadUInt32", new LuaInterface.LuaCSFunction(ReadUInt32));
		L.RegFunction("ReadUInt16", new LuaInterface.LuaCSFunction(ReadUInt16));
		L.RegFunction("SetActive", new LuaInterface.LuaCSFunction(SetActive));
		L.RegFunction("WorldToScreenPoint", new LuaInterface.LuaCSFunction(WorldToScreenPoint));
		L.RegFunction("ScreenToWorldPoint", new LuaInterface.LuaCSFunction(ScreenToWorldPoint));
		L.RegFunction("MousePosToWorldPoint", new LuaInterface.LuaCSFunction(MousePosToWorldPoint));
		L.RegFunction("Distance", new LuaInterface.LuaCSFunction(Distance));
		L.RegFunction("Translate", new LuaInterface.LuaCSFunction(Translate));
		L.RegFunction("GetAngle", new LuaInterface.LuaCSFunction(GetAngle));
		L.RegFunction("SetString", new LuaInterface.LuaCSFunction(SetString));
		L.RegFunction("GetString", new LuaInterface.LuaCSFunction(GetString));
		L.RegFunction("SetInt", new LuaInterface.LuaCSFunction(SetInt));
		L.RegFunction("GetInt", new LuaInterface.LuaCSFunction(GetInt));
		L.RegFunction("WriteFile", new LuaInterface.LuaCSFunction(WriteFile));
		L.RegFunction("ReadFile", new LuaInterface.LuaCSFunction(ReadFile));
		L.RegFunction("GetRandomSet", new LuaInterface.LuaCSFunction(GetRandomSet));
		L.RegFunction("SubByte", new LuaInterface.LuaCSFunction(SubByte));
		L.RegFunction("GetAffectInfo", new LuaInterface.LuaCSFunction(GetAffectInfo));
		// "New" maps to the constructor wrapper below rather than to a Util method, so Lua builds
		// instances with Util.New().
		L.RegFunction("New", _CreateLuaFramework_Util);
		// Uses the shared ToLua string conversion as the metamethod, so tostring on a Util
		// instance goes through it.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The setter slot is null for both properties, so only reads are bound.
		L.RegVar("DataPath", get_DataPath, null);
		L.RegVar("SandBoxPath", get_SandBoxPath, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so that the Lua runtime can call
	/// it on ahead-of-time compiled platforms; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_Util(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values the Lua caller passed, which here is the
			// argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. Calling Util:New() with a colon passes the
			// class table as self, gives a count of 1 and takes the error path below.
			if (count == 0)
			{
				var obj = new LuaFramework.Util();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Raises a Lua error naming the constructor instead of pushing a result.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New");
		}
		catch(System.Exception e)
		{
			// Converts the C# exception into a Lua error, so a failure inside Util surfaces to the
			// script and does not unwind through the native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Int(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required; a missing or extra one raises an error before any
			// conversion happens.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The value is taken untyped, so numbers, strings or other values all reach Util.Int,
			// which decides how to convert them.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			int o = LuaFramework.Util.Int(arg0);
			// The int result is pushed as a Lua integer, and returning 1 tells Lua that one result
			// is on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Float(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			float o = LuaFramework.Util.Float(arg0);
			// The float is widened to a Lua double, so a result of 0.1f arrives in Lua as
			// 0.100000001490116..., not 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Long(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			long o = LuaFramework.Util.Long(arg0);
			// Uses the 64-bit push instead of lua_pushnumber, so the long does not pass through a
			// double, which is exact only up to 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Random(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises an error for a non-number. The double is narrowed to float,
			// so a bound of 16777217 becomes 16777216.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float o = LuaFramework.Util.Random(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uid(System.IntPtr L)
	{
		try
		{
			// One string argument is required; the result string is pushed back unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.Uid(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTime(System.IntPtr L)
	{
		try
		{
			// A count of 0 means any argument, even one passed by the colon call Util:GetTime(),
			// raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaFramework.Util.GetTime();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Child(System.IntPtr L)
	{
		try
		{
			// Child has two C# overloads, so the argument count and types are tested by hand
			// instead of with CheckArgsCount.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes tests the two values starting at stack index 1 against the generic types
			// in order. A GameObject first argument takes this overload and a Transform takes the
			// next one.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Child(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				// Both overloads return a GameObject, so Lua receives the same kind of value
				// whichever form was called.
				UnityEngine.GameObject o = LuaFramework.Util.Child(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Any other combination, such as three arguments or a first value that is neither
				// a GameObject nor a Transform, raises this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Child");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Peer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Dispatch mirrors Child: a GameObject is tested first and a Transform second, and
			// both branches push a GameObject result.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Reached for every argument shape that neither overload accepts.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Peer");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int md5(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The string is handed to Util.md5 as is, and the hash string it returns is pushed
			// back.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.md5(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int md5file(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument is passed straight to Util.md5file; any exception it throws reaches Lua
			// through the catch below as a Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.md5file(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FileSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The long size goes out through the 64-bit push, the same as Long and GetTime.
			long o = LuaFramework.Util.FileSize(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearChild(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<Transform> raises an error unless the first argument is a Transform. The
			// call has no result, so 0 values are returned.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			LuaFramework.Util.ClearChild(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearMemory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments and no results; the work is all inside Util.ClearMemory.
			LuaFramework.Util.ClearMemory();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AppContentPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.AppContentPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The first argument must be a GameObject. The second is taken untyped, so a Lua
			// function or any other value is passed on to Util.AddClick, which decides how to use
			// it.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
			LuaFramework.Util.AddClick(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Log(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Log, LogWarning and LogError share this shape: one checked string passed on, no
			// result pushed.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.Log(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogWarning(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogWarning(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogError(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogError(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddComponent(System.IntPtr L)
	{
		try
		{
			// Exactly three arguments: a GameObject followed by two strings, checked in that
			// order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Component o = LuaFramework.Util.AddComponent(arg0, arg1, arg2);
			// The general Push is used because the result is typed only as Component.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPrefab(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The GameObject from Util.LoadPrefab is pushed as the single result.
			UnityEngine.GameObject o = LuaFramework.Util.LoadPrefab(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallMethod(System.IntPtr L)
	{
		try
		{
			// CallMethod is variadic, so there is no fixed count check; only the first two
			// arguments are type-checked.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Every value after the second is packed into an object array. For CallMethod("A",
			// "B", 1, true) the count is 4, so the array starts at index 3 and holds 2 values;
			// with exactly two arguments it is empty.
			System.Object[] arg2 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			System.Object[] o = LuaFramework.Util.CallMethod(arg0,arg1,arg2);
			// The whole object array from Util.CallMethod is pushed as one value, not spread into
			// several Lua results.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckEnvironment(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The bool is pushed as a Lua boolean.
			bool o = LuaFramework.Util.CheckEnvironment();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadUInt32(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			// The offset is a Lua number truncated toward zero by the cast, so 3.7 reads from
			// offset 3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint o = LuaFramework.Util.ReadUInt32(arg0,arg1);
			// A uint fits exactly in a Lua double, so results up to 4294967295 arrive unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadUInt16(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			// Same truncation as ReadUInt32; the ushort result is pushed as a number.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ushort o = LuaFramework.Util.ReadUInt16(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetActive(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The order of these tests matters: Transform derives from Component, so the Transform
			// branch must come before the Component one, or a Transform would take the Component
			// overload.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, bool>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				// lua_toboolean treats only nil and false as false, so passing 0 or an empty
				// string yields true.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				LuaFramework.Util.SetActive(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, bool>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				LuaFramework.Util.SetActive(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Component, bool>(L, 1))
			{
				// Reached for any Component that is not a Transform.
				UnityEngine.Component arg0 = (UnityEngine.Component)LuaInterface.ToLua.ToObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				LuaFramework.Util.SetActive(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other shape, such as a missing flag or a non-Unity object, raises this
				// error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.SetActive");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WorldToScreenPoint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// ToVector3 reads the Lua vector at index 1; Vector3 is a struct, so the converted
			// value is a copy.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 o = LuaFramework.Util.WorldToScreenPoint(arg0);
			// The resulting Vector3 is pushed back as a Lua vector.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ScreenToWorldPoint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Same shape as WorldToScreenPoint, mapping in the other direction.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 o = LuaFramework.Util.ScreenToWorldPoint(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MousePosToWorldPoint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments; the input comes from Util.MousePosToWorldPoint itself, and one
			// Vector3 is pushed.
			UnityEngine.Vector3 o = LuaFramework.Util.MousePosToWorldPoint();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Distance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			// Two vectors in, one float out, widened to a Lua number.
			float o = LuaFramework.Util.Distance(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Translate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The Transform is checked first, then the vector, then the number, which is narrowed
			// to float. Nothing is pushed.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			LuaFramework.Util.Translate(arg0,arg1,arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAngle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			// Both vectors are converted before the call, and the float angle is returned as one
			// number.
			float o = LuaFramework.Util.GetAngle(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// SetString and GetString form a pair, string key and string value, passed straight
			// through.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.SetString(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.GetString(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The value is truncated toward zero, so SetInt("k", 2.9) stores 2 and -2.9 stores -2.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.Util.SetInt(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The int read back is pushed as a Lua integer, matching the SetInt pair.
			int o = LuaFramework.Util.GetInt(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both strings are checked and passed to Util.WriteFile in the order given; nothing is
			// returned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.WriteFile(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The string returned by Util.ReadFile is pushed as one Lua string.
			string o = LuaFramework.Util.ReadFile(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRandomSet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// All three numbers are truncated to int before Util.GetRandomSet runs, so 5.9 is
			// passed as 5.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<int> o = LuaFramework.Util.GetRandomSet(arg0,arg1,arg2);
			// The List<int> is pushed as a single value.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SubByte(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The length argument is truncated to int, and the string returned by Util.SubByte is
			// pushed.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string o = LuaFramework.Util.SubByte(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAffectInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The numeric argument is truncated to int before the lookup.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			XDefine.XAffectInfo o = LuaFramework.Util.GetAffectInfo(arg0);
			// The XDefine.XAffectInfo result is pushed with PushObject as one value.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DataPath(System.IntPtr L)
	{
		try
		{
			// The getter reads Util.DataPath each time the Lua property is accessed, so it returns
			// whatever the static property holds at that moment.
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.DataPath);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SandBoxPath(System.IntPtr L)
	{
		try
		{
			// Works like the DataPath getter, reading Util.SandBoxPath on every access.
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.SandBoxPath);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

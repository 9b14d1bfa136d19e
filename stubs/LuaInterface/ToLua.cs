// Stand-in for tolua's LuaDLL, ToLua and TypeChecker (the tolua runtime is not to be had here):
// the stack calls and conversions that the generated wrappers make, over KeraLua's Lua 5.4.
// Argument checks throw C# exceptions; the wrappers' catch blocks hand them to toluaL_exception.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
	public static class LuaDLL
	{
		internal static Lua Of(IntPtr L)
		{
			Lua l = Lua.FromIntPtr(L);
			l.Encoding = System.Text.Encoding.UTF8;
			return l;
		}

		public static int lua_gettop(IntPtr L)
		{
			return Of(L).GetTop();
		}

		public static void lua_pushinteger(IntPtr L, long n)
		{
			Of(L).PushInteger(n);
		}

		public static void lua_pushnumber(IntPtr L, double n)
		{
			Of(L).PushNumber(n);
		}

		public static void lua_pushstring(IntPtr L, string s)
		{
			if (s == null) Of(L).PushNil(); else Of(L).PushString(s);
		}

		public static void lua_pushboolean(IntPtr L, bool b)
		{
			Of(L).PushBoolean(b);
		}

		/// <summary>
		/// Pushes a plain Lua 5.4 integer, unlike tolua, which runs on a Lua 5.1 API without native
		/// 64-bit integers and pushes an int64 userdata here.
		/// </summary>
		public static void tolua_pushint64(IntPtr L, long n)
		{
			Of(L).PushInteger(n);
		}

		public static double luaL_checknumber(IntPtr L, int pos)
		{
			Lua l = Of(L);
			if (!l.IsNumber(pos)) throw ArgError(l, pos, "number");
			return l.ToNumber(pos);
		}

		public static bool luaL_checkboolean(IntPtr L, int pos)
		{
			Lua l = Of(L);
			if (!l.IsBoolean(pos)) throw ArgError(l, pos, "boolean");
			return l.ToBoolean(pos);
		}

		public static bool lua_toboolean(IntPtr L, int pos)
		{
			return Of(L).ToBoolean(pos);
		}

		// Leaves the error marker and the message for the Lua-side wrapper, which raises the error.
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua l = Of(L);
			l.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).markRef);
			l.PushString(message);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e, object obj = null, string msg = null)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			return luaL_throw(L, obj == null && msg != null ? msg : e.Message);
		}

		internal static LuaException ArgError(Lua l, int pos, string expected)
		{
			return new LuaException($"bad argument #{pos} ({expected} expected, got {l.TypeName(pos)})");
		}
	}

	public static class ToLua
	{
		public static void Push(IntPtr L, object o)
		{
			Lua l = LuaDLL.Of(L);
			switch (o)
			{
				case null:
					l.PushNil();
					break;
				case bool b:
					l.PushBoolean(b);
					break;
				case string s:
					l.PushString(s);
					break;
				case double or float:
					l.PushNumber(Convert.ToDouble(o));
					break;
				// Integral primitives such as int and byte become Lua 5.4 integers here, whereas
				// under tolua's Lua 5.1 every number is a double.
				case IConvertible when o.GetType().IsPrimitive:
					l.PushInteger(Convert.ToInt64(o));
					break;
				// A Vector3 becomes a plain table of x, y and z with no metatable, so it lacks the
				// methods that tolua's Lua-side Vector3 class gives it.
				case UnityEngine.Vector3 v:
					l.CreateTable(0, 3);
					l.PushNumber(v.x);
					l.SetField(-2, "x");
					l.PushNumber(v.y);
					l.SetField(-2, "y");
					l.PushNumber(v.z);
					l.SetField(-2, "z");
					break;
				case LuaBaseRef r:
					l.RawGetInteger(LuaRegistry.Index, r.reference);
					break;
				default:
					LuaState.Get(L).PushObject(l, o);
					break;
			}
		}

		public static void PushObject(IntPtr L, object o)
		{
			LuaState.Get(L).PushObject(LuaDLL.Of(L), o);
		}

		public static void PushSealed<T>(IntPtr L, T o)
		{
			PushObject(L, o);
		}

		public static object ToObject(IntPtr L, int pos)
		{
			return LuaState.Get(L).ToObject(LuaDLL.Of(L), pos);
		}

		public static string ToString(IntPtr L, int pos)
		{
			return LuaDLL.Of(L).ToString(pos, false);
		}

		public static object ToVarObject(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			switch (l.Type(pos))
			{
				case LuaType.Boolean:
					return l.ToBoolean(pos);
				case LuaType.Number:
					// Numbers stored as Lua integers come back as long rather than double, unlike
					// tolua, where every Lua number reads back as a double.
					return l.IsInteger(pos) ? (object)l.ToInteger(pos) : l.ToNumber(pos);
				case LuaType.String:
					return l.ToString(pos, false);
				case LuaType.Table:
					return LuaState.Get(L).Ref(l, pos, (s, r) => new LuaTable(s, r));
				case LuaType.Function:
					return LuaState.Get(L).Ref(l, pos, (s, r) => new LuaFunction(s, r));
				case LuaType.UserData:
					return ToObject(L, pos);
				default:
					return null;
			}
		}

		public static object[] ToParamsObject(IntPtr L, int pos, int count)
		{
			object[] list = new object[Math.Max(count, 0)];
			for (int i = 0; i < list.Length; i++) list[i] = ToVarObject(L, pos + i);
			return list;
		}

		public static string CheckString(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			if (l.IsNil(pos)) return null;
			if (!l.IsString(pos)) throw LuaDLL.ArgError(l, pos, "string");
			return l.ToString(pos, false);
		}

		public static byte[] CheckByteBuffer(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			if (l.IsNil(pos)) return null;
			if (l.Type(pos) != LuaType.String) throw LuaDLL.ArgError(l, pos, "string");
			return l.ToBuffer(pos, false);
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			if (l.Type(pos) != LuaType.Function) throw LuaDLL.ArgError(l, pos, "function");
			return (LuaFunction)ToVarObject(L, pos);
		}

		public static LuaTable CheckLuaTable(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			if (l.Type(pos) != LuaType.Table) throw LuaDLL.ArgError(l, pos, "table");
			return (LuaTable)ToVarObject(L, pos);
		}

		// Takes only an object of the asked type, or nil; there is no conversion.
		public static object CheckObject(IntPtr L, int pos, Type type)
		{
			Lua l = LuaDLL.Of(L);
			object o = ToObject(L, pos);
			if (l.IsNil(pos) || type.IsInstanceOfType(o)) return o;
			throw LuaDLL.ArgError(l, pos, type.FullName);
		}

		public static object CheckObject<T>(IntPtr L, int pos)
		{
			return CheckObject(L, pos, typeof(T));
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int top = LuaDLL.lua_gettop(L);
			if (top != count) throw new LuaException($"no overload for method takes '{top}' arguments");
		}

		public static UnityEngine.Vector3 ToVector3(IntPtr L, int pos)
		{
			Lua l = LuaDLL.Of(L);
			if (l.Type(pos) != LuaType.Table) throw LuaDLL.ArgError(l, pos, "Vector3");
			float Field(string name)
			{
				l.PushString(name);
				l.RawGet(pos);
				double d = l.ToNumber(-1);
				l.Pop(1);
				return (float)d;
			}
			return new UnityEngine.Vector3(Field("x"), Field("y"), Field("z"));
		}

		public static int op_ToString(IntPtr L)
		{
			LuaDLL.lua_pushstring(L, ToObject(L, 1)?.ToString());
			return 1;
		}

		// __index of objects whose type has no wrapper: lists and arrays by index from 0, and any
		// object's own properties, such as Count and Length.
		internal static int Index(IntPtr L)
		{
			Lua l = LuaDLL.Of(L);
			object o = ToObject(L, 1);
			if (o is IList list && l.IsInteger(2))
			{
				Push(L, list[(int)l.ToInteger(2)]);
				return 1;
			}
			string name = ToString(L, 2);
			PropertyInfo property = o.GetType().GetProperty(name) ?? throw new MissingMemberException(o.GetType().Name, name);
			Push(L, property.GetValue(o));
			return 1;
		}

		// __call of objects whose type has no wrapper: a delegate is invoked with the arguments.
		internal static int Call(IntPtr L)
		{
			Delegate d = (Delegate)ToObject(L, 1);
			ParameterInfo[] parameters = d.GetType().GetMethod("Invoke").GetParameters();
			CheckArgsCount(L, parameters.Length + 1);
			object[] args = new object[parameters.Length];
			for (int i = 0; i < args.Length; i++)
			{
				Type type = parameters[i].ParameterType;
				args[i] = type == typeof(UnityEngine.Vector3) ? ToVector3(L, i + 2) : ChangeType(ToVarObject(L, i + 2), type);
			}
			Push(L, d.DynamicInvoke(args));
			return 1;
		}

		internal static object ChangeType(object value, Type type)
		{
			if (type.IsInstanceOfType(value)) return value;
			if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}

	public static class TypeChecker
	{
		public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
		{
			return CheckType(L, pos, typeof(T1)) && CheckType(L, pos + 1, typeof(T2));
		}

		// A bool lets any value through (lua_toboolean decides); other types check by assignability.
		static bool CheckType(IntPtr L, int pos, Type type)
		{
			if (type == typeof(bool)) return true;
			if (type == typeof(string)) return LuaDLL.Of(L).IsString(pos);
			return type.IsInstanceOfType(ToLua.ToObject(L, pos));
		}
	}
}

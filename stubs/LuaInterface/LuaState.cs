// Stand-in for tolua's LuaState (the tolua runtime is not to be had here), written over KeraLua's
// Lua 5.4. It keeps tolua's rule that no C# frame may raise a Lua error: every C# function reaches
// Lua through one Lua-side wrapper, and it is that wrapper which raises the error that
// LuaDLL.toluaL_exception or LuaDLL.luaL_throw leave behind. Lua is called from C# with pcall only.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public class LuaState
	{
		// The Lua half of the runtime. It is handed the error marker and the C# functions that
		// every plain object and every print needs, and returns what the C# half keeps.
		const string Boot = @"
local MARK, write, index, call, tostr, gc = ...
local classes, cache = {}, setmetatable({}, {__mode = 'v'})
local function chk(a, ...)
	if rawequal(a, MARK) then error((...), 0) end
	return a, ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
write, index, call, tostr, gc = wrap(write), wrap(index), wrap(call), wrap(tostr), wrap(gc)
local function get(c, o, k)
	repeat
		local v = rawget(c, k)
		if v ~= nil then return v end
		v = rawget(c, '.get')[k]
		if v then return v(o) end
		c = classes[rawget(c, '.base')]
	until not c
	error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function set(c, o, k, v)
	repeat
		local s = rawget(c, '.set')[k]
		if s then return s(o, v) end
		if rawget(c, '.get')[k] then error('property ' .. tostring(k) .. ' is read-only', 2) end
		c = classes[rawget(c, '.base')]
	until not c
	error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function class(c, id, base)
	c['.get'], c['.set'], c['.base'], c.__gc = {}, {}, base, gc
	c.__index = function(o, k) return get(c, o, k) end
	c.__newindex = function(o, k, v) return set(c, o, k, v) end
	classes[id] = c
	return setmetatable(c, {__index = c.__index, __newindex = c.__newindex})
end
print = function(...)
	local t = table.pack(...)
	for i = 1, t.n do t[i] = tostring(t[i]) end
	write(table.concat(t, '\t', 1, t.n))
end
return wrap, class, cache, {__index = index, __call = call, __tostring = tostr, __gc = gc}
";

		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		readonly Lua lua;
		// Lua holds only native pointers to these delegates, so they are kept alive here.
		readonly List<KeraLua.LuaFunction> functions = new List<KeraLua.LuaFunction>();
		readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();
		readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
		readonly List<object> objects = new List<object>();
		readonly Dictionary<object, int> objectIds = new Dictionary<object, int>();
		readonly Stack<int> freeIds = new Stack<int>();
		internal readonly int markRef;
		readonly int wrapRef, classRef, cacheRef, plainRef;
		int preModuleTop;

		public LuaState()
		{
			lua = new Lua();
			lua.Encoding = System.Text.Encoding.UTF8;
			states[lua.Handle] = this;
			lua.NewTable();
			markRef = lua.Ref(LuaRegistry.Index);
			Check(lua.LoadString(Boot, "tolua"));
			lua.RawGetInteger(LuaRegistry.Index, markRef);
			PushFunction(Write);
			PushFunction(ToLua.Index);
			PushFunction(ToLua.Call);
			PushFunction(ToLua.op_ToString);
			PushFunction(Collect);
			Check(lua.PCall(6, 4, 0));
			plainRef = lua.Ref(LuaRegistry.Index);
			cacheRef = lua.Ref(LuaRegistry.Index);
			classRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
		}

		internal IntPtr Handle => lua.Handle;

		public static LuaState Get(IntPtr L)
		{
			return states[Lua.FromIntPtr(L).MainThread.Handle];
		}

		public void BeginModule(string name)
		{
			if (name == null)
			{
				lua.PushGlobalTable();
				return;
			}
			lua.PushString(name);
			if (lua.RawGet(-2) != LuaType.Table)
			{
				lua.Pop(1);
				lua.NewTable();
				lua.PushString(name);
				lua.PushCopy(-2);
				lua.RawSet(-4);
			}
		}

		public void EndModule()
		{
			lua.Pop(1);
		}

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			lua.RawGetInteger(LuaRegistry.Index, classRef);
			lua.NewTable();
			lua.PushInteger(TypeId(t));
			if (baseType == null) lua.PushNil(); else lua.PushInteger(TypeId(baseType));
			Check(lua.PCall(3, 1, 0));
			lua.PushString(name ?? t.Name);
			lua.PushCopy(-2);
			lua.RawSet(-4);
			lua.PushCopy(-1);
			metaRefs[t] = lua.Ref(LuaRegistry.Index);
		}

		public void EndClass()
		{
			lua.Pop(1);
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			lua.PushString(name);
			PushWrapped(func);
			lua.RawSet(-3);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			foreach (var (part, func) in new[] { (".get", get), (".set", set) })
			{
				if (func == null) continue;
				lua.PushString(part);
				lua.RawGet(-2);
				RegFunction(name, func);
				lua.Pop(1);
			}
		}

		public void BeginPreLoad()
		{
			lua.PushString("_PRELOAD");
			lua.RawGet(LuaRegistry.Index);
		}

		/// <summary>
		/// The type argument is ignored here, so a second loader for the same type is set again;
		/// tolua keeps a map by type and skips types it has already preloaded.
		/// </summary>
		public void AddPreLoad(string name, LuaCSFunction loader, Type type)
		{
			RegFunction(name, loader);
		}

		public void EndPreLoad()
		{
			lua.Pop(1);
		}

		public void BeginPreModule(string name)
		{
			preModuleTop = lua.GetTop();
			lua.PushGlobalTable();
			foreach (string part in name.Split('.')) BeginModule(part);
		}

		public int GetMetaReference(Type t)
		{
			return metaRefs[t];
		}

		public void EndPreModule(IntPtr L, int reference)
		{
			lua.SetTop(preModuleTop);
			Lua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, reference);
		}

		/// <summary>
		/// Loads the path exactly as given and returns the chunk's results; tolua's DoFile finds
		/// the file through LuaFileUtils' search paths and returns nothing.
		/// </summary>
		public object[] DoFile(string fileName)
		{
			int top = lua.GetTop();
			Check(lua.LoadFile(fileName));
			return PCall(top, 0);
		}

		// The function at a dotted path of tables, such as "M.add", or null where there is none.
		public LuaFunction GetFunction(string name)
		{
			// Each call takes a new registry reference, and a missing name gives null without a
			// message; tolua caches LuaFunction objects by name and logs the miss.
			int top = lua.GetTop();
			lua.PushGlobalTable();
			foreach (string part in name.Split('.'))
			{
				if (lua.Type(-1) == LuaType.Table)
				{
					lua.PushString(part);
					lua.RawGet(-2);
				}
				else lua.PushNil();
			}
			LuaFunction func = lua.Type(-1) == LuaType.Function ? new LuaFunction(this, lua.Ref(LuaRegistry.Index)) : null;
			lua.SetTop(top);
			return func;
		}

		public void LuaGC()
		{
			lua.GarbageCollector(KeraLua.LuaGC.Collect, 0);
		}

		// Runs the function below nargs arguments at the top of the stack; top is the stack's
		// height without them.
		internal object[] PCall(int top, int nargs)
		{
			Check(lua.PCall(nargs, -1, 0));
			object[] results = new object[lua.GetTop() - top];
			for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(lua.Handle, top + 1 + i);
			lua.SetTop(top);
			return results;
		}

		internal T Ref<T>(Lua l, int pos, Func<LuaState, int, T> make)
		{
			l.PushCopy(pos);
			return make(this, l.Ref(LuaRegistry.Index));
		}

		internal void PushObject(Lua l, object o)
		{
			if (o == null)
			{
				l.PushNil();
				return;
			}
			if (!objectIds.TryGetValue(o, out int id))
			{
				id = freeIds.Count > 0 ? freeIds.Pop() : objects.Count;
				if (id == objects.Count) objects.Add(o); else objects[id] = o;
				objectIds[o] = id;
			}
			l.RawGetInteger(LuaRegistry.Index, cacheRef);
			if (l.RawGetInteger(-1, id) != LuaType.UserData)
			{
				l.Pop(1);
				Marshal.WriteInt32(l.NewUserData(sizeof(int)), id);
				l.RawGetInteger(LuaRegistry.Index, MetaRef(o.GetType()));
				l.SetMetaTable(-2);
				l.PushCopy(-1);
				l.RawSetInteger(-3, id);
			}
			l.Remove(-2);
		}

		internal object ToObject(Lua l, int pos)
		{
			return l.Type(pos) == LuaType.UserData ? objects[Marshal.ReadInt32(l.ToUserData(pos))] : null;
		}

		int MetaRef(Type t)
		{
			for (Type b = t; b != null; b = b.BaseType)
			{
				if (metaRefs.TryGetValue(b, out int reference)) return reference;
			}
			return plainRef;
		}

		int TypeId(Type t)
		{
			if (!typeIds.TryGetValue(t, out int id)) typeIds[t] = id = typeIds.Count + 1;
			return id;
		}

		void PushFunction(LuaCSFunction func)
		{
			KeraLua.LuaFunction guarded = L =>
			{
				try
				{
					return func(L);
				}
				catch (Exception e)
				{
					return LuaDLL.toluaL_exception(L, e);
				}
			};
			functions.Add(guarded);
			lua.PushCFunction(guarded);
		}

		void PushWrapped(LuaCSFunction func)
		{
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			PushFunction(func);
			Check(lua.PCall(1, 1, 0));
		}

		void Check(LuaStatus status)
		{
			if (status == LuaStatus.OK) return;
			string message = lua.ToString(-1, false) ?? lua.TypeName(-1);
			lua.Pop(1);
			throw new LuaException(message);
		}

		/// <summary>
		/// Lua's print ends here, writing one line to standard output per call; tolua sends print
		/// to Unity's log through Debugger instead.
		/// </summary>
		static int Write(IntPtr L)
		{
			Console.WriteLine(LuaDLL.Of(L).ToString(1, false));
			return 0;
		}

		// __gc of every object: frees its id unless the object was pushed again since Lua let go
		// of this userdata.
		static int Collect(IntPtr L)
		{
			Lua l = LuaDLL.Of(L);
			LuaState state = Get(L);
			int id = Marshal.ReadInt32(l.ToUserData(1));
			l.RawGetInteger(LuaRegistry.Index, state.cacheRef);
			if (l.RawGetInteger(-1, id) == LuaType.Nil)
			{
				state.objectIds.Remove(state.objects[id]);
				state.objects[id] = null;
				state.freeIds.Push(id);
			}
			return 0;
		}
	}
}

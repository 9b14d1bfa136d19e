using LuaInterface;

namespace LuaFramework
{
	/// <summary>
	/// Makes the game's LuaState, binds the C# types into it, and runs and calls its scripts.
	/// </summary>
	public class LuaManager : Manager
	{
		LuaState lua;

		public static LuaManager Instance { get; private set; }

		void Awake()
		{
			lua = new LuaState();
			LuaBinder.Bind(lua);
			Instance = this;
		}

		public void DoFile(string filename)
		{
			lua.DoFile(filename);
		}

		// Calls the Lua function at a dotted name, such as "M.add"; its results come back in order.
		public object[] CallFunction(string funcName, params object[] args)
		{
			LuaFunction func = lua.GetFunction(funcName) ?? throw new LuaException("no lua function " + funcName);
			return func.Call(args);
		}

		public void LuaGC()
		{
			lua.LuaGC();
		}
	}
}

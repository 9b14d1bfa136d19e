/// <summary>
/// Registers LuaProfiler in Lua under System.Object, adding no members.
/// </summary>
public class LuaProfilerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaProfiler), typeof(System.Object));
		L.EndClass();
	}
}

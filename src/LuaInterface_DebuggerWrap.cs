/// <summary>
/// Registers Debugger in Lua under System.Object, adding no members.
/// </summary>
public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.Debugger), typeof(System.Object));
		L.EndClass();
	}
}

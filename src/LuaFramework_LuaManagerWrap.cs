/// <summary>
/// Registers LuaManager in Lua as a Manager subclass, adding no members.
/// </summary>
public class LuaFramework_LuaManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaManager), typeof(Manager));
		L.EndClass();
	}
}

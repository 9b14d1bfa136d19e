/// <summary>
/// Registers ConfigManager in Lua as a Manager subclass, adding no members.
/// </summary>
public class LuaFramework_ConfigManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ConfigManager), typeof(Manager));
		L.EndClass();
	}
}

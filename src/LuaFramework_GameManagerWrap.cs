/// <summary>
/// Registers GameManager in Lua as a Manager subclass, adding no members.
/// </summary>
public class LuaFramework_GameManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameManager), typeof(Manager));
		L.EndClass();
	}
}

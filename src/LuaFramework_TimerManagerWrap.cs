/// <summary>
/// Registers TimerManager in Lua as a Manager subclass, adding no members.
/// </summary>
public class LuaFramework_TimerManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.TimerManager), typeof(Manager));
		L.EndClass();
	}
}

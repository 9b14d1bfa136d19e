/// <summary>
/// Registers LuaInjectionStation in Lua under System.Object, adding no members.
/// </summary>
public class LuaInterface_LuaInjectionStationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaInjectionStation), typeof(System.Object));
		L.EndClass();
	}
}

/// <summary>
/// Registers the InjectType enum in Lua under System.Enum, adding no members.
/// </summary>
public class LuaInterface_InjectTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.InjectType), typeof(System.Enum));
		L.EndClass();
	}
}

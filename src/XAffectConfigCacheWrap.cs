/// <summary>
/// Registers XAffectConfigCache in Lua under System.Object, adding no members.
/// </summary>
public class XAffectConfigCacheWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(XAffectConfigCache), typeof(System.Object));
		L.EndClass();
	}
}

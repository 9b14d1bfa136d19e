/// <summary>
/// Registers GResources in Lua under System.Object, adding no members.
/// </summary>
public class LuaFramework_GResourcesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GResources), typeof(System.Object));
		L.EndClass();
	}
}

/// <summary>
/// Registers UIUtil in Lua under System.Object, adding no members.
/// </summary>
public class LuaFramework_UIUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.UIUtil), typeof(System.Object));
		L.EndClass();
	}
}

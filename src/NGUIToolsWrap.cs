/// <summary>
/// Registers NGUITools in Lua under System.Object, adding no members.
/// </summary>
public class NGUIToolsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NGUITools), typeof(System.Object));
		L.EndClass();
	}
}

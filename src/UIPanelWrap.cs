/// <summary>
/// Registers UIPanel in Lua as a UIRect subclass, adding no members.
/// </summary>
public class UIPanelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIPanel), typeof(UIRect));
		L.EndClass();
	}
}

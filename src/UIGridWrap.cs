/// <summary>
/// Registers UIGrid in Lua as a UIWidgetContainer subclass, adding no members.
/// </summary>
public class UIGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIGrid), typeof(UIWidgetContainer));
		L.EndClass();
	}
}

/// <summary>
/// Registers UIWidget in Lua as a UIRect subclass, adding no members.
/// </summary>
public class UIWidgetWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIWidget), typeof(UIRect));
		L.EndClass();
	}
}

/// <summary>
/// Registers UILabel in Lua as a UIWidget subclass, adding no members.
/// </summary>
public class UILabelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UILabel), typeof(UIWidget));
		L.EndClass();
	}
}

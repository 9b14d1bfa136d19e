/// <summary>
/// Registers UISprite in Lua as a UIBasicSprite subclass, adding no members.
/// </summary>
public class UISpriteWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UISprite), typeof(UIBasicSprite));
		L.EndClass();
	}
}

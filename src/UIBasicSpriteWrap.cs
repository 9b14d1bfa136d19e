/// <summary>
/// Registers UIBasicSprite in Lua as a UIWidget subclass, adding no members.
/// </summary>
public class UIBasicSpriteWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIBasicSprite), typeof(UIWidget));
		L.EndClass();
	}
}

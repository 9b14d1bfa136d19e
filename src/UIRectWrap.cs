/// <summary>
/// Registers UIRect in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class UIRectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIRect), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

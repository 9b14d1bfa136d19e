/// <summary>
/// Registers UIWidgetContainer in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class UIWidgetContainerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIWidgetContainer), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

/// <summary>
/// Registers UIWrapContent in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class UIWrapContentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIWrapContent), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

/// <summary>
/// Registers LuaUIEventListener in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class LuaUIEventListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaUIEventListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

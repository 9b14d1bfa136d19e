/// <summary>
/// Registers Base in Lua with MonoBehaviour as its base, adding no members.
/// </summary>
public class BaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Base), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

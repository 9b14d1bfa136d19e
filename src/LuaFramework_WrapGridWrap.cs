/// <summary>
/// Registers WrapGrid in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class LuaFramework_WrapGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.WrapGrid), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}

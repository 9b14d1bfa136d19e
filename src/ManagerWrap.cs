/// <summary>
/// Registers Manager in Lua as a Base subclass, adding no members.
/// </summary>
public class ManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Manager), typeof(Base));
		L.EndClass();
	}
}

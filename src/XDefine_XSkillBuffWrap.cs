/// <summary>
/// Registers XSkillBuff in Lua with XCloneBase&lt;XSkillBuff&gt; as its base, whose registration
/// supplies Clone.
/// </summary>
public class XDefine_XSkillBuffWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(XDefine.XSkillBuff), typeof(XDefine.XCloneBase<XDefine.XSkillBuff>));
		L.EndClass();
	}
}

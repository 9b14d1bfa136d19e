public class XDefine_XCloneBase_XDefine_XAffectInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// A generic type has no Lua name of its own, so the closed type is named here.
		L.BeginClass(typeof(XDefine.XCloneBase<XDefine.XAffectInfo>), typeof(System.Object), "XCloneBase_XDefine_XAffectInfo");
		L.RegFunction("Clone", new LuaInterface.LuaCSFunction(Clone));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clone(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			XDefine.XCloneBase<XDefine.XAffectInfo> obj = (XDefine.XCloneBase<XDefine.XAffectInfo>)LuaInterface.ToLua.CheckObject<XDefine.XCloneBase<XDefine.XAffectInfo>>(L, 1);
			XDefine.XAffectInfo o = obj.Clone();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

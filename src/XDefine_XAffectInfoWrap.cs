/*
 * Exposes XDefine.XAffectInfo to Lua through ToLua: Register builds the class table and maps each
 * Lua name to one of the static callbacks below. Each callback reads its arguments from the Lua
 * stack, calls into the C# object, and pushes any result back. The method wrappers check that only
 * the receiver was passed and type-check it. The field accessors fetch the receiver without a type
 * check and let any cast or null failure fall into their catch. Every callback returns how many
 * values it left on the stack: one for getters and methods, zero for setters.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all data lives in the XAffectInfo instances passed in from Lua, so
/// these callbacks can run for any number of objects and Lua states.
/// </summary>
public class XDefine_XAffectInfoWrap
{
	/// <summary>
	/// Fills the Lua class table for XAffectInfo. Lua code cannot reach any of the callbacks below
	/// until this has run on the given LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming XCloneBase<XAffectInfo> as the base lets Lua lookups that miss this table fall
		// through to the base class's bindings. Every RegFunction and RegVar below must come after
		// this call and before EndClass.
		L.BeginClass(typeof(XDefine.XAffectInfo), typeof(XDefine.XCloneBase<XDefine.XAffectInfo>), null);
		L.RegFunction("GetRelationship", new LuaCSFunction(XDefine_XAffectInfoWrap.GetRelationship));
		L.RegFunction("GetAffectType", new LuaCSFunction(XDefine_XAffectInfoWrap.GetAffectType));
		L.RegFunction("GetArea", new LuaCSFunction(XDefine_XAffectInfoWrap.GetArea));
		L.RegFunction("GetWay", new LuaCSFunction(XDefine_XAffectInfoWrap.GetWay));
		L.RegFunction("IsNoneDamage", new LuaCSFunction(XDefine_XAffectInfoWrap.IsNoneDamage));
		L.RegFunction("Clone", new LuaCSFunction(XDefine_XAffectInfoWrap.Clone));
		// Lua builds instances with XDefine.XAffectInfo.New(); the constructor wrapper accepts no
		// arguments at all.
		L.RegFunction("New", new LuaCSFunction(XDefine_XAffectInfoWrap._CreateXDefine_XAffectInfo));
		// With this entry, tostring(obj) in Lua calls ToString through ToLua's shared helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading obj.des in Lua runs get_des and
		// assigning obj.des runs set_des. The Lua name must match the string here exactly.
		L.RegVar("des", new LuaCSFunction(XDefine_XAffectInfoWrap.get_des), new LuaCSFunction(XDefine_XAffectInfoWrap.set_des));
		L.RegVar("id", new LuaCSFunction(XDefine_XAffectInfoWrap.get_id), new LuaCSFunction(XDefine_XAffectInfoWrap.set_id));
		L.RegVar("relationship", new LuaCSFunction(XDefine_XAffectInfoWrap.get_relationship), new LuaCSFunction(XDefine_XAffectInfoWrap.set_relationship));
		L.RegVar("affectType", new LuaCSFunction(XDefine_XAffectInfoWrap.get_affectType), new LuaCSFunction(XDefine_XAffectInfoWrap.set_affectType));
		L.RegVar("area", new LuaCSFunction(XDefine_XAffectInfoWrap.get_area), new LuaCSFunction(XDefine_XAffectInfoWrap.set_area));
		L.RegVar("targetCount", new LuaCSFunction(XDefine_XAffectInfoWrap.get_targetCount), new LuaCSFunction(XDefine_XAffectInfoWrap.set_targetCount));
		L.RegVar("way", new LuaCSFunction(XDefine_XAffectInfoWrap.get_way), new LuaCSFunction(XDefine_XAffectInfoWrap.set_way));
		L.RegVar("delay", new LuaCSFunction(XDefine_XAffectInfoWrap.get_delay), new LuaCSFunction(XDefine_XAffectInfoWrap.set_delay));
		L.RegVar("interval", new LuaCSFunction(XDefine_XAffectInfoWrap.get_interval), new LuaCSFunction(XDefine_XAffectInfoWrap.set_interval));
		L.RegVar("count", new LuaCSFunction(XDefine_XAffectInfoWrap.get_count), new LuaCSFunction(XDefine_XAffectInfoWrap.set_count));
		L.RegVar("damages", new LuaCSFunction(XDefine_XAffectInfoWrap.get_damages), new LuaCSFunction(XDefine_XAffectInfoWrap.set_damages));
		// The Lua name keeps the spelling intervalOfTarger, matching the C# field; scripts must
		// use the same spelling.
		L.RegVar("intervalOfTarger", new LuaCSFunction(XDefine_XAffectInfoWrap.get_intervalOfTarger), new LuaCSFunction(XDefine_XAffectInfoWrap.set_intervalOfTarger));
		L.RegVar("sputtering", new LuaCSFunction(XDefine_XAffectInfoWrap.get_sputtering), new LuaCSFunction(XDefine_XAffectInfoWrap.set_sputtering));
		L.RegVar("listTargetInfoId", new LuaCSFunction(XDefine_XAffectInfoWrap.get_listTargetInfoId), new LuaCSFunction(XDefine_XAffectInfoWrap.set_listTargetInfoId));
		L.RegVar("buffs", new LuaCSFunction(XDefine_XAffectInfoWrap.get_buffs), new LuaCSFunction(XDefine_XAffectInfoWrap.set_buffs));
		L.RegVar("bulletID", new LuaCSFunction(XDefine_XAffectInfoWrap.get_bulletID), new LuaCSFunction(XDefine_XAffectInfoWrap.set_bulletID));
		L.RegVar("lvUpTag", new LuaCSFunction(XDefine_XAffectInfoWrap.get_lvUpTag), new LuaCSFunction(XDefine_XAffectInfoWrap.set_lvUpTag));
		L.RegVar("otherTargetBaseID", new LuaCSFunction(XDefine_XAffectInfoWrap.get_otherTargetBaseID), new LuaCSFunction(XDefine_XAffectInfoWrap.set_otherTargetBaseID));
		L.RegVar("bDone", new LuaCSFunction(XDefine_XAffectInfoWrap.get_bDone), new LuaCSFunction(XDefine_XAffectInfoWrap.set_bDone));
		// Closes the class table; registrations after this point would not belong to XAffectInfo.
		L.EndClass();
	}

	/// <summary>
	/// Constructor entry for New. The attribute marks the method as a native callback so
	/// ahead-of-time runtimes can call it from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateXDefine_XAffectInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, which decides whether the
			// call is accepted.
			int count = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is accepted. XDefine.XAffectInfo:New() with a colon
			// passes the class table as an argument, so the count is 1 and the call fails.
			if (count == 0)
			{
				XDefine.XAffectInfo o = new XDefine.XAffectInfo();
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message instead of returning
				// normally.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: XDefine.XAffectInfo.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception from the constructor or push is turned into a Lua error here, so it
			// does not cross back into native code.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Calls GetRelationship on the receiver and returns its int result as a Lua integer. This
	/// differs from the relationship field getter, which pushes the XDefine.Relationship value
	/// itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRelationship(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the receiver, so the call must be
			// obj:GetRelationship(). Calling obj.GetRelationship() leaves zero values and fails
			// this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds an XAffectInfo and raises an error otherwise,
			// so the cast after it cannot fail.
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			int relationship = xaffectInfo.GetRelationship();
			// Returning 1 below tells Lua that this single pushed integer is the call's result.
			LuaDLL.lua_pushinteger(L, relationship);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Same pattern as GetRelationship: only the receiver is allowed, and the int from
	/// GetAffectType goes back as a Lua integer, not as an XEAffectType value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAffectType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			int affectType = xaffectInfo.GetAffectType();
			LuaDLL.lua_pushinteger(L, affectType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Returns GetArea's int to Lua. Like the other Get methods, it needs colon-call syntax because
	/// only the receiver may be on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			int area = xaffectInfo.GetArea();
			LuaDLL.lua_pushinteger(L, area);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Returns GetWay's int as a Lua integer. Scripts that need the XEInfluenceWay value itself
	/// should read the way field instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			int way = xaffectInfo.GetWay();
			LuaDLL.lua_pushinteger(L, way);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Exposes IsNoneDamage; the C# bool becomes a Lua boolean, so Lua tests it directly with if.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNoneDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			bool noneDamage = xaffectInfo.IsNoneDamage();
			// lua_pushboolean maps true and false to Lua true and false, not to 1 and 0.
			LuaDLL.lua_pushboolean(L, noneDamage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Lets Lua call obj:Clone() and receive the XAffectInfo returned by the C# Clone method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)ToLua.CheckObject<XDefine.XAffectInfo>(L, 1);
			// The result is typed as XAffectInfo here, so Lua gets the derived type's bindings
			// rather than only the base class's.
			XDefine.XAffectInfo clone = xaffectInfo.Clone();
			// PushObject wraps the returned instance as userdata, so Lua gets an object with this
			// class's members.
			ToLua.PushObject(L, clone);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getter for des. Every field getter below follows the same steps: fetch slot 1, cast, read
	/// the field, push it, and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was fetched, possibly
		// null, to toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			// ToObject does no type check; it returns whatever object sits in slot 1, which may be
			// null.
			obj = ToLua.ToObject(L, 1);
			// If slot 1 held some other type, this cast throws InvalidCastException. If it held
			// nil, the cast succeeds and the field read on the next line throws
			// NullReferenceException. Both cases end in the catch.
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			string des = xaffectInfo.des;
			// The string is pushed as a Lua string; a change made later on the Lua side does not
			// write back to the field.
			LuaDLL.lua_pushstring(L, des);
			return 1;
		}
		catch (Exception e)
		{
			// The message describes the nil-receiver case, where obj was still null when the
			// exception was thrown.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			int id = xaffectInfo.id;
			LuaDLL.lua_pushinteger(L, id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Unlike GetRelationship, this getter hands Lua the XDefine.Relationship value through
	/// ToLua.Push rather than as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_relationship(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.Relationship relationship = xaffectInfo.relationship;
			// The generic Push overload chosen for the enum type decides how the value appears in
			// Lua; set_relationship reads it back with a type-checked CheckObject.
			ToLua.Push(L, relationship);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index relationship on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_affectType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.XEAffectType affectType = xaffectInfo.affectType;
			ToLua.Push(L, affectType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index affectType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_area(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.AffectArea area = xaffectInfo.area;
			ToLua.Push(L, area);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index area on a nil value");
		}
	}

	/// <summary>
	/// Reads targetCount, an int, which is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			int targetCount = xaffectInfo.targetCount;
			LuaDLL.lua_pushinteger(L, targetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_way(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.XEInfluenceWay way = xaffectInfo.way;
			ToLua.Push(L, way);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index way on a nil value");
		}
	}

	/// <summary>
	/// delay is a float field; it reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_delay(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float delay = xaffectInfo.delay;
			// lua_pushnumber widens the float to Lua's number type, so a field holding 0.1f reads
			// in Lua as the float's exact value, about 0.10000000149, not 0.1.
			LuaDLL.lua_pushnumber(L, delay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_interval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float interval = xaffectInfo.interval;
			LuaDLL.lua_pushnumber(L, interval);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interval on a nil value");
		}
	}

	/// <summary>
	/// count is a float despite its name, so it is pushed with lua_pushnumber and may carry a
	/// fraction, such as 2.5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// Widened the same way as delay when pushed.
			float count = xaffectInfo.count;
			LuaDLL.lua_pushnumber(L, count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
	}

	/// <summary>
	/// Hands Lua the damages list object held in the field. It is pushed as userdata, not turned
	/// into a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damages(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			List<int> damages = xaffectInfo.damages;
			// PushSealed is given the List<int> type directly; a null field reaches Lua through
			// this call as well.
			ToLua.PushSealed<List<int>>(L, damages);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index damages on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_intervalOfTarger(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float intervalOfTarger = xaffectInfo.intervalOfTarger;
			LuaDLL.lua_pushnumber(L, intervalOfTarger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index intervalOfTarger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sputtering(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float sputtering = xaffectInfo.sputtering;
			LuaDLL.lua_pushnumber(L, sputtering);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sputtering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_listTargetInfoId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			List<int> listTargetInfoId = xaffectInfo.listTargetInfoId;
			ToLua.PushSealed<List<int>>(L, listTargetInfoId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index listTargetInfoId on a nil value");
		}
	}

	/// <summary>
	/// Same as damages, but the list holds XDefine.XSkillBuff entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buffs(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			List<XDefine.XSkillBuff> buffs = xaffectInfo.buffs;
			ToLua.PushSealed<List<XDefine.XSkillBuff>>(L, buffs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buffs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bulletID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			int bulletID = xaffectInfo.bulletID;
			LuaDLL.lua_pushinteger(L, bulletID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bulletID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvUpTag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			string lvUpTag = xaffectInfo.lvUpTag;
			LuaDLL.lua_pushstring(L, lvUpTag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lvUpTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_otherTargetBaseID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			string otherTargetBaseID = xaffectInfo.otherTargetBaseID;
			LuaDLL.lua_pushstring(L, otherTargetBaseID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index otherTargetBaseID on a nil value");
		}
	}

	/// <summary>
	/// bDone is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bDone(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			bool bDone = xaffectInfo.bDone;
			LuaDLL.lua_pushboolean(L, bDone);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bDone on a nil value");
		}
	}

	/// <summary>
	/// Setter for des. Every setter reads the receiver from slot 1 and the new value from slot 2,
	/// then returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// CheckString validates slot 2 as a string before the assignment.
			string des = ToLua.CheckString(L, 2);
			xaffectInfo.des = des;
			// A zero return means the Lua assignment obj.des = v yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	/// <summary>
	/// Writes id from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// The cast truncates toward zero: assigning 3.9 stores 3, and assigning -2.7 stores
			// -2.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.id = id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Accepts only a value that CheckObject confirms is an XDefine.Relationship. The assignment
	/// does not happen if that check fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_relationship(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// The cast unboxes the checked value; CheckObject has already rejected other types, so
			// this cast does not fail on a wrong type.
			XDefine.Relationship relationship = (XDefine.Relationship)ToLua.CheckObject(L, 2, typeof(XDefine.Relationship));
			xaffectInfo.relationship = relationship;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index relationship on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_affectType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.XEAffectType affectType = (XDefine.XEAffectType)ToLua.CheckObject(L, 2, typeof(XDefine.XEAffectType));
			xaffectInfo.affectType = affectType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index affectType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_area(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.AffectArea area = (XDefine.AffectArea)ToLua.CheckObject(L, 2, typeof(XDefine.AffectArea));
			xaffectInfo.area = area;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index area on a nil value");
		}
	}

	/// <summary>
	/// Same truncating conversion as set_id: 4.6 becomes 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_targetCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			int targetCount = (int)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.targetCount = targetCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_way(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			XDefine.XEInfluenceWay way = (XDefine.XEInfluenceWay)ToLua.CheckObject(L, 2, typeof(XDefine.XEInfluenceWay));
			xaffectInfo.way = way;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index way on a nil value");
		}
	}

	/// <summary>
	/// Stores delay after narrowing Lua's number to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_delay(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// Narrowing can lose precision: 0.1 is stored as the nearest float, and reading it
			// back through get_delay shows about 0.10000000149.
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.delay = delay;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_interval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float interval = (float)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.interval = interval;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interval on a nil value");
		}
	}

	/// <summary>
	/// count is stored as a float, so fractional values survive, unlike targetCount, which
	/// truncates.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// Narrowed to float the same way as delay.
			float count = (float)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.count = count;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole damages list with the List&lt;int&gt; passed from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damages(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// CheckObject requires slot 2 to be a List<int> object; a plain Lua table has a
			// different type and is rejected.
			List<int> damages = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			// The field now refers to the same list instance the caller holds, so later changes to
			// that list show up through this field too.
			xaffectInfo.damages = damages;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index damages on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_intervalOfTarger(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float intervalOfTarger = (float)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.intervalOfTarger = intervalOfTarger;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index intervalOfTarger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sputtering(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			float sputtering = (float)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.sputtering = sputtering;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sputtering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listTargetInfoId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			List<int> listTargetInfoId = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			xaffectInfo.listTargetInfoId = listTargetInfoId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index listTargetInfoId on a nil value");
		}
	}

	/// <summary>
	/// Replaces buffs with a List&lt;XDefine.XSkillBuff&gt; from Lua. The type check and reference
	/// semantics are the same as set_damages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buffs(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			List<XDefine.XSkillBuff> buffs = (List<XDefine.XSkillBuff>)ToLua.CheckObject(L, 2, typeof(List<XDefine.XSkillBuff>));
			xaffectInfo.buffs = buffs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buffs on a nil value");
		}
	}

	/// <summary>
	/// bulletID is truncated toward zero like the other int setters, so 12.9 stores 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bulletID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			int bulletID = (int)LuaDLL.luaL_checknumber(L, 2);
			xaffectInfo.bulletID = bulletID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bulletID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvUpTag(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			string lvUpTag = ToLua.CheckString(L, 2);
			xaffectInfo.lvUpTag = lvUpTag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lvUpTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_otherTargetBaseID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			string otherTargetBaseID = ToLua.CheckString(L, 2);
			xaffectInfo.otherTargetBaseID = otherTargetBaseID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index otherTargetBaseID on a nil value");
		}
	}

	/// <summary>
	/// Sets bDone from a Lua value in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bDone(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XDefine.XAffectInfo xaffectInfo = (XDefine.XAffectInfo)obj;
			// luaL_checkboolean converts slot 2 to a C# bool before the field is written; if it
			// raises an error, bDone keeps its old value.
			bool bDone = LuaDLL.luaL_checkboolean(L, 2);
			xaffectInfo.bDone = bDone;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bDone on a nil value");
		}
	}
}

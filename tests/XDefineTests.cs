/*
 * Checks the Lua binding of XDefine.XAffectInfo: creating a record, writing and reading every
 * field, the enum getters, IsNoneDamage, Clone, and the messages for wrong values, plus
 * Util.GetAffectInfo reading records from the shipped config. Enum fields are copied from an
 * existing record, since setters refuse plain numbers for them.
 */
using Xunit;

public class XDefineTests
{
	[Fact]
	public void AnAffectRecordIsMadeReadAndClonedFromLua()
	{
		// Writes convert: id and bulletID drop their fraction (2.9 to 2, 10.9 to 10), and delay is
		// stored in single precision, so 0.1 reads back close but not equal. Clone copies the
		// record and its damages list, so changing the copy leaves a untouched.
		LuaRun.Start(@"
			local a = XDefine.XAffectInfo.New()
			local other = LuaFramework.Util.GetAffectInfo(1002)
			a.id = 2.9; a.delay = 0.1; a.bDone = true; a.des = 'hit'; a.lvUpTag = 'up'
			a.targetCount = 3; a.interval = 0.5; a.count = 2; a.intervalOfTarger = 0.25; a.sputtering = 0.75
			a.bulletID = 10.9; a.otherTargetBaseID = 'base'
			a.relationship = other.relationship; a.affectType = other.affectType
			a.area = other.area; a.way = other.way
			assert(a.id == 2 and math.abs(a.delay - 0.1) < 1e-6 and a.delay ~= 0.1 and a.bDone == true)
			assert(a.des == 'hit' and a.lvUpTag == 'up' and a.otherTargetBaseID == 'base' and a.bulletID == 10)
			assert(a.targetCount == 3 and a.interval == 0.5 and a.count == 2 and a.sputtering == 0.75)
			assert(a.intervalOfTarger == 0.25 and a.area == other.area)
			assert(a:GetRelationship() == 1 and a:GetAffectType() == 2 and a:GetArea() == 2 and a:GetWay() == 1)
			assert(a:IsNoneDamage())
			a.damages = other.damages; a.listTargetInfoId = other.listTargetInfoId; a.buffs = other.buffs
			assert(not a:IsNoneDamage() and a.damages.Count == 3 and a.listTargetInfoId[0] == 7)
			local copy = a:Clone()
			copy.id = 5; copy.des = 'copy'
			assert(a.id == 2 and a.des == 'hit' and copy.id == 5 and copy.damages[1] == 60)
			assert(copy.damages ~= a.damages and tostring(a) == 'XDefine.XAffectInfo')
			local buff = a.buffs[0]:Clone()
			assert(buff ~= a.buffs[0] and buff.Clone == a.buffs[0].Clone)");
	}

	[Fact]
	public void TheRecordWrapperRefusesWrongValues()
	{
		// Each wrong write names the argument and expected type. Reading a field from the class
		// table instead of an instance fails as indexing nil, and Clone without self or GetArea
		// with an extra argument fail too.
		LuaRun.Start(@"
			local a = XDefine.XAffectInfo.New()
			local ok, err = pcall(XDefine.XAffectInfo.New, 1)
			assert(not ok and err == 'invalid arguments to ctor method: XDefine.XAffectInfo.New', err)
			ok, err = pcall(function() a.id = 'x' end)
			assert(not ok and err == 'bad argument #2 (number expected, got string)', err)
			ok, err = pcall(function() a.relationship = 2 end)
			assert(not ok and err == 'bad argument #2 (XDefine.Relationship expected, got number)', err)
			ok, err = pcall(function() a.bDone = 1 end)
			assert(not ok and err:find('boolean expected'), err)
			ok, err = pcall(function() return XDefine.XAffectInfo.des end)
			assert(not ok and err == 'attempt to index des on a nil value', err)
			assert(not pcall(a.Clone) and not pcall(a.GetArea, a, 1))");
	}

	[Fact]
	public void GetAffectInfoAnswersFromTheShippedConfig()
	{
		// Ids 1002 and 2001 come from the config; 42 is absent, so GetAffectInfo returns nil
		// rather than raising.
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			local fire, bless = Util.GetAffectInfo(1002), Util.GetAffectInfo(2001)
			assert(fire.id == 1002 and fire.des == 'Fire rain: enemies in a circle' and fire.targetCount == 5)
			assert(fire.damages.Count == 3 and fire.damages[0] == 80 and fire.buffs.Count == 1)
			assert(fire:GetArea() == 2 and fire.bulletID == 3001 and not fire:IsNoneDamage())
			assert(bless.des == 'Blessing: heal and shield allies' and bless:GetRelationship() == 2)
			assert(bless.damages.Count == 0 and bless:IsNoneDamage() and bless.buffs.Count == 2)
			assert(Util.GetAffectInfo(42) == nil)");
	}
}

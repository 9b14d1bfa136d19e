using System.Collections.Generic;

namespace XDefine
{
	// The values of these enums come from the config data as numbers.
	public enum Relationship
	{
	}

	public enum XEAffectType
	{
	}

	public enum AffectArea
	{
	}

	public enum XEInfluenceWay
	{
	}

	public class XCloneBase<T> where T : XCloneBase<T>
	{
		public virtual T Clone()
		{
			return (T)MemberwiseClone();
		}
	}

	public class XSkillBuff : XCloneBase<XSkillBuff>
	{
	}

	/// <summary>
	/// One affect of a skill: whom it reaches, how, when, and the damages and buffs it deals.
	/// </summary>
	public class XAffectInfo : XCloneBase<XAffectInfo>
	{
		public string des;
		public int id;
		public Relationship relationship;
		public XEAffectType affectType;
		public AffectArea area;
		public int targetCount;
		public XEInfluenceWay way;
		public float delay;
		public float interval;
		public float count;
		public List<int> damages = new List<int>();
		public float intervalOfTarger;
		public float sputtering;
		public List<int> listTargetInfoId = new List<int>();
		public List<XSkillBuff> buffs = new List<XSkillBuff>();
		public int bulletID;
		public string lvUpTag;
		public string otherTargetBaseID;
		public bool bDone;

		public int GetRelationship()
		{
			return (int)relationship;
		}

		public int GetAffectType()
		{
			return (int)affectType;
		}

		public int GetArea()
		{
			return (int)area;
		}

		public int GetWay()
		{
			return (int)way;
		}

		public bool IsNoneDamage()
		{
			return damages == null || damages.TrueForAll(damage => damage == 0);
		}

		// The lists are copied too, so that the copy can change without changing this record.
		public override XAffectInfo Clone()
		{
			XAffectInfo copy = base.Clone();
			copy.damages = damages?.ConvertAll(damage => damage);
			copy.listTargetInfoId = listTargetInfoId?.ConvertAll(target => target);
			copy.buffs = buffs?.ConvertAll(buff => buff.Clone());
			return copy;
		}
	}
}

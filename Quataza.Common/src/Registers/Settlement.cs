/*
 * Holds one settlement's code, name and community code and builds display strings from them; the
 * combo text looks up the community name through CommunityLoader, and SettlementComparer orders
 * settlements by Name.
 */
using System;
using System.Collections;

namespace Quataza.Common.Registers
{
	/// <summary>
	/// Summary description for Settlement.
	/// </summary>
	public class Settlement
	{
		private string _code;
		
		
		private string _name;
		private string _communityCode;

		public string Code
		{
			get	{ return _code;}
			set {_code = value;}
		}

		public string Name
		{
			get	{ return _name;}
			set {_name = value;}
		}


		public string CommunityCode
		{
			get	{ return _communityCode;}
			set {_communityCode = value;}
		}


		public string Description
		{
			get { return Code + " - " + Name; }
		}

		public string FullCode
		{
			// The parts are joined with no separator, e.g. community "0012" and code "034" give
			// "0012034".
			get { return CommunityCode + Code; }
		}


		public string SettlementForCombo
		{
			get 
			{
				return Name + " (občina " + CommunityLoader.GetCommunityByCode(CommunityCode).Name + ")"; 
			}
		}

		public override string ToString()
		{
			return SettlementForCombo;
		}
	}

	public class SettlementComparer : IComparer
	{
		public int Compare (Object x, Object y)
		{
			return (((Settlement)x).Name.CompareTo(((Settlement)y).Name));
		}
	}
}

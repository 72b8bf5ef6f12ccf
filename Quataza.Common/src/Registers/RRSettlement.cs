using System;
using System.Collections;
using System.Xml.Serialization;

namespace Quataza.Common.Registers
{
	/// <summary>
	///		Summary description for RRSettlement.
	/// </summary>
	public class RRSettlement
	{
		private string	_code;
		private string _name;
		private string _communityCode;

		private DateTime? _periodStartZap;
		private DateTime? _periodEndZap;

        private DateTime? _periodStartInv;
        private DateTime? _periodEndInv;

		private ObmocjeEnum _obmocje;


		/// <summary>
		///		Summary description for Property Code.
		/// </summary>
		public string Code
		{
			get	{ return _code;}
			set {_code = value;}
		}


		/// <summary>
		///		Summary description for Property Name.
		/// </summary>
		public string Name
		{
			get	{ return _name;}
			set {_name = value;}
		}


		/// <summary>
		///		Summary description for Property CommunityCode.
		/// </summary>
		public string CommunityCode
		{
			get	{ return _communityCode;}
			set {_communityCode = value;}
		}


		/// <summary>
		///		Summary description for Property PeriodStartZap.
		/// </summary>
		public DateTime? PeriodStartZap
		{
			get	{ return _periodStartZap;}
			set {_periodStartZap = value;}
		}


		/// <summary>
		///		Summary description for Property PeriodEndZap.
		/// </summary>
		public DateTime? PeriodEndZap
		{
			get	{ return _periodEndZap;}
			set {_periodEndZap = value;}
		}

        public DateTime? PeriodStartInv
        {
            get { return _periodStartInv; }
            set { _periodStartInv = value; }
        }


        public DateTime? PeriodEndInv
        {
            get { return _periodEndInv; }
            set { _periodEndInv = value; }
        }



		/// <summary>
		///		Summary description for Property Obmocje.
		/// </summary>
		public ObmocjeEnum Obmocje
		{
			get	{ return _obmocje;}
			set {_obmocje = value;}
		}


		public string Description
		{
			get { return Code + " - " + Name; }
		}


		public string FullCode
		{
			// The community code followed by the settlement code, for example "0012" and "007"
			// give "0012007".
			get { return CommunityCode + Code; }
		}


		public string SettlementForCombo
		{
			// Gives "" when the community is not found, where Settlement would throw.
			get 
			{
				if (CommunityLoader.GetCommunityByCode(CommunityCode) == null)
					return "";

				return Name + " (občina " + CommunityLoader.GetCommunityByCode(CommunityCode).Name + ")"; 
			}
		}

		public override string ToString()
		{
			return SettlementForCombo;
		}


		public enum ObmocjeEnum
		{
			Pokolpje,
			Maribor,
			Hrastnik,
			Pomurje
		}


		public class RRSettlementComparer : IComparer
		{
			/// <summary>
			/// Compares by Name; a null Name on x throws.
			/// </summary>
			public int Compare(Object x, Object y)
			{
				return(((RRSettlement)x).Name.CompareTo(((RRSettlement)y).Name));
			}
		}
	}
}

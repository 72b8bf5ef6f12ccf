/*
 * Models the Pomurje investment tax relief attachment for XML serialization: location codes, two
 * fixed rows (equipment and intangible assets), and totals for columns 2, 3 and 4. There is no row
 * list. Both rows are created with the object and stay non-null until a setter replaces them.
 * Setters share one sequence: decimal values go through RoundUp, OnPropertyChanging may refuse the
 * change, and OnPropertyChanged follows each stored value.
 */
using System;

using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006
{
	[CaptionAttribute(
	"OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o"+
	" razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0),
	Caption("Priloga 2 Pomurje (investicije)", 1, Doc=true, ShortDoc=true)]
	public class AttPomur2 : AttachmentBaseClass
	{
		#region properties

		string _community;
		[XmlElement(Order=0)]
		[Caption("Šifra občine", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		public string Community
		{
			get
			{
				return _community;
			}	
			set
			{
				if (OnPropertyChanging("Community", _community, value))
				{
					_community = value;
					OnPropertyChanged("Community");
				}
			}
		}
		
		string _settlement;
		[XmlElement(Order=1)]
		[Caption("Šifra naselja", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		public string Settlement
		{
			get
			{
				return _settlement;
			}	
			set
			{
				if (OnPropertyChanging("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}

		/// <summary>
		/// Each fixed row is its own XML element. Replacing the whole row goes through this change
		/// check. Editing fields inside an existing row raises only that row's own change events.
		/// </summary>
		RowData _equipment = new RowData();
		[XmlElement(Order = 2)]
		[Caption("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
		public RowData Equipment
		{
			get
			{
				return _equipment;
			}
			set
			{
				if (OnPropertyChanging("Equipment", _equipment, value))
				{
					_equipment = value;
					OnPropertyChanged("Equipment");
				}
			}
		}

		RowData _intangibleAssets = new RowData();
		[XmlElement(Order=3)]
		[Caption("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
		public RowData IntangibleAssets
		{
			get
			{
				return _intangibleAssets;
			}
			set
			{
				if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value))
				{
					_intangibleAssets = value;
					OnPropertyChanged("IntangibleAssets");
				}
			}
		}

		/// <summary>
		/// Total of the rows' E20 values according to the column 2 caption.
		/// </summary>
		decimal? _e20Sum;
		[XmlElement(Order=4)]
		[Caption("2", 0, ShortCut=true)]
		[Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E20Sum
		{
			get
			{
				return _e20Sum;
			}	
			set
			{
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		
		/// <summary>
		/// Total of the rows' E30 values. The caption describes it as 70 percent of the invested
		/// amount.
		/// </summary>
		decimal? _e30Sum;
		[XmlElement(Order=5)]
		[Caption("3", 0, ShortCut=true)]
		[Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E30Sum
		{
			get
			{
				return _e30Sum;
			}	
			set
			{
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}
		
		/// <summary>
		/// Total of the rows' E40 values, i.e. the relief actually claimed.
		/// </summary>
		decimal? _e40Sum;
		[XmlElement(Order=6)]
		[Caption("4", 0, ShortCut=true)]
		[Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E40Sum
		{
			get
			{
				return _e40Sum;
			}	
			set
			{
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value))
				{
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}
		
		#endregion properties
		
		/// <summary>
		/// Fixed identifier, distinct from the "801" of the employment attachment.
		/// </summary>
		public override string CobolId
		{
			get { return "802"; }
		}
		
		#region RowData
		
		/// <summary>
		/// The explicit XML type name keeps this nested RowData from clashing with
		/// AttPomur1.RowData, which has the same short name, when XmlSerializer maps both types.
		/// </summary>
		[XmlType("AttPomur2RowData",AnonymousType=true)]
		public class RowData : BaseClass
		{
			decimal? _e20;
			/// <summary>
			/// Orders start at 2 here. XmlSerializer only needs Order set on every element and
			/// increasing, so the gap is harmless.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("2", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get
				{
					return _e20;
				}
				set
				{
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			
			decimal? _e30;
			/// <summary>
			/// The caption "3 = 2*0,7" states E30 as 70 percent of E20; for example, 10000.00
			/// invested corresponds to 7000.00. The setter stores the given value after RoundUp.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("3 = 2*0,7", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30
			{
				get
				{
					return _e30;
				}
				set
				{
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
			
			/// <summary>
			/// Relief amount claimed for this row. Like the other amounts, it is rounded before the
			/// change check.
			/// </summary>
			decimal? _e40;
			[XmlElement(Order = 4)]
			[Caption("4", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E40
			{
				get
				{
					return _e40;
				}
				set
				{
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
		}
			
		#endregion RowData
	}
}

/*
 * Models an investment-relief attachment with two location codes, two fixed rows (equipment and
 * intangible assets) of three currency columns each, and three column totals. Each currency setter
 * rounds through RoundUp before OnPropertyChanging sees the value, and it assigns the field and
 * raises OnPropertyChanged only when that call returns true. Both rows are created with the
 * attachment, so they are non-null until a setter replaces them. No total or 70-percent column is
 * computed here, and each is stored as given.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddpo.V009
{
	[Caption("Neveljavna priloga; podatki gredo v AttZSRR2", 1, Doc = true, ShortDoc = true)]
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	public class AttPomur2 : AttachmentBaseClass 
	{
		private string _community;
		private string _settlement;
		/// <summary>
		/// Equipment and IntangibleAssets share the one RowData type, so each row object carries
		/// its own E20, E30 and E40 and serializes under its own element name.
		/// </summary>
		private RowData _equipment = new RowData();
		private RowData _intangibleAssets = new RowData();
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;

		/// <summary>
		/// The explicit XmlType name AttPomur2RowData keeps this nested type's XML name distinct
		/// from other types called RowData, such as AttPomur1.RowData.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;

			/// <summary>
			/// Element orders inside the row start at 2, and the level-0 captions reuse the form's
			/// column numbers 2, 3 and 4.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E20
			{
				get { return _e20; }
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
			
			/// <summary>
			/// The caption defines column 3 as column 2 times 0.7, so an E20 of 5000.00 gives
			/// 3500.00, but the setter does not derive it and only rounds what it receives.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("3 = 2*0,7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get { return _e30; }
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
			
			[XmlElement(Order = 4)]
			[Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get { return _e40; }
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

		[XmlElement(Order = 0)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		[Caption("Šifra občine", 0, ShortDoc = true)]
		public string Community
		{
			get { return _community; }
			set
			{
				if (OnPropertyChanging("Community", _community, value))
				{
					_community = value;
					OnPropertyChanged("Community");
				}
			}
		}

		[XmlElement(Order = 1)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		[Caption("Šifra naselja", 0, ShortDoc = true)]
		public string Settlement
		{
			get { return _settlement; }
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
		/// The setter accepts a replacement row object, including null, so code reading Equipment
		/// or IntangibleAssets cannot rely on the initial instance.
		/// </summary>
		[XmlElement(Order = 2)]
		[Caption("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
		public RowData Equipment
		{
			get { return _equipment; }
			set
			{
				if (OnPropertyChanging("Equipment", _equipment, value))
				{
					_equipment = value;
					OnPropertyChanged("Equipment");
				}
			}
		}

		[XmlElement(Order = 3)]
		[Caption("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
		public RowData IntangibleAssets
		{
			get { return _intangibleAssets; }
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
		/// Holds the column totals across the two rows: for Equipment at 5000.00 and
		/// IntangibleAssets at 1000.00, E20Sum would be 6000.00, but it must be assigned because
		/// nothing here adds the rows.
		/// </summary>
		[XmlElement(Order = 4)]
		[Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E20Sum
		{
			get { return _e20Sum; }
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
		
		[XmlElement(Order = 5)]
		[Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E30Sum
		{
			get { return _e30Sum; }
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

		[XmlElement(Order = 6)]
		[Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E40Sum
		{
			get { return _e40Sum; }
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

		/// <summary>
		/// Fixed identifier 802, the counterpart of the 801 returned by AttPomur1.
		/// </summary>
		public override string CobolId
		{
			get { return "802"; }
		}
	}

}

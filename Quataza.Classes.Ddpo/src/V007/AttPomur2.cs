/*
 * Holds the data of one investment tax-relief attachment: municipality and settlement codes, two
 * fixed rows for equipment and intangible assets, and three column totals. Each row carries the
 * same three currency columns: investment amount, possible relief and relief used. Each total
 * corresponds to one of those columns. Currency setters round through RoundUp before
 * OnPropertyChanging decides whether to store the value and notify, and no value is derived from
 * another inside these classes.
 */
using Quataza.Common;
using System.Xml.Serialization;
using System.Xml;


namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)
	/// </summary>
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
    [Caption("Priloga 2 Pomurje (investicije)", 1, ShortDoc=true, Doc = true)]
	public class AttPomur2 : AttachmentBaseClass
	{
		private string _community = null;
		private string _settlement = null;
		/// <summary>
		/// Both rows are created with the attachment, so Equipment and IntangibleAssets are
		/// non-null on a new instance and callers can set their amounts directly.
		/// </summary>
		private RowData _equipment = new RowData();
		private RowData _intangibleAssets = new RowData();
		/// <summary>
		/// Column totals, null until set; nothing here sums them from Equipment and
		/// IntangibleAssets.
		/// </summary>
		private decimal? _e20Sum = null;
		private decimal? _e30Sum = null;
		private decimal? _e40Sum = null;


		/// <summary>
		/// Šifra občine
		/// </summary>
		[XmlElement(Order = 0), Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", Doc = true), Caption("Šifra občine", ShortDoc = true)]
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
		/// <summary>
		/// Šifra naselja
		/// </summary>
		[XmlElement(Order = 1), Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", Doc = true), Caption("Šifra naselja", ShortDoc= true)]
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
	    /// Nove začetne investicije v opremo.
	    /// </summary>
		[XmlElement(Order = 2), Caption("Nove začetne investicije v opremo", Doc = true, ShortDoc=true)]
		public AttPomur2.RowData Equipment
		{
			get
			{
				return _equipment;
			}
			set
			{
				// Assigning a new RowData swaps the whole row object, so the old row's amounts are
				// not carried over; a rejected change keeps the current row.
				if (OnPropertyChanging("Equipment", _equipment, value))
				{			
					_equipment = value;
					OnPropertyChanged("Equipment");			
				}
			}
		}

	    /// <summary>
	    /// Nove začetne investicije v neopredmetena sredstva.
	    /// </summary>
		[XmlElement(Order = 3), Caption("Nove začetne investicije v neopredmetena sredstva", Doc = true, ShortDoc=true)]
		public AttPomur2.RowData IntangibleAssets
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
	    /// Skupaj stolpec 2.
	    /// </summary>
		[XmlElement(Order = 4), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true), Caption("Skupaj stolpec 2.", 2, ShortDoc = true), Caption("2", ShortCut = true)]
		public decimal? E20Sum
		{
			get
			{
				return _e20Sum;
			}
			set
			{
                // Rounded before the change check, so the stored total and the value
                // OnPropertyChanging compares are both the rounded one.
                value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{			
					_e20Sum = value;
					OnPropertyChanged("E20Sum");			
				}
			}
		}
	    /// <summary>
	    /// Skupaj stolpec 3.
	    /// </summary>
		[XmlElement(Order = 5), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true), Caption("Skupaj stolpec 3.", 2, ShortDoc = true), Caption("3", ShortCut = true)]
		public decimal? E30Sum
		{
			get
			{
				return _e30Sum;
			}
			set
			{
                // Per its caption this total is 70 percent of the invested amount, but it is
                // stored as supplied after rounding, not derived from E20Sum.
                value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{			
					_e30Sum = value;
					OnPropertyChanged("E30Sum");			
				}
			}
		}
	    /// <summary>
	    /// Skupaj stolpec 4.
	    /// </summary>
		[XmlElement(Order = 6), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true), Caption("Skupaj stolpec 4.", 2, ShortDoc = true), Caption("4", ShortCut = true)]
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

		/// <summary>
		/// Constant identifier for this attachment type, distinct from the one AttPomur1 returns.
		/// </summary>
		public override string CobolId
		{
			get { return "802"; }
		}

        /// <summary>
        /// Public parameterless constructor required by XmlSerializer to instantiate the attachment
        /// on read.
        /// </summary>
        public AttPomur2()
        {
        }

		/// <summary>
		/// The explicit XML type name AttPomur2RowData replaces the default RowData, so this nested
		/// type's name differs from the other RowData class.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Element Order inside the row starts at 2; only relative order matters to
			/// XmlSerializer, and the values match the column numbers the captions use.
			/// </summary>
			private decimal? _e20 = null;
			private decimal? _e30 = null;
			private decimal? _e40 = null;


            /// <summary>
            /// Parameterless constructor so XmlSerializer and the parent's field initializers can
            /// create empty rows.
            /// </summary>
            public RowData()
            {
            }
		
			/// <summary>
			/// Znesek investicije v davčnem obdobju
			/// </summary>
			[XmlElement(Order = 2), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Znesek investicije v davčnem obdobju", 1, Doc = true), Caption("2", ShortDoc = true, ShortCut = true)]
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
		
			/// <summary>
			/// Znesek možne davčne olajšave (70 odstotkov investiranega zneska)
			/// </summary>
			[XmlElement(Order = 3), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true), Caption("3 = 2*0,7", ShortDoc = true, ShortCut = true)]
			public decimal? E30
			{
				get
				{
					return _e30;
				}
				set
				{
                    // The caption gives column 3 = column 2 × 0.7, for example E20 10000.00 → E30
                    // 7000.00; this setter does not compute it and only rounds and stores what it
                    // receives.
                    value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
					{			
						_e30 = value;
						OnPropertyChanged("E30");			
					}
				}
			}
		
			/// <summary>
			/// Koriščenje dačne olajšave
			/// </summary>
			[XmlElement(Order = 4), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Znesek koriščenja davčne olajšave", 1, Doc = true), Caption("4", ShortDoc = true, ShortCut = true)]
			public decimal? E40
			{
				get
				{
					return _e40;
				}
				set
				{
                    // Rounded like the other columns before the change check; E40 is not limited
                    // here to E30 or to any other amount.
                    value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value))
					{			
						_e40 = value;
						OnPropertyChanged("E40");			
					}
				}
			}
		}

	}
}

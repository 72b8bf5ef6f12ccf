/*
 * Models one tax-form attachment as a serializable object: a project count, two nested tables of
 * nullable currency amounts, and one overall amount, written to XML in the sequence set by each
 * XmlElement Order. Every setter follows the same pattern. Currency values first pass through
 * RoundUp. OnPropertyChanging then receives the property name, the old value and the new value,
 * and decides whether the assignment happens. OnPropertyChanged fires only after the value is
 * stored. The subtotal and total fields are kept exactly as set, since nothing here adds the rows
 * together. The Caption and Format attributes carry labels and display formats for code that reads
 * them.
 */
namespace Quataza.Classes.Ddpo.V006
{
	// #####################################################################################################################

	[Quataza.Common.Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj"),
	Quataza.Common.Caption("Priloga Pravilnik (za 7a)",ShortDoc=true,Order=1)]
	public class Att07a1 : Quataza.Common.AttachmentBaseClass
	{
		// -----------------------------------------------------------------------------------------
		private int? _numberOfProjects;
		/// <summary>
		/// Holds a whole count, so unlike the amount properties it skips RoundUp; null means no
		/// count has been set.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order=0),
		Quataza.Common.Caption("Število projektov",ShortCut=true,ShortDoc=true),
		Quataza.Common.Caption("Število projektov oziroma programov",Doc=true,Order=1),
		Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Int)]
		public int?    NumberoOfProjects
		{
			get { return _numberOfProjects; }
			set
			{
				// The name string is typed by hand and must stay equal to the property name,
				// spelled NumberoOfProjects, so the notifications name the right member.
				if(OnPropertyChanging("NumberoOfProjects",_numberOfProjects,value))
				{
					// The assignment and the changed notification run only when OnPropertyChanging
					// returns true; on false the old value stays and OnPropertyChanged is not
					// called.
					_numberOfProjects=value;
					OnPropertyChanged("NumberoOfProjects");
				}
			}
		}
		// -----------------------------------------------------------------------------------------
		[System.Xml.Serialization.XmlElement(Order=1)]
		public Table1Data Table1
		{
			get { return _table1; }
			set
			{
				// This setter swaps the whole nested table; edits to a single row go through
				// Table1Data's own setters and notifications, not through this property.
				if(OnPropertyChanging("Table1",_table1,value))
				{
					_table1=value;
					OnPropertyChanged("Table1");
				}
			}
		}
		/// <summary>
		/// Initialized at declaration so a newly constructed attachment exposes an empty table
		/// rather than null.
		/// </summary>
		private Table1Data _table1 = new Table1Data();
		// -----------------------------------------------------------------------------------------
		[System.Xml.Serialization.XmlElement(Order=2)]
		public Table2Data Table2
		{
			get { return _table2; }
			set
			{
				if(OnPropertyChanging("Table2",_table2,value))
				{
					_table2=value;
					OnPropertyChanged("Table2");
				}
			}
		}
		/// <summary>
		/// Same as Table1: a new attachment starts with an empty second table instead of null.
		/// </summary>
		private Table2Data _table2 = new Table2Data();
		// -----------------------------------------------------------------------------------------
		private decimal? _e90;
		[System.Xml.Serialization.XmlElement(Order=3),
		Quataza.Common.Caption("9"),
		Quataza.Common.Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI",ShortDoc=true,Doc=true,Order=1),
		Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E90
		{
			get { return _e90; }
			set
			{
				// Rounding comes before the change check, so OnPropertyChanging sees the rounded
				// value and the field stores it, never the raw input.
				value=RoundUp(value,"E90");
				if(OnPropertyChanging("E90",_e90,value))
				{
					_e90=value;
					OnPropertyChanged("E90");
				}
			}
		}
		// -----------------------------------------------------------------------------------------

		[System.Xml.Serialization.XmlIgnore()]
		public override string CobolId
		{
			// A fixed identifier returned by every instance; XmlIgnore keeps it out of XML, and
			// having only a getter it cannot be assigned.
			get { return "711"; }
		}

		// #####################################################################################################################

		[System.Xml.Serialization.XmlType(AnonymousType=true),
		Quataza.Common.Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI",ShortDoc=true,Doc=true)]
		public class Table1Data : Quataza.Common.BaseClass
		{
			// -----------------------------------------------------------------------------------------
				private decimal? _e10;
			[System.Xml.Serialization.XmlElement(Order=0),
				Quataza.Common.Caption("1"),
				Quataza.Common.Caption("Stroški materiala",ShortDoc=true,Doc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Passes this row's own name to RoundUp, then checks and stores the rounded
					// value, as every amount setter here does.
					value=RoundUp(value,"E10");
					if(OnPropertyChanging("E10",_e10,value))
					{
						_e10=value;
						OnPropertyChanged("E10");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e20;
			[System.Xml.Serialization.XmlElement(Order=1),
				Quataza.Common.Caption("2"),
				Quataza.Common.Caption("Stroški storitev",ShortDoc=true,Doc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value=RoundUp(value,"E20");
					if(OnPropertyChanging("E20",_e20,value))
					{
						_e20=value;
						OnPropertyChanged("E20");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e30;
			[System.Xml.Serialization.XmlElement(Order=2),
				Quataza.Common.Caption("3"),
				Quataza.Common.Caption("Stroški dela",Doc=true,ShortDoc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					value=RoundUp(value,"E30");
					if(OnPropertyChanging("E30",_e30,value))
					{
						_e30=value;
						OnPropertyChanged("E30");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e40;
			[System.Xml.Serialization.XmlElement(Order=3),
				Quataza.Common.Caption("4"),
				Quataza.Common.Caption("Nakup raziskovalno-razvojne opreme",Doc=true,ShortDoc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					value=RoundUp(value,"E40");
					if(OnPropertyChanging("E40",_e40,value))
					{
						_e40=value;
						OnPropertyChanged("E40");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e50;
			/// <summary>
			/// Stored exactly as set, like any other row; it is not derived from E10 through E40 in
			/// this class.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order=4),
				Quataza.Common.Caption("5"),
				Quataza.Common.Caption("Skupaj notranje raziskovalno-razvojne dejavnosti",Doc=true,ShortDoc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get { return _e50; }
				set
				{
					value=RoundUp(value,"E50");
					if(OnPropertyChanging("E50",_e50,value))
					{
						_e50=value;
						OnPropertyChanged("E50");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
		}

		// #####################################################################################################################

		[Quataza.Common.Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI",ShortDoc=true,Doc=true),
		System.Xml.Serialization.XmlType(AnonymousType=true)]
		public class Table2Data : Quataza.Common.BaseClass
		{
		// -----------------------------------------------------------------------------------------
			private decimal? _e60;
			/// <summary>
			/// Carries two text captions, a short one flagged ShortDoc with Order 1 and a long one
			/// flagged Doc with Order 2, where most rows use a single caption flagged for both.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order=0),
				Quataza.Common.Caption("6"),
				Quataza.Common.Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci",ShortDoc=true,Order=1),
				Quataza.Common.Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih",Doc=true,Order=2),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E60
			{
				get { return _e60; }
				set
				{
					// Rounded before OnPropertyChanging, so a rejected change leaves the previous
					// rounded value in place.
					value=RoundUp(value,"E60");
					if(OnPropertyChanging("E60",_e60,value))
					{
						_e60=value;
						OnPropertyChanged("E60");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e70;
			[System.Xml.Serialization.XmlElement(Order=1),
				Quataza.Common.Caption("7"),
				Quataza.Common.Caption("Stroški pogodb za izvajanje",ShortDoc=true,Order=1),
				Quataza.Common.Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti",Doc = true,Order = 2),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E70
			{
				get { return _e70; }
				set
				{
					value=RoundUp(value,"E70");
					if(OnPropertyChanging("E70",_e70,value))
					{
						_e70=value;
						OnPropertyChanged("E70");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
			private decimal? _e80;
			/// <summary>
			/// Like E50, this subtotal is stored as set and is not computed from E60 and E70 here.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order=2),
				Quataza.Common.Caption("8"),
				Quataza.Common.Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti",Doc=true,ShortDoc=true,Order=1),
				Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E80
			{
				get { return _e80; }
				set
				{
					// Passes the name "E80" to RoundUp, matching the property and notification
					// names used below.
					value=RoundUp(value,"E80");
					if(OnPropertyChanging("E80",_e80,value))
					{
						_e80=value;
						OnPropertyChanged("E80");
					}
				}
			}
			// -----------------------------------------------------------------------------------------
		}

	}
}

/*
 * Holds one form attachment as XML-serializable, change-notifying properties: a project count, two
 * nested tables of currency rows (internal rows 1–5 and external rows 6–8) and a grand-total row
 * 9. Every setter follows the same sequence. Currency values first pass through RoundUp.
 * OnPropertyChanging from the base class then decides whether the new value is accepted. Only then
 * is the field written and OnPropertyChanged raised. The total rows 5, 8 and 9 are stored like any
 * other input, and nothing in this class adds them up.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
	[Caption("Priloga Pravilnik (za 7a)", 1, ShortDoc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
	public class Att07a1 : AttachmentBaseClass
		{
		#region Constructor

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor. The tables are created by the
		/// field initializers, not here.
		/// </summary>
		public Att07a1()
			{ }

		#endregion

		#region Data classes

		/// <summary>
		/// AnonymousType keeps this nested table from being emitted as a separately named XML
		/// schema type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
		public class Table1Data : BaseClass
			{
			#region Data properties
			[Caption("1", 0)]
			[Caption("Stroški materiala", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 0)]
			public decimal? E10
				{
				get { return _e10; }
				set
					{
					// Rounding happens before the change check, so OnPropertyChanging compares the
					// rounded value and the field stores it. The name strings passed to RoundUp
					// and both events are plain literals, so renaming the property means updating
					// all three by hand.
					value = RoundUp(value, "E10");
					// When OnPropertyChanging returns false, the assignment is dropped silently
					// and no changed notification is raised.
					if (OnPropertyChanging("E10", _e10, value))
						{
						_e10 = value;
						OnPropertyChanged("E10");
						}
					}
				}
			[Caption("2", 0)]
			[Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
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
			[Caption("3", 0)]
			[Caption("Stroški dela", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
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
			[Caption("4", 0)]
			[Caption("Nakup raziskovalno-razvojne opreme", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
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
			[Caption("5", 0)]
			[Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			public decimal? E50
				{
				get { return _e50; }
				set
					{
					// Row 5 is the internal total, but it holds whatever the caller sets. It is
					// rounded like rows 1 to 4 and is not checked against them.
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value))
						{
						_e50 = value;
						OnPropertyChanged("E50");
						}
					}
				}

			#endregion
			#region Private data members

			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;

			#endregion
			}

		[XmlType(AnonymousType = true)]
		[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
		public class Table2Data : BaseClass
			{
			#region Data properties
			/// <summary>
			/// Row numbering continues from Table1, so the level-0 captions here start at 6. A
			/// third caption at level 2 carries the longer text marked Doc.
			/// </summary>
			[Caption("6", 0)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 0)]
			public decimal? E60
				{
				get { return _e60; }
				set
					{
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
						{
						_e60 = value;
						OnPropertyChanged("E60");
						}
					}
				}
			[Caption("7", 0)]
			[Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? E70
				{
				get { return _e70; }
				set
					{
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value))
						{
						_e70 = value;
						OnPropertyChanged("E70");
						}
					}
				}
			[Caption("8", 0)]
			[Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E80
				{
				get { return _e80; }
				set
					{
					value = RoundUp(value, "E80");
					if (OnPropertyChanging("E80", _e80, value))
						{
						_e80 = value;
						OnPropertyChanged("E80");
						}
					}
				}

			#endregion
			#region Private data members

			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;

			#endregion
			}

		#endregion

		#region Data properties

		/// <summary>
		/// This is an integer count, so unlike the currency properties its setter applies no
		/// rounding. The event name string keeps the spelling NumberoOfProjects, while the field is
		/// _numberOfProjects.
		/// </summary>
		[Caption("Število projektov", 0, ShortCut = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[Caption("Število projektov oziroma programov", 1, Doc = true)]
		[XmlElement(Order = 0)]
		public int? NumberoOfProjects
			{
			get { return _numberOfProjects; }
			set
				{
				if (OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value))
					{
					_numberOfProjects = value;
					OnPropertyChanged("NumberoOfProjects");
					}
				}
			}
		/// <summary>
		/// Order values 0 to 3 fix the element sequence of this class in the XML. Each nested table
		/// numbers its own elements from 0 independently.
		/// </summary>
		[XmlElement(Order = 1)]
		public Table1Data Table1
			{
			get { return _table1; }
			set
				{
				// Replacing a whole table goes through the same change gate. This setter itself
				// does not reject null, so Table1 can later read as null.
				if (OnPropertyChanging("Table1", _table1, value))
					{
					_table1 = value;
					OnPropertyChanged("Table1");
					}
				}
			}
		[XmlElement(Order = 2)]
		public Table2Data Table2
			{
			get { return _table2; }
			set
				{
				if (OnPropertyChanging("Table2", _table2, value))
					{
					_table2 = value;
					OnPropertyChanged("Table2");
					}
				}
			}
		[Caption("9", 0)]
		[Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 3)]
		public decimal? E90
			{
			get { return _e90; }
			set
				{
				// Grand-total row 9 sits on the attachment itself, outside both tables. It is
				// rounded and gated like the row values.
				value = RoundUp(value, "E90");
				if (OnPropertyChanging("E90", _e90, value))
					{
					_e90 = value;
					OnPropertyChanged("E90");
					}
				}
			}

		/// <summary>
		/// This property is excluded from serialization and returns the same fixed identifier for
		/// every instance of this attachment type.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
			{
			get { return "711"; }
			}

		#endregion

		#region Private data members

		/// <summary>
		/// The tables are created eagerly, so a newly constructed attachment has both of them
		/// present and ready to fill.
		/// </summary>
		private Table1Data _table1 = new Table1Data();
		private Table2Data _table2 = new Table2Data();
		/// <summary>
		/// The field is nullable, so an absent count stays distinct from zero.
		/// </summary>
		private int? _numberOfProjects;
		private decimal? _e90;

		#endregion

		}
	}

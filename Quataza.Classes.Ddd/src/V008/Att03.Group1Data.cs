/*
 * Holds the sixteen asset lines of the balance sheet as YearsData pairs of current- and
 * previous-year amounts, with row 16 captioned as the total. Every property repeats one guarded
 * setter: the base class's OnPropertyChanging receives the name, the old value and the new value
 * and may refuse. Only when it accepts is the field replaced and OnPropertyChanged raised with the
 * same name. All lines start filled, so a caller can read and edit amounts without creating them
 * first.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd
{
	namespace V008
	{
		public partial class Att03
		{
			/// <summary>
			/// AnonymousType keeps this nested type from appearing in the schema as a named type,
			/// so its lines appear directly inside the Group1 element.
			/// </summary>
			[XmlType(AnonymousType = true)]
			public class Group1Data : BaseClass
			{
				/// <summary>
				/// Each line carries three captions, told apart by flag: the bare row number for
				/// ShortCut, the line name for Doc and "vrstica N" for ShortDoc. Here the row
				/// equals Order + 1 and the property name is ten times the row, so E10 is row 1 at
				/// Order 0 and E70 is row 7 at Order 6.
				/// </summary>
				[CaptionAttribute("1", 0, ShortCut = true), CaptionAttribute("Neopredmetena sredstva", 1, Doc = true), CaptionAttribute("vrstica 1", 2, ShortDoc = true), XmlElement(Order = 0)]
				public Classes.Common.YearsData E10
				{
					get
					{
						return this._e10;
					}
					set
					{
						// The name string must match the property exactly, because it is the only
						// thing tying the change and its notification to this line; a mismatch
						// would report another line.
						if (this.OnPropertyChanging("E10", this._e10, value))
						{
							// The field is assigned before OnPropertyChanged is raised, so a
							// listener that reads E10 during the notification already sees the new
							// value.
							this._e10 = value;
							this.OnPropertyChanged("E10");
						}
					}
				}

				[CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Dolgoročne aktivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 2", 2, ShortDoc = true), XmlElement(Order = 1)]
				public Classes.Common.YearsData E20
				{
					get
					{
						return this._e20;
					}
					set
					{
						if (this.OnPropertyChanging("E20", this._e20, value))
						{
							this._e20 = value;
							this.OnPropertyChanged("E20");
						}
					}
				}

				[CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Opredmetena osnovna sredstva", 1, Doc = true), CaptionAttribute("vrstica 3", 2, ShortDoc = true), XmlElement(Order = 2)]
				public Classes.Common.YearsData E30
				{
					get
					{
						return this._e30;
					}
					set
					{
						if (this.OnPropertyChanging("E30", this._e30, value))
						{
							this._e30 = value;
							this.OnPropertyChanged("E30");
						}
					}
				}

				[CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("Naložbene nepremičnine", 1, Doc = true), CaptionAttribute("vrstica 4", 2, ShortDoc = true), XmlElement(Order = 3)]
				public Classes.Common.YearsData E40
				{
					get
					{
						return this._e40;
					}
					set
					{
						if (this.OnPropertyChanging("E40", this._e40, value))
						{
							this._e40 = value;
							this.OnPropertyChanged("E40");
						}
					}
				}

				[CaptionAttribute("5", 0, ShortCut = true), CaptionAttribute("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true), CaptionAttribute("vrstica 5", 2, ShortDoc = true), XmlElement(Order = 4)]
				public Classes.Common.YearsData E50
				{
					get
					{
						return this._e50;
					}
					set
					{
						// Rows differ only in their captions, Order, name strings and backing
						// field, so a block copied for a new line must have every one of these
						// changed, or it silently reads or reports a neighbouring row.
						if (this.OnPropertyChanging("E50", this._e50, value))
						{
							this._e50 = value;
							this.OnPropertyChanged("E50");
						}
					}
				}

				[CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Dolgoročna posojila ", 1, Doc = true), CaptionAttribute("vrstica 6", 2, ShortDoc = true), XmlElement(Order = 5)]
				public Classes.Common.YearsData E60
				{
					get
					{
						return this._e60;
					}
					set
					{
						if (this.OnPropertyChanging("E60", this._e60, value))
						{
							this._e60 = value;
							this.OnPropertyChanged("E60");
						}
					}
				}

				[CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("Dolgoročne poslovne terjatve", 1, Doc = true), CaptionAttribute("vrstica 7", 2, ShortDoc = true), XmlElement(Order = 6)]
				public Classes.Common.YearsData E70
				{
					get
					{
						return this._e70;
					}
					set
					{
						if (this.OnPropertyChanging("E70", this._e70, value))
						{
							this._e70 = value;
							this.OnPropertyChanged("E70");
						}
					}
				}

				[CaptionAttribute("8", 0, ShortCut = true), CaptionAttribute("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true), CaptionAttribute("vrstica 8", 2, ShortDoc = true), XmlElement(Order = 7)]
				public Classes.Common.YearsData E80
				{
					get
					{
						return this._e80;
					}
					set
					{
						if (this.OnPropertyChanging("E80", this._e80, value))
						{
							this._e80 = value;
							this.OnPropertyChanged("E80");
						}
					}
				}

				[CaptionAttribute("9", 0, ShortCut = true), CaptionAttribute("Zaloge", 1, Doc = true), CaptionAttribute("vrstica 9", 2, ShortDoc = true), XmlElement(Order = 8)]
				public Classes.Common.YearsData E90
				{
					get
					{
						return this._e90;
					}
					set
					{
						if (this.OnPropertyChanging("E90", this._e90, value))
						{
							this._e90 = value;
							this.OnPropertyChanged("E90");
						}
					}
				}

				/// <summary>
				/// From row 10 the name gains a digit: E100 is row 10 at Order 9, still ten times
				/// the row.
				/// </summary>
				[CaptionAttribute("10.", 0, ShortCut = true), CaptionAttribute("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true), CaptionAttribute("vrstica 10", 2, ShortDoc = true), XmlElement(Order = 9)]
				public Classes.Common.YearsData E100
				{
					get
					{
						return this._e100;
					}
					set
					{
						// Nothing here compares the old and new values; whether assigning the same
						// instance again counts as a change is left to OnPropertyChanging.
						if (this.OnPropertyChanging("E100", this._e100, value))
						{
							this._e100 = value;
							this.OnPropertyChanged("E100");
						}
					}
				}

				[CaptionAttribute("11", 0, ShortCut = true), CaptionAttribute("Kratkoročna posojila", 1, Doc = true), CaptionAttribute("vrstica 11", 2, ShortDoc = true), XmlElement(Order = 10)]
				public Classes.Common.YearsData E110
				{
					get
					{
						return this._e110;
					}
					set
					{
						if (this.OnPropertyChanging("E110", this._e110, value))
						{
							this._e110 = value;
							this.OnPropertyChanged("E110");
						}
					}
				}

				[CaptionAttribute("12", 0, ShortCut = true), CaptionAttribute("Kratkoročne poslovne terjatve", 1, Doc = true), CaptionAttribute("vrstica 12", 2, ShortDoc = true), XmlElement(Order = 11)]
				public Classes.Common.YearsData E120
				{
					get
					{
						return this._e120;
					}
					set
					{
						if (this.OnPropertyChanging("E120", this._e120, value))
						{
							this._e120 = value;
							this.OnPropertyChanged("E120");
						}
					}
				}

				[CaptionAttribute("13", 0, ShortCut = true), CaptionAttribute("Denarna sredstva", 1, Doc = true), CaptionAttribute("vrstica 13", 2, ShortDoc = true), XmlElement(Order = 12)]
				public Classes.Common.YearsData E130
				{
					get
					{
						return this._e130;
					}
					set
					{
						if (this.OnPropertyChanging("E130", this._e130, value))
						{
							this._e130 = value;
							this.OnPropertyChanged("E130");
						}
					}
				}

				[CaptionAttribute("14", 0, ShortCut = true), CaptionAttribute("Kratkoročne aktivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 14", 2, ShortDoc = true), XmlElement(Order = 13)]
				public Classes.Common.YearsData E140
				{
					get
					{
						return this._e140;
					}
					set
					{
						if (this.OnPropertyChanging("E140", this._e140, value))
						{
							this._e140 = value;
							this.OnPropertyChanged("E140");
						}
					}
				}

				[CaptionAttribute("15", 0, ShortCut = true), CaptionAttribute("Terjatve do podjetnika", 1, Doc = true), CaptionAttribute("vrstica 15", 2, ShortDoc = true), XmlElement(Order = 14)]
				public Classes.Common.YearsData E150
				{
					get
					{
						return this._e150;
					}
					set
					{
						if (this.OnPropertyChanging("E150", this._e150, value))
						{
							this._e150 = value;
							this.OnPropertyChanged("E150");
						}
					}
				}

				/// <summary>
				/// Every serialized property in this class has an Order, and XmlSerializer rejects
				/// a type that gives Order to some members but not others, so a new line needs one
				/// too, placed after 15 to keep the sequence.
				/// </summary>
				[CaptionAttribute("16", 0, ShortCut = true), CaptionAttribute(" SKUPAJ SREDSTVA", 1, Doc = true), CaptionAttribute("vrstica 16", 2, ShortDoc = true), XmlElement(Order = 15)]
				public Classes.Common.YearsData E160
				{
					// Returns whatever was last stored; this class does not derive the total from
					// rows 1 to 15.
					get
					{
						return this._e160;
					}
					set
					{
						// There is no null check: if OnPropertyChanging accepts null, it is
						// stored, and later reads of E160 return null instead of an empty pair.
						if (this.OnPropertyChanging("E160", this._e160, value))
						{
							this._e160 = value;
							this.OnPropertyChanged("E160");
						}
					}
				}

				/// <summary>
				/// Each line gets its own fresh YearsData, so no two lines share an instance and a
				/// new Group1Data never returns null. XmlSerializer builds the object through this
				/// parameterless construction, so lines missing from the XML keep these empty
				/// pairs.
				/// </summary>
				private Classes.Common.YearsData _e10 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e20 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e30 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e40 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e50 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e60 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e70 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e80 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e90 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e100 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e110 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e120 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e130 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e140 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e150 = new Quataza.Classes.Common.YearsData();
				private Classes.Common.YearsData _e160 = new Quataza.Classes.Common.YearsData();
			}
		}
	}
}

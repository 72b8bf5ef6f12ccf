/*
 * Holds the ten liability lines, rows 17 to 26, which continue Group1's numbering, with row 26
 * captioned as the total; each line is a YearsData of current- and previous-year amounts. Property
 * names restart at E10, so the same name means a different row depending on the group: Group2.E10
 * is row 17, while Group1.E10 is row 1. The setters follow the same sequence as Group1: a change
 * may be refused, and only an accepted value is stored and then announced.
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
			/// Anonymous like Group1, so its lines appear directly inside the Group2 element of
			/// Att03.
			/// </summary>
			[XmlType(AnonymousType = true)]
			public class Group2Data : BaseClass
			{
				/// <summary>
				/// Here the row is Order + 17 and the name is ten times (Order + 1): E50 has Order
				/// 4 and row 21, and E100 has Order 9 and row 26.
				/// </summary>
				[CaptionAttribute("17", 0, ShortCut = true), CaptionAttribute("Podjetnikov kapital", 1, Doc = true), CaptionAttribute("vrstica 17", 2, ShortDoc = true), XmlElement(Order = 0)]
				public Classes.Common.YearsData E10
				{
					get
					{
						return this._e10;
					}
					set
					{
						// When OnPropertyChanging returns false, the old YearsData stays and no
						// notification is raised, so the caller gets no sign that the set was
						// refused.
						if (this.OnPropertyChanging("E10", this._e10, value))
						{
							this._e10 = value;
							this.OnPropertyChanged("E10");
						}
					}
				}

				[CaptionAttribute("18", 0, ShortCut = true), CaptionAttribute("Rezervacije", 1, Doc = true), CaptionAttribute("vrstica 18", 2, ShortDoc = true), XmlElement(Order = 1)]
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

				[CaptionAttribute("19", 0, ShortCut = true), CaptionAttribute("Dolgoročne pasivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 19", 2, ShortDoc = true), XmlElement(Order = 2)]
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

				[CaptionAttribute("20", 0, ShortCut = true), CaptionAttribute("Dolgoročne finančne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 20", 2, ShortDoc = true), XmlElement(Order = 3)]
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

				[CaptionAttribute("21", 0, ShortCut = true), CaptionAttribute("Dolgoročne poslovne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 21", 2, ShortDoc = true), XmlElement(Order = 4)]
				public Classes.Common.YearsData E50
				{
					get
					{
						return this._e50;
					}
					set
					{
						// Both calls use the same literal as the property name; keeping them equal
						// is what lets listeners tell which row changed.
						if (this.OnPropertyChanging("E50", this._e50, value))
						{
							this._e50 = value;
							this.OnPropertyChanged("E50");
						}
					}
				}

				[CaptionAttribute("22", 0, ShortCut = true), CaptionAttribute("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true), CaptionAttribute("vrstica 22", 2, ShortDoc = true), XmlElement(Order = 5)]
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

				[CaptionAttribute("23", 0, ShortCut = true), CaptionAttribute("Kratkoročne finančne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 23", 2, ShortDoc = true), XmlElement(Order = 6)]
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

				[CaptionAttribute("24", 0, ShortCut = true), CaptionAttribute("Kratkoročne poslovne obveznosti ", 1, Doc = true), CaptionAttribute("vrstica 24", 2, ShortDoc = true), XmlElement(Order = 7)]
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

				[CaptionAttribute("25", 0, ShortCut = true), CaptionAttribute("Kratkoročne pasivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 25", 2, ShortDoc = true), XmlElement(Order = 8)]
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
				/// Captioned as the liabilities total, yet stored like any other line; nothing in
				/// this class sums rows 17 to 25 into it.
				/// </summary>
				[CaptionAttribute("26", 0, ShortCut = true), CaptionAttribute("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true), CaptionAttribute("vrstica 26", 2, ShortDoc = true), XmlElement(Order = 9)]
				public Classes.Common.YearsData E100
				{
					get
					{
						return this._e100;
					}
					set
					{
						// Null is not screened here; whatever OnPropertyChanging accepts is
						// stored, so E100 can read back null.
						if (this.OnPropertyChanging("E100", this._e100, value))
						{
							this._e100 = value;
							this.OnPropertyChanged("E100");
						}
					}
				}

				/// <summary>
				/// A fresh YearsData per line gives a new Group2Data ten distinct, non-null lines.
				/// Rows absent from deserialized XML keep these empty pairs, because XmlSerializer
				/// starts from this construction.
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
				/// <summary>
				/// A new line needs its own field and initializer, an XmlElement Order after 9 and
				/// a row caption after 26, because every serialized member here is ordered and
				/// XmlSerializer refuses mixed ordering.
				/// </summary>
				private Classes.Common.YearsData _e100 = new Quataza.Classes.Common.YearsData();
			}
		}
	}
}

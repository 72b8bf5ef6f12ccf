/*
 * Defines the data for one tax-return attachment as a root object holding two nested groups, and
 * each group holds one two-year amount object per form line. Every amount line and both groups are
 * created eagerly by field initializers, so a new instance is populated with empty YearsData
 * objects rather than nulls. All setters share one pattern: they pass the old and new value to
 * OnPropertyChanging, and only when it returns true do they store the value and then call
 * OnPropertyChanged. A veto therefore leaves the old object in place and raises no change
 * notification. Caption attributes supply display text, while XmlElement Order fixes the element
 * sequence in serialized output.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004
{
	/// <summary>
	/// The class-level captions carry the attachment title and the section and column headings.
	/// Each has a different integer argument, and only the title is flagged for both Doc and
	/// ShortDoc output.
	/// </summary>
	[Caption("Priloga 3", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI IZ BILANCE STANJA", (int)(0))]
	[Caption("I. SREDSTVA", (int)(5))]
	[Caption("Znesek na dan", (int)(2))]
	[Caption("Tekočega leta", (int)(3))]
	[Caption("Preteklega leta", (int)(4))]
	[Caption("II. OBVEZNOSTI DO VIROV SREDSTEV", (int)(6))]
	public class Att03 : AttachmentBaseClass
	{
		#region Constructors

		/// <summary>
		/// Does nothing itself; the initializers for _group1 and _group2 run before this body, so
		/// Group1 and Group2 are non-null right after construction.
		/// </summary>
		public Att03()
		{
		}

		#endregion

		#region Instance Properties

		/// <summary>
		/// Asset lines. Order 0 places this element before Group2 when serialized, and its caption
		/// is flagged for both Doc and ShortDoc output, whereas Group2 sets only Doc.
		/// </summary>
		[Caption("I. Sredstva", (int)(0), Doc = true, ShortDoc = true)]
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public Att03.Group1Data Group1
		{
			get
			{
				return _group1;
			}
			set
			{
				// OnPropertyChanging receives the property name, the current object and the
				// proposed one. A false return vetoes the assignment, so the field keeps its old
				// reference and no OnPropertyChanged call follows.
				if (OnPropertyChanging("Group1", _group1, value))
				{
					_group1 = value;
					// Called only after the field holds the new value, so a handler that reads
					// Group1 sees the replacement, not the old object.
					OnPropertyChanged("Group1");
				}
			}
		}
		/// <summary>
		/// Eager initialization lets callers write Group1.E10 on a new instance without a null
		/// check. The object is replaced only through the setter.
		/// </summary>
		private Att03.Group1Data _group1 = new Att03.Group1Data();

		[Caption("II. Obveznosti do virov sredstev", (int)(0), Doc = true)]
		[System.Xml.Serialization.XmlElement(Order = 1)]
		public Att03.Group2Data Group2
		{
			get
			{
				return _group2;
			}
			set
			{
				// Same veto-then-notify sequence as Group1, so a replaced Group2 is announced only
				// once the assignment has taken effect.
				if (OnPropertyChanging("Group2", _group2, value))
				{
					_group2 = value;
					OnPropertyChanged("Group2");
				}
			}
		}
		/// <summary>
		/// Starts as an empty Group2Data, so the liabilities section exists before any data is
		/// entered.
		/// </summary>
		private Att03.Group2Data _group2 = new Att03.Group2Data();

		/// <summary>
		/// XmlIgnore keeps this identifier out of serialized XML. It has only a getter, so it is
		/// never read back from XML either.
		/// </summary>
		[XmlIgnore]
		public override String CobolId
		{
			get
			{
				// A fixed literal overriding the base member; every Att03 instance returns the
				// same value regardless of its line data.
				return "311";
			}
		}

		#endregion

		/// <summary>
		/// AnonymousType = true keeps XmlSerializer from describing this nested class as a
		/// separately named schema type. It appears only inline under the Group1 element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Group1Data : BaseClass
		{
			#region Instance Properties

			[Caption("1", (int)(0), ShortCut = true)]
			[Caption("Neopredmetena sredstva", (int)(1), Doc = true)]
			[Caption("vrstica 1", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 0)]
			public Quataza.Classes.Common.YearsData E10
			{
				get
				{
					return _e10;
				}
				set
				{
					// The string passed here is the only thing that tells listeners which line
					// changed. It must match the property name exactly, or notifications would
					// report a different line.
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}
			/// <summary>
			/// Each backing field below is pre-filled with its own YearsData instance. No two lines
			/// share an object, so editing one line's amounts cannot affect another line.
			/// </summary>
			private Quataza.Classes.Common.YearsData _e10 = new Quataza.Classes.Common.YearsData();

			[Caption("2", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne aktivne časovne razmejitve", (int)(1), Doc = true)]
			[Caption("vrstica 2", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 1)]
			public Quataza.Classes.Common.YearsData E20
			{
				get
				{
					return _e20;
				}
				set
				{
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e20 = new Quataza.Classes.Common.YearsData();

			[Caption("3", (int)(0), ShortCut = true)]
			[Caption("Opredmetena osnovna sredstva", (int)(1), Doc = true)]
			[Caption("vrstica 3", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 2)]
			public Quataza.Classes.Common.YearsData E30
			{
				get
				{
					return _e30;
				}
				set
				{
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e30 = new Quataza.Classes.Common.YearsData();

			[Caption("4", (int)(0), ShortCut = true)]
			[Caption("Naložbene nepremičnine", (int)(1), Doc = true)]
			[Caption("vrstica 4", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 3)]
			public Quataza.Classes.Common.YearsData E40
			{
				get
				{
					return _e40;
				}
				set
				{
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e40 = new Quataza.Classes.Common.YearsData();

			[Caption("5", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne finančne naložbe, razen posojil", (int)(1), Doc = true)]
			[Caption("vrstica 5", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 4)]
			public Quataza.Classes.Common.YearsData E50
			{
				get
				{
					return _e50;
				}
				set
				{
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e50 = new Quataza.Classes.Common.YearsData();

			[Caption("6", (int)(0), ShortCut = true)]
			[Caption("Dolgoročna posojila ", (int)(1), Doc = true)]
			[Caption("vrstica 6", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 5)]
			public Quataza.Classes.Common.YearsData E60
			{
				get
				{
					return _e60;
				}
				set
				{
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e60 = new Quataza.Classes.Common.YearsData();

			[Caption("7", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne poslovne terjatve", (int)(1), Doc = true)]
			[Caption("vrstica 7", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 6)]
			public Quataza.Classes.Common.YearsData E70
			{
				get
				{
					return _e70;
				}
				set
				{
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e70 = new Quataza.Classes.Common.YearsData();

			[Caption("8", (int)(0), ShortCut = true)]
			[Caption("Sredstva (skupine za odtujitev) za prodajo", (int)(1), Doc = true)]
			[Caption("vrstica 8", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 7)]
			public Quataza.Classes.Common.YearsData E80
			{
				get
				{
					return _e80;
				}
				set
				{
					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e80 = new Quataza.Classes.Common.YearsData();

			[Caption("9", (int)(0), ShortCut = true)]
			[Caption("Zaloge", (int)(1), Doc = true)]
			[Caption("vrstica 9", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 8)]
			public Quataza.Classes.Common.YearsData E90
			{
				get
				{
					return _e90;
				}
				set
				{
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e90 = new Quataza.Classes.Common.YearsData();

			[Caption("10.", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne finančne naložbe, razen posojil", (int)(1), Doc = true)]
			[Caption("vrstica 10", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 9)]
			public Quataza.Classes.Common.YearsData E100
			{
				get
				{
					return _e100;
				}
				set
				{
					if (OnPropertyChanging("E100", _e100, value))
					{
						_e100 = value;
						OnPropertyChanged("E100");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e100 = new Quataza.Classes.Common.YearsData();

			[Caption("11", (int)(0), ShortCut = true)]
			[Caption("Kratkoročna posojila", (int)(1), Doc = true)]
			[Caption("vrstica 11", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 10)]
			public Quataza.Classes.Common.YearsData E110
			{
				get
				{
					return _e110;
				}
				set
				{
					if (OnPropertyChanging("E110", _e110, value))
					{
						_e110 = value;
						OnPropertyChanged("E110");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e110 = new Quataza.Classes.Common.YearsData();

			[Caption("12", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne poslovne terjatve", (int)(1), Doc = true)]
			[Caption("vrstica 12", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 11)]
			public Quataza.Classes.Common.YearsData E120
			{
				get
				{
					return _e120;
				}
				set
				{
					if (OnPropertyChanging("E120", _e120, value))
					{
						_e120 = value;
						OnPropertyChanged("E120");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e120 = new Quataza.Classes.Common.YearsData();

			[Caption("13", (int)(0), ShortCut = true)]
			[Caption("Denarna sredstva", (int)(1), Doc = true)]
			[Caption("vrstica 13", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 12)]
			public Quataza.Classes.Common.YearsData E130
			{
				get
				{
					return _e130;
				}
				set
				{
					if (OnPropertyChanging("E130", _e130, value))
					{
						_e130 = value;
						OnPropertyChanged("E130");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e130 = new Quataza.Classes.Common.YearsData();

			[Caption("14", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne aktivne časovne razmejitve", (int)(1), Doc = true)]
			[Caption("vrstica 14", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 13)]
			public Quataza.Classes.Common.YearsData E140
			{
				get
				{
					return _e140;
				}
				set
				{
					if (OnPropertyChanging("E140", _e140, value))
					{
						_e140 = value;
						OnPropertyChanged("E140");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e140 = new Quataza.Classes.Common.YearsData();

			[Caption("15", (int)(0), ShortCut = true)]
			[Caption("Terjatve do podjetnika", (int)(1), Doc = true)]
			[Caption("vrstica 15", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 14)]
			public Quataza.Classes.Common.YearsData E150
			{
				get
				{
					return _e150;
				}
				set
				{
					if (OnPropertyChanging("E150", _e150, value))
					{
						_e150 = value;
						OnPropertyChanged("E150");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e150 = new Quataza.Classes.Common.YearsData();

			[Caption("16", (int)(0), ShortCut = true)]
			[Caption(" SKUPAJ SREDSTVA", (int)(1), Doc = true)]
			[Caption("vrstica 16", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 15)]
			public Quataza.Classes.Common.YearsData E160
			{
				get
				{
					return _e160;
				}
				set
				{
					if (OnPropertyChanging("E160", _e160, value))
					{
						_e160 = value;
						OnPropertyChanged("E160");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e160 = new Quataza.Classes.Common.YearsData();

			#endregion
		}

		[XmlType(AnonymousType = true)]
		public class Group2Data : BaseClass
		{
			#region Instance Properties

			[Caption("17", (int)(0), ShortCut = true)]
			[Caption("Podjetnikov kapital", (int)(1), Doc = true)]
			[Caption("vrstica 17", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 0)]
			public Quataza.Classes.Common.YearsData E10
			{
				get
				{
					return _e10;
				}
				set
				{
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}
			/// <summary>
			/// Same eager-initialization rule as Group1: each of the ten lines in this group starts
			/// with its own empty YearsData.
			/// </summary>
			private Quataza.Classes.Common.YearsData _e10 = new Quataza.Classes.Common.YearsData();

			[Caption("18", (int)(0), ShortCut = true)]
			[Caption("Rezervacije", (int)(1), Doc = true)]
			[Caption("vrstica 18", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 1)]
			public Quataza.Classes.Common.YearsData E20
			{
				get
				{
					return _e20;
				}
				set
				{
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e20 = new Quataza.Classes.Common.YearsData();

			[Caption("19", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne pasivne časovne razmejitve", (int)(1), Doc = true)]
			[Caption("vrstica 19", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 2)]
			public Quataza.Classes.Common.YearsData E30
			{
				get
				{
					return _e30;
				}
				set
				{
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e30 = new Quataza.Classes.Common.YearsData();

			[Caption("20", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne finančne obveznosti", (int)(1), Doc = true)]
			[Caption("vrstica 20", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 3)]
			public Quataza.Classes.Common.YearsData E40
			{
				get
				{
					return _e40;
				}
				set
				{
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e40 = new Quataza.Classes.Common.YearsData();

			[Caption("21", (int)(0), ShortCut = true)]
			[Caption("Dolgoročne poslovne obveznosti", (int)(1), Doc = true)]
			[Caption("vrstica 21", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 4)]
			public Quataza.Classes.Common.YearsData E50
			{
				get
				{
					return _e50;
				}
				set
				{
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e50 = new Quataza.Classes.Common.YearsData();

			[Caption("22", (int)(0), ShortCut = true)]
			[Caption("Obveznosti, vključene v skupine za odtujitev", (int)(1), Doc = true)]
			[Caption("vrstica 22", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 5)]
			public Quataza.Classes.Common.YearsData E60
			{
				get
				{
					return _e60;
				}
				set
				{
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e60 = new Quataza.Classes.Common.YearsData();

			[Caption("23", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne finančne obveznosti", (int)(1), Doc = true)]
			[Caption("vrstica 23", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 6)]
			public Quataza.Classes.Common.YearsData E70
			{
				get
				{
					return _e70;
				}
				set
				{
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e70 = new Quataza.Classes.Common.YearsData();

			[Caption("24", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne poslovne obveznosti ", (int)(1), Doc = true)]
			[Caption("vrstica 24", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 7)]
			public Quataza.Classes.Common.YearsData E80
			{
				get
				{
					return _e80;
				}
				set
				{
					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e80 = new Quataza.Classes.Common.YearsData();

			[Caption("25", (int)(0), ShortCut = true)]
			[Caption("Kratkoročne pasivne časovne razmejitve", (int)(1), Doc = true)]
			[Caption("vrstica 25", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 8)]
			public Quataza.Classes.Common.YearsData E90
			{
				get
				{
					return _e90;
				}
				set
				{
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e90 = new Quataza.Classes.Common.YearsData();

			[Caption("26", (int)(0), ShortCut = true)]
			[Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", (int)(1), Doc = true)]
			[Caption("vrstica 26", (int)(2), ShortDoc = true)]
			[System.Xml.Serialization.XmlElement(Order = 9)]
			public Quataza.Classes.Common.YearsData E100
			{
				get
				{
					return _e100;
				}
				set
				{
					// This is the highest Order value in the group, 9, so the total serializes
					// last. A line placed after it would need Order 10.
					if (OnPropertyChanging("E100", _e100, value))
					{
						_e100 = value;
						OnPropertyChanged("E100");
					}
				}
			}
			private Quataza.Classes.Common.YearsData _e100 = new Quataza.Classes.Common.YearsData();

			#endregion
		}
	}
}

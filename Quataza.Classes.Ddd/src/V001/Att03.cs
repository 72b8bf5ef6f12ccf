/*
 * Holds the balance-sheet attachment as two nested row groups, each row a YearsData value for the
 * current and previous year. Group1Data carries rows 1 to 16 and Group2Data rows 17 to 26; Att03
 * exposes them as Group1 and Group2, serialized in that order. Every property uses one setter
 * pattern: OnPropertyChanging is asked first with the old and new value, the field changes only
 * when it returns true, and OnPropertyChanged follows the assignment. All fields start as new
 * instances, so a freshly built attachment serializes every row element.
 */
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Common.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
	/// <summary>
	/// PODATKI IZ BILANCE STANJA
	/// </summary>
	[Caption("Znesek na dan", 2)]
	[Caption("Preteklega leta", 4)]
	[Caption("Tekočega leta", 3)]

	
	[Caption("PODATKI IZ BILANCE STANJA", 0)]
	[Caption("Priloga 3", 1, Doc = true, ShortDoc = true)]
	[Caption("I. SREDSTVA", 5)]
	[Caption("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
	public class Att03 : AttachmentBaseClass
    {
		/// <summary>
		/// AnonymousType keeps this nested class from being emitted as a named schema type, and its
		/// rows are written as children of the Group1 element. Because these members set XmlElement
		/// Order, XmlSerializer requires an Order on every serialized member of the class, so a new
		/// row without one makes XmlSerializer throw when it builds the mapping.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Group1Data : BaseClass
		{
			/// <summary>
			/// Naming rule for this group: property E(n×10) is row n and carries Order n−1 and the
			/// short captions n and vrstica n. So E10 is row 1 at Order 0, E90 is row 9 at Order 8,
			/// and E160 is row 16 at Order 15.
			/// </summary>
			[Caption("1", 0, ShortCut = true), Caption("Neopredmetena sredstva", 1, Doc = true), Caption("vrstica 1", 2, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public YearsData E10
			{
				get { return _e10; }
				// When OnPropertyChanging returns false the assignment is skipped, the old
				// YearsData stays and no OnPropertyChanged is raised, so assigning this property
				// does not guarantee it holds the new value afterwards.
				set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
			}
			/// <summary>
			/// Created with the group, so reading E10 on a new instance gives an object, not null;
			/// null arrives only through the setter.
			/// </summary>
			private YearsData _e10 = new YearsData();

			[Caption("2", 0, ShortCut = true), Caption("Dolgoročne aktivne časovne razmejitve", 1, Doc = true), Caption("vrstica 2", 2, ShortDoc = true)]
			[XmlElement(Order = 1)]
			public YearsData E20
			{
				get { return _e20; }
				set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
			}
			private YearsData _e20 = new YearsData();

			[Caption("3", 0, ShortCut = true), Caption("Opredmetena osnovna sredstva", 1, Doc = true), Caption("vrstica 3", 2, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public YearsData E30
			{
				get { return _e30; }
				set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
			}
			private YearsData _e30 = new YearsData();

			[Caption("4", 0, ShortCut = true), Caption("Naložbene nepremičnine", 1, Doc = true), Caption("vrstica 4", 2, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public YearsData E40
			{
				get { return _e40; }
				set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
			}
			private YearsData _e40 = new YearsData();

			[Caption("5", 0, ShortCut = true), Caption("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true), Caption("vrstica 5", 2, ShortDoc = true)]
			[XmlElement(Order = 4)]
			public YearsData E50
			{
				get { return _e50; }
				set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
			}
			private YearsData _e50 = new YearsData();

			[Caption("6", 0, ShortCut = true), Caption("Dolgoročna posojila ", 1, Doc = true), Caption("vrstica 6", 2, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public YearsData E60
			{
				get { return _e60; }
				set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
			}
			private YearsData _e60 = new YearsData();

			[Caption("7", 0, ShortCut = true), Caption("Dolgoročne poslovne terjatve", 1, Doc = true), Caption("vrstica 7", 2, ShortDoc = true)]
			[XmlElement(Order = 6)]
			public YearsData E70
			{
				get { return _e70; }
				set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
			}
			private YearsData _e70 = new YearsData();

			[Caption("8", 0, ShortCut = true), Caption("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true), Caption("vrstica 8", 2, ShortDoc = true)]
			[XmlElement(Order = 7)]
			public YearsData E80
			{
				get { return _e80; }
				set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
			}
			private YearsData _e80 = new YearsData();

			[Caption("9", 0, ShortCut = true), Caption("Zaloge", 1, Doc = true), Caption("vrstica 9", 2, ShortDoc = true)]
			[XmlElement(Order = 8)]
			public YearsData E90
			{
				get { return _e90; }
				set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
			}
			private YearsData _e90 = new YearsData();

			[Caption("10.", 0, ShortCut = true), Caption("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true), Caption("vrstica 10", 2, ShortDoc = true)]
			[XmlElement(Order = 9)]
			public YearsData E100
			{
				get { return _e100; }
				set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
			}
			private YearsData _e100 = new YearsData();

			[Caption("11", 0, ShortCut = true), Caption("Kratkoročna posojila", 1, Doc = true), Caption("vrstica 11", 2, ShortDoc = true)]
			[XmlElement(Order = 10)]
			public YearsData E110
			{
				get { return _e110; }
				set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } }
			}
			private YearsData _e110 = new YearsData();

			[Caption("12", 0, ShortCut = true), Caption("Kratkoročne poslovne terjatve", 1, Doc = true), Caption("vrstica 12", 2, ShortDoc = true)]
			[XmlElement(Order = 11)]
			public YearsData E120
			{
				get { return _e120; }
				set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); } }
			}
			private YearsData _e120 = new YearsData();

			[Caption("13", 0, ShortCut = true), Caption("Denarna sredstva", 1, Doc = true), Caption("vrstica 13", 2, ShortDoc = true)]
			[XmlElement(Order = 12)]
			public YearsData E130
			{
				get { return _e130; }
				set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } }
			}
			private YearsData _e130 = new YearsData();
			
			/// <summary>
			/// Order values run without gaps from 0 to 15, so inserting a row between existing ones
			/// means shifting every later Order by one, and the element sequence in the written XML
			/// moves with it.
			/// </summary>
			[Caption("14", 0, ShortCut = true), Caption("Kratkoročne aktivne časovne razmejitve", 1, Doc = true), Caption("vrstica 14", 2, ShortDoc = true)]
			[XmlElement(Order = 13)]
			public YearsData E140
			{
				get { return _e140; }
				set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } }
			}
			private YearsData _e140 = new YearsData();

			[Caption("15", 0, ShortCut = true), Caption("Terjatve do podjetnika", 1, Doc = true), Caption("vrstica 15", 2, ShortDoc = true)]
			[XmlElement(Order = 14)]
			public YearsData E150
			{
				get { return _e150; }
				set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } }
			}
			private YearsData _e150 = new YearsData();

			/// <summary>
			/// E160 is the total-assets row, yet this class stores it as an ordinary entered value;
			/// nothing here derives it from E10 to E150, so it can differ from their sum.
			/// </summary>
			[Caption("16", 0, ShortCut = true), Caption(" SKUPAJ SREDSTVA", 1, Doc = true), Caption("vrstica 16", 2, ShortDoc = true)]
			[XmlElement(Order = 15)]
			public YearsData E160
			{
				get { return _e160; }
				set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } }
			}
			private YearsData _e160 = new YearsData();


		}

		/// <summary>
		/// Order 0 writes the assets group ahead of Group2. The XmlElement sets no IsNullable, so
		/// XmlSerializer leaves the element out entirely when Group1 is null.
		/// </summary>
		[Caption("I. Sredstva", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		public Group1Data Group1
		{
			get { return _group1; }
			// Replacing the whole group makes this setter raise a single notification for Group1,
			// not one for each row inside the new instance.
			set { if (OnPropertyChanging("Group1", _group1, value)) { _group1 = value; OnPropertyChanged("Group1"); } }
		}
		private Group1Data _group1 = new Group1Data();

		/// <summary>
		/// Mapped the same way as Group1Data. Its element names E10 to E100 repeat names already
		/// used in Group1Data, so in the XML a row is identified only together with its enclosing
		/// Group1 or Group2 element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Group2Data : BaseClass
		{
			/// <summary>
			/// Numbering here is offset by 16: property E(k×10) is row 16+k with Order k−1. For
			/// example, E30 is row 19 at Order 2 and E100 is row 26 at Order 9, so the same
			/// property name means a different row than in Group1Data.
			/// </summary>
			[Caption("17", 0, ShortCut = true), Caption("Podjetnikov kapital", 1, Doc = true), Caption("vrstica 17", 2, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public YearsData E10
			{
				get { return _e10; }
				set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
			}
			private YearsData _e10 = new YearsData();

			[Caption("18", 0, ShortCut = true), Caption("Rezervacije", 1, Doc = true), Caption("vrstica 18", 2, ShortDoc = true)]
			[XmlElement(Order = 1)]
			public YearsData E20
			{
				get { return _e20; }
				set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
			}
			private YearsData _e20 = new YearsData();

			[Caption("19", 0, ShortCut = true), Caption("Dolgoročne pasivne časovne razmejitve", 1, Doc = true), Caption("vrstica 19", 2, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public YearsData E30
			{
				get { return _e30; }
				set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
			}
			private YearsData _e30 = new YearsData();

			[Caption("20", 0, ShortCut = true), Caption("Dolgoročne finančne obveznosti", 1, Doc = true), Caption("vrstica 20", 2, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public YearsData E40
			{
				get { return _e40; }
				set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
			}
			private YearsData _e40 = new YearsData();

			[Caption("21", 0, ShortCut = true), Caption("Dolgoročne poslovne obveznosti", 1, Doc = true), Caption("vrstica 21", 2, ShortDoc = true)]
			[XmlElement(Order = 4)]
			public YearsData E50
			{
				get { return _e50; }
				set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
			}
			private YearsData _e50 = new YearsData();

			[Caption("22", 0, ShortCut = true), Caption("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true), Caption("vrstica 22", 2, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public YearsData E60
			{
				get { return _e60; }
				set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
			}
			private YearsData _e60 = new YearsData();

			[Caption("23", 0, ShortCut = true), Caption("Kratkoročne finančne obveznosti", 1, Doc = true), Caption("vrstica 23", 2, ShortDoc = true)]
			[XmlElement(Order = 6)]
			public YearsData E70
			{
				get { return _e70; }
				set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
			}
			private YearsData _e70 = new YearsData();

			[Caption("24", 0, ShortCut = true), Caption("Kratkoročne poslovne obveznosti ", 1, Doc = true), Caption("vrstica 24", 2, ShortDoc = true)]
			[XmlElement(Order = 7)]
			public YearsData E80
			{
				get { return _e80; }
				set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
			}
			private YearsData _e80 = new YearsData();

			[Caption("25", 0, ShortCut = true), Caption("Kratkoročne pasivne časovne razmejitve", 1, Doc = true), Caption("vrstica 25", 2, ShortDoc = true)]
			[XmlElement(Order = 8)]
			public YearsData E90
			{
				get { return _e90; }
				set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
			}
			private YearsData _e90 = new YearsData();
			
			/// <summary>
			/// Total-liabilities row, held as an entered value like E160 in Group1Data; this class
			/// computes no sum from E10 to E90.
			/// </summary>
			[Caption("26", 0, ShortCut = true), Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true), Caption("vrstica 26", 2, ShortDoc = true)]
			[XmlElement(Order = 9)]
			public YearsData E100
			{
				get { return _e100; }
				set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
			}
			private YearsData _e100 = new YearsData();


		}

		/// <summary>
		/// Order 1 writes the liabilities group after Group1. Its Caption differs from the one on
		/// Group1 by leaving ShortDoc unset.
		/// </summary>
		[Caption("II. Obveznosti do virov sredstev", 0, Doc = true)]
		[XmlElement(Order = 1)]
		public Group2Data Group2
		{
			get { return _group2; }
			set { if (OnPropertyChanging("Group2", _group2, value)) { _group2 = value; OnPropertyChanged("Group2"); } }
		}
		/// <summary>
		/// Created with the attachment, like _group1, so both groups and all their rows exist
		/// before any caller touches them.
		/// </summary>
		private Group2Data _group2 = new Group2Data();

		/// <summary>
		/// A fixed code returned by this override, which XmlIgnore keeps out of the serialized
		/// attachment. Att05 returns a different code, so each attachment class carries its own
		/// constant value.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "311"; } }
		
	}
}

/*
 * Holds the data of one form attachment: a yes/no flag, twenty-one period rows and seven stored
 * column totals, each exposed as a property with change notification. A row is a nested type that
 * carries a period start and end plus seven nullable amounts. Every setter first calls
 * OnPropertyChanging with the property name, the old value and the new value, and only assigns and
 * raises OnPropertyChanged when that call returns true. Amount setters pass the incoming value
 * through RoundUp before that check. The XmlElement Order values fix the element sequence that
 * XmlSerializer uses, and nothing in this class computes an amount from another.
 */
using System;
using Quataza.Common; 
using Quataza.Common.Interfaces;
using System.Xml.Serialization; 
namespace Quataza.Classes.Ddpo.V007 {
    /// <summary>
    /// Caption attributes here and on the members pair a text with an integer, and one member can
    /// carry several. The Doc, ShortDoc and ShortCut flags are set on some captions only, so adding
    /// or editing a caption means keeping its integer and flags consistent with its siblings.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA ", 2)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53. in 84. člen ZDDPO-2)", 0)]
    [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
	public class Att05 : AttachmentBaseClass {
        /// <summary>
        /// Returns the same fixed identifier for every instance, overriding the base member; it
        /// does not depend on any stored value.
        /// </summary>
        public override String CobolId { get {return "005";} }
        #region rows objects

		/// <summary>
		/// XmlType pins the XML type name of the row class. All twenty-one row properties of the
		/// outer class share this one type, so a change here affects every row at once.
		/// </summary>
		[XmlType("PeriodAtt05Data")]
		public class PeriodAtt05Data : BaseClass, INPeriodRow {
			/// <summary>
			/// Backing fields stay null until a setter accepts a value. A row that was never filled
			/// therefore reports null for both dates and all seven amounts, not zero, and code
			/// reading them must handle null.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e35;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            /// <summary>
            /// Date setters skip RoundUp and store the value exactly as given; the time part is not
            /// stripped here.
            /// </summary>
            [Caption("Davčno obdobje", 0)]
			[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 0)]
			public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }
            /// <summary>
            /// Nothing compares PeriodEnd with PeriodStart, so an end earlier than the start is
            /// accepted as is.
            /// </summary>
            [Caption("Do", 0)]
			[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 1)]
			public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }
			#region numeric properties

			/// <summary>
			/// RoundUp runs with the property name before the change check. OnPropertyChanging
			/// therefore sees the rounded value, and the field stores it rather than the raw input.
			/// The same order of steps holds for E20 through E60 and for the totals on the outer
			/// class.
			/// </summary>
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value,"E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
			/// <summary>
			/// Stored independently of E10; setting one amount never changes another.
			/// </summary>
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value,"E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value,"E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
			/// <summary>
			/// Shown as a deduction in the E40 caption, but stored like the others; no sign is
			/// enforced, so a negative value is accepted.
			/// </summary>
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 5)]
			public decimal? E35 { get { return _e35; } set { value = RoundUp(value,"E35"); if (OnPropertyChanging("E35", _e35, value)) { _e35 = value; OnPropertyChanged("E35"); } } }
			/// <summary>
			/// The relation 6 = 2 + 3 + 4 - 5 appears only as caption text, and the setter keeps
			/// whatever is assigned. For example, E10 = 100, E20 = 0, E30 = 20 and E35 = 30 give 90
			/// under that relation, but E40 holds any value a caller sets, even one that disagrees.
			/// </summary>
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("6 = 2 + 3 + 4 - 5", 1)]
			[Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp(value,"E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
			/// <summary>
			/// Holds the amount for the period the calculation is drawn up for; like every amount,
			/// it is rounded and then checked before it is stored.
			/// </summary>
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 7)]
			public decimal? E50 { get { return _e50; } set { value = RoundUp(value,"E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }
			/// <summary>
			/// The relation 8 = 6 - 7 is again caption text only. With E40 = 90 and E50 = 40 it
			/// gives 50, but E60 stores whatever is assigned.
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
			[Caption("8 = 6 - 7", 1)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			public decimal? E60 { get { return _e60; } set { value = RoundUp(value,"E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
			#endregion
		}
		#endregion
		#region file properties
		/// <summary>
		/// A non-nullable Boolean that starts as false, so an unset flag reads false, never null.
		/// It takes XML order 0, ahead of every row.
		/// </summary>
		private Boolean _changeOfOwnership50 = false;
		/// <summary>
		/// This property carries two captions, each with its own integer and flag.
		/// </summary>
		[Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
		[Caption("Spr. last. > 50%", 1, ShortDoc = true)]
        [XmlElement(Order = 0)]
		public Boolean ChangeOfOwnership50 {get {return _changeOfOwnership50;} set { if (OnPropertyChanging("ChangeOfOwnership50", _changeOfOwnership50, value)) { _changeOfOwnership50 = value; OnPropertyChanged("ChangeOfOwnership50"); } } }
		
		/// <summary>
		/// The rows N20 down to N1 and then N take XML orders 1 to 21 in that sequence; the
		/// captions n-20 to n label the offset of each row. The setter replaces the whole row
		/// object, and nothing in it rejects null.
		/// </summary>
		[Caption("n-20", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
		public PeriodAtt05Data N20 { get { return _n20; } set { if (OnPropertyChanging("N20", _n20, value)) { _n20 = value; OnPropertyChanged("N20"); } } }
		/// <summary>
		/// Each row field is built when the instance is constructed, so reading a row property
		/// before any assignment gives an empty row, not null. Placing the field after its property
		/// makes no difference to that.
		/// </summary>
		private PeriodAtt05Data _n20 = new PeriodAtt05Data();
		
		[Caption("n-19", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 2)]
		public PeriodAtt05Data N19 { get { return _n19; } set { if (OnPropertyChanging("N19", _n19, value)) { _n19 = value; OnPropertyChanged("N19"); } } }
		private PeriodAtt05Data _n19 = new PeriodAtt05Data();
		
		[Caption("n-18", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 3)]
		public PeriodAtt05Data N18 { get { return _n18; } set { if (OnPropertyChanging("N18", _n18, value)) { _n18 = value; OnPropertyChanged("N18"); } } }
		private PeriodAtt05Data _n18 = new PeriodAtt05Data();
		
		[Caption("n-17", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 4)]
		public PeriodAtt05Data N17 { get { return _n17; } set { if (OnPropertyChanging("N17", _n17, value)) { _n17 = value; OnPropertyChanged("N17"); } } }
		private PeriodAtt05Data _n17 = new PeriodAtt05Data();
		
		[Caption("n-16", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 5)]
		public PeriodAtt05Data N16 { get { return _n16; } set { if (OnPropertyChanging("N16", _n16, value)) { _n16 = value; OnPropertyChanged("N16"); } } }
		private PeriodAtt05Data _n16 = new PeriodAtt05Data();
		
		[Caption("n-15", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 6)]
		public PeriodAtt05Data N15 { get { return _n15; } set { if (OnPropertyChanging("N15", _n15, value)) { _n15 = value; OnPropertyChanged("N15"); } } }
		private PeriodAtt05Data _n15 = new PeriodAtt05Data();
		
		[Caption("n-14", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 7)]
		public PeriodAtt05Data N14 { get { return _n14; } set { if (OnPropertyChanging("N14", _n14, value)) { _n14 = value; OnPropertyChanged("N14"); } } }
		private PeriodAtt05Data _n14 = new PeriodAtt05Data();
		
		[Caption("n-13", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 8)]
		public PeriodAtt05Data N13 { get { return _n13; } set { if (OnPropertyChanging("N13", _n13, value)) { _n13 = value; OnPropertyChanged("N13"); } } }
		private PeriodAtt05Data _n13 = new PeriodAtt05Data();
		
		[Caption("n-12", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 9)]
		public PeriodAtt05Data N12 { get { return _n12; } set { if (OnPropertyChanging("N12", _n12, value)) { _n12 = value; OnPropertyChanged("N12"); } } }
		private PeriodAtt05Data _n12 = new PeriodAtt05Data();
		
		[Caption("n-11", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 10)]
		public PeriodAtt05Data N11 { get { return _n11; } set { if (OnPropertyChanging("N11", _n11, value)) { _n11 = value; OnPropertyChanged("N11"); } } }
		private PeriodAtt05Data _n11 = new PeriodAtt05Data();
		
		[Caption("n-10", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 11)]
		public PeriodAtt05Data N10 { get { return _n10; } set { if (OnPropertyChanging("N10", _n10, value)) { _n10 = value; OnPropertyChanged("N10"); } } }
		private PeriodAtt05Data _n10 = new PeriodAtt05Data();
		
		[Caption("n-9", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 12)]
		public PeriodAtt05Data N9 { get { return _n9; } set { if (OnPropertyChanging("N9", _n9, value)) { _n9 = value; OnPropertyChanged("N9"); } } }
		private PeriodAtt05Data _n9 = new PeriodAtt05Data();
		
		[Caption("n-8", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 13)]
		public PeriodAtt05Data N8 { get { return _n8; } set { if (OnPropertyChanging("N8", _n8, value)) { _n8 = value; OnPropertyChanged("N8"); } } }
		private PeriodAtt05Data _n8 = new PeriodAtt05Data();
		
		[Caption("n-7", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 14)]
		public PeriodAtt05Data N7 { get { return _n7; } set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } } }
		private PeriodAtt05Data _n7 = new PeriodAtt05Data();
		
		[Caption("n-6", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 15)]
		public PeriodAtt05Data N6 { get { return _n6; } set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } } }
		private PeriodAtt05Data _n6 = new PeriodAtt05Data();
		
		[Caption("n-5", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 16)]
		public PeriodAtt05Data N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } }
		private PeriodAtt05Data _n5 = new PeriodAtt05Data();
		
		[Caption("n-4", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 17)]
		public PeriodAtt05Data N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }
		private PeriodAtt05Data _n4 = new PeriodAtt05Data();
		
		[Caption("n-3", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 18)]
		public PeriodAtt05Data N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }
		private PeriodAtt05Data _n3 = new PeriodAtt05Data();
		
		[Caption("n-2", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 19)]
		public PeriodAtt05Data N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }
		private PeriodAtt05Data _n2 = new PeriodAtt05Data();
		
		[Caption("n-1", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 20)]
		public PeriodAtt05Data N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }
		private PeriodAtt05Data _n1 = new PeriodAtt05Data();
		
		[Caption("n", 0, Doc = true, ShortDoc = true)] [XmlElement(Order = 21)]
		public PeriodAtt05Data N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }
		/// <summary>
		/// Default row for N, created like the other twenty.
		/// </summary>
		private PeriodAtt05Data _n = new PeriodAtt05Data();
		
		/// <summary>
		/// The column totals for E10 to E60 are separate stored fields at XML orders 22 to 28.
		/// Nothing in this class adds up the twenty-one rows, so a caller that changes a row amount
		/// must also set the matching total if the two are to agree. For example, rows holding E10
		/// values of 100 and 50 leave E10Sum unchanged until it is assigned 150.
		/// </summary>
		private decimal? _e10Sum;
		/// <summary>
		/// Total fields are declared with their backing field first, unlike the rows, but they
		/// behave the same way.
		/// </summary>
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj", 3)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
		[Caption("2", 0, ShortCut = true)]
		[XmlElement(Order = 22)]
		public decimal? E10Sum { get { return _e10Sum; } set { value = RoundUp(value,"E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } }
		/// <summary>
		/// Rounded and checked in the same order as the row amounts before being stored.
		/// </summary>
		private decimal? _e20Sum;
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
		[Caption("3", 0, ShortCut = true)]
		[XmlElement(Order = 23)]
		public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value,"E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }
		private decimal? _e30Sum;
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("4", 0, ShortCut = true)]
		[XmlElement(Order = 24)]
		public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value,"E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }
		private decimal? _e35Sum;
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
		[Caption("5", 0, ShortCut = true)]
		[XmlElement(Order = 25)]
		public decimal? E35Sum { get { return _e35Sum; } set { value = RoundUp(value,"E35Sum"); if (OnPropertyChanging("E35Sum", _e35Sum, value)) { _e35Sum = value; OnPropertyChanged("E35Sum"); } } }
		/// <summary>
		/// The caption repeats the relation 6 = 2 + 3 + 4 - 5 for the totals, but as with the rows
		/// it is text only and the assigned value is stored unchanged apart from rounding.
		/// </summary>
		private decimal? _e40Sum;
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		[Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("6 = 2 + 3 + 4 - 5", 1)]
		[XmlElement(Order = 26)]
		public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value,"E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }
		private decimal? _e50Sum;
		/// <summary>
		/// Two captions here hold the same wording, one with extra spaces, under different integers
		/// and flags, so editing one leaves the other as it is.
		/// </summary>
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true)]
		[XmlElement(Order = 27)]
		public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value,"E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }
		/// <summary>
		/// The last total, and the last element at XML order 28. The caption relation 8 = 6 - 7 is
		/// not enforced against E40Sum and E50Sum.
		/// </summary>
		private decimal? _e60Sum;
		[Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("8 = 6 - 7 ", 1)]
		[XmlElement(Order = 28)]
		public decimal? E60Sum { get { return _e60Sum; } set { value = RoundUp(value,"E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } }
		#endregion
    }
}

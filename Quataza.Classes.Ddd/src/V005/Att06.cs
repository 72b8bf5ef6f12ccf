/*
 * Holds one attachment as ten period rows, from nine periods before the current one up to the
 * current period, plus five column totals, all exposed as properties that raise change
 * notifications. Every setter first calls OnPropertyChanging with the property name, the old value
 * and the new value. Only when that returns true does it store the value and call
 * OnPropertyChanged, so a refused change leaves both the field and any listeners untouched. Money
 * setters pass the incoming value through RoundUp before that check, so the comparison and the
 * stored field both use the value RoundUp returns. The XmlElement orders fix the serialised
 * element sequence: the ten rows from N9 to N, then the totals.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

#region Auto generate code by CodeGenerator

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// The class carries three captions, told apart by their numeric argument and by the Doc and
    /// ShortDoc flags on the second one; every property below follows the same pattern of several
    /// captions per member.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("Priloga 6", 1, Doc=true, ShortDoc=true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", 2)]

    public class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// Oldest row, serialised first at Order 0. The field starts as a new PeriodAtt006Data, so
        /// a freshly built attachment has ten empty rows rather than nulls, though the setter
        /// itself accepts null.
        /// </summary>
        [Caption("n-9", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 0)]
        public PeriodAtt006Data N9 { get { return _n9; } set { if (OnPropertyChanging("N9", _n9, value)) { _n9 = value; OnPropertyChanged("N9"); } } } PeriodAtt006Data _n9 = new PeriodAtt006Data();

        /// <summary>
        /// Rows N8 to N1 repeat this pattern, each with an Order one higher than the row before, so
        /// the XML keeps the rows in the sequence N9 down to N.
        /// </summary>
        [Caption("n-8", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 1)]
        public PeriodAtt006Data N8 { get { return _n8; } set { if (OnPropertyChanging("N8", _n8, value)) { _n8 = value; OnPropertyChanged("N8"); } } } PeriodAtt006Data _n8 = new PeriodAtt006Data();

        [Caption("n-7", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 2)]
        public PeriodAtt006Data N7 { get { return _n7; } set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } } } PeriodAtt006Data _n7 = new PeriodAtt006Data();

        [Caption("n-6", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 3)]
        public PeriodAtt006Data N6 { get { return _n6; } set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } } } PeriodAtt006Data _n6 = new PeriodAtt006Data();

        [Caption("n-5", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 4)]
        public PeriodAtt006Data N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } } PeriodAtt006Data _n5 = new PeriodAtt006Data();

        [Caption("n-4", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 5)]
        public PeriodAtt006Data N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } } PeriodAtt006Data _n4 = new PeriodAtt006Data();

        [Caption("n-3", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 6)]
        public PeriodAtt006Data N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } } PeriodAtt006Data _n3 = new PeriodAtt006Data();

        [Caption("n-2", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 7)]
        public PeriodAtt006Data N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } } PeriodAtt006Data _n2 = new PeriodAtt006Data();

        [Caption("n-1", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 8)]
        public PeriodAtt006Data N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } } PeriodAtt006Data _n1 = new PeriodAtt006Data();

        /// <summary>
        /// The current period takes Order 9, the last row; the totals continue the numbering from
        /// 10, so they serialise after all the rows.
        /// </summary>
        [Caption("n", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 9)]
        public PeriodAtt006Data N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } } PeriodAtt006Data _n = new PeriodAtt006Data();

        /// <summary>
        /// Column 2 total. The setter stores whatever it is given after RoundUp and never adds up
        /// the rows' E10 values: with E10 of 100 in N1 and 50 in N, E10Sum stays null until it is
        /// assigned.
        /// </summary>
        [Caption("Skupaj", 3)]
        [Caption("Skupaj 2", 2, ShortDoc=true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
        [Caption("2", 0, ShortCut=true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10Sum { get { return _e10Sum; } set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } } decimal? _e10Sum;

        /// <summary>
        /// Column 3 total, also unlinked to the rows. Because the setter always calls
        /// OnPropertyChanging, assigning a value that RoundUp maps to the current one still passes
        /// through the check, with equal old and new values.
        /// </summary>
        [Caption("3", 0, ShortCut=true)]
        [Caption("Skupaj 3", 2, ShortDoc=true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } } decimal? _e20Sum;

        /// <summary>
        /// The formula 4 = 2 + 3 is only a caption. With E10Sum at 100 and E20Sum at -20, E30Sum
        /// keeps whatever was last assigned rather than becoming 80.
        /// </summary>
        [Caption("4 = 2 + 3", 3)]
        [Caption("4", 0, ShortCut=true)]
        [Caption("Skupaj 4", 2, ShortDoc=true)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc=true)]
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } } decimal? _e30Sum;

        /// <summary>
        /// Column 5 total, stored independently of E30Sum, so this setter accepts a value larger
        /// than E30Sum.
        /// </summary>
        [Caption("5", 0, ShortCut=true)]
        [Caption("Skupaj 5", 2, ShortDoc=true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc=true)]
        [XmlElement(Order = 13)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } } decimal? _e40Sum;

        /// <summary>
        /// The formula 6 = 4 - 5 is likewise not applied. With E30Sum at 80 and E40Sum at 30, the
        /// remainder of 50 must be assigned by the caller; the setter only rounds it and stores it.
        /// </summary>
        [Caption("6 = 4 - 5", 3)]
        [Caption("Skupaj 6", 2, ShortDoc=true)]
        [Caption("6", 0, ShortCut=true)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc=true)]
        [XmlElement(Order = 14)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } } decimal? _e50Sum;

        /// <summary>
        /// One period row: two dates and five money columns with the same guarded setters as the
        /// attachment. It holds no reference to the Att06 that owns it.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            /// <summary>
            /// Start of the period. Dates are not rounded, and nothing ties PeriodStart to
            /// PeriodEnd, so a start later than the end is stored as given.
            /// </summary>
            [Caption("Od", 2)]
            [Caption("1", 1)]
            [Caption("Davčno obdobje", 0)]
            [Caption("Obdobje od", 3, Doc=true, ShortDoc=true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } } DateTime? _periodStart;

            /// <summary>
            /// End of the period, formatted as a short date like PeriodStart; a null end is kept as
            /// null.
            /// </summary>
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, Doc=true, ShortDoc=true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } } DateTime? _periodEnd;

            /// <summary>
            /// Column 2 for this row. RoundUp receives the value together with the property name
            /// before the change check, so OnPropertyChanging sees the value RoundUp returns, not
            /// the raw input.
            /// </summary>
            [Caption("2", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } } decimal? _e10;

            /// <summary>
            /// Column 3 follows the same order of round, check, then store; a null input is handed
            /// to RoundUp unchanged.
            /// </summary>
            [Caption("3", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } } decimal? _e20;

            /// <summary>
            /// Column 4 is stored, not derived. Setting E10 to 100 and E20 to 20 leaves E30
            /// unchanged until it is assigned 120.
            /// </summary>
            [Caption("4 = 2 + 3", 1)]
            [Caption("4", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc=true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } } decimal? _e30;

            /// <summary>
            /// Column 5 for this row. It is independent of E30, so the setter accepts a value
            /// larger than the row's total.
            /// </summary>
            [Caption("5", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc=true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } } decimal? _e40;

            /// <summary>
            /// Column 6 is stored as given as well. With E30 at 120 and E40 at 70, E50 holds 50
            /// only if the caller sets it.
            /// </summary>
            [Caption("6 = 4 – 5", 1)]
            [Caption("6", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc=true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } } decimal? _e50;


      } // Att06.PeriodAtt006Data


        /// <summary>
        /// Fixed identifier for this attachment type, overriding the base member. XmlIgnore keeps
        /// it out of the serialised XML, and because it has no setter, deserialisation cannot
        /// change it.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "005"; } }
    } // Att06
}
#endregion

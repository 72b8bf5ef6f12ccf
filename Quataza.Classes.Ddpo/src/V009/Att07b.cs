/*
 * Holds the data of one tax-return attachment as a bindable, XML-serializable object. It holds a
 * relief percentage chosen from three fixed values, eight rows of per-period figures for periods
 * n-7 through n, and a set of total figures. Each row is a nested PeriodAtt07bData with a date
 * range and nine nullable amounts, and the outer class creates one row per period when it is
 * constructed. Every setter follows the same sequence: decimal amounts first pass through RoundUp,
 * then OnPropertyChanging may veto the change, and only an accepted value is stored and announced
 * with OnPropertyChanged. The class computes no figures itself. The arithmetic between columns
 * appears only in caption text, so whoever fills in the attachment must set each amount, including
 * the totals.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// The captions on the class and on every member are attribute data only: they carry the
    /// Slovenian labels, column numbers and formula texts, and none of the setters reads them.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po tretjem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 4., 6. in 7. členom ZDDPO-2H", 0)]
    [Caption("Priloga 7b", 1, Doc = true, ShortDoc = true)]
    public class Att07b : AttachmentBaseClass
    {
        /// <summary>
        /// One period's row of the attachment, and the XmlType attribute gives the nested type a
        /// fixed XML type name. The first caption of each amount gives its column number: column 2
        /// is E10, 3 is E20, 4 is E30, 5 is E40, 6 is E50, 7 is E55, 8 is E60, 9 is E70 and 10 is
        /// E80, so E55 sits between E50 and E60 as column 7.
        /// </summary>
        [XmlType("PeriodAtt07bData")]
        public class PeriodAtt07bData : BaseClass, INPeriodRow
        {
            /// <summary>
            /// The backing field is nullable, so a row whose period has not been entered holds no
            /// date rather than DateTime.MinValue.
            /// </summary>
            DateTime? _periodStart;
            /// <summary>
            /// Format marks the value as a date without a time part, and XmlElement Order 0 writes
            /// it first in the row. Once any member uses Order, XmlSerializer requires it on every
            /// serialized member, so a property added to this class needs an Order value as well.
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // OnPropertyChanging receives the property name, the old value and the new
                    // value, and returns whether the change goes ahead. When it returns false, the
                    // field keeps its old value and no change notification is raised. The name
                    // strings must match the property names exactly, so renaming a property means
                    // updating both literals in its setter.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            DateTime? _periodEnd;
            /// <summary>
            /// Unlike PeriodStart, the end date carries no multi-part column heading, and its
            /// captions are listed in a different order. Only the index and flags on each caption
            /// distinguish them, not their position in the source.
            /// </summary>
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    // The date setters do not call RoundUp, so a date reaches OnPropertyChanging
                    // exactly as assigned; only the decimal amounts are adjusted before the check.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column 2 amount for this period. The field is nullable so that an empty cell stays
            /// null instead of reading as zero.
            /// </summary>
            decimal? _e10;
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // RoundUp runs before OnPropertyChanging, so both the veto check and the
                    // stored field see the value RoundUp returns, not the raw input. The property
                    // name is passed along with it, and a caller reading the property back gets
                    // that returned value.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3 amount, carried in from the preceding period according to its caption; this
            /// setter does not look it up from any other row.
            /// </summary>
            decimal? _e20;
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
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
            /// Column 4 amount, the only term subtracted in the caption formula for column 8.
            /// </summary>
            decimal? _e30;
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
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

            /// <summary>
            /// Column 5 amount, added in the column 8 formula; it goes through the same
            /// round-then-check sequence as the other amounts.
            /// </summary>
            decimal? _e40;
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? E40
            {
                get
                {
                    return _e40;
                }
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

            /// <summary>
            /// Column 6 amount, added in the column 8 formula.
            /// </summary>
            decimal? _e50;
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public decimal? E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Column 7 amount, the last term of the column 8 formula.
            /// </summary>
            decimal? _e55;
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
            public decimal? E55
            {
                get
                {
                    return _e55;
                }
                set
                {
                    value = RoundUp(value, "E55");
                    if (OnPropertyChanging("E55", _e55, value))
                    {
                        _e55 = value;
                        OnPropertyChanged("E55");
                    }
                }
            }

            /// <summary>
            /// The captions state 8 = 2 + 3 - 4 + 5 + 6 + 7, meaning E60 = E10 + E20 - E30 + E40 +
            /// E50 + E55. For example, with E10 at 100, E20 at 50 and E30 at 20, and the rest at
            /// zero, the total is 130. The setter does not enforce this and stores whatever value
            /// passes RoundUp and OnPropertyChanging.
            /// </summary>
            decimal? _e60;
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
            [Caption("8=2+3-4+5+6+7", 3)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
            public decimal? E60
            {
                get
                {
                    return _e60;
                }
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

            /// <summary>
            /// Column 9 amount, which the column 10 formula subtracts from column 8.
            /// </summary>
            decimal? _e70;
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 9)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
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

            /// <summary>
            /// The caption states 10 = 8 - 9. Continuing the example, an E60 of 130 and an E70 of
            /// 30 give an E80 of 100. As with column 8, nothing here checks that the stored value
            /// matches.
            /// </summary>
            decimal? _e80;
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
            [Caption("10 = 8 - 9", 2)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 10)]
            public decimal? E80
            {
                get
                {
                    return _e80;
                }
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
        }

        /// <summary>
        /// The numeric values equal the percentages, so casting Relief20 to int gives 20.
        /// XmlSerializer writes enum members by name, so the XML holds Relief00, Relief10 or
        /// Relief20 rather than 0, 10 or 20, and renaming a member changes the serialized text.
        /// AnonymousType = true together with the XmlType name controls how the type appears in a
        /// generated schema.
        /// </summary>
        [XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum
        {
            [Caption("0%", 0)]
            [Caption("0% uveljavljanja olajšave", 1, Doc = true)]
            Relief00 = 0,
            [Caption("10%", 0)]
            [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
            Relief10 = 10,
            [Caption("20%", 0)]
            [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
            Relief20 = 20
        }

        /// <summary>
        /// The field has no initializer, so a new attachment starts at Relief00, the member with
        /// value 0.
        /// </summary>
        ReliefTypeEnum _reliefType;
        /// <summary>
        /// Order 0 writes the percentage before any period row.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
        public ReliefTypeEnum ReliefType
        {
            get
            {
                return _reliefType;
            }
            set
            {
                if (OnPropertyChanging("ReliefType", _reliefType, value))
                {
                    _reliefType = value;
                    OnPropertyChanged("ReliefType");
                }
            }
        }

        /// <summary>
        /// Each of the eight period rows is created together with the attachment, so N7 through N
        /// are non-null on a new object. The row setters have no null check of their own.
        /// XmlElement Order values 1 to 8 serialize the rows oldest first, from n-7 down to n.
        /// </summary>
        PeriodAtt07bData _n7 = new PeriodAtt07bData();
        [XmlElement(Order = 1)]
        [Caption("n-7", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N7
        {
            get
            {
                return _n7;
            }
            set
            {
                // This setter replaces the whole row object, and OnPropertyChanging compares the
                // old and new instances. Changes to a row's own amounts go through that row's
                // setters instead and do not pass through here.
                if (OnPropertyChanging("N7", _n7, value))
                {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }

        /// <summary>
        /// Row for period n-6, written second among the rows.
        /// </summary>
        PeriodAtt07bData _n6 = new PeriodAtt07bData();
        [XmlElement(Order = 2)]
        [Caption("n-6", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N6
        {
            get
            {
                return _n6;
            }
            set
            {
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        PeriodAtt07bData _n5 = new PeriodAtt07bData();
        [XmlElement(Order = 3)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N5
        {
            get
            {
                return _n5;
            }
            set
            {
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        /// Row for period n-4. Like every row, it is an independent instance, so assigning one row
        /// object to two properties would make them share their values.
        /// </summary>
        PeriodAtt07bData _n4 = new PeriodAtt07bData();
        [XmlElement(Order = 4)]
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N4
        {
            get
            {
                return _n4;
            }
            set
            {
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }

        PeriodAtt07bData _n3 = new PeriodAtt07bData();
        [XmlElement(Order = 5)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N3
        {
            get
            {
                return _n3;
            }
            set
            {
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }        

        /// <summary>
        /// Row for period n-2, written sixth among the rows.
        /// </summary>
        PeriodAtt07bData _n2 = new PeriodAtt07bData();
        [XmlElement(Order = 6)]
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N2
        {
            get
            {
                return _n2;
            }
            set
            {
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }

        PeriodAtt07bData _n1 = new PeriodAtt07bData();
        [XmlElement(Order = 7)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N1
        {
            get
            {
                return _n1;
            }
            set
            {
                if (OnPropertyChanging("N1", _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }

        /// <summary>
        /// Row for the current period n, the last row in XML order and the period the column 9
        /// caption refers to.
        /// </summary>
        PeriodAtt07bData _n = new PeriodAtt07bData();
        [XmlElement(Order = 8)]
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N
        {
            get
            {
                return _n;
            }
            set
            {
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// Totals for columns 2 through 10 are stored as separate values, written with Order 9 to
        /// 17 after the rows. Nothing here adds them up from N7 through N. For example, if E10 is
        /// 40 in N1 and 60 in N, with the other rows null, E10Sum keeps whatever was last assigned
        /// until a caller sets it to 100.
        /// </summary>
        decimal? _e10Sum;
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj", 3)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 9)]
        public decimal? E10Sum
        {
            get
            {
                return _e10Sum;
            }
            set
            {
                // The totals go through the same RoundUp call as the row amounts, under their own
                // property names, before the veto check.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 3 across the rows, stored independently like the other totals.
        /// </summary>
        decimal? _e20Sum;
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 10)]
        public decimal? E20Sum
        {
            get
            {
                return _e20Sum;
            }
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

        /// <summary>
        /// Total of column 4; in the column 8 formula it is the subtracted term.
        /// </summary>
        decimal? _e30Sum;
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 11)]
        public decimal? E30Sum
        {
            get
            {
                return _e30Sum;
            }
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

        /// <summary>
        /// Total of column 5. Its captions use indices 0, 2 and 3, and the amount follows the same
        /// setter sequence as the rest.
        /// </summary>
        decimal? _e40Sum;
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 12)]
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
        /// Total of column 6.
        /// </summary>
        decimal? _e50Sum;
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 13)]
        public decimal? E50Sum
        {
            get
            {
                return _e50Sum;
            }
            set
            {
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 7.
        /// </summary>
        decimal? _e55Sum;
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
        [Caption("Skupaj 7", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 14)]
        public decimal? E55Sum
        {
            get
            {
                return _e55Sum;
            }
            set
            {
                value = RoundUp(value, "E55Sum");
                if (OnPropertyChanging("E55Sum", _e55Sum, value))
                {
                    _e55Sum = value;
                    OnPropertyChanged("E55Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 8. Applying the row formula to the totals gives E60Sum = E10Sum + E20Sum
        /// - E30Sum + E40Sum + E50Sum + E55Sum, but this class does not check that relation.
        /// </summary>
        decimal? _e60Sum;
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
        [Caption("Skupaj 8", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 15)]
        public decimal? E60Sum
        {
            get
            {
                return _e60Sum;
            }
            set
            {
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60Sum, value))
                {
                    _e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 9.
        /// </summary>
        decimal? _e70Sum;
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
        [Caption("Skupaj 9", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 16)]
        public decimal? E70Sum
        {
            get
            {
                return _e70Sum;
            }
            set
            {
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 10. The caption 10 = 8 - 9 applies here too, so E60Sum of 130 and E70Sum
        /// of 30 correspond to an E80Sum of 100, provided the caller sets it so.
        /// </summary>
        decimal? _e80Sum;
        [Caption("10", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("10 = 8 - 9", 1)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 17)]
        public decimal? E80Sum
        {
            get
            {
                return _e80Sum;
            }
            set
            {
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }

        /// <summary>
        /// Overrides the base class identifier with a constant string that does not depend on any
        /// property of the attachment.
        /// </summary>
        public override string CobolId { get { return "072"; } }
    }
}

/*
 * Holds one tax-form attachment as a tree of XML-serializable objects. The attachment has a
 * country table, two totals and a table of correction rows; each correction row repeats a period,
 * its own country table and the same two totals. Each country row holds a three-character code, a
 * list of deduction rows and four totals, and each deduction row holds the individual amounts and
 * rates. Every setter passes the old and new value to OnPropertyChanging and stores and reports
 * the value only when that returns true. Decimal setters first pass the value through RoundUp, so
 * the rounded value is the one checked, stored and reported. No member here derives a total from
 * its rows; each sum keeps the last value it accepted.
 */
using System;



using Quataza.Common;



using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// Root of the attachment: it exposes CountryList, the two totals and Corrections in XML order
    /// 0 to 3, and a fixed CobolId. Its three captions use indices 0 to 2, and Doc and ShortDoc are
    /// set on index 1 only.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA", 2)]
    public class Att10 : AttachmentBaseClass
    { 
        /// <summary>
        /// Created with the object, so a new attachment starts with an empty, non-null country
        /// table. The setter has no null check, so a null list is stored if OnPropertyChanging
        /// accepts it.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        
        /// <summary>
        /// XmlArray writes the list as one wrapper element around its rows. XmlSerializer requires
        /// Order on every serialized member once any member uses it, so every element and array in
        /// this class carries one.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Podatki za države.", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                // OnPropertyChanging receives the current and the new list and decides whether the
                // swap happens. When it returns false, the existing list object stays in place and
                // OnPropertyChanged is not raised.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Attachment-wide total for column 11; the setter stores the assigned value after rounding
        /// and does not sum it from CountryList.
        /// </summary>
        private decimal? _e90Sum;
        [XmlElement(Order = 1)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        public decimal? E90Sum
        {
            get
            {
                return _e90Sum;
            }
            set
            {
                // Trace: an assigned x becomes r = RoundUp(x, "E90Sum"), then
                // OnPropertyChanging("E90Sum", _e90Sum, r) is asked, and _e90Sum becomes r only if
                // that returns true. The unrounded x is never stored or reported.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Attachment-wide total for column 12. The property name appears as a literal in the
        /// RoundUp, OnPropertyChanging and OnPropertyChanged calls, so renaming the property means
        /// updating all three strings.
        /// </summary>
        private decimal? _e100Sum;
        [XmlElement(Order = 2)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        public decimal? E100Sum
        {
            get
            {
                return _e100Sum;
            }
            set
            {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }

        /// <summary>
        /// Table of correction rows, empty at first. Each row carries its own period, country table
        /// and totals, apart from the attachment-level ones.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        public CorrectionsTableData Corrections
        {
            get { return _corrections; }
            set
            {
                if (OnPropertyChanging("Corrections", _corrections, value))
                {
                    _corrections = value;
                    OnPropertyChanged("Corrections");
                }
            }
        }



        /// <summary>
        /// Named list type, so XmlArray serializes Corrections as a sequence of CorrectionsRowData.
        /// AnonymousType keeps it from appearing as a named type in a generated schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// Fixed code for this attachment. XmlIgnore keeps it out of the XML, and because it has
        /// only a getter, deserialization cannot set it.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "010";
            }
        }



        /// <summary>
        /// One correction row: start date, end date, country table and two totals, in XML order 0
        /// to 4. Nothing here checks that PeriodStart comes before PeriodEnd; Required is declared
        /// only on the Format attribute.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
        {
            /// <summary>
            /// Nullable, so an unfilled date stays null. The setter does no rounding or validation,
            /// and DateWithoutTime and Required exist only as attribute metadata.
            /// </summary>
            private DateTime? _periodStart;
            [XmlElement(Order = 0)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Format(Quataza.Common.FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("1", 0)]
            [Caption("Od", 1)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// Same setter pattern as PeriodStart. Its captions give it index 0 as well as indices
            /// 1 and 2, while PeriodStart uses indices 0 to 3.
            /// </summary>
            private DateTime? _periodEnd;
            [XmlElement(Order = 1)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            [Caption("do", 1)]
            [Format(Quataza.Common.FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Do", 0)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }


            /// <summary>
            /// Each correction row owns a separate country table; rows added here do not appear in
            /// the attachment-level CountryList, and the reverse holds too.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();
            [XmlArray(Order = 2)]
            [Caption("Podatki za države", 0, Doc = true)]
            public CountryTableData CountryList
            {
                get
                {
                    return _countryList;
                }
                set
                {
                    if (OnPropertyChanging("CountryList", _countryList, value))
                    {
                        _countryList = value;
                        OnPropertyChanged("CountryList");
                    }
                }
            }

            /// <summary>
            /// Per-period total for column 11, with the same round-then-check setter as the
            /// attachment-level E90Sum.
            /// </summary>
            private decimal? _e90Sum;
            [XmlElement(Order = 3)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }

            /// <summary>
            /// Per-period total for column 12, in XML order 4.
            /// </summary>
            private decimal? _e100Sum;
            [XmlElement(Order = 4)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            public decimal? E100Sum
            {
                get
                {
                    return _e100Sum;
                }
                set
                {
                    // Rounded the same way as the top-level E100Sum.
                    value = RoundUp(value, "E100Sum");
                    if (OnPropertyChanging("E100Sum", _e100Sum, value))
                    {
                        _e100Sum = value;
                        OnPropertyChanged("E100Sum");
                    }
                }
            }

        }

        /// <summary>
        /// List type used by both Att10.CountryList and every CorrectionsRowData.CountryList. Its
        /// XML type name is set explicitly rather than taken from the class name.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }

       /// <summary>
       /// One country: a required code, that country's deduction rows, and the totals for columns
       /// 3, 9, 10 and 11, in XML order 0 to 5.
       /// </summary>
       [XmlType(AnonymousType = true)]
         [Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, Quataza.Common.Interfaces.ICountryRow
        {
            /// <summary>
            /// MinChars = 3, MaxChars = 3 and Required are declared only on Format. The setter
            /// stores any string, including null or one of another length.
            /// </summary>
            private string _countryCode;
            [XmlElement(Order = 0)]
            [Format(Quataza.Common.FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            public string CountryCode
            {
                get { return _countryCode; }
                set
                {
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Starts as an empty list, so deductions can be added to a new country row without a
            /// null check, as long as no one assigns null.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();
            [XmlArray(Order = 1)]
            [Caption("Podatki o odbitku davka za državo.", 0, Doc = true)]
            public DeducationTableData DeducationList
            {
                get
                {
                    return _deducationList;
                }
                set
                {
                    if (OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            }

            /// <summary>
            /// Country total for column 3; it is not recomputed when rows in DeducationList are
            /// added, removed or changed.
            /// </summary>
            private decimal? _e10Sum;
            [XmlElement(Order = 2)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true, ShortDoc = true)]
            public decimal? E10Sum
            {
                get
                {
                    return _e10Sum;
                }
                set
                {
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// Country total for column 9. The Format attribute carries no Readonly flag, unlike
            /// the matching row column E70.
            /// </summary>
            private decimal? _e70Sum;
            [XmlElement(Order = 3)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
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
            /// Country total for column 10, rounded through RoundUp with its own property name
            /// before the change check.
            /// </summary>
            private decimal? _e80Sum;
            [XmlElement(Order = 4)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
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
            /// Country total for column 11; it sits one level below the attachment-wide E90Sum,
            /// which the setter does not feed either.
            /// </summary>
            private decimal? _e90Sum;
            [XmlElement(Order = 5)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }

        }

        /// <summary>
        /// List of the deduction rows belonging to one country.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
        }

        /// <summary>
        /// One income line for a country: the income type text plus the amounts and rates for
        /// columns 3 to 12, in XML order 0 to 10. Unlike the other row classes, it implements no
        /// extra interface.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka.", 0, Doc = true)]
        public class DeducationRowData : BaseClass
        {
            /// <summary>
            /// Optional text of at most 100 characters, as declared on Format. Being a string, it
            /// skips RoundUp and is checked and stored as given.
            /// </summary>
            private string _incomeType;
            [XmlElement(Order = 0)]
            [Format(Quataza.Common.FormatTypeEnum.String, MaxChars = 100)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            public string IncomeType
            {
                get { return _incomeType; }
                set
                {
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }

            /// <summary>
            /// Base amount for column 3, which the country-level E10Sum totals under the same
            /// column number.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 1)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Rate declared as PositivePercent, yet it still goes through RoundUp like the
            /// amounts, so its stored precision is whatever RoundUp returns for "E20".
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 2)]
            [Format(Quataza.Common.FormatTypeEnum.PositivePercent)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", 1, Doc = true)]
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
            /// Tax amount for column 5; as a plain Decimal it has no sign restriction in its Format
            /// attribute.
            /// </summary>
            private decimal? _e30;
            [XmlElement(Order = 3)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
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
            /// Second rate, also PositivePercent, rounded through RoundUp with the name "E40"
            /// before the change check.
            /// </summary>
            private decimal? _e40;
            [XmlElement(Order = 4)]
            [Format(Quataza.Common.FormatTypeEnum.PositivePercent)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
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
            /// Amount for column 7; the setter keeps it independent of E10 and E40 and does not
            /// compute it from them.
            /// </summary>
            private decimal? _e50;
            [XmlElement(Order = 5)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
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
            /// Amount for column 8, stored after rounding like the other amounts.
            /// </summary>
            private decimal? _e60;
            [XmlElement(Order = 6)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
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
            /// E70 through E100 carry Readonly = true in Format. Their setters are still the same
            /// public round-then-check setters as the other columns, so callers and XmlSerializer
            /// can assign them.
            /// </summary>
            private decimal? _e70;
            [XmlElement(Order = 7)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal, Readonly = true)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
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
            /// Column 10; the country-level E80Sum uses the same column number but is stored
            /// separately.
            /// </summary>
            private decimal? _e80;
            [XmlElement(Order = 8)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal, Readonly = true)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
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

            /// <summary>
            /// Column 11; its caption ties it to columns 9 and 10, but the setter only rounds and
            /// stores the assigned value.
            /// </summary>
            private decimal? _e90;
            [XmlElement(Order = 9)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal, Readonly = true)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            public decimal? E90
            {
                get
                {
                    return _e90;
                }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Last column of the row, in XML order 10, with the same setter pattern as E90.
            /// </summary>
            private decimal? _e100;
            [XmlElement(Order = 10)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal, Readonly = true)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            public decimal? E100
            {
                get
                {
                    return _e100;
                }
                set
                {
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }

        }

    }
}

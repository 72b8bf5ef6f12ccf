/*
 * Holds the foreign tax credit attachment as a tree of objects that report their own changes. The
 * attachment holds a country table, two grand totals and a table of recalculation rows. Each
 * country row holds a table of rows, one per income type, and each recalculation row repeats the
 * country table and both totals for its own period. Every setter asks the inherited
 * OnPropertyChanging whether to accept the value, and only then assigns it and raises
 * OnPropertyChanged. Numeric setters first pass the value through RoundUp, so the rounded value is
 * the one compared and stored. No total or derived column is computed here: each field keeps
 * whatever its setter is given.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010 {
    /// <summary>
    /// The three heading captions are told apart by Order 0, 1 and 2, and only the middle one
    /// carries the Doc and ShortDoc flags.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", Order = 0)]
    [Caption("Priloga 11", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", Order = 2)]
    public class Att11 : AttachmentBaseClass {
        /// <summary>
        /// Both tables start as empty lists, so a new attachment can take rows without first
        /// creating the list. A setter can still replace a list with any value that
        /// OnPropertyChanging accepts.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        private CorrectionsTableData _corrections = new CorrectionsTableData();
        /// <summary>
        /// Grand totals for all countries, nullable so that an empty cell stays distinct from zero.
        /// </summary>
        private decimal? _e90Sum;
        private decimal? _e100Sum;

        /// <summary>
        /// Written first, at Order 0, as a wrapper element around one element per country row. Once
        /// any member of a type uses Order, XmlSerializer requires every serialized member of that
        /// type to have one, so every property here sets it explicitly.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Podatki za države", Order = 0, Doc = true)]
        public CountryTableData CountryList {
            get { return _countryList; }
            // If OnPropertyChanging returns false, the old list stays in place and no change event
            // is raised.
            set { if (OnPropertyChanging("CountryList", _countryList, value)) {
                _countryList = value;
                OnPropertyChanged("CountryList");
            } }
        }

        /// <summary>
        /// Column 11 total: the caption defines the possible deduction as the lower of columns 9
        /// and 10, added up over all countries.
        /// </summary>
        [Caption("11", Order = 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", Order = 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 1)]
        public decimal? E90Sum {
            get {
                return _e90Sum;
            }
            set {
                // RoundUp runs before the change check and is given the property name along with
                // the value. As a result, OnPropertyChanging compares the current value with the
                // adjusted value, not with the raw input.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                  _e90Sum = value;
                  OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Column 12 total: per the caption, it is the column 11 amount but no more than item 20 of
        /// the DOHDEJ return. For example, with E90Sum at 800 and item 20 at 650, the expected
        /// figure is 650. The setter does not apply that cap; it only rounds and stores.
        /// </summary>
        [Caption("12", Order = 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", Order = 1, Doc = true)]
        [Caption("Skupaj 12", Order = 2, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public decimal? E100Sum {
            get {
                return _e100Sum;
            }
            set {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value)) {
                  _e100Sum = value;
                  OnPropertyChanged("E100Sum");
                }
            }
        }

        /// <summary>
        /// Written last, at Order 3, so the XML holds the country rows first, then the two totals,
        /// then the recalculation rows.
        /// </summary>
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", Order = 2, Doc = true, ShortDoc = true)]
        public CorrectionsTableData Corrections {
            get { return _corrections; }
            set { if (OnPropertyChanging("Corrections", _corrections, value)) {
                _corrections = value;
                OnPropertyChanged("Corrections");
            } }
        }

        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the XML. It overrides the base-class member
        /// and returns the same literal for every instance.
        /// </summary>
        [XmlIgnore]
        public override string CobolId {
            get { return "011"; }
        }

        /// <summary>
        /// One recalculation for a period, with the same layout as the attachment itself: a country
        /// table plus the column 11 and 12 totals. It exposes its period through IPeriodRow.
        /// AnonymousType makes XmlSerializer describe the type as an anonymous type in a generated
        /// schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow {
            /// <summary>
            /// The dates are nullable so a row can exist before they are filled in, while
            /// Format(Required) on each property marks them as mandatory.
            /// </summary>
            private DateTime? _periodStart;
		    private DateTime? _periodEnd;
            /// <summary>
            /// Each recalculation row owns a country table of its own, separate from the
            /// attachment's CountryList.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();
            private decimal? _e90Sum;
            private decimal? _e100Sum;

            /// <summary>
            /// The four captions are told apart by Order 0 to 3. The date setters skip RoundUp and
            /// store the value as given once OnPropertyChanging allows it.
            /// </summary>
            [Caption("Ponovni preračun za obdobje od", Order = 3)]
            [Caption("1", Order = 0)]
            [Caption("Od", Order = 1)]
            [Caption("Obdobje od", Order = 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                } }
            }

            [Caption("Do", Order = 0)]
            [Caption("Obdobje do", Order = 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                } }
            }

            /// <summary>
            /// This uses the same CountryTableData type as the top level, so one recalculation row
            /// carries full country and income-type detail for its period.
            /// </summary>
            [Caption("Podatki za države", Order = 0, Doc = true)]
            [XmlArray(Order = 2)]
            public CountryTableData CountryList {
                get { return _countryList; }
                set { if (OnPropertyChanging("CountryList", _countryList, value)) {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                } }
            }

            /// <summary>
            /// The period's counterpart of the attachment's E90Sum, written after this row's
            /// country list at Order 3.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("11", Order = 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", Order = 2, ShortDoc=true)]
            [XmlElement(Order = 3)]
            public decimal? E90Sum {
                get {
                    return _e90Sum;
                }
                set {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                      _e90Sum = value;
                      OnPropertyChanged("E90Sum");
                    }
                }
            }

            /// <summary>
            /// The caption caps column 12 at item 20 of the tax return in general, whereas the
            /// attachment-level caption names the DOHDEJ return. As at the top level, the setter
            /// does not enforce the cap.
            /// </summary>
            [Caption("12", Order = 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna", Order = 1, Doc = true)]
            [Caption("Skupaj 12", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public decimal? E100Sum {
                get {
                    return _e100Sum;
                }
                set {
                    value = RoundUp(value, "E100Sum");
                    if (OnPropertyChanging("E100Sum", _e100Sum, value)) {
                      _e100Sum = value;
                      OnPropertyChanged("E100Sum");
                    }
                }
            }
        }

        /// <summary>
        /// An empty subclass that only fixes the element type of BaseList, which gives
        /// XmlSerializer a concrete list type for the Corrections array.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData> {
        }

        /// <summary>
        /// One income type within one country, covering columns 2 to 12 of that country's table.
        /// The columns are stored as E10 to E100, and each ShortCut caption carries the column
        /// number: E10 is column 3, E50 is column 7 and E100 is column 12.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka", Order = 0, Doc = true)]
        public class DeducationRowData : BaseClass {
            private string _incomeType;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
            private decimal? _e90;
            private decimal? _e100;

            /// <summary>
            /// Free text, limited by Format to 100 characters. Unlike the amounts, it has no
            /// rounding step.
            /// </summary>
            [Caption("2", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            [XmlElement(Order = 0)]
            public string IncomeType {
                get { return _incomeType; }
                set { if (OnPropertyChanging("IncomeType", _incomeType, value)) {
                    _incomeType = value;
                    OnPropertyChanged("IncomeType");
                } }
            }

            /// <summary>
            /// Column 3, the tax base. The tax amount in column 5 is entered separately and is not
            /// derived here.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                      _e10 = value;
                      OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// The rate is marked Percent rather than Numerical, yet it passes through the same
            /// RoundUp call as the amounts, under its own name.
            /// </summary>
            [Caption("4", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order = 2)]
            public decimal? E20 {
                get {
                    return _e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                      _e20 = value;
                      OnPropertyChanged("E20");
                    }
                }
            }

            [Caption("5", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? E30 {
                get {
                    return _e30;
                }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                      _e30 = value;
                      OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Columns 6 and 7 are the treaty rate and the tax at that rate. They sit beside
            /// columns 4 and 5 so both computations can be compared.
            /// </summary>
            [Caption("6", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order = 4)]
            public decimal? E40 {
                get {
                    return _e40;
                }
                set {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                      _e40 = value;
                      OnPropertyChanged("E40");
                    }
                }
            }

            [Caption("7", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? E50 {
                get {
                    return _e50;
                }
                set {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                      _e50 = value;
                      OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Column 8, the tax actually paid.
            /// </summary>
            [Caption("8", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public decimal? E60 {
                get {
                    return _e60;
                }
                set {
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                      _e60 = value;
                      OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Columns 9 to 12 are flagged Readonly in their Format metadata, yet they keep public
            /// setters. XmlSerializer needs those setters to restore the values when the XML is
            /// read back.
            /// </summary>
            [Caption("9", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order = 7)]
            public decimal? E70 {
                get {
                    return _e70;
                }
                set {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value)) {
                      _e70 = value;
                      OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Column 10, the tax that would be due under ZDoh-2 on this foreign income if no
            /// deduction were possible. It is the second operand of the minimum in column 11.
            /// </summary>
            [Caption("10", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order = 8)]
            public decimal? E80 {
                get {
                    return _e80;
                }
                set {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value)) {
                      _e80 = value;
                      OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// The caption defines column 11 as the lower of columns 9 and 10. For example, with
            /// E70 at 120 and E80 at 95, the expected E90 is 95. The setter accepts any value and
            /// does not enforce this.
            /// </summary>
            [Caption("11", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order = 9)]
            public decimal? E90 {
                get {
                    return _e90;
                }
                set {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value)) {
                      _e90 = value;
                      OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Column 12 is column 11 capped at item 20 of the return. Country rows have no column
            /// 12 total; that total exists only at attachment or period level, as E100Sum.
            /// </summary>
            [Caption("12", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna)", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order = 10)]
            public decimal? E100 {
                get {
                    return _e100;
                }
                set {
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value)) {
                      _e100 = value;
                      OnPropertyChanged("E100");
                    }
                }
            }
        }

        /// <summary>
        /// A concrete list type for a country's income-type rows, needed so that DeducationList has
        /// a fixed element type for serialization.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData> {

        }


        /// <summary>
        /// One source country: its code, its rows per income type, and totals for columns 3, 9, 10
        /// and 11. Columns 4 to 8 and 12 have no per-country total. The class satisfies ICountryRow
        /// through CountryCode.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo", Order = 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow {
            private string _countryCode;
            private DeducationTableData _deducationList = new DeducationTableData();
            private decimal? _e10Sum;
            private decimal? _e70Sum;
            private decimal? _e80Sum;
            private decimal? _e90Sum;

            /// <summary>
            /// MinChars and MaxChars are both 3, so Format allows exactly three characters, and
            /// Required marks the code as mandatory.
            /// </summary>
            [Caption("1", Order = 0, ShortCut = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", Order = 1, Doc = true)]
            [Caption("Država", Order = 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [XmlElement(Order = 0)]
            public string CountryCode {
                get { return _countryCode; }
                set { if (OnPropertyChanging("CountryCode", _countryCode, value)) {
                    _countryCode = value;
                    OnPropertyChanged("CountryCode");
                } }
            }

            [Caption("Podatki o odbitku davka za državo", Order = 0, Doc = true)]
            [XmlArray(Order = 1)]
            public DeducationTableData DeducationList {
                get { return _deducationList; }
                set { if (OnPropertyChanging("DeducationList", _deducationList, value)) {
                    _deducationList = value;
                    OnPropertyChanged("DeducationList");
                } }
            }

            /// <summary>
            /// Total of column 3 over this country's DeducationList. For example, rows with E10 at
            /// 1000 and 500 give 1500. The setter stores the value as given and does not add up the
            /// rows itself.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", Order = 1, Doc = true)]
            [Caption("Skupaj 3", Order = 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E10Sum {
                get {
                    return _e10Sum;
                }
                set {
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                      _e10Sum = value;
                      OnPropertyChanged("E10Sum");
                    }
                }
            }

            [Caption("9", Order = 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", Order = 1, Doc = true)]
            [Caption("Skupaj 9", Order = 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? E70Sum {
                get {
                    return _e70Sum;
                }
                set {
                    value = RoundUp(value, "E70Sum");
                    if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
                      _e70Sum = value;
                      OnPropertyChanged("E70Sum");
                    }
                }
            }

            [Caption("10", Order = 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", Order = 1, Doc = true)]
            [Caption("Skupaj 10", Order = 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? E80Sum {
                get {
                    return _e80Sum;
                }
                set {
                    value = RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", _e80Sum, value)) {
                      _e80Sum = value;
                      OnPropertyChanged("E80Sum");
                    }
                }
            }

            /// <summary>
            /// Column 11 total for one country. The attachment's E90Sum caption describes the same
            /// column added up over all countries.
            /// </summary>
            [Caption("11", Order = 0, ShortCut = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
            [Caption("Skupaj 11", Order = 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? E90Sum {
                get {
                    return _e90Sum;
                }
                set {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                      _e90Sum = value;
                      OnPropertyChanged("E90Sum");
                    }
                }
            }
        }

        /// <summary>
        /// Sets the XML type name explicitly, instead of using the CLR class name, with the name
        /// used exactly as it stands.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData> {

        }

    }
}

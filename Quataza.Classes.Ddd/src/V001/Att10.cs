/*
 * Models the foreign tax credit attachment as nested serialisable tables. The attachment holds a
 * country table, all-country totals for columns 11 and 12, and recalculation rows; each
 * recalculation row repeats the country table and both totals for one earlier period. Each country
 * row holds per-income deduction rows spanning columns 2 to 12, plus country totals for columns 3,
 * 9, 10 and 11. Every setter follows one path: amounts go through RoundUp, OnPropertyChanging
 * decides whether the field changes, and OnPropertyChanged fires only after the store. No total is
 * computed here; each value is stored as set, after RoundUp for amounts.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// Priloga 10
    /// </summary>
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// A new attachment starts with an empty country table rather than null, so rows can be
        /// added without first assigning a list.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();

        /// <summary>
        /// Country list
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Podatki za države", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get { return this._countryList; }
            set
            {
                // The list is replaced only when OnPropertyChanging returns true for the property
                // name, old list and new list. On false the old list stays and no
                // OnPropertyChanged is raised. Every setter in this file uses the same gate.
                if (OnPropertyChanging("CountryList", this._countryList, value))
                {
                    this._countryList = value;
                    this.OnPropertyChanged("CountryList");
                }
            }
        }
        /// <summary>
        /// Order fixes the XML element sequence: country list (0), column 11 total (1), column 12
        /// total (2), recalculations (3). XmlSerializer rejects a type that gives Order to some
        /// serialised element members but not to others, so a new serialised property here needs
        /// its own Order.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get { return this._e90Sum; }
            set
            {
                // RoundUp runs before the change check. OnPropertyChanging therefore compares the
                // stored value with the RoundUp result rather than the raw input, and the field
                // only ever holds RoundUp output. The caption describes the all-country total of
                // column 11, where column 11 is the lower of columns 9 and 10: for example, 9 =
                // 120 and 10 = 150 give 120. The setter does not enforce this.
                value = this.RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", this._e90Sum, value))
                {
                    this._e90Sum = value;
                    this.OnPropertyChanged("E90Sum");
                }
            }
        }
        /// <summary>
        /// Column 12 total over all countries. Its caption takes column 11 but caps it at item 17
        /// of the DOHDEJ return: for example, 11 = 120 with item 17 = 90 gives 90, while item 17 =
        /// 200 leaves 120. Like E90Sum, it is stored as given, after RoundUp.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DOHDEJ)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100Sum
        {
            get { return this._e100Sum; }
            set
            {
                value = this.RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", this._e100Sum, value))
                {
                    this._e100Sum = value;
                    this.OnPropertyChanged("E100Sum");
                }
            }
        }

        /// <summary>
        /// Backing fields for the two grand totals; both are null on a new attachment.
        /// </summary>
        private decimal? _e90Sum;

        private decimal? _e100Sum;

        /// <summary>
        /// The recalculation list also starts empty, so an attachment with no earlier periods
        /// serialises with no recalculation rows.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        public CorrectionsTableData Corrections
        {
            get { return this._corrections; }
            set
            {
                if (OnPropertyChanging("Corrections", this._corrections, value))
                {
                    this._corrections = value;
                    this.OnPropertyChanged("Corrections");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this out of the XML. The override returns a fixed identifier string for
        /// this attachment type, distinct from the one Att11 returns.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "010"; }
        }
        
        /// <summary>
        /// Empty subclass of BaseList that gives the recalculation list its own type. AnonymousType
        /// makes generated schemas define it inline rather than as a named type, and the same holds
        /// for the other list types in this file.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// One recalculation for an earlier period. It carries the same country table and the two
        /// all-country totals as the attachment itself, with Order shifted by two to make room for
        /// the dates. The XML therefore reads start, end, countries, column 11 total, column 12
        /// total.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass,IPeriodRow,IDataObject
        {
            private DateTime? _periodStart;

            /// <summary>
            /// Both dates are declared Required on the Format attribute, but the setters apply no
            /// check of their own. Only OnPropertyChanging can refuse null, or a start that falls
            /// after the end.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Caption("Od", 1)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart
            {
                get { return this._periodStart; }
                set
                {
                    // Dates skip RoundUp and go straight to the change check.
                    if (OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodEnd
            {
                get { return this._periodEnd; }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            /// <summary>
            /// Uses the same CountryTableData type as the attachment, so per-income rows and
            /// country totals look the same in a recalculation as in the current period; each
            /// recalculation row starts with its own empty table.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();
            /// <summary>
            /// Country list
            /// </summary>
            [XmlArray(Order = 2)]
            [Caption("Podatki za države", 0, Doc = true)]
            public CountryTableData CountryList
            {
                get { return _countryList; }
                set
                {
                    if (this.OnPropertyChanging("CountryList", _countryList, value))
                    {
                        this._countryList = value;
                        this.OnPropertyChanged("CountryList");
                    }
                        
                }
            }

            private decimal? _e90Sum;
            [XmlElement(Order = 3)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90Sum
            {
                get { return this._e90Sum; }
                set { 
                    // Same rule as the attachment's E90Sum, but for this recalculation period
                    // only: the lower of columns 9 and 10, totalled over its countries, stored
                    // after RoundUp.
                    value = this.RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", this._e90Sum, value))
                    {
                        this._e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }

            private decimal? _e100Sum;
            [XmlElement(Order = 4)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DOHDEJ)", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E100Sum
            {
                get { return this._e100Sum; }
                set { 
                    // Column 12 for this period is column 11 capped at item 17 of the DOHDEJ
                    // return, as in the attachment's E100Sum. The setter stores the RoundUp result
                    // without applying the cap.
                    value = this.RoundUp(value, "E100Sum");
                    if (OnPropertyChanging("E100Sum", this._e100Sum, value))
                    {
                        this._e100Sum = value;
                        this.OnPropertyChanged("E100Sum");
                    }
                }
            }
        }
        
        /// <summary>
        /// Gives this list type an explicit XML type name instead of its class name. The same type
        /// serves the attachment and every recalculation row.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }
        /// <summary>
        /// One country's block: a three-character country code, its deduction rows, and country
        /// totals for columns 3, 9, 10 and 11. Column 12 has no country total; it is totalled only
        /// at attachment and recalculation level.
        /// </summary>
        [Caption("Podatki za eno državo", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class CountryRowData : BaseClass,ICountryRow
        {
            private string _countryCode;

            /// <summary>
            /// The Format attribute declares the code required and exactly three characters long,
            /// with MinChars and MaxChars both 3. The setter itself applies no length check and
            /// does no trimming or case change; only OnPropertyChanging can refuse a value.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode
            {
                get { return this._countryCode; }
                set
                {
                    if (OnPropertyChanging("CountryCode", this._countryCode, value))
                    {
                        this._countryCode = value;
                        this.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Starts empty for each country; each entry is one income type with its columns 2 to
            /// 12.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();

            /// <summary>
            /// Deducatiosn for country
            /// </summary>
            [XmlArray(Order = 1)]
            [Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
            public DeducationTableData DeducationList
            {
                get { return _deducationList; }
                set
                {
                    if (this.OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        this._deducationList = value;
                        this.OnPropertyChanged("DeducationList");
                    }
                        
                }
            }
            
            /// <summary>
            /// Country total of column 3, the tax base; for example, deduction rows with E10 of
            /// 1000 and 500 give 1500. Set by the caller and stored after RoundUp.
            /// </summary>
            private decimal? _e10Sum;
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10Sum
            {
                get { return this._e10Sum; }
                set { 
                    value = this.RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", this._e10Sum, value))
                    {
                        this._e10Sum = value;
                        this.OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// Country total of column 9, the final foreign tax paid, per the rows' E70 values.
            /// </summary>
            private decimal? _e70Sum;
            [XmlElement(Order = 3)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70Sum
            {
                get { return this._e70Sum; }
                set { 
                    value = this.RoundUp(value, "E70Sum");
                    if (OnPropertyChanging("E70Sum", this._e70Sum, value))
                    {
                        this._e70Sum = value;
                        this.OnPropertyChanged("E70Sum");
                    }
                }
            }

            /// <summary>
            /// Country total of column 10, per the rows' E80 values: the tax that would be due
            /// under ZDoh-1 on the foreign income if no deduction were possible.
            /// </summary>
            private decimal? _e80Sum;
            [XmlElement(Order = 4)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-1 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E80Sum
            {
                get { return this._e80Sum; }
                set { 
                    value = this.RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", this._e80Sum, value))
                    {
                        this._e80Sum = value;
                        this.OnPropertyChanged("E80Sum");
                    }
                }
            }

            /// <summary>
            /// Country total of column 11. The attachment's E90Sum caption describes the sum of
            /// these across countries; for example, countries with 120 and 80 give 200.
            /// </summary>
            private decimal? _e90Sum;
            [XmlElement(Order = 5)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90Sum
            {
                get { return this._e90Sum; }
                set { 
                    value = this.RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", this._e90Sum, value))
                    {
                        this._e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }            
        }

        /// <summary>
        /// List of per-income deduction rows for one country; an empty subclass like the other list
        /// types.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
            
        }
        /// <summary>
        /// One income type across columns 2 to 12. Property names map to column captions as the E
        /// number divided by ten, plus two: E10 is column 3, E50 column 7, E100 column 12. Columns
        /// 3 to 8 carry no Readonly flag, while columns 9 to 12 are flagged Readonly on their
        /// Format attributes.
        /// </summary>
        [Caption("Podatek o odbitku davka", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class DeducationRowData : BaseClass
        {
            private string _incomeType;

            /// <summary>
            /// Free text of at most 100 characters and not declared Required; like CountryCode, it
            /// skips RoundUp.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType
            {
                get { return this._incomeType; }
                set
                {
                    if (OnPropertyChanging("IncomeType", this._incomeType, value))
                    {
                        this._incomeType = value;
                        this.OnPropertyChanged("IncomeType");
                    }
                }
            }

            /// <summary>
            /// Column 3, the tax base for this income.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return this._e10; }
                set { 
                    value = this.RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 4, the tax rate. It uses the StopnjaDavka format rather than Decimal, yet
            /// still passes through RoundUp, called with the name E20.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E20
            {
                get { return this._e20; }
                set { 
                    value = this.RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 5, the tax amount for this income per its caption.
            /// </summary>
            private decimal? _e30;
            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return this._e30; }
                set { 
                    value = this.RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Column 6, the rate under an international treaty, with the same StopnjaDavka format
            /// and RoundUp call as E20.
            /// </summary>
            private decimal? _e40;
            [XmlElement(Order = 4)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E40
            {
                get { return this._e40; }
                set { 
                    value = this.RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Column 7, the tax amount if the treaty rate of column 6 is applied.
            /// </summary>
            private decimal? _e50;
            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get { return this._e50; }
                set { 
                    value = this.RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Column 8, the tax actually paid.
            /// </summary>
            private decimal? _e60;
            [XmlElement(Order = 6)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
                get { return this._e60; }
                set { 
                    value = this.RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Column 9, the final foreign tax paid. Readonly appears only as a flag on the Format
            /// attribute; the setter still stores any value that passes OnPropertyChanging, so code
            /// filling this column writes through the normal setter.
            /// </summary>
            private decimal? _e70;
            [XmlElement(Order = 7)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E70
            {
                get { return this._e70; }
                set { 
                    value = this.RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
            
            /// <summary>
            /// Column 10, the tax due under ZDoh-1 on the foreign income if no deduction were
            /// possible.
            /// </summary>
            private decimal? _e80;
            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-1 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E80
            {
                get { return this._e80; }
                set { 
                    value = this.RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", this._e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Column 11, the lower of columns 9 and 10; for example, E70 = 40 and E80 = 55 give
            /// 40. The country's E90Sum caption describes the total of these.
            /// </summary>
            private decimal? _e90;
            [XmlElement(Order = 9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E90
            {
                get { return this._e90; }
                set { 
                    value = this.RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", this._e90, value))
                    {
                        this._e90 = value;
                        this.OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Column 12, column 11 capped at item 17 of the DOHDEJ return. As with every amount
            /// here, the setter stores the RoundUp result without applying the cap.
            /// </summary>
            private decimal? _e100;
            [XmlElement(Order = 10)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DOHDEJ)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E100
            {
                get { return this._e100; }
                set { 
                    value = this.RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", this._e100, value))
                    {
                        this._e100 = value;
                        this.OnPropertyChanged("E100");
                    }
                }
            }
        }
    }
}

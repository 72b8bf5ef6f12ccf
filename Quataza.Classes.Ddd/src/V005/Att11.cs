/*
 * Holds the foreign tax deduction attachment as a tree of bindable, XML-serialisable objects. The
 * attachment has a country list and a list of recalculations. Each country row has its own list of
 * per-income-type deduction rows, and each recalculation row repeats a full country list for one
 * period. Every setter follows one path: numbers first go through RoundUp with the property name,
 * then OnPropertyChanging gets the old and new values, and only if it returns true is the field
 * replaced and OnPropertyChanged raised. No totals or derived columns are computed here; they hold
 * whatever a caller assigns, and the caption attributes only record labels and the form's column
 * rules.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// The captions at indices 0 to 2 give the attachment's heading, its name and the return item
    /// it feeds; the ShortDoc and Doc flags mark which caption those outputs use.
    /// </summary>
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
    [CaptionAttribute("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [CaptionAttribute("Priloga 11", 1, ShortDoc = true, Doc = true)]
    public class Att11 : AttachmentBaseClass
    {
        #region Fields

        /// <summary>
        /// Both lists start as empty instances, so a new attachment can be bound and serialised
        /// without null checks; the setters do not guard against null, so a caller can still store
        /// null.
        /// </summary>
        Att11.CountryTableData _countryList = new Att11.CountryTableData();
        /// <summary>
        /// Recalculation rows are kept apart from the main country list; each one repeats the
        /// country structure for its own period.
        /// </summary>
        CorrectionsTableData _corrections = new CorrectionsTableData();
        
        /// <summary>
        /// Attachment-wide totals of columns 11 and 12. Nothing in this class sums the country rows
        /// into them, so they change only when assigned.
        /// </summary>
        private Nullable<decimal> _e90Sum;
        private Nullable<decimal> _e100Sum;

        #endregion

        #region Properties

        /// <summary>
        /// Order 0 here, together with Orders 1, 2 and 3 below, gives the XML sequence CountryList,
        /// E90Sum, E100Sum, Corrections, although Corrections is declared second. Once one member
        /// has an Order, XmlSerializer requires one on every serialised member, so a new property
        /// needs one too.
        /// </summary>
        [XmlArray(Order = 0)]
        [CaptionAttribute("Podatki za države", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get
            {
                return this._countryList;
            }
            set
            {
                // The assignment and the notification happen only when OnPropertyChanging returns
                // true; a refused change leaves the old list in place and raises no
                // OnPropertyChanged.
                if (this.OnPropertyChanging("CountryList", this._countryList, value))
                {
                    this._countryList = value;
                    this.OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Serialised last (Order 3), after both totals.
        /// </summary>
        [XmlArray(Order = 3)]
        [CaptionAttribute("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        public CorrectionsTableData Corrections
        {
            get
            {
                return this._corrections;
            }
            set
            {
                if (this.OnPropertyChanging("Corrections", this._corrections, value))
                {
                    this._corrections = value;
                    this.OnPropertyChanged("Corrections");
                }
            }
        }

        /// <summary>
        /// Per its caption, this is column 11 summed over all countries: the possible deduction,
        /// defined as the lower of columns 9 and 10. For example, 120 paid and 100 due gives 100.
        /// The setter stores the rounded value without checking it against the rows.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [CaptionAttribute("11", 0, ShortCut = true)]
        [CaptionAttribute("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public Nullable<decimal> E90Sum
        {
            get
            {
                return this._e90Sum;
            }
            set
            {
                // RoundUp runs before OnPropertyChanging, so the comparison, the stored field and
                // the notification all see the rounded value, not the raw input; a null value is
                // passed to RoundUp as well.
                value = RoundUp(value, "E90Sum");
                if (this.OnPropertyChanging("E90Sum", this._e90Sum, value))
                {
                    this._e90Sum = value;
                    this.OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Column 12 total, the recognised deduction. Its caption caps it at column 11 and at item
        /// 20 of the DOHDEJ return; this class applies neither limit.
        /// </summary>
        [CaptionAttribute("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
        [XmlElement(Order = 2)]
        [CaptionAttribute("12", 0, ShortCut = true)]
        [CaptionAttribute("Skupaj 12", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public Nullable<decimal> E100Sum
        {
            get
            {
                return this._e100Sum;
            }
            set
            {
                value = this.RoundUp(value, "E100Sum");
                if (this.OnPropertyChanging("E100Sum", this._e100Sum, value))
                {
                    this._e100Sum = value;
                    this.OnPropertyChanged("E100Sum");
                }
            }
        }
                
        /// <summary>
        /// A fixed identifier, "011", that overrides the base class member. XmlIgnore keeps it out
        /// of the XML in both directions.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "011";
            }
        }

        #endregion

        #region ctor

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the object while reading
        /// XML; the field initialisers supply the empty lists.
        /// </summary>
        public Att11() { }

        #endregion
        
        #region Subclasses

        /// <summary>
        /// List type for the recalculation rows. AnonymousType = true keeps this nested type
        /// unnamed in the generated XML schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// Defines class for one recalculation row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : Quataza.Common.BaseClass, IPeriodRow, IDataObject
        {
            #region Fields

            /// <summary>
            /// Uses the same CountryTableData type as the attachment itself, so one recalculation
            /// row can hold a complete set of country and deduction rows for its period.
            /// </summary>
            Att11.CountryTableData _countryList = new Att11.CountryTableData();
            /// <summary>
            /// Period bounds of the recalculation. Both start null and are declared Required dates,
            /// but the setters accept null and do not check that PeriodStart comes before
            /// PeriodEnd.
            /// </summary>
            Nullable<DateTime> _periodStart;
            Nullable<DateTime> _periodEnd;
            Nullable<decimal> _e90Sum;
            Nullable<decimal> _e100Sum;
            
            #endregion

            #region Properties

            /// <summary>
            /// Orders 0 and 1 put the period bounds before the country list and the totals in each
            /// row's XML.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("1", 0)]
            [CaptionAttribute("Od", 1)]
            [CaptionAttribute("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [CaptionAttribute("Ponovni preračun za obdobje od", 3)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [XmlElement(Order = 1)]
            [CaptionAttribute("Do", 0)]
            [CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Gets list of country informations.
            /// </summary>
            [CaptionAttribute("Podatki za države", 0, Doc = true)]
            [XmlArray(Order = 2)]
            public CountryTableData CountryList
            {
                get
                {
                    return this._countryList;
                }
                set
                {
                    if (this.OnPropertyChanging("CountryList", this._countryList, value))
                    {
                        this._countryList = value;
                        this.OnPropertyChanged("CountryList");
                    }
                }
            }

            /// <summary>
            /// These row totals repeat the attachment-level E90Sum and E100Sum with the same
            /// captions, but they belong to this recalculation period's country list only.
            /// </summary>
            [CaptionAttribute("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [CaptionAttribute("11", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [CaptionAttribute("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    // Same path as the attachment-level total: round, ask OnPropertyChanging, then
                    // store and notify.
                    value = RoundUp(value, "E90Sum");
                    if (this.OnPropertyChanging("E90Sum", this._e90Sum, value))
                    {
                        this._e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }

            [CaptionAttribute("12", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [CaptionAttribute("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [CaptionAttribute("Skupaj 12", 2, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E100Sum
            {
                get
                {
                    return _e100Sum;
                }
                set
                {
                    value = this.RoundUp(value, "E100Sum");
                    if (this.OnPropertyChanging("E100Sum", this._e100Sum, value))
                    {
                        this._e100Sum = value;
                        this.OnPropertyChanged("E100Sum");
                    }
                }
            }

            #endregion

            #region ctor
            /// <summary>
            /// XmlSerializer needs this parameterless constructor to create rows while reading the
            /// Corrections array.
            /// </summary>
            public CorrectionsRowData() { }
            #endregion
        }
        
        /// <summary>
        /// One list type serves both the attachment's country list and every recalculation row's
        /// country list, so a change to CountryRowData affects both places.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }
                
        /// <summary>
        /// Defines class for one row in country list.
        /// </summary>
        [CaptionAttribute("Podatki za eno državo", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            #region Fields

            /// <summary>
            /// Country where the income has its source, declared as exactly three alphabetic
            /// characters and required. The setter itself stores any string, including null.
            /// </summary>
            private string _countryCode;
            /// <summary>
            /// Country totals of columns 3, 9, 10 and 11. They are not summed from DeducationList
            /// here, and this level has no column 12 total.
            /// </summary>
            private Nullable<decimal> _e10Sum;
            private Nullable<decimal> _e70Sum;
            private Nullable<decimal> _e80Sum;
            private Nullable<decimal> _e90Sum;
            /// <summary>
            /// Per-income-type rows for this country, starting empty.
            /// </summary>
            private Att11.DeducationTableData _deducationList = new Att11.DeducationTableData();

            #endregion

            #region Properties

            [CaptionAttribute("1", 0, ShortCut = true)]
            [CaptionAttribute("Država", 2, ShortDoc = true)]
            [CaptionAttribute("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [XmlElement(Order = 0)]
            public string CountryCode
            {
                get
                {
                    return _countryCode;
                }
                set
                {
                    if (this.OnPropertyChanging("CountryCode", this._countryCode, value))
                    {
                        this._countryCode = value;
                        this.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Serialised between CountryCode (Order 0) and the totals (Orders 2 to 5); each
            /// DeducationRowData is one income type.
            /// </summary>
            [XmlArray(Order = 1)]
            [CaptionAttribute("Podatki o odbitku davka za državo", 0, Doc = true)]
            public DeducationTableData DeducationList
            {
                get
                {
                    return this._deducationList;
                }
                set
                {
                    if (this.OnPropertyChanging("DeducationList", this._deducationList, value))
                    {
                        this._deducationList = value;
                        this.OnPropertyChanged("DeducationList");
                    }
                }
            }

            /// <summary>
            /// Per its caption, this is the sum of column 3 (the rows' E10) for this country. For
            /// example, row bases of 1000 and 500 give 1500, if a caller assigns that sum.
            /// </summary>
            [XmlElement(Order = 2)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
            [CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
            public Nullable<decimal> E10Sum
            {
                get
                {
                    return _e10Sum;
                }
                set
                {
                    // RoundUp receives the property name "E10Sum", and its result, not the raw
                    // input, is compared, stored and notified.
                    value = RoundUp(value, "E10Sum");
                    if (this.OnPropertyChanging("E10Sum", this._e10Sum, value))
                    {
                        this._e10Sum = value;
                        this.OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// Column 9 total, the final foreign tax paid, which the caption ties to the rows' E70.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            [CaptionAttribute("9", 0, ShortCut = true)]
            [CaptionAttribute("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [CaptionAttribute("Skupaj 9", 2, ShortDoc = true)]
            public Nullable<decimal> E70Sum
            {
                get
                {
                    return _e70Sum;
                }
                set
                {
                    value = RoundUp(value, "E70Sum");
                    if (this.OnPropertyChanging("E70Sum", this._e70Sum, value))
                    {
                        this._e70Sum = value;
                        this.OnPropertyChanged("E70Sum");
                    }
                }
            }

            /// <summary>
            /// Column 10 total: the tax due under ZDoh-2 on the foreign income if no deduction
            /// applied, tied to the rows' E80.
            /// </summary>
            [CaptionAttribute("10", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            [CaptionAttribute("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [CaptionAttribute("Skupaj 10", 2, ShortDoc = true)]
            public Nullable<decimal> E80Sum
            {
                get
                {
                    return _e80Sum;
                }
                set
                {
                    value = RoundUp(value, "E80Sum");
                    if (this.OnPropertyChanging("E80Sum", this._e80Sum, value))
                    {
                        this._e80Sum = value;
                        this.OnPropertyChanged("E80Sum");
                    }
                }
            }

            /// <summary>
            /// Possible deduction for this country, per its caption the lower of its column 9 and
            /// 10 totals. With 9 = 80 and 10 = 95 it is 80; the setter only rounds and stores.
            /// </summary>
            [CaptionAttribute("11", 0, ShortCut = true)]
            [XmlElement(Order = 5)]
            [CaptionAttribute("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [CaptionAttribute("Skupaj 11", 2, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    value = RoundUp(value, "E90Sum");
                    if (this.OnPropertyChanging("E90Sum", this._e90Sum, value))
                    {
                        this._e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }

            #endregion
        }
        
        /// <summary>
        /// Deduction rows for one country. The explicit empty constructor below behaves like the
        /// implicit one that the other list types rely on.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
            #region ctor
            /// <summary>
            /// Instatiates new instance of DeducationTableData class.
            /// </summary>
            public DeducationTableData() { }
            #endregion
        }

        /// <summary>
        /// Defines class for one row in deduction list.
        /// </summary>
        [CaptionAttribute("Podatek o odbitku davka", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class DeducationRowData : BaseClass
        {
            #region Fields

            /// <summary>
            /// Columns 2 to 12 of one income-type row. IncomeType through E60 are entered values
            /// (type, base, rate, tax, treaty rate, tax at treaty rate, tax paid). E70 to E100 are
            /// marked Readonly in their format attributes, but nothing here computes them.
            /// </summary>
            private string _incomeType;
            private Nullable<decimal> _e10;
            private Nullable<decimal> _e20;
            private Nullable<decimal> _e30;
            private Nullable<decimal> _e40;
            private Nullable<decimal> _e50;
            private Nullable<decimal> _e60;
            private Nullable<decimal> _e70;
            private Nullable<decimal> _e80;
            private Nullable<decimal> _e90;
            private Nullable<decimal> _e100;

            #endregion

            #region Properties

            /// <summary>
            /// Free-text income type of up to 100 characters; unlike CountryCode, it is not
            /// declared Required.
            /// </summary>
            [CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [CaptionAttribute("Vrsta posameznega dohodka", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType
            {
                get
                {
                    return _incomeType;
                }
                set
                {
                    if (this.OnPropertyChanging("IncomeType", this._incomeType, value))
                    {
                        this._incomeType = value;
                        this.OnPropertyChanged("IncomeType");
                    }
                }
            }

            [CaptionAttribute("Osnova za plačilo davka", 1, Doc = true)]
            [CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    value = RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 4 tax rate, declared as PERCENTAGE. It still passes through RoundUp like the
            /// money amounts, receiving "E20" as the property name.
            /// </summary>
            [CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [CaptionAttribute("Stopnja davka", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.PositivePercent)]
            public Nullable<decimal> E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    value = RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [CaptionAttribute("Znesek davka", 1, Doc = true)]
            public Nullable<decimal> E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    value = RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Column 6, the rate from the international treaty; column 7 (E50) holds the tax at
            /// that rate. Both are stored as given after rounding.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order = 4)]
            [CaptionAttribute("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
            public Nullable<decimal> E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    value = RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            [CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [XmlElement(Order = 5)]
            public Nullable<decimal> E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    value = RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Column 8, the tax actually paid.
            /// </summary>
            [CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 6)]
            [CaptionAttribute("Znesek plačanega davka", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E60
            {
                get
                {
                    return _e60;
                }
                set
                {
                    value = RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Column 9, the final and paid foreign tax. The Readonly flag sits only in the format
            /// attribute; the setter accepts assignments like any other.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency, Readonly = true)]
            [CaptionAttribute("9", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [XmlElement(Order = 7)]
            public Nullable<decimal> E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    value = RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Column 10, the tax that would be due under ZDoh-2 without a deduction.
            /// </summary>
            [CaptionAttribute("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [CaptionAttribute("10", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 8)]
            public Nullable<decimal> E80
            {
                get
                {
                    return _e80;
                }
                set
                {
                    value = RoundUp(value, "E80");
                    if (this.OnPropertyChanging("E80", this._e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Column 11, the possible deduction, per its caption the lower of columns 9 and 10.
            /// With E70 = 150 and E80 = 120 it is 120.
            /// </summary>
            [CaptionAttribute("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [XmlElement(Order = 9)]
            [CaptionAttribute("11", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency, Readonly = true)]
            public Nullable<decimal> E90
            {
                get
                {
                    return _e90;
                }
                set
                {
                    value = RoundUp(value, "E90");
                    if (this.OnPropertyChanging("E90", this._e90, value))
                    {
                        this._e90 = value;
                        this.OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Column 12, the recognised deduction: column 11 but no more than item 20 of the
            /// DOHDEJ return, per its caption. For example, 120 with a limit of 90 gives 90. The
            /// setter applies no limit.
            /// </summary>
            [CaptionAttribute("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [XmlElement(Order = 10)]
            [CaptionAttribute("12", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency, Readonly = true)]
            public Nullable<decimal> E100
            {
                get
                {
                    return _e100;
                }
                set
                {
                    value = RoundUp(value, "E100");
                    if (this.OnPropertyChanging("E100", this._e100, value))
                    {
                        this._e100 = value;
                        this.OnPropertyChanged("E100");
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}

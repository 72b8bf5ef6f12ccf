/*
 * Models attachment 10 of the DDPO form as a tree of change-notifying objects that XmlSerializer
 * writes and reads in the order set by each member's XmlElement or XmlArray Order. Att10 holds a
 * country table, two totals across all countries and a list of correction rows. Each correction
 * row covers one period and repeats the same country table and two totals. Each country row holds
 * its own list of per-income deduction rows plus its own totals. Nothing is computed here: each
 * decimal setter passes the value through RoundUp, stores it only when OnPropertyChanging agrees,
 * then raises OnPropertyChanged.
 */
using System;

using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006
{
    /// <summary>
    /// PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("Priloga 10", 1, Doc = true, ShortDoc = true)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// Created eagerly, so a new Att10 exposes an empty country table instead of null; the same
        /// instance stays in use unless the CountryList setter replaces it.
        /// </summary>
        private Att10.CountryTableData _countryList = new Att10.CountryTableData();
        /// <summary>
        /// Empty correction list by default; correction rows exist only when added or read from
        /// XML.
        /// </summary>
        private Att10.CorrectionsTableData _corrections = new Att10.CorrectionsTableData();

        /// <summary>
        /// Backing field for the total across all countries, null until set; this class never sums
        /// it from the country rows.
        /// </summary>
        private decimal? _e90Sum;

        /// <summary>
        /// Backing field for E100Sum; like E90Sum it holds only what was assigned, after RoundUp.
        /// </summary>
        private decimal? _e100Sum;

        /// <summary>
        /// Podatki za države.
        /// </summary>
        [Caption("Podatki za države.",0, Doc = true)]
        [XmlArray(Order=0)]
        public Att10.CountryTableData CountryList
        {
            get
            {
                // Returns the live list, so rows added to it change this attachment without
                // passing through the setter and without a CountryList change notification from
                // this class.
                return _countryList;
            }
            set
            {
                // Replacing the whole table is gated by OnPropertyChanging; if that returns false,
                // the old list stays and no change event is raised. There is no RoundUp here
                // because the value is a list.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    // Raised only after the field holds the new list, so handlers that read
                    // CountryList see the replacement.
                    OnPropertyChanged("CountryList");
                }
            }

        }



        /// <summary>
        /// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
        /// </summary>
        [Caption("11", 0, ShortCut =true)]
        [XmlElement(Order=1)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1,Doc=true)]
        public decimal? E90Sum
        {
            get
            {
                // Returns the stored, already rounded value, or null if nothing was assigned.
                return _e90Sum;
            }
            set
            {
                // Rounding first means OnPropertyChanging compares the old value with the rounded
                // one, and the stored value and the notification both carry the rounded figure.
                // The string passed to RoundUp and both notifications must keep matching the
                // property name.
                value = RoundUp(value, "E90Sum");
                // A null value goes through RoundUp and OnPropertyChanging like any other, so
                // clearing the total passes the same gate.
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)
        /// </summary>
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1,Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=2)]
        public decimal? E100Sum
        {
            get
            {
                return _e100Sum;
            }
            set
            {
                // The caption describes column 12 as column 11 but no more than item 17 of the
                // DDPO return; that cap is not applied here, and the setter only rounds and stores
                // the given value.
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }

        /// <summary>
        /// Order 3 places the correction rows after both totals in the XML; once any member of a
        /// class sets Order, XmlSerializer requires it on every serialized member of that class, so
        /// a new member needs an Order too.
        /// </summary>
        [XmlArray(Order=3)]
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        public Att10.CorrectionsTableData Corrections
        {
            get
            {
                // Behaves like CountryList: rows added to the returned list bypass the setter.
                return _corrections;
            }
            set
            {
                if (OnPropertyChanging("Corrections",_corrections,value))
                {
                    _corrections = value;
                    OnPropertyChanged("Corrections");
                }
            }
        }

        /// <summary>
        /// Keeps the fixed identifier out of the XML, because it belongs to the type and is not
        /// stored data.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                // Always "010" for this attachment, whatever its contents.
                return "010";
            }
        }



        /// <summary>
        /// Table of correction rows; it adds nothing to BaseList and gives the row type a concrete
        /// list class for XML.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<Att10.CorrectionsRowData>
        {
        }


        /// <summary>
        /// One correction row: a period from PeriodStart to PeriodEnd plus the same country table
        /// and two totals as the top-level attachment, so the Att10 structure is repeated once for
        /// each corrected period.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow
        {
            /// <summary>
            /// These two fields back the IPeriodRow members; both are nullable, although their
            /// Format attributes mark them Required, so the type itself accepts rows without dates.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;

            /// <summary>
            /// Each correction row owns its own country table, separate from the top-level Att10
            /// list.
            /// </summary>
            private Att10.CountryTableData _countryList = new Att10.CountryTableData();
            private decimal? _e90Sum;

            private decimal? _e100Sum;



            #region IPeriodRow Members

            /// <summary>
            /// Od
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [Caption("Od", 1)]
            [Caption("1", 0)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc=true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [XmlElement(Order=0)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Dates are stored as given, with no RoundUp and no check that PeriodStart is
                    // not after PeriodEnd.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// Do
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [Caption("Do", 0)]
            [Caption("do", 1)]
            [XmlElement(Order=1)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc=true)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    // Uses the same gate as PeriodStart. DateWithoutTime is attribute metadata
                    // only, so a time part assigned here is kept in the field.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            #endregion

            /// <summary>
            /// Podatki za države
            /// </summary>
            [XmlArray(Order = 2)]
            [Caption("Podatki za države", 0, Doc = true)]
            public Att10.CountryTableData CountryList
            {
                get
                {
                    return _countryList;
                }
                set
                {
                    // Replacing this row's country table leaves the top-level CountryList
                    // untouched.
                    if (OnPropertyChanging("CountryList", _countryList, value))
                    {
                        _countryList = value;
                        OnPropertyChanged("CountryList");
                    }
                }
            }

            /// <summary>
            /// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)",1, Doc=true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Caption("11", 0, ShortCut = true)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    // Follows the same round-then-gate order as the top-level E90Sum; the value is
                    // not derived from this row's country list.
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }

            /// <summary>
            /// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            public decimal? E100Sum
            {
                get
                {
                    return _e100Sum;
                }
                set
                {
                    // The caption again limits column 12 by item 17; the setter only rounds and
                    // stores.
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
        /// Country table used by both the attachment and the correction rows; the explicit XML type
        /// name replaces the default name taken from the class.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<Att10.CountryRowData>
        {
        }



        /// <summary>
        /// Podatki za eno državo.
        /// </summary>
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            /// <summary>
            /// Format demands exactly three characters and a value, but the setter stores any
            /// string, including null or one of a different length.
            /// </summary>
            private string _countryCode;
            /// <summary>
            /// The per-country totals E10Sum, E70Sum, E80Sum and E90Sum carry shortcut captions 3,
            /// 9, 10 and 11, matching the deduction row columns E10, E70, E80 and E90. They are set
            /// independently and not summed from DeducationList. Country rows have no total for
            /// column 12.
            /// </summary>
            private decimal? _e10Sum;
            private decimal? _e70Sum;
            private decimal? _e80Sum;
            private decimal? _e90Sum;
            /// <summary>
            /// Each country row starts with its own empty list of deduction rows.
            /// </summary>
            private Att10.DeducationTableData _deducationList = new Att10.DeducationTableData();

            /// <summary>
            /// Država
            /// </summary>
            [Caption("Država", 2, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            public string CountryCode
            {
                get
                {
                    return _countryCode;
                }
                set
                {
                    // Only decimals are rounded, so the country code gets no RoundUp but still
                    // passes the change gate.
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Podatki o odbitku davka za državo.
            /// </summary>
            [Caption("Podatki o odbitku davka za državo.", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public Att10.DeducationTableData DeducationList
            {
                get
                {
                    return _deducationList;
                }
                set
                {
                    // Replacing the deduction list does not update the country totals, which keep
                    // their last assigned values.
                    if (OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            }

            /// <summary>
            /// Skupaj - Osnova za plačilo davka
            /// </summary>
            [Caption("Skupaj - Osnova za plačilo davka", 1,Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10Sum
            {
                get
                {
                    return _e10Sum;
                }
                set
                {
                    // The literal "E10Sum" must follow any rename of the property, because RoundUp
                    // and both notifications receive it by name.
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// Skupaj - Znesek končnega in plačanega tujega davka
            /// </summary>
            [Caption("9", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka",1, Doc=true)]
            public decimal? E70Sum
            {
                get
                {
                    return _e70Sum;
                }
                set
                {
                    value = RoundUp(value, "E70Sum");
                    // The caption matches deduction column E70 (9); the total is stored as
                    // assigned, not added up from the rows.
                    if (OnPropertyChanging("E70Sum", _e70Sum, value))
                    {
                        _e70Sum = value;
                        OnPropertyChanged("E70Sum");
                    }
                }
            }

            /// <summary>
            /// Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            public decimal? E80Sum
            {
                get
                {
                    return _e80Sum;
                }
                set
                {
                    // Total for column 10, matching deduction column E80; rounded and stored as
                    // assigned.
                    value = RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", _e80Sum, value))
                    {
                        _e80Sum = value;
                        OnPropertyChanged("E80Sum");
                    }
                }
            }

            /// <summary>
            /// Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
            /// </summary>
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    // The caption calls this the lower of columns 9 and 10, so E70Sum 120 and
                    // E80Sum 100 would mean 100. The setter still takes whatever value is assigned
                    // and only rounds it.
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
        /// List of deduction rows for one country; like the other table classes, it only fixes the
        /// element type of BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<Att10.DeducationRowData>
        {

        }


        /// <summary>
        /// Podatek o odbitku davka.
        /// </summary>
        [Caption("Podatek o odbitku davka.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class DeducationRowData : BaseClass
        {
            /// <summary>
            /// Format allows up to 100 characters, but the setter stores text of any length.
            /// </summary>
            private string _incomeType;
            /// <summary>
            /// E10 to E100 are columns 3 to 12 of one income row, in order, as their shortcut
            /// captions show; E20 and E40 are percentages and the rest are amounts.
            /// </summary>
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
            /// Vrsta posameznega dohodka
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            [Caption("Vrsta posameznega dohodka", 1, Doc=true)]
            [XmlElement(Order=0)]
            public string IncomeType
            {
                get
                {
                    return _incomeType;
                }
                set
                {
                    // The text field gets no rounding, but the change gate still applies.
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }

            /// <summary>
            /// Osnova za plačilo davka
            /// </summary>
            [XmlElement(Order=1)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka",1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // Base amount for column 3; it is rounded before the gate like every amount in
                    // this row.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Stopnja davka
            /// </summary>
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order=2)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka",1, Doc=true)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    // The rate is passed to RoundUp like the amounts; the setter itself does not
                    // reject a negative rate despite the PositivePercent format.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Znesek davka
            /// </summary>
            [XmlElement(Order=3)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    // The setter does not compute the tax amount from E10 and E20; for example,
                    // 1000 at 15 percent is not turned into 150 here.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Stopnja davka iz mednarodne pogodbe
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe",1, Doc=true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order=4)]
            public decimal? E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    // Treaty rate, handled exactly like E20.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe
            /// </summary>
            [XmlElement(Order=5)]
            [Format(FormatTypeEnum.Decimal)]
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
                    // The caption ties this amount to the treaty rate in E40, but it is stored as
                    // assigned, not calculated.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Znesek plačanega davka
            /// </summary>
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [XmlElement(Order=6)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E60
            {
                get
                {
                    return _e60;
                }
                set
                {
                    // Amount of tax paid, column 8; rounded and stored with no link to E30 or E50.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Znesek končnega in plačanega tujega davka
            /// </summary>
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order=7)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    // Readonly in the Format attribute does not make the setter private, so code
                    // and XML deserialization can still set E70.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen
            /// </summary>
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order=8)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E80
            {
                get
                {
                    return _e80;
                }
                set
                {
                    // Column 10 is also Readonly only in its metadata; the assigned value is
                    // rounded and kept.
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)
            /// </summary>
            [XmlElement(Order=9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1,Doc=true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E90
            {
                get
                {
                    return _e90;
                }
                set
                {
                    // The caption says column 11 is the lower of columns 9 and 10, but no minimum
                    // is taken here; the assigned value is rounded and stored.
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)
            /// </summary>
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1,Doc=true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            [XmlElement(Order=10)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E100
            {
                get
                {
                    return _e100;
                }
                set
                {
                    // The caption limits column 12 to item 17 of the return, but the value is
                    // stored after RoundUp only.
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

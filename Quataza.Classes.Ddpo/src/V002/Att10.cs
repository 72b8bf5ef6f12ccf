/*
 * Models an attachment as a serializable object tree. The root holds a country table, two stored
 * totals and a list of recalculation rows, and each recalculation row repeats the country table
 * for a dated period with its own pair of totals. Each country row holds a three-character code, a
 * list of per-income deduction rows and stored totals for some of those rows' columns. Every
 * scalar setter runs numeric values through RoundUp, lets OnPropertyChanging decide whether the
 * write happens, and raises OnPropertyChanged only after an accepted write. No member computes one
 * value from another, and the Order arguments fix the element sequence XmlSerializer reads and
 * writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V002
{
        /// <summary>
        /// Root of the attachment; CobolId returns a fixed "010" identifier, and the nested types
        /// below are reached through CountryList and Corrections. The three class-level Caption
        /// attributes differ by their numeric argument, and only the one with 1 sets ShortDoc and
        /// Doc.
        /// </summary>
        [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
        [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
        [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", 2)]    
        public class Att10 : AttachmentBaseClass
        {
                /// <summary>
                /// Initialized at construction so a fresh Att10 exposes an empty country list
                /// rather than null; the setter can still replace it with any value, including
                /// null, when OnPropertyChanging allows it.
                /// </summary>
                private CountryTableData _countryList = new CountryTableData();
                /// <summary>
                /// With XmlSerializer, once any member sets Order every serialized member must,
                /// which is why each element and array here carries one; the resulting sequence is
                /// CountryList (0), E90Sum (1), E100Sum (2), Corrections (3).
                /// </summary>
                [Caption("Podatki za države.", 0, Doc = true)]
                [XmlArray(Order = 0)]
                public CountryTableData CountryList
                {
                        get { return _countryList; }
                        set
                        {
                                // OnPropertyChanging gets the property name, old value and
                                // proposed value and returns whether to proceed; on false the
                                // field keeps its old list and no OnPropertyChanged is raised, so
                                // the assignment is dropped without an error.
                                if (OnPropertyChanging("CountryList", _countryList, value))
                                {
                                        _countryList = value;
                                        OnPropertyChanged("CountryList");
                                }
                        }
                }

                /// <summary>
                /// Attachment-level total stored as given; nothing in this class adds the country
                /// rows' E90Sum values into it, so it can differ from them unless the caller keeps
                /// them in step.
                /// </summary>
                private decimal? _e90Sum;
                [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
                [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
                [Caption("11", 0, ShortCut = true)]
                [XmlElement(Order = 1)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E90Sum
                {
                        get { return _e90Sum; }
                        set
                        {
                        	// Rounding comes before the change check, so OnPropertyChanging
                        	// compares the old field with the adjusted value rather than the raw
                        	// input, and the adjusted value is what gets stored; RoundUp is keyed
                        	// by the property name, so each property can get its own rounding.
                        	value = RoundUp(value,"E90Sum");
                                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                                {
                                        _e90Sum = value;
                                        OnPropertyChanged("E90Sum");
                                }
                        }
                }

                /// <summary>
                /// Second attachment-level total, written through the same round-then-check path as
                /// E90Sum; its shortcut caption "12" follows "11" on E90Sum.
                /// </summary>
                private decimal? _e100Sum;
                [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
                [Caption("Skupaj 12", 2, ShortDoc = true)]
                [Caption("12", 0, ShortCut = true)]
                [XmlElement(Order = 2)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E100Sum
                {
                        get { return _e100Sum; }
                        set
                        {
                        	// The name passed to RoundUp, OnPropertyChanging and OnPropertyChanged
                        	// must stay identical to the property name, since these strings are
                        	// the only link between the three calls and the property.
                        	value = RoundUp(value,"E100Sum");
                                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                                {
                                        _e100Sum = value;
                                        OnPropertyChanged("E100Sum");
                                }
                        }
                }
                
                /// <summary>
                /// Recalculation rows, empty on a fresh instance. Each CorrectionsRowData carries
                /// its own country table for its own period, so the attachment holds one current
                /// country table plus any number of dated copies.
                /// </summary>
                private CorrectionsTableData _corrections = new CorrectionsTableData();
                [Caption("Ponovni preračuni", 2, Doc = true, ShortDoc = true)]
                [XmlArray(Order = 3)]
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
                /// XmlIgnore keeps this identifier out of the serialized element; it is get-only
                /// and always returns "010", so it takes no part in change notification.
                /// </summary>
                [XmlIgnore]
                public override string CobolId
                {
                        get { return "010"; }
                }

		/// <summary>
		/// Nested list type for Corrections; AnonymousType keeps it from being emitted as a named
		/// type in a generated schema, and all its behaviour comes from
		/// BaseList&lt;CorrectionsRowData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
                /// <summary>
                /// XmlSerializer needs a public parameterless constructor to create the list while
                /// deserializing; the body is empty because all setup lies in the base list.
                /// </summary>
                public CorrectionsTableData()
                {
                } // CorrectionsTableData
        } // CorrectionsTableData

        /// <summary>
        /// One recalculation entry: a start date, an end date, a country table and two totals,
        /// serialized in that order (Order 0 to 4). Nothing here checks that PeriodStart is not
        /// after PeriodEnd, and Required on the dates is Format metadata only; both setters accept
        /// null.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow, IDataObject
        {
                private DateTime? _periodStart;
                /// <summary>
                /// Dates skip RoundUp, which only the decimal properties call; DateWithoutTime with
                /// Required describes a mandatory date without a time part, while the stored
                /// DateTime? keeps whatever time it is given.
                /// </summary>
                [Caption("1", 0)]
                [Caption("Od", 1)]
                [Caption("Ponovni preračun za obdobje od", 3)]
                [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
                [XmlElement(Order = 0)]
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
                /// PeriodEnd has three captions where PeriodStart has four, so code that looks up a
                /// caption by its numeric argument finds none at 3 for the end date.
                /// </summary>
                private DateTime? _periodEnd;
                [Caption("Do", 0)]
                [Caption("do", 1)]
                [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
                [XmlElement(Order = 1)]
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
                /// This table belongs to the recalculation row and is created empty with it, so a
                /// fresh row's table is a distinct instance from Att10.CountryList; the two share a
                /// type, not data.
                /// </summary>
                private CountryTableData _countryList = new CountryTableData();
                [Caption("Podatki za države", 0, Doc = true)]
                [XmlArray(Order = 2)]
                public CountryTableData CountryList
                {
                        get { return _countryList; }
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
                /// The same pair of totals as on Att10 (shortcuts "11" and "12") but scoped to this
                /// row's period; Order 3 and 4 place them after the country table in the serialized
                /// row.
                /// </summary>
                private decimal? _e90Sum;
                [Caption("11", 0, ShortCut = true)]
                [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
                [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
                [XmlElement(Order = 3)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E90Sum
                {
                        get { return _e90Sum; }
                        set
                        {
                        	value = RoundUp(value,"E90Sum");
                                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                                {
                                        _e90Sum = value;
                                        OnPropertyChanged("E90Sum");
                                }
                        }
                }

                /// <summary>
                /// Like every decimal in these classes, the value goes through RoundUp before the
                /// change check, so a value that RoundUp changes is stored in its adjusted form.
                /// </summary>
                private decimal? _e100Sum;
                [Caption("12", 0, ShortCut = true)]
                [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
                [Caption("Skupaj 12", 2, ShortDoc = true)]
                [XmlElement(Order = 4)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E100Sum
                {
                        get { return _e100Sum; }
                        set
                        {
                        	value = RoundUp(value,"E100Sum");
                                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                                {
                                        _e100Sum = value;
                                        OnPropertyChanged("E100Sum");
                                }
                        }
                }
        } // CorrectionsRowData

        /// <summary>
        /// Unlike the other nested lists, this one sets an explicit XML type name,
        /// Att10CountryRowData, instead of taking its name from the class; the same list type backs
        /// both Att10.CountryList and CorrectionsRowData.CountryList.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
                /// <summary>
                /// Empty public constructor for XmlSerializer; the list starts with no rows.
                /// </summary>
                public CountryTableData()
                {
                } // CountryTableData
        } // CountryTableData

		/// <summary>
		/// One country's block: a code, its deduction rows and four stored totals. The totals
		/// mirror DeducationRowData's E10, E70, E80 and E90 columns (shortcuts "3", "9", "10",
		/// "11"); there is no country-level counterpart of E100, and none is computed from
		/// DeducationList here.
		/// </summary>
		[XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
                private string _countryCode;
                /// <summary>
                /// MinChars and MaxChars of 3 describe an exactly three-character code, so a value
                /// of length 2 or 4 falls outside them; the setter itself stores any string,
                /// including null or empty, without checking.
                /// </summary>
                [Caption("1", 0, ShortCut = true)]
                [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
                [Caption("Država", 2, ShortDoc = true)]
                [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true )]
                [XmlElement(Order = 0)]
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
                /// Per-income rows for this country, created empty with the row; the member name is
                /// used as spelled, including in the notification strings.
                /// </summary>
                private DeducationTableData _deducationList = new DeducationTableData();
                [Caption("Podatki o odbitku davka za državo.", 0, Doc = true)]
                [XmlArray(Order = 1)]
                public DeducationTableData DeducationList
                {
                        get { return _deducationList; }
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
                /// Stored total whose shortcut "3" matches DeducationRowData.E10; this class does
                /// not subscribe to changes in DeducationList, so the total is not refreshed when
                /// rows are added, removed or edited.
                /// </summary>
                private decimal? _e10Sum;
                [Caption("3", 0, ShortCut = true)]
                [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true, ShortDoc = true)]
                [XmlElement(Order = 2)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E10Sum
                {
                        get { return _e10Sum; }
                        set
                        {
                        	value = RoundUp(value,"E10Sum");
                                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                                {
                                        _e10Sum = value;
                                        OnPropertyChanged("E10Sum");
                                }
                        }
                }

                /// <summary>
                /// Country-level counterpart of column 9 (DeducationRowData.E70); set independently
                /// of the rows.
                /// </summary>
                private decimal? _e70Sum;
                [Caption("9", 0, ShortCut = true)]
                [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
                [Caption("Skupaj 9", 2, ShortDoc = true)]
                [XmlElement(Order = 3)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E70Sum
                {
                        get { return _e70Sum; }
                        set
                        {
                        	value = RoundUp(value,"E70Sum");
                                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                                {
                                        _e70Sum = value;
                                        OnPropertyChanged("E70Sum");
                                }
                        }
                }

                /// <summary>
                /// Country-level counterpart of column 10 (DeducationRowData.E80), with the same
                /// independent, round-then-check write path.
                /// </summary>
                private decimal? _e80Sum;
                [Caption("10", 0, ShortCut = true)]
                [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
                [Caption("Skupaj 10", 2, ShortDoc = true)]
                [XmlElement(Order = 4)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E80Sum
                {
                        get { return _e80Sum; }
                        set
                        {
                        	value = RoundUp(value,"E80Sum");
                                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                                {
                                        _e80Sum = value;
                                        OnPropertyChanged("E80Sum");
                                }
                        }
                }

                /// <summary>
                /// Country-level counterpart of column 11; nothing here passes it on to
                /// Att10.E90Sum or CorrectionsRowData.E90Sum, which are stored separately.
                /// </summary>
                private decimal? _e90Sum;
                [Caption("11", 0, ShortCut = true)]
                [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
                [Caption("Skupaj 11", 2, ShortDoc = true)]
                [XmlElement(Order = 5)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E90Sum
                {
                        get { return _e90Sum; }
                        set
                        {
                        	value = RoundUp(value,"E90Sum");
                                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                                {
                                        _e90Sum = value;
                                        OnPropertyChanged("E90Sum");
                                }
                        }
                }
        } // CountryRowData

        /// <summary>
        /// Nested list of deduction rows behind CountryRowData.DeducationList; like the other lists
        /// it adds nothing to BaseList except a public parameterless constructor for XmlSerializer.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
                public DeducationTableData()
                {
                } // DeducationTableData
        } // DeducationTableData

        /// <summary>
        /// One income item within a country: a text income type and ten numeric columns E10 to
        /// E100, serialized in that order (Order 0 to 10). The number in each name maps to its
        /// shortcut caption as number / 10 + 2, so E10 is column 3, E50 is column 7 and E100 is
        /// column 12. It implements no interface beyond what BaseClass brings.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka.", 0, Doc = true)]
        public class DeducationRowData : BaseClass
        {
                /// <summary>
                /// MaxChars 100 caps the income type only as metadata; the setter accepts longer
                /// strings, null and empty unchanged.
                /// </summary>
                private string _incomeType;
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
                [Format(FormatTypeEnum.String, MaxChars = 100)]
                [XmlElement(Order = 0)]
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
                /// First amount column (shortcut "3"); its total at country level is
                /// CountryRowData.E10Sum.
                /// </summary>
                private decimal? _e10;
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Osnova za plačilo davka", 1, Doc = true)]
                [XmlElement(Order = 1)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E10
                {
                        get { return _e10; }
                        set
                        {
                        	value = RoundUp(value,"E10");
                                if (OnPropertyChanging("E10", _e10, value))
                                {
                                        _e10 = value;
                                        OnPropertyChanged("E10");
                                }
                        }
                }

                /// <summary>
                /// E20 and E40 are the two rate columns, marked PositivePercent rather than
                /// Decimal, yet they go through RoundUp like the amounts; the rounding applied to
                /// them is whatever RoundUp chooses for the names "E20" and "E40".
                /// </summary>
                private decimal? _e20;
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Stopnja davka", 1, Doc = true)]
                [XmlElement(Order = 2)]
                [Format(FormatTypeEnum.PositivePercent)]
                public decimal? E20
                {
                        get { return _e20; }
                        set
                        {
                        	value = RoundUp(value,"E20");
                                if (OnPropertyChanging("E20", _e20, value))
                                {
                                        _e20 = value;
                                        OnPropertyChanged("E20");
                                }
                        }
                }

                private decimal? _e30;
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek davka", 1, Doc = true)]
                [XmlElement(Order = 3)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E30
                {
                        get { return _e30; }
                        set
                        {
                        	value = RoundUp(value,"E30");
                                if (OnPropertyChanging("E30", _e30, value))
                                {
                                        _e30 = value;
                                        OnPropertyChanged("E30");
                                }
                        }
                }

                private decimal? _e40;
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
                [XmlElement(Order = 4)]
                [Format(FormatTypeEnum.PositivePercent)]
                public decimal? E40
                {
                        get { return _e40; }
                        set
                        {
                        	value = RoundUp(value,"E40");
                                if (OnPropertyChanging("E40", _e40, value))
                                {
                                        _e40 = value;
                                        OnPropertyChanged("E40");
                                }
                        }
                }

                private decimal? _e50;
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
                [XmlElement(Order = 5)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E50
                {
                        get { return _e50; }
                        set
                        {
                        	value = RoundUp(value,"E50");
                                if (OnPropertyChanging("E50", _e50, value))
                                {
                                        _e50 = value;
                                        OnPropertyChanged("E50");
                                }
                        }
                }

                private decimal? _e60;
                [Caption("8", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek plačanega davka", 1, Doc = true)]
                [XmlElement(Order = 6)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E60
                {
                        get { return _e60; }
                        set
                        {
                        	value = RoundUp(value,"E60");
                                if (OnPropertyChanging("E60", _e60, value))
                                {
                                        _e60 = value;
                                        OnPropertyChanged("E60");
                                }
                        }
                }

                /// <summary>
                /// E70 to E100 are marked Readonly in their Format, yet their setters match the
                /// editable columns; XmlSerializer needs that setter to restore the values, and no
                /// member here fills them in from E10 to E60.
                /// </summary>
                private decimal? _e70;
                [Caption("9", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
                [XmlElement(Order = 7)]
                [Format(FormatTypeEnum.Decimal, Readonly = true)]
                public decimal? E70
                {
                        get { return _e70; }
                        set
                        {
                        	value = RoundUp(value,"E70");
                                if (OnPropertyChanging("E70", _e70, value))
                                {
                                        _e70 = value;
                                        OnPropertyChanged("E70");
                                }
                        }
                }

                /// <summary>
                /// Column 10; marked Readonly like E70, and stored exactly as set after rounding.
                /// </summary>
                private decimal? _e80;
                [Caption("10", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
                [XmlElement(Order = 8)]
                [Format(FormatTypeEnum.Decimal, Readonly = true)]
                public decimal? E80
                {
                        get { return _e80; }
                        set
                        {
                        	value = RoundUp(value,"E80");
                                if (OnPropertyChanging("E80", _e80, value))
                                {
                                        _e80 = value;
                                        OnPropertyChanged("E80");
                                }
                        }
                }

                /// <summary>
                /// The caption describes column 11 as the lower of columns 9 and 10, so E70 = 120
                /// and E80 = 90 would give 90, but this setter takes no part in that choice: it
                /// rounds and stores whatever value it is given.
                /// </summary>
                private decimal? _e90;
                [Caption("11", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
                [XmlElement(Order = 9)]
                [Format(FormatTypeEnum.Decimal, Readonly = true)]
                public decimal? E90
                {
                        get { return _e90; }
                        set
                        {
                        	value = RoundUp(value,"E90");
                                if (OnPropertyChanging("E90", _e90, value))
                                {
                                        _e90 = value;
                                        OnPropertyChanged("E90");
                                }
                        }
                }

                /// <summary>
                /// Last column, Order 10; its caption limits it by a figure outside this
                /// attachment, and no such limit is applied here.
                /// </summary>
                private decimal? _e100;
                [Caption("12", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
                [XmlElement(Order = 10)]
                [Format(FormatTypeEnum.Decimal, Readonly = true)]
                public decimal? E100
                {
                        get { return _e100; }
                        set
                        {
                        	value = RoundUp(value,"E100");
                                if (OnPropertyChanging("E100", _e100, value))
                                {
                                        _e100 = value;
                                        OnPropertyChanged("E100");
                                }
                        }
                }
        } // DeducationRowData
        } // Att10
} // Quataza.Classes.Ddpo.V002

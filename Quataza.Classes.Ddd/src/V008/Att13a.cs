/*
 * Holds attachment "014" in two parts. TableA is a list of household member rows with name and tax
 * number. TableB is a single object with the figures for the average advance rate. Every numeric
 * setter in TableB first passes the value through RoundUp with its own property name, then runs
 * the same change guard used elsewhere. The OnPropertyChanging check and the stored field
 * therefore see the rounded value. No code here derives one figure from another or counts TableA
 * rows, so the formulas exist only in the Doc captions.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
    #region Annotations

    [Serializable, Caption("IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 0)]
    [Caption("Priloga 13a", 1, Doc = true, ShortDoc = true)]
    [Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 2)]
    #endregion

    public class Att13a : AttachmentBaseClass
    {
        /// <summary>
        /// Has no XmlIgnore, but it is get-only. XmlSerializer writes only read/write properties of
        /// non-collection types, so it does not appear in the XML.
        /// </summary>
        public override string CobolId { get { return "014"; } }
        /// <summary>
        /// Serialized first as an array wrapper with one element per member row.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            set
            {
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;

                    OnPropertyChanged("TableA");
                }
            }
        }
        /// <summary>
        /// Both tables start as empty instances, so a new attachment has them without a null check.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// TableBData is a plain BaseClass, not a list, so it is written as one element with Order
        /// 1.
        /// </summary>
        [XmlElement(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;

                    OnPropertyChanged("TableB");
                }
            }
        }
        private TableBData _tableB = new TableBData();

        #region Types

        #region Annotations
        /// <summary>
        /// Like Att13.TableData, it adds nothing to BaseList&lt;RowData&gt;. The caption holds the
        /// table heading.
        /// </summary>
        [Serializable, XmlType(AnonymousType = true)]
        [Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", 0, Doc = true, ShortDoc = true)]
	    #endregion

	    public class TableAData : BaseList<RowData>{ }

        /// <summary>
        /// This XML type name keeps the row type apart from Att13's RowData.
        /// </summary>
        [Serializable, XmlType("Att13aTableARowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("1.", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;

                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _nameSurname;
            /// <summary>
            /// Labelled "2" here, whereas Att13 uses "3" because it has a birth year column before
            /// it.
            /// </summary>
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;

                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            private string _taxNo;
        }
        #region Annotations

        [Serializable, XmlType(AnonymousType = true)]
        [Caption("TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", 0, Doc = true, ShortDoc = true)]
        #endregion
        public class TableBData : BaseClass
        {
            /// <summary>
            /// Nullable decimal, so null means not filled. The Integer format is checked elsewhere,
            /// while rounding happens in the setter.
            /// </summary>
            [Caption("Osnova za akontacijo dohodnine", 1, ShortDoc = true)]
            [Caption("Osnova za akontacijo dohodnine (zap. št. 19 V. dela Priloge 1 obračuna)", 2, Doc = true)]
            [Caption("1", 0)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 0)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding before the guard means the raw input never reaches
                    // OnPropertyChanging or the field.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;

                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e10;
            [Caption("Osnova iz kmetijske dejavnosti", 1, ShortDoc = true)]
            [Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", 2, Doc = true)]
            [XmlElement(Order = 1)]
            [Caption("1.1", 0)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E20
            {
                get { return _e20; }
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
            private decimal? _e20;
            [Caption("Osnova, ki se nanaša na drugo dejavnost", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Caption("1.2", 0)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E30
            {
                get { return _e30; }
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
            private decimal? _e30;
            /// <summary>
            /// The caption defines it as E20 divided by the number of TableA members. For example,
            /// E20 = 30000 with three rows gives 10000. This class neither computes it nor reads
            /// TableA.
            /// </summary>
            [Caption("Sorazmerni del davčne osnove", 1, ShortDoc = true)]
            [Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", 2, Doc = true)]
            [Caption("2", 0)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E40
            {
                get { return _e40; }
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
            private decimal? _e40;
            /// <summary>
            /// By its caption, this is (E30 + E40) applied to the adjusted scale. The amount is
            /// entered, not derived here.
            /// </summary>
            [Caption("Akontacija za izračun povprečne stopnje", 1, ShortDoc = true)]
            [Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", 2, Doc = true)]
            [Caption("3", 0)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 4)]
            public decimal? E50
            {
                get { return _e50; }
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
            private decimal? _e50;
            /// <summary>
            /// By the caption, with E30 = 5000, E40 = 10000 and E50 = 2700, the rate is 2700 /
            /// 15000 × 100 = 18. Its format is Integer, and it passes through RoundUp like the
            /// amounts, so a fractional percentage is also rounded before storing.
            /// </summary>
            [Format(FormatTypeEnum.Int)]
            [Caption("Povprečna stopnja akontacije dohodnine", 1, ShortDoc = true)]
            [Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", 2, Doc = true)]
            [XmlElement(Order = 5)]
            [Caption("4", 0)]
            public decimal? AverageDegree
            {
                get { return _averageDegree; }
                set
                {
                    value = RoundUp(value, "AverageDegree");

                    if (OnPropertyChanging("AverageDegree", _averageDegree, value))
                    {
                        _averageDegree = value;

                        OnPropertyChanged("AverageDegree");
                    }
                }
            }
            private decimal? _averageDegree;
        }

        #endregion
    }
}

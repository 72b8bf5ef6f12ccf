/*
 * Models the attachment used to work out the average advance-tax rate on business income for a
 * farm household. Table A lists household members by name and tax number, and Table B holds the
 * amounts of the rate calculation. The captions on Table B describe formulas that link its fields
 * to one another and to Table A's row count. The setters do not apply them, though: each amount
 * setter only passes the value through RoundUp and then stores it, so callers must supply every
 * figure. TableA is written before TableB.
 */
namespace Quataza.Classes.Ddd.V004;

using System;
using System.Xml.Serialization;
using Quataza.Common;

[Caption("IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", CaptionLevel.Zero)]
[Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", CaptionLevel.Two)]
[Caption("Priloga 13a", CaptionLevel.One, Doc = true, ShortDoc = true)]
public class Att13a : AttachmentBaseClass
{
    /// <summary>
    /// Written as an array wrapper of row elements. The number of rows is the member count that the
    /// E40 caption divides by.
    /// </summary>
    [XmlArray(Order = 0)]
    public TableAData TableA
    {
        get => this._tableA;
        set
        {
            if (this.OnPropertyChanging("TableA", this._tableA, value))
            {
                this._tableA = value;
                this.OnPropertyChanged("TableA");
            }
        }
    }

    /// <summary>
    /// A single element with child amounts, not a list. It is written after TableA because of Order
    /// 1.
    /// </summary>
    [XmlElement(Order = 1)]
    public TableBData TableB
    {
        get => this._tableB;
        set
        {
            if (this.OnPropertyChanging("TableB", this._tableB, value))
            {
                this._tableB = value;
                this.OnPropertyChanged("TableB");
            }
        }
    }

    /// <summary>
    /// Has no setter, so XmlSerializer, which writes only read-write properties here, leaves it out
    /// of the XML.
    /// </summary>
    public override string CobolId => "131";

    /// <summary>
    /// Both tables are created with the attachment, so neither starts as null.
    /// </summary>
    private TableAData _tableA = new TableAData();

    private TableBData _tableB = new TableBData();

    [XmlType(AnonymousType = true)]
    [Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", CaptionLevel.Zero, Doc = true, ShortDoc = true)]
    public class TableAData : BaseList<RowData>
    {
    }

    /// <summary>
    /// The distinct XML type name keeps these rows separate from the other attachments' RowData
    /// types for the serializer.
    /// </summary>
    [XmlType("Att13aTableARowData", AnonymousType = true)]
    public class RowData : BaseClass
    {
        [XmlElement(Order = 0)]
        [Caption("1.", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Ime in priimek", CaptionLevel.One, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
        public string NameSurname
        {
            get => this._nameSurname;
            set
            {
                // nameof keeps the reported property name tied to the property if it is renamed.
                if (this.OnPropertyChanging(nameof(this.NameSurname), this._nameSurname, value))
                {
                    this._nameSurname = value;
                    this.OnPropertyChanged(nameof(this.NameSurname));
                }
            }
        }

        [XmlElement(Order = 1)]
        [Caption("2", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Davčna številka", CaptionLevel.One, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.TaxNo)]
        public string TaxNo
        {
            get => this._taxNo;
            set
            {
                if (this.OnPropertyChanging(nameof(this.TaxNo), this._taxNo, value))
                {
                    this._taxNo = value;
                    this.OnPropertyChanged(nameof(this.TaxNo));
                }
            }
        }

        private string _nameSurname;

        private string _taxNo;
    }

    /// <summary>
    /// Derives from BaseClass rather than a list because the attachment carries exactly one set of
    /// calculation amounts.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", CaptionLevel.Zero, Doc = true, ShortDoc = true)]
    public class TableBData : BaseClass
    {
        [XmlElement(Order = 0)]
        [Caption("1", CaptionLevel.Zero)]
        [Caption("Osnova za akontacijo dohodnine", CaptionLevel.One, ShortDoc = true)]
        [Caption("Osnova za akontacijo dohodnine (zap. št. 19 obr. DOHDEJ št. 18)", CaptionLevel.Two, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            get => this._e10;
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares and the
                // field stores the rounded value. The property name tells RoundUp which field it
                // is handling.
                value = this.RoundUp(value, "E10");
                if (this.OnPropertyChanging(nameof(this.E10), this._e10, value))
                {
                    this._e10 = value;
                    this.OnPropertyChanged(nameof(this.E10));
                }
            }
        }

        [XmlElement(Order = 1)]
        [Caption("1.1", CaptionLevel.Zero)]
        [Caption("Osnova iz kmetijske dejavnosti", CaptionLevel.One, ShortDoc = true)]
        [Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", CaptionLevel.Two, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20
        {
            get => this._e20;
            set
            {
                value = this.RoundUp(value, "E20");
                if (this.OnPropertyChanging(nameof(this.E20), this._e20, value))
                {
                    this._e20 = value;
                    this.OnPropertyChanged(nameof(this.E20));
                }
            }
        }

        [XmlElement(Order = 2)]
        [Caption("1.2", CaptionLevel.Zero)]
        [Caption("Osnova, ki se nanaša na drugo dejavnost", CaptionLevel.One, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            get => this._e30;
            set
            {
                value = this.RoundUp(value, "E30");
                if (this.OnPropertyChanging(nameof(this.E30), this._e30, value))
                {
                    this._e30 = value;
                    this.OnPropertyChanged(nameof(this.E30));
                }
            }
        }

        /// <summary>
        /// The caption defines this as E20 divided by the Table A row count. For example, E20 =
        /// 12000 with 3 rows gives 4000. The setter does not derive this and only rounds whatever
        /// is assigned.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("2", CaptionLevel.Zero)]
        [Caption("Sorazmerni del davčne osnove", CaptionLevel.One, ShortDoc = true)]
        [Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ št. članov kmečkega gospodinjstva iz Tabele A)", CaptionLevel.Two, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40
        {
            get => this._e40;
            set
            {
                value = this.RoundUp(value, "E40");
                if (this.OnPropertyChanging(nameof(this.E40), this._e40, value))
                {
                    this._e40 = value;
                    this.OnPropertyChanged(nameof(this.E40));
                }
            }
        }

        /// <summary>
        /// The caption defines this as (E30 + E40) run through the rate scale of the cited article.
        /// That scale is not applied in this setter.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("3", CaptionLevel.Zero)]
        [Caption("Akontacija za izračun povprečne stopnje", CaptionLevel.One, ShortDoc = true)]
        [Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * lestvica iz 122. člena ZDoh-2)", CaptionLevel.Two, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50
        {
            get => this._e50;
            set
            {
                value = this.RoundUp(value, "E50");
                if (this.OnPropertyChanging(nameof(this.E50), this._e50, value))
                {
                    this._e50 = value;
                    this.OnPropertyChanged(nameof(this.E50));
                }
            }
        }

        /// <summary>
        /// The caption defines this as E50 / (E30 + E40) * 100. For example, E50 = 900, E30 = 2000
        /// and E40 = 4000 give 900 / 6000 * 100 = 15. It is a percentage, yet it uses the Amount
        /// format and the same rounding as the other fields.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("4", CaptionLevel.Zero)]
        [Caption("Povprečna stopnja akontacije dohodnine", CaptionLevel.One, ShortDoc = true)]
        [Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/ zap. št. 1.2+2)*100", CaptionLevel.Two, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? AverageDegree
        {
            get => this._averageDegree;
            set
            {
                value = this.RoundUp(value, "AverageDegree");
                if (this.OnPropertyChanging(nameof(this.AverageDegree), this._averageDegree, value))
                {
                    this._averageDegree = value;
                    this.OnPropertyChanged(nameof(this.AverageDegree));
                }
            }
        }

        private decimal? _e10;

        private decimal? _e20;

        private decimal? _e30;

        private decimal? _e40;

        private decimal? _e50;

        private decimal? _averageDegree;
    }
}

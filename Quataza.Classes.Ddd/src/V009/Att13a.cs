/*
 * Holds the farm household attachment: table A lists household members by name and tax number, and
 * table B holds the amounts from which the average advance tax rate on business income is derived.
 * Table B's properties only store values; none is computed here from another field or from the
 * size of table A, although their captions describe the formulas. Every setter asks
 * OnPropertyChanging before storing and raises OnPropertyChanged afterwards. The amount setters
 * first pass the value through RoundUp with the property name, so both the change check and the
 * stored value use RoundUp's result.
 */
namespace Quataza.Classes.Ddd.V009
{
    using System.Xml.Serialization;
    using Quataza.Common;

    [Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", CaptionPositionEnum.AfterEnd)]
    [Caption("IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", CaptionPositionEnum.BeforeBegin)]
    [Caption("Priloga 13a", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true)]
    public class Att13a : AttachmentBaseClass
    {
        #region TablaA
        /// <summary>
        /// Table A is a plain list of members. Its row count is the divisor named in E40's caption,
        /// but no code links the two.
        /// </summary>
        [Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", CaptionPositionEnum.BeforeBegin, ShortDoc = true, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowData>
        {
        }
        #endregion


        /// <summary>
        /// Both tables start non-null, so a fresh attachment serialises an empty table A and a
        /// table B whose amounts are all null.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();

        #region Properties

        /// <summary>
        /// Because of the Order values, table A is written first as a wrapper array element, then
        /// table B as a single element with its fields nested inside.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableAData TableA { get { return _tableA; } set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } } }

        [XmlElement(Order = 1)]
        public TableBData TableB { get { return _tableB; } set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } } }
        #endregion

        #region RowData
        /// <summary>
        /// Named Att13aTableARowData to keep it apart from Att13.RowData, since XmlSerializer
        /// rejects two types that share one XML name.
        /// </summary>
        [XmlType("Att13aTableARowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _nameSurname;
            /// <summary>
            /// Declared as in the dependants form: required SafeString text of 1 to 50 characters,
            /// with ValidateCalculation off.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Ime in priimek", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true)]
            [Caption("1.", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
            public string NameSurname { get { return _nameSurname; } set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } } }

            /// <summary>
            /// Uses the TaxNo format and, unlike the name, is not flagged Required.
            /// </summary>
            private string _taxNo;
            [XmlElement(Order = 1)]
            [Caption("Davčna številka", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true),
             Caption("2", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }
        }
        #endregion

        #region TableBData
        [Caption("TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", CaptionPositionEnum.BeforeBegin, ShortDoc = true, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseClass
        {
            /// <summary>
            /// Per its caption, E10 is the advance tax base taken from another attachment. E20 and
            /// E30 split that base into farming and other activity, but the setters do not tie the
            /// three values together.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 0)]
            [Caption("1", CaptionPositionEnum.BeforeBegin),
                Caption("Osnova za akontacijo dohodnine", CaptionPositionEnum.AfterBegin, ShortDoc = true),
                Caption("Osnova za akontacijo dohodnine (zap. št. 19 V. dela Priloge 1 obračuna)", CaptionPositionEnum.AfterEnd, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

            private decimal? _e20;
            [XmlElement(Order = 1)]
            [Caption("1.1", CaptionPositionEnum.BeforeBegin),
            Caption("Osnova iz kmetijske dejavnosti", CaptionPositionEnum.AfterBegin, ShortDoc = true),
            Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", CaptionPositionEnum.AfterEnd, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

            private decimal? _e30;
            [XmlElement(Order = 2)]
            [Caption("1.2", CaptionPositionEnum.BeforeBegin),
             Caption("Osnova, ki se nanaša na drugo dejavnost", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

            /// <summary>
            /// Following the caption's formula, E20 = 30000 with three rows in table A gives E40 =
            /// 30000 / 3 = 10000. The setter itself just stores the assigned value after RoundUp.
            /// </summary>
            private decimal? _e40;
            [XmlElement(Order = 3)]
            [Caption("2", CaptionPositionEnum.BeforeBegin),
            Caption("Sorazmerni del davčne osnove", CaptionPositionEnum.AfterBegin, ShortDoc = true),
            Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", CaptionPositionEnum.AfterEnd, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

            /// <summary>
            /// Per its caption, E50 is the advance tax on E30 plus E40 under the cited scale. For
            /// E30 = 5000 and E40 = 10000, that combined base is 15000.
            /// </summary>
            private decimal? _e50;
            [XmlElement(Order = 4)]
            [Caption("3", CaptionPositionEnum.BeforeBegin),
                Caption("Akontacija za izračun povprečne stopnje", CaptionPositionEnum.AfterBegin, ShortDoc = true),
                Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", CaptionPositionEnum.AfterEnd, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }


            /// <summary>
            /// Per the caption, the rate is E50 / (E30 + E40) * 100. Continuing the example, E50 =
            /// 3000 gives 3000 / 15000 * 100 = 20. The formula has no value when E30 + E40 is zero.
            /// </summary>
            private decimal? _averageDegree;
            [XmlElement(Order = 5)]
            [Caption("4", CaptionPositionEnum.BeforeBegin),
            Caption("Povprečna stopnja akontacije dohodnine", CaptionPositionEnum.AfterBegin, ShortDoc = true),
            Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", CaptionPositionEnum.AfterEnd, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? AverageDegree { get { return _averageDegree; } set { value = RoundUp(value, "AverageDegree"); if (OnPropertyChanging("AverageDegree", _averageDegree, value)) { _averageDegree = value; OnPropertyChanged("AverageDegree"); } } }
        }
        #endregion

        /// <summary>
        /// Read-only, so XmlSerializer does not write it. The value is a constant that does not
        /// depend on either table.
        /// </summary>
        public override string CobolId { get { return "014"; } }
    }

}

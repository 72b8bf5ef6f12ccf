/*
 * Holds the self-disclosure form: taxpayer name and tax number, settlement type and period, two
 * legal-basis flags with a case number, a table of obligation rows, and a payment date. Every
 * setter calls OnPropertyChanging first. Only when that call returns true does it store the value
 * and raise OnPropertyChanged. The three amount setters in each row first pass the value through
 * RoundUp. Fields serialize to XML in their Order values, with the rows written as an array
 * between the case number and the payment date.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V010
{
    [Caption("Obrazec Samoprijava-1", 2)]
    [Caption("Podatki v zvezi s predložitvijo obračuna davka na podlagi samoprijave oziroma v postopku DIN (ne velja za DDV in DFS ter REK in OPSV)", 0)]
    [Caption("Obrazec Samoprijava-1 (55./140.a čl. ZDavP-2)", 1, Doc = true, ShortDoc = true)]
    public class AttZDavP4 : AttachmentBaseClass
    {
        /// <summary>
        /// Get-only override; XmlSerializer skips read-only properties, so it stays out of the XML
        /// without XmlIgnore.
        /// </summary>
        public override string CobolId => "899";

        private string _zavezanec;
        [XmlElement(Order = 0)]
        [Caption("Zavezanec za davek:", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String)]
        public string Zavezanec { get { return _zavezanec; } set { if (OnPropertyChanging("Zavezanec", _zavezanec, value)) { _zavezanec = value; OnPropertyChanged("Zavezanec"); } } }

        /// <summary>
        /// Kept as a string and labelled as a tax number by its Format attribute; the setter stores
        /// it as given.
        /// </summary>
        private string _taxNo;
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.TaxNo)]
        [Caption("Davčna številka:", 0, Doc = true, ShortDoc = true)]
        public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

        private string _settlement;
        [Caption("Vrsta in obdobje obračuna:", 1)]
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.String)]
        [Caption("Vrsta obračuna:", 0, Doc = true, ShortDoc = true)]
        public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }


        /// <summary>
        /// The two period bounds are set independently; neither setter reads the other, so their
        /// order is not checked here.
        /// </summary>
        private DateTime? _periodStart;
        [Caption("Za obdobje:", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 3)]
        public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }


        private DateTime? _periodEnd;
        [Caption("do", 0)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 4)]
        [Caption("Obdobje do:", 1, Doc = true, ShortDoc = true)]
        public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }


        /// <summary>
        /// Is55Samoprijava and Is140InspNadzor are plain flags. Unlike the statement flags in
        /// Att15, neither setter clears the other, so both can be true at once.
        /// </summary>
        private bool _is55Samoprijava;
        [XmlElement(Order = 5)]
        [Caption("Obračun na podlagi 55. člena ZDavP-2 (samoprijava)", 0)]
        [Caption("Obračun na podlagi 55. člena ZDavP-2 (samoprijava)", 1, Doc = true)]
        [Caption("55.člen - samoprijava", 2, ShortDoc = true)]
        [Caption("Razlog predložitve", 3)]
        [Caption("(označiti eno od možnosti):", 4)]
        public bool Is55Samoprijava { get { return _is55Samoprijava; } set { if (OnPropertyChanging("Is55Samoprijava", _is55Samoprijava, value)) { _is55Samoprijava = value; OnPropertyChanged("Is55Samoprijava"); } } }


        private bool _is140InspNadzor;
        [XmlElement(Order = 6)]
		[Caption("Obračun na podlagi 140.a člena ZDavP-2 v postopku davčnega inšpekcijskega nadzora", 1, Doc = true)]
		[Caption("140.a člen - Inšp.nadzor", 2, ShortDoc = true)]
		[Caption("Obračun na podlagi 140.a člena ZDavP-2 v postopku davčnega inšpekcijskega nadzora", 0)]
        public bool Is140InspNadzor { get { return _is140InspNadzor; } set { if (OnPropertyChanging("Is140InspNadzor", _is140InspNadzor, value)) { _is140InspNadzor = value; OnPropertyChanged("Is140InspNadzor"); } } }

        /// <summary>
        /// Free-text case number, stored as given; its setter does not depend on Is140InspNadzor.
        /// </summary>
        private string _stZadeve;
        [XmlElement(Order = 7)]
        [Caption("v zadevi št.:", 0)]
        [Caption("Številka zadeve:", 1, Doc = true)]
        [Caption("Št. zadeve", 2, ShortDoc = true)]
        public string StZadeve { get { return _stZadeve; } set { if (OnPropertyChanging("StZadeve", _stZadeve, value)) { _stZadeve = value; OnPropertyChanged("StZadeve"); } } }

        /// <summary>
        /// Tabela
        /// </summary>

        private TableData _table = new TableData();
        /// <summary>
        /// Serialized as a wrapper element with one child per RowData. The list is created up
        /// front, so rows can be added without a null check.
        /// </summary>
        [XmlArray(Order = 8)]
        public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }



        /// <summary>
        /// The only Format here with Required = false; null means no payment date was entered.
        /// </summary>
        private DateTime? _paymentDate;
		[Caption("Opozorilo: Obveznost je treba v celoti plačati hkrati s predložitvijo obračuna davka na podlagi samoprijave ali na podlagi 140.a člena ZDavP-2.", 1)]
		[Caption("Datum plačila:", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        public DateTime? PaymentDate { get { return _paymentDate; } set { if (OnPropertyChanging("PaymentDate", _paymentDate, value)) { _paymentDate = value; OnPropertyChanged("PaymentDate"); } } }


        /// <summary>
        /// Row collection; a non-null empty list still serializes as an empty wrapper element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {

        }
        /// <summary>
        /// One obligation row; the explicit XmlType name gives it its own XML type name instead of
        /// RowData. The captions 1 to 5 number the form's columns.
        /// </summary>
        [XmlType("AttZDavP4TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _kindOfObligation;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
            [Caption("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            public string KindOfObligation { get { return _kindOfObligation; } set { if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value)) { _kindOfObligation = value; OnPropertyChanged("KindOfObligation"); } } }

            /// <summary>
            /// RoundUp runs with the property name before the change check, so OnPropertyChanging
            /// compares, and the field stores, RoundUp's result rather than the raw input. E40 and
            /// E50 follow the same pattern.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Premalo obračunan znesek obveznosti", 0, Doc = true, ShortDoc = true)]
            [Caption("2", 1)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

            /// <summary>
            /// Nullable start date for interest; the setter stores it without comparing it to any
            /// other column.
            /// </summary>
            private DateTime? _e30Date;
            [XmlElement(Order = 2)]
            [Caption("Datum, od katerega tečejo obresti", 0, Doc = true, ShortDoc = true)]
            [Caption("3", 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E30Date { get { return _e30Date; } set { if (OnPropertyChanging("E30Date", _e30Date, value)) { _e30Date = value; OnPropertyChanged("E30Date"); } } }

            private decimal? _e40;
            [XmlElement(Order = 3)]
            [Caption("4", 1)]
            [Caption("Znesek obračunanih obresti", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }



            /// <summary>
            /// Stored as assigned, like E20 and E40; this class does not derive it from those two
            /// columns.
            /// </summary>
            private decimal? _e50;
			[Caption("Skupaj (2+4)", 0, Doc = true, ShortDoc = true)]
            [Caption("5", 1)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

		}

    }
}

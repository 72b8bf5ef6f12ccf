/*
 * Models an attachment with two tables of sale records for securities, other shares and investment
 * coupons, which the captions label as gains (TableA) and losses (TableB). Both tables are lists
 * of the same RowData type. Every setter, at both levels, first calls OnPropertyChanging, and only
 * stores the value and raises OnPropertyChanged when that call returns true. Decimal row fields
 * are passed through RoundUp before that check. Caption, Format and Xml attributes carry the
 * labels, field limits and serialized element order that other code reads.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V003
{
    [Caption("Priloga 12", 1, ShortDoc = true, Doc = true),
    Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", 0)]
    public class Att12 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list rather than null, so TableA can be read and appended to right
        /// after construction. The setter has no null check, so null is stored if
        /// OnPropertyChanging accepts it.
        /// </summary>
        private TableAtt012Data _tableA = new TableAtt012Data();
        [XmlArray(Order = 0),
        Caption("A", 0, ShortCut = true),
        Caption("TABELA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true),
        Caption("Tabela A", 2, ShortDoc = true)]
        public TableAtt012Data TableA
        {
            get { return this._tableA; }
            set
            {
                // A false result from OnPropertyChanging vetoes the change: the old list stays and
                // no change notification is raised.
                if (OnPropertyChanging("TableA", this._tableA, value))
                {
                    this._tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Same pattern as TableA. Both lists hold RowData, so the two tables differ only in their
        /// captions and in XmlArray order 1, which serializes TableB after TableA.
        /// </summary>
        private TableAtt012Data _tableB = new TableAtt012Data();
        [XmlArray(Order = 1),
        Caption("B", 0, ShortCut = true),
        Caption("TABELA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true),
        Caption("Tabela B", 2, ShortDoc = true)]
        public TableAtt012Data TableB
        {
            get { return this._tableB; }
            set
            {
                if (OnPropertyChanging("TableB", this._tableB, value))
                {
                    this._tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// Fixed code string for this attachment, returned the same way Att13 returns "013". It has
        /// no setter, so XmlSerializer does not write it.
        /// </summary>
        public override string CobolId
        {
            get { return "012"; }
        }

        /// <summary>
        /// Empty subclass of BaseList&lt;RowData&gt; that gives the list the XML type name
        /// "TableAtt012Data". TableA and TableB both use it.
        /// </summary>
        [XmlType("TableAtt012Data")]
        public class TableAtt012Data : BaseList<RowData>
        {
        }

        /// <summary>
        /// XmlSerializer writes the member names A to F for E40. With no explicit values they are 0
        /// to 5, so a new RowData defaults to A.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum SaleTypeEnum
        {
            [Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
            A,
            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
            B,
            [Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
            C,
            [Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
            D,
            [Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
            E,
            [Caption("Druge vrste prodaje", 0, Doc = true)]
            F
        }

        /// <summary>
        /// The XML type name differs from the one Att13 gives its own nested RowData, keeping the
        /// two same-named classes apart in serialization.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType=true)]
        public class RowData : BaseClass
        {
            private string _e10;
            [Caption("2", 0, ShortCut = true),
            Caption("Vrednostni papir, inv.kupon oziroma delež", 1, ShortDoc = true, Doc = true),
            Caption("Vrednostni papir, inv.kupon oziroma delež", 2),
            XmlElement(Order = 0),
            Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E10
            {
                get { return this._e10; }
                // Strings are stored as given: this setter does not check the MaxChars limit in
                // Format, so null and text of any length pass through.
                set { if (this.OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; this.OnPropertyChanged("E10"); } }
            }
            private string _e20;
            [Caption("3", 0, ShortCut = true),
            Caption("Izdajatelj", 1, ShortDoc = true, Doc = true),
            Caption("Izdajatelj", 2),
            XmlElement(Order = 1),
            Format(FormatTypeEnum.String, MaxChars = 100)]
            public string E20
            {
                get { return this._e20; }
                set { if (this.OnPropertyChanging("E20", this._e20, value)) { this._e20 = value; this.OnPropertyChanged("E20"); } }
            }
            private string _e30;
            [Caption("4", 0, ShortCut = true),
            Caption("Oznaka", 1, ShortDoc = true, Doc = true),
            Caption("Oznaka", 2),
            XmlElement(Order = 2),
            Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E30
            {
                get { return this._e30; }
                set { if (this.OnPropertyChanging("E30", this._e30, value)) { this._e30 = value; this.OnPropertyChanged("E30"); } }
            }
            /// <summary>
            /// No initializer, so this holds SaleTypeEnum.A (value 0) until set.
            /// </summary>
            private SaleTypeEnum _e40;
            [Caption("5", 0, ShortCut = true),
            Caption("Vrsta prodaje", 1, ShortDoc = true, Doc = true),
            Caption("Vrsta prodaje", 2),
            XmlElement(Order = 3)]
            public SaleTypeEnum E40
            {
                get { return this._e40; }
                set { if (this.OnPropertyChanging("E40", this._e40, value)) { this._e40 = value; this.OnPropertyChanged("E40"); } }
            }
            /// <summary>
            /// Nullable, so an absent date stays null rather than DateTime.MinValue. Format marks
            /// it as date-only, but the setter keeps any time part it is given.
            /// </summary>
            private DateTime? _e50;
            [Caption("6", 0, ShortCut = true),
            Caption("Datum prodaje", 1, ShortDoc = true, Doc = true),
            Caption("Datum prodaje", 2),
            XmlElement(Order = 4),
            Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E50
            {
                get { return this._e50; }
                set { if (this.OnPropertyChanging("E50", this._e50, value)) { this._e50 = value; this.OnPropertyChanged("E50"); } }
            }
            private decimal? _e60;
            [Caption("7", 0, ShortCut = true),
            Caption("Količina", 3, ShortDoc = true),
            Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true),
            Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1),
            XmlElement(Order = 5),
            Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            public decimal? E60
            {
                get { return this._e60; }
                // RoundUp runs before OnPropertyChanging, so the change check, the field and the
                // notification all see its result rather than the raw input. It also receives the
                // property name "E60". Only E60 declares FractionDigits = 4 in its Format.
                set { value=this.RoundUp(value, "E60"); if (this.OnPropertyChanging("E60", this._e60, value)) { this._e60 = value; this.OnPropertyChanged("E60"); } }
            }
            private decimal? _e70;
            [Caption("8", 0, ShortCut = true),
            Caption("Cena na enoto", 1, ShortDoc = true, Doc = true),
            Caption("Cena na enoto", 2),
            XmlElement(Order = 6),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E70
            {
                get { return this._e70; }
                set { value=this.RoundUp(value, "E70"); if (this.OnPropertyChanging("E70", this._e70, value)) { this._e70 = value; this.OnPropertyChanged("E70"); } }
            }
            private decimal? _e80;
            [Caption("9", 0, ShortCut = true),
            Caption("Skupna vrednost prodaje", 1, ShortDoc = true, Doc = true),
            Caption("Skupna vrednost prodaje", 2),
            XmlElement(Order = 7),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E80
            {
                get { return this._e80; }
                set { value=this.RoundUp(value, "E80"); if (this.OnPropertyChanging("E80", this._e80, value)) { this._e80 = value; this.OnPropertyChanged("E80"); } }
            }
            private decimal? _e90;
            /// <summary>
            /// E90 has separate captions for gain and loss because the same row type serves both
            /// TableA and TableB. The setter applies no sign rule and accepts any decimal after
            /// RoundUp.
            /// </summary>
            [Caption("10", 0, ShortCut = true),
            Caption("Ustvarjena dobiček/izguba", 3, ShortDoc = true, Doc = true),
            Caption("Ustvarjeni dobiček", 1),
            Caption("Ustvarjena izguba", 2),
            XmlElement(Order = 8),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E90
            {
                get { return this._e90; }
                set { value=this.RoundUp(value, "E90"); if (this.OnPropertyChanging("E90", this._e90, value)) { this._e90 = value; this.OnPropertyChanged("E90"); } }
            }
        }
    }
}

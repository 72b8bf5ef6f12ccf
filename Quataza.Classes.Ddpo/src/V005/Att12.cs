/*
 * Models one tax-return attachment made of two tables, TableA and TableB, whose captions describe
 * the ten largest single gains and the ten largest single losses from selling securities, other
 * shares and investment coupons. Both tables are lists of the same nested RowData type. Each row
 * holds the security, issuer and label text, a sale type, a sale date, a quantity, a unit price, a
 * total sale value and the gain or loss. Every property setter passes the old and new value to
 * OnPropertyChanging and only stores the new value and calls OnPropertyChanged when that check
 * returns true. Decimal setters first pass the value through RoundUp.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Util;
using Quataza.Classes;
using Quataza.Classes.Ddpo.V005;

namespace Quataza.Classes.Ddpo.V005
{
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", 0)]
    [Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
    public class Att12 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Adds no members of its own; it gives the row list a fixed XML type name and one concrete
        /// list type for both table properties.
        /// </summary>
        [XmlType("TableAtt012Data")]
        public class TableAtt012Data : Quataza.Common.BaseList<RowData>
        {
        }

        /// <summary>
        /// Values run from 0 to 5 in caption order, so a row whose sale type is never set holds A,
        /// the value 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum SaleTypeEnum
        {
            [Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
            A = 0,	// Prodaja na Ljubljanski borzi d. d.
            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
            B = 1,	// Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo
            [Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
            C = 2,	// Prodaja z neposredno pogodbo s kupcem
            [Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
            D = 3,	// Prodaja na borzi z državo v EU
            [Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
            E = 4,	// Prodaja na borzi državo nečlanico EU
            [Caption("Druge vrste prodaje", 0, Doc = true)]
            F = 5	// Druge vrste prodaje
        }

        /// <summary>
        /// XmlArray Order 0 writes TableA before TableB, which has Order 1, so swapping the orders
        /// changes the element order in the produced XML.
        /// </summary>
        [Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("A", 0, ShortCut = true)]
        [Caption("Preglednica A", 2, ShortDoc = true)]
        [XmlArray(Order = 0)]
        public TableAtt012Data TableA
        {
            get { return _tableA; }
            set
            {
                // The assignment and the change notification both happen only when
                // OnPropertyChanging accepts the new value; otherwise the old table stays in place
                // and no notification is raised.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        [Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("B", 0, ShortCut = true)]
        [Caption("Preglednica B", 2, ShortDoc = true)]
        [XmlArray(Order = 1)]
        public TableAtt012Data TableB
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

        /// <summary>
        /// Returns the fixed identifier "012" for every instance; Att13 returns "013" in the same
        /// way.
        /// </summary>
        public override string CobolId
        {
            get { return "012"; }
        }


        /// <summary>
        /// Serves the rows of both tables. The explicit XML type name keeps it apart from the row
        /// type in Att13, which is also a nested class named RowData.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _e10;
            private string _e20;
            private string _e30;
            /// <summary>
            /// Left unassigned, this field holds the enum's zero value, SaleTypeEnum.A, in every
            /// new row.
            /// </summary>
            private SaleTypeEnum _e40;
            private DateTime? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
            private decimal? _e90;

            /// <summary>
            /// The Format attribute declares at most 12 characters, but the setter stores the
            /// string as given without trimming it.
            /// </summary>
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 1, Doc = true, ShortDoc = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order = 1)]
            [Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)]
            [Caption("Izdajatelj", 2)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Caption("Oznaka", 1, ShortDoc = true, Doc = true)]
            [Caption("Oznaka", 2)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Caption("Vrsta prodaje", 1, ShortDoc = true, Doc = true)]
            [Caption("Vrsta prodaje", 2)]
            public SaleTypeEnum E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// The format asks for the date without a time, but the setter stores the whole
            /// DateTime, including any time part it carries.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum prodaje", 1, ShortDoc = true, Doc = true)]
            [Caption("Datum prodaje", 2)]
            public DateTime? E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Four fraction digits allow a share to be entered as a fraction; the caption's own
            /// example is 0,25 for a 25% share.
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [XmlElement(Order = 5)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
            [Caption("Količina", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    // RoundUp runs before the change check, so both OnPropertyChanging and the
                    // stored field see the value returned by RoundUp and not the raw input.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            [Caption("8", 0, ShortCut = true)]
            [XmlElement(Order = 6)]
            [Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
            [Caption("Cena na enoto", 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            [Caption("9", 0, ShortCut = true)]
            [XmlElement(Order = 7)]
            [Caption("Skupna vrednost prodaje", 1, Doc = true, ShortDoc = true)]
            [Caption("Skupna vrednost prodaje", 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// The separate gain and loss captions fit this column because the same row type is
            /// used in TableA and in TableB.
            /// </summary>
            [Caption("10", 0, ShortCut = true)]
            [XmlElement(Order = 8)]
            [Caption("Ustvarjeni dobiček", 1)]
            [Caption("Ustvarjena izguba", 2)]
            [Caption("Ustvarjeni dobiček/izguba", 3, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
        }

        /// <summary>
        /// Both tables start as empty lists, so a new attachment has no null tables unless null is
        /// assigned later through a setter.
        /// </summary>
        private TableAtt012Data _tableA = new TableAtt012Data();
        private TableAtt012Data _tableB = new TableAtt012Data();
    }
}

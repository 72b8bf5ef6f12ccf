/*
 * Models an attachment with two tables of securities sales as an object graph that XmlSerializer
 * can read and write. Each table is a list of RowData rows with nine columns. Every property keeps
 * its value in a private field and routes each assignment through OnPropertyChanging, which can
 * reject it, then OnPropertyChanged. Decimal columns pass through RoundUp first. Caption and
 * Format attributes attach labels and format hints, and the XmlElement and XmlArray Order values
 * fix the element order that is written and read back.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Common;
using System.Xml;

namespace Quataza.Classes.Ddpo.V006 {
    [Caption("Priloga 12", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI")]
    public class Att12 : AttachmentBaseClass {
        /// <summary>
        /// Sale kind used by column 5 (E40); the member captions separate exchange sales, bundled
        /// sales, direct contracts with a buyer and other sales. XmlSerializer writes these members
        /// by name, A to F. Because A has value 0, a field of this type that was never assigned
        /// reads as A.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum SaleTypeEnum {
            /// <summary>
            /// Prodaja na Ljubljanski borzi d. d. 
            /// </summary>
            [Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
            A,

            /// <summary>
            /// Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo
            /// </summary>
            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
            B,

            /// <summary>
            /// Prodaja z neposredno pogodbo s kupcem
            /// </summary>
            [Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
            C,

            /// <summary>
            /// Prodaja na borzi s sedežem v Evropski uniji
            /// </summary>
            [Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
            D,

            /// <summary>
            /// Prodaja na borzi s sedežem izven Evropske unije
            /// </summary>
            [Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
            E,

            /// <summary>
            /// Druge vrste prodaje
            /// </summary>
            [Caption("Druge vrste prodaje", 0, Doc = true)]
            F
        }

        /// <summary>
        /// Container for one table; it adds nothing to BaseList, so adding, removing and
        /// enumerating rows all come from the base list, and TableA and TableB share this type.
        /// </summary>
        [XmlType("TableAtt012Data")]
        public class TableAtt012Data : Quataza.Common.BaseList<RowData> {
        }

        /// <summary>
        /// The explicit XML type name keeps this class apart from the RowData class nested in
        /// Att13, so the serializer does not see two types with the same name.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {
            /// <summary>
            /// Column 2 identifier of the security, share or coupon. The setter stores text of any
            /// length; the 12-character limit lives only in the Format attribute.
            /// </summary>
            private string _e10;

            /// <summary>
            ///  2
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 1, Doc = true, ShortDoc = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E10 {
                get {
                    return _e10;
                }
                set {
                    // The field changes only when OnPropertyChanging returns true, so a rejected
                    // value leaves the old one in place and raises no OnPropertyChanged. Every
                    // property in this file follows the same two-step pattern.
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Issuer text for column 3; Format gives it up to 100 characters, but the setter does
            /// not enforce that.
            /// </summary>
            private string _e20;

            /// <summary>
            ///  3
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)]
            [Caption("Izdajatelj", 2)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string E20 {
                get {
                    return _e20;
                }
                set {
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 4 label, held to 12 characters by Format only.
            /// </summary>
            private string _e30;

            /// <summary>
            ///  4.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Oznaka", 1, ShortDoc = true, Doc = true)]
            [Caption("Oznaka", 2)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
            public string E30 {
                get {
                    return _e30;
                }
                set {
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Non-nullable, so this column always has a value; a new row reports SaleTypeEnum.A
            /// until E40 is set.
            /// </summary>
            private Att12.SaleTypeEnum _e40;

            /// <summary>
            /// 5 
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("Vrsta prodaje", 1, ShortDoc = true, Doc = true)]
            [Caption("Vrsta prodaje", 2)]
            public Att12.SaleTypeEnum E40 {
                get {
                    return _e40;
                }
                set {
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Sale date; Format marks it as a date without time, but the setter stores whatever
            /// time part the DateTime carries. It stays null until assigned.
            /// </summary>
            private DateTime? _e50;

            /// <summary>
            /// 6
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Datum prodaje", 1, ShortDoc = true, Doc = true)]
            [Caption("Datum prodaje", 2)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E50 {
                get {
                    return _e50;
                }
                set {
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Quantity. Per its caption, a share is entered as a fraction, so a 25% stake is 0.25,
            /// and Format allows four fraction digits, as in 0.2500.
            /// </summary>
            private decimal? _e60;

            /// <summary>
            /// 7
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("Količina", 3, ShortDoc = true)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            public decimal? E60 {
                get {
                    return _e60;
                }
                set {
                    // RoundUp runs before the change check, so the value that OnPropertyChanging
                    // compares and the value stored are both RoundUp's result, not the raw input.
                    // The property name is passed along with the value.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Unit price, stored independently of E60 and E80.
            /// </summary>
            private decimal? _e70;

            /// <summary>
            /// 8
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("8", 0, ShortCut = true)]
            [Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
            [Caption("Cena na enoto", 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70 {
                get {
                    return _e70;
                }
                set {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Total sale value. It is not derived from E60 times E70: setting E60 to 100 and E70
            /// to 2.50 leaves E80 unchanged until 250 is assigned directly.
            /// </summary>
            private decimal? _e80;

            /// <summary>
            /// 9
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupna vrednost prodaje", 1, Doc = true, ShortDoc = true)]
            [Caption("Skupna vrednost prodaje", 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E80 {
                get {
                    return _e80;
                }
                set {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Both tables share this row type, and the captions label this column as both gain and
            /// loss. In TableA rows it holds a gain, in TableB rows a loss, and nothing here checks
            /// the sign.
            /// </summary>
            private decimal? _e90;

            /// <summary>
            /// 10
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Ustvarjeni dobiček/izguba", 3, Doc = true, ShortDoc = true)]
            [Caption("Ustvarjeni dobiček", 1)]
            [Caption("Ustvarjena izguba", 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E90 {
                get {
                    return _e90;
                }
                set {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value)) {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
        }

        /// <summary>
        /// Created empty so TableA is non-null unless a setter assigns null. Its caption describes
        /// the ten largest individual gains in the period, a count this class does not enforce.
        /// </summary>
        private TableAtt012Data _tableA = new TableAtt012Data();
        [Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("A", 0, ShortCut = true)]
        [Caption("Preglednica A", 2, ShortDoc = true)]
        [XmlArray(Order = 0)]
        public TableAtt012Data TableA {
            get {
                return _tableA;
            }
            set {
                // Replacing the whole list goes through the veto check. Adding or editing rows
                // inside the list does not pass through this setter and raises no TableA change
                // here.
                if (OnPropertyChanging("TableA", _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Created empty like TableA; its caption describes the ten largest individual losses,
        /// again with no limit on row count in this class.
        /// </summary>
        private TableAtt012Data _tableB = new TableAtt012Data();
        [Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("B", 0, ShortCut = true)]
        [Caption("Preglednica B", 2, ShortDoc = true)]
        [XmlArray(Order = 1)]
        public TableAtt012Data TableB {
            get {
                return _tableB;
            }
            set {
                if (OnPropertyChanging("TableB", _tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Fixed identifier returned for this attachment through the AttachmentBaseClass override.
        /// </summary>
        public override string CobolId {
            get {
                return "012";
            }
        }    
    }
}

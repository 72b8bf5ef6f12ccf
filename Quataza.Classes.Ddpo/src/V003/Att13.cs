/*
 * Models an attachment on long-term provisions. It holds a list of rows, each with a provision
 * type, opening balance, amounts formed, used and released in the period, and closing balance,
 * plus four stored column totals at attachment level. Setters follow one pattern: decimals go
 * through RoundUp, OnPropertyChanging may veto the change, and only an accepted change is stored
 * and announced with OnPropertyChanged. For the six standard types, a row's TypeDescription is
 * derived from its Type; for any other type it comes from the row's own field. No code here
 * computes the closing balance or the totals from the rows; both are plain stored values.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V003
{
    [Caption("Priloga 13", 1, ShortDoc = true, Doc = true),
    Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", 0)]
    public class Att13 : AttachmentBaseClass
    {
        /// <summary>
        /// Initialized to an empty list so rows can be added at once. XmlArray order 0 places it
        /// before the totals, which take orders 1 to 4.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return this._table; }
            set
            {
                // If OnPropertyChanging returns false, the current list stays in place and no
                // notification is raised.
                if (OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Empty subclass that serves only as the concrete list type the XML serializer sees. Its
        /// items are RowData.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// Values are explicit and out of declaration order: CustomType is 7, and StandardType2 to
        /// StandardType7 are 1 to 6, so each name's digit is one above its value. No member has the
        /// value 0, which is why RowData initializes its field to CustomType. XmlSerializer writes
        /// the member names, not these numbers.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum TypeEnum
        {
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true),
            Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
            CustomType = 7,
            [Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
            StandardType2 = 1,
            [Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
            StandardType3 = 2,
            [Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
            StandardType4 = 3,
            [Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
            StandardType5 = 4,
            [Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
            StandardType6 = 5,
            [Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true),
            Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
            StandardType7 = 6,
        }

        [XmlType("Att13TableRowData", AnonymousType=true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Without this initializer the field would hold 0, a value outside TypeEnum. Starting
            /// at CustomType also makes TypeDescription return the stored text by default.
            /// </summary>
            private TypeEnum _standardType = TypeEnum.CustomType;
            [XmlElement(Order=0),
            Caption("1", 0, ShortCut = true, ShortDoc = true),
            Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
            public TypeEnum Type
            {
                get { return this._standardType; }
                set
                {
                    if (this.OnPropertyChanging("Type", this._standardType, value))
                    {
                        this._standardType = value;
                        this.OnPropertyChanged("Type");
                    }
                }
            }
            private string _typeDescription;
            /// <summary>
            /// Shares the ShortCut caption "1" with Type, since both describe the same
            /// provision-type column.
            /// </summary>
            [XmlElement(Order = 1),
            Caption("1", 0, ShortCut = true, ShortDoc = true),
            Caption("Vrsta dolgoročne rezervacije", 1),
            Format(FormatTypeEnum.String, MaxChars = 100),
            Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
            public string TypeDescription
            {
                // For each of the six standard types, the getter ignores the stored text and
                // returns EnumUtil.GetDescription(Type) cut to at most 99 characters. For example,
                // a 120-character description yields its first 99 characters, and a 40-character
                // one is returned whole. For CustomType or any other value, it returns the stored
                // field.
                get 
                {
                    if (this.Type == TypeEnum.StandardType2 || this.Type == TypeEnum.StandardType3 || this.Type == TypeEnum.StandardType4
                        || this.Type == TypeEnum.StandardType5 || this.Type == TypeEnum.StandardType6 || this.Type == TypeEnum.StandardType7)
                    {
                        string s = EnumUtil.GetDescription(this.Type);
                        return s.Substring(0, Math.Min(s.Length, 99));
                    }

                    return this._typeDescription; 
                }
                // The setter always stores the value, even under a standard type, where the text
                // stays hidden until Type changes to a non-standard value. XmlSerializer writes
                // through the getter, so standard rows serialize the derived text, and reading
                // that XML back stores the text in the field.
                set { if (this.OnPropertyChanging("TypeDescription", this._typeDescription, value)) { this._typeDescription = value; this.OnPropertyChanged("TypeDescription"); } }
            }
            private decimal? _e10;
            [XmlElement(Order = 2),
            Caption("2", 0, ShortCut = true, ShortDoc = true),
            Caption("Stanje na začetku davčnega obdobja", 1, Doc = true),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return this._e10; }
                // Like every decimal in this attachment, the value is replaced by RoundUp(value,
                // name) before the change check, so the field and the handlers see the adjusted
                // value.
                set { value=this.RoundUp(value, "E10"); if (this.OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; this.OnPropertyChanged("E10"); } }
            }
            private decimal? _e20;
            [XmlElement(Order = 3),
            Caption("3", 0, ShortCut = true, ShortDoc = true),
            Caption("Oblikovanje v davčnem obdobju", 1, Doc = true),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return this._e20; }
                set { value=this.RoundUp(value, "E20"); if (this.OnPropertyChanging("E20", this._e20, value)) { this._e20 = value; this.OnPropertyChanged("E20"); } }
            }
            private decimal? _e30;
            [XmlElement(Order = 4),
            Caption("4", 0, ShortCut = true, ShortDoc = true),
            Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return this._e30; }
                set { value=this.RoundUp(value, "E30"); if (this.OnPropertyChanging("E30", this._e30, value)) { this._e30 = value; this.OnPropertyChanged("E30"); } }
            }
            private decimal? _e40;
            [XmlElement(Order = 5),
            Caption("5", 0, ShortCut = true, ShortDoc = true),
            Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true),
            Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
                get { return this._e40; }
                set { value=this.RoundUp(value, "E40"); if (this.OnPropertyChanging("E40", this._e40, value)) { this._e40 = value; this.OnPropertyChanged("E40"); } }
            }
            private decimal? _e50;
            /// <summary>
            /// The "6=2+3-4-5" caption relates the columns by number, giving E50 = E10 + E20 - E30
            /// - E40; for example, 100 + 20 - 30 - 10 = 80. The setter does not apply this formula,
            /// so E50 holds whatever value is set.
            /// </summary>
            [XmlElement(Order = 6),
            Caption("6", 2, ShortCut = true, ShortDoc = true),
            Caption("Stanje na koncu davčnega obdobja", 1, Doc = true),
            Format(FormatTypeEnum.Decimal),
            Caption("6=2+3-4-5", 0)]
            public decimal? E50
            {
                get { return this._e50; }
                set { value=this.RoundUp(value, "E50"); if (this.OnPropertyChanging("E50", this._e50, value)) { this._e50 = value; this.OnPropertyChanged("E50"); } }
            }
        }
        /// <summary>
        /// The attachment-level totals take orders 1 to 4, after Table. There is no total for E10,
        /// and this class calculates none of the totals from Table; each is set like any other
        /// property.
        /// </summary>
        private decimal? _e20Sum;
        [XmlElement(Order = 1),
        Caption("3", 0, ShortCut = true),
        Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true),
        Caption("Skupaj stolpec 3.", 2, ShortDoc = true),
        Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return this._e20Sum; }
            set { value=this.RoundUp(value, "E20Sum"); if (this.OnPropertyChanging("E20Sum", this._e20Sum, value)) { this._e20Sum = value; this.OnPropertyChanged("E20Sum"); } }
        }
        private decimal? _e30Sum;
        [XmlElement(Order = 2),
        Caption("4", 0, ShortCut = true),
        Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true),
        Caption("Skupaj stolpec 4.", 2, ShortDoc = true),
        Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get { return this._e30Sum; }
            set { value=this.RoundUp(value, "E30Sum"); if (this.OnPropertyChanging("E30Sum", this._e30Sum, value)) { this._e30Sum = value; this.OnPropertyChanged("E30Sum"); } }
        }
        private decimal? _e40Sum;
        [XmlElement(Order = 3),
        Caption("5", 0, ShortCut = true),
        Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true),
        Caption("Skupaj stolpec 5.", 2, ShortDoc = true),
        Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum
        {
            get { return this._e40Sum; }
            set { value=this.RoundUp(value, "E40Sum"); if (this.OnPropertyChanging("E40Sum", this._e40Sum, value)) { this._e40Sum = value; this.OnPropertyChanged("E40Sum"); } }
        }
        private decimal? _e50Sum;
        [XmlElement(Order = 4),
        Caption("6", 0, ShortCut = true),
        Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true),
        Caption("Skupaj stolpec 6.", 1, ShortDoc = true),
        Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get { return this._e50Sum; }
            set { value=this.RoundUp(value, "E50Sum"); if (this.OnPropertyChanging("E50Sum", this._e50Sum, value)) { this._e50Sum = value; this.OnPropertyChanged("E50Sum"); } }
        }
        /// <summary>
        /// Fixed code string, like Att12's "012". It is get-only, so XmlSerializer does not write
        /// it.
        /// </summary>
        public override string CobolId
        {
            get { return "013"; }
        }
    }
}

/*
 * Holds one attachment of the form as a table of rows about loans between related persons, written
 * to XML in a fixed element order. Att15 owns a single Table, a TableData list of RowData entries.
 * Each row has the party's name, a required three-character country code, a tax number, seven
 * relation flags A to G, a no-adjustment flag and two amounts for loans received and given. Every
 * setter passes the old and new value to OnPropertyChanging and stores the value and raises
 * OnPropertyChanged only when that call returns true.
 */
namespace Quataza.Classes.Ddpo.V003
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Common.Enumerators;

    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2
    /// </summary>
    /// <completionlist cref="Quataza.Classes.Ddpo.V003.Att15"/>
    [Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
    [Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so rows can be added at once without assigning Table first.
        /// </summary>
        private Att15.TableData _table = new Att15.TableData();
        /// <summary>
        /// XmlArray writes all rows inside one wrapper element, and Order 0 puts it first among
        /// this attachment's serialized members.
        /// </summary>
        [XmlArray(Order = 0)]
        public Att15.TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

        /// <summary>
        /// Fixed identifier overriding the base class member; Att15, Att16 and Att17 each return
        /// their own three-digit value.
        /// </summary>
        public override string CobolId { get { return "015"; } }

        /// <summary>
        /// Adds nothing to BaseList; it exists to give this attachment's table its own anonymous
        /// XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<Att15.RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name keeps this row apart from the nested RowData classes of the
        /// other attachments, which share the same simple name.
        /// </summary>
        [XmlType("Att15TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _relatedPersonName;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
            public string RelatedPersonName { get { return _relatedPersonName; } set { if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value)) { _relatedPersonName = value; OnPropertyChanged("RelatedPersonName"); } } }

            /// <summary>
            /// Exactly three characters, since MinChars and MaxChars are both 3, required, and tied
            /// to the country lookup; only the attributes state this, the setter does no check of
            /// its own.
            /// </summary>
            private string _countryCode;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Lookup(LookupTypeEnum.Country)]
            [Caption("Država sedeža", 0, Doc = true)]
            [Caption("Država", 1, ShortDoc = true)]
            public string CountryCode { get { return _countryCode; } set { if (OnPropertyChanging("CountryCode", _countryCode, value)) { _countryCode = value; OnPropertyChanged("CountryCode"); } } }

            /// <summary>
            /// Optional, unlike CountryCode, and limited to 20 characters.
            /// </summary>
            private string _taxNo;
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String, MaxChars = 20)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

            /// <summary>
            /// The first flag also carries the group caption at index 2 for all relation flags. A
            /// to G are independent booleans, so any mix of them may be set, including none.
            /// </summary>
            private bool _relationA;
            [XmlElement(Order = 3)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
            public bool RelationA { get { return _relationA; } set { if (OnPropertyChanging("RelationA", _relationA, value)) { _relationA = value; OnPropertyChanged("RelationA"); } } }

            private bool _relationB;
            [XmlElement(Order = 4)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
            public bool RelationB { get { return _relationB; } set { if (OnPropertyChanging("RelationB", _relationB, value)) { _relationB = value; OnPropertyChanged("RelationB"); } } }

            private bool _relationC;
            [XmlElement(Order = 5)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
            public bool RelationC { get { return _relationC; } set { if (OnPropertyChanging("RelationC", _relationC, value)) { _relationC = value; OnPropertyChanged("RelationC"); } } }

            private bool _relationD;
            [XmlElement(Order = 6)]
            [Caption("D", 0)]
            [Caption("Povezanost D", 1, Doc = true, ShortDoc = true)]
            public bool RelationD { get { return _relationD; } set { if (OnPropertyChanging("RelationD", _relationD, value)) { _relationD = value; OnPropertyChanged("RelationD"); } } }

            private bool _relationE;
            [XmlElement(Order = 7)]
            [Caption("E", 0)]
            [Caption("Povezanost E", 1, Doc = true, ShortDoc = true)]
            public bool RelationE { get { return _relationE; } set { if (OnPropertyChanging("RelationE", _relationE, value)) { _relationE = value; OnPropertyChanged("RelationE"); } } }

            private bool _relationF;
            [XmlElement(Order = 8)]
            [Caption("F", 0)]
            [Caption("Povezanost F", 1, Doc = true, ShortDoc = true)]
            public bool RelationF { get { return _relationF; } set { if (OnPropertyChanging("RelationF", _relationF, value)) { _relationF = value; OnPropertyChanged("RelationF"); } } }

            private bool _relationG;
            [XmlElement(Order = 9)]
            [Caption("G", 0)]
            [Caption("Povezanost G", 1, Doc = true, ShortDoc = true)]
            public bool RelationG { get { return _relationG; } set { if (OnPropertyChanging("RelationG", _relationG, value)) { _relationG = value; OnPropertyChanged("RelationG"); } } }

            /// <summary>
            /// Kept apart from the relation flags; nothing in the shown code derives a value from
            /// it.
            /// </summary>
            private bool _noAdjustment;
            [XmlElement(Order = 10)]
            [Caption("Ni prilagoditve davčne osnove", 0, Doc = true, ShortDoc = true)]
            public bool NoAdjustment { get { return _noAdjustment; } set { if (OnPropertyChanging("NoAdjustment", _noAdjustment, value)) { _noAdjustment = value; OnPropertyChanged("NoAdjustment"); } } }

            /// <summary>
            /// RoundUp runs before OnPropertyChanging, so the change check, the stored field and
            /// the notification all see the rounded amount; a null value is handed to RoundUp as it
            /// is.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 11)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
            [Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

            /// <summary>
            /// Follows the same rounding path as E10, passing its own name, E20, to RoundUp.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 12)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupna vrednost danih posojil", 0, Doc = true)]
            [Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
        }
    }
}

/*
 * Defines XML-serializable classes for a document body and for three attachment tables of
 * related-party rows, plus one attachment type that adds nothing to its base class. Body pairs a
 * free-form content object with a pre-built DOD_DDPO instance. Each of Att15, Att16 and Att17
 * holds one Table: a BaseList closed over its own nested RowData. Each attachment also returns a
 * fixed three-digit CobolId. Every row and table setter passes the old and new value to
 * OnPropertyChanging, and stores and notifies only when that returns true. Caption, Format and
 * Lookup attributes are metadata only, because no setter checks lengths or required values itself.
 */
namespace Quataza.Classes.Ddpo.V002 {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Anonymous XML type, so Body gets no named type of its own in generated schema. Its two
    /// setters assign directly and raise no change notifications, unlike the attachment rows below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Body : Quataza.Common.BaseClass {
        
        /// <summary>
        /// Starts as a bare object rather than null, so a new Body has a non-null bodyContent until
        /// a caller assigns something else, including null.
        /// </summary>
        private object bodyContentField = new object ();
        
        /// <summary>
        /// Backing field for the DOD_DDPO property. It is created up front so callers can fill in
        /// its members without first assigning an instance.
        /// </summary>
        private DOD_DDPO ddpoFrmV001 = new DOD_DDPO ();
        /// <summary>
        /// Written as an element in the namespace given in its attribute, while DOD_DDPO carries no
        /// namespace override and follows the enclosing default. Because the property is typed
        /// object, XmlSerializer can only write a runtime type it already knows about; an unknown
        /// type fails at serialization time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent {
            get {
                return this.bodyContentField;
            }
            set {
                this.bodyContentField = value;
            }
        }
        
        /// <summary>
        /// The property is named after its own type. The setter accepts null and replaces the
        /// pre-built instance with no notification.
        /// </summary>
        public DOD_DDPO DOD_DDPO {
            get {
                return this.ddpoFrmV001;
            }
            set {
                this.ddpoFrmV001 = value;
            }
        }
    }

    /// <summary>
    /// The captions at indexes 0, 1 and 2 give a long title, a short label flagged for both Doc and
    /// ShortDoc output, and a third descriptive line. CobolId below reports 015.
    /// </summary>
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 15", 1, ShortDoc=true, Doc=true)]
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    public class Att15 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Created eagerly so Table is not null on a fresh attachment and rows can be added
        /// straight away.
        /// </summary>
        private TableData _table = new TableData();

        public Att15()
        {
        }

        /// <summary>
        /// Empty subclass that closes BaseList over this attachment's RowData. This gives the
        /// serializer a concrete collection type for the Table property.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
            public TableData() {
            }
        }

        /// <summary>
        /// The explicit XML type name keeps this RowData apart from the identically named nested
        /// row classes in Att16 and Att17. XmlSerializer rejects two types that share one XML type
        /// name in the same namespace.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att15TableRowData", AnonymousType=true)]
        public class RowData : Quataza.Common.BaseClass {
            /// <summary>
            /// A fresh row starts with null strings, all relation flags false and both amounts
            /// null. Nothing is filled in until a setter runs and OnPropertyChanging accepts the
            /// value.
            /// </summary>
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private bool _relationE;
            private bool _relationF;
            private bool _relationG;
            private bool _noAdjustment;
            private decimal? _e10;
            private decimal? _e20;

            public RowData() {
            }

            /// <summary>
            /// Setter pattern shared by every row property. OnPropertyChanging receives the
            /// property name, the old value and the new value. Only a true result lets the field
            /// change and OnPropertyChanged fire, so a rejected value leaves both the field and any
            /// listeners untouched. MaxChars=93 is not checked here, and longer strings are stored
            /// as given.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Naziv povezane osebe", 0, ShortDoc=true, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=93)]
            [XmlElementAttribute(Order=0)]
            public string RelatedPersonName {
                get {
                    return this._relatedPersonName;
                }
                set {
                    if ((this.OnPropertyChanging("RelatedPersonName", this._relatedPersonName, value) == true)) {
                        this._relatedPersonName = value;
    	                this.OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// MinChars and MaxChars are both 3 and Required is set, which describes a mandatory
            /// three-character code chosen through the Country lookup. The setter itself still
            /// stores null, an empty string or any length.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Država sedeža", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute("Država", 1, ShortDoc=true)]
            [Quataza.Common.LookupAttribute(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
            [XmlElementAttribute(Order=1)]
            public string CountryCode {
                get {
                    return this._countryCode;
                }
                set {
                    if ((this.OnPropertyChanging("CountryCode", this._countryCode, value) == true)) {
                        this._countryCode = value;
    	                this.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// The 20-character limit applies here and in Att16. Att17 declares 8 for its TaxNo.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Davčna številka", 0, ShortDoc=true, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=20)]
            [XmlElementAttribute(Order=2)]
            public string TaxNo {
                get {
                    return this._taxNo;
                }
                set {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true)) {
                        this._taxNo = value;
    	                this.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Only RelationA carries the index-2 caption, the shared heading for the whole group
            /// of flag columns. Index 1 holds the descriptive label and index 0 the bare letter.
            /// The flags B to G define only indexes 0 and 1.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Oznaka povezanosti", 2)]
            [Quataza.Common.CaptionAttribute("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("A", 0)]
            [XmlElementAttribute(Order=3)]
            public bool RelationA {
                get {
                    return this._relationA;
                }
                set {
                    if ((this.OnPropertyChanging("RelationA", this._relationA, value) == true)) {
                        this._relationA = value;
    	                this.OnPropertyChanged("RelationA");
                    }
                }
            }

            /// <summary>
            /// Same gated setter as RelationA. Element Order continues one step per flag, so B is 4
            /// and C is 5.
            /// </summary>
            [Quataza.Common.CaptionAttribute("B", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost B", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=4)]
            public bool RelationB {
                get {
                    return this._relationB;
                }
                set {
                    if ((this.OnPropertyChanging("RelationB", this._relationB, value) == true)) {
                        this._relationB = value;
    	                this.OnPropertyChanged("RelationB");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("C", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost C", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=5)]
            public bool RelationC {
                get {
                    return this._relationC;
                }
                set {
                    if ((this.OnPropertyChanging("RelationC", this._relationC, value) == true)) {
                        this._relationC = value;
    	                this.OnPropertyChanged("RelationC");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("D", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost D", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=6)]
            public bool RelationD {
                get {
                    return this._relationD;
                }
                set {
                    if ((this.OnPropertyChanging("RelationD", this._relationD, value) == true)) {
                        this._relationD = value;
    	                this.OnPropertyChanged("RelationD");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("E", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost E", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=7)]
            public bool RelationE {
                get {
                    return this._relationE;
                }
                set {
                    if ((this.OnPropertyChanging("RelationE", this._relationE, value) == true)) {
                        this._relationE = value;
    	                this.OnPropertyChanged("RelationE");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("F", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost F", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=8)]
            public bool RelationF {
                get {
                    return this._relationF;
                }
                set {
                    if ((this.OnPropertyChanging("RelationF", this._relationF, value) == true)) {
                        this._relationF = value;
    	                this.OnPropertyChanged("RelationF");
                    }
                }
            }

            /// <summary>
            /// Last of the seven flags A to G, at Order 9. Att16 stops at D and Att17 at C, so
            /// their later Order numbers shift down to match.
            /// </summary>
            [Quataza.Common.CaptionAttribute("G", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost G", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=9)]
            public bool RelationG {
                get {
                    return this._relationG;
                }
                set {
                    if ((this.OnPropertyChanging("RelationG", this._relationG, value) == true)) {
                        this._relationG = value;
    	                this.OnPropertyChanged("RelationG");
                    }
                }
            }

            /// <summary>
            /// Order 10, after all seven flags. Att17 has the same column, while Att16 has none.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Ni prilagoditve davčne osnove", 0, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=10)]
            public bool NoAdjustment {
                get {
                    return this._noAdjustment;
                }
                set {
                    if ((this.OnPropertyChanging("NoAdjustment", this._noAdjustment, value) == true)) {
                        this._noAdjustment = value;
			            this.OnPropertyChanged("NoAdjustment");
                    }
                }
            }

            /// <summary>
            /// RoundUp runs before OnPropertyChanging, so the change check, the stored field and
            /// the notification all see RoundUp's result, never the raw input. RoundUp also
            /// receives the property name as a string, which must stay in step with the name given
            /// to the two notification calls. A null assignment is passed through RoundUp as well.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Skupna vrednost prejetih posojil", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skup. vr. prejetih posojil", 1, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=11)]
            public decimal? E10 {
                get {
                    return this._e10;
                }
                set {
                    value = RoundUp(value, "E10");
                    if ((this.OnPropertyChanging("E10", this._e10, value) == true)) {
                        this._e10 = value;
			            this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Same sequence as E10 under its own name. E10 and E20 close the row at Orders 11 and
            /// 12, so a new column placed after them needs Order 13.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Skupna vrednost danih posojil", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skup. vr. danih posojil", 1, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=12)]
            public decimal? E20 {
                get {
                    return this._e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if ((this.OnPropertyChanging("E20", this._e20, value) == true)) {
                        this._e20 = value;
			            this.OnPropertyChanged("E20");
                    }
                }
            }
        }

        /// <summary>
        /// Serialized as one wrapping element with a child element per row. Replacing the whole
        /// list goes through the same OnPropertyChanging gate, and null is handed to it like any
        /// other value.
        /// </summary>
        [XmlArrayAttribute(Order=0)]
        public TableData Table {
            get {
                return this._table;
            }
            set {
                if ((this.OnPropertyChanging("Table", this._table, value) == true)) {
                    this._table = value;
    	            this.OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Fixed identifier for this attachment class. Att16 and Att17 return 016 and 017, so a new
        /// attachment built from this one needs its own string here.
        /// </summary>
        public override string CobolId {
            get {
                return "015";
            }
        }
    }

    /// <summary>
    /// Same structure as Att15: an eager Table, a closed list type, a uniquely named row type and a
    /// fixed CobolId. The rows have only four relation flags, A to D, no NoAdjustment column, and
    /// different captions on E10 and E20.
    /// </summary>
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 16", 1, ShortDoc=true, Doc=true)]
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    public class Att16 : Quataza.Common.AttachmentBaseClass {
        /// <summary>
        /// Created eagerly, as in Att15, so a new Att16 has a non-null Table.
        /// </summary>
        private TableData _table = new TableData();

        public Att16() {
        }
        /// <summary>
        /// Closes BaseList over Att16.RowData. This is a distinct type from Att15.TableData even
        /// though both bodies are empty.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
            public TableData() {
            }
        }

        /// <summary>
        /// The Att16TableRowData type name separates this class from the other two nested RowData
        /// classes when they are serialized together.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att16TableRowData", AnonymousType=true)]
        public class RowData : Quataza.Common.BaseClass {
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private decimal? _e10;
            private decimal? _e20;

            public RowData() {
            }

            /// <summary>
            /// Same gated setter and 93-character metadata limit as in Att15. The limit is not
            /// checked here.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Naziv povezane osebe", 0, ShortDoc=true, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=93)]
            [XmlElementAttribute(Order=0)]
            public string RelatedPersonName {
                get {
                    return this._relatedPersonName;
                }
                set {
                    if ((this.OnPropertyChanging("RelatedPersonName", this._relatedPersonName, value) == true)) {
                        this._relatedPersonName = value;
    	                this.OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// Mandatory three-character country code from the Country lookup, described only by
            /// attributes. The setter stores whatever value OnPropertyChanging accepts.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Država sedeža", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute("Država", 1, ShortDoc=true)]
            [Quataza.Common.LookupAttribute(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
            [XmlElementAttribute(Order=1)]
            public string CountryCode {
                get {
                    return this._countryCode;
                }
                set {
                    if ((this.OnPropertyChanging("CountryCode", this._countryCode, value) == true)) {
                        this._countryCode = value;
    	                this.OnPropertyChanged("CountryCode");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("Davčna številka", 0, ShortDoc=true, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=20)]
            [XmlElementAttribute(Order=2)]
            public string TaxNo {
                get {
                    return this._taxNo;
                }
                set {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true)) {
                        this._taxNo = value;
    	                this.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Order numbering in this row: the text fields take 0 to 2, the flags A to D take 3 to
            /// 6, then E10 is 7 and E20 is 8. Inserting a property in the middle means renumbering
            /// everything after it.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Oznaka povezanosti", 2)]
            [Quataza.Common.CaptionAttribute("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("A", 0)]
            [XmlElementAttribute(Order=3)]
            public bool RelationA {
                get {
                    return this._relationA;
                }
                set {
                    if ((this.OnPropertyChanging("RelationA", this._relationA, value) == true)) {
                        this._relationA = value;
    	                this.OnPropertyChanged("RelationA");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("B", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost B", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=4)]
            public bool RelationB {
                get {
                    return this._relationB;
                }
                set {
                    if ((this.OnPropertyChanging("RelationB", this._relationB, value) == true)) {
                        this._relationB = value;
    	                this.OnPropertyChanged("RelationB");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("C", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost C", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=5)]
            public bool RelationC {
                get {
                    return this._relationC;
                }
                set {
                    if ((this.OnPropertyChanging("RelationC", this._relationC, value) == true)) {
                        this._relationC = value;
    	                this.OnPropertyChanged("RelationC");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("D", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost D", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=6)]
            public bool RelationD {
                get {
                    return this._relationD;
                }
                set {
                    if ((this.OnPropertyChanging("RelationD", this._relationD, value) == true)) {
                        this._relationD = value;
    	                this.OnPropertyChanged("RelationD");
                    }
                }
            }

            /// <summary>
            /// RoundUp transforms the value before the change check, so OnPropertyChanging compares
            /// the old stored amount with the transformed one.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=7)]
            public decimal? E10 {
                get {
                    return this._e10;
                }
                set {
                    value = RoundUp(value, "E10");
                    if ((this.OnPropertyChanging("E10", this._e10, value) == true)) {
                        this._e10 = value;
			            this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Same sequence as E10. With Order 8 this is the last element of an Att16 row.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=8)]
            public decimal? E20 {
                get {
                    return this._e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if ((this.OnPropertyChanging("E20", this._e20, value) == true)) {
                        this._e20 = value;
			            this.OnPropertyChanged("E20");
                    }
                }
            }
        }

        /// <summary>
        /// Row list for this attachment, swapped only when OnPropertyChanging returns true.
        /// </summary>
        [XmlArrayAttribute(Order=0)]
        public TableData Table {
            get {
                return this._table;
            }
            set {
                if ((this.OnPropertyChanging("Table", this._table, value) == true)) {
                    this._table = value;
    	            this.OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Identifier 016, distinct from the other two attachments.
        /// </summary>
        public override string CobolId {
            get {
                return "016";
            }
        }
    }

    /// <summary>
    /// Carries four captions, at indexes 0 to 3 instead of three. Index 2 repeats the closing words
    /// of the index-0 title.
    /// </summary>
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 17. ČLENU ZDDPO-2", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 17", 1, Doc=true, ShortDoc=true)]
    [Quataza.Common.CaptionAttribute("POVEZANIMI OSEBAMI PO 17. ČLENU ZDDPO-2", 2)]
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami po 17. čl. ZDDPO-2", 3)]
    public class Att17 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Created eagerly so rows can be added to a new Att17 without assigning a Table first.
        /// </summary>
        private TableData _table = new TableData();

        public Att17()
        {
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
            public TableData() {
            }
        }

        /// <summary>
        /// The Att17TableRowData name keeps this row type apart from its Att15 and Att16 namesakes
        /// under XmlSerializer.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att17TableRowData", AnonymousType=true)]
        public class RowData : Quataza.Common.BaseClass {
            /// <summary>
            /// This row type has no country field, and it has only three relation flags plus
            /// NoAdjustment, so its Order values run from 0 to 7.
            /// </summary>
            private string _relatedPersonName;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _noAdjustment;
            private decimal? _e10;
            private decimal? _e20;

            public RowData() {
            }

            [Quataza.Common.CaptionAttribute("Naziv povezane osebe", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=93)]
            [XmlElementAttribute(Order=0)]
            public string RelatedPersonName {
                get {
                    return this._relatedPersonName;
                }
                set {
                    if ((this.OnPropertyChanging("RelatedPersonName", this._relatedPersonName, value) == true)) {
                        this._relatedPersonName = value;
    	                this.OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// The limit is 8 characters here, against 20 in Att15 and Att16. With no CountryCode
            /// in this row, TaxNo moves up to Order 1.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Davčna številka", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars = 8)]
            [XmlElementAttribute(Order=1)]
            public string TaxNo {
                get {
                    return this._taxNo;
                }
                set {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true)) {
                        this._taxNo = value;
    	                this.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Heading caption at index 2 as in the other attachments. The flags A to C take Orders
            /// 2 to 4.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Oznaka povezanosti", 2)]
            [Quataza.Common.CaptionAttribute("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("A", 0)]
            [XmlElementAttribute(Order=2)]
            public bool RelationA {
                get {
                    return this._relationA;
                }
                set {
                    if ((this.OnPropertyChanging("RelationA", this._relationA, value) == true)) {
                        this._relationA = value;
    	                this.OnPropertyChanged("RelationA");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("B", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost B", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=3)]
            public bool RelationB {
                get {
                    return this._relationB;
                }
                set {
                    if ((this.OnPropertyChanging("RelationB", this._relationB, value) == true)) {
                        this._relationB = value;
    	                this.OnPropertyChanged("RelationB");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("C", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost C", 1, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=4)]
            public bool RelationC {
                get {
                    return this._relationC;
                }
                set {
                    if ((this.OnPropertyChanging("RelationC", this._relationC, value) == true)) {
                        this._relationC = value;
    	                this.OnPropertyChanged("RelationC");
                    }
                }
            }

            /// <summary>
            /// Order 5, directly after RelationC.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Ni prilagoditve davčne osnove", 0, Doc=true, ShortDoc=true)]
            [XmlElementAttribute(Order=5)]
            public bool NoAdjustment {
                get {
                    return this._noAdjustment;
                }
                set {
                    if ((this.OnPropertyChanging("NoAdjustment", this._noAdjustment, value) == true)) {
                        this._noAdjustment = value;
			            this.OnPropertyChanged("NoAdjustment");
                    }
                }
            }
	
            /// <summary>
            /// RoundUp result drives the change check and the stored value, as in the other
            /// attachments. Order 6.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=6)]
            public decimal? E10 {
                get {
                    return this._e10;
                }
                set {
                    value = RoundUp(value, "E10");
                    if ((this.OnPropertyChanging("E10", this._e10, value) == true)) {
                        this._e10 = value;
			            this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Last element of an Att17 row at Order 7, passed through RoundUp before the gate.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=7)]
            public decimal? E20 {
                get {
                    return this._e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if ((this.OnPropertyChanging("E20", this._e20, value) == true)) {
                        this._e20 = value;
			            this.OnPropertyChanged("E20");
                    }
                }
            }
        }

        /// <summary>
        /// Same gated replacement as the other attachments. The list itself is not copied, so the
        /// caller's instance is stored.
        /// </summary>
        [XmlArrayAttribute(Order=0)]
        public TableData Table {
            get {
                return this._table;
            }
            set {
                if ((this.OnPropertyChanging("Table", this._table, value) == true)) {
                    this._table = value;
    	            this.OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Identifier 017, the third of the three fixed attachment codes.
        /// </summary>
        public override string CobolId {
            get {
                return "017";
            }
        }
    }

    /// <summary>
    /// Anonymous XML type that adds only an empty constructor. All of its data and behaviour come
    /// from its base class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AttDradetro : Quataza.Classes.Ddpo.Samples.Attachment3SampleList
    {
        public AttDradetro()
        {
        }
    }
}

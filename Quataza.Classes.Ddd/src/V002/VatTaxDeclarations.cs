/*
 * Models two attachments of an electronic tax form and the body element that carries the form: a
 * table of supported family members and a set of seven optional amounts. Every settable form
 * property routes changes through the base class. OnPropertyChanging receives the property name,
 * the old value and the new value and decides whether the assignment happens, and only then is
 * OnPropertyChanged raised. The amount properties first pass the incoming value through RoundUp,
 * so both the veto check and the stored field see the processed value. XmlSerializer attributes
 * fix the element order, keep the fixed CobolId codes out of the XML and mark helper types as
 * anonymous schema types, while the caption and format attributes carry display text and input
 * rules.
 */
namespace Quataza.Classes.Ddd.V002 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The integer in each caption orders the caption variants attached to one element; here it
    /// separates the form title, the attachment label and the table heading.
    /// </summary>
    [Quataza.Common.CaptionAttribute("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
    [Quataza.Common.CaptionAttribute("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 13", 1, Doc=true, ShortDoc=true)]
    public class Att13 : Quataza.Common.AttachmentBaseClass {
        
        /// <summary>
        /// Starts as an empty list so a new attachment can be serialized or bound without a null
        /// check; the setter can still replace it, including with null.
        /// </summary>
        private TableData _table = new TableData();
        
        /// <summary>
        /// Serialized as a wrapping element with one child per row; XmlSerializer requires an Order
        /// on every serialized member of a type once any member uses it, and CobolId is exempt only
        /// because it is ignored.
        /// </summary>
        [XmlArrayAttribute(Order=0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                // When OnPropertyChanging returns false the old list stays in place and no change
                // notification is raised.
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        
        /// <summary>
        /// Excluded from the XML; each attachment type returns its own fixed code, "013" here and
        /// "014" in Att14, for code that works through the base class.
        /// </summary>
        [XmlIgnoreAttribute()]
        public override string CobolId {
            get {
                return "013";
            }
        }
        
        /// <summary>
        /// Adds no members; it gives the row list its own serializable type derived from the
        /// generic base list.
        /// </summary>
        [XmlTypeAttribute(AnonymousType=true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
        }
        
        /// <summary>
        /// The explicit XML type name keeps this nested RowData distinct from any other type of the
        /// same simple name when XmlSerializer builds its type map.
        /// </summary>
        [XmlTypeAttribute("Att13TableRowData", AnonymousType=true)]
        public class RowData : Quataza.Common.BaseClass {
            
            private string _nameSurname;
            
            /// <summary>
            /// Nullable, so an unfilled year stays distinct from zero; the Int format attribute
            /// gives no bounds here.
            /// </summary>
            private int? _yearOfBirth;
            
            private string _taxNo;
            
            /// <summary>
            /// Not nullable, so a new row holds the enum's zero value A1 until a relationship is
            /// chosen, and A1 is what gets serialized.
            /// </summary>
            private FamilyRelationshipEnum _familyRelationship;
            
            private int? _numberOfMonthsOfSupport;
            
            /// <summary>
            /// The only row field marked Required; its format allows 1 to 50 characters.
            /// </summary>
            [XmlElementAttribute(Order=0)]
            [Quataza.Common.CaptionAttribute("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MinChars=1, MaxChars=50, Required=true, ValidateCalculation=false)]
            [Quataza.Common.CaptionAttribute("1.", 0, ShortCut=true)]
            public string NameSurname {
                get {
                    return _nameSurname;
                }
                set {
                    // The guard works as it does for Table: the base class may veto the
                    // assignment, and the notification follows only an accepted change.
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
            [Quataza.Common.CaptionAttribute("2.", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Leto rojstva", 1, Doc=true)]
            [XmlElementAttribute(Order=1)]
            public int? YearOfBirth {
                get {
                    return _yearOfBirth;
                }
                set {
                    if (OnPropertyChanging("YearOfBirth", _yearOfBirth, value)) {
                        _yearOfBirth = value;
                        OnPropertyChanged("YearOfBirth");
                    }
                }
            }
            
            /// <summary>
            /// Stored as a string rather than a number, so leading zeros survive, and tagged with
            /// the TaxNo format type.
            /// </summary>
            [XmlElementAttribute(Order=2)]
            [Quataza.Common.CaptionAttribute("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.TaxNo)]
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
            public string TaxNo {
                get {
                    return _taxNo;
                }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            
            /// <summary>
            /// Has no format attribute; the allowed values are the members of
            /// FamilyRelationshipEnum, and XmlSerializer writes their names (A1 to D).
            /// </summary>
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
            [XmlElementAttribute(Order=3)]
            [Quataza.Common.CaptionAttribute("Sorodstveno razmerje", 1, Doc=true, ShortDoc=true)]
            public FamilyRelationshipEnum FamilyRelationship {
                get {
                    return _familyRelationship;
                }
                set {
                    if (OnPropertyChanging("FamilyRelationship", _familyRelationship, value)) {
                        _familyRelationship = value;
                        OnPropertyChanged("FamilyRelationship");
                    }
                }
            }
            
            /// <summary>
            /// Any int, including 0 or a negative number, is accepted by the setter itself; the
            /// format attribute sets no limits.
            /// </summary>
            [XmlElementAttribute(Order=4)]
            [Quataza.Common.CaptionAttribute("Število mesecev vzdrževanja", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("5.", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
            public int? NumberOfMonthsOfSupport {
                get {
                    return _numberOfMonthsOfSupport;
                }
                set {
                    if (OnPropertyChanging("NumberOfMonthsOfSupport", _numberOfMonthsOfSupport, value)) {
                        _numberOfMonthsOfSupport = value;
                        OnPropertyChanged("NumberOfMonthsOfSupport");
                    }
                }
            }
        }
        
        /// <summary>
        /// Each member has a ShortCut caption equal to its own name. A2 to A5 also carry an
        /// abbreviated text at index 1 and the full text at index 2 marked Doc, while A1, B, C and
        /// D have only one text, at index 1.
        /// </summary>
        [XmlTypeAttribute(AnonymousType=true)]
        public enum FamilyRelationshipEnum {
            
            [Quataza.Common.CaptionAttribute("A1", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Otrok do 18. leta starosti", 1, Doc=true)]
            A1,
            
            [Quataza.Common.CaptionAttribute("A2", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]
            [Quataza.Common.CaptionAttribute("Otrok od 18. do 26. leta starosti, ki nadaljuje šolanje na srednji, višji ali visoki stopnji", 2, Doc=true)]
            A2,
            
            [Quataza.Common.CaptionAttribute("A3", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Otrok po 26. letu starosti, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)]
            A3,
            
            [Quataza.Common.CaptionAttribute("A4", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)]
            [Quataza.Common.CaptionAttribute("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc=true)]
            A4,
            
            [Quataza.Common.CaptionAttribute("A5", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)]
            A5,
            
            [Quataza.Common.CaptionAttribute("B", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc=true)]
            B,
            
            [Quataza.Common.CaptionAttribute("C", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc=true)]
            C,
            
            [Quataza.Common.CaptionAttribute("D", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Starši oziroma posvojitelji zavezanca.", 1, Doc=true)]
            D,
        }
    }
    
    /// <summary>
    /// Seven independent optional amounts with no table; they are serialized in Order 0 to 6, which
    /// matches the shortcut captions 1 to 7.
    /// </summary>
    [Quataza.Common.CaptionAttribute("Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 14", 1, Doc=true, ShortDoc=true)]
    [Quataza.Common.CaptionAttribute("PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 51. ČL. ZDOH-2", 2)]
    public class Att14 : Quataza.Common.AttachmentBaseClass {
        
        /// <summary>
        /// All amounts are nullable, so an empty field stays null rather than being stored as zero.
        /// </summary>
        private decimal? _e10;
        
        private decimal? _e20;
        
        private decimal? _e30;
        
        private decimal? _e40;
        
        private decimal? _e43;
        
        private decimal? _e46;
        
        private decimal? _e50;
        
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva", 1, Doc=true)]
        [Quataza.Common.CaptionAttribute("1", 0, ShortCut=true, ShortDoc=true)]
        [XmlElementAttribute(Order=0)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        public decimal? E10 {
            get {
                return _e10;
            }
            set {
                // The value goes to RoundUp with the property name before the change check, so
                // OnPropertyChanging compares the old field with the processed value, and a null
                // also passes through this call.
                value = RoundUp(value, "E10");
                // If the processed value is vetoed, the field keeps its earlier amount and no
                // event fires.
                if (OnPropertyChanging("E10", _e10, value)) {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave za novozaposlene delavce (48. člen ZDoh-1, prvi odstavek)", 1, Doc=true)]
        [XmlElementAttribute(Order=1)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
        public decimal? E20 {
            get {
                return _e20;
            }
            set {
                // Uses the same order as E10, RoundUp and then the guard; the name string must
                // match the property name, because it is what RoundUp, OnPropertyChanging and
                // OnPropertyChanged receive.
                value = RoundUp(value, "E20");
                if (OnPropertyChanging("E20", _e20, value)) {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }
        
        [XmlElementAttribute(Order=2)]
        [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave za delavce, ki prvič sklenejo delovno razmerje (48. člen ZDoh-1, prvi odstavek)", 1, Doc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        public decimal? E30 {
            get {
                return _e30;
            }
            set {
                // Rounding happens before the comparison, so a new value that rounds to the
                // current amount is compared as equal input.
                value = RoundUp(value, "E30");
                if (OnPropertyChanging("E30", _e30, value)) {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }
        
        [XmlElementAttribute(Order=3)]
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave za zaposlitev doktorjev znanosti (48. člen ZDoh-1, drugi odstavek)", 1, Doc=true)]
        [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        public decimal? E40 {
            get {
                return _e40;
            }
            set {
                // Repeats the RoundUp-then-guard sequence with its own name string "E40".
                value = RoundUp(value, "E40");
                if (OnPropertyChanging("E40", _e40, value)) {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }
        
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", 1, Doc=true)]
        [XmlElementAttribute(Order=4)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
        public decimal? E43 {
            get {
                return _e43;
            }
            set {
                // Uses the name "E43", matching the property name even though the suffixes skip
                // numbers.
                value = RoundUp(value, "E43");
                if (OnPropertyChanging("E43", _e43, value)) {
                    _e43 = value;
                    OnPropertyChanged("E43");
                }
            }
        }
        
        [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
        [XmlElementAttribute(Order=5)]
        [Quataza.Common.CaptionAttribute("Znesek uveljavljene olajšave regijske olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", 1, Doc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        public decimal? E46 {
            get {
                return _e46;
            }
            set {
                // Uses the name "E46"; it is serialized sixth (Order 5), just before E50.
                value = RoundUp(value, "E46");
                if (OnPropertyChanging("E46", _e46, value)) {
                    _e46 = value;
                    OnPropertyChanged("E46");
                }
            }
        }
        
        [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("Obračunana amortizacija za prevzeta sredstva", 1, Doc=true)]
        [XmlElementAttribute(Order=6)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        public decimal? E50 {
            get {
                return _e50;
            }
            set {
                // The last amount, written at Order 6; it is processed by RoundUp and guarded like
                // the others.
                value = RoundUp(value, "E50");
                if (OnPropertyChanging("E50", _e50, value)) {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }
        
        /// <summary>
        /// Returns "014" for this attachment and is kept out of the XML.
        /// </summary>
        [XmlIgnoreAttribute()]
        public override string CobolId {
            get {
                return "014";
            }
        }
    }
    
    /// <summary>
    /// An empty anonymous type; it serializes as an element with no content.
    /// </summary>
    [XmlTypeAttribute(AnonymousType=true)]
    public class AttDradetro {
    }
    
    /// <summary>
    /// Wraps the serialized form; the payload object and the DDD_DDD instance are both created on
    /// construction, so neither is null before first use.
    /// </summary>
    [XmlTypeAttribute(AnonymousType=true)]
    public class Body : Quataza.Common.BaseClass {
        
        private object bodyContentField = new object();
        
        private DDD_DDD dddFrmV001 = new DDD_DDD();
        
        /// <summary>
        /// Written in the namespace named on the attribute rather than the default namespace, and
        /// typed as object so that any content can be attached.
        /// </summary>
        [XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent {
            get {
                return this.bodyContentField;
            }
            // Unlike the form properties, this setter assigns directly and raises no change
            // events, so replacing the content bypasses the base class notification.
            set {
                this.bodyContentField = value;
            }
        }
        
        public DDD_DDD DDD_DDD {
            get {
                return this.dddFrmV001;
            }
            // Assigns directly with no veto or notification; null is accepted and replaces the
            // instance created on construction.
            set {
                this.dddFrmV001 = value;
            }
        }
    }
}

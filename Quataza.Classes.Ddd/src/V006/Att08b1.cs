/*
 * Holds the data for one attachment of the return, a form claiming regional tax relief on research
 * and development spending, as an object tree that XmlSerializer can read and write. The root
 * Att08b1 holds a list of RowData, one per project or programme. Each RowData holds eight itemised
 * cost lists, each made of description and amount rows, with a stored subtotal after each list,
 * three stored totals, and one Boolean declaration per list. Every property setter follows the
 * same pattern inherited from the base classes: OnPropertyChanging is asked first, and only if it
 * returns true is the field written and OnPropertyChanged raised. Amount and subtotal setters pass
 * the value through RoundUp before that check.
 */
using Quataza.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
    #region Priloga Uredba (za 8b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj
    /// <summary>
    /// The form's fixed texts are attached as captions keyed by their second argument, so each
    /// caption on the same target needs its own index. Index 8 is the one flagged Doc and index 1
    /// the one flagged ShortDoc. Index 7 carries the eligibility and no-combination notice.
    /// </summary>
    [Caption("Priloga Uredba (za 8b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc = true)]
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
    [Caption("Priloga Uredba (za 8b)", 1, ShortDoc = true)]
    [Caption("Naslov projekta / programa", 2)]
    [Caption("Zap. št.", 3)]
    [Caption("Razčlenitev stroškov", 4)]
    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
    [Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]
    public class Att08b1 : AttachmentBaseClass
    {
        
        /// <summary>
        /// Read-only override that always returns the fixed identifier "008b1" to the base class.
        /// XmlIgnore keeps it out of the serialised XML.
        /// </summary>
        [XmlIgnore]
        public override String CobolId { get { return "008b1"; } }
        /// <summary>
        /// Root collection of the attachment. Each RowData in it is one project or programme, so
        /// one attachment can carry any number of them, including none.
        /// </summary>
        [Caption("Seznam prilog", 0, ShortDoc = true, Doc = true)]
        [XmlArray(Order = 0)]
        public ListData List
        {
            // Returns the field as it is. Because of the initialiser below, a new instance yields
            // an empty list rather than null.
            get { return _list; }
            // OnPropertyChanging receives the property name, the old value and the new value, and
            // its result decides the change. On false the field keeps its old value and no change
            // notification is raised. Every setter in this file uses the same order: check,
            // assign, then notify.
            set { if (OnPropertyChanging("List", _list, value)) { _list = value; OnPropertyChanged("List"); } }
        }
        /// <summary>
        /// Initialised here so that code and serialisation can add rows to a fresh attachment at
        /// once. Assigning null through the setter is still possible if OnPropertyChanging allows
        /// it.
        /// </summary>
        private ListData _list = new Att08b1.ListData();
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the root object during
        /// deserialisation.
        /// </summary>
        public Att08b1() { }   
        /// <summary>
        /// Named subclass of the generic BaseList. It gives the serializer a concrete collection
        /// type for the List property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData> { }
        #region RowData
        /// <summary>
        /// The explicit type name Att08b1RowData keeps this nested class's XML type name separate
        /// from any other class that is also called RowData. The XmlSerializer needs type names to
        /// be unique within a namespace.
        /// </summary>
        [XmlType("Att08b1RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Free-text title of the project or programme this row describes. It is the first
            /// element in the serialised row (Order 0).
            /// </summary>
            [Caption("Naslov programa/projekta:", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
            public String Title
            {
                get { return _title; }
                set { if (OnPropertyChanging("Title", _title, value)) { _title = value; OnPropertyChanged("Title"); } }
            }
            private String _title;
            /// <summary>
            /// Rows for item 1, personnel costs. The Order values on the members of this class run
            /// 0 to 27 without gaps. They fix the element sequence in the XML, so each itemised
            /// list comes just before its subtotal. When Order is used on some members,
            /// XmlSerializer requires it on all serialised members, so a new member needs its own
            /// Order.
            /// </summary>
            [XmlArray(Order = 1)]
            [Caption("1.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški osebja", 0, Doc = true)]
            public Table10Data Table10
            {
                get { return _table10; }
                set { if (OnPropertyChanging("Table10", _table10, value)) { _table10 = value; OnPropertyChanged("Table10"); } }
            }
            private Table10Data _table10 = new Table10Data();
            /// <summary>
            /// Subtotal for item 1. It is stored as set: nothing in this class adds up the Table10
            /// rows. Callers must keep it in step with the list, for example rows of 1200.50 and
            /// 799.50 with a subtotal of 2000.00.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("1. Stroški osebja", 0, ShortDoc = true)]
            [Caption("1. Skupaj stroški osebja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table10Sum
            {
                get { return _table10Sum; }
                // RoundUp runs before OnPropertyChanging. The veto check, the stored field and the
                // change notification therefore all see the value RoundUp returned, not the raw
                // input, and a null input also goes through RoundUp.
                set { value = RoundUp(value, "Table10Sum");if (OnPropertyChanging("Table10Sum", _table10Sum, value)) { _table10Sum = value; OnPropertyChanged("Table10Sum"); } }
            }
            /// <summary>
            /// Nullable so that a subtotal never entered stays null, apart from an explicit zero.
            /// </summary>
            private Decimal? _table10Sum;
            /// <summary>
            /// Rows for item 2, costs of instruments, equipment, land and buildings. The list is
            /// initialised non-null, as with every other list in this row.
            /// </summary>
            [XmlArray(Order = 3)]
            [Caption("2.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc = true)]
            public Table20Data Table20
            {
                get { return _table20; }
                set { if (OnPropertyChanging("Table20", _table20, value)) { _table20 = value; OnPropertyChanged("Table20"); } }
            }
            private Table20Data _table20 = new Table20Data();
            /// <summary>
            /// Subtotal for item 2, stored independently of the Table20 rows and rounded through
            /// RoundUp in the setter, like the item 1 subtotal.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("2. Stroški instrumentov, opreme, zemljišč in zgradb", 0, ShortDoc = true)]
            [Caption("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table20Sum
            {
                get { return _table20Sum; }
                set { value = RoundUp(value, "Table20Sum");if (OnPropertyChanging("Table20Sum", _table20Sum, value)) { _table20Sum = value; OnPropertyChanged("Table20Sum"); } }
            }
            private Decimal? _table20Sum;
            /// <summary>
            /// Rows for item 3, overhead costs arising directly from the research activity.
            /// </summary>
            [XmlArray(Order = 5)]
            [Caption("3.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc = true)]
            public Table30Data Table30
            {
                get { return _table30; }
                set { if (OnPropertyChanging("Table30", _table30, value)) { _table30 = value; OnPropertyChanged("Table30"); } }
            }
            private Table30Data _table30 = new Table30Data();
            /// <summary>
            /// Subtotal for item 3. It follows the same rounding-then-check setter order as the
            /// other subtotals.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
            [Caption("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table30Sum
            {
                get { return _table30Sum; }
                set { value = RoundUp(value, "Table30Sum");if (OnPropertyChanging("Table30Sum", _table30Sum, value)) { _table30Sum = value; OnPropertyChanged("Table30Sum"); } }
            }
            private Decimal? _table30Sum;
            /// <summary>
            /// Rows for item 4, other operating costs, such as materials and services.
            /// </summary>
            [XmlArray(Order = 7)]
            [Caption("4.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Drugi stroški delovanja", 0, Doc = true)]
            public Table40Data Table40
            {
                get { return _table40; }
                set { if (OnPropertyChanging("Table40", _table40, value)) { _table40 = value; OnPropertyChanged("Table40"); } }
            }
            private Table40Data _table40 = new Table40Data();
            /// <summary>
            /// Subtotal for item 4, held apart from the Table40 rows.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("4. Drugi stroški delovanja", 0, ShortDoc = true)]
            [Caption("4. Skupaj drugi stroški delovanja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table40Sum
            {
                get { return _table40Sum; }
                set { value = RoundUp(value, "Table40Sum");if (OnPropertyChanging("Table40Sum", _table40Sum, value)) { _table40Sum = value; OnPropertyChanged("Table40Sum"); } }
            }
            private Decimal? _table40Sum;
            /// <summary>
            /// Rows for item 5, patent costs of small and medium-sized companies. It is the last
            /// list in the internal research section.
            /// </summary>
            [XmlArray(Order = 9)]
            [Caption("5.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc = true)]
            public Table50Data Table50
            {
                get { return _table50; }
                set { if (OnPropertyChanging("Table50", _table50, value)) { _table50 = value; OnPropertyChanged("Table50"); } }
            }
            private Table50Data _table50 = new Table50Data();
            /// <summary>
            /// Subtotal for item 5, rounded through RoundUp before the change check.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, ShortDoc = true)]
            [Caption("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table50Sum
            {
                get { return _table50Sum; }
                set { value = RoundUp(value, "Table50Sum");if (OnPropertyChanging("Table50Sum", _table50Sum, value)) { _table50Sum = value; OnPropertyChanged("Table50Sum"); } }
            }
            private Decimal? _table50Sum;
            /// <summary>
            /// Item 6, the internal section total, covering items 1 to 5 by its caption. For
            /// subtotals of 2000, 500, 300, 150 and 50 it should hold 3000. Unlike the subtotals,
            /// its setter stores the value as given, without RoundUp, and nothing here computes it.
            /// </summary>
            [XmlElement(Order = 11)]
            [Caption("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table10To50Sum
            {
                get { return _table10To50Sum; }
                set { if (OnPropertyChanging("Table10To50Sum", _table10To50Sum, value)) { _table10To50Sum = value; OnPropertyChanged("Table10To50Sum"); } }
            }
            private Decimal? _table10To50Sum;
            /// <summary>
            /// Rows for item 7, contracts with external experts and researchers. From here on the
            /// table names run one step behind the form numbering: Table60 is item 7, Table70 item
            /// 8 and Table80 item 9. Item 6 is a total with no list of its own.
            /// </summary>
            [XmlArray(Order = 12)]
            [Caption("7.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc = true)]
            public Table60Data Table60
            {
                get { return _table60; }
                set { if (OnPropertyChanging("Table60", _table60, value)) { _table60 = value; OnPropertyChanged("Table60"); } }
            }
            private Table60Data _table60 = new Table60Data();
            /// <summary>
            /// Subtotal for item 7, the first of the external section, stored apart from the
            /// Table60 rows.
            /// </summary>
            [XmlElement(Order = 13)]
            [Caption("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, ShortDoc = true)]
            [Caption("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table60Sum
            {
                get { return _table60Sum; }
                set { value = RoundUp(value, "Table60Sum");if (OnPropertyChanging("Table60Sum", _table60Sum, value)) { _table60Sum = value; OnPropertyChanged("Table60Sum"); } }
            }
            private Decimal? _table60Sum;
            /// <summary>
            /// Rows for item 8, contracts with registered research organisations and other
            /// registered performers.
            /// </summary>
            [XmlArray(Order = 14)]
            [Caption("8.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc = true)]
            public Table70Data Table70
            {
                get { return _table70; }
                set { if (OnPropertyChanging("Table70", _table70, value)) { _table70 = value; OnPropertyChanged("Table70"); } }
            }
            private Table70Data _table70 = new Table70Data();
            /// <summary>
            /// Subtotal for item 8. Its two captions are declared in the order index 1, then index
            /// 0. Only the index identifies a caption, so this order carries no meaning.
            /// </summary>
            [XmlElement(Order = 15)]
            [Caption("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
            [Caption("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table70Sum
            {
                get { return _table70Sum; }
                set { value = RoundUp(value, "Table70Sum");if (OnPropertyChanging("Table70Sum", _table70Sum, value)) { _table70Sum = value; OnPropertyChanged("Table70Sum"); } }
            }
            private Decimal? _table70Sum;
            /// <summary>
            /// Rows for item 9, licence contract costs.
            /// </summary>
            [XmlArray(Order = 16)]
            [Caption("9.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški licenčnih pogodb", 0, Doc = true)]
            public Table80Data Table80
            {
                get { return _table80; }
                set { if (OnPropertyChanging("Table80", _table80, value)) { _table80 = value; OnPropertyChanged("Table80"); } }
            }
            private Table80Data _table80 = new Table80Data();
            /// <summary>
            /// Subtotal for item 9, the last rounded subtotal in the row.
            /// </summary>
            [XmlElement(Order = 17)]
            [Caption("9. Stroški licenčnih pogodb", 0, ShortDoc = true)]
            [Caption("9. Skupaj stroški licenčnih pogodb", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table80Sum
            {
                get { return _table80Sum; }
                set { value = RoundUp(value, "Table80Sum");if (OnPropertyChanging("Table80Sum", _table80Sum, value)) { _table80Sum = value; OnPropertyChanged("Table80Sum"); } }
            }
            private Decimal? _table80Sum;
            /// <summary>
            /// Item 10, the external section total, covering items 7 to 9 by its caption. For
            /// subtotals of 400, 250 and 100 it should hold 750. Like item 6, it is stored as
            /// given, without RoundUp.
            /// </summary>
            [XmlElement(Order = 18)]
            [Caption("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Table60To80Sum
            {
                get { return _table60To80Sum; }
                set { if (OnPropertyChanging("Table60To80Sum", _table60To80Sum, value)) { _table60To80Sum = value; OnPropertyChanged("Table60To80Sum"); } }
            }
            private Decimal? _table60To80Sum;
            /// <summary>
            /// Item 11, the grand total of the row: item 6 plus item 10 by its caption. With 3000
            /// and 750 from the examples above it should hold 3750. It is also stored as given, and
            /// the class does nothing to keep the three totals consistent.
            /// </summary>
            [XmlElement(Order = 19)]
            [Caption("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc = true, ShortDoc = true)]
            [Caption("SKUPAJ", 0)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? TableAllSum
            {
                get { return _tableAllSum; }
                set { if (OnPropertyChanging("TableAllSum", _tableAllSum, value)) { _tableAllSum = value; OnPropertyChanged("TableAllSum"); } }
            }
            private Decimal? _tableAllSum;
            /// <summary>
            /// Declaration that the item 1 data are not itemised row by row. Captions 1 to 3 split
            /// the declaration text into three consecutive pieces, index 4 holds the same text
            /// whole, and indices 5 and 6 are short forms. Being a non-nullable Boolean, it
            /// defaults to false and always has a value to serialise.
            /// </summary>
            [XmlElement(Order = 20)]
            [Caption("1,", 0, ShortDoc = true)]
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
            [Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
            [Caption("bom nemudoma predložil specificirane podatke.", 3)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 5)]
            [Caption("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc = true)]
            public Boolean StatementTabele10
            {
                // Returns the stored flag, which is false until set.
                get { return _statementTabele10; }
                set { if (OnPropertyChanging("StatementTabele10", _statementTabele10, value)) { _statementTabele10 = value; OnPropertyChanged("StatementTabele10"); } }
            }

            private Boolean _statementTabele10;
            /// <summary>
            /// Declaration for item 2, using the same short-form captions as the other per-item
            /// declarations.
            /// </summary>
            [XmlElement(Order = 21)]
            [Caption("2,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele20
            {
                get { return _statementTabele20; }
                set { if (OnPropertyChanging("StatementTabele20", _statementTabele20, value)) { _statementTabele20 = value; OnPropertyChanged("StatementTabele20"); } }
            }

            private Boolean _statementTabele20;
            /// <summary>
            /// Declaration for item 3.
            /// </summary>
            [XmlElement(Order = 22)]
            [Caption("3,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele30
            {
                get { return _statementTabele30; }
                set { if (OnPropertyChanging("StatementTabele30", _statementTabele30, value)) { _statementTabele30 = value; OnPropertyChanged("StatementTabele30"); } }
            }

            private Boolean _statementTabele30;
            /// <summary>
            /// Declaration for item 4.
            /// </summary>
            [XmlElement(Order = 23)]
            [Caption("4,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele40
            {
                get { return _statementTabele40; }
                set { if (OnPropertyChanging("StatementTabele40", _statementTabele40, value)) { _statementTabele40 = value; OnPropertyChanged("StatementTabele40"); } }
            }

            private Boolean _statementTabele40;
            /// <summary>
            /// Declaration for item 5. No declaration exists for item 6, because that item is a
            /// total.
            /// </summary>
            [XmlElement(Order = 24)]
            [Caption("5,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele50
            {
                get { return _statementTabele50; }
                set { if (OnPropertyChanging("StatementTabele50", _statementTabele50, value)) { _statementTabele50 = value; OnPropertyChanged("StatementTabele50"); } }
            }

            private Boolean _statementTabele50;
            /// <summary>
            /// Declaration for item 7, although the property is named after Table60. The caption
            /// "7," ties it to form item 7, matching the list Table60.
            /// </summary>
            [XmlElement(Order = 25)]
            [Caption("7,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("7. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele60
            {
                get { return _statementTabele60; }
                set { if (OnPropertyChanging("StatementTabele60", _statementTabele60, value)) { _statementTabele60 = value; OnPropertyChanged("StatementTabele60"); } }
            }

            private Boolean _statementTabele60;
            /// <summary>
            /// Declaration for item 8, the counterpart of Table70.
            /// </summary>
            [XmlElement(Order = 26)]
            [Caption("8,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele70
            {
                get { return _statementTabele70; }
                set { if (OnPropertyChanging("StatementTabele70", _statementTabele70, value)) { _statementTabele70 = value; OnPropertyChanged("StatementTabele70"); } }
            }

            private Boolean _statementTabele70;
            /// <summary>
            /// Declaration for item 9, the counterpart of Table80 and the last element of the row
            /// (Order 27).
            /// </summary>
            [XmlElement(Order = 27)]
            [Caption("9,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("9. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public Boolean StatementTabele80
            {
                get { return _statementTabele80; }
                set { if (OnPropertyChanging("StatementTabele80", _statementTabele80, value)) { _statementTabele80 = value; OnPropertyChanged("StatementTabele80"); } }
            }

            private Boolean _statementTabele80;
        }
        #endregion
        #region Table10Data
        /// <summary>
        /// Concrete collection type for the item 1 rows. AnonymousType marks its XML type as
        /// anonymous, so it is described inline in the schema rather than as a named type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table10Data : BaseList<RowTable10Data> { }
        /// <summary>
        /// One itemised personnel cost: the person named in the register of research performers,
        /// and the amount in euros and cents.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable10Data : BaseClass
        {
            [Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc = true, ShortDoc = true)]
            [Caption("1.", 0, ShortCut = true)]
            [Caption("Stroški osebja", 1)]
            [Format(FormatTypeEnum.String)]
            [Caption("Ime in priimek:", 3)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Amount
            {
                get { return _amount; }
                // Same order as the subtotals: RoundUp first, then the OnPropertyChanging check,
                // then the assignment and notification.
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table20Data
        /// <summary>
        /// Concrete collection type for the item 2 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]        
        public class Table20Data : BaseList<RowTable20Data> { }
        /// <summary>
        /// One item 2 entry. Its Description holds the invoice number, payment date and
        /// depreciation calculation as one free-text string.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable20Data : BaseClass
        {
            [Caption("2.", 0, ShortCut = true)]
            [Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 1)]
            [Caption("Št. računa, datum plačila, obračun amortizacije:", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
             {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }  
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                // Rounded through RoundUp before the change check, as in every row type of this
                // file.
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table30Data
        /// <summary>
        /// Concrete collection type for the item 3 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table30Data : BaseList<RowTable30Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable30Data : BaseClass
        {
            [Caption("3.", 0, ShortCut = true)]
            [Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 1)]
            [Caption("Obračun režijskih stroškov:", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table40Data
        /// <summary>
        /// Concrete collection type for the item 4 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table40Data : BaseList<RowTable40Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable40Data : BaseClass
        {
            [Caption("4.", 0, ShortCut = true)]
            [Caption("Drugi stroški delovanja", 1)]
            [Caption("Stroški materiala in storitev", 2, Doc = true, ShortDoc = true)]
            [Caption("Št. računa, št. prevzemnice:", 3)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table50Data
        /// <summary>
        /// Concrete collection type for the item 5 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table50Data : BaseList<RowTable50Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable50Data : BaseClass
        {
            /// <summary>
            /// The captions at indices 2 and 3 are empty strings. Only the item number and heading
            /// are given for this row type.
            /// </summary>
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
            [Caption("", 2)]
            [Caption("", 3)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table60Data

        /// <summary>
        /// Concrete collection type for the item 7 rows, which the RowData property Table60 holds.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table60Data : BaseList<RowTable60Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable60Data : BaseClass
        {
            [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
            [Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                set { value = RoundUp(value, "Amount");if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table70Data
        /// <summary>
        /// Concrete collection type for the item 8 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table70Data : BaseList<RowTable70Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable70Data : BaseClass
        {
            [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
            [Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                // Rounded through RoundUp before the change check. The amount stored is the value
                // RoundUp returns.
                set {value= RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
        #region Table80Data
        /// <summary>
        /// Concrete collection type for the item 9 rows, the last itemised list of the form.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table80Data : BaseList<RowTable80Data> { }
        [XmlType(AnonymousType = true)]
        public class RowTable80Data : BaseClass
        {
            [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški licenčnih pogodb", 1, Doc = true)]
            [Caption("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", 2)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public String Description
            {
                get { return _description; }
                set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
            }
            private String _description;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public Decimal? Amount
            {
                get { return _amount; }
                // As in every amount setter, the veto check and the stored field both use the
                // value RoundUp returned.
                set { value= RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
            }
            private Decimal? _amount;
        }
        #endregion
    }
    #endregion
}

/*
 * Holds one attachment of a tax return as a tree of serializable data objects: the root exposes
 * two table objects, and each table holds nullable amounts plus, in the second table, five period
 * rows. Every setter follows one pattern: amounts are first passed through RoundUp with the
 * property name, then OnPropertyChanging is asked with the old and new value, and only when it
 * returns true is the field replaced and OnPropertyChanged raised. Caption and Format attributes
 * attach display text and formatting to each member, and XmlElement Order fixes the element
 * sequence when the tree is written to or read from XML. The captions that state formulas between
 * columns are only text; no code in these classes computes or checks any amount.
 */
#pragma warning disable 1591

namespace Quataza.Classes.Ddpo.V007
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Quataza.Common.Interfaces;
    using Quataza.Common;
    
    /// <summary>
    /// The three captions are told apart by their second argument, and only the first is flagged
    /// for both Doc and ShortDoc output.
    /// </summary>
    [Quataza.Common.CaptionAttribute("Priloga 9", 1, Doc=true, ShortDoc=true)]
    [Quataza.Common.CaptionAttribute("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA", 2)]
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE po 59. členu ZDDPO-2", 0)]
    public class Att09 : AttachmentBaseClass
    {
        
        /// <summary>
        /// Both tables are created with the attachment, so a freshly constructed Att09 returns
        /// non-null TableA and TableB until a setter replaces one of them.
        /// </summary>
        private TableAData _tableA = new TableAData();
        
        /// <summary>
        /// Same eager creation as _tableA; the setter does not test for null, so a null value
        /// accepted by OnPropertyChanging is stored and then returned by the getter.
        /// </summary>
        private TableBData _tableB = new TableBData();
        
        /// <summary>
        /// TableA carries Order=0 and TableB Order=1, so in XML the first table's element is always
        /// written before the second's; XmlSerializer requires Order on every serialized member
        /// once one member uses it.
        /// </summary>
        [XmlElement(Order=0)]
        public TableAData TableA {
            get {
                return _tableA;
            }
            set {
                // The old table reference and the new one are both handed to OnPropertyChanging
                // before anything changes, so a refusal leaves _tableA untouched and raises no
                // change notification.
                if (OnPropertyChanging("TableA", _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        
        /// <summary>
        /// Setter mirrors TableA: replacement and the TableB change notification happen only when
        /// OnPropertyChanging returns true, and no rounding step applies because the value is an
        /// object, not an amount.
        /// </summary>
        [XmlElement(Order=1)]
        public TableBData TableB {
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
        /// Overrides the base class member with a fixed code for this attachment; being get-only,
        /// it is skipped by XmlSerializer and never appears in the XML.
        /// </summary>
        public override string CobolId
        {
            // The same string is returned on every call and does not depend on any table content.
            get { return "009"; }
        }
        
        /// <summary>
        /// PREGLEDNICA A – višina možnih olajšav za donacije
        /// </summary>
        [Quataza.Common.CaptionAttribute("PREGLEDNICA A – višina možnih olajšav za donacije", 0, ShortDoc=true, Doc=true)]
        [XmlType(AnonymousType=true)]
        [Quataza.Common.CaptionAttribute("1", 1)]
        [Quataza.Common.CaptionAttribute("Olajšava za donacije", 2)]
        [Quataza.Common.CaptionAttribute("Skupaj", 3)]
        public class TableAData : BaseClass
        {
            /// <summary>
            /// Backing fields for TableAData; each is a nullable decimal, so null means the amount
            /// was never entered, which is distinct from an entered zero.
            /// </summary>
            private System.Nullable<decimal> _e10;
            
            /// <summary>
            /// Holds the check value paired with E10 in the same row; its caption ties it to the
            /// amount column for section A.
            /// </summary>
            private System.Nullable<decimal> _checkE10;
            
            /// <summary>
            /// ReliefE10, together with ReliefE20, is the pair whose total has its own field,
            /// _sumReliefE10ReliefE20, which is set independently and not derived from them.
            /// </summary>
            private System.Nullable<decimal> _reliefE10;
            
            private System.Nullable<decimal> _e20;
            
            private System.Nullable<decimal> _checkE20;
            
            private System.Nullable<decimal> _reliefE20;
            
            /// <summary>
            /// Stored like any other amount; nothing here adds _reliefE10 and _reliefE20, so a
            /// caller that changes either relief must also set this total for the two to agree.
            /// </summary>
            private System.Nullable<decimal> _sumReliefE10ReliefE20;
            
            /// <summary>
            /// Section C has only an amount and a check value, and no relief field of its own in
            /// this table.
            /// </summary>
            private System.Nullable<decimal> _e30;
            
            private System.Nullable<decimal> _checkE30;

            /// <summary>
            /// Section A payment amount, first XML element of the table; its captions give a long
            /// Doc label and a short ShortDoc label for the same column.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Quataza.Common.CaptionAttribute("2", 0)]
            [Quataza.Common.CaptionAttribute("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
            [Quataza.Common.CaptionAttribute("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc=true)]
            [Quataza.Common.CaptionAttribute("A. - Znesek donacij", 4, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=0)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    // The assignment to value happens before the change check, so
                    // OnPropertyChanging and the stored field both see the value returned by
                    // RoundUp rather than the raw input; a null input still goes through RoundUp.
                    value = RoundUp(value, "E10");
                    // The property name string must match the property exactly, since it is the
                    // only link between this notification and the property; renaming the property
                    // without updating the string would misreport the change.
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            
            /// <summary>
            /// Check value for section A, written as element Order=1 directly after E10, so the
            /// amount and its check value stay adjacent in the XML.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kontrolni podatek", 0)]
            [Quataza.Common.CaptionAttribute("3", 1)]
            [Quataza.Common.CaptionAttribute("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=1)]
            public decimal? CheckE10 {
                get {
                    return _checkE10;
                }
                set {
                    // Rounding uses the key "CheckE10", the same name used in both notifications,
                    // so any per-property rounding rule in RoundUp is looked up by this exact
                    // name.
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", _checkE10, value)) {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }
            
            /// <summary>
            /// Relief actually claimed for section A; its Doc caption links it to a line of the
            /// main return, but no code here copies the value there or reads it from there.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Uveljavljanje olajšav", 3)]
            [Quataza.Common.CaptionAttribute("4", 0)]
            [Quataza.Common.CaptionAttribute("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Znesek koriščenja olajšave", 2, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=2)]
            public decimal? ReliefE10 {
                get {
                    return _reliefE10;
                }
                set {
                    value = RoundUp(value, "ReliefE10");
                    if (OnPropertyChanging("ReliefE10", _reliefE10, value)) {
                        _reliefE10 = value;
                        OnPropertyChanged("ReliefE10");
                    }
                }
            }
            
            /// <summary>
            /// Section B amount begins the second block of the table, continuing the order sequence
            /// at 3 after the three section A elements.
            /// </summary>
            [Quataza.Common.CaptionAttribute("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
            [Quataza.Common.CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Quataza.Common.CaptionAttribute("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("B. - Znesek donacij", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=3)]
            public decimal? E20 {
                get {
                    return _e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            
            /// <summary>
            /// Both captions of CheckE20 are a single space, so this column is shown with a blank
            /// label in either documentation mode while its value is still serialized at Order=4.
            /// </summary>
            [Quataza.Common.CaptionAttribute(" ", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute(" ", 1, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public decimal? CheckE20 {
                get {
                    return _checkE20;
                }
                set {
                    value = RoundUp(value, "CheckE20");
                    if (OnPropertyChanging("CheckE20", _checkE20, value)) {
                        _checkE20 = value;
                        OnPropertyChanged("CheckE20");
                    }
                }
            }
            
            /// <summary>
            /// ReliefE20 has one caption with an empty string, flagged for both Doc and ShortDoc
            /// output, unlike the single-space captions used for CheckE20.
            /// </summary>
            [Quataza.Common.CaptionAttribute("", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public decimal? ReliefE20 {
                get {
                    return _reliefE20;
                }
                set {
                    value = RoundUp(value, "ReliefE20");
                    if (OnPropertyChanging("ReliefE20", _reliefE20, value)) {
                        _reliefE20 = value;
                        OnPropertyChanged("ReliefE20");
                    }
                }
            }
            
            /// <summary>
            /// The caption describes this value as the total of A and B with an upper limit, yet
            /// the setter only rounds and stores it; neither the sum nor the limit is computed or
            /// enforced here.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=6)]
            public decimal? SumReliefE10ReliefE20 {
                get {
                    return _sumReliefE10ReliefE20;
                }
                set {
                    value = RoundUp(value, "SumReliefE10ReliefE20");
                    if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value)) {
                        _sumReliefE10ReliefE20 = value;
                        OnPropertyChanged("SumReliefE10ReliefE20");
                    }
                }
            }
            
            /// <summary>
            /// Section C amount starts the last block of the table at Order=7; its Doc caption
            /// combines the section title with the column title.
            /// </summary>
            [Quataza.Common.CaptionAttribute("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
            [Quataza.Common.CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Quataza.Common.CaptionAttribute("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("C. - Znesek donacij", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=7)]
            public decimal? E30 {
                get {
                    return _e30;
                }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            
            /// <summary>
            /// Check value for section C and the final element of the table at Order=8; the caption
            /// with a trailing space is kept as it stands.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc=true)]
            [Quataza.Common.CaptionAttribute("Znes. 3x-ne povp mes. plače", 1, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=8)]
            public decimal? CheckE30 {
                get {
                    return _checkE30;
                }
                set {
                    value = RoundUp(value, "CheckE30");
                    if (OnPropertyChanging("CheckE30", _checkE30, value)) {
                        _checkE30 = value;
                        OnPropertyChanged("CheckE30");
                    }
                }
            }
        }
        
        /// <summary>
        /// PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena
        /// </summary>
        [Quataza.Common.CaptionAttribute("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc=true, Doc=true)]
        [XmlType(AnonymousType=true)]
        public class TableBData : BaseClass
        {
            
            /// <summary>
            /// TableBData keeps five period rows, one per field, each created eagerly so the rows
            /// from N4 to N exist from construction; the rows are fixed members rather than a
            /// collection, so the count is always five.
            /// </summary>
            private PeriodAtt09Data _n4 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n3 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n2 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n1 = new PeriodAtt09Data();
            
            /// <summary>
            /// _n is the row for the current period; the other four are earlier periods, named by
            /// how many periods they lie back.
            /// </summary>
            private PeriodAtt09Data _n = new PeriodAtt09Data();
            
            /// <summary>
            /// The six total fields parallel the six amount columns of PeriodAtt09Data: _e10Sum
            /// pairs with E10 and so on through _e60Sum with E60; they are stored separately and
            /// not summed from the rows.
            /// </summary>
            private System.Nullable<decimal> _e10Sum;
            
            private System.Nullable<decimal> _e20Sum;
            
            private System.Nullable<decimal> _e30Sum;
            
            private System.Nullable<decimal> _e40Sum;
            
            private System.Nullable<decimal> _e50Sum;
            
            private System.Nullable<decimal> _e60Sum;

            /// <summary>
            /// Rows are serialized oldest first: N4 at Order=0 through N at Order=4, so in XML all
            /// five rows come before any total.
            /// </summary>
            [Quataza.Common.CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
            [XmlElement(Order=0)]
            public PeriodAtt09Data N4 {
                get {
                    return _n4;
                }
                set {
                    // Replacing a whole row goes through the same change check as an amount, but
                    // without RoundUp; the amounts inside the new row are not rounded again by
                    // this setter.
                    if (OnPropertyChanging("N4", _n4, value)) {
                        _n4 = value;
                        OnPropertyChanged("N4");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
            [XmlElement(Order=1)]
            public PeriodAtt09Data N3 {
                get {
                    return _n3;
                }
                set {
                    if (OnPropertyChanging("N3", _n3, value)) {
                        _n3 = value;
                        OnPropertyChanged("N3");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
            [XmlElement(Order=2)]
            public PeriodAtt09Data N2 {
                get {
                    return _n2;
                }
                set {
                    if (OnPropertyChanging("N2", _n2, value)) {
                        _n2 = value;
                        OnPropertyChanged("N2");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
            [XmlElement(Order=3)]
            public PeriodAtt09Data N1 {
                get {
                    return _n1;
                }
                set {
                    if (OnPropertyChanging("N1", _n1, value)) {
                        _n1 = value;
                        OnPropertyChanged("N1");
                    }
                }
            }
            
            /// <summary>
            /// Current-period row, last of the five at Order=4; like the others its caption is the
            /// short period label used in both documentation modes.
            /// </summary>
            [Quataza.Common.CaptionAttribute("n", 0, Doc=true, ShortDoc=true)]
            [XmlElement(Order=4)]
            public PeriodAtt09Data N {
                get {
                    return _n;
                }
                set {
                    if (OnPropertyChanging("N", _n, value)) {
                        _n = value;
                        OnPropertyChanged("N");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 2 across the rows, written at Order=5 right after row N;
            /// ShortCut=true appears on the caption carrying the column number.
            /// </summary>
            [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj", 3)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public decimal? E10Sum {
                get {
                    return _e10Sum;
                }
                set {
                    // As in every amount setter, rounding happens before the change check, so a
                    // value that RoundUp leaves equal to the stored one still goes to
                    // OnPropertyChanging, which then decides the outcome.
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 3; its Format attribute sits between captions here, but attribute
            /// order has no effect on which attributes apply.
            /// </summary>
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [Quataza.Common.CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
            [XmlElement(Order=6)]
            public decimal? E20Sum {
                get {
                    return _e20Sum;
                }
                set {
                    value = RoundUp(value, "E20Sum");
                    if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                        _e20Sum = value;
                        OnPropertyChanged("E20Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 4, written at Order=7.
            /// </summary>
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj 4", 2, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=7)]
            public decimal? E30Sum {
                get {
                    return _e30Sum;
                }
                set {
                    value = RoundUp(value, "E30Sum");
                    if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                        _e30Sum = value;
                        OnPropertyChanged("E30Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 5; the caption formula says 5 = 2 + 3 + 4, so with totals 100, -20
            /// and 50 the expected value is 130, but the setter stores whatever it is given.
            /// </summary>
            [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("5 = 2 + 3 + 4", 1)]
            [Quataza.Common.CaptionAttribute("Skupaj - Skupaj možna olajšava", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=8)]
            public decimal? E40Sum {
                get {
                    return _e40Sum;
                }
                set {
                    value = RoundUp(value, "E40Sum");
                    if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
                        _e40Sum = value;
                        OnPropertyChanged("E40Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 6, the amount used in the current period; the same caption text is
            /// repeated at two positions, one of them flagged Doc.
            /// </summary>
            [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 1)]
            [Quataza.Common.CaptionAttribute("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj 6", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=9)]
            public decimal? E50Sum {
                get {
                    return _e50Sum;
                }
                set {
                    value = RoundUp(value, "E50Sum");
                    if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
                        _e50Sum = value;
                        OnPropertyChanged("E50Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 7, last element at Order=10; by the caption 7 = 5 – 6, totals of 130
            /// and 30 would give 100, which callers must set themselves.
            /// </summary>
            [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("7 = 5 – 6", 1)]
            [Quataza.Common.CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=10)]
            public decimal? E60Sum {
                get {
                    return _e60Sum;
                }
                set {
                    value = RoundUp(value, "E60Sum");
                    if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
                        _e60Sum = value;
                        OnPropertyChanged("E60Sum");
                    }
                }
            }
            
            /// <summary>
            /// Row type named explicitly in XML as PeriodAtt09Data instead of the anonymous typing
            /// used by the two tables; it also implements INPeriodRow, so code working through that
            /// interface can handle these rows.
            /// </summary>
            [XmlType("PeriodAtt09Data")]
            public class PeriodAtt09Data : BaseClass, INPeriodRow
            {
                
                /// <summary>
                /// Each row carries its own period start and end dates, both nullable, so a row can
                /// exist with amounts but no dates; nothing checks that start precedes end.
                /// </summary>
                private System.Nullable<System.DateTime> _periodStart;
                
                private System.Nullable<System.DateTime> _periodEnd;
                
                private System.Nullable<decimal> _e10;
                
                private System.Nullable<decimal> _e20;
                
                private System.Nullable<decimal> _e30;
                
                private System.Nullable<decimal> _e40;
                
                private System.Nullable<decimal> _e50;
                
                private System.Nullable<decimal> _e60;

                /// <summary>
                /// Start date of the row's period; formatted without time, and its captions place
                /// it under the shared period heading as column 1.
                /// </summary>
                [Quataza.Common.CaptionAttribute("Davčno obdobje", 0)]
                [Quataza.Common.CaptionAttribute("1", 1)]
                [Quataza.Common.CaptionAttribute("Od", 2)]
                [Quataza.Common.CaptionAttribute("Obdobje od", 3, ShortDoc=true, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.DateWithoutTime)]
                [XmlElement(Order=0)]
                public System.Nullable<System.DateTime> PeriodStart {
                    get {
                        return _periodStart;
                    }
                    set {
                        // Dates skip RoundUp and go straight to the change check, so the time part
                        // of a DateTime is stored as given and only hidden by the date-only
                        // format.
                        if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                            _periodStart = value;
                            OnPropertyChanged("PeriodStart");
                        }
                    }
                }
                
                /// <summary>
                /// End date, written at Order=1 immediately after the start date.
                /// </summary>
                [Quataza.Common.CaptionAttribute("Do", 0)]
                [Quataza.Common.CaptionAttribute("Obdobje do", 1, ShortDoc=true, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.DateWithoutTime)]
                [XmlElement(Order=1)]
                public System.Nullable<System.DateTime> PeriodEnd {
                    get {
                        return _periodEnd;
                    }
                    set {
                        if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                            _periodEnd = value;
                            OnPropertyChanged("PeriodEnd");
                        }
                    }
                }
                
                /// <summary>
                /// Column 2 of a row: the relief amount available for that row's period, summed in
                /// TableBData.E10Sum only if a caller does so.
                /// </summary>
                [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=2)]
                public decimal? E10 {
                    get {
                        return _e10;
                    }
                    set {
                        // Rounding is keyed by the name "E10", the same key used in
                        // TableAData.E10, so any rule in RoundUp keyed only by property name
                        // applies to both.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value)) {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }
                
                /// <summary>
                /// Column 3: change of the relief following a decision in an audit procedure, per
                /// the caption; a stored value can be any decimal, including a negative one.
                /// </summary>
                [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=3)]
                public decimal? E20 {
                    get {
                        return _e20;
                    }
                    set {
                        value = RoundUp(value, "E20");
                        if (OnPropertyChanging("E20", _e20, value)) {
                            _e20 = value;
                            OnPropertyChanged("E20");
                        }
                    }
                }
                
                /// <summary>
                /// Column 4: relief carried over because of asset transfer, merger or division, per
                /// the caption.
                /// </summary>
                [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=4)]
                public decimal? E30 {
                    get {
                        return _e30;
                    }
                    set {
                        value = RoundUp(value, "E30");
                        if (OnPropertyChanging("E30", _e30, value)) {
                            _e30 = value;
                            OnPropertyChanged("E30");
                        }
                    }
                }
                
                /// <summary>
                /// Column 5, whose caption gives 5 = 2 + 3 + 4; with E10 = 100, E20 = -20 and E30 =
                /// 50 the stated result is 130, but E40 is independent storage and is not
                /// recalculated when those columns change.
                /// </summary>
                [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("5 = 2 + 3 + 4", 1)]
                [Quataza.Common.CaptionAttribute("Skupaj možna olajšava", 2, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=5)]
                public decimal? E40 {
                    get {
                        return _e40;
                    }
                    set {
                        value = RoundUp(value, "E40");
                        if (OnPropertyChanging("E40", _e40, value)) {
                            _e40 = value;
                            OnPropertyChanged("E40");
                        }
                    }
                }
                
                /// <summary>
                /// Column 6: amount of the relief used in the period the return is being prepared
                /// for.
                /// </summary>
                [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)", 1, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=6)]
                public decimal? E50 {
                    get {
                        return _e50;
                    }
                    set {
                        value = RoundUp(value, "E50");
                        if (OnPropertyChanging("E50", _e50, value)) {
                            _e50 = value;
                            OnPropertyChanged("E50");
                        }
                    }
                }
                
                /// <summary>
                /// Column 7, caption 7 = 5 – 6: with E40 = 130 and E50 = 30 the stated remainder is
                /// 100; as with E40, the value is only rounded and stored, never derived.
                /// </summary>
                [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
                [Quataza.Common.CaptionAttribute("7 = 5 – 6", 1)]
                [Quataza.Common.CaptionAttribute("Neizkoriščeni del davčne olajšave", 2, Doc=true)]
                [Quataza.Common.FormatAttribute(FormatTypeEnum.Currency)]
                [XmlElement(Order=7)]
                public decimal? E60 {
                    get {
                        return _e60;
                    }
                    set {
                        // The last column follows the same sequence as every other amount: round,
                        // ask OnPropertyChanging, then store and notify only on approval.
                        value = RoundUp(value, "E60");
                        if (OnPropertyChanging("E60", _e60, value)) {
                            _e60 = value;
                            OnPropertyChanged("E60");
                        }
                    }
                }
            }
        }
    }
}

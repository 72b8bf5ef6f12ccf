/*
 * Holds the data of a donations-relief attachment as a tree of serializable objects. Att09 owns
 * one TableAData and one TableBData, and TableBData owns five PeriodAtt09Data rows plus a set of
 * column totals. Every amount is a nullable decimal, so an unfilled cell stays null rather than
 * becoming zero. Amount setters first pass the incoming value through RoundUp, then ask
 * OnPropertyChanging whether to accept it, and store it and raise OnPropertyChanged only when that
 * returns true. No member here computes one amount from another: the sums and differences named in
 * the captions arrive through the setters like any other value.
 */
using System;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V002 {
    /// <summary>
    /// The three class-level captions each carry their own index, and only the "Priloga 9" caption
    /// sets Doc and ShortDoc; the first caption string ends in a tab escape, which is part of the
    /// text handed to Caption.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA DDPO\t", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (59. člen ZDDPO-2)", 0)]
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    public class Att09 : AttachmentBaseClass {
        
        /// <summary>
        /// Created eagerly, so a new Att09 exposes an empty TableAData and code can read TableA.E10
        /// without first checking the table for null; the TableA setter can still swap in another
        /// instance.
        /// </summary>
        private TableAData _tableA = new TableAData();
        
        /// <summary>
        /// Created eagerly like the table A field; TableBData in turn creates its five period rows,
        /// so a fresh Att09 already has the whole table B tree in place.
        /// </summary>
        private TableBData _tableB = new TableBData();
        
        /// <summary>
        /// Order 0 and 1 put TableA before TableB in the XML. Once any member of a type carries an
        /// Order, XmlSerializer expects one on every serialized member, so a new serialized
        /// property here needs its own Order.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public TableAData TableA {
            get {
                return this._tableA;
            }
            set {
                // OnPropertyChanging gets the name, the current instance and the proposed one. On
                // false the field keeps the old table and no OnPropertyChanged follows; on true
                // the field is assigned before OnPropertyChanged is called, so anything that call
                // reads already sees the new table.
                if(this.OnPropertyChanging("TableA", this._tableA, value)) {
                    this._tableA = value;
                    this.OnPropertyChanged("TableA");
                }
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public TableBData TableB {
            get {
                return this._tableB;
            }
            set {
                if(this.OnPropertyChanging("TableB", this._tableB, value)) {
                    this._tableB = value;
                    this.OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// Returns the fixed string "009" for every instance. Because it is a string, the leading
        /// zeros survive, which a numeric type would drop. As a getter-only property, XmlSerializer
        /// leaves it out of the XML.
        /// </summary>
        public override string CobolId {
            get {
                return "009";
            }
        }
        /// <summary>
        /// Groups the table A amounts into lines A, B and C. A is E10 with CheckE10 and ReliefE10,
        /// B is E20 with CheckE20 and ReliefE20, SumReliefE10ReliefE20 combines the two reliefs,
        /// and C is E30 with CheckE30 and has no relief field of its own. AnonymousType = true
        /// makes XmlSerializer describe the type as anonymous inside its parent element in a
        /// generated schema.
        /// </summary>
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
         [System.Xml.Serialization.XmlType(AnonymousType = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass {
            
            /// <summary>
            /// Backing fields for the nine table A amounts; null keeps a cell that was never filled
            /// apart from one where 0 was entered.
            /// </summary>
            private System.Nullable<decimal> _e10;
            
            private System.Nullable<decimal> _checkE10;
            
            private System.Nullable<decimal> _reliefE10;
            
            private System.Nullable<decimal> _e20;
            
            private System.Nullable<decimal> _checkE20;
            
            private System.Nullable<decimal> _reliefE20;
            
            private System.Nullable<decimal> _sumReliefE10ReliefE20;
            
            private System.Nullable<decimal> _e30;
            
            private System.Nullable<decimal> _checkE30;
            
            [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Caption("2", 0)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
            [Format(FormatTypeEnum.Currency)]
            public System.Nullable<decimal> E10 {
                get {
                    return this._e10;
                }
                // RoundUp runs before OnPropertyChanging, so both the change check and the stored
                // field use the value RoundUp returns, not the raw input. The name string passed
                // to RoundUp and to both change calls must match the property, or this value would
                // be reported under another field's name.
                set {
                    value = this.RoundUp(value, "E10");
                    if(this.OnPropertyChanging("E10", this._e10, value)) {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }
            
            /// <summary>
            /// Control value captioned as 0.3 percent of the taxpayer's taxed income for the
            /// period; for a taxed income of 200000.00 that is 600.00. The setter only rounds and
            /// stores it, and nothing here derives it or compares it with E10.
            /// </summary>
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("3", 1)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Caption("Kontrolni podatek", 0)]
            [Format(FormatTypeEnum.Currency)]
            public System.Nullable<decimal> CheckE10 {
                get {
                    return this._checkE10;
                }
                set {
                    value = this.RoundUp(value, "CheckE10");
                    if(this.OnPropertyChanging("CheckE10", this._checkE10, value)) {
                        this._checkE10 = value;
                        this.OnPropertyChanged("CheckE10");
                    }
                }
            }
            
            /// <summary>
            /// Relief claimed for line A, captioned as the amount carried to 15.13 of the return.
            /// Nothing in this class caps it at CheckE10 or E10: with E10 = 800 and CheckE10 = 600,
            /// a value of 900 is still stored as given.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", 0)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc = true)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Uveljavljanje olajšav", 3)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
            public System.Nullable<decimal> ReliefE10 {
                get {
                    return this._reliefE10;
                }
                set {
                    value = this.RoundUp(value, "ReliefE10");
                    if(this.OnPropertyChanging("ReliefE10", this._reliefE10, value)) {
                        this._reliefE10 = value;
                        this.OnPropertyChanged("ReliefE10");
                    }
                }
            }
            
            /// <summary>
            /// Donations under line B, the purposes of the second paragraph; the amount is kept
            /// apart from E10, so the same payment is not meant to appear in both lines.
            /// </summary>
            [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            public System.Nullable<decimal> E20 {
                get {
                    return this._e20;
                }
                set {
                    value = this.RoundUp(value, "E20");
                    if(this.OnPropertyChanging("E20", this._e20, value)) {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            
            /// <summary>
            /// Control value captioned as 0.5 percent of taxed income; for the same 200000.00 it is
            /// 1000.00, a higher ceiling than the 600.00 of CheckE10.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [Caption("0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc = true)]
            [Caption("0,5 % obdavčenega prih. davč. obd. zav.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public System.Nullable<decimal> CheckE20 {
                get {
                    return this._checkE20;
                }
                set {
                    value = this.RoundUp(value, "CheckE20");
                    if(this.OnPropertyChanging("CheckE20", this._checkE20, value)) {
                        this._checkE20 = value;
                        this.OnPropertyChanged("CheckE20");
                    }
                }
            }
            
            /// <summary>
            /// Relief claimed or still claimable for line B. It is stored independently of E20 and
            /// CheckE20, so any limit between them has to be applied by whatever sets it.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("Znesek koriščenja oz. možnega uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 5)]
            public System.Nullable<decimal> ReliefE20 {
                get {
                    return this._reliefE20;
                }
                set {
                    value = this.RoundUp(value, "ReliefE20");
                    if(this.OnPropertyChanging("ReliefE20", this._reliefE20, value)) {
                        this._reliefE20 = value;
                        this.OnPropertyChanged("ReliefE20");
                    }
                }
            }
            
            /// <summary>
            /// Captioned as A + B, at most 0.5 percent of taxed income. With ReliefE10 = 600 and
            /// ReliefE20 = 300, the caption expects 900, under a ceiling of 1000 for taxed income
            /// 200000. The setter neither adds the two reliefs nor applies the ceiling; it rounds
            /// and stores what it receives.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj  A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<decimal> SumReliefE10ReliefE20 {
                get {
                    return this._sumReliefE10ReliefE20;
                }
                set {
                    value = this.RoundUp(value, "SumReliefE10ReliefE20");
                    if(this.OnPropertyChanging("SumReliefE10ReliefE20", this._sumReliefE10ReliefE20, value)) {
                        this._sumReliefE10ReliefE20 = value;
                        this.OnPropertyChanged("SumReliefE10ReliefE20");
                    }
                }
            }
            
            /// <summary>
            /// Donations under line C, the third paragraph; this line has only a control value and
            /// no relief or sum field in this table.
            /// </summary>
            [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
            [Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
            public System.Nullable<decimal> E30 {
                get {
                    return this._e30;
                }
                set {
                    value = this.RoundUp(value, "E30");
                    if(this.OnPropertyChanging("E30", this._e30, value)) {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            
            /// <summary>
            /// Control value captioned as three times the average monthly salary per employee; an
            /// average of 1500.00 gives 4500.00. Like the other checks, it is stored without being
            /// derived or compared.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
            public System.Nullable<decimal> CheckE30 {
                get {
                    return this._checkE30;
                }
                set {
                    value = this.RoundUp(value, "CheckE30");
                    if(this.OnPropertyChanging("CheckE30", this._checkE30, value)) {
                        this._checkE30 = value;
                        this.OnPropertyChanged("CheckE30");
                    }
                }
            }
        }
        
        /// <summary>
        /// Tracks second-paragraph relief across five tax periods, n-4 through n, each held in a
        /// PeriodAtt09Data row with the same columns. These are followed by totals E10Sum to
        /// E60Sum, which mirror the row columns E10 to E60. Order 0 to 4 serializes the rows oldest
        /// first, then the totals from Order 5 on.
        /// </summary>
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
         [System.Xml.Serialization.XmlType(AnonymousType = true)]
        public class TableBData : BaseClass {
            
            /// <summary>
            /// All five rows are created eagerly, so N4 through N are non-null until a setter
            /// assigns something else.
            /// </summary>
            private PeriodAtt09Data _n4 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n3 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n2 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n1 = new PeriodAtt09Data();
            
            private PeriodAtt09Data _n = new PeriodAtt09Data();
            
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("n-4", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N4 {
                get {
                    return this._n4;
                }
                set {
                    // Replacing a row swaps the whole object, so any reference still held to the
                    // old PeriodAtt09Data no longer reaches this table.
                    if(this.OnPropertyChanging("N4", this._n4, value)) {
                        this._n4 = value;
                        this.OnPropertyChanged("N4");
                    }
                }
            }
            
            [Caption("n-3", 0, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 1)]
            public PeriodAtt09Data N3 {
                get {
                    return this._n3;
                }
                set {
                    if(this.OnPropertyChanging("N3", this._n3, value)) {
                        this._n3 = value;
                        this.OnPropertyChanged("N3");
                    }
                }
            }
            
            [Caption("n-2", 0, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
            public PeriodAtt09Data N2 {
                get {
                    return this._n2;
                }
                set {
                    if(this.OnPropertyChanging("N2", this._n2, value)) {
                        this._n2 = value;
                        this.OnPropertyChanged("N2");
                    }
                }
            }
            
            [Caption("n-1", 0, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            public PeriodAtt09Data N1 {
                get {
                    return this._n1;
                }
                set {
                    if(this.OnPropertyChanging("N1", this._n1, value)) {
                        this._n1 = value;
                        this.OnPropertyChanged("N1");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [Caption("n", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N {
                get {
                    return this._n;
                }
                set {
                    if(this.OnPropertyChanging("N", this._n, value)) {
                        this._n = value;
                        this.OnPropertyChanged("N");
                    }
                }
            }
            
            
            /// <summary>
            /// Column totals over the five rows, each stored on its own; changing N.E10 leaves
            /// E10Sum as it was until E10Sum itself is set.
            /// </summary>
            private System.Nullable<decimal> _e10Sum;
            
            private System.Nullable<decimal> _e20Sum;
            
            private System.Nullable<decimal> _e30Sum;
            
            private System.Nullable<decimal> _e40Sum;
            
            private System.Nullable<decimal> _e50Sum;
            
            private System.Nullable<decimal> _e60Sum;
            
            /// <summary>
            /// Total of column 2 over the rows; for row values 100, 200, 0, 0 and 50, the captioned
            /// total is 350.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("Skupaj", 3)]
            public System.Nullable<decimal> E10Sum {
                get {
                    return this._e10Sum;
                }
                set {
                    value = this.RoundUp(value, "E10Sum");
                    if(this.OnPropertyChanging("E10Sum", this._e10Sum, value)) {
                        this._e10Sum = value;
                        this.OnPropertyChanged("E10Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 3, the changes from decisions in oversight proceedings; the setter
            /// accepts any decimal, including a negative one.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElement(Order = 6)]
            public System.Nullable<decimal> E20Sum {
                get {
                    return this._e20Sum;
                }
                set {
                    value = this.RoundUp(value, "E20Sum");
                    if(this.OnPropertyChanging("E20Sum", this._e20Sum, value)) {
                        this._e20Sum = value;
                        this.OnPropertyChanged("E20Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 4, the relief moved by a transfer of assets, a merger or a division.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            public System.Nullable<decimal> E30Sum {
                get {
                    return this._e30Sum;
                }
                set {
                    value = this.RoundUp(value, "E30Sum");
                    if(this.OnPropertyChanging("E30Sum", this._e30Sum, value)) {
                        this._e30Sum = value;
                        this.OnPropertyChanged("E30Sum");
                    }
                }
            }
            
            /// <summary>
            /// Captioned 5 = 2 + 3 + 4 over the totals: E10Sum 350, E20Sum -50 and E30Sum 100 give
            /// 400. The setter does not add them, so a stale E40Sum stays until reassigned.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [System.Xml.Serialization.XmlElement(Order = 8)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            public System.Nullable<decimal> E40Sum {
                get {
                    return this._e40Sum;
                }
                set {
                    value = this.RoundUp(value, "E40Sum");
                    if(this.OnPropertyChanging("E40Sum", this._e40Sum, value)) {
                        this._e40Sum = value;
                        this.OnPropertyChanged("E40Sum");
                    }
                }
            }
            
            /// <summary>
            /// Total of column 6, the relief used in period n, the period the return is drawn up
            /// for.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 9)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 1)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 2, Doc = true)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            public System.Nullable<decimal> E50Sum {
                get {
                    return this._e50Sum;
                }
                set {
                    value = this.RoundUp(value, "E50Sum");
                    if(this.OnPropertyChanging("E50Sum", this._e50Sum, value)) {
                        this._e50Sum = value;
                        this.OnPropertyChanged("E50Sum");
                    }
                }
            }
            
            /// <summary>
            /// Captioned 7 = 5 – 6: with E40Sum 400 and E50Sum 150, the unused part is 250. Nothing
            /// here subtracts or rejects a negative result.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("7 = 5 – 6", 1)]
            [System.Xml.Serialization.XmlElement(Order = 10)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            [Caption("7", 0, ShortCut = true)]
            public System.Nullable<decimal> E60Sum {
                get {
                    return this._e60Sum;
                }
                set {
                    value = this.RoundUp(value, "E60Sum");
                    if(this.OnPropertyChanging("E60Sum", this._e60Sum, value)) {
                        this._e60Sum = value;
                        this.OnPropertyChanged("E60Sum");
                    }
                }
            }
            
            /// <summary>
            /// One table B row for a single tax period. XmlType gives it the explicit XML type name
            /// PeriodAtt09Data, and it declares Quataza.Common.Interfaces.INPeriodRow, so code that
            /// works through that interface can take these rows.
            /// </summary>
            [System.Xml.Serialization.XmlType("PeriodAtt09Data")]
            public class PeriodAtt09Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow {
                
                /// <summary>
                /// PeriodStart and PeriodEnd bound the tax period; nothing here checks that the
                /// start precedes the end or that the five rows follow one another.
                /// </summary>
                private System.Nullable<System.DateTime> _periodStart;
                
                private System.Nullable<System.DateTime> _periodEnd;
                
                private System.Nullable<decimal> _e10;
                
                private System.Nullable<decimal> _e20;
                
                private System.Nullable<decimal> _e30;
                
                private System.Nullable<decimal> _e40;
                
                private System.Nullable<decimal> _e50;
                
                private System.Nullable<decimal> _e60;
                
                [Caption("Davčno obdobje", 0)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                [System.Xml.Serialization.XmlElement(Order = 0)]
                [Caption("1", 1)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                public System.Nullable<System.DateTime> PeriodStart {
                    get {
                        return this._periodStart;
                    }
                    // Date setters skip RoundUp, unlike the amount setters, so any time part in
                    // the DateTime is kept in the field; DateWithoutTime sits on the property as
                    // an attribute and is not applied by the setter.
                    set {
                        if(this.OnPropertyChanging("PeriodStart", this._periodStart, value)) {
                            this._periodStart = value;
                            this.OnPropertyChanged("PeriodStart");
                        }
                    }
                }
                
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                [System.Xml.Serialization.XmlElement(Order = 1)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                [Caption("Do", 0)]
                public System.Nullable<System.DateTime> PeriodEnd {
                    get {
                        return this._periodEnd;
                    }
                    set {
                        if(this.OnPropertyChanging("PeriodEnd", this._periodEnd, value)) {
                            this._periodEnd = value;
                            this.OnPropertyChanged("PeriodEnd");
                        }
                    }
                }
                
                /// <summary>
                /// Possible relief for donations arising in this row's period, column 2 of the row.
                /// </summary>
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Format(FormatTypeEnum.Currency)]
                [System.Xml.Serialization.XmlElement(Order = 2)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                public System.Nullable<decimal> E10 {
                    get {
                        return this._e10;
                    }
                    set {
                        value = this.RoundUp(value, "E10");
                        if(this.OnPropertyChanging("E10", this._e10, value)) {
                            this._e10 = value;
                            this.OnPropertyChanged("E10");
                        }
                    }
                }
                
                /// <summary>
                /// Column 3, the change from a decision in oversight proceedings; it can be
                /// negative, since the setter places no bound on the value.
                /// </summary>
                [Format(FormatTypeEnum.Currency)]
                [System.Xml.Serialization.XmlElement(Order = 3)]
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                public System.Nullable<decimal> E20 {
                    get {
                        return this._e20;
                    }
                    set {
                        value = this.RoundUp(value, "E20");
                        if(this.OnPropertyChanging("E20", this._e20, value)) {
                            this._e20 = value;
                            this.OnPropertyChanged("E20");
                        }
                    }
                }
                
                /// <summary>
                /// Column 4, the relief moved in by a transfer of assets, a merger or a division.
                /// </summary>
                [Format(FormatTypeEnum.Currency)]
                [System.Xml.Serialization.XmlElement(Order = 4)]
                [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                public System.Nullable<decimal> E30 {
                    get {
                        return this._e30;
                    }
                    set {
                        value = this.RoundUp(value, "E30");
                        if(this.OnPropertyChanging("E30", this._e30, value)) {
                            this._e30 = value;
                            this.OnPropertyChanged("E30");
                        }
                    }
                }
                
                /// <summary>
                /// Captioned 5 = 2 + 3 + 4: for E10 500, E20 0 and E30 100 the row's possible
                /// relief is 600. The value is stored as set, not summed from the three columns.
                /// </summary>
                [System.Xml.Serialization.XmlElement(Order = 5)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                public System.Nullable<decimal> E40 {
                    get {
                        return this._e40;
                    }
                    set {
                        value = this.RoundUp(value, "E40");
                        if(this.OnPropertyChanging("E40", this._e40, value)) {
                            this._e40 = value;
                            this.OnPropertyChanged("E40");
                        }
                    }
                }
                
                /// <summary>
                /// Column 6, the part of this row's relief used in period n; it is stored without
                /// any check against E40.
                /// </summary>
                [Format(FormatTypeEnum.Currency)]
                [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 1, Doc = true)]
                [System.Xml.Serialization.XmlElement(Order = 6)]
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                public System.Nullable<decimal> E50 {
                    get {
                        return this._e50;
                    }
                    set {
                        value = this.RoundUp(value, "E50");
                        if(this.OnPropertyChanging("E50", this._e50, value)) {
                            this._e50 = value;
                            this.OnPropertyChanged("E50");
                        }
                    }
                }
                
                /// <summary>
                /// Captioned 7 = 5 – 6: with E40 600 and E50 250 the unused part is 350. The setter
                /// does not subtract, so E60 stays whatever was last assigned.
                /// </summary>
                [Format(FormatTypeEnum.Currency)]
                [System.Xml.Serialization.XmlElement(Order = 7)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("7 = 5 – 6", 1)]
                public System.Nullable<decimal> E60 {
                    get {
                        return this._e60;
                    }
                    set {
                        value = this.RoundUp(value, "E60");
                        if(this.OnPropertyChanging("E60", this._e60, value)) {
                            this._e60 = value;
                            this.OnPropertyChanged("E60");
                        }
                    }
                }
            }
        }
    }
}

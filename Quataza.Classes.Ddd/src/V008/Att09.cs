/*
 * Holds one attachment of the tax return as three lists of employee rows, six stored column totals
 * and a yes/no statement flag. Every setter follows the same path. Amount properties first pass
 * the incoming value to RoundUp with their own property name. The setter then calls
 * OnPropertyChanging with the old and new values, and only when that returns true does it replace
 * the field and raise OnPropertyChanged. No property computes another: the per-row percentages,
 * the Table B minimum and the totals are stored as given, so keeping them consistent with the rows
 * is up to whoever assigns them. The Order values fix the XML element sequence, and the attributes
 * carry captions and format rules as metadata that the setters themselves never enforce.
 */
namespace Quataza.Classes.Ddd.V008
{
    using System;
    using Quataza.Common;
    using System.Xml.Serialization;
    using Quataza.Common.Interfaces;
    
    
    /// <summary>
    /// There are three caption entries, keyed by the integer argument. Entries 0 and 2 hold the
    /// same full heading, and entry 1 holds the short attachment label, flagged for both Doc and
    /// ShortDoc.
    /// </summary>
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 0)]
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 2)]
    [Quataza.Common.CaptionAttribute("Priloga 9", 1, Doc=true, ShortDoc=true)]
    public class Att09 : AttachmentBaseClass
    {
        
        /// <summary>
        /// The tables start as empty lists rather than null. A newly constructed attachment can
        /// therefore have rows appended to TableA, TableB or TableC at once, without a list being
        /// created first.
        /// </summary>
        private TableAData _tableA = new TableAData();
        
        private TableBData _tableB = new TableBData();
        
        private TableCData _tableC = new TableCData();
        
        /// <summary>
        /// The six totals are nullable, so a blank total stays distinct from zero. Nothing in the
        /// class sums the rows into them, so after rows change the matching total must be assigned
        /// separately. For example, two Table A rows with Salary 1000 and 1500 give TableASalarySum
        /// 2500 only if 2500 is set.
        /// </summary>
        private System.Nullable<decimal> _tableASalarySum;
        
        private System.Nullable<decimal> _tableAFifthyPerSalarySum;
        
        private System.Nullable<decimal> _tableASeventyPerSalarySum;
        
        private System.Nullable<decimal> _tableBMinimumOf5And6Sum;
        
        private System.Nullable<decimal> _tableCSalarySum;
        
        private System.Nullable<decimal> _tableCFortyFivePerSalarySum;
        
        /// <summary>
        /// This is a plain bool, so unlike the nullable totals it always has a value and starts as
        /// false on a new attachment.
        /// </summary>
        private bool _statementAtt9;
        
        /// <summary>
        /// The property is get-only, so XmlSerializer leaves it out of the XML. It overrides the
        /// base member so this attachment reports its own fixed code, returned as a string that
        /// keeps all three characters exactly as written.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "009";
            }
        }

        /// <summary>
        /// XmlArray writes the list as one wrapping element with a child element per row, and
        /// Order=0 puts Table A first. Once Order is set on one member, XmlSerializer requires it
        /// on every serialized member of the class. A new serialized property therefore needs its
        /// own Order value, or building the serializer fails.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Tabela A", 2, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("A", 0)]
        [Quataza.Common.CaptionAttribute("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc=true)]
        [XmlArray(Order=0)]
        public TableAData TableA
        {
            get
            {
                return this._tableA;
            }
            set
            {
                // Table setters replace the whole list object, not its rows. If OnPropertyChanging
                // returns false, the old list and its rows stay in place and no change event is
                // raised. Adding, removing or editing rows inside the current list never passes
                // through this setter.
                if ((this.OnPropertyChanging("TableA", this._tableA, value) == true))
                {
                    this._tableA = value;
                    // The event is raised only after the field is assigned, so a handler that
                    // reads TableA sees the new list.
                    this.OnPropertyChanged("TableA");
                }
            }
        }
        
        /// <summary>
        /// Order=1 places Table B after Table A in the XML. It is serialized the same way, as a
        /// wrapper with one element per RowBData.
        /// </summary>
        [XmlArray(Order=1)]
        [Quataza.Common.CaptionAttribute("B", 0)]
        [Quataza.Common.CaptionAttribute("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc=true)]
        [Quataza.Common.CaptionAttribute("Tabela B", 2, ShortDoc=true)]
        public TableBData TableB
        {
            get
            {
                return this._tableB;
            }
            set
            {
                if ((this.OnPropertyChanging("TableB", this._tableB, value) == true))
                {
                    this._tableB = value;
                    this.OnPropertyChanged("TableB");
                }
            }
        }
        
        /// <summary>
        /// Order=2 makes this the last table in the XML. Its rows use ReliefCTypeEnum, which has
        /// two members, instead of Table A's three-member enum.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Tabela C", 2, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)", 1, Doc=true)]
        [XmlArray(Order=2)]
        [Quataza.Common.CaptionAttribute("C", 0)]
        public TableCData TableC
        {
            get
            {
                return this._tableC;
            }
            set
            {
                if ((this.OnPropertyChanging("TableC", this._tableC, value) == true))
                {
                    this._tableC = value;
                    this.OnPropertyChanged("TableC");
                }
            }
        }
        
        /// <summary>
        /// This is the total of Table A column 6. The IntegerEuro format is attribute metadata
        /// only; the setter applies nothing but RoundUp.
        /// </summary>
        [XmlElement(Order=3)]
        [Quataza.Common.CaptionAttribute("TABELA A: Skupaj - Izplačana plača zaposlenega", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableASalarySum
        {
            get
            {
                return this._tableASalarySum;
            }
            set
            {
                // Rounding happens before the change check. The check therefore compares the
                // rounded value with the stored one, and the field never holds an unrounded
                // amount. Moving this line below the check would let OnPropertyChanging see a
                // value different from the one that is then stored.
                value = RoundUp(value, "TableASalarySum");
                // When this returns false, the previous total stays and no event fires. A caller
                // cannot assume that an assignment took effect.
                if ((this.OnPropertyChanging("TableASalarySum", this._tableASalarySum, value) == true))
                {
                    this._tableASalarySum = value;
                    this.OnPropertyChanged("TableASalarySum");
                }
            }
        }
        
        /// <summary>
        /// By its caption this is the Table A total of column 7, half the paid salaries. For
        /// example, rows whose salaries sum to 2500 should give 1250. It is stored independently of
        /// TableASalarySum and is never derived from it.
        /// </summary>
        [XmlElement(Order=4)]
        [Quataza.Common.CaptionAttribute("TABELA A: Skupaj - 50% izplačane plače", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableAFifthyPerSalarySum
        {
            get
            {
                return this._tableAFifthyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableAFifthyPerSalarySum");
                if ((this.OnPropertyChanging("TableAFifthyPerSalarySum", this._tableAFifthyPerSalarySum, value) == true))
                {
                    this._tableAFifthyPerSalarySum = value;
                    this.OnPropertyChanged("TableAFifthyPerSalarySum");
                }
            }
        }
        
        /// <summary>
        /// This is the column 8 total, seventy percent of the salaries: 2500 in salaries
        /// corresponds to 1750 here. Like the other totals, it changes only when assigned.
        /// </summary>
        [XmlElement(Order=5)]
        [Quataza.Common.CaptionAttribute("TABELA A: Skupaj - 70% izplačane plače", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableASeventyPerSalarySum
        {
            get
            {
                return this._tableASeventyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableASeventyPerSalarySum");
                if ((this.OnPropertyChanging("TableASeventyPerSalarySum", this._tableASeventyPerSalarySum, value) == true))
                {
                    this._tableASeventyPerSalarySum = value;
                    this.OnPropertyChanged("TableASeventyPerSalarySum");
                }
            }
        }
        
        /// <summary>
        /// This is the Table B total of each row's MinimumOf5And6 column. For example, rows with
        /// minimums 600 and 400 total 1000. Changing a row's Salary or MaxRelief does not update
        /// it.
        /// </summary>
        [XmlElement(Order=6)]
        [Quataza.Common.CaptionAttribute("TABELA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableBMinimumOf5And6Sum
        {
            get
            {
                return this._tableBMinimumOf5And6Sum;
            }
            set
            {
                value = RoundUp(value, "TableBMinimumOf5And6Sum");
                if ((this.OnPropertyChanging("TableBMinimumOf5And6Sum", this._tableBMinimumOf5And6Sum, value) == true))
                {
                    this._tableBMinimumOf5And6Sum = value;
                    this.OnPropertyChanged("TableBMinimumOf5And6Sum");
                }
            }
        }
        
        /// <summary>
        /// This is the Table C counterpart of TableASalarySum, the sum of column 6 over the
        /// RowCData rows. It is kept apart from the Table A salary total even when the same
        /// employee amounts appear in both.
        /// </summary>
        [XmlElement(Order=7)]
        [Quataza.Common.CaptionAttribute("TABELA C: Skupaj - Izplačana plača zaposlenega", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableCSalarySum
        {
            get
            {
                return this._tableCSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableCSalarySum");
                if ((this.OnPropertyChanging("TableCSalarySum", this._tableCSalarySum, value) == true))
                {
                    this._tableCSalarySum = value;
                    this.OnPropertyChanged("TableCSalarySum");
                }
            }
        }
        
        /// <summary>
        /// This is the Table C total of the 45 percent column: 2000 in salaries corresponds to 900
        /// here. It is stored as assigned and passes through RoundUp like every other amount.
        /// </summary>
        [XmlElement(Order=8)]
        [Quataza.Common.CaptionAttribute("TABELA C: Skupaj - 45 odstotkov izplačane plače zaposlenega", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Currency)]
        public System.Nullable<decimal> TableCFortyFivePerSalarySum
        {
            get
            {
                return this._tableCFortyFivePerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableCFortyFivePerSalarySum");
                if ((this.OnPropertyChanging("TableCFortyFivePerSalarySum", this._tableCFortyFivePerSalarySum, value) == true))
                {
                    this._tableCFortyFivePerSalarySum = value;
                    this.OnPropertyChanged("TableCFortyFivePerSalarySum");
                }
            }
        }
        
        /// <summary>
        /// The caption text belongs to the rows of Table C. Setting this to true records the
        /// employer's confirmation, but it has no effect on any table or total in this class.
        /// </summary>
        [Quataza.Common.CaptionAttribute("IZJAVA:", 1)]
        [Quataza.Common.CaptionAttribute("Izjavljam, da so delavci, ki so vpisani v TABELI C in za katere uveljavljam davčno olajšavo za zaposlovanje, bili pred zaposlitvijo vsaj 6 mesecev prijavljeni v evidenci brezposelnih oseb pri ZRSZZ, da v obdobju zadnjih 24 mesecev niso bili zaposleni pri meni ali moji povezani osebi, da so sedaj pri meni zaposleni za nedoločen čas  na podlagi pogodbe o zaposlitvi v skladu s predpisi o delovnih razmerjih in da je njihova zaposlitev pomenila v davčnem obdobju, v katerem so bili ti delavci na novo zaposleni, povečanje skupnega števila zaposlenih delavcev v skladu s tretjim odstavkom 61. a člena ZDoh-2.", 0, Doc=true)]
        [XmlElement(Order=9)]
        public bool StatementAtt9
        {
            get
            {
                return this._statementAtt9;
            }
            set
            {
                // Unlike the amount setters, there is no rounding step here; the bool goes
                // straight to the change check.
                if ((this.OnPropertyChanging("StatementAtt9", this._statementAtt9, value) == true))
                {
                    this._statementAtt9 = value;
                    this.OnPropertyChanged("StatementAtt9");
                }
            }
        }
        
        /// <summary>
        /// This empty subclass fixes BaseList to RowAData, so XmlSerializer has a concrete element
        /// type for Table A rows. AnonymousType keeps the list type from appearing as a separately
        /// named type in the XML type mapping.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableAData : BaseList<RowAData>
        {
        }
        
        /// <summary>
        /// This is one employee row of Table A. It implements IAtt08Row, as RowCData does, so code
        /// written against that interface handles rows of both tables alike; RowBData does not
        /// implement it.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            
            private string _nameSurname;
            
            private string _taxNo;
            
            /// <summary>
            /// An enum field starts at zero, which here is the first member, C. A newly added row
            /// therefore already reports relief type C before anyone chooses one.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            
            private System.Nullable<System.DateTime> _employmentDate;
            
            /// <summary>
            /// All row amounts are nullable, so an empty cell is null rather than 0 and can be told
            /// apart from a real zero salary.
            /// </summary>
            private System.Nullable<decimal> _salary;
            
            private System.Nullable<decimal> _fifthyPerSalary;
            
            private System.Nullable<decimal> _seventyPerSalary;
            
            /// <summary>
            /// The 1 to 23 character limit and Required flag live only in the Format attribute. The
            /// setter stores any string unchanged, including null, an empty string or a
            /// 40-character name.
            /// </summary>
            [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true, ValidateCalculation=false)]
            [XmlElement(Order=0)]
            public string NameSurname
            {
                get
                {
                    return this._nameSurname;
                }
                set
                {
                    if ((this.OnPropertyChanging("NameSurname", this._nameSurname, value) == true))
                    {
                        this._nameSurname = value;
                        this.OnPropertyChanged("NameSurname");
                    }
                }
            }
            
            /// <summary>
            /// TaxNo format and Required are attribute metadata; the setter does no trimming, digit
            /// check or length check on the string it stores.
            /// </summary>
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order=1)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true))
                    {
                        this._taxNo = value;
                        this.OnPropertyChanged("TaxNo");
                    }
                }
            }
            
            /// <summary>
            /// There is no Format attribute and no null state. As a non-nullable enum it always
            /// holds a value, even an integer cast to the enum that matches none of C, D or E.
            /// </summary>
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Vrsta olajšave za zaposlovanje invalida", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc=true)]
            [XmlElement(Order=2)]
            public ReliefTypeEnum ReliefType
            {
                get
                {
                    return this._reliefType;
                }
                set
                {
                    if ((this.OnPropertyChanging("ReliefType", this._reliefType, value) == true))
                    {
                        this._reliefType = value;
                        this.OnPropertyChanged("ReliefType");
                    }
                }
            }
            
            /// <summary>
            /// The date is nullable so that an unentered date stays null. Required marks it as
            /// mandatory only in metadata, and the setter keeps any time-of-day part it is given.
            /// </summary>
            [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [XmlElement(Order=3)]
            public System.Nullable<System.DateTime> EmploymentDate
            {
                get
                {
                    return this._employmentDate;
                }
                set
                {
                    if ((this.OnPropertyChanging("EmploymentDate", this._employmentDate, value) == true))
                    {
                        this._employmentDate = value;
                        this.OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            
            /// <summary>
            /// Column 6 is the base amount from which, per their captions, columns 7 and 8 are
            /// derived.
            /// </summary>
            [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Izplačana plača zaposlenega", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public System.Nullable<decimal> Salary
            {
                get
                {
                    return this._salary;
                }
                set
                {
                    value = RoundUp(value, "Salary");
                    if ((this.OnPropertyChanging("Salary", this._salary, value) == true))
                    {
                        this._salary = value;
                        this.OnPropertyChanged("Salary");
                    }
                }
            }
            
            /// <summary>
            /// The caption formula 7 = 6 * 0,5 uses a decimal comma, so Salary 1234 should give
            /// 617. The setter never reads Salary, so after Salary changes this value stays stale
            /// until it is reassigned.
            /// </summary>
            [Quataza.Common.CaptionAttribute("7", 2, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("50% izplačane plače", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("7 = 6 * 0,5", 0)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public System.Nullable<decimal> FifthyPerSalary
            {
                get
                {
                    return this._fifthyPerSalary;
                }
                set
                {
                    // This is rounded separately from Salary, so half of an already rounded salary
                    // is passed to RoundUp again. For example, Salary 1235 gives 617.5 before this
                    // call.
                    value = RoundUp(value, "FifthyPerSalary");
                    if ((this.OnPropertyChanging("FifthyPerSalary", this._fifthyPerSalary, value) == true))
                    {
                        this._fifthyPerSalary = value;
                        this.OnPropertyChanged("FifthyPerSalary");
                    }
                }
            }
            
            /// <summary>
            /// The caption formula is 8 = 6 * 0,7, so Salary 1235 gives 864.5 before RoundUp. As
            /// with column 7, nothing here derives it from Salary.
            /// </summary>
            [XmlElement(Order=6)]
            [Quataza.Common.CaptionAttribute("8", 2, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("70% izplačane plače", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("8 = 6 * 0,7", 0)]
            [Format(FormatTypeEnum.Currency)]
            public System.Nullable<decimal> SeventyPerSalary
            {
                get
                {
                    return this._seventyPerSalary;
                }
                set
                {
                    value = RoundUp(value, "SeventyPerSalary");
                    if ((this.OnPropertyChanging("SeventyPerSalary", this._seventyPerSalary, value) == true))
                    {
                        this._seventyPerSalary = value;
                        this.OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }
            
            /// <summary>
            /// The XmlType name, not the C# name, is the enum's XML type name. Members are written
            /// by their names C, D and E, so renaming a member changes the XML that is written and
            /// read. Reordering members changes which one is value 0 and therefore the default for
            /// new rows.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType=true)]
            public enum ReliefTypeEnum
            {
                
                [Quataza.Common.CaptionAttribute("C", 0, ShortCut=true)]
                [Quataza.Common.CaptionAttribute("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc=true)]
                C,
                
                [Quataza.Common.CaptionAttribute("D", 0, ShortCut=true)]
                [Quataza.Common.CaptionAttribute("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc=true)]
                D,
                
                [Quataza.Common.CaptionAttribute("E", 0, ShortCut=true)]
                [Quataza.Common.CaptionAttribute("Invalid, ki ga zaposli zavezanec nad predpisano kvoto po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc=true)]
                E,
            }
        }
        
        /// <summary>
        /// This subclass fixes BaseList to RowBData in the same way TableAData does for Table A,
        /// giving XmlSerializer a concrete row type.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableBData : BaseList<RowBData>
        {
        }
        
        /// <summary>
        /// This is one Table B row. Instead of a relief type and employment date it carries a month
        /// count and two amounts, whose lower value goes into column 7.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class RowBData : BaseClass
        {
            
            private string _nameSurname;
            
            private string _taxNo;
            
            /// <summary>
            /// The month count is a nullable int, so a blank count is null. It needs no RoundUp
            /// because it is whole by type. Per the column 6 caption, MaxRelief scales with it:
            /// with an average monthly wage of 2000, 20 percent is 400, and 3 months give 1200.
            /// </summary>
            private System.Nullable<int> _numberOfMonths;
            
            private System.Nullable<decimal> _salary;
            
            private System.Nullable<decimal> _maxRelief;
            
            private System.Nullable<decimal> _minimumOf5And6;
            
            [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true, ValidateCalculation=false)]
            [XmlElement(Order=0)]
            public string NameSurname
            {
                get
                {
                    return this._nameSurname;
                }
                set
                {
                    if ((this.OnPropertyChanging("NameSurname", this._nameSurname, value) == true))
                    {
                        this._nameSurname = value;
                        this.OnPropertyChanged("NameSurname");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order=1)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true))
                    {
                        this._taxNo = value;
                        this.OnPropertyChanged("TaxNo");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Število mesecev izvajanja praktičnega dela", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Št. mes. izvajanja prakt. dela", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order=2)]
            public System.Nullable<int> NumberOfMonths
            {
                get
                {
                    return this._numberOfMonths;
                }
                set
                {
                    if ((this.OnPropertyChanging("NumberOfMonths", this._numberOfMonths, value) == true))
                    {
                        this._numberOfMonths = value;
                        this.OnPropertyChanged("NumberOfMonths");
                    }
                }
            }
            
            /// <summary>
            /// Column 5 is the payment actually made. Per the caption of column 7 it is compared
            /// with MaxRelief, and the lower of the two counts.
            /// </summary>
            [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Višina plačila", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=3)]
            public System.Nullable<decimal> Salary
            {
                get
                {
                    return this._salary;
                }
                set
                {
                    value = RoundUp(value, "Salary");
                    if ((this.OnPropertyChanging("Salary", this._salary, value) == true))
                    {
                        this._salary = value;
                        this.OnPropertyChanged("Salary");
                    }
                }
            }
            
            /// <summary>
            /// MaxRelief is stored as given and rounded. The class does not read NumberOfMonths to
            /// produce it, so changing the month count leaves this value as it was.
            /// </summary>
            [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc=true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public System.Nullable<decimal> MaxRelief
            {
                get
                {
                    return this._maxRelief;
                }
                set
                {
                    value = RoundUp(value, "MaxRelief");
                    if ((this.OnPropertyChanging("MaxRelief", this._maxRelief, value) == true))
                    {
                        this._maxRelief = value;
                        this.OnPropertyChanged("MaxRelief");
                    }
                }
            }
            
            /// <summary>
            /// This should hold the lower of Salary and MaxRelief: with Salary 800 and MaxRelief
            /// 1200 it is 800, and with Salary 1500 it is 1200. No code here enforces that, and it
            /// is set like any other amount.
            /// </summary>
            [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Min. od  5 in 6 stolpca", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public System.Nullable<decimal> MinimumOf5And6
            {
                get
                {
                    return this._minimumOf5And6;
                }
                set
                {
                    value = RoundUp(value, "MinimumOf5And6");
                    if ((this.OnPropertyChanging("MinimumOf5And6", this._minimumOf5And6, value) == true))
                    {
                        this._minimumOf5And6 = value;
                        this.OnPropertyChanged("MinimumOf5And6");
                    }
                }
            }
        }
        
        /// <summary>
        /// This subclass fixes BaseList to RowCData, giving Table C a concrete row type for
        /// XmlSerializer.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableCData : BaseList<RowCData>
        {
        }
        
        /// <summary>
        /// This Table C row is shaped like RowAData, but it has a single 45 percent column instead
        /// of the 50 and 70 percent columns, and its ReliefType uses ReliefCTypeEnum.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            private string _nameSurname;
            
            private string _taxNo;
            
            private ReliefCTypeEnum _reliefType;
            
            private System.Nullable<System.DateTime> _employmentDate;
            
            private System.Nullable<decimal> _salary;
            
            private System.Nullable<decimal> _fortyFivePerSalary;
            
            /// <summary>
            /// Unlike the name columns of Tables A and B, this Format attribute does not set
            /// ValidateCalculation, so it keeps whatever default that attribute holds.
            /// </summary>
            [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true)]
            [XmlElement(Order=0)]
            public string NameSurname
            {
                get
                {
                    return this._nameSurname;
                }
                set
                {
                    if ((this.OnPropertyChanging("NameSurname", this._nameSurname, value) == true))
                    {
                        this._nameSurname = value;
                        this.OnPropertyChanged("NameSurname");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order=1)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if ((this.OnPropertyChanging("TaxNo", this._taxNo, value) == true))
                    {
                        this._taxNo = value;
                        this.OnPropertyChanged("TaxNo");
                    }
                }
            }
            
            /// <summary>
            /// The field defaults to A, the zero member, for a newly created row. Only A and B are
            /// named members.
            /// </summary>
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc=true)]
            [XmlElement(Order=2)]
            public ReliefCTypeEnum ReliefType
            {
                get
                {
                    return this._reliefType;
                }
                set
                {
                    if ((this.OnPropertyChanging("ReliefType", this._reliefType, value) == true))
                    {
                        this._reliefType = value;
                        this.OnPropertyChanged("ReliefType");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [XmlElement(Order=3)]
            public System.Nullable<System.DateTime> EmploymentDate
            {
                get
                {
                    return this._employmentDate;
                }
                set
                {
                    if ((this.OnPropertyChanging("EmploymentDate", this._employmentDate, value) == true))
                    {
                        this._employmentDate = value;
                        this.OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            
            [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("Izplačana plača zaposlenega", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public System.Nullable<decimal> Salary
            {
                get
                {
                    return this._salary;
                }
                set
                {
                    value = RoundUp(value, "Salary");
                    if ((this.OnPropertyChanging("Salary", this._salary, value) == true))
                    {
                        this._salary = value;
                        this.OnPropertyChanged("Salary");
                    }
                }
            }
            
            /// <summary>
            /// The caption formula is 7 = 6 * 0,45, so Salary 2000 gives 900 and Salary 1111 gives
            /// 499.95 before RoundUp. The setter does not compute it from Salary.
            /// </summary>
            [Quataza.Common.CaptionAttribute("7", 2, ShortCut=true)]
            [Quataza.Common.CaptionAttribute("45% izpl. plače", 2, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("45 odstotkov izplačane plače zaposlenega.", 1, Doc=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("7 = 6 * 0,45", 0)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public System.Nullable<decimal> FortyFivePerSalary
            {
                get
                {
                    return this._fortyFivePerSalary;
                }
                set
                {
                    value = RoundUp(value, "FortyFivePerSalary");
                    if ((this.OnPropertyChanging("FortyFivePerSalary", this._fortyFivePerSalary, value) == true))
                    {
                        this._fortyFivePerSalary = value;
                        this.OnPropertyChanged("FortyFivePerSalary");
                    }
                }
            }
            
            /// <summary>
            /// The explicit XmlType name is what XmlSerializer uses for this enum, and A and B are
            /// written by member name. Renaming either one, or the XML name, stops previously saved
            /// XML from reading back to the same values.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType=true)]
            public enum ReliefCTypeEnum
            {
                
                [Quataza.Common.CaptionAttribute("A", 0, ShortCut=true)]
                [Quataza.Common.CaptionAttribute("Novozaposlena oseba mlajša od 26 let", 1, Doc=true)]
                A,
                
                [Quataza.Common.CaptionAttribute("B", 0, ShortCut=true)]
                [Quataza.Common.CaptionAttribute("Novozaposlena oseba starejša od 55 let", 1, Doc=true)]
                B,
            }
        }
    }
}

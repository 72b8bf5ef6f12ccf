/*
 * Holds one attachment of the return: three employee tables (A, B, C), stored column totals for
 * them, and a yes/no declaration, all as properties that raise change events and serialize to XML.
 * Every setter follows the same path. Money values first pass through RoundUp with the property's
 * own name. OnPropertyChanging then receives the old and new value, and only when it returns true
 * is the field written and OnPropertyChanged raised. Totals are plain stored values, since nothing
 * here sums rows into them, and the Order values write the three tables first, then the totals,
 * then the statement, whatever the declaration order.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V006
{
    /// <summary>
    /// The integer in each CaptionAttribute selects a caption slot. The class fills slots 0, 1 and
    /// 2, and slots 0 and 2 carry the same text here.
    /// </summary>
    [CaptionAttribute("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčnega obračuna ", 0)]
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčnega obračuna ", 2)]
    public class Att09 : AttachmentBaseClass
    {
        /// <summary>
        /// A new attachment starts with an empty list, so an empty table A is written as an empty
        /// element rather than left out. Adding rows to the list does not go through this setter,
        /// so the TableA change is raised only when the whole list is replaced.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// Order 0 makes table A the first child element, ahead of the totals declared right after
        /// it (Orders 3 to 5).
        /// </summary>
        [XmlArray(Order = 0)]
        [CaptionAttribute("A", 0)]
        [CaptionAttribute("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [CaptionAttribute("Tabela A", 2, ShortDoc = true)]
        public TableAData TableA
        {
            get { return _tableA; }
            // OnPropertyChanging gets the old and new list and can refuse. When it returns false,
            // the field keeps the old list and no TableA change is raised.
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
        }

        /// <summary>
        /// Null means no total is given. The value is stored as assigned, and keeping it equal to
        /// the sum of the rows' Salary is up to the code that assigns it. For example, rows of
        /// 1,000.00 and 850.50 call for 1,850.50.
        /// </summary>
        private decimal? _tableASalarySum;
        [XmlElement(Order = 3)]
        [CaptionAttribute("TABELA A: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set 
            {
                // Rounding comes before the change check, so OnPropertyChanging compares the old
                // value with the rounded one and the field only ever holds values returned by
                // RoundUp.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) 
                { 
                    _tableASalarySum = value; 
                    OnPropertyChanged("TableASalarySum"); 
                } 
            }
        }

        /// <summary>
        /// Stored total for column 7 of table A, the 50% share. Like the other totals, it is not
        /// derived from the rows here.
        /// </summary>
        private decimal? _tableAFifthyPerSalarySum;
        [XmlElement(Order = 4)]
        [CaptionAttribute("TABELA A: Skupaj - 50% izplačane plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableAFifthyPerSalarySum
        {
            get { return _tableAFifthyPerSalarySum; }
            set
            {
                // OnPropertyChanging is called even when the rounded value equals the current one,
                // with equal old and new values.
                value = RoundUp(value, "TableAFifthyPerSalarySum");
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
                {
                    _tableAFifthyPerSalarySum = value;
                    OnPropertyChanged("TableAFifthyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Total for column 8 of table A. It is written after the 50% total (Order 5).
        /// </summary>
        private decimal? _tableASeventyPerSalarySum;
        [XmlElement(Order = 5)]
        [CaptionAttribute("TABELA A: Skupaj - 70% izplačane plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableASeventyPerSalarySum
        {
            get { return _tableASeventyPerSalarySum; }
            set
            {
                value = RoundUp(value, "TableASeventyPerSalarySum");
                if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value))
                {
                    _tableASeventyPerSalarySum = value;
                    OnPropertyChanged("TableASeventyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Table B rows carry no relief code and do not implement IAtt08Row, unlike the rows of
        /// tables A and C.
        /// </summary>
        private TableBData _tableB = new TableBData();
        /// <summary>
        /// Order 1 places table B directly after table A in the XML, before any total, even though
        /// the table A totals are declared earlier.
        /// </summary>
        [XmlArray(Order = 1)]
        [CaptionAttribute("B", 0)]
        [CaptionAttribute("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
        [CaptionAttribute("Tabela B", 2, ShortDoc = true)]
        public TableBData TableB
        {
            get { return _tableB; }
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }

        /// <summary>
        /// Table B has only one stored total, for column 7. Columns 5 and 6 have no sums in this
        /// class.
        /// </summary>
        private decimal? _tableBMinimumOf5And6Sum;
        [XmlElement(Order = 6)]
        [CaptionAttribute("TABELA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableBMinimumOf5And6Sum
        {
            get { return _tableBMinimumOf5And6Sum; }
            set
            {
                value = RoundUp(value, "TableBMinimumOf5And6Sum");
                if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value))
                {
                    _tableBMinimumOf5And6Sum = value;
                    OnPropertyChanged("TableBMinimumOf5And6Sum");
                }
            }
        }


        /// <summary>
        /// Table C is the third and last list (Order 2). Its totals follow at Orders 7 and 8.
        /// </summary>
        private TableCData _tableC = new TableCData();
        [XmlArray(Order = 2)]
        [CaptionAttribute("TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)", 1, Doc = true)]
        [CaptionAttribute("C", 0)]
        [CaptionAttribute("Tabela C", 2, ShortDoc = true)]
        public TableCData TableC
        {
            get { return _tableC; }
            set { if (OnPropertyChanging("TableC", _tableC, value)) { _tableC = value; OnPropertyChanged("TableC"); } }
        }

        /// <summary>
        /// Total for column 6 of table C, rounded on assignment like every money total.
        /// </summary>
        private decimal? _tableCSalarySum;
        [XmlElement(Order = 7)]
        [CaptionAttribute("TABELA C: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
            set
            {
                value = RoundUp(value, "TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
                {
                    _tableCSalarySum = value;
                    OnPropertyChanged("TableCSalarySum");
                }
            }
        }

        /// <summary>
        /// Total for column 7 of table C. A column 6 total of 2,000.00 pairs with 900.00 here at
        /// 45%, but the class stores whatever is assigned.
        /// </summary>
        private decimal? _tableCFortyFivePerSalarySum;
        [XmlElement(Order = 8)]
        [CaptionAttribute("TABELA C: Skupaj - 45 odstotkov izplačane plače zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? TableCFortyFivePerSalarySum
        {
            get { return _tableCFortyFivePerSalarySum; }
            set
            {
                value = RoundUp(value, "TableCFortyFivePerSalarySum");
                if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value))
                {
                    _tableCFortyFivePerSalarySum = value;
                    OnPropertyChanged("TableCFortyFivePerSalarySum");
                }
            }
        }

        /// <summary>
        /// The declaration's caption refers to the table C rows. As a plain bool it starts false
        /// and is not rounded.
        /// </summary>
        private bool _statementAtt9;
        /// <summary>
        /// Order 9 makes the statement the last element of the attachment.
        /// </summary>
        [XmlElement(Order = 9)]
        [CaptionAttribute("IZJAVA:", 1)]
        [CaptionAttribute("Izjavljam, da so delavci, ki so vpisani v TABELI C in za katere uveljavljam davčno olajšavo za zaposlovanje, bili pred zaposlitvijo vsaj 6 mesecev prijavljeni v evidenci brezposelnih oseb pri ZRSZZ, da v obdobju zadnjih 24 mesecev niso bili zaposleni pri meni ali moji povezani osebi, da so sedaj pri meni zaposleni za nedoločen čas  na podlagi pogodbe o zaposlitvi v skladu s predpisi o delovnih razmerjih in da je njihova zaposlitev pomenila v davčnem obdobju, v katerem so bili ti delavci na novo zaposleni, povečanje skupnega števila zaposlenih delavcev v skladu s tretjim odstavkom 61. a člena ZDoh-2.", 0, Doc = true)]
        public bool StatementAtt9
        {
            get { return _statementAtt9; }
            set { if (OnPropertyChanging("StatementAtt9", _statementAtt9, value)) { _statementAtt9 = value; OnPropertyChanged("StatementAtt9"); } }
        }

        #region IAttachmentData Members

        /// <summary>
        /// Returns the same fixed identifier for every instance, whatever data it holds.
        /// </summary>
        public override string CobolId
        {
            get { return "009"; }
        }

        #endregion

        #region Nested type: RowAData

        /// <summary>
        /// AnonymousType = true keeps this nested row class from being emitted as a named XML
        /// schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// The Format attribute declares this required, with 1 to 23 characters. The setter
            /// itself stores any string and leaves the checking to whatever reads that attribute.
            /// </summary>
            private string _nameSurname;
            [XmlElement(Order = 0)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            /// <summary>
            /// Format marks this as a required tax number. The setter stores the text unchanged.
            /// </summary>
            private string _taxNo;
            [XmlElement(Order = 1)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            #region ReliefTypeEnum enum

            /// <summary>
            /// The explicit XML type name fixes what this enum is called in serialization, instead
            /// of its bare ReliefTypeEnum name.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Members are serialized by name, so the text C, D or E is what appears in the
                /// XML. Renaming a member changes the output. Reordering them changes which member
                /// a new row defaults to.
                /// </summary>
                [CaptionAttribute("C", 0, ShortCut=true)]
                [CaptionAttribute("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc=true)]
                C,
                [CaptionAttribute("D", 0, ShortCut = true)]
                [CaptionAttribute("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc=true)]
                D,
                [CaptionAttribute("E", 0, ShortCut = true)]
                [CaptionAttribute("Invalid, ki ga zaposli zavezanec nad predpisano kvoto po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc=true)]
                E,
            }

            #endregion

            /// <summary>
            /// The field is not nullable, so a new row, or a row read from XML without this
            /// element, holds C, the first member.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [XmlElement(Order = 2)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje invalida", 1, Doc = true)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
            }

            /// <summary>
            /// Nullable, so a row can exist before a date is entered, while Format still marks the
            /// date as required.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElement(Order = 3)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }

            /// <summary>
            /// Column 6 salary. As with the totals, RoundUp runs before the change check.
            /// </summary>
            private decimal? _salary;
            [XmlElement(Order = 4)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary");
                if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// Caption slot 0 holds the relation 7 = 6 * 0,5, but the setter does not compute it.
            /// With a Salary of 1,234.56 the expected value is 617.28, and it is stored only if
            /// that is what is assigned.
            /// </summary>
            private decimal? _fifthyPerSalary;
            [XmlElement(Order = 5)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("50% izplačane plače", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("7 = 6 * 0,5", 0)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set { value = RoundUp(value, "FifthyPerSalary");
                if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) { _fifthyPerSalary = value; OnPropertyChanged("FifthyPerSalary"); } }
            }

            /// <summary>
            /// Same pattern for column 8, captioned 8 = 6 * 0,7. A Salary of 1,000.00 pairs with
            /// 700.00.
            /// </summary>
            private decimal? _seventyPerSalary;
            [XmlElement(Order = 6)]
            [CaptionAttribute("8", 2, ShortCut = true)]
            [CaptionAttribute("70% izplačane plače", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("8 = 6 * 0,7", 0)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set { value = RoundUp(value, "SeventyPerSalary");
                if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } }
            }
        }

        #endregion

        #region Nested type: RowBData

        /// <summary>
        /// Rows of table B have a month count and amounts, but no relief code and no date.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            private string _nameSurname;
            [XmlElement(Order = 0)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            private string _taxNo;
            [XmlElement(Order = 1)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            /// <summary>
            /// Whole months as int?. The value does not pass through RoundUp, which in this class
            /// is applied only to money values.
            /// </summary>
            private int? _numberOfMonths;
            [XmlElement(Order = 2)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [CaptionAttribute("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Format(FormatTypeEnum.Int)]
            public int? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set { if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) { _numberOfMonths = value; OnPropertyChanged("NumberOfMonths"); } }
            }

            private decimal? _salary;
            [XmlElement(Order = 3)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary");
                if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// The caption describes column 6 as 20% of the average monthly wage times column 4. No
            /// wage figure appears in this class, so the caller supplies the amount and it is only
            /// rounded.
            /// </summary>
            private decimal? _maxRelief;
            [XmlElement(Order = 4)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [CaptionAttribute("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc=true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? MaxRelief
            {
                get { return _maxRelief; }
                set { value = RoundUp(value, "MaxRelief");
                if (OnPropertyChanging("MaxRelief", _maxRelief, value)) { _maxRelief = value; OnPropertyChanged("MaxRelief"); } }
            }

            /// <summary>
            /// Per its caption, this holds the lower of Salary and MaxRelief, for example 300.00
            /// when those are 300.00 and 412.80. The setter does not compare them; it rounds and
            /// stores the given value.
            /// </summary>
            private decimal? _minimumOf5And6;
            [XmlElement(Order = 5)]
            [CaptionAttribute("7", 0, ShortCut = true)]
            [CaptionAttribute("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [CaptionAttribute("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set { value = RoundUp(value, "MinimumOf5And6");
                if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) 
                    { _minimumOf5And6 = value; OnPropertyChanged("MinimumOf5And6"); } }
            }
        }

        #endregion

        #region TableAData Nested Type

        /// <summary>
        /// The three table types add no members. Each gives one XmlArray property a concrete list
        /// type of its own row class.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData> { }

        #endregion

        #region TableBData Nested Type

        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData> { }

        #endregion

        #region TableCData Nested Type

        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData> { }

        #endregion

        #region Nested type: RowCData

        /// <summary>
        /// Rows of table C share IAtt08Row with RowAData and the same columns up to column 6. They
        /// have two relief codes, and one 45% column instead of the 50% and 70% columns.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// Unlike the A and B rows, this Format sets no ValidateCalculation value, so the
            /// attribute's own default applies.
            /// </summary>
            private string _nameSurname;
            [XmlElement(Order = 0)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            private string _taxNo;
            [XmlElement(Order = 1)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            #region ReliefCTypeEnum enum

            /// <summary>
            /// The enum is serialized under its own explicit type name, and its members A and B are
            /// written by name.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                [CaptionAttribute("A", 0, ShortCut = true)]
                [CaptionAttribute("Novozaposlena oseba mlajša od 26 let", 1, Doc=true)]
                A,
                [CaptionAttribute("B", 0, ShortCut = true)]
                [CaptionAttribute("Novozaposlena oseba starejša od 55 let", 1, Doc=true)]
                B,
            }

            #endregion

            /// <summary>
            /// A new row defaults to A, because the field is a non-nullable enum.
            /// </summary>
            private ReliefCTypeEnum _reliefType;
            [XmlElement(Order = 2)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            public ReliefCTypeEnum ReliefType
            {
                get { return _reliefType; }
                set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
            }

            /// <summary>
            /// Nullable like the table A date, and required only through Format.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElement(Order = 3)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }

            /// <summary>
            /// Column 6 salary, rounded before the change check.
            /// </summary>
            private decimal? _salary;
            [XmlElement(Order = 4)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary");
                if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// Caption slot 0 gives 7 = 6 * 0,45, so a Salary of 2,000.00 corresponds to 900.00. As
            /// with the other derived columns, the value is only rounded and stored. Two captions
            /// share slot 2, one flagged ShortDoc and one ShortCut.
            /// </summary>
            private decimal? _fortyFivePerSalary;
            [XmlElement(Order = 5)]
            [CaptionAttribute("45% izpl. plače", 2, ShortDoc = true)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("7 = 6 * 0,45", 0)]
            [CaptionAttribute("45 odstotkov izplačane plače zaposlenega.",1, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? FortyFivePerSalary
            {
                get { return _fortyFivePerSalary; }
                set { value = RoundUp(value, "FortyFivePerSalary");
                if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value)) { _fortyFivePerSalary = value; OnPropertyChanged("FortyFivePerSalary"); } }
            }
        }

        #endregion
    }
}

/*
 * Holds one annex of employment-relief data: three row tables, stored column totals and a yes/no
 * declaration, all exposed as properties that XmlSerializer writes in a fixed element order. Every
 * setter takes the same path. Amount properties first pass the incoming value through RoundUp with
 * their own property name. Then OnPropertyChanging decides whether the change goes ahead, and only
 * on true is the field replaced and OnPropertyChanged raised. Derived columns and totals are
 * stored exactly as assigned, with their formulas appearing only in captions, so whoever fills
 * them must keep rows and totals consistent.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// The annex type itself. Each Caption pairs a label with a numeric argument, and the same text
    /// may appear under several arguments. Properties below carry explicit XmlArray or XmlElement
    /// Order values 0 to 9, which fix the sequence of elements written for this type.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčnega obračuna ", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčnega obračuna ", 0)]
    [Caption("Priloga 9", 1, ShortDoc = true, Doc = true)]
    public class Att09 : AttachmentBaseClass
    {
        /// <summary>
        /// Serialized through XmlArray, so the table becomes one wrapper element holding one child
        /// element per RowAData. Starts as the empty list created in the field initializer, so rows
        /// can be added to a fresh annex without assigning a list first.
        /// </summary>
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [Caption("A",0)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            set
            {
                // Guard shared by every setter: when OnPropertyChanging returns false, the old
                // list stays in place and no OnPropertyChanged is raised. The setter does not
                // itself reject null, so assigning null replaces the empty list with null.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Same pattern as TableA but for RowBData rows, serialized as the second element of the
        /// annex.
        /// </summary>
        [Caption("B", 0)]
        [Caption("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
        [Caption("Tabela B", 2, ShortDoc = true)]
        [XmlArray(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Third table, holding RowCData rows. StatementAtt9 below refers to the workers listed
        /// here.
        /// </summary>
        [Caption("TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)", 1, Doc = true)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        [XmlArray(Order = 2)]
        [Caption("C", 0)]
        public TableCData TableC
        {
            get { return _tableC; }
            set
            {
                if (OnPropertyChanging("TableC", _tableC, value))
                {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }

        /// <summary>
        /// Total of the TableA salary column. Nothing in this class sums the rows, so the value
        /// stays as last assigned even after rows are added, removed or edited.
        /// </summary>
        private decimal? _tableASalarySum;
        [Caption("TABELA A: Skupaj - Izplačana plača zaposlenega", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=3)]
        public decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set
            {
                // Rounding happens before OnPropertyChanging, so the change check, the stored
                // field and the notification all see the rounded value, not the raw input. If
                // rounding makes the new value equal to the old one, OnPropertyChanging still
                // receives both and decides.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }

        /// <summary>
        /// Total of the 50% column of TableA. Per the row caption formula, rows with salaries 1,000
        /// and 600 would give row values 500 and 300 and a total of 800, but that sum must be
        /// supplied by the caller.
        /// </summary>
        private decimal? _tableAFifthyPerSalarySum;
        [Caption("TABELA A: Skupaj - 50% izplačane plače", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 4)]
        public decimal? TableAFifthyPerSalarySum
        {
            get { return _tableAFifthyPerSalarySum; }
            set
            {
                value = RoundUp(value, "TableAFifthyPerSalarySum");
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
                {
                    _tableAFifthyPerSalarySum = value;
                    OnPropertyChanged("TableAFifthyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Total of the 70% column of TableA. Like the other totals, it is rounded on set and kept
        /// independent of the rows.
        /// </summary>
        private decimal? _tableASeventyPerSalarySum;
        [Caption("TABELA A: Skupaj - 70% izplačane plače", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 5)]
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
        /// Total of TableB column 7, the lower of columns 5 and 6 per row. For rows with minima 900
        /// and 1,200 the expected total is 2,100, assigned from outside.
        /// </summary>
        private decimal? _tableBMinimumOf5And6Sum;
        [Caption("TABELA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 6)]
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
        /// Total of the TableC salary column, stored and rounded like the TableA totals.
        /// </summary>
        private decimal? _tableCSalarySum;
        [Caption("TABELA C: Skupaj - Izplačana plača zaposlenega", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 7)]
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
        /// Total of the 45% column of TableC. For example, row salaries of 2,000 and 1,000 give row
        /// values of 900 and 450 by the caption formula, so the expected total is 1,350.
        /// </summary>
        private decimal? _tableCFortyFivePerSalarySum;
        [Caption("TABELA C: Skupaj - 45 odstotkov izplačane plače zaposlenega", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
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
        /// Plain bool rather than bool?, so a new annex starts with the declaration false, and an
        /// unconfirmed declaration is still written as false instead of being left out.
        /// </summary>
        private bool _statementAtt9;
        [Caption("IZJAVA:", 1)]
        [Caption("Izjavljam, da so delavci, ki so vpisani v TABELI C in za katere uveljavljam davčno olajšavo za zaposlovanje, bili pred zaposlitvijo vsaj 6 mesecev prijavljeni v evidenci brezposelnih oseb pri ZRSZZ, da v obdobju zadnjih 24 mesecev niso bili zaposleni pri meni ali moji povezani osebi, da so sedaj pri meni zaposleni za nedoločen čas  na podlagi pogodbe o zaposlitvi v skladu s predpisi o delovnih razmerjih in da je njihova zaposlitev pomenila v davčnem obdobju, v katerem so bili ti delavci na novo zaposleni, povečanje skupnega števila zaposlenih delavcev v skladu s tretjim odstavkom 61. a člena ZDoh-2.", 0, Doc=true)]
        [XmlElement(Order = 9)]
        public bool StatementAtt9
        {
            get { return _statementAtt9; }
            set
            {
                if (OnPropertyChanging("StatementAtt9", _statementAtt9, value))
                {
                    _statementAtt9 = value;
                    OnPropertyChanged("StatementAtt9");
                }
            }
        }

        /// <summary>
        /// The three tables start as empty lists, so a newly constructed annex already has all
        /// three tables present and empty.
        /// </summary>
        TableAData _tableA = new TableAData();
        TableBData _tableB = new TableBData();
        TableCData _tableC = new TableCData();

        /// <summary>
        /// With AnonymousType = true, the serializer treats this as an anonymous schema type
        /// instead of a named global one. The nested classes below use the same setting.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {
            /// <summary>
            /// The explicit public parameterless constructor lets XmlSerializer create the list
            /// when it reads the annex back from XML.
            /// </summary>
            public TableAData()
            {
            }
        }

        /// <summary>
        /// One row of TableA. Each property maps to a numbered column of the form through its
        /// ShortCut caption, running from 2 to 8. Only the A and C rows implement IAtt08Row. The B
        /// row does not.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            private string _nameSurname;
            /// <summary>
            /// [a] Ime in priimek invalida, ki ga zaposlujem ali dodatno zaposlim.
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, ValidateCalculation = false, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            /// <summary>
            /// [b] Davčna številka invalida, ki ga zaposlujem ali dodatno zaposlim.
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Relief category in column 4. A new row holds the enum default 0, which is C, until
            /// another value is assigned.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("Vrsta olajšave za zaposlovanje invalida", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }

            private DateTime? _employmentDate;
            /// <summary>
            /// [b] Datum sklenitve delovnega razmerja
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// Column 6, the base amount for columns 7 and 8 of this row. It is rounded on set like
            /// every amount in this annex.
            /// </summary>
            private decimal? _salary;
            [Caption("6", 0, ShortCut = true)]
            [Caption("Izplačana plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Column 7, labelled 7 = 6 * 0,5. The setter stores whatever it receives and does not
            /// derive it from Salary. For a salary of 1,500 the caption formula gives 750, which
            /// the caller has to assign.
            /// </summary>
            private decimal? _fifthyPerSalary;
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("50% izplačane plače", 1, ShortDoc = true,Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set
                {
                    value = RoundUp(value, "FifthyPerSalary");
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
                    {
                        _fifthyPerSalary = value;
                        OnPropertyChanged("FifthyPerSalary");
                    }
                }
            }

            /// <summary>
            /// Column 8, labelled 8 = 6 * 0,7. It is independent of Salary in code. For a salary of
            /// 1,500 the formula gives 1,050. A row may hold both column 7 and column 8, and
            /// nothing here clears one when the other is set.
            /// </summary>
            private decimal? _seventyPerSalary;
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70% izplačane plače", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set
                {
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
                    {
                        _seventyPerSalary = value;
                        OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }

            /// <summary>
            /// The explicit XmlType name is used in the XML schema instead of the nested CLR enum
            /// name. Members serialize by their names C, D and E.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Value 0 is also the default for any unassigned ReliefType, so rows read as C
                /// unless set otherwise.
                /// </summary>
                [Caption("C", 0, ShortCut = true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                C = 0,
                [Caption("D", 0, ShortCut = true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                D = 1,
                [Caption("E", 0, ShortCut = true)]
                [Caption("Invalid, ki ga zaposli zavezanec nad predpisano kvoto po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                E = 2,
            }
        }

        /// <summary>
        /// List of TableB rows. It has the same anonymous XML type and parameterless constructor as
        /// TableAData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {
            public TableBData()
            {
            }
        }

        /// <summary>
        /// One row of TableB, with columns 2 to 7. Unlike the A and C rows it has no relief-type or
        /// date column, and it implements no row interface.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            private string _nameSurname;
            /// <summary>
            /// [a] Ime in priimek osebe, ki izpolnjuje pogoje
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, ValidateCalculation = false, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Whole number of months, not passed through RoundUp. It is the multiplier in column
            /// 6's caption formula. Null and negative values are accepted by the setter.
            /// </summary>
            private int? _numberOfMonths;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set
                {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
                    {
                        _numberOfMonths = value;
                        OnPropertyChanged("NumberOfMonths");
                    }
                }
            }

            /// <summary>
            /// Column 5, one of the two amounts compared for column 7.
            /// </summary>
            private decimal? _salary;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Višina plačila", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Column 6, the cap from the caption: 20% of the average monthly salary times the
            /// months in column 4. If that 20% were 400 and NumberOfMonths were 3, the expected
            /// value would be 1,200. The average is not held anywhere in this class, so the caller
            /// supplies the result.
            /// </summary>
            private decimal? _maxRelief;
            [Caption("6", 0, ShortCut = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? MaxRelief
            {
                get { return _maxRelief; }
                set
                {
                    value = RoundUp(value, "MaxRelief");
                    if (OnPropertyChanging("MaxRelief", _maxRelief, value))
                    {
                        _maxRelief = value;
                        OnPropertyChanged("MaxRelief");
                    }
                }
            }

            /// <summary>
            /// Column 7, the lower of Salary and MaxRelief by its caption. With Salary 900 and
            /// MaxRelief 1,200 it should be 900, and with Salary 1,500 it should be 1,200. The
            /// setter does not compare the two, and column 7 does not update when either changes.
            /// </summary>
            private decimal? _minimumOf5And6;
            [Caption("7", 0, ShortCut = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set
                {
                    value = RoundUp(value, "MinimumOf5And6");
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
                    {
                        _minimumOf5And6 = value;
                        OnPropertyChanged("MinimumOf5And6");
                    }
                }
            }
        }

        /// <summary>
        /// List of TableC rows, with the same serialization shape as the other two table lists.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        {
            public TableCData()
            {
            }
        }

        /// <summary>
        /// One row of TableC, with columns 2 to 7. Its name Format differs from the A and B rows by
        /// not setting ValidateCalculation = false.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            private string _nameSurname;
            /// <summary>
            /// [a] Ime in priimek delavca
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            /// <summary>
            /// [b] Davčna številka delavca
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Relief category for this table. A new row holds the enum default 0, which is A.
            /// </summary>
            private ReliefCTypeEnum _reliefType;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public ReliefCTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }

            private DateTime? _employmentDate;
            /// <summary>
            /// [c] Datum sklenitve delovnega razmerja
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// Column 6, the base for the 45% column. It is rounded on set.
            /// </summary>
            private decimal? _salary;
            /// <summary>
            /// [d] Višina plačila delavcu v skladu s predpisi o delovnih razmerjih, ki se šteje v davčno osnovo zavezanca
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("Izplačana plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Column 7, labelled 7 = 6 * 0,45 and stored as assigned. For a salary of 1,000 the
            /// formula gives 450. The value then passes through RoundUp, so any fractional product
            /// is rounded under its own property name.
            /// </summary>
            private decimal? _fortyFivePerSalary;
            [Caption("7", 2, ShortCut = true)]
            [Caption("45% izpl. plače", 2, ShortDoc = true)]
            [Caption("7 = 6 * 0,45", 0)]
            [Caption("45 odstotkov izplačane plače zaposlenega.", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? FortyFivePerSalary
            {
                get { return _fortyFivePerSalary; }
                set
                {
                    value = RoundUp(value, "FortyFivePerSalary");
                    if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value))
                    {
                        _fortyFivePerSalary = value;
                        OnPropertyChanged("FortyFivePerSalary");
                    }
                }
            }

            /// <summary>
            /// Given its own explicit XML type name, separate from TableA's enum. Its members A and
            /// B serialize by name.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                /// <summary>
                /// Value 0, so it is the reading of any row whose ReliefType was never set.
                /// </summary>
                [Caption("A", 0, ShortCut = true)]
                [Caption("Novozaposlena oseba mlajša od 26 let", 1, Doc = true)]
                A = 0,
                [Caption("B", 0, ShortCut = true)]
                [Caption("Novozaposlena oseba starejša od 55 let", 1, Doc = true)]
                B = 1,
            }

        }

        /// <summary>
        /// Overrides the base member with a constant identifier string for this annex.
        /// </summary>
        public override string CobolId
        {
            get
            {
                // Returns the same literal on every call and for every instance, independent of
                // any table or total.
                return "009";
            }
        }
    }
}

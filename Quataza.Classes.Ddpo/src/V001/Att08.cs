/*
 * Models one attachment, captioned "Priloga 8", as a serializable data object. It holds three
 * lists of employee rows (tables A, B and C) followed by seven nullable decimal totals, and each
 * property carries caption attributes for display, format attributes for validation and XML
 * attributes that fix its element order. Every setter follows one pattern. Decimal values first
 * pass through RoundUp, then OnPropertyChanging receives the old and new value, and only when it
 * returns true is the field written and OnPropertyChanged raised. Nothing here computes a row's
 * percentage column or a table total from the rows, so whoever fills the model must keep them
 * consistent.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V001 {
    /// <summary>
    /// Holds the three row tables and their totals. The XML Order values 0 to 9 across its members
    /// fix the output element sequence. XmlSerializer requires every serialized member of a type to
    /// carry an Order once any member does, so a new serialized member needs one too.
    /// </summary>
    [CaptionAttribute("Priloga 8", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATKI POD ZAP. ŠT. 15.6, 15.7 IN 15.8 OBRAČUNA DDPO", 2)]
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (50. čl. ZDDPO-1)", 0)]
    public class Att08 : AttachmentBaseClass {
        /// <summary>
        /// Starts with its own list instance, so a new attachment can take rows without first
        /// assigning a table; the setter does not reject null, so the property can still become
        /// null later.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// TABELA A: Podatki v zvezi z olajšavo za zaposlovanje pripravnikov in brezposelnih oseb (1. odst. 50. čl. in 74. čl. ZDDPO-1)
        /// </summary>
        [XmlArrayAttribute(Order = 0)]
        [CaptionAttribute("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje pripravnikov in brezposelnih oseb (1. odst. 50. čl. in 74. čl. ZDDPO-1)", 1, Doc = true)]
        [CaptionAttribute("A", 0, ShortCut = true)]
        [CaptionAttribute("Tabela A", 2, ShortDoc = true)]
        public TableAData TableA {
            get { return _tableA; }
            set {
                // OnPropertyChanging receives the property name with the old and proposed list;
                // when it returns false the old list stays and no OnPropertyChanged is raised, so
                // a refused change leaves no trace.
                if (OnPropertyChanging("TableA", _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        /// <summary>
        /// Same pattern as TableA: a list created up front and replaced only when
        /// OnPropertyChanging allows it.
        /// </summary>
        private TableBData _tableB = new TableBData();
        /// <summary>
        /// TABELA B: Podatki v zvezi z oljašavo za zaposlovanje doktorjev znanosti (2. odst. 50. čl. ZDDPO-I)
        /// </summary>
        [XmlArrayAttribute(Order = 1)]
        [CaptionAttribute("TABELA B: Podatki v zvezi z oljašavo za zaposlovanje doktorjev znanosti (2. odst. 50. čl. ZDDPO-I)", 1, Doc = true)]
        [CaptionAttribute("B", 0, ShortCut = true)]
        [CaptionAttribute("Tabela B", 2, ShortDoc = true)]
        public TableBData TableB {
            get { return _tableB; }
            set {
                if (OnPropertyChanging("TableB", _tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// Table C rows carry two percentage columns instead of one, which is why they have their
        /// own row type and two matching percentage totals further down.
        /// </summary>
        private TableCData _tableC = new TableCData();
        /// <summary>
        /// TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (4. in 5. odst. 50. čl. ZDDPO-1) 
        /// </summary>
        [XmlArrayAttribute(Order = 2)]
        [CaptionAttribute("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (4. in 5. odst. 50. čl. ZDDPO-1) ", 1, Doc = true)]
        [CaptionAttribute("Tabela C", 2, ShortDoc = true)]
        [CaptionAttribute("C", 0, ShortCut = true)]
        public TableCData TableC {
            get { return _tableC; }
            set {
                // As with the other tables, the field is assigned only after OnPropertyChanging
                // agrees.
                if (OnPropertyChanging("TableC", _tableC, value)) {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }
        /// <summary>
        /// Total of the Salary column in table A, stored on its own; nothing in this class sums
        /// TableA's rows into it, so it can disagree with the rows unless whoever fills the model
        /// keeps both in step.
        /// </summary>
        private decimal? _tableASalarySum;
        /// <summary>
        /// TABELA A: Skupaj - Plača zaposlenega
        /// </summary>
        [XmlElementAttribute(Order = 3)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA A: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
        [CaptionAttribute("Skupaj", 0)]
        public decimal? TableASalarySum {
            get { return _tableASalarySum; }
            set {
                // The value goes through RoundUp before the change check, so OnPropertyChanging,
                // the stored field and the change notification all see the rounded value rather
                // than the raw input; the property name is passed along with the value.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }
        /// <summary>
        /// Total of table A's 30 percent column; with row salaries of 1000 and 2000 that column
        /// holds 300 and 600 and this total would be 900, though the class only stores what it is
        /// given.
        /// </summary>
        private decimal? _tableAThirtyPerSalarySum;
        /// <summary>
        /// TABELA A: Skupaj - 30 odstotkov plače
        /// </summary>
        [XmlElementAttribute(Order = 4)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA A: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        public decimal? TableAThirtyPerSalarySum {
            get { return _tableAThirtyPerSalarySum; }
            set {
                // Rounded before the comparison, as with every decimal setter in this file.
                value = RoundUp(value, "TableAThirtyPerSalarySum");
                if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value)) {
                    _tableAThirtyPerSalarySum = value;
                    OnPropertyChanged("TableAThirtyPerSalarySum");
                }
            }
        }
        /// <summary>
        /// Table B totals mirror table A's: one for salaries and one for the 30 percent column.
        /// </summary>
        private decimal? _tableBSalarySum;
        /// <summary>
        /// TABELA B: Skupaj - Plača zaposlenega
        /// </summary>
        [XmlElementAttribute(Order = 5)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA B: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        public decimal? TableBSalarySum {
            get { return _tableBSalarySum; }
            set {
                value = RoundUp(value, "TableBSalarySum");
                if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value)) {
                    _tableBSalarySum = value;
                    OnPropertyChanged("TableBSalarySum");
                }
            }
        }
        private decimal? _tableBThirtyPerSalarySum;
        /// <summary>
        /// TABELA B: Skupaj - 30 odstotkov plače
        /// </summary>
        [XmlElementAttribute(Order = 6)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA B: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        public decimal? TableBThirtyPerSalarySum {
            get { return _tableBThirtyPerSalarySum; }
            set {
                // The rounded value, not the raw input, is what OnPropertyChanging compares
                // against the current field.
                value = RoundUp(value, "TableBThirtyPerSalarySum");
                if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value)) {
                    _tableBThirtyPerSalarySum = value;
                    OnPropertyChanged("TableBThirtyPerSalarySum");
                }
            }
        }
        /// <summary>
        /// Table C has three totals, one for each money column of RowCData: salary, 50 percent and
        /// 70 percent.
        /// </summary>
        private decimal? _tableCSalarySum;
        /// <summary>
        /// TABELA C: Skupaj - Plača zaposlenega
        /// </summary>
        [XmlElementAttribute(Order = 7)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        public decimal? TableCSalarySum {
            get { return _tableCSalarySum; }
            set {
                value = RoundUp(value, "TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) {
                    _tableCSalarySum = value;
                    OnPropertyChanged("TableCSalarySum");
                }
            }
        }
        /// <summary>
        /// The "Fifthy" spelling is part of the property name and therefore of the XML element name
        /// it produces, so renaming it changes the serialized output.
        /// </summary>
        private decimal? _tableCFifthyPerSalarySum;
        /// <summary>
        /// TABELA C: Skupaj - 50 odstotkov plače
        /// </summary>
        [XmlElementAttribute(Order = 8)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA C: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        public decimal? TableCFifthyPerSalarySum {
            get { return _tableCFifthyPerSalarySum; }
            set {
                // The string passed to RoundUp, OnPropertyChanging and OnPropertyChanged repeats
                // the property name exactly; a rename must update all three string uses.
                value = RoundUp(value, "TableCFifthyPerSalarySum");
                if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value)) {
                    _tableCFifthyPerSalarySum = value;
                    OnPropertyChanged("TableCFifthyPerSalarySum");
                }
            }
        }
        /// <summary>
        /// Total of RowCData.SeventyPerSalary; with one row of salary 1000 it would be 700, and the
        /// 50 percent total would be 500.
        /// </summary>
        private decimal? _tableCSeventyPerSalarySum;
        /// <summary>
        /// TABELA C: Skupaj - 70 odstotkov plače
        /// </summary>
        [XmlElementAttribute(Order = 9)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("TABELA C: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        public decimal? TableCSeventyPerSalarySum {
            get { return _tableCSeventyPerSalarySum; }
            set {
                value = RoundUp(value, "TableCSeventyPerSalarySum");
                if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value)) {
                    _tableCSeventyPerSalarySum = value;
                    OnPropertyChanged("TableCSeventyPerSalarySum");
                }
            }
        }
        /// <summary>
        /// Returns the same fixed identifier for every instance; because it has only a getter,
        /// XmlSerializer does not write it.
        /// </summary>
        public override string CobolId {
            get { return "008"; }
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the attachment when
        /// reading XML; the field initializers above supply the three tables.
        /// </summary>
        public Att08() {
        }
        /// <summary>
        /// Row list for table A, marked anonymous for the XML schema so it gets no named schema
        /// type of its own; the empty constructor lets XmlSerializer create it.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class TableAData : BaseList<RowAData> {
            public TableAData() {
            }
        }
        /// <summary>
        /// One table A row: a person, their relief type, the employment date and the salary with
        /// its 30 percent share. The text, enum and date setters store values as given, while both
        /// money setters round first.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row {
            /// <summary>
            /// Marked required and limited to 1 to 23 characters by the FormatAttribute, but the
            /// setter itself stores any string, null included; the limits apply only where the
            /// attribute is read.
            /// </summary>
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek
            /// </summary>
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            /// <summary>
            /// The form of the number is declared by FormatTypeEnum.TaxNo and is not checked in the
            /// setter.
            /// </summary>
            private string _taxNo;
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            /// <summary>
            /// Not nullable, so a new row already reports ReliefTypeEnum.A, the first member with
            /// value 0, before anyone sets it; an unset type cannot be told apart from a chosen A.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [XmlElementAttribute(Order = 2)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            public ReliefTypeEnum ReliefType {
                get { return _reliefType; }
                set {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }
            /// <summary>
            /// Named explicitly because RowCData holds another nested enum called ReliefTypeEnum,
            /// and distinct XML type names keep the two apart in serialization; members serialize
            /// by their names, so renaming A, B or C changes the XML.
            /// </summary>
            [XmlTypeAttribute("Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum {
                [CaptionAttribute("A", 0, ShortCut = true)]
                [CaptionAttribute("Pripravnik", 1, Doc = true)]
                A,
                [CaptionAttribute("B", 0, ShortCut = true)]
                [CaptionAttribute("Delavec, ki je prvič sklenil delovno razmerje", 1, Doc = true)]
                B,
                [CaptionAttribute("C", 0, ShortCut = true)]
                [CaptionAttribute("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 1, Doc = true)]
                C,
            }
            /// <summary>
            /// Nullable although its FormatAttribute marks it required, so null means not yet
            /// entered; DateWithoutTime declares that only the date is meant, but the setter keeps
            /// any time part it is given.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElementAttribute(Order = 3)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            public DateTime? EmploymentDate {
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            /// <summary>
            /// Salary in column 6 of the row, rounded before storage; ThirtyPerSalary is not
            /// updated when this changes.
            /// </summary>
            private decimal? _salary;
            [XmlElementAttribute(Order = 4)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }
            /// <summary>
            /// Column 7, whose formula caption reads 7 = 6 * 0,3 with a decimal comma, so a salary
            /// of 1500,00 gives 450,00; the setter does not compute or check this and stores
            /// whatever rounded value arrives.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [XmlElementAttribute(Order = 5)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("7 = 6 * 0,3", 0)]
            [CaptionAttribute("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            public decimal? ThirtyPerSalary {
                get { return _thirtyPerSalary; }
                set {
                    value = RoundUp(value, "ThirtyPerSalary");
                    if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) {
                        _thirtyPerSalary = value;
                        OnPropertyChanged("ThirtyPerSalary");
                    }
                }
            }
        }
        /// <summary>
        /// Row list for table B, built the same way as TableAData.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class TableBData : BaseList<RowBData> {
            public TableBData() {
            }
        }
        /// <summary>
        /// Table B rows have no relief type, so their column shortcuts shift down by one: the
        /// employment date is 4, the salary 5 and the 30 percent share 6.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class RowBData : BaseClass, IAtt08Row {
            /// <summary>
            /// Same required 1 to 23 character constraint as in RowAData, declared here but not
            /// enforced.
            /// </summary>
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek
            /// </summary>
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _taxNo;
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            /// <summary>
            /// Order 2 because no ReliefType element precedes it; a B row serializes as name, tax
            /// number, date, salary and 30 percent share.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElementAttribute(Order = 2)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            public DateTime? EmploymentDate {
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            /// <summary>
            /// Column 5 of the row, which the formula caption on ThirtyPerSalary refers to.
            /// </summary>
            private decimal? _salary;
            [XmlElementAttribute(Order = 3)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }
            /// <summary>
            /// Formula caption 6 = 5 * 0,3: a column 5 salary of 2000 gives 600 in column 6, a
            /// value the caller supplies rather than one the class derives.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [XmlElementAttribute(Order = 4)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("6", 2, ShortCut = true)]
            [CaptionAttribute("6 = 5 * 0,3", 0)]
            [CaptionAttribute("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            public decimal? ThirtyPerSalary {
                get { return _thirtyPerSalary; }
                set {
                    value = RoundUp(value, "ThirtyPerSalary");
                    if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) {
                        _thirtyPerSalary = value;
                        OnPropertyChanged("ThirtyPerSalary");
                    }
                }
            }
        }
        /// <summary>
        /// Row list for table C, built like the other two tables.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class TableCData : BaseList<RowCData> {
            public TableCData() {
            }
        }
        /// <summary>
        /// Table C rows use their own ReliefTypeEnum with members D, E and F, and they carry two
        /// percentage columns, 50 and 70 percent of the salary, instead of one 30 percent column.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row {
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek
            /// </summary>
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _taxNo;
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            /// <summary>
            /// A new row reports D, the first member of this enum, because the type is not
            /// nullable.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [XmlElementAttribute(Order = 2)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            public ReliefTypeEnum ReliefType {
                get { return _reliefType; }
                set {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }
            /// <summary>
            /// The XML name Att08TableCReliefTypeEnum differs from table A's enum name so that both
            /// nested ReliefTypeEnum types can be serialized side by side; D, E and F continue
            /// table A's letters rather than restarting at A.
            /// </summary>
            [XmlTypeAttribute("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum {
                [CaptionAttribute("D", 0, ShortCut = true)]
                [CaptionAttribute("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                D,
                [CaptionAttribute("E", 0, ShortCut = true)]
                [CaptionAttribute("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                E,
                [CaptionAttribute("F", 0, ShortCut = true)]
                [CaptionAttribute("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                F,
            }
            /// <summary>
            /// Same nullable but required date as in table A rows.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElementAttribute(Order = 3)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            public DateTime? EmploymentDate {
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            /// <summary>
            /// Column 6, the base for both percentage columns 7 and 8.
            /// </summary>
            private decimal? _salary;
            [XmlElementAttribute(Order = 4)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }
            /// <summary>
            /// Column 7 per its caption 7 = 6 * 0,5: a salary of 1200 gives 600, stored as given
            /// after RoundUp.
            /// </summary>
            private decimal? _fifthyPerSalary;
            [XmlElementAttribute(Order = 5)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("7 = 6 * 0,5", 0)]
            [CaptionAttribute("50 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            public decimal? FifthyPerSalary {
                get { return _fifthyPerSalary; }
                set {
                    value = RoundUp(value, "FifthyPerSalary");
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) {
                        _fifthyPerSalary = value;
                        OnPropertyChanged("FifthyPerSalary");
                    }
                }
            }
            /// <summary>
            /// Column 8 per its caption 8 = 6 * 0,7: the same salary of 1200 gives 840; both
            /// percentage columns exist on every row, and the code ties neither of them to
            /// ReliefType.
            /// </summary>
            private decimal? _seventyPerSalary;
            [XmlElementAttribute(Order = 6)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [CaptionAttribute("8", 2, ShortCut = true)]
            [CaptionAttribute("8 = 6 * 0,7", 0)]
            [CaptionAttribute("70 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            public decimal? SeventyPerSalary {
                get { return _seventyPerSalary; }
                set {
                    // Same round-then-notify order as every other money setter in this file.
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) {
                        _seventyPerSalary = value;
                        OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }
        }
    }
}

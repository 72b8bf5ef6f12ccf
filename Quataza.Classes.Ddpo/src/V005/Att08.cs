/*
 * Models one attachment of a corporate income tax return as an XML-serializable object. It holds
 * three row lists (tables A, B and C) and six stored totals. Every setter follows one pattern:
 * decimal values first pass through the inherited RoundUp with the property's name, then
 * OnPropertyChanging decides whether the value is kept, and only on true is the field written and
 * OnPropertyChanged raised. The XmlArray and XmlElement Order values fix the element sequence.
 * None of the totals or percentage columns is computed here, so changing a row leaves every total
 * exactly as it was.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V005 {
    /// <summary>
    /// Olajšava po 56., 57. in 55. b členu Zakona o davku od dohodkov pravnih oseb.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (55. b, 56. in  57. člen ZDDPO-2)", Order = 0)]
    [Caption("Priloga 8", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA DDPO", Order = 2)]
    public class Att08 : AttachmentBaseClass {
        /// <summary>
        /// The three tables are created at construction, so a new attachment exposes list instances
        /// rather than null. The TableA, TableB and TableC setters have no null check and store
        /// whatever OnPropertyChanging accepts.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();
        private TableCData _tableC = new TableCData();

        /// <summary>
        /// Preglednica A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("A", Order = 0)]
        [Caption("Preglednica A", Order = 2, ShortDoc = true)]
        [Caption("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", Order = 1, Doc = true)]
        public TableAData TableA {
            get { return _tableA; }
            set {
                // The field is written only when OnPropertyChanging returns true.
                // OnPropertyChanged runs after the assignment, so handlers that read TableA see
                // the new list. When it returns false, the old list stays and no change
                // notification is raised.
                if (OnPropertyChanging("TableA", _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                };
            }
        }

        /// <summary>
        /// Preglednica B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju
        /// </summary>
        [XmlArray(Order = 1)]
        [Caption("B", Order = 0)]
        [Caption("Preglednica B", Order = 2, ShortDoc = true)]
        [Caption("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", Order = 1, Doc = true)]
        public TableBData TableB {
            get { return _tableB; }
            // This follows the same accept-then-notify sequence as TableA. The new list object
            // replaces the old one whole; rows are not copied between them.
            set {                
                if (OnPropertyChanging("TableB", _tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                };
            }
        }

        /// <summary>
        /// Preglednica C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb
        /// </summary>
        [XmlArray(Order = 2)]
        [Caption("C", Order = 0)]
        [Caption("Preglednica C", Order = 2, ShortDoc = true)]
        [Caption("PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)", Order = 1, Doc = true)]
        public TableCData TableC {
            get { return _tableC; }
            set {
                if (OnPropertyChanging("TableC", _tableC, value)) {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                };
            }
        }

        /// <summary>
        /// This holds the Table A total of column 6. It is a separate stored value, not a sum kept
        /// in step with RowAData.Salary, so adding or editing rows leaves it unchanged until it is
        /// set again.
        /// </summary>
        private decimal? _tableASalarySum;
        /// <summary>
        /// Znesek plače za vse zaposlene.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("PREGLEDNICA A: Skupaj - Plača zaposlenega", Order = 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableASalarySum {
            get { return _tableASalarySum; }
            set {
                // RoundUp runs before OnPropertyChanging, so the change check compares the old
                // field against the adjusted value, and the field never holds the unadjusted
                // input. The property name is passed as a string and must match the property
                // exactly, like the names given to OnPropertyChanging and OnPropertyChanged below.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                };
            }
        }

        /// <summary>
        /// This holds the Table A total of column 7, the rows' FifthyPerSalary values. The field
        /// keeps the name's spelling, and the same string is used in the change calls, so a rename
        /// must update the identifier and all three string literals together.
        /// </summary>
        private decimal? _tableAFifthyPerSalarySum;
        /// <summary>
        /// Znesek olajšave - 50 odstotkov plače za osebo s posebnimi zaposlitvenimi težavami.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 50 odstotkov plače", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableAFifthyPerSalarySum {
            get { return _tableAFifthyPerSalarySum; }
            set {
                value = RoundUp(value, "TableAFifthyPerSalarySum");
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value)) {
                    _tableAFifthyPerSalarySum = value;
                    OnPropertyChanged("TableAFifthyPerSalarySum");
                };
            }
        }

        /// <summary>
        /// This holds the Table A total of column 8, the rows' SeventyPerSalary values. Like the
        /// other totals, it stays null until it is set.
        /// </summary>
        private decimal? _tableASeventyPerSalarySum;
        /// <summary>
        /// Znesek olajšave - 70 odstotkov plače za šibko zaščiteno osebo s posebnimi zaposlitvenimi težavami.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 70 odstotkov plače", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableASeventyPerSalarySum {
            get { return _tableASeventyPerSalarySum; }
            set {
                value = RoundUp(value, "TableASeventyPerSalarySum");
                if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value)) {
                    _tableASeventyPerSalarySum = value;
                    OnPropertyChanged("TableASeventyPerSalarySum");
                };
            }
        }

        /// <summary>
        /// This holds the Table B total of column 7, the rows' MinimumOf5And6 values. It is the
        /// only stored total for Table B; columns 5 and 6 have no totals here.
        /// </summary>
        private decimal? _tableBMinimumOf5And6Sum;
        /// <summary>
        /// Min. od 5. in 6. stolpca za praktično delo
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", Order = 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBMinimumOf5And6Sum {
            get { return _tableBMinimumOf5And6Sum; }
            set {
                value = RoundUp(value, "TableBMinimumOf5And6Sum");
                if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value)) {
                    _tableBMinimumOf5And6Sum = value;
                    OnPropertyChanged("TableBMinimumOf5And6Sum");
                };
            }
        }

        /// <summary>
        /// This holds the Table C total of column 6, the sum of RowCData.Salary. It is set
        /// independently of TableCData.
        /// </summary>
        private decimal? _tableCSalarySum;
        /// <summary>
        /// Skupaj - Plača zaposlenega
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("PREGLEDNICA C: Skupaj - Plača zaposlenega", Order = 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCSalarySum {
            get { return _tableCSalarySum; }
            set {
                value = RoundUp(value, "TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) {
                    _tableCSalarySum = value;
                    OnPropertyChanged("TableCSalarySum");
                };
            }
        }

        /// <summary>
        /// This holds the Table C total of column 7, the rows' FortyFivePerSalary values. With
        /// Order 8 it is the last element written for the attachment.
        /// </summary>
        private decimal? _tableCFortyFivePerSalarySum;
        /// <summary>
        ///  Skupaj - 45 odstotkov plače
        /// </summary>
        [Caption("PREGLEDNICA C: Skupaj - 45 odstotkov plače", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCFortyFivePerSalarySum {
            get { return _tableCFortyFivePerSalarySum; }
            set {
                value = RoundUp(value, "TableCFortyFivePerSalarySum");
                if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value)) {
                    _tableCFortyFivePerSalarySum = value;
                    OnPropertyChanged("TableCFortyFivePerSalarySum");
                };
            }
        }

        /// <summary>
        /// This override returns the same fixed three-character string for every instance, which
        /// matches the attachment number 8 in the class caption.
        /// </summary>
        public override string CobolId {
            get { return "008"; }
        }

        /// <summary>
        /// This adds no members to BaseList. It exists to give Table A rows their own list type,
        /// and AnonymousType keeps that type from getting a named XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData> {
        }

        /// <summary>
        /// This is one row of Table A. Like RowCData, it implements IAtt08Row, while RowBData does
        /// not, so code that works through that interface handles only Table A and Table C rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row {

            /// <summary>
            /// TypeName gives this nested enum an explicit XML type name, which keeps it apart from
            /// the Table C relief enum in the serialized schema.
            /// </summary>
            [XmlType(AnonymousType = true, TypeName = "Att08TableAReliefTypeEnum")]
            public enum ReliefTypeEnum {
                /// <summary>
                /// Each member has two captions: the Order 0 one marked ShortCut holds the single
                /// letter, and the Order 1 Doc one holds the full description.
                /// </summary>
                [Caption("D", Order = 0, ShortCut = true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", Order = 1, Doc = true)]
                D,

                [Caption("E", Order = 0, ShortCut = true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", Order = 1, Doc = true)]
                E,

                [Caption("F", Order = 0, ShortCut = true)]
                [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", Order = 1, Doc = true)]
                F
            }

            /// <summary>
            /// MinChars 1, MaxChars 23 and Required are metadata only. The setter itself stores any
            /// string, so a 30-character name or null is kept until whatever reads the Format
            /// attribute checks it.
            /// </summary>
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek invalida.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", Order = 0, ShortCut = true)]
            [Caption("Ime in priimek", Order = 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    };
                }
            }

            /// <summary>
            /// TaxNo is only a format tag. The setter does no check, so an invalid or empty tax
            /// number is stored as given.
            /// </summary>
            private string _taxNo;
            /// <summary>
            /// Davčna številka invalida.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Davčna številka", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    };
                }
            }

            /// <summary>
            /// The enum field is not nullable and has no initializer, so a new row reads as D, the
            /// first member with value 0, until ReliefType is set. A row can never be without a
            /// relief type.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            /// <summary>
            /// Vrsta olajšave.
            /// </summary>
            [Caption("4", Order = 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", Order = 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType {
                get { return _reliefType; }
                set {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    };
                }
            }

            /// <summary>
            /// The property is nullable even though Required is set, so a row can hold no date in
            /// memory. DateWithoutTime describes how the value is formatted; the setter does not
            /// strip the time part.
            /// </summary>
            private DateTime? _employmentDate;
            /// <summary>
            /// Datum sklenitve delovnega razmerja.
            /// </summary>
            [Caption("5", Order = 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", Order = 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate {
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    };
                }
            }

            /// <summary>
            /// This is column 6 of Table A. Its value passes through RoundUp, and it is the base
            /// that columns 7 and 8 are described against in their captions.
            /// </summary>
            private decimal? _salary;
            /// <summary>
            /// Znesek plače za posameznega zaposlenega.
            /// </summary>
            [Caption("6", Order = 0, ShortCut = true)]
            [Caption("Plača zaposlenega", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    };
                }
            }

            /// <summary>
            /// The caption "7 = 6 * 0,5" states the expected relation: a Salary of 1000 implies 500
            /// here. The setter only stores the supplied value, and setting Salary does not update
            /// this column.
            /// </summary>
            private decimal? _fifthyPerSalary;
            /// <summary>
            /// Znesek olajšave - 50 odstotkov plače za osebo s posebnimi zaposlitvenimi težavami.
            /// </summary>
            [Caption("7 = 6 * 0,5", Order = 0)]
            [Caption("7", Order = 2, ShortCut = true)]
            [Caption("50 odstotkov plače.", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? FifthyPerSalary {
                get { return _fifthyPerSalary; }
                set {
                    value = RoundUp(value, "FifthyPerSalary");
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) {
                        _fifthyPerSalary = value;
                        OnPropertyChanged("FifthyPerSalary");
                    };
                }
            }

            /// <summary>
            /// The caption states that column 8 is column 6 times 0,7: a Salary of 1000 implies
            /// 700. The value is supplied from outside and is not kept in step with Salary.
            /// </summary>
            private decimal? _seventyPerSalary;
            /// <summary>
            /// Znesek olajšave - 70 odstotkov plače za šibko zaščiteno osebo s posebnimi zaposlitvenimi težavami.
            /// </summary>
            [Caption("8 = 6 * 0,7", Order = 0)]
            [Caption("8", Order = 2, ShortCut = true)]
            [Caption("70 odstotkov plače.", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? SeventyPerSalary {
                get { return _seventyPerSalary; }
                set {
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) {
                        _seventyPerSalary = value;
                        OnPropertyChanged("SeventyPerSalary");
                    };
                }
            }
        }

        /// <summary>
        /// This is the list type for Table B rows, built the same way as TableAData and without any
        /// members of its own.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData> {
        }

        /// <summary>
        /// This is one row of Table B. Unlike the rows of the other tables, it has no relief type
        /// or employment date, and it does not implement IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass {
            /// <summary>
            /// This has the same 1 to 23 character, required format metadata as the Table A name
            /// column, and the setter does not check it either.
            /// </summary>
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek zaposlenega v praktičnem usposabljanju.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Ime in priimek", Order = 1, Doc = true, ShortDoc = true)]
            [Caption("2", Order = 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    };
                }
            }

            private string _taxNo;
            /// <summary>
            /// Davčna številka zaposlenega v praktičnem usposabljanju.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Davčna številka", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    };
                }
            }

            /// <summary>
            /// This is the only integer column. It is not passed through RoundUp, so its value is
            /// stored as given, including zero or a negative number.
            /// </summary>
            private int? _numberOfMonths;
            /// <summary>
            /// Število mesecev, ko se izvaja praktično usposabljanje.
            /// </summary>
            [Caption("4", Order = 0, ShortCut = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", Order = 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Int)]
            public int? NumberOfMonths {
                get { return _numberOfMonths; }
                set {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) {
                        _numberOfMonths = value;
                        OnPropertyChanged("NumberOfMonths");
                    };
                }
            }

            /// <summary>
            /// This is column 5 of Table B, the payment made. It is one of the two inputs whose
            /// lower value belongs in MinimumOf5And6.
            /// </summary>
            private decimal? _salary;
            /// <summary>
            /// Višina plačila pripravniku.
            /// </summary>
            [Caption("5", Order = 0, ShortCut = true)]
            [Caption("Višina plačila", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    };
                }
            }

            /// <summary>
            /// This is column 6: 20 percent of the average monthly salary times NumberOfMonths. For
            /// example, 3 months and an average of 1500 give 0,2 × 1500 × 3 = 900. That product is
            /// not computed here; the caller supplies it, and changing NumberOfMonths leaves it as
            /// it was.
            /// </summary>
            private decimal? _maxRelief;
            /// <summary>
            /// Znesek 20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji za preteklo leto * število mesecev (glej 4. stolpec preglednice). Če je povprečna plača zaposlenih še ni znana, se sprejme tisti znesek, ki je bil nazadnje objavljen.
            /// </summary>
            [Caption("6", Order = 0, ShortCut = true)]
            [Caption("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", Order = 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? MaxRelief {
                get { return _maxRelief; }
                set {
                    value = RoundUp(value, "MaxRelief");
                    if (OnPropertyChanging("MaxRelief", _maxRelief, value)) {
                        _maxRelief = value;
                        OnPropertyChanged("MaxRelief");
                    };
                }
            }

            /// <summary>
            /// This is column 7, the lower of Salary and MaxRelief. With a Salary of 1000 and a
            /// MaxRelief of 900 it should hold 900. The setter does not compare the two columns and
            /// stores whatever value it is given.
            /// </summary>
            private decimal? _minimumOf5And6;
            /// <summary>
            /// Nižji znesek izplačane plače pripravnika ali višina maksimalnega neobdavčenega plačila, ki ga je prejel udeleženec (dijak, študent) med praktičnim delom.
            /// </summary>
            [Caption("7", Order = 0, ShortCut = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", Order = 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? MinimumOf5And6 {
                get { return _minimumOf5And6; }
                set {
                    value = RoundUp(value, "MinimumOf5And6");
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) {
                        _minimumOf5And6 = value;
                        OnPropertyChanged("MinimumOf5And6");
                    };
                }
            }
        }

        /// <summary>
        /// This is the list type for Table C rows, with the same structure as the other two table
        /// lists.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData> {
        }

        /// <summary>
        /// This is one row of Table C. Its columns follow the Table A layout, but the relief type
        /// uses a different enum and there is a single percentage column.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row {

            /// <summary>
            /// The explicit TypeName keeps this enum's XML type name separate from the Table A
            /// relief enum.
            /// </summary>
            [XmlType(AnonymousType = true, TypeName = "Att08TableCReliefTypeEnum")]
            public enum ReliefCTypeEnum {
                [Caption("A", Order = 0, ShortCut = true)]
                [Caption("Novo zaposlena oseba, mlajša od 26 let", Order = 1, Doc = true)]
                A,

                [Caption("B", Order = 0, ShortCut = true)]
                [Caption("Oseba, starejša od 55 let", Order = 1, Doc = true)]
                B
            }

            /// <summary>
            /// This has the same name constraints as the other tables: the format allows 1 to 23
            /// characters and marks the field as required, but the setter enforces neither.
            /// </summary>
            private string _nameSurname;
            /// <summary>
            /// Ime in priimek osebe.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", Order = 0, ShortCut = true)]
            [Caption("Ime in priimek", Order = 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            public string NameSurname {
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    };
                }
            }

            private string _taxNo;
            /// <summary>
            /// Davčna številka.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Davčna številka", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    };
                }
            }

            /// <summary>
            /// There is no initializer, so a new row defaults to A, the member with value 0, until
            /// the relief type is set.
            /// </summary>
            private ReliefCTypeEnum _reliefType;
            /// <summary>
            /// Vrsta olajšave za zaposlovanje brezposelne osebe.
            /// </summary>
            [Caption("4", Order = 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", Order = 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefCTypeEnum ReliefType {
                get { return _reliefType; }
                set {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    };
                }
            }

            /// <summary>
            /// This is nullable even though Required is set, so a row can have no date until it is
            /// set or until whatever reads the format metadata checks it.
            /// </summary>
            private DateTime? _employmentDate;
            /// <summary>
            /// Datum sklenitve delovnega razmerja.
            /// </summary>
            [Caption("5", Order = 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", Order = 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", Order = 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate {
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    };
                }
            }

            /// <summary>
            /// This is column 6 of Table C, the base for the 45 percent column that follows.
            /// </summary>
            private decimal? _salary;
            /// <summary>
            /// Znesek plače za posameznega zaposlenega.
            /// </summary>
            [Caption("6", Order = 0, ShortCut = true)]
            [Caption("Plača zaposlenega", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    };
                }
            }

            /// <summary>
            /// The caption "7 = 6 * 0,45" gives the relation: a Salary of 1000 implies 450. The
            /// value is passed in and rounded, and it is not updated when Salary changes.
            /// </summary>
            private decimal? _fortyFivePerSalary;
            /// <summary>
            /// Znesek olajšave - 45 odstotkov plače za brezposelno osebo.
            /// </summary>
            [Caption("7 = 6 * 0,45", Order = 0)]
            [Caption("7", Order = 2, ShortCut = true)]
            [Caption("45 odstotkov plače.", Order = 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? FortyFivePerSalary {
                get { return _fortyFivePerSalary; }
                set {
                    value = RoundUp(value, "FortyFivePerSalary");
                    if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value)) {
                        _fortyFivePerSalary = value;
                        OnPropertyChanged("FortyFivePerSalary");
                    };
                }
            }
        }
    }
}

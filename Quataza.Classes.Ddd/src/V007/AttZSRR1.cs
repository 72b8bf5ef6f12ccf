/*
 * Models the regional employment tax-relief attachment: the municipality and settlement codes of
 * the economic activity, a table with one row per hired unemployed worker, and three totals for
 * salary, 70 percent of salary and relief claimed. Rows record identity data, seven yes/no
 * eligibility criteria A to G, the employment date and three amounts. Every setter stores the
 * value and raises OnPropertyChanged only when OnPropertyChanging returns true, and decimal
 * amounts are first passed through RoundUp. No member computes totals or the 70 percent figure, so
 * rows and totals agree only as far as whoever sets them keeps them so.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V007 {

    /// <summary>
    /// Variant 1 is the short attachment title flagged for Doc and ShortDoc; variant 0 is the full
    /// form heading citing article 27.
    /// </summary>
    [Caption("Priloga 1 ZSRR-2 (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
    [Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (27. člen zakona o spodbujanju skladnega regionalnega razvoja)", 0)]
    public class AttZSRR1 : AttachmentBaseClass {
        /// Besedilo
        [Caption("Šifra občine", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
        [XmlElement(Order = 0)]
        public string Community {
            // Both captions use variant 0 and are told apart by their Doc and ShortDoc flags. The
            // code is stored as given with no Format attribute, and a null code is omitted by
            // XmlSerializer.
            get { return _community; }
            set {
                if (OnPropertyChanging("Community", _community, value)) {
                    _community = value;
                    OnPropertyChanged("Community");
                }
            }
        }
        private string _community;

        /// Besedilo
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public string Settlement {
            // Settlement code, handled exactly like Community and written right after it at Order
            // 1.
            get { return _settlement; }
            set {
                if (OnPropertyChanging("Settlement", _settlement, value)) {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }
        private string _settlement;


        /// Podatki tabele
        [XmlArray(Order = 2)]
        public TableData Table {
            // The worker rows sit at Order 2, between the location codes and the totals, inside
            // one XmlArray wrapper.
            get { return _table; }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Empty from construction, so rows can be appended at once; replacing the whole list goes
        /// through the same guarded setter.
        /// </summary>
        private TableData _table = new TableData();

        /// Vrednost Plača zaposlenega VII12.a
        [Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public decimal? SalarySum {
            get { return _salarySum; }
            set {
                // Rounded by RoundUp before the change check. The total is stored as set and not
                // summed from the rows' Salary, so rows of 1,000.00 and 1,500.00 yield 2,500.00
                // here only if that total is assigned.
                value = RoundUp(value, "SalarySum");
                if (OnPropertyChanging("SalarySum", _salarySum, value)) {
                    _salarySum = value;
                    OnPropertyChanged("SalarySum");
                }
            }
        }
        private decimal? _salarySum = null;

        /// Vrednost 70 odstotkov plače Vii.2.ab 
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public decimal? SeventyPerSalarySum {
            get { return _seventyPerSalarySum; }
            set {
                // Same rounding step. This is the total of the 70 percent column, which for the
                // rows above would be 700.00 plus 1,050.00, or 1,750.00, again only when assigned.
                value = RoundUp(value, "SeventyPerSalarySum");
                if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value)) {
                    _seventyPerSalarySum = value;
                    OnPropertyChanged("SeventyPerSalarySum");
                }
            }
        }
        private decimal? _seventyPerSalarySum = null;

        /// Koriščenje davčne olajšave
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public decimal? ReliefSum {
            get { return _reliefSum; }
            set {
                // Total relief claimed, rounded by RoundUp; the Relief row caption describes this
                // amount being divided over the rows.
                value = RoundUp(value, "ReliefSum");
                if (OnPropertyChanging("ReliefSum", _reliefSum, value)) {
                    _reliefSum = value;
                    OnPropertyChanged("ReliefSum");
                }
            }
        }
        private decimal? _reliefSum = null;

        /// <summary>
        /// Fixed identifier string for this attachment type, not tied to any field.
        /// </summary>
        public override string CobolId {
            get {
                return "811";
            }
        }

        /// Table definition
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {
        }

        /// Table row definition
        [XmlType(AnonymousType = true)]
        public class RowData : BaseClass {

            /// Besedilo
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            [Caption("Ime in priimek brezposelnega delavca", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            public string NameSurname {
                // The Format attribute marks the name as required text of 1 to 23 characters. The
                // setter body has no length check of its own, and null stays possible until a
                // value is set.
                get { return _nameSurname; }
                set {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _nameSurname;

            /// Besedilo
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo {
                // Required and typed with the TaxNo format; the value is kept as a string, so
                // leading zeros survive.
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            private string _taxNo;

            /// Besedilo
            [Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, Required = true)]
            [XmlElement(Order = 2)]
            public string Emso {
                // EMŠO is required plain text, and unlike NameSurname its Format attribute sets no
                // length bounds.
                get { return _emso; }
                set {
                    if (OnPropertyChanging("Emso", _emso, value)) {
                        _emso = value;
                        OnPropertyChanged("Emso");
                    }
                }
            }
            private string _emso;

            /// Kriterij meril Vrednost meril 
            [Caption("", 0)]
            [Caption("A", 1)]
            [Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
            [XmlElement(Order = 3)]
            public bool CriterionA {
                // Criteria A to G are plain bools at Order 3 to 9, so each is always written, as
                // false until checked, and nothing links the flags, so a worker may meet any
                // number of them. Caption variant 4 holds the full criterion wording, variant 2
                // the short label for documents and variant 1 the letter.
                get { return _criterionA; }
                set {
                    if (OnPropertyChanging("CriterionA", _criterionA, value)) {
                        _criterionA = value;
                        OnPropertyChanged("CriterionA");
                    }
                }
            }
            private bool _criterionA;

            /// Kriterij meril Vrednost meril 
            [Caption("", 0)]
            [Caption("B", 1)]
            [Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
            [XmlElement(Order = 4)]
            public bool CriterionB {
                // Criterion B, for persons without completed secondary education, follows the same
                // guarded setter as A.
                get { return _criterionB; }
                set {
                    if (OnPropertyChanging("CriterionB", _criterionB, value)) {
                        _criterionB = value;
                        OnPropertyChanged("CriterionB");
                    }
                }
            }
            private bool _criterionB;

            /// Kriterij meril Vrednost meril 
            [Caption("", 0)]
            [Caption("C", 1)]
            [Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
            [XmlElement(Order = 5)]
            public bool CriterionC {
                // Age criterion C, same pattern as A.
                get { return _criterionC; }
                set {
                    if (OnPropertyChanging("CriterionC", _criterionC, value)) {
                        _criterionC = value;
                        OnPropertyChanged("CriterionC");
                    }
                }
            }
            private bool _criterionC;

            /// Kriterij meril Vrednost meril 
            [Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
            [Caption("", 0)]
            [Caption("D", 1)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
            [XmlElement(Order = 6)]
            public bool CriterionD {
                // Criterion D, for persons living alone with dependants, same pattern as A.
                get { return _criterionD; }
                set {
                    if (OnPropertyChanging("CriterionD", _criterionD, value)) {
                        _criterionD = value;
                        OnPropertyChanged("CriterionD");
                    }
                }
            }
            private bool _criterionD;

            /// Kriterij meril Vrednost meril 
            [Caption("", 0)]
            [Caption("E", 1)]
            [Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
            [XmlElement(Order = 7)]
            public bool CriterionE {
                // Criterion E, for employment in a sector with high gender imbalance, same pattern
                // as A.
                get { return _criterionE; }
                set {
                    if (OnPropertyChanging("CriterionE", _criterionE, value)) {
                        _criterionE = value;
                        OnPropertyChanged("CriterionE");
                    }
                }
            }
            private bool _criterionE;

            /// Kriterij meril Vrednost meril 
            [Caption("F", 1)]
            [Caption("", 0)]
            [Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
            [XmlElement(Order = 8)]
            public bool CriterionF {
                // Criterion F, for ethnic minority members, same pattern as A.
                get { return _criterionF; }
                set {
                    if (OnPropertyChanging("CriterionF", _criterionF, value)) {
                        _criterionF = value;
                        OnPropertyChanged("CriterionF");
                    }
                }
            }
            private bool _criterionF;

            /// Kriterij meril Vrednost meril 
            [Caption("G", 1)]
            [Caption("", 0)]
            [XmlElement(Order = 9)]
            [Caption("Merilo G", 2, Doc = true, ShortDoc = true)]
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("G – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
            public bool CriterionG {
                // Last criterion, at Order 9; EmploymentDate follows at 10, so adding a criterion
                // means shifting the later Order numbers.
                get { return _criterionG; }
                set {
                    if (OnPropertyChanging("CriterionG", _criterionG, value)) {
                        _criterionG = value;
                        OnPropertyChanged("CriterionG");
                    }
                }
            }
            private bool _criterionG;

            /// Datum Vrednost Datum sklenitve delovnega razmerja 
            [XmlElement(Order = 10)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true), Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? EmploymentDate {
                // Nullable, so a row can exist without an employment date until one is set.
                get { return _employmentDate; }
                set {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            private DateTime? _employmentDate = null;

            /// Bruto plača in prispevki delodajalca
            [Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 11)]
            [Caption("7", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary {
                get { return _salary; }
                set {
                    // Gross salary plus employer contributions, rounded by RoundUp before the
                    // change check like every amount here.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value)) {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }
            private decimal? _salary = null;

            /// 70 odstotkov bruto plače in prispevkov delodajalca
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 7 * 0,7", 0)]
            [XmlElement(Order = 12)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true, ShortDoc = true)]
            public decimal? SeventyPerSalary {
                get { return _seventyPerSalary; }
                set {
                    // The caption formula 8 = 7 * 0,7 is not applied by this setter. For a Salary
                    // of 1,234.56 the expected figure is 864.192 before rounding, but the field
                    // holds whatever is assigned, after RoundUp.
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) {
                        _seventyPerSalary = value;
                        OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }
            private decimal? _seventyPerSalary = null;

            /// Koriščenje olajšave 
            [Caption("Koriščenje olajšave", 3)]
            [Caption("9", 0)]
            [Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
            [Caption("Znesek koriščenja davčne olajšave", 1)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [XmlElement(Order = 13)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Relief {
                get { return _relief; }
                set {
                    // The Doc caption describes the split: the total relief is divided across the
                    // rows and the rounding remainder is added to the last row, so 100.00 over
                    // three rows gives 33.33, 33.33 and 33.34. This setter only stores one row's
                    // share after RoundUp.
                    value = RoundUp(value, "Relief");
                    if (OnPropertyChanging("Relief", _relief, value)) {
                        _relief = value;
                        OnPropertyChanged("Relief");
                    }
                }
            }
            private decimal? _relief = null;

        }


    }
}

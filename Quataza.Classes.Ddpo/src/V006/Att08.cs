/*
 * Defines the XML-serializable data model for the attachment captioned "Priloga 8" of the DDPO
 * return, version V006. It holds three row tables (A, B and C) and six decimal totals. Every
 * property setter follows the same pattern: decimal values first go through RoundUp, then
 * OnPropertyChanging decides whether the assignment happens, and OnPropertyChanged is raised only
 * after the field is stored. Each XmlArray or XmlElement Order value fixes the element's position
 * in the serialized output, so renumbering them changes the XML layout. The formulas in the column
 * captions are not evaluated here: each derived column stores whatever value it is assigned.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006
{
    /// <summary>
    /// PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (55. b, 56. in  57. člen ZDDPO-2)
    /// </summary>
    [Caption("Priloga 8", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (55. b, 56. in  57. člen ZDDPO-2)", 0)]
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA DDPO", 2)]
    public class Att08 : AttachmentBaseClass
    {
		#region XmlProperties

		/// <summary>
		/// Table A holds one RowAData per employee. Its Order 0 places it first in the serialized
		/// attachment, ahead of Tables B and C and the totals.
		/// </summary>
		[Caption("A", 0)]
		[Caption("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc = true)]
		[Caption("Preglednica A", 2, ShortDoc = true)]
		[XmlArray(Order = 0)]
		public TableAData TableA
        {
            get { return _tableA; }
            // The field and the notification change only when OnPropertyChanging returns true, so
            // a false result leaves the old table in place and raises no change event.
            set
            { if (OnPropertyChanging("TableA", _tableA, value))
                { _tableA = value; OnPropertyChanged("TableA"); }
            }
        }
		/// <summary>
		/// The field is initialized when the object is built, so a new Att08 exposes an empty table
		/// rather than null. A null value can appear only if one is assigned through the setter.
		/// </summary>
		private TableAData _tableA = new TableAData();

		/// <summary>
		/// Table B holds one RowBData per person. Its rows have a different column set from Tables
		/// A and C, namely months, payment and a maximum amount.
		/// </summary>
		[Caption("B", 0)]
		[Caption("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc = true)]
		[Caption("Preglednica B", 2, ShortDoc = true)]
		[XmlArray(Order = 1)]
		public TableBData TableB
        {
            get { return _tableB; }
            set
            { if (OnPropertyChanging("TableB", _tableB, value))
                { _tableB = value; OnPropertyChanged("TableB"); }
            }
        }
		private TableBData _tableB = new TableBData();

		/// <summary>
		/// Table C is serialized third, after Table B, even though its caption letter follows the
		/// same sequence as the other tables.
		/// </summary>
		[Caption("C", 0)]
		[Caption("PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)", 1, Doc = true)]
		[Caption("Preglednica C", 2, ShortDoc = true)]
		[XmlArray(Order = 2)]
		public TableCData TableC
        {
            get { return _tableC; }
            set
            { if (OnPropertyChanging("TableC", _tableC, value))
                { _tableC = value; OnPropertyChanged("TableC"); }
            }
        }
		private TableCData _tableC = new TableCData();

		/// <summary>
		/// Orders 3 to 8 place the six totals after all three tables. Each total matches one summed
		/// column of a table, but nothing in this class adds the rows up, so the value must be
		/// assigned.
		/// </summary>
		[Caption("PREGLEDNICA A: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set
            {
				// Rounding happens before the change check, so OnPropertyChanging receives the
				// rounded value and both the veto decision and the stored field use it. Reversing
				// the two steps would let an unrounded amount be compared and stored.
				value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                    { _tableASalarySum = value; OnPropertyChanged("TableASalarySum"); }
            }
        }
		private decimal? _tableASalarySum;

		/// <summary>
		/// This is the sum of the RowAData.FifthyPerSalary column. The same RoundUp-then-check
		/// order applies as for every decimal total.
		/// </summary>
		[Caption("PREGLEDNICA A: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 4)]
		public decimal? TableAFifthyPerSalarySum
        {
            get { return _tableAFifthyPerSalarySum; }
            set
            {
				value = RoundUp(value, "TableAFifthyPerSalarySum");
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
                    { _tableAFifthyPerSalarySum = value; OnPropertyChanged("TableAFifthyPerSalarySum"); }
            }
        }
		private decimal? _tableAFifthyPerSalarySum;

		/// <summary>
		/// This is the sum of the RowAData.SeventyPerSalary column in Table A.
		/// </summary>
		[Caption("PREGLEDNICA A: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 5)]
        public decimal? TableASeventyPerSalarySum
        {
            get { return _tableASeventyPerSalarySum; }
            set
            {
				value = RoundUp(value, "TableASeventyPerSalarySum");
                if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value))
                    { _tableASeventyPerSalarySum = value; OnPropertyChanged("TableASeventyPerSalarySum"); }
            }
        }
		private decimal? _tableASeventyPerSalarySum;

		/// <summary>
		/// This is the only Table B total. It sums RowBData.MinimumOf5And6, and the class defines
		/// no totals for Table B's other columns.
		/// </summary>
		[Caption("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 6)]
		public decimal? TableBMinimumOf5And6Sum
        {
            get { return _tableBMinimumOf5And6Sum; }
            set
            {
				value = RoundUp(value, "TableBMinimumOf5And6Sum");
                if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value))
                    { _tableBMinimumOf5And6Sum = value; OnPropertyChanged("TableBMinimumOf5And6Sum"); }
            }
        }
		private decimal? _tableBMinimumOf5And6Sum;

		/// <summary>
		/// This is the sum of the RowCData.Salary column, and it parallels TableASalarySum.
		/// </summary>
		[Caption("PREGLEDNICA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        public decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
            set
            {
				value = RoundUp(value, "TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
                    { _tableCSalarySum = value; OnPropertyChanged("TableCSalarySum"); }
            }
        }
		private decimal? _tableCSalarySum;

		/// <summary>
		/// This is the sum of the RowCData.FortyFivePerSalary column, the last element in the
		/// serialized order.
		/// </summary>
		[Caption("PREGLEDNICA C: Skupaj - 45 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        public decimal? TableCFortyFivePerSalarySum
        {
            get { return _tableCFortyFivePerSalarySum; }
            set
            {
				value = RoundUp(value, "TableCFortyFivePerSalarySum");
                if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value))
                    { _tableCFortyFivePerSalarySum = value; OnPropertyChanged("TableCFortyFivePerSalarySum"); }
            }
        }
		private decimal? _tableCFortyFivePerSalarySum;


		#endregion

        #region Non Serialized Members

        /// <summary>
        /// The property is getter-only and returns a fixed identifier, so XmlSerializer does not
        /// write it. It sits outside the XmlProperties region on purpose.
        /// </summary>
        public override string CobolId { get { return "008"; } }

        #endregion

        /// <summary>
        /// The empty subclass gives the Table A list its own anonymous XML type over RowAData. The
        /// list behaviour comes entirely from BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {

        }

        /// <summary>
        /// A Table A row describes one employee, with name, tax number, relief type, employment
        /// date, salary and two derived percentages. Like RowCData, it implements IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            #region XmlProperties

            /// <summary>
            /// The Format attribute declares a required string of 1 to 23 characters. Nothing in
            /// the setter enforces these limits, so any string, including null, is stored.
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            /// <summary>
            /// This field is declared with the TaxNo format and marked required. The setter stores
            /// the value without checking it.
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// ReliefType is a non-nullable enum, so a row that was never set reads as D, the first
            /// member and numeric value 0, rather than as empty.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    { _reliefType = value; OnPropertyChanged("ReliefType"); }
                }
            }
            private ReliefTypeEnum _reliefType;

            /// <summary>
            /// The type is nullable, but the Format attribute marks the date as required and
            /// date-only. A row can therefore hold null until the field is filled.
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    { _employmentDate = value; OnPropertyChanged("EmploymentDate"); }
                }
            }
            private DateTime? _employmentDate;

            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // The salary is rounded before the change check, like the totals. The derived
                    // columns 7 and 8 are not updated when the salary changes.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// The caption gives the formula 7 = 6 * 0,5. For example, a Salary of 1234.56 gives
            /// 617.28. This setter does not compute that value; it rounds and stores whatever it is
            /// given.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("50 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set
                {
                    value = RoundUp(value, "FifthyPerSalary");
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
                    { _fifthyPerSalary = value; OnPropertyChanged("FifthyPerSalary"); }
                }
            }
            private decimal? _fifthyPerSalary;

            /// <summary>
            /// The caption gives 8 = 6 * 0,7. A Salary of 1234.56 gives a raw 864.192, which would
            /// pass through RoundUp before storage. Here too the value is assigned, not derived.
            /// </summary>
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set
                {
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
                    { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); }
                }
            }
            private decimal? _seventyPerSalary;


            #region Enum Types

            /// <summary>
            /// The explicit XML type name keeps this enum distinct from Table C's relief enum,
            /// because both are nested anonymous types.
            /// </summary>
            [XmlType(TypeName = "Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// XmlSerializer writes enum members by name, so renaming D, E or F changes the
                /// XML. Reordering them changes the numeric values and which member a new row gets
                /// by default.
                /// </summary>
                [Caption("D", 0, ShortCut = true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                D,
                [Caption("E", 0, ShortCut = true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                E,
                [Caption("F", 0, ShortCut = true)]
                [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                F,
            }

            #endregion 

            #endregion

        }

        /// <summary>
        /// The empty subclass gives the Table B list its own anonymous XML type over RowBData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {

        }

        /// <summary>
        /// Unlike RowAData and RowCData, RowBData does not implement IAtt08Row, so code that works
        /// through that interface sees rows from Tables A and C only.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            #region XmlProperties

            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// This whole-number count is not passed through RoundUp. A null value means the month
            /// count has not been entered.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set
                {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
                    { _numberOfMonths = value; OnPropertyChanged("NumberOfMonths"); }
                }
            }
            private int? _numberOfMonths;

            [Caption("5", 0, ShortCut = true)]
            [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // This is column 5, the payment amount. It is the first of the two amounts
                    // that column 7 compares.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// The caption defines column 6 as 20 percent of the average monthly wage times column
            /// 4. For example, an average of 2000 and 6 months gives 400 * 6 = 2400. The value is
            /// assigned, not computed here.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? MaxRelief
            {
                get { return _maxRelief; }
                set
                {
                    value = RoundUp(value, "MaxRelief");
                    if (OnPropertyChanging("MaxRelief", _maxRelief, value))
                    { _maxRelief = value; OnPropertyChanged("MaxRelief"); }
                }
            }
            private decimal? _maxRelief;

            /// <summary>
            /// Column 7 is the lower of columns 5 and 6. For example, a Salary of 3000 and a
            /// MaxRelief of 2400 give 2400. The setter does not compare Salary and MaxRelief; it
            /// rounds and stores the given value.
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set
                {
                    value = RoundUp(value, "MinimumOf5And6");
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
                    { _minimumOf5And6 = value; OnPropertyChanged("MinimumOf5And6"); }
                }
            }
            private decimal? _minimumOf5And6;


            #endregion

        }

        /// <summary>
        /// The empty subclass gives the Table C list its own anonymous XML type over RowCData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        {

        }

        /// <summary>
        /// A Table C row has the same identity and date columns as RowAData, but its relief enum is
        /// different and it has a single derived column at 45 percent.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            #region XmlProperties

            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// Because ReliefType is a non-nullable enum, an unset row reads as A, the first
            /// member, rather than as empty.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefCTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    { _reliefType = value; OnPropertyChanged("ReliefType"); }
                }
            }
            private ReliefCTypeEnum _reliefType;

            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    { _employmentDate = value; OnPropertyChanged("EmploymentDate"); }
                }
            }
            private DateTime? _employmentDate;

            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // The salary is rounded before the change check. FortyFivePerSalary is not
                    // recomputed when the salary changes.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// The caption gives 7 = 6 * 0,45. For example, a Salary of 2000 gives 900. The setter
            /// only rounds and stores the value it is assigned.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,45", 0)]
            [Caption("45 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? FortyFivePerSalary
            {
                get { return _fortyFivePerSalary; }
                set
                {
                    value = RoundUp(value, "FortyFivePerSalary");
                    if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value))
                    { _fortyFivePerSalary = value; OnPropertyChanged("FortyFivePerSalary"); }
                }
            }
            private decimal? _fortyFivePerSalary;


            #region Enum Types

            /// <summary>
            /// This separate XML type name avoids a clash with Table A's relief enum. Members A and
            /// B are serialized by name, so renaming them changes the XML.
            /// </summary>
            [XmlType(TypeName = "Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                [Caption("A", 0, ShortCut = true)]
                [Caption("Novo zaposlena oseba, mlajša od 26 let", 1, Doc = true)]
                A,
                [Caption("B", 0, ShortCut = true)]
                [Caption("Oseba, starejša od 55 let", 1, Doc = true)]
                B,
            }

            #endregion 

            #endregion
        }

    }
}

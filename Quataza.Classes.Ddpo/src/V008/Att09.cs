/*
 * Defines the serializable data model for attachment 9 of the corporate income tax return,
 * covering donation relief. Att09 holds two tables. TableAData has nine nullable amounts for the
 * current period. TableBData has five period rows, N4 (oldest) through N (current), followed by
 * six column totals. Every setter runs the base class's OnPropertyChanging with the name, old
 * value and new value, and only if that returns true does it store the value and raise
 * OnPropertyChanged. Decimal setters first pass the incoming value through RoundUp, so the value
 * that is checked and stored is whatever RoundUp returns. The class holds no calculations, so the
 * totals and formulas named in the captions must be filled in by other code.
 */
using Quataza.Common.Interfaces;
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;


namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Priloga 9. Podatki v zvezi z olajšavo za donacije po 59. členu ZDDPO-2, ki se uporablja tudi za prerazporeditev dela dohodnine fizičnim osebam (za obdobja od 2023 dalje)
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE po 59. členu ZDDPO-2", 0)]
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA", 2)]

    public class Att09 : AttachmentBaseClass
    {
        #region Public Members

        /// <summary>
        /// Once any member uses XmlElement Order, XmlSerializer expects every serialized public
        /// member to carry one, so TableA and TableB fix the element order as TableA, then TableB.
        /// If OnPropertyChanging rejects the assignment, the existing instance stays in place.
        /// Assigning null is accepted and would leave no table for readers to dereference.
        /// </summary>
        [XmlElement(Order = 0)]
        public TableAData TableA { get { return _tableA; } set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } } }

        /// <summary>
        /// Follows the same veto-then-notify pattern as TableA and is serialized second. Replacing
        /// the instance swaps the whole table, so any listener attached to the old TableBData
        /// instance is not moved to the new one by this setter.
        /// </summary>
        [XmlElement(Order = 1)]
        public TableBData TableB { get { return _tableB; } set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } } }

        /// <summary>
        /// This is a read-only override, so XmlSerializer skips it and it never appears in the
        /// serialized XML.
        /// </summary>
        public override string CobolId
        {
            // Returns a fixed three-character string for every instance, independent of any table
            // contents.
            get { return "009"; }
        }

        #endregion Public Members

        #region Private Members

        /// <summary>
        /// Eagerly creating both tables means a new Att09 always has non-null TableA and TableB.
        /// XmlSerializer calls the parameterless constructor first and then assigns elements it
        /// finds, so a document without a TableA element keeps this empty instance rather than
        /// null.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// Same eager initialization as _tableA, giving TableB five empty period rows through
        /// TableBData's own field initializers.
        /// </summary>
        private TableBData _tableB = new TableBData();

        #endregion Private Members

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor. The body is empty because all
        /// setup happens in the field initializers and the base constructor.
        /// </summary>
        public Att09() : base()
        {

        }

        #region TableAData Class

        /// <summary>
        /// Pregledni tabela pregledA
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("PREGLEDNICA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass
        {
            #region Private Members

            /// <summary>
            /// Backing fields for TableA start as null rather than zero, so an untouched table
            /// serializes with no values and a reader can tell "not entered" from an explicit 0.
            /// Section A uses this field, _checkE10 and _reliefE10, which are the payout amount,
            /// the 0.3 percent check amount and the relief used.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// Holds the check amount for section A. It is stored like any other value, and nothing
            /// in this class compares it against E10 or ReliefE10.
            /// </summary>
            private decimal? _checkE10;
            private decimal? _reliefE10;
            /// <summary>
            /// Section B (E20, CheckE20, ReliefE20) mirrors section A's three-field layout.
            /// CheckE20 and ReliefE20 have blank captions but still serialize in position through
            /// their Order values.
            /// </summary>
            private decimal? _e20;
            private decimal? _checkE20;
            private decimal? _reliefE20;
            /// <summary>
            /// Holds the A + B total, which per its caption is capped at 0.5 percent of taxable
            /// revenue. It is a plain stored value: setting ReliefE10 or ReliefE20 does not update
            /// it, and no cap is enforced here.
            /// </summary>
            private decimal? _sumReliefE10ReliefE20;
            /// <summary>
            /// Section C has only a payout amount and a check amount (three times the average
            /// monthly wage per employee), with no relief-used field of its own in this table.
            /// </summary>
            private decimal? _e30;
            /// <summary>
            /// The last TableA backing field, serialized with Order 8. Any new field added after it
            /// needs a higher Order to keep the XML sequence valid.
            /// </summary>
            private decimal? _checkE30;

            #endregion Private Members

            /// <summary>
            /// 2.	Znesek izplačil za donacije v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
            [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
            /// <summary>
            ///3.	0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca 
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Kontrolni podatek", 0)]
            [Caption("3", 1)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? CheckE10 { get { return _checkE10; } set { value = RoundUp(value, "CheckE10"); if (OnPropertyChanging("CheckE10", _checkE10, value)) { _checkE10 = value; OnPropertyChanged("CheckE10"); } } }
            /// <summary>
            ///4.	Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc = true)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Uveljavljanje olajšav", 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ReliefE10 { get { return _reliefE10; } set { value = RoundUp(value, "ReliefE10"); if (OnPropertyChanging("ReliefE10", _reliefE10, value)) { _reliefE10 = value; OnPropertyChanged("ReliefE10"); } } }

            /// <summary>
            /// 5.	Znesek izplačil za donacije v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
            /// <summary>
            ///6.	Znesek olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena 
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption(" ", 0, Doc = true)]
            [Caption(" ", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? CheckE20 { get { return _checkE20; } set { value = RoundUp(value, "CheckE20"); if (OnPropertyChanging("CheckE20", _checkE20, value)) { _checkE20 = value; OnPropertyChanged("CheckE20"); } } }

            /// <summary>
            ///  7.	Znesek koriščenja olajšave iz drugega odstavka 59. člena ZDDPO-2 (zap. št. 15.14 obračuna DDPO) 
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ReliefE20 { get { return _reliefE20; } set { value = RoundUp(value, "ReliefE20"); if (OnPropertyChanging("ReliefE20", _reliefE20, value)) { _reliefE20 = value; OnPropertyChanged("ReliefE20"); } } }
            /// <summary>
            ///8.	Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca) 
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? SumReliefE10ReliefE20 { get { return _sumReliefE10ReliefE20; } set { value = RoundUp(value, "SumReliefE10ReliefE20"); if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value)) { _sumReliefE10ReliefE20 = value; OnPropertyChanged("SumReliefE10ReliefE20"); } } }
            /// <summary>
            /// 9.	Znesek izplačil za donacije v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
            [Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
            /// <summary>
            ///10.	Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu 
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? CheckE30 { get { return _checkE30; } set { value = RoundUp(value, "CheckE30"); if (OnPropertyChanging("CheckE30", _checkE30, value)) { _checkE30 = value; OnPropertyChanged("CheckE30"); } } }
        }
        #endregion TableAData Class

        #region TableBData Class

        /// <summary>
        /// Preglednica B. koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
        public class TableBData : BaseClass
        {
            /// <summary>
            /// The five period rows serialize oldest first, in the order N4, N3, N2, N1 and N.
            /// Unlike the decimal properties, the row setters do not call RoundUp, because they
            /// replace a whole row object.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("n-4", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }

            /// <summary>
            /// Second-oldest period row, serialized with Order 1. It uses the same veto-then-notify
            /// setter as N4.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("n-3", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }

            /// <summary>
            /// Middle period row, serialized with Order 2.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("n-2", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }

            /// <summary>
            /// The period immediately before the current one, serialized with Order 3.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("n-1", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }

            /// <summary>
            /// The current period row, serialized with Order 4, the last of the rows and just ahead
            /// of the totals, which start at Order 5.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("n", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt09Data N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }

            /// <summary>
            /// Each row is a separate instance created at construction, so all five are non-null on
            /// a new TableBData. Deserialization replaces only the rows present in the XML.
            /// </summary>
            private PeriodAtt09Data _n4 = new PeriodAtt09Data(), _n3 = new PeriodAtt09Data(), _n2 = new PeriodAtt09Data(), _n1 = new PeriodAtt09Data(), _n = new PeriodAtt09Data();

            /// <summary>
            /// The explicit XmlType name fixes the schema type name of this nested class instead of
            /// deriving it from the nesting. Its Order values restart at 0 because ordering is
            /// scoped to each type.
            /// </summary>
            [XmlType("PeriodAtt09Data")]
            public class PeriodAtt09Data : BaseClass, INPeriodRow
            {
                /// <summary>
                /// Period dates skip RoundUp and are stored as given. Nothing here checks that
                /// PeriodStart is on or before PeriodEnd, or that periods of adjacent rows line up.
                /// </summary>
                [XmlElement(Order = 0)]
                [Caption("Davčno obdobje", 0)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }

                /// <summary>
                /// Same setter pattern as PeriodStart. The Format attribute marks it for date-only
                /// display, but the stored DateTime keeps whatever time part it is given.
                /// </summary>
                [XmlElement(Order = 1)]
                [Caption("Do", 0)]
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }
                /// <summary>
                /// Both dates start as null, so an empty row carries no period.
                /// </summary>
                private DateTime? _periodStart, _periodEnd;
                /// <summary>
                /// These six fields correspond in order to captions 2 through 7. E40 and E60 are
                /// totals by caption (5 = 2 + 3 + 4, 7 = 5 – 6) but are stored independently. For
                /// example, E10 = 100, E20 = -20 and E30 = 0 give E40 = 80, and with E50 = 30 that
                /// gives E60 = 50, but only if the caller sets them that way.
                /// </summary>
                private decimal? _e10, _e20, _e30, _e40, _e50, _e60;
                /// <summary>
                /// 2.	Znesek možne olajšave za donacije v davčnem obdobju n
                /// </summary>
                [XmlElement(Order = 2)]
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
                /// <summary>
                /// 3.	Sprememba višine olajšave zaradi odločbe v postopku nadzora
                /// </summary>
                [XmlElement(Order = 3)]
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
                /// <summary>
                /// 4.	Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
                /// </summary>
                [XmlElement(Order = 4)]
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

                /// <summary>
                /// 5.	Skupaj možna olajšava
                /// </summary>
                [XmlElement(Order = 5)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

                /// <summary>
                /// 6.	Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)
                /// </summary>
                [XmlElement(Order = 6)]
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

                /// <summary>
                /// 7.	Neizkoriščeni del davčne olajšave
                /// </summary>
                [XmlElement(Order = 7)]
                [Caption("7 = 5 – 6", 1)]
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
            }

            /// <summary>
            /// Column totals continue the TableBData order after the five rows (Order 5 to 10), and
            /// per their captions each sums one column across N through N4. For example, E10 values
            /// of 10, 20, 0, 5 and 15 would give E10Sum = 50. As with the row totals, none of these
            /// fields is computed here, so each must be set explicitly after the rows change.
            /// </summary>
            private decimal? _e10Sum, _e20Sum, _e30Sum, _e40Sum, _e50Sum, _e60Sum;

            /// <summary>
            /// 11.	Skupaj (zap. št. 2 tabele N + zap. št. 2 tabele N1 itd.)
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Caption("Skupaj", 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10Sum { get { return _e10Sum; } set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } }
            /// <summary>
            /// 12.	Skupaj (zap. št. 3 tabele N + zap. št. 3 tabele N1 itd.)
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }
            /// <summary>
            /// 13.	Skupaj (zap. št. 4 tabele N + zap. št. 4 tabele N1 itd.)
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }

            /// <summary>
            /// 14.	Skupaj (zap. št. 5 tabele N + zap. št. 5 tabele N1 itd.) 5 = 11 + 12 + 13
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }

            /// <summary>
            /// 15.	Skupaj (zap. št. 6 tabele N + zap. št. 6 tabele N1 itd.)  0 < 15 <=  5
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 1)]
            [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 2, Doc = true)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }

            /// <summary>
            /// 16.	Skupaj (zap. št. 7 tabele N + zap. št. 7 tabele N1 itd.) 16 = 14 – 15 ³ 0
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("7", 0, ShortCut = true)]
            public decimal? E60Sum { get { return _e60Sum; } set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } }
        }
        #endregion TableBData Class

    }
}

/*
 * Stores the two tables of the donation-relief annex as plain values. Att10 owns one TableAData
 * and one TableBData, and TableBData owns four PeriodAtt10Data rows plus its own column totals.
 * Every setter follows the same path: amounts first pass through RoundUp with the property name,
 * then OnPropertyChanging decides whether the new value is taken, and only then is the field
 * written and OnPropertyChanged raised. No property is computed from another here, so the totals,
 * differences and limits named in the captions are only correct if whoever sets the values fills
 * them in consistently.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V002
{
   /// <summary>
   /// Priloga 10: Podatki v zvezi z olajšavo po 66. členu ZDoh-2
   /// </summary>
   [Caption("Priloga 10", 1, Doc = true, ShortDoc = true)]
   [Caption("PODATKI POD ZAP. ŠT. 15.12, 15.13 IN 15.14 OBRAČUNA", 2)]
   [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
   public class Att10 : AttachmentBaseClass
   {
      #region Constructor
      /// <summary>
      /// Both tables already exist through their field initializers. A fresh annex therefore
      /// serializes with empty TableA and TableB elements rather than leaving them out.
      /// </summary>
      public Att10()
      {
      }
      #endregion

      #region Public properties
      /// <summary>
      /// Created eagerly so TableA is never null on a new instance. The setter accepts null,
      /// though, and XmlSerializer then writes no TableA element at all.
      /// </summary>
      private TableAData _tableA = new TableAData();
      /// <summary>
      /// Podatki v Tabeli A - 15.12
      /// </summary>
      [XmlElement(Order = 0)]
      public TableAData TableA
      {
         get { return _tableA; }
         set
         {
            // OnPropertyChanging gets the old and the new table object, and its result gates the
            // assignment. A false result leaves _tableA unchanged and raises no change
            // notification.
            if (OnPropertyChanging("TableA", _tableA, value))
            {
               _tableA = value;
               // Raised only after the field holds the new reference, so a handler reading TableA
               // sees the replacement.
               OnPropertyChanged("TableA");
            }
         }
      }
      private TableBData _tableB = new TableBData();
      /// <summary>
      /// Podatki v Tabeli B - 15.13
      /// </summary>
      [XmlElement(Order = 1)]
      public TableBData TableB
      {
         get { return _tableB; }
         set
         {
            // Replacing the whole table swaps all four period rows and all column totals at once.
            // This raises one change pair for TableB only, not one for each property inside the
            // new table.
            if (OnPropertyChanging("TableB", _tableB, value))
            {
               _tableB = value;
               OnPropertyChanged("TableB");
            }
         }
      }
      #endregion

      #region IClass Members

      /// <summary>
      /// The property is read-only, so XmlSerializer skips it and the value never appears in the
      /// XML. Every instance returns the same fixed string.
      /// </summary>
      public override string CobolId
      {
         // The value is a literal, not derived from any data, so it stays the same whatever the
         // tables hold.
         get { return "010"; }
      }
      #endregion

      #region Subclasses
      /// <summary>
      /// TABELA A: VIŠINA MOŽNIH OLAJŠAV ZA DONACIJE
      /// </summary>
      [XmlType(AnonymousType = true)]
      [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
      [Caption("1", 1)]
      [Caption("Olajšava za donacije", 2)]
      [Caption("Skupaj", 3)]
      public class TableAData : BaseClass
      {
         /// <summary>
         /// Each payment amount (E10, E20, E30) has its own control amount (CheckE10, CheckE20,
         /// CheckE30), and ReliefE10 and ReliefE20 hold the relief amounts for rows A and B. All
         /// are nullable, so an unset field stays null and is left out of the XML instead of being
         /// written as zero.
         /// </summary>
         private decimal? _e10;
         private decimal? _checkE10;
         private decimal? _reliefE10;
         private decimal? _e20;
         private decimal? _checkE20;
         private decimal? _reliefE20;
         /// <summary>
         /// Holds the A + B total exactly as set. It isn't recomputed when ReliefE10 or ReliefE20
         /// changes. For example, with ReliefE10 at 300.00 and ReliefE20 at 200.00, a caller must
         /// set 500.00 here itself, and per its caption that total is capped by the 0,5 % amount
         /// kept in CheckE20.
         /// </summary>
         private decimal? _sumReliefE10ReliefE20;
         private decimal? _e30;
         private decimal? _checkE30;

         /// <summary>
         /// Znesek donacij na A
         /// </summary>
         [XmlElement(Order=0)]
         [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
         [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
         [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
         [Caption("2", 0)]
         [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
         [Format( FormatTypeEnum.Decimal)]
         public decimal? E10
         {
            get { return _e10; }
            set
            {
               // Rounding happens before OnPropertyChanging. The change check, the stored field
               // and the notification therefore all see the rounded value, never the raw input.
               value = RoundUp(value, "E10");
               // The same literal name goes to RoundUp, OnPropertyChanging and OnPropertyChanged,
               // so renaming the property means updating all three strings.
               if (OnPropertyChanging("E10", _e10, value))
               {
                  _e10 = value;
                  OnPropertyChanged("E10");
               }
            }
         }
         /// <summary>
         /// Případný kontrolní podatek
         /// </summary>
         [XmlElement(Order=1)]
         [Caption("3", 1)]
         [Caption("Kontrolni podatek", 0)]
         [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
         [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? CheckE10
         {
            get { return _checkE10; }
            set
            {
               // The control amount is stored on its own. Setting it neither reads nor changes E10
               // or ReliefE10.
               value = RoundUp(value, "CheckE10");
               if (OnPropertyChanging("CheckE10", _checkE10, value))
               {
                  _checkE10 = value;
                  OnPropertyChanged("CheckE10");
               }
            }
         }
         /// <summary>
         /// Znesek koriščenja olajšave za donacije na A
         /// </summary>
         [XmlElement(Order = 2)]
         [Caption("4", 0)]
         [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
         [Caption("Znesek koriščenja olajšave (zap. št. 15.12 obračuna)", 1, Doc = true)]
         [Caption("Uveljavljanje olajšav", 3)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? ReliefE10
         {
            get { return _reliefE10; }
            set
            {
               // Nothing in this setter compares the relief with CheckE10 or E10, so the stored
               // relief is whatever the caller passes, after rounding.
               value = RoundUp(value, "ReliefE10");
               if (OnPropertyChanging("ReliefE10", _reliefE10, value))
               {
                  _reliefE10 = value;
                  OnPropertyChanged("ReliefE10");
               }
            }
         }
         /// <summary>
         /// Znesek donacij na B
         /// </summary>
         [XmlElement(Order = 3)]
         [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
         [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
         [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
         [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E20
         {
            get { return _e20; }
            set
            {
               // Row B's control amount is CheckE20. According to the SumReliefE10ReliefE20
               // caption, the same 0,5 % limit also applies to rows A and B together.
               value = RoundUp(value, "E20");
               if (OnPropertyChanging("E20", _e20, value))
               {
                  _e20 = value;
                  OnPropertyChanged("E20");
               }
            }
         }
         /// <summary>
         /// Případný kontrolní podatek
         /// </summary>
         [XmlElement(Order = 4)]
         [Caption("0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc = true)]
         [Caption("0,5 % obdavčenega prih. davč. obd. zav.", 1, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? CheckE20
         {
            get { return _checkE20; }
            set
            {
               value = RoundUp(value, "CheckE20");
               if (OnPropertyChanging("CheckE20", _checkE20, value))
               {
                  _checkE20 = value;
                  OnPropertyChanged("CheckE20");
               }
            }
         }
         /// <summary>
         /// Znesek možne olajšave za donacije na B
         /// </summary>
         [Caption("Znesek možne olajšave ", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         [XmlElement(Order = 5)]
         public decimal? ReliefE20
         {
            get { return _reliefE20; }
            set
            {
               // Like ReliefE10, this is rounded and stored with no link to E20 or CheckE20.
               // Changing it leaves SumReliefE10ReliefE20 as it was.
               value = RoundUp(value, "ReliefE20");
               if (OnPropertyChanging("ReliefE20", _reliefE20, value))
               {
                  _reliefE20 = value;
                  OnPropertyChanged("ReliefE20");
               }
            }
         }
         /// <summary>
         /// Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca).
         /// </summary>
         [XmlElement(Order = 6)]
         [Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? SumReliefE10ReliefE20
         {
            get { return _sumReliefE10ReliefE20; }
            set
            {
               // Rounded like the parts, but the parts are rounded separately from this total. A
               // caller that adds already rounded ReliefE10 and ReliefE20 gets a sum that RoundUp
               // receives unchanged in scale.
               value = RoundUp(value, "SumReliefE10ReliefE20");
               if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value))
               {
                  _sumReliefE10ReliefE20 = value;
                  OnPropertyChanged("SumReliefE10ReliefE20");
               }
            }
         }
         /// <summary>
         /// Znesek donacij na C
         /// </summary>
         [XmlElement(Order = 7)]
         [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
         [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
         [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
         [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E30
         {
            get { return _e30; }
            set
            {
               // Row C keeps only the payment amount and the control amount CheckE30; no relief
               // property for row C exists in this table. Its XML order, 7 and 8, puts it after
               // the A + B total.
               value = RoundUp(value, "E30");
               if (OnPropertyChanging("E30", _e30, value))
               {
                  _e30 = value;
                  OnPropertyChanged("E30");
               }
            }
         }
         /// <summary>
         /// Případný kontrolní podatek
         /// </summary>
         [XmlElement(Order = 8)]
         [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
         [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? CheckE30
         {
            get { return _checkE30; }
            set
            {
               // Its caption describes a wage-based amount, unlike the percentage-of-revenue
               // amounts in CheckE10 and CheckE20. It is still only a stored, rounded number with
               // no calculation here.
               value = RoundUp(value, "CheckE30");
               if (OnPropertyChanging("CheckE30", _checkE30, value))
               {
                  _checkE30 = value;
                  OnPropertyChanged("CheckE30");
               }
            }
         }

      }
      /// <summary>
      /// TABELA B: KORIŠČENJE OLAJŠAVE ZA DONACIJE
      /// </summary>
      [XmlType(AnonymousType = true)]
      [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
      public class TableBData : BaseClass
      {
         #region Subclasses
         /// <summary>
         /// Data for one period
         /// </summary>
         [XmlType("PeriodAtt10Data")]
         public class PeriodAtt10Data : BaseClass, INPeriodRow
         {
            #region Public properties
            /// <summary>
            /// Rows are serialized under the explicit type name PeriodAtt10Data, while the two
            /// tables are anonymous types. The dates are not passed through RoundUp, and nothing
            /// checks PeriodStart against PeriodEnd, so an end before the start is stored as given.
            /// </summary>
            private DateTime? _periodStart;
            /// <summary>
            /// Časové obdobje ´od <= rok daně'
            /// </summary>
            [Caption("Davčno obdobje", 0)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("Od", 2)]
            [Caption("1", 1)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
               get { return _periodStart; }
               set
               {
                  if (OnPropertyChanging("PeriodStart", _periodStart, value))
                  {
                     _periodStart = value;
                     OnPropertyChanged("PeriodStart");
                  }
               }
            }
            /// <summary>
            /// Null is allowed and means the period boundary is unset; XmlSerializer then writes no
            /// PeriodEnd element for the row.
            /// </summary>
            private DateTime? _periodEnd;
            /// <summary>
            /// Časové obdobje 'do >= rok daně'
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
               get { return _periodEnd; }
               set
               {
                  if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                  {
                     _periodEnd = value;
                     OnPropertyChanged("PeriodEnd");
                  }
               }
            }
            /// <summary>
            /// Column 2 of a period row. It is the starting amount that the caption formula for E40
            /// adds to E20 and E30.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// 2) Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n (največ 0,5 % od obdavčenega prihodka/izgube, ponovno obdavčenega prihodka iz 5. Obračuna + prejšnja izguba iz preteklih dav. obdobj,+ oceverjeni obdavčeni prihodki)
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
               get { return _e10; }
               set
               {
                  value = RoundUp(value, "E10");
                  if (OnPropertyChanging("E10", _e10, value))
                  {
                     _e10 = value;
                     OnPropertyChanged("E10");
                  }
               }
            }
            /// <summary>
            /// Column 3 can be negative when a decision lowers the relief. The setter applies no
            /// sign or range check, only rounding.
            /// </summary>
            private decimal? _e20;
            /// <summary>
            /// 3) Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
               get { return _e20; }
               set
               {
                  value = RoundUp(value, "E20");
                  if (OnPropertyChanging("E20", _e20, value))
                  {
                     _e20 = value;
                     OnPropertyChanged("E20");
                  }
               }
            }
            private decimal? _e30;
            /// <summary>
            /// 4) Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
               get { return _e30; }
               set
               {
                  value = RoundUp(value, "E30");
                  if (OnPropertyChanging("E30", _e30, value))
                  {
                     _e30 = value;
                     OnPropertyChanged("E30");
                  }
               }
            }
            /// <summary>
            /// Stored, not summed. Following the caption 5 = 2 + 3 + 4, E10 = 1000.00, E20 =
            /// -200.00 and E30 = 50.00 should give E40 = 850.00, and the caller must set that value
            /// itself.
            /// </summary>
            private decimal? _e40;
            /// <summary>
            /// 5) Skupaj - Skupaj možna olajšava (2+3+4)
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Skupaj možna olajšava", 2, Doc = true)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
               get { return _e40; }
               set
               {
                  value = RoundUp(value, "E40");
                  if (OnPropertyChanging("E40", _e40, value))
                  {
                     _e40 = value;
                     OnPropertyChanged("E40");
                  }
               }
            }
            /// <summary>
            /// Column 6 is the part of E40 used in the period being filed. Setting it leaves E60
            /// stale until E60 is set again.
            /// </summary>
            private decimal? _e50;
            /// <summary>
            /// 6) Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
               get { return _e50; }
               set
               {
                  value = RoundUp(value, "E50");
                  if (OnPropertyChanging("E50", _e50, value))
                  {
                     _e50 = value;
                     OnPropertyChanged("E50");
                  }
               }
            }
            /// <summary>
            /// Following the caption 7 = 5 – 6, E40 = 850.00 and E50 = 300.00 should give E60 =
            /// 550.00. The class never derives it, so it must be set explicitly after E40 or E50
            /// changes.
            /// </summary>
            private decimal? _e60;
            /// <summary>
            /// 7) Skupaj - Neizkoriščeni del davčne olajšave (5–6)
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("7 = 5 – 6", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
               get { return _e60; }
               set
               {
                  value = RoundUp(value, "E60");
                  if (OnPropertyChanging("E60", _e60, value))
                  {
                     _e60 = value;
                     OnPropertyChanged("E60");
                  }
               }
            }
            #endregion
         }
         #endregion

         #region Constructor
         /// <summary>
         /// The four period rows already exist through their field initializers. The totals start
         /// as null and are omitted from the XML until set.
         /// </summary>
         public TableBData()
         {
         }
         #endregion

         #region Public properties
         /// <summary>
         /// Rows are written oldest first, N3, N2, N1 and then N, following Order 0 to 3, and the
         /// column totals follow with Order 4 to 9. Changing any Order value reorders the XML
         /// output.
         /// </summary>
         private PeriodAtt10Data _n3 = new PeriodAtt10Data();
         /// <summary>
         /// n-3 leto
         /// </summary>
         [XmlElement(Order=0)]
         [Caption("n-3", 0, ShortDoc = true, Doc = true)]
         public PeriodAtt10Data N3
         {
            get { return _n3; }
            set
            {
               if (OnPropertyChanging("N3", _n3, value))
               {
                  _n3 = value;
                  OnPropertyChanged("N3");
               }
            }
         }
         /// <summary>
         /// Like the other rows, it is never null after construction, but the setter accepts null,
         /// and that row's element then disappears from the XML.
         /// </summary>
         private PeriodAtt10Data _n2 = new PeriodAtt10Data();
         /// <summary>
         /// n-2 leto
         /// </summary>
         [XmlElement(Order=1)]
         [Caption("n-2", 0, ShortDoc = true, Doc = true)]
         public PeriodAtt10Data N2
         {
            get { return _n2; }
            set
            {
               if (OnPropertyChanging("N2", _n2, value))
               {
                  _n2 = value;
                  OnPropertyChanged("N2");
               }
            }
         }
         private PeriodAtt10Data _n1 = new PeriodAtt10Data();
         /// <summary>
         /// n-1 leto
         /// </summary>
         [XmlElement(Order=2)]
         [Caption("n-1", 0, ShortDoc = true, Doc = true)]
         public PeriodAtt10Data N1
         {
            get { return _n1; }
            set
            {
               if (OnPropertyChanging("N1", _n1, value))
               {
                  _n1 = value;
                  OnPropertyChanged("N1");
               }
            }
         }
         /// <summary>
         /// The row for the period being filed. Its E50 and E60 captions refer to this period n.
         /// </summary>
         private PeriodAtt10Data _n = new PeriodAtt10Data();
         /// <summary>
         /// n leto
         /// </summary>
         [XmlElement(Order=3)]
         [Caption("n", 0, ShortDoc = true, Doc = true)]
         public PeriodAtt10Data N
         {
            get { return _n; }
            set
            {
               if (OnPropertyChanging("N", _n, value))
               {
                  _n = value;
                  OnPropertyChanged("N");
               }
            }
         }

         /// <summary>
         /// The column total is stored separately from the rows. Changing a row's E10 does not
         /// update it. If it is filled as the total of the four rows, N3 = 1000.00, N2 = 0, N1 =
         /// 500.00 and N = 2000.00 give 3500.00.
         /// </summary>
         private decimal? _e10Sum;
         /// <summary>
         /// 2) Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n (največ 0,5 % od obdavčenega prihodka/izgube, ponovno obdavčenega prihodka iz 5. Obračuna + prejšnja izguba iz preteklih dav. obdobj,+ oceverjeni obdavčeni prihodki)
         /// </summary>
         [XmlElement(Order = 4)]
         [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
         [Caption("2", 0, ShortCut = true)]
         [Caption("Skupaj 2", 2, ShortDoc = true)]
         [Caption("Skupaj", 5)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E10Sum
         {
            get { return _e10Sum; }
            set
            {
               value = RoundUp(value, "E10Sum");
               if (OnPropertyChanging("E10Sum", _e10Sum, value))
               {
                  _e10Sum = value;
                  OnPropertyChanged("E10Sum");
               }
            }
         }
         /// <summary>
         /// As with every total here, a change notification fires only for E20Sum itself. No row
         /// raises a notification that reaches the table's totals.
         /// </summary>
         private decimal? _e20Sum;
         /// <summary>
         /// 3) Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora
         /// </summary>
         [XmlElement(Order = 5)]
         [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
         [Caption("Skupaj 3", 2, ShortDoc = true)]
         [Caption("3", 0, ShortCut = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E20Sum
         {
            get { return _e20Sum; }
            set
            {
               value = RoundUp(value, "E20Sum");
               if (OnPropertyChanging("E20Sum", _e20Sum, value))
               {
                  _e20Sum = value;
                  OnPropertyChanged("E20Sum");
               }
            }
         }
         private decimal? _e30Sum;
         /// <summary>
         /// 4) Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti
         /// </summary>
         [XmlElement(Order = 6)]
         [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
         [Caption("Skupaj 4", 2, ShortDoc = true)]
         [Caption("4", 0, ShortCut = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E30Sum
         {
            get { return _e30Sum; }
            set
            {
               value = RoundUp(value, "E30Sum");
               if (OnPropertyChanging("E30Sum", _e30Sum, value))
               {
                  _e30Sum = value;
                  OnPropertyChanged("E30Sum");
               }
            }
         }
         /// <summary>
         /// The caption repeats the row formula for the totals. E10Sum = 3500.00, E20Sum = -200.00
         /// and E30Sum = 0 should give E40Sum = 3300.00 when set consistently.
         /// </summary>
         private decimal? _e40Sum;
         /// <summary>
         /// 5) Skupaj - Skupaj možna olajšava (2+3+4)
         /// </summary>
         [XmlElement(Order = 7)]
         [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
         [Caption("Skupaj 5", 3, ShortDoc = true)]
         [Caption("5", 0, ShortCut = true)]
         [Caption("5 = 2 + 3 + 4", 1)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E40Sum
         {
            get { return _e40Sum; }
            set
            {
               value = RoundUp(value, "E40Sum");
               if (OnPropertyChanging("E40Sum", _e40Sum, value))
               {
                  _e40Sum = value;
                  OnPropertyChanged("E40Sum");
               }
            }
         }
         /// <summary>
         /// Carries two captions with the same text under indexes 1 and 2. Both are metadata only
         /// and have no effect on the stored value or on serialization.
         /// </summary>
         private decimal? _e50Sum;
         /// <summary>
         /// 6) Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)
         /// </summary>
         [XmlElement(Order = 8)]
         [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
         [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
         [Caption("Skupaj 6", 3, ShortDoc = true)]
         [Caption("6", 0, ShortCut = true)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E50Sum
         {
            get { return _e50Sum; }
            set
            {
               value = RoundUp(value, "E50Sum");
               if (OnPropertyChanging("E50Sum", _e50Sum, value))
               {
                  _e50Sum = value;
                  OnPropertyChanged("E50Sum");
               }
            }
         }
         /// <summary>
         /// Following the caption 7 = 5 – 6, E40Sum = 3300.00 and E50Sum = 1200.00 should give
         /// E60Sum = 2100.00. Like the other totals, it holds only what the caller sets.
         /// </summary>
         private decimal? _e60Sum;
         /// <summary>
         /// 7) Skupaj - Neizkoriščeni del davčne olajšave (5–6)
         /// </summary>
         [XmlElement(Order = 9)]
         [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
         [Caption("Skupaj 7", 3, ShortDoc = true)]
         [Caption("7", 0, ShortCut = true)]
         [Caption("7 = 5 – 6", 1)]
         [Format(FormatTypeEnum.Decimal)]
         public decimal? E60Sum
         {
            get { return _e60Sum; }
            set
            {
               // Rounding comes before the change check here as well. Two inputs that round to the
               // same amount therefore reach OnPropertyChanging as equal values.
               value = RoundUp(value, "E60Sum");
               if (OnPropertyChanging("E60Sum", _e60Sum, value))
               {
                  _e60Sum = value;
                  OnPropertyChanged("E60Sum");
               }
            }
         }
         #endregion

      }
      #endregion
   }
}

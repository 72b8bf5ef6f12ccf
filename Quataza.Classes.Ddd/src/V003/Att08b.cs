/*
 * Holds one filled-in copy of this attachment as an object graph that other code binds and
 * serializes. The outer class carries the relief percentage, six period rows and a row of totals,
 * and each period row is a nested object with its own dates and amounts. Every setter follows the
 * same path: optional rounding, then a veto check through OnPropertyChanging, then the field write
 * and an OnPropertyChanged notification. Caption attributes supply the form texts, Format
 * attributes the display type, and XmlElement orders the element sequence. No arithmetic is done
 * here, so sums and differences named in captions are stored exactly as assigned.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V003
{
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2)", 0)]
    [Caption("Priloga 8b", 1, ShortDoc = true, Doc = true)]
    public class Att08b : AttachmentBaseClass
    {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor to recreate the object on load,
      /// and all fields take their starting values from the declarations below.
      /// </summary>
      public Att08b() { }
      /// <summary>
      /// XmlIgnore keeps this fixed identifier out of the XML, so "008b" always comes from code and
      /// is never read back from a file.
      /// </summary>
      [XmlIgnore]
      public override string CobolId => "008b";

      #region private vars
      /// <summary>
      /// Defaults to the 10 percent option, so a new instance, or one loaded from XML without a
      /// ReliefType element, reports Relief10.
      /// </summary>
      ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;
      /// <summary>
      /// Every period row is created up front, so N5 through N are non-null on a new instance and
      /// callers can set amounts without first assigning a row.
      /// </summary>
      PeriodAtt008bData _n5 = new PeriodAtt008bData();
      PeriodAtt008bData _n4 = new PeriodAtt008bData();
      PeriodAtt008bData _n3 = new PeriodAtt008bData();
      PeriodAtt008bData _n2 = new PeriodAtt008bData();
      PeriodAtt008bData _n1 = new PeriodAtt008bData();
      PeriodAtt008bData _n = new PeriodAtt008bData();
      /// <summary>
      /// The totals start as null rather than zero, so an untouched total stays distinct from an
      /// entered zero, and XmlSerializer leaves out elements for null nullable values.
      /// </summary>
      decimal? _e10Sum = null;
      decimal? _e20Sum = null;
      decimal? _e30Sum = null;
      decimal? _e40Sum = null;
      decimal? _e50Sum = null;
      decimal? _e60Sum = null;
      decimal? _e70Sum = null;
      #endregion

      [Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 0)]
      public ReliefTypeEnum ReliefType
      {
        get { return _reliefType; }
        // OnPropertyChanging receives the old and new value, and its result decides the write.
        // When it returns false, the field keeps its old value and no OnPropertyChanged is raised.
        set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
      }

      /// <summary>
      /// N5 to N are the six period rows, captioned n-5 up to n. XmlElement orders 1 to 6 place
      /// them in that sequence after ReliefType, and the totals follow from order 7.
      /// </summary>
      [Caption("n-5", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 1)]
      public PeriodAtt008bData N5
      {
        get { return _n5; }
        set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } }
      }
      [Caption("n-4", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 2)]
      public PeriodAtt008bData N4
      {
        get { return _n4; }
        set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } }
      }
      [Caption("n-3", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 3)]
      public PeriodAtt008bData N3
      {
        get { return _n3; }
        set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } }
      }
      [Caption("n-2", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 4)]
      public PeriodAtt008bData N2
      {
        get { return _n2; }
        set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } }
      }
      [Caption("n-1", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 5)]
      public PeriodAtt008bData N1
      {
        get { return _n1; }
        set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } }
      }
      [Caption("n", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 6)]
      public PeriodAtt008bData N
      {
        get { return _n; }
        set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } }
      }

      /// <summary>
      /// Like every amount setter here, E10Sum first passes the incoming value through RoundUp
      /// along with its own property name. The veto check, the stored field and the change event
      /// therefore all see the rounded value, not the raw input.
      /// </summary>
      [Caption("2", 0, ShortCut = true)]
      [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
      [Caption("Skupaj 2", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 7)]
      public decimal? E10Sum { get => _e10Sum; set { value = RoundUp(value, nameof(E10Sum)); if (OnPropertyChanging(nameof(E10Sum), _e10Sum, value)) { _e10Sum = value; OnPropertyChanged(nameof(E10Sum)); } } }

      [Caption("3", 0, ShortCut = true)]
      [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
      [Caption("Skupaj 3", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 8)]
      public decimal? E20Sum { get => _e20Sum; set { value = RoundUp(value, nameof(E20Sum)); if (OnPropertyChanging(nameof(E20Sum), _e20Sum, value)) { _e20Sum = value; OnPropertyChanged(nameof(E20Sum)); } } }

      [Caption("4", 0, ShortCut = true)]
      [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
      [Caption("Skupaj 4", 3, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 9)]
      public decimal? E30Sum { get => _e30Sum; set { value = RoundUp(value, nameof(E30Sum)); if (OnPropertyChanging(nameof(E30Sum), _e30Sum, value)) { _e30Sum = value; OnPropertyChanged(nameof(E30Sum)); } } }

      [Caption("5", 0, ShortCut = true)]
      [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [Caption("Skupaj 5", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 10)]
      public decimal? E40Sum { get => _e40Sum; set { value = RoundUp(value, nameof(E40Sum)); if (OnPropertyChanging(nameof(E40Sum), _e40Sum, value)) { _e40Sum = value; OnPropertyChanged(nameof(E40Sum)); } } }

      [Caption("6", 0, ShortCut = true)]
      [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Caption("Skupaj 6", 3, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 11)]
      public decimal? E50Sum { get => _e50Sum; set { value = RoundUp(value, nameof(E50Sum)); if (OnPropertyChanging(nameof(E50Sum), _e50Sum, value)) { _e50Sum = value; OnPropertyChanged(nameof(E50Sum)); } } }

      [Caption("7", 0, ShortCut = true)]
      [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd", 2, Doc = true)]
      [Caption("Skupaj 7", 3, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 12)]
      public decimal? E60Sum { get => _e60Sum; set { value = RoundUp(value, nameof(E60Sum)); if (OnPropertyChanging(nameof(E60Sum), _e60Sum, value)) { _e60Sum = value; OnPropertyChanged(nameof(E60Sum)); } } }

      [Caption("8", 0, ShortCut = true)]
      [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
      [Caption("Skupaj 8", 3, ShortDoc = true)]
      [Caption("8 = 6 - 7", 1)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 13)]
      public decimal? E70Sum { get => _e70Sum; set { value = RoundUp(value, nameof(E70Sum)); if (OnPropertyChanging(nameof(E70Sum), _e70Sum, value)) { _e70Sum = value; OnPropertyChanged(nameof(E70Sum)); } } }



      #region Period Data
      /// <summary>
      /// Holds one period row of the table. Its setters call the row's own OnPropertyChanging and
      /// OnPropertyChanged, inherited through BaseClass.
      /// </summary>
      public class PeriodAtt008bData : BaseClass, INPeriodRow
      {
        #region private vars
        /// <summary>
        /// Both dates start null, and the setters enforce no ordering between PeriodStart and
        /// PeriodEnd.
        /// </summary>
        DateTime? _periodStart = null;
        DateTime? _periodEnd = null;
        decimal? _e10 = null;
        decimal? _e20 = null;
        decimal? _e30 = null;
        decimal? _e40 = null;
        decimal? _e50 = null;
        decimal? _e60 = null;
        decimal? _e70 = null;
        #endregion
        [Caption("Davčno obdobje", 0)]
        [Caption("Od", 2)]
        [Caption("1", 1)]
        [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart
        {
          get { return _periodStart; }
          // Unlike the amount properties, dates are not rounded; the value goes straight to the
          // veto check.
          set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
        }
        [Caption("Do", 0)]
        [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 1)]
        public DateTime? PeriodEnd
        {
          get { return _periodEnd; }
          set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
        }

        /// <summary>
        /// E10 through E70 are the row's amount columns 2 to 8 in form order. They match the
        /// ShortCut captions "2" to "8" and XmlElement orders 2 to 8, which follow the two dates.
        /// </summary>
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 2)]
        public decimal? E10 { get => _e10; set { value = RoundUp(value, nameof(E10)); if (OnPropertyChanging(nameof(E10), _e10, value)) { _e10 = value; OnPropertyChanged(nameof(E10)); } } }

        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 3)]
        public decimal? E20 { get => _e20; set { value = RoundUp(value, nameof(E20)); if (OnPropertyChanging(nameof(E20), _e20, value)) { _e20 = value; OnPropertyChanged(nameof(E20)); } } }

        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 4)]
        public decimal? E30 { get => _e30; set { value = RoundUp(value, nameof(E30)); if (OnPropertyChanging(nameof(E30), _e30, value)) { _e30 = value; OnPropertyChanged(nameof(E30)); } } }

        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 5)]
        public decimal? E40 { get => _e40; set { value = RoundUp(value, nameof(E40)); if (OnPropertyChanging(nameof(E40), _e40, value)) { _e40 = value; OnPropertyChanged(nameof(E40)); } } }

        /// <summary>
        /// The caption defines column 6 as the sum of columns 2 to 5, for example 300 + 100 + 0 +
        /// 50 = 450. E50 is still a stored value like the others and is not recomputed when E10 to
        /// E40 change.
        /// </summary>
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("6=2+3+4+5", 1)]
        [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 6)]
        public decimal? E50 { get => _e50; set { value = RoundUp(value, nameof(E50)); if (OnPropertyChanging(nameof(E50), _e50, value)) { _e50 = value; OnPropertyChanged(nameof(E50)); } } }

        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 7)]
        public decimal? E60 { get => _e60; set { value = RoundUp(value, nameof(E60)); if (OnPropertyChanging(nameof(E60), _e60, value)) { _e60 = value; OnPropertyChanged(nameof(E60)); } } }

        /// <summary>
        /// Column 8 is described as column 6 minus column 7. With E50 at 450 and E60 at 200 the
        /// form expects 250, but that value too is only what is assigned.
        /// </summary>
        [Caption("8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("8 = 6 - 7", 1)]
        [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
        public decimal? E70 { get => _e70; set { value = RoundUp(value, nameof(E70)); if (OnPropertyChanging(nameof(E70), _e70, value)) { _e70 = value; OnPropertyChanged(nameof(E70)); } } }
      }
      #endregion
      #region enums
      /// <summary>
      /// The XmlType attribute gives this nested enum its own serialized type name, and
      /// AnonymousType marks it as anonymous in a generated schema.
      /// </summary>
      [XmlType("Att08bReliefTypeEnum", AnonymousType = true)]
      public enum ReliefTypeEnum
      {
        /// <summary>
        /// The numeric values 10 and 20 equal the percentages in the captions, so casting to int
        /// gives the relief percentage directly. XmlSerializer, however, writes the member names
        /// Relief10 and Relief20, not the numbers.
        /// </summary>
        [Caption("10%")]
        [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
        Relief10 = 10,
        [Caption("20%")]
        [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
        Relief20 = 20,
      }
      #endregion
    }
}

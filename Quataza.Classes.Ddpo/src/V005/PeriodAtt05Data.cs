/*
 * Defines the row type nested in Att05 that carries one tax period of attachment 5: its start and
 * end dates and six currency amounts labelled 2 to 8, matching the Att05 totals. Each setter hands
 * the value to OnPropertyChanging, and only when that call returns true does it store the value
 * and raise OnPropertyChanged. The amount setters pass the value through RoundUp first. XmlElement
 * Order values 0 to 8 fix the element sequence within a serialized row, and Att05 holds one
 * instance per period field from N14 to N.
 */
namespace Quataza.Classes.Ddpo.V005 {
  using System;
  using System.Xml.Serialization;
  using Quataza.Common;

  public partial class Att05 {
    /// <summary>
    /// XmlType sets the XML type name of this nested class to PeriodAtt05Data explicitly, so the
    /// name used by XmlSerializer does not follow the class name if it is renamed.
    /// </summary>
    [XmlType("PeriodAtt05Data")]
    public class PeriodAtt05Data : BaseClass,Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.INPeriodRow, Quataza.Common.Interfaces.IDataObject {
      /// <summary>
      /// Null means the period start is not filled in.
      /// </summary>
      private DateTime? _periodStart;

      [Caption("Davčno obdobje", 0)]
      [Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
      [Caption("Od", 2)]
      [Caption("1", 1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public DateTime? PeriodStart {
        get {
          return _periodStart;
        }
        set {
          // Same guarded pattern as the amounts but with no rounding step. The setter does not
          // strip a time part, and only the Format attribute marks the value as date-only.
          if (OnPropertyChanging("PeriodStart",_periodStart, value)) {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      private DateTime? _periodEnd;

      [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
      [Caption("Do", 0)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 1)]
      public DateTime? PeriodEnd {
        get {
          return _periodEnd;
        }
        set {
          if (OnPropertyChanging("PeriodEnd",_periodEnd, value)) {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      /// <summary>
      /// Amount for the column labelled 2 in this period. Null and zero stay distinct.
      /// </summary>
      private decimal? _e10;

      [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
      [Caption("2", 0, ShortDoc = true, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 2)]
      public decimal? E10  {
        get {
          return _e10;
      }
        set {
          // Rounded before the change check, so OnPropertyChanging is offered the rounded figure,
          // and that is what gets stored.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10",_e10, value)) {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      private decimal? _e20;

      [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
      [Caption("3", 0, ShortDoc = true, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 3)]
      public decimal? E20  {
        get {
          return _e20;
      }
        set {
          value = RoundUp(value, "E20");
          if (OnPropertyChanging("E20",_e20, value)) {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      private decimal? _e30;

      [Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [Caption("4", 0, ShortDoc = true, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 4)]
      public decimal? E30  {
        get {
          return _e30;
      }
        set {
          value = RoundUp(value, "E30");
          if (OnPropertyChanging("E30",_e30, value)) {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      private decimal? _e35;

      [Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
      [Caption("5", 0, ShortDoc = true, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 5)]
      public decimal? E35  {
        get {
          return _e35;
      }
        set {
          value = RoundUp(value, "E35");
          if (OnPropertyChanging("E35",_e35, value)) {
            _e35 = value;
            OnPropertyChanged("E35");
          }
        }
      }

      private decimal? _e40;

      [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
      [Caption("6", 0, ShortDoc = true, ShortCut = true)]
      [Caption("6 = 2 + 3 + 4 - 5", 1)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 6)]
      public decimal? E40  {
        get {
          return _e40;
      }
        set {
          value = RoundUp(value, "E40");
          if (OnPropertyChanging("E40",_e40, value)) {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      private decimal? _e50;

      [Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true)]
      [Caption("7", 0, ShortDoc = true, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 7)]
      public decimal? E50  {
        get {
          return _e50;
      }
        set {
          value = RoundUp(value, "E50");
          if (OnPropertyChanging("E50",_e50, value)) {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      private decimal? _e60;

      [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
      [Caption("8", 0, ShortDoc = true, ShortCut = true)]
      [Caption("8 = 6 - 7", 1)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 8)]
      public decimal? E60  {
        get {
          return _e60;
      }
        set {
          value = RoundUp(value, "E60");
          if (OnPropertyChanging("E60",_e60, value)) {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }
    }
  }
}

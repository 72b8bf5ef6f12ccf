/*
 * Models attachment 11 of the DDPO return as a table of period rows plus one total. Each row holds
 * the deduction recognised in its period (column 2), the possible deduction after changes (column
 * 3) and the resulting change in tax (column 4). All setters share one pattern: decimals pass
 * through RoundUp with the property name, and OnPropertyChanging must accept a change before the
 * field is replaced and OnPropertyChanged raised. Neither the row difference nor the total is
 * computed here.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
  /// <summary>
  /// The index-3 caption is the footnote for the "**" marker in RowData.E20's index-1 caption.
  /// </summary>
  [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
  [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
  [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", 2)]
  [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
  public class Att11 : AttachmentBaseClass
  {
    /// <summary>
    /// Unlike Att10 it has no XmlIgnore, but as a get-only property XmlSerializer does not write
    /// it.
    /// </summary>
    public override string CobolId { get { return "011"; } }

    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData> { }

    /// <summary>
    /// The only table, serialized first and starting empty. It carries no Caption attributes.
    /// </summary>
    [XmlArray(Order = 0)]
    public TableData Table
    {
      get { return _table; }
      set
      {
        if (OnPropertyChanging("Table", _table, value))
        {
          _table = value;
          OnPropertyChanged("Table");
        }
      }
    } TableData _table = new TableData();

    /// <summary>
    /// Total of column 4 across the rows. It is stored as assigned, not summed from the rows' E30
    /// values.
    /// </summary>
    [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc=true)]
    [XmlElement(Order = 1)]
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
    } private decimal? _e30Sum;


        #region Nested Type: Att11TableRowData

        /// <summary>
        /// The explicit XML type name Att11TableRowData keeps this row type's name apart from the
        /// bare class name RowData.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
    public class RowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
    {
      [Caption("Obdobje odbitka tujega davka - Od", 1)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [XmlElement(Order = 0)]
      [Caption("1", 0, ShortCut = true)]
      [Caption("Od", 3)]
      [Caption("Obdobje od", 2, ShortDoc = true)]
      [Caption("Obdobje odbitka tujega davka", 4, Doc=true)]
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
      } private DateTime? _periodStart;


      /// <summary>
      /// The shortcut caption "1" sits at index 3 here, while PeriodStart keeps it at index 0.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
      [Caption("Do", 0)]
      [Caption("1", 3, ShortCut = true)]
      [Caption("Obdobje do", 2, ShortDoc=true, Doc=true)]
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
      } private DateTime? _periodEnd;


      [Caption("2", 0, ShortCut = true)]
      [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc=true)]
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("Prizn. odbitek", 2, ShortDoc=true)]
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
      } private decimal? _e10;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 3)]
      [Caption("3", 0, ShortCut = true)]
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc=true)]
      [Caption("Možni obitek", 3, ShortDoc=true)]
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
      } private decimal? _e20;



      /// <summary>
      /// The index-0 caption "4 = 2-3" states the rule that column 4 is column 2 minus column 3;
      /// for example, E10 of 500 and E20 of 420 give 80. The setter does not compute this and
      /// stores any value assigned after rounding.
      /// </summary>
      [Caption("4 = 2-3", 0)]
            [Caption("Povečanje ali zmanjšanje davka ", 1, Doc=true, ShortDoc=true)]
            [Caption("4", 2, ShortCut=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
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
      } private decimal? _e30;
    }

    #endregion

  }
}

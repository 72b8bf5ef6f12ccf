/*
 * Defines the serializable data model of the DDPO attachment captioned Priloga 11: a table of
 * period rows followed by one total. Each row holds a period start and end, the recognised
 * deduction of that period (column 2), the possible deduction after changes (column 3) and the tax
 * increase (column 4, captioned as 2 minus 3), and E30Sum totals column 4. Setters round amounts
 * with RoundUp, then let OnPropertyChanging decide whether to store the value and raise
 * OnPropertyChanged; no difference or total is computed here.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{
  /// <summary>
  /// The fourth caption is a footnote that the asterisk in E20's Order 1 caption points to; it
  /// sends the reader to the recalculation form.
  /// </summary>
  [CaptionAttribute("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", Order = 2)]
  [CaptionAttribute("Priloga 11", Order = 1, Doc = true, ShortDoc = true)]
  [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (58.čl. ZDDPO-1)", Order = 0)]
  [Caption("* Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", Order = 3)]
  public class Att11 : AttachmentBaseClass
  {
    #region public properties
    /// <summary>
    /// Fixed table identifier "011". Because it has no setter, XmlSerializer leaves it out of the
    /// XML even without XmlIgnore.
    /// </summary>
    public override string CobolId
    {
      get { return "011"; }
    }

    /// <summary>
    /// Period rows, written before E30Sum (Order 0 and 1). The list starts empty, so rows can be
    /// added without a null check.
    /// </summary>
    [XmlArray(Order = 0)]
    public TableData Table
    {
      get { return _table; }
      set
      {
        if(OnPropertyChanging("Table", _table, value))
        {
          _table = value;
          OnPropertyChanged("Table");
        }
      }
    }
    TableData _table=new TableData();
    #endregion public properties

    #region [Caption(4)] E30Sum
    /// <summary>
    /// Total tax increase over all rows. It corresponds to the rows' E30 values (400 and 100 would
    /// give 500), but it is stored as set.
    /// </summary>
    [Caption("4", Order = 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje davka", Order = 1, Doc = true, ShortDoc = true), XmlElement(Order = 1)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        value = RoundUp(value, "E30Sum");
        if(OnPropertyChanging("E30Sum", _e30Sum, value))
        {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }
    decimal? _e30Sum;
    #endregion E30Sum

    #region public variables
    #region class TableData : BaseList<RowData>
    /// <summary>
    /// Stores the list of RowData objects
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class TableData : BaseList<RowData>
    {
    }
    #endregion public variables

    #region class RowData : BaseClass
    /// <summary>
    /// Stores one row of the attachment.
    /// </summary>
    [XmlType("Att11TableRowData", AnonymousType = true)]
    public class RowData : BaseClass, IPeriodRow
    {
      #region public fields
      #region [Caption(1)] PeriodStart
      /// <summary>
      /// PeriodStart
      /// </summary>
      [Caption("1", Order = 0, ShortCut = true)]
      [Caption("Obdobje odbitka tujega davka - Od", Order = 1)]
      [Caption("Obdobje od", Order = 2, ShortDoc = true)]
      [Caption("Od", Order = 3)]
      [Caption("Obdobje odbitka tujega davka", Order = 4, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true), XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        // Start of the foreign-tax deduction period. The row type carries the explicit XML type
        // name Att11TableRowData rather than the plain class name.
        get { return _periodStart; }
        set
        {
          if(OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }
      DateTime? _periodStart;
      #endregion PeriodStart

      #region [Caption(2)] E10
      /// <summary>
      /// PeriodEnd
      /// </summary>
      [Caption("1", Order = 3, ShortCut = true)]
      [Caption("Do", Order = 0)]
      [Caption("Obdobje do", Order = 2, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true), XmlElement(Order = 1)]
      public DateTime? PeriodEnd
      {
        // Period end, XML Order 1; the setter does not compare it with PeriodStart.
        get { return _periodEnd; }
        set
        {
          if(OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }
      DateTime? _periodEnd;
      #endregion PeriodEnd

      #region [Caption(16)] E20
      /// <summary>
      /// RecognizedDeduction
      /// </summary>
      [Caption("Priznani odbitek v obdobju odbitka tujega davka", Order = 1, Doc = true)]
      [Caption("Prizn. odbitek", Order = 2, ShortDoc = true)]
      [Caption("2", Order = 0, ShortCut = true)]
      [Format(FormatTypeEnum.Currency), XmlElement(Order = 2)]
      public decimal? E10
      {
        // Recognised deduction in the period (column 2), the amount that column 4 subtracts from.
        get { return _e10; }
        set
        {
          value = RoundUp(value, "E10");
          if(OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }
      decimal? _e10;
      #endregion TaxAmountFromTreaty

      #region [Caption(17)] E20
      /// <summary>
      /// PossibleDeductionAfterChanges
      /// </summary>
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", Order = 1)]
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", Order = 2, Doc = true)]
      [Caption("Možni obitek", Order = 3, ShortDoc = true)]
      [Caption("3", Order = 0, ShortCut = true), XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E20
      {
        // Possible deduction after the changes (column 3), which column 4 subtracts from column 2.
        get { return _e20; }
        set
        {
          value = RoundUp(value, "E20");
          if(OnPropertyChanging("E20", _e20, value))
          {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }
      decimal? _e20;
      #endregion TaxAmountFromTreaty

      #region [Caption(18)] E30
      /// <summary>
      /// TaxIncrease
      /// </summary>
      [Caption("Povečanje davka", Order = 1, Doc = true, ShortDoc = true)]
      [Caption("4 = 2-3", Order = 0), XmlElement(Order = 4)]
      [Caption("4", Order = 2, ShortCut = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E30
      {
        // Tax increase, captioned 4 = 2-3, that is E10 minus E20: 1000 and 600 give 400. The
        // setter does not compute it, and setting E10 or E20 leaves it unchanged.
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if(OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }
      decimal? _e30;
      #endregion TaxAmountFromTreaty
      #endregion public fields
    }
    #endregion class RowData : BaseClass
    #endregion public variables
  }
}

/*
 * Models the attachment for tax increases caused by changes to earlier foreign tax deductions.
 * Att12 holds a list of period rows and one total. Each row records a period, the deduction
 * granted then, the deduction possible after the changes, and the resulting increase. Setters
 * round numeric values through RoundUp, store a value only when OnPropertyChanging accepts it, and
 * then raise OnPropertyChanged. Neither the increase nor the total is computed here; both are
 * stored as assigned.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
  /// <summary>
  /// Root of this attachment. The level-3 caption is a footnote whose asterisk matches the one in
  /// the level-1 caption of RowData.E20.
  /// </summary>
  [Caption("Priloga 12", 1, ShortDoc = true, Doc = true)]
  [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]
  [Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]
  [Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
  public class Att12 : AttachmentBaseClass
  {

    #region Fields  ----------------------------------------------------------------------------------------

    /// <summary>
    /// Starts empty rather than null, so rows can be added right after construction.
    /// </summary>
    private TableData _table = new TableData();
    private decimal? _e30Sum;

    #endregion



    #region Properties  -------------------------------------------------------------------------------------

    /// <summary>
    /// Serialized first as a wrapper element with one child per row. Unlike the other members, it
    /// carries no Caption.
    /// </summary>
    [XmlArray(Order = 0)]
    public TableData Table
    {
      get
      {
        return this._table;
      }
      set
      {
        if (OnPropertyChanging("Table", this._table, value))
        {
          this._table = value;
          OnPropertyChanged("Table");
        }
      }
    }

    /// <summary>
    /// Sum of column 4 over all rows. It is stored as assigned and is not recomputed from Table.
    /// </summary>
    [XmlElement(Order = 1)]
    [Format(FormatTypeEnum.Decimal)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
    public decimal? E30Sum
    {
      get
      {
        return this._e30Sum;
      }
      set
      {
        value = RoundUp(value, "E30Sum");

        if (OnPropertyChanging("E30Sum", this._e30Sum, value))
        {
          this._e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    #endregion



    #region Base class  -------------------------------------------------------------------------------------

    /// <summary>
    /// Fixed identifier exposed through the base-class override. XmlIgnore keeps it out of the
    /// serialized XML.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get
      {
        return "012";
      }
    }

    #endregion



    #region Helper classes  ---------------------------------------------------------------------------------

    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    /// <summary>
    /// The explicit XML type name keeps this row from being named after the bare class name
    /// RowData. Like the recalculation rows of the foreign-tax attachment, it implements IPeriodRow
    /// and carries PeriodStart and PeriodEnd.
    /// </summary>
    [XmlType("Att12TableRowData", AnonymousType = true)]
    public class RowData : BaseClass, IPeriodRow
    {

      #region Fields  -------------------------------------------------------------------------------------

      private DateTime? _periodStart;
      private DateTime? _periodEnd;
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;

      #endregion



      #region Properties  ---------------------------------------------------------------------------------

      /// <summary>
      /// Required by its Format attribute. The setter still stores null or any date that
      /// OnPropertyChanging accepts, without comparing it to PeriodEnd.
      /// </summary>
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [Caption("1", 0)]      
      [Caption("Od", 2)]
      [Caption("Obodbje od", 3, ShortDoc = true, Doc = true)]
      [Caption("Obdobje odbitka tujega davka - Od", 1)]
      [Caption("Obdobje odbitka tujega davka", 4)]
      public DateTime? PeriodStart
      {
        get
        {
          return this._periodStart;
        }
        set
        {
          if (OnPropertyChanging("PeriodStart", this._periodStart, value))
          {
            this._periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [Caption("Do", 0)]
      [Caption("Obodbje do", 2, ShortDoc = true, Doc = true)]
      public DateTime? PeriodEnd
      {
        get
        {
          return this._periodEnd;
        }
        set
        {
          if (OnPropertyChanging("PeriodEnd", this._periodEnd, value))
          {
            this._periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      /// <summary>
      /// Column 2: the deduction granted for that period, rounded on set.
      /// </summary>
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("2", 0, ShortCut = true)]
      [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
      [Caption("Prizn. odbitek", 2, ShortDoc = true)]
      public decimal? E10
      {
        get
        {
          return this._e10;
        }
        set
        {
          value = RoundUp(value, "E10");

          if (OnPropertyChanging("E10", this._e10, value))
          {
            this._e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      /// <summary>
      /// Column 3: the possible deduction after the changes. The asterisk in its level-1 caption
      /// points to the footnote caption on Att12.
      /// </summary>
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("3", 0, ShortCut = true)]
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
      [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
      [Caption("Možni odbitek", 3, ShortDoc = true)]
      public decimal? E20
      {
        get
        {
          return this._e20;
        }
        set
        {
          value = RoundUp(value, "E20");

          if (OnPropertyChanging("E20", this._e20, value))
          {
            this._e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      /// <summary>
      /// The caption states column 4 = 2 - 3, that is E30 = E10 - E20. For E10 = 500 and E20 = 380
      /// that gives 120, but the setter only rounds and stores what it is given.
      /// </summary>
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("4 = 2-3", 0)]
      [Caption("4", 2, ShortCut = true)]
      [Caption("Povečanje davka", 1, Doc = true, ShortDoc = true)]
      public decimal? E30
      {
        get
        {
          return this._e30;
        }
        set
        {
          value = RoundUp(value, "E30");

          if (OnPropertyChanging("E30", this._e30, value))
          {
            this._e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }
      #endregion

    }

    #endregion

  }
}

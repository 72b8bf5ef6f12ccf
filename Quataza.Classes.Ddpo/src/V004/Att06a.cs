/*
 * Holds the data of one tax attachment as a serializable model: a single invested amount, seven
 * period rows N6 through N, and nine totals that mirror the nine amount columns of each row. Every
 * setter follows one pattern from the base classes. Currency values first pass through RoundUp,
 * then OnPropertyChanging may veto the write, and only an accepted value is stored and announced
 * through OnPropertyChanged. The XmlElement Order values fix the element sequence when
 * XmlSerializer writes or reads the object: E00, then the rows N6 to N, then the totals E20Sum to
 * E100Sum. Caption and Format attributes carry display text and formatting. No value is computed
 * here; rows and totals are stored as given.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

// ReSharper disable CheckNamespace
namespace Quataza.Classes.Ddpo.V004
// ReSharper restore CheckNamespace
{
  /// <summary>
  /// Priloga 6a je dodatna Priloga, ki se izpolni v primeru uveljavljanja davčne olajšave na podlagi 55.a člena ZDDPO-2. Z olajšavo se zmanjša davčna obveznost zavezanca za DDPO. Kriteriji olajšave in določitev olajšave sta opredeljeni v 55.a členu ZDDPO-2. Zavezanec, ki želi uveljavljati olajšavo v letu n, mora predložiti Prilogo 6a za leto n in pripadajočo prilogo O.
  /// </summary>
  [Caption("Priloga 6a", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2", 0)]
  [Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA DDPO", 2)]
  public class Att06a : AttachmentBaseClass
  {
    /// <summary>
    /// Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
    [Caption("Znesek investicij", 1, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E00
    {
      get { return _e00;}
      set
      {
        // Rounding runs before the change check. OnPropertyChanging therefore receives and
        // compares the rounded value, and the field never holds the unrounded input.
        value = RoundUp(value, "E00");
        // A false result leaves _e00 unchanged and raises no notification. Every setter in this
        // file uses the same early return.
        if (!OnPropertyChanging("E00", _e00, value)) return;
        _e00 = value;
        // The notification is raised only after the field is assigned, so a handler that reads E00
        // sees the new value.
        OnPropertyChanged("E00");
      }
    }

    /// <summary>
    /// e-6
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N6
      {
      // Returns the row object itself, so edits made through it change this attachment's data
      // directly.
      get { return _n6; }
      set
      {
        // Replacing a row swaps the whole PeriodAtt06aData object. Editing a field inside the row
        // goes through that row's own setters and never reaches this one. No null check is made,
        // so an accepted null replaces the row created at construction.
        if (!OnPropertyChanging("N6", _n6, value)) return;
        _n6 = value;
        OnPropertyChanged("N6");
      }
    }
    /// <summary>
    /// e-5
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N5
    {
      get { return _n5; }
      set
      {
        // The string literal is what OnPropertyChanging and OnPropertyChanged receive. Renaming
        // the property therefore means changing the literal too, here and in every other setter.
        if (!OnPropertyChanging("N5", _n5, value)) return;
        _n5 = value;
        OnPropertyChanged("N5");
      }
    }
    /// <summary>
    /// e-4
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N4
    {
      get { return _n4; }
      set
      {
        if (!OnPropertyChanging("N4", _n4, value)) return;
        _n4 = value;
        OnPropertyChanged("N4");
      }
    }

    /// <summary>
    /// e-3
    /// </summary>
    [XmlElement(Order = 5)]
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N3
    {
      get { return _n3; }
      set
      {
        // Same guarded replacement as the other rows. Nothing checks that the replacement's dates
        // fit the row's position among N6 to N.
        if (!OnPropertyChanging("N3", _n3, value)) return;
        _n3 = value;
        OnPropertyChanged("N3");
      }
    }

    /// <summary>
    /// e-2
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N2
    {
      get { return _n2; }
      set
      {
        if (!OnPropertyChanging("N2", _n2, value)) return;
        _n2 = value;
        OnPropertyChanged("N2");
      }
    }
    /// <summary>
    /// e-1
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N1
      {
      get { return _n1; }
      set
      {
        if (!OnPropertyChanging("N1", _n1, value)) return;
        _n1 = value;
        OnPropertyChanged("N1");
      }
    }
    /// <summary>
    /// e
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt06aData N
      {
      get { return _n; }
      set
      {
        // N is the last row element, with Order 8; the totals follow from Order 9 on.
        if (!OnPropertyChanging("N", _n, value)) return;
        _n = value;
        OnPropertyChanged("N");
      }
    }

    /// <summary>
    /// Skupaj 2
    /// </summary>
    [XmlElement(Order = 9)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Caption("Skupaj - 30 odstotkov investiranega zneska tekočega obdobja, vendar ne več kot 30.000€", 1, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E20Sum
      {
      get { return _e20Sum; }
      set
      {
        // Like E00, the total is rounded before the change check. It is stored as set and is not
        // derived from the E20 values of the rows.
        value = RoundUp(value, "E20Sum");
        if (!OnPropertyChanging("E20Sum", _e20Sum, value)) return;
        _e20Sum = value;
        OnPropertyChanged("E20Sum");
      }
    }

    /// <summary>
    /// Skupaj 3
    /// </summary>
    [XmlElement(Order = 10)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E30Sum
      {
      get { return _e30Sum; }
      set
      {
        // The rows' E30 values are not summed into this field; whatever sets it supplies the
        // figure.
        value = RoundUp(value, "E30Sum");
        if (!OnPropertyChanging("E30Sum", _e30Sum, value)) return;
        _e30Sum = value;
        OnPropertyChanged("E30Sum");
      }
    }

    /// <summary>
    /// Skupaj 4
    /// </summary>
    [XmlElement(Order = 11)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E40Sum
      {
      get { return _e40Sum; }
      set
      {
        // A positive value here is subtracted in the caption formula for E80Sum, while the other
        // inputs are added.
        value = RoundUp(value, "E40Sum");
        if (!OnPropertyChanging("E40Sum", _e40Sum, value)) return;
        _e40Sum = value;
        OnPropertyChanged("E40Sum");
      }
    }

    /// <summary>
    /// Skupaj 5
    /// </summary>
    [XmlElement(Order = 12)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E50Sum
      {
      get { return _e50Sum; }
      set
      {
        value = RoundUp(value, "E50Sum");
        if (!OnPropertyChanging("E50Sum", _e50Sum, value)) return;
        _e50Sum = value;
        OnPropertyChanged("E50Sum");
      }
    }

    /// <summary>
    /// Skupaj 6
    /// </summary>
    [XmlElement(Order = 13)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E60Sum
      {
      get { return _e60Sum; }
      set
      {
        value = RoundUp(value, "E60Sum");
        if (!OnPropertyChanging("E60Sum", _e60Sum, value)) return;
        _e60Sum = value;
        OnPropertyChanged("E60Sum");
      }
    }

    /// <summary>
    /// Skupaj 7
    /// </summary>
    [XmlElement(Order = 14)]
      [FormatAttribute(FormatTypeEnum.Currency)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        value = RoundUp(value, "E70Sum");
        if (!OnPropertyChanging("E70Sum", _e70Sum, value)) return;
        _e70Sum = value;
        OnPropertyChanged("E70Sum");
      }
    }

    /// <summary>
    /// Skupaj 8
    /// </summary>
    [XmlElement(Order = 15)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    public decimal? E80Sum
      {
      get { return _e80Sum; }
      set
      {
        // The caption formula 8 = 2 + 3 - 4 + 5 + 6 + 7 is not enforced by the setter. For
        // example, with E20Sum 100, E30Sum 50, E40Sum 20, E50Sum 0, E60Sum 10 and E70Sum 0, a
        // consistent E80Sum is 140. Any value the veto accepts is stored.
        value = RoundUp(value, "E80Sum");
        if (!OnPropertyChanging("E80Sum", _e80Sum, value)) return;
        _e80Sum = value;
        OnPropertyChanged("E80Sum");
      }
    }

    /// <summary>
    /// Skupaj 9
    /// </summary>
    [XmlElement(Order = 16)]
    [Caption("9", 0, ShortCut = true)]
    [Caption("Skupaj 9", 3, ShortDoc = true)]
    [Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n (največ v višini 30.000€)", 2, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E90Sum
      {
      get { return _e90Sum; }
      set
      {
        value = RoundUp(value, "E90Sum");
        if (!OnPropertyChanging("E90Sum", _e90Sum, value)) return;
        _e90Sum = value;
        OnPropertyChanged("E90Sum");
      }
    }
    /// <summary>
    /// Skupaj 10
    /// </summary>
    [XmlElement(Order = 17)]
    [Caption("10", 0, ShortCut = true)]
    [Caption("10 = 8 - 9", 1)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 10", 3, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E100Sum
      {
      get { return _e100Sum; }
      set
      {
        // The caption gives 10 = 8 - 9. With E80Sum 140 and E90Sum 40, a consistent E100Sum is
        // 100. The setter only rounds and stores, so it keeps no such check.
        value = RoundUp(value, "E100Sum");
        if (!OnPropertyChanging("E100Sum", _e100Sum, value)) return;
        _e100Sum = value;
        OnPropertyChanged("E100Sum");
      }
    }
	
		/// <summary>
		/// One row of the period table: a start and end date plus the nine amount columns that the
		/// outer totals mirror. XmlType keeps PeriodAtt06aData as the XML type name. Its setters
		/// use the same veto-then-store pattern, and only the amounts pass through RoundUp.
		/// </summary>
		[XmlType("PeriodAtt06aData")]
		public class PeriodAtt06aData : BaseClass, INPeriodRow
		{
			/// <summary>
			/// All backing fields start as null, so a new row has no dates and no amounts, and an
			/// unset amount stays distinct from zero.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			private decimal? _e90;
			private decimal? _e100;

			/// <summary>
			/// Orders 0 and 1 place the two dates before the amounts in each serialized row.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					// Dates are not rounded; the veto check is the only guard on the write. No
					// check ties PeriodStart to PeriodEnd, so an end before the start is stored if
					// accepted.
					if (!OnPropertyChanging("PeriodStart", _periodStart, value)) return;
					_periodStart = value;
					OnPropertyChanged("PeriodStart");
				}
			}

			[XmlElement(Order = 1)]
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd
			{
				get { return _periodEnd; }
				set
				{
					// Same guarded write as PeriodStart, with its own property name passed to the
					// change methods.
					if (!OnPropertyChanging("PeriodEnd", _periodEnd, value)) return;
					_periodEnd = value;
					OnPropertyChanged("PeriodEnd");
				}
			}

			[XmlElement(Order = 2)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("30 odstotkov investiranega zneska tekočega obdobja, vendar ne več kot 30.000€", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					// The value is rounded through the row's inherited RoundUp before the veto
					// check, the same order as the outer class uses.
					value = RoundUp(value, "E20");
					if (!OnPropertyChanging("E20", _e20, value)) return;
					_e20 = value;
					OnPropertyChanged("E20");
				}
			}

			[XmlElement(Order = 3)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					// Stored independently of E20 and of the other columns; the row does not
					// recompute anything when one column changes.
					value = RoundUp(value, "E30");
					if (!OnPropertyChanging("E30", _e30, value)) return;
					_e30 = value;
					OnPropertyChanged("E30");
				}
			}

			[XmlElement(Order = 4)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					// This column enters the row's E80 caption formula with a minus sign; the
					// others are added.
					value = RoundUp(value, "E40");
					if (!OnPropertyChanging("E40", _e40, value)) return;
					_e40 = value;
					OnPropertyChanged("E40");
				}
			}

			[XmlElement(Order = 5)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get { return _e50; }
				set
				{
					value = RoundUp(value, "E50");
					if (!OnPropertyChanging("E50", _e50, value)) return;
					_e50 = value;
					OnPropertyChanged("E50");
				}
			}

			[XmlElement(Order = 6)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E60
			{
				get { return _e60; }
				set
				{
					value = RoundUp(value, "E60");
					if (!OnPropertyChanging("E60", _e60, value)) return;
					_e60 = value;
					OnPropertyChanged("E60");
				}
			}

			[XmlElement(Order = 7)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E70
			{
				get { return _e70; }
				set
				{
					value = RoundUp(value, "E70");
					if (!OnPropertyChanging("E70", _e70, value)) return;
					_e70 = value;
					OnPropertyChanged("E70");
				}
			}

			[XmlElement(Order = 8)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E80
			{
				get { return _e80; }
				set
				{
					// The captions give 8 = 2 + 3 - 4 + 5 + 6 + 7. For example, with E20 30, E30
					// 10, E40 5, E50 0, E60 0 and E70 0, a consistent E80 is 35. The setter does
					// not compute or verify this.
					value = RoundUp(value, "E80");
					if (!OnPropertyChanging("E80", _e80, value)) return;
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}

			[XmlElement(Order = 9)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje  davčne olajšave v davčnem obdobju n (največ v višini 30.000€)", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E90
			{
				get { return _e90; }
				set
				{
					// Stored as set after rounding, with no cap or comparison against E80 applied
					// here.
					value = RoundUp(value, "E90");
					if (!OnPropertyChanging("E90", _e90, value)) return;
					_e90 = value;
					OnPropertyChanged("E90");
				}
			}

			[XmlElement(Order = 10)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("10 = 8 - 9", 2)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E100
			{
				get { return _e100; }
				set
				{
					// The caption gives 10 = 8 - 9. With E80 35 and E90 15, a consistent E100 is
					// 20. This row never derives E100 from those two.
					value = RoundUp(value, "E100");
					if (!OnPropertyChanging("E100", _e100, value)) return;
					_e100 = value;
					OnPropertyChanged("E100");
				}
			}
		}
	
    /// <summary>
    /// The body is empty because the field initializers already create the seven rows before it
    /// runs. XmlSerializer requires this public parameterless constructor.
    /// </summary>
    public Att06a()
    {
    }

	

		#region local var
		/// <summary>
		/// Each of the seven rows is a separate instance created at construction, so N6 through N
		/// are non-null until a setter replaces one.
		/// </summary>
		private PeriodAtt06aData _n6 = new PeriodAtt06aData();
		private PeriodAtt06aData _n5 = new PeriodAtt06aData();
		private PeriodAtt06aData _n4 = new PeriodAtt06aData();
		private PeriodAtt06aData _n3 = new PeriodAtt06aData();
		private PeriodAtt06aData _n2 = new PeriodAtt06aData();
		private PeriodAtt06aData _n1 = new PeriodAtt06aData();
		private PeriodAtt06aData _n = new PeriodAtt06aData();
		/// <summary>
		/// Amount fields start as null, so every currency value reads as unset until assigned.
		/// </summary>
		private decimal? _e00;
    private decimal? _e20Sum;
    private decimal? _e30Sum;
    private decimal? _e40Sum;
    private decimal? _e50Sum;
    private decimal? _e60Sum;
    private decimal? _e70Sum;
    private decimal? _e80Sum;
    private decimal? _e90Sum;
    private decimal? _e100Sum;
    #endregion

		/// <summary>
		/// INTERNAL DATA:
		/// </summary>
		public override string CobolId
    {
      // Returns a fixed identifier string that overrides the base member and depends on no field
      // of the instance.
      get { return "061"; }
    }
  }
}

/*
 * Holds one attachment as six period rows, from n-5 through n, plus seven column totals, and
 * serializes them to XML in a fixed element order. Each row is a nested PeriodAtt007Data object
 * with a start date, an end date and seven amounts. The totals sit on the outer object. Every
 * setter follows the same path: amounts first go through RoundUp under the property's name, then
 * OnPropertyChanging is asked with the old and new value, and only on a true answer is the field
 * replaced and OnPropertyChanged raised. No setter derives one amount from another, so rows and
 * totals are stored exactly as given.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V005
{	
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (po tretjem in šestem odstavku 47. člena ZDoh-1 v skladu z drugim odstavkom 147. člena ZDoh-2)")]
   [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA", order: 2)]
   [Caption("Priloga 7", order: 1, Doc=true, ShortDoc=true)]
	public class Att07 : AttachmentBaseClass
	{
      #region Private Fields

      /// <summary>
      /// Each period starts as its own empty row, so N5 to N are non-null on a new object and
      /// amounts can be set on them without first creating rows.
      /// </summary>
      private PeriodAtt007Data _n5 = new PeriodAtt007Data();
      private PeriodAtt007Data _n4 = new PeriodAtt007Data();
      private PeriodAtt007Data _n3 = new PeriodAtt007Data();
      private PeriodAtt007Data _n2 = new PeriodAtt007Data();
      private PeriodAtt007Data _n1 = new PeriodAtt007Data();
      private PeriodAtt007Data _n = new PeriodAtt007Data();

      /// <summary>
      /// One total per amount column of the rows. They start null, and nothing here keeps them
      /// equal to the sum of the six rows, so whoever fills the rows must also set these.
      /// </summary>
      private Decimal? _e20Sum;
      private Decimal? _e30Sum;
      private Decimal? _e40Sum;
      private Decimal? _e50Sum;
      private Decimal? _e60Sum;
      private Decimal? _e70Sum;
      private Decimal? _e80Sum;

      #endregion

      #region Public Properties

		/// <summary>
		/// XML orders 0 to 5 put the periods oldest first, ahead of the totals at 6 to 12.
		/// XmlSerializer requires an Order on every serialized member once any member has one, so a
		/// new property needs the next free number.
		/// </summary>
		[XmlElement(Order=0)]
      [Caption("n-5", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N5
		{
			get { return _n5; }
			set
			{
				// The row is replaced only when OnPropertyChanging returns true. Otherwise the old
				// row stays and no change is raised. The given object is stored as it is, so later
				// edits to it show up here.
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[XmlElement(Order=1)]
      [Caption("n-4", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N4
		{
			get { return _n4; }
			set
			{
				if (OnPropertyChanging("N4", _n4, value))
				{
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		[XmlElement(Order=2)]
      [Caption("n-3", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N3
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

		[XmlElement(Order=3)]
      [Caption("n-2", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N2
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

		[XmlElement(Order=4)]
      [Caption("n-1", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N1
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

		[XmlElement(Order=5)]
      [Caption("n", Doc = true, ShortDoc = true)]
      public PeriodAtt007Data N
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

		[XmlElement(Order=6)]
		[Caption("Skupaj 2", order: 2, ShortDoc=true)]
      [Caption("2", ShortCut = true)]
      [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", order: 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E20Sum
		{
			get { return _e20Sum; }
			set
			{
            // Rounding comes before the change check, so OnPropertyChanging compares the old total
            // with the rounded new one and the field only ever receives what RoundUp returned. The
            // other totals follow the same order.
            value = RoundUp(value, "E20Sum");				
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		[XmlElement(Order=7)]
		[Caption("Skupaj 3", order: 2, ShortDoc=true)]
      [Caption("3", ShortCut = true)]
      [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", order: 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E30Sum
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

		[XmlElement(Order=8)]
		[Caption("Skupaj 4", order: 3, ShortDoc=true)]
      [Caption("4", ShortCut = true)]
      [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", order: 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E40Sum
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

		[XmlElement(Order=9)]
		[Caption("Skupaj 5", order: 2, ShortDoc=true)]
      [Caption("5", ShortCut = true)]
      [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", order: 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E50Sum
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

		[XmlElement(Order=10)]
		[Caption("Skupaj 6", order: 3, ShortDoc=true)]
      [Caption("6", ShortCut = true)]
      [Caption("Skupaj - Skupaj neizkoriščeni del  davčne olajšave", order: 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E60Sum
		{
			get { return _e60Sum; }
			set
			{
            value = RoundUp(value, "E60Sum");	
				if (OnPropertyChanging("E60Sum", _e60Sum, value))
				{
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}

		[XmlElement(Order=11)]
		[Caption("Skupaj 7", order: 3, ShortDoc=true)]
      [Caption("7", ShortCut = true)]
		[Caption("Skupaj - Koriščenje  davčne olajšave v letu n", order: 2, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		public Decimal? E70Sum
		{
			get { return _e70Sum; }
			set
			{
            value = RoundUp(value, "E70Sum");	
				if (OnPropertyChanging("E70Sum", _e70Sum, value))
				{
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}

		[XmlElement(Order=12)]
      [Caption("8 = 6 - 7", order: 1)]
		[Caption("Skupaj 8", order: 3, ShortDoc=true)]
      [Caption("8", ShortCut = true)]
      [Caption("Skupaj - Neizkoriščeni del dav. olajšave", order: 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public Decimal? E80Sum
		{
			get { return _e80Sum; }
			set
			{
            // The "8 = 6 - 7" caption is only a label: with total 6 at 1000 and total 7 at 400,
            // the 600 must be supplied by the caller.
            value = RoundUp(value, "E80Sum");	
				if (OnPropertyChanging("E80Sum", _e80Sum, value))
				{
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}

		#endregion

      #region Cobol Field Ids

      /// <summary>
      /// XmlIgnore keeps this identifier out of the XML, and the override returns the same value
      /// for every instance.
      /// </summary>
      [XmlIgnore]
      public override string CobolId { get { return "006"; } }

      #endregion

      #region Public Classes
		
		/// <summary>
		/// One period row with the period dates and amount columns 2 to 8, numbered as in the
		/// totals on Att07. Other code can reach it through INPeriodRow.
		/// </summary>
		public class PeriodAtt007Data : BaseClass, INPeriodRow
		{
         #region Private Fields

         /// <summary>
         /// The date setters neither round nor compare the two dates with each other, and either
         /// date may stay null.
         /// </summary>
         private DateTime? _periodStart;
			private DateTime? _periodEnd;

			private Decimal? _e20;
			private Decimal? _e30;
			private Decimal? _e40;
			private Decimal? _e50;
			private Decimal? _e60;
			private Decimal? _e70;
			private Decimal? _e80;

         #endregion

         #region Public Properties

         [XmlElement(Order=0)]
         [Caption("Davčno obdobje", 0)]
         [Caption("Obdobje od", 3, Doc = true, ShortDoc=true)]
         [Caption("1", 1)]
         [Caption("Od", 2)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					// As with the amounts, a date is stored and announced only when
					// OnPropertyChanging returns true.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			[XmlElement(Order=1)]
         [Caption("Obdobje do", 1, Doc = true, ShortDoc=true)]
         [Caption("Do", 0)]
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

			[XmlElement(Order=2)]
         [Caption("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
         [Caption("2", ShortCut=true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E20
			{
				get { return _e20; }
				set
				{
               // Each row amount is rounded under its own name, E20 to E80, before the change
               // check. A null amount is also passed to RoundUp, since the setter does not test
               // for it.
               value = RoundUp(value, "E20");	
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[XmlElement(Order=3)]
         [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
         [Caption("3", ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E30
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

			[XmlElement(Order=4)]
         [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  ", 1, Doc = true)]
         [Caption("4", ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E40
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

			[XmlElement(Order=5)]
         [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
         [Caption("5", ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E50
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

         [XmlElement(Order=6)]
         [Caption("6=2-3+4+5", order: 1)]
         [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
         [Caption("6", ShortCut=true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E60
			{
				get { return _e60; }
				set
				{
               // The "6=2-3+4+5" caption only labels the column: with E20 1000, E30 100, E40 50
               // and E50 200, the expected E60 is 1150, but this setter stores whatever it is
               // given after rounding.
               value = RoundUp(value, "E60");	
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			[XmlElement(Order=7)]
         [Caption("Koriščenje davčne olajšave v letu n", 1, Doc = true)]
         [Caption("7", ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E70
			{
				get { return _e70; }
				set
				{
               value = RoundUp(value, "E70");	
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}

			[XmlElement(Order=8)]
         [Caption("8 = 6 - 7", order: 1)]
         [Caption("Neizkoriščeni del dav. olajšave", 2, Doc=true)]
         [Caption("8", ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Decimal)]
         public Decimal? E80
			{
				get { return _e80; }
				set
				{
               // Like E60, E80 is not derived here: with E60 at 1150 and E70 at 300, the caption's
               // rule gives 850, which the caller must set.
               value = RoundUp(value, "E80");	
					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}

			#endregion
		}

		#endregion
	}
}

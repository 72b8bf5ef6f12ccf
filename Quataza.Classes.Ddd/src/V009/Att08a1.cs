/*
 * Holds the cost breakdown behind the research and development relief: a project count, a table of
 * internal costs (items 1 to 5), a table of external costs (items 6 to 8) and an overall item 9.
 * Both tables are created with the object and serialize as nested elements in the order count,
 * Table1, Table2, E90. Every setter hands the new value to OnPropertyChanging, and stores it and
 * raises OnPropertyChanged only on a true result. Decimal amounts pass through RoundUp first,
 * while the integer count is stored as given.
 */
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009
{
	[Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
    public class Att08a1 : AttachmentBaseClass
    {

		/// <summary>
		/// XmlIgnore keeps this constant out of the XML. Every instance returns the same string,
		/// distinct from the one in Att08a.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "711"; }
		}

    	/// <summary>
    	/// The backing field's name differs from the property. The change notifications use the
    	/// string NumberoOfProjects exactly as the property spells it, so anything matching on that
    	/// name must use the same spelling.
    	/// </summary>
    	private int? _numberOfProjects = null;
        [XmlElement(Order=0)]
		[Caption("Število projektov", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Število projektov oziroma programov", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
        public int? NumberoOfProjects
        {
            get { return _numberOfProjects; }
            set
            {
				// No RoundUp here, because the count is an int and is stored exactly. Null means
				// it has not been entered.
				if (OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value))
                {
                    _numberOfProjects =value;
					OnPropertyChanged("NumberoOfProjects");
                }
            }
        }

		/// <summary>
		/// Created empty so Table1 is usable right after construction. Its items can be set
		/// directly without assigning a new table.
		/// </summary>
		private Table1Data _table1 = new Table1Data();
        [XmlElement(Order=1)]
		[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public Table1Data Table1
        {
            get	{ return _table1; }
            set
            {
                // A replacement table is accepted only when OnPropertyChanging returns true.
                // Otherwise the existing object, with any values already set on it, stays in
                // place.
                if (OnPropertyChanging("Table1", _table1, value))
                {
                    _table1 = value;
		            OnPropertyChanged("Table1");
                }
            }
        }

		/// <summary>
		/// The external-cost table, written after Table1 at Order 2.
		/// </summary>
		private Table2Data _table2 = new Table2Data();
        [XmlElement(Order=2)]
		[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public Table2Data Table2
        {
            get	{ return _table2; }
            set
            {
                if (OnPropertyChanging("Table2", _table2, value))
                {
                    _table2 = value;
		            OnPropertyChanged("Table2");
                }
            }
        }

    	/// <summary>
    	/// E90 sits beside the two tables, not inside them, and holds whatever rounded value is
    	/// set. It is not derived here from Table1.E50 or Table2.E80.
    	/// </summary>
    	private decimal? _e90 = null;
        [XmlElement(Order=3)]
		[Caption("9", 0)]
		[Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E90
        {
            get { return _e90; }
            set
            {
                // Rounded before the change check, so setting an amount that rounds to the current
                // value compares equal to it.
                value = RoundUp(value, "E90");
				if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 =value;
					OnPropertyChanged("E90");
                }
            }
        }

        /// <summary>
        /// AnonymousType = true stops XmlSerializer from giving this class a named schema type. Its
        /// items appear directly inside the Table1 element in Order 0 to 4.
        /// </summary>
        [XmlType(AnonymousType = true)]
		[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public class Table1Data : BaseClass
        {

			/// <summary>
			/// Items 1 to 4 are the internal cost lines and E50 is their total. Like every amount
			/// here, each goes through RoundUp before the change check.
			/// </summary>
			private decimal? _e10 = null;
            [XmlElement(Order=0)]
			[Caption("1", 0)]
			[Caption("Stroški materiala", 1, ShortDoc = true, Doc = true)]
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

			private decimal? _e20 = null;
            [XmlElement(Order=1)]
			[Caption("2", 0)]
			[Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]			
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

			private decimal? _e30 = null;
            [XmlElement(Order=2)]
			[Caption("3", 0)]
			[Caption("Stroški dela", 1, ShortDoc = true, Doc = true)]			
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

			private decimal? _e40 = null;
            [XmlElement(Order=3)]
			[Caption("4", 0)]
			[Caption("Nakup raziskovalno-razvojne opreme", 1, Doc = true, ShortDoc = true)]			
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
			/// Caption item 5 is the internal total, but it is set, not summed. With E10 = 100, E20
			/// = 50, E30 = 300 and E40 = 0, the matching value would be 450, and only the caller
			/// puts it here.
			/// </summary>
			private decimal? _e50 = null;
            [XmlElement(Order=4)]
			[Caption("5", 0)]
			[Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]			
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
   		}

        /// <summary>
        /// Item numbers in the captions carry on from Table1 at 6, so the two tables and E90
        /// together cover items 1 to 9.
        /// </summary>
        [XmlType(AnonymousType = true)]
		[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public class Table2Data : BaseClass
        {

			private decimal? _e60 = null;
            [XmlElement(Order=0)]
			[Caption("6", 0)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
				get { return _e60; }
                set
                {
                    // Same round-then-check path as the internal items. A null input stays null.
                    value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
						OnPropertyChanged("E60");
                    }
                }
            }

			private decimal? _e70 = null;
            [XmlElement(Order=1)]
			[Caption("7", 0)]
			[Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E70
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

			/// <summary>
			/// Caption item 8 is the external total and is not computed here. With E60 = 500 and
			/// E70 = 250, the caller would set 750.
			/// </summary>
			private decimal? _e80 = null;
            [XmlElement(Order=2)]
			[Caption("8", 0)]
			[Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]			
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E80
            {
				get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
					if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
						OnPropertyChanged("E80");
                    }
                }
            }
   		}
    }
}

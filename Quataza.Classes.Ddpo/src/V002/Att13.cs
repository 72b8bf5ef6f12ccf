/*
 * Defines an attachment of a tax form listing long-term provisions as a serializable data object:
 * a table of rows, one per provision type, followed by four column totals. Each row holds a
 * provision type, a description, an opening balance, amounts formed, used and released, and a
 * closing balance. The totals and the closing balance are stored exactly as assigned after
 * rounding; nothing in this code adds rows or applies the closing-balance formula shown in the
 * captions. For the six standard provision types, the row's description is read from the enum
 * member rather than from stored text.
 */
using System;
using System.Linq;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Enumerators;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V002
{
    [Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", 0)]
    [Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
	public class Att13 : AttachmentBaseClass
	{
        /// <summary>
        /// The table starts as an empty list rather than null; the four totals start as null and
        /// stay null until set.
        /// </summary>
        TableData _table = new TableData();
	    private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;

        /// <summary>
        /// XML order puts the table first (Order 0) and then the totals E20Sum to E50Sum (Orders 1
        /// to 4).
        /// </summary>
        [XmlArray(Order = 0)]
	    public TableData Table
	    {
            get { return _table; }
            set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
	    }

        /// <summary>
        /// Per its captions, this is the total of column 3 across the rows, but the value is stored
        /// as assigned and is not summed from the rows' E20 values.
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
	    [Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum
	    {
            get { return _e20Sum; }
            set
            {
                // Rounded before OnPropertyChanging, so the change check and the stored total both
                // see the rounded value. The other three totals follow the same pattern.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
	    }

	    [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 2)]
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

	    [Caption("5", 0, ShortCut = true)]
	    [XmlElement(Order = 3)]
	    [Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 5.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

	    [Caption("6", 0, ShortCut = true)]
	    [Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
	    [XmlElement(Order = 4)]
	    [Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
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
		/// CobolId returns the fixed identifier "013"; being get-only, it is not written by the XML
		/// serializer.
		/// </summary>
		public override string CobolId
		{
			get { return "013"; }
		}

        [XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

        /// <summary>
        /// Members are numbered from 1, so no member has the value 0. A TypeEnum field left at its
        /// default would hold an unnamed value, which is why _standardType has an explicit
        /// initializer.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeEnum
        {
            [Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
            StandardType2 = 1,

            [Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
            StandardType3 = 2,
            
            [Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
            StandardType4 = 3,

            [Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
            StandardType5 = 4,

            [Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
            StandardType6 = 5,
            
            [Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
            StandardType7 = 6,
            
            /// <summary>
            /// CustomType is the only named member whose row description comes from user-entered
            /// text rather than from the enum itself.
            /// </summary>
            [Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
            CustomType = 7,
        }
        
        [XmlType("Att13TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
            /// <summary>
            /// Starting at CustomType means a new row, or a deserialized row with no Type element,
            /// returns its stored description text.
            /// </summary>
            private TypeEnum _standardType = TypeEnum.CustomType;


            [Caption("1", 0, ShortCut = true, ShortDoc=true)]
            [Caption("Vrsta dolgoročne rezervacije", 1, Doc=true)]
            [XmlElement(Order = 0)]
	        public TypeEnum Type	        
	        {
                get { return _standardType; }
		        set
		        {
			        // Changing the type does not clear _typeDescription. Switching to a standard
			        // type hides the stored text, and switching back to CustomType shows it again.
			        if (OnPropertyChanging("Type", _standardType, value))
		            {
                        _standardType = value;
                        OnPropertyChanged("Type");
		            }
		        }
	        }

            private string _typeDescription;
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1)]
            [Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
			[Format(MaxChars = 100)]
            [XmlElement(Order = 1)]
            public string TypeDescription
            {
                get
                {
                    // Only these six members select the built-in description. CustomType, or any
                    // unnamed value cast into the enum, falls through and returns the stored text.
                    if (Type == TypeEnum.StandardType2
                        || Type == TypeEnum.StandardType3
                        || Type == TypeEnum.StandardType4
                        || Type == TypeEnum.StandardType5
                        || Type == TypeEnum.StandardType6
                        || Type == TypeEnum.StandardType7)
                    {
                        // The description is cut to at most 99 characters. For example, a
                        // 120-character description returns its first 99 characters, and a
                        // 40-character one is returned whole.
                        var id = EnumUtil.GetDescription(Type);
                        return id.Substring(0, Math.Min(id.Length,99));
                    }

                    return _typeDescription; 
                }
                set
                {
                    // The setter stores text even when the type is standard, and
                    // OnPropertyChanging compares against the stored field, not against the
                    // description the getter would return.
                    if (OnPropertyChanging("TypeDescription", _typeDescription, value))
                    {
                        _typeDescription = value;
                        OnPropertyChanged("TypeDescription");
                    }
                }
            }

            private decimal? _e10;
	        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
	        [Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Each amount is rounded before the change check, so the stored value and the
                    // notification use the rounded number.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            [Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
	        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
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
	        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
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
            }

            private decimal? _e40;
	        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
            [XmlElement(Order = 5)]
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

            private decimal? _e50;
            /// <summary>
            /// The caption gives the rule 6=2+3-4-5, that is E50 = E10 + E20 - E30 - E40. For
            /// example, 100 + 20 - 30 - 10 = 80, but the setter stores whatever is assigned and
            /// does not compute or verify this.
            /// </summary>
            [Caption("6", 2, ShortCut = true, ShortDoc = true)]
	        [Caption("6=2+3-4-5", 0)]
	        [Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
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
	}
}

/*
 * Models a tax-return attachment on long-term provisions. It has one table of rows and four
 * totals, E20Sum to E50Sum. Each row picks a provision kind from TypeEnum and holds five amounts:
 * the opening balance, the amount formed, the amount used, the amount reversed and the closing
 * balance. For the six standard kinds, TypeDescription reads its text from the enum description;
 * for CustomType it returns text the user entered. Setters follow the same pattern throughout:
 * decimal values pass through RoundUp, then the field is stored and OnPropertyChanged called only
 * if OnPropertyChanging returns true.
 */
using Quataza.Common;
using Quataza.Common.Util;
using System.Linq;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", 0)]
    [Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
    public class Att13 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Adds no members; it is the concrete list type behind the Table property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : Quataza.Common.BaseList<RowData>
        {
        }

        /// <summary>
        /// Numbering starts at 1, so no member has the value 0; CustomType, value 7, covers any
        /// provision kind not listed.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeEnum
        {
            [Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
            [Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
            StandardType2 = 1,
            [Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
            [Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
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
            [Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
            CustomType = 7
        }

        [XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Changing Type also changes what TypeDescription returns, because that getter
            /// branches on this value.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
            public TypeEnum Type
            {
                get { return _standardType; }
                set
                {
                    if (OnPropertyChanging("Type", _standardType, value))
                    {
                        _standardType = value;
                        OnPropertyChanged("Type");
                    }
                }
            }

            /// <summary>
            /// Starts as CustomType, so a new row's TypeDescription returns the stored free text,
            /// which is null until it is set.
            /// </summary>
            TypeEnum _standardType = TypeEnum.CustomType;
            string _typeDescription;
            decimal? _e10;
            decimal? _e20;
            decimal? _e30;
            decimal? _e40;
            decimal? _e50;

            [XmlElement(Order = 1)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string TypeDescription
            {
                get
                {
                    // Each of the six standard kinds is listed by name; any other value, including
                    // CustomType, falls through to the stored free text.
                    if (Type == TypeEnum.StandardType2 || Type == TypeEnum.StandardType3 || Type == TypeEnum.StandardType4 || Type == TypeEnum.StandardType5 || Type == TypeEnum.StandardType6 || Type == TypeEnum.StandardType7)
                    {
                        string value = EnumUtil.GetDescription(Type);
                        // Keeps at most 99 characters of the description: a 120-character
                        // description is cut to 99, while a 40-character one is returned whole.
                        return value.Substring(0, Math.Min(value.Length, 99));
                    }
                    else
                        return _typeDescription;
                }
                set
                {
                    // The setter stores the text even while Type is a standard kind. The getter
                    // then ignores it, but the text is returned again once Type is set to
                    // CustomType.
                    if (OnPropertyChanging("TypeDescription", _typeDescription, value))
                    {
                        _typeDescription = value;
                        OnPropertyChanged("TypeDescription");
                    }
                }
            }

            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp runs before the change check, so both the comparison and the stored
                    // field use the value returned by RoundUp.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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
            /// The caption gives the column rule 6=2+3-4-5, which means E50 = E10 + E20 - E30 -
            /// E40; for example, 1000 + 200 - 150 - 50 = 1000. This setter does not compute the
            /// value; it stores whatever is assigned, after RoundUp.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("6", 2, ShortCut = true, ShortDoc = true)]
            [Caption("6=2+3-4-5", 0)]
            [Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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
        /// Returns the fixed identifier "013" for every instance.
        /// </summary>
        public override string CobolId
        {
            get { return "013"; }
        }

        /// <summary>
        /// Starts as an empty list, so Table is not null until a null is assigned through its
        /// setter.
        /// </summary>
        TableData _table = new TableData();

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
        }

        /// <summary>
        /// There are totals only for columns 3 to 6, with no total for the opening balance E10.
        /// Each total is stored as assigned and is not summed from Table inside this class.
        /// </summary>
        private decimal? _e20Sum;

        [XmlElement(Order = 1)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        [XmlElement(Order = 2)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        private decimal? _e40Sum;

        [XmlElement(Order = 3)]
        [Caption("5", 0, ShortCut = true)]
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


        private decimal? _e50Sum;

        /// <summary>
        /// Order 4 places this total last in the XML, after the table and the other three totals.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
        [Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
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
    }
}

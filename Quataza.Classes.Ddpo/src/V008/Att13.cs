/*
 * Models one attachment about long-term provisions, holding a list of rows plus four
 * attachment-level totals. Each row holds a provision type, a text description and five currency
 * amounts. Every setter follows the same path: decimal values first go through RoundUp, then
 * OnPropertyChanging decides whether the new value is accepted, and only then is the field written
 * and OnPropertyChanged raised. The one derived value is TypeDescription, whose getter builds its
 * text from Type for the six standard types and returns the stored text only for the remaining
 * cases. The totals are plain stored values that nothing in this class computes from the rows.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Priloga 13
    /// PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI
    /// </summary>
    [Caption("Priloga 13", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", Order = 0)]
    public class Att13 : AttachmentBaseClass
    {
        /// <summary>
        /// The list starts out empty rather than null, so rows can be added to Table without first
        /// assigning a list.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// Seznam vrst dolgoročnih rezervacij
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // When OnPropertyChanging returns false, the old list stays in place and no change
                // notification is raised. The same accept-or-ignore rule holds for every setter in
                // this class.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Values run from 1 to 7, with StandardType2 to StandardType7 mapped to 1 to 6 and
        /// CustomType to 7, so no member has the value 0. The TypeDescription getter names the six
        /// standard members one by one. A new standard member must therefore be added to that check
        /// as well, or it will be handled like CustomType.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeEnum
        {
            /// <summary>
            /// Za reorganizacije
            /// </summary>
            [Caption("Dolg. rez. za reorganizacije", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za reorganizacije", Order = 0, Doc = true)]
            StandardType2 =1,
            /// <summary>
            /// Za pričakovane izgube
            /// </summary>
            [Caption("Dolg. rez. za pričakovane izgube", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", Order = 0, Doc = true)]
            StandardType3 = 2,
            /// <summary>
            /// Za pokojnine
            /// </summary>
            [Caption("Dolg. rez. za pokojnine", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za pokojnine", Order = 0, Doc = true)]
            StandardType4 = 3,
            /// <summary>
            /// Za jubilejne nagrade
            /// </summary>
            [Caption("Dolg. rez. za jubilejne nagrade", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za jubilejne nagrade", Order = 0, Doc = true)]
            StandardType5 = 4,
            /// <summary>
            /// Za odpravnine ob upokojitvi
            /// </summary>
            [Caption("Dolg. rez. za odpr. ob upokojitvi", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", Order = 0, Doc = true)]
            StandardType6 = 5,
            /// <summary>
            /// Za dana jamstva
            /// </summary>
            [Caption("Dolg. rez. za dana jamstva", Order = 1, ShortDoc = true)]
            [Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", Order = 0, Doc = true)]
            StandardType7=6,
            /// <summary>
            /// Druge vrste dolgoročnih rezervacij, ki niso navedene na vnaprej določenem seznamu vrst dolgoročnih rezervacij v obrazcu.
            /// </summary>
            [Caption("Dolf. rez., ki ni na obrazcu", Order = 1, ShortDoc = true)]
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", Order = 0, Doc = true)]
            CustomType=7
        }

        #region Nested type: RowData
        /// <summary>
        /// Podatki v zvezi z dolgoročnimi rezervacijami - standardni in nestandardni tip rezervacij
        /// </summary>
        [XmlType(TypeName = "Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// New rows start as CustomType rather than the enum's zero value. As a result,
            /// TypeDescription returns the stored text until a standard type is chosen.
            /// </summary>
            private TypeEnum _standardType = TypeEnum.CustomType;
            /// <summary>
            /// Vrsta rezervacije, izbirate lahko med standardnimi tipi rezervacij, ali pa izberete tip Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu. V tem primeru vnesite še tekstovni opis rezervacije v polje 
            /// 1.2. - Opis vrste dolgoročne rezervacije
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", Order = 1, Doc = true)]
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

            private string _typeDescription;
            /// <summary>
            /// Tekstovni opis tipa dolgoročne rezervacije, izpolnite samo, če ste izbrali tip Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("1", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", Order = 1)]
            [Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", Order = 2, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string TypeDescription
            {
                get
                {
                    // Only these six members take the derived branch. CustomType, and any numeric
                    // value outside the named members, fall through to the stored text.
                    if (Type == TypeEnum.StandardType2 || Type == TypeEnum.StandardType3 || Type == TypeEnum.StandardType4 ||
                        Type == TypeEnum.StandardType5 || Type == TypeEnum.StandardType6 || Type == TypeEnum.StandardType7)
                    {
                        // For standard types the text comes from EnumUtil.GetDescription, and
                        // _typeDescription is ignored. A description set earlier still stays in
                        // the field and shows up again if Type is switched back to CustomType.
                        string result = Quataza.Common.Util.EnumUtil.GetDescription(Type);
                        // Math.Min lets short descriptions pass whole, where Substring alone would
                        // throw on a length past the end. For example, a 120-character description
                        // is cut to its first 99 characters, while a 40-character one is returned
                        // unchanged. This keeps the result under the 100-character limit declared
                        // on the property.
                        return result.Substring(0, System.Math.Min(result.Length, 99));
                    }
                    else
                    {
                        return _typeDescription;
                    }
                }
                // The setter always stores the given text, whatever Type is. Changing Type raises
                // only a Type notification, even though the value this getter returns can change
                // along with it.
                set
                {
                    if (OnPropertyChanging("TypeDescription", _typeDescription, value))
                    {
                        _typeDescription = value;
                        OnPropertyChanged("TypeDescription");
                    }
                }
            }

            private decimal? _e10;
            /// <summary>
            /// Stanje rezervacij na začetku davčnega obdobja
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("2", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stanje na začetku davčnega obdobja", Order = 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding happens before OnPropertyChanging, so the comparison, the stored
                    // value and the notification all use the rounded amount. RoundUp is given the
                    // property name, and the other amount setters here do the same with their own
                    // names.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            /// <summary>
            /// Oblikovanje rezervacij v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Oblikovanje v davčnem obdobju", Order = 1, Doc = true)]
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

            private decimal? _e30;
            /// <summary>
            /// Poraba rezervacij v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Poraba rezervacij v davčnem obdobju", Order = 1, Doc = true)]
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
            private decimal? _e40;
            /// <summary>
            /// Odprava rezervacij v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("5", Order = 0, ShortCut = true, ShortDoc = true)]
            [Caption("Odprava rezervacij v davčnem obdobju", Order = 1, Doc = true)]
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

            private decimal? _e50;
            /// <summary>
            /// Stanje rezervacij na koncu davčnega obdobja
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("6=2+3-4-5", Order = 0)]
            [Caption("6", Order = 2, ShortCut = true, ShortDoc = true)]
            [Caption("Stanje na koncu davčnega obdobja", Order = 1, Doc = true)]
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
        #endregion
        /// <summary>
        /// Oblikovanje rezervacij v davčnem obdobju
        /// </summary>
        [Caption("Skupaj stolpec 3.", Order = 2, ShortDoc = true)]
        [Caption("Skupaj - Oblikovanje v davčnem obdobju", Order = 1, Doc = true)]
        [Caption("3", Order = 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 1)]
        public decimal? E20Sum
        {
            // The totals cover columns 3 to 6 of the whole table. Their XmlElement orders of 1 to
            // 4 place them after the Table array (order 0) in the serialized attachment.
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

        private decimal? _e20Sum;

        private decimal? _e30Sum;
        /// <summary>
        /// Poraba rezervacij v davčnem obdobju
        /// </summary>
        [Caption("Skupaj stolpec 4.", Order = 2, ShortDoc = true)]
        [Caption("Skupaj - Poraba rezervacij v davčnem obdobju", Order = 1, Doc = true)]
        [XmlElement(Order = 2)]
        [Caption("4", Order = 0, ShortCut = true)]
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
        /// <summary>
        /// Odprava rezervacij v davčnem obdobju
        /// </summary>
        [Caption("Skupaj stolpec 5.", Order = 2, ShortDoc = true)]
        [Caption("Skupaj - Odprava rezervacij v davčnem obdobju", Order = 1, Doc = true)]
        [Caption("5", Order = 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 3)]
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
        /// Stanje rezervacij na koncu davčnega obdobja
        /// </summary>
        [Caption("Skupaj stolpec 6.", Order = 1, ShortDoc = true)]
        [Caption("Skupaj - Stanje na koncu davčnega obdobja", Order = 0, Doc = true)]
        [Caption("6", Order = 0, ShortCut = true)]
        [XmlElement(Order = 4)]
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
        /// This code identifies the attachment as number 013. The neighbouring attachments in this
        /// document return 012 and 014 in the same way.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "013";
            }
        }

        /// <summary>
        /// Podatki v zvezi z dolgoročnimi rezervacijami-vrste dolgoročnih rezervacij
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }
    }
}

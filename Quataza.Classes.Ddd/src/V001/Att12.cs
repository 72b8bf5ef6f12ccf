using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// Podatki o dohodku iz oddajanja premoženja v najem in o dohodku iz prenosa premoženjskih pravic (Priloga 12)
    /// </summary>
    [Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
    [Caption("Podatki o dohodku iz oddajanja premoženja v najem in o dohodku iz prenosa premoženjskih pravic", 0)]
    public class Att12 : AttachmentBaseClass
    {
        /// <summary>
        /// Created when the attachment is constructed, so a fresh Att12 exposes an empty table
        /// rather than null.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// Tabela A (Podatki o dohodku iz oddajanja premoženja v najem)
        /// </summary>
        [Caption("TABELA A: Podatki o dohodku iz oddajanja premoženja v najem", 0, Doc = true)]
        [Caption("PODATKI O DOHODKU IZ ODDAJANJA PREMOŽENJA V NAJEM", 2)]
        [Caption("Tabela A", 1, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public TableAData TableA
        {
            // The table object goes to OnPropertyChanging unchanged. There is no RoundUp step,
            // because the value is a reference, not an amount.
            set
            {
                // This raises a change named "TableA" on the attachment. Edits to amounts inside
                // the table raise changes on the table object instead, because those setters call
                // its own OnPropertyChanged.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    // After a refused change the old table instance remains in place, and so do
                    // its amounts.
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
            get
            {
                return _tableA;
            }
        }

        /// <summary>
        /// AnonymousType makes XmlSerializer describe this type inline under the TableA element
        /// rather than as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseClass, IValidationDescribable
        {
            #region Tabela A (Podatki o dohodku iz oddajanja premoženja v najem)

            /// <summary>
            /// Element orders restart at 0 inside the nested type, because XmlSerializer sequences
            /// each type's members separately.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// Davčno priznani prihodki iz naslova oddajanja premoženja v najem
            /// </summary>
            [Caption("Davčno priznani prihodki iz naslova oddajanja premoženja v najem", 1, Doc = true)]
            [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                set
                {
                    // RoundUp and the change calls are inherited through BaseClass, since
                    // TableAData does not derive from AttachmentBaseClass.
                    value = RoundUp(value, "E10");

                    // On refusal _e10 keeps its old value and the table raises no change.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
                get
                {
                    return _e10;
                }
            }

            private decimal? _e20;
            /// <summary>
            /// Davčno priznani odhodki iz naslova oddajanja premoženja v najem
            /// </summary>
            [Caption("Davčno priznani odhodki iz naslova oddajanja premoženja v najem", 1, Doc = true)]
            [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                set
                {
                    // Same steps as E10, using the name "E20" on this table.
                    value = RoundUp(value, "E20");

                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
                get
                {
                    return _e20;
                }
            }

            private decimal? _e30;
            /// <summary>
            /// Davčna osnova za dohodek iz oddajanja premoženja v najem
            /// </summary>
            [Caption("Davčna osnova (1 – 2)", 1, Doc = true)]
            [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                set
                {
                    value = RoundUp(value, "E30");

                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
                get
                {
                    return _e30;
                }
            }

            private decimal? _e40;
            /// <summary>
            /// Znesek uveljavljenega povečanja davčne osnove
            /// </summary>
            [Caption("Povečanje davčne osnove", 1, Doc = true)]
            [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40
            {
                set
                {
                    // Same steps as E10, using the name "E40".
                    value = RoundUp(value, "E40");

                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
                get
                {
                    return _e40;
                }
            }

            private decimal? _e50;
            /// <summary>
            /// Znesek uveljavljenega zmanjšanja davčne osnove in/ali davčne olajšave
            /// </summary>
            [Caption("Zmanjšanje davčne osnove in davčne olajšave", 1, Doc = true)]
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50
            {
                set
                {
                    // Same steps as E10, using the name "E50".
                    value = RoundUp(value, "E50");

                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
                get
                {
                    return _e50;
                }
            }

            private decimal? _e60;
            /// <summary>
            /// Osnova za davek od dohodka iz oddajanja premoženja v najem
            /// </summary>
            [Caption("Osnova za davek (3 + 4 – 5)", 1, Doc = true)]
            [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E60
            {
                set
                {
                    value = RoundUp(value, "E60");

                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
                get
                {
                    return _e60;
                }
            }
            #endregion Tabela A (Podatki o dohodku iz oddajanja premoženja v najem)
        }

        /// <summary>
        /// Created with the attachment, like _tableA, so TableB is not null on a new instance.
        /// </summary>
        private TableBData _tableB = new TableBData();
        /// <summary>
        /// Tabela B (Podatki o dohodku iz prenosa premoženjskih pravic)
        /// </summary>
        [Caption("TABELA B: Podatki o dohodku iz prenosa premoženjskih pravic", 0, Doc = true)]
        [Caption("PODATKI O DOHODKU IZ PRENOSA PREMOŽENJSKIH PRAVIC", 2)]
        [Caption("Tabela B", 1, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public TableBData TableB
        {
            // Replacing the table follows the same approval check as TableA and raises a change
            // named "TableB" on the attachment.
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
            get
            {
                return _tableB;
            }
        }

        /// <summary>
        /// Also inlined in the schema under the TableB element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseClass, IValidationDescribable
        {
            private decimal? _e10;
            /// <summary>
            /// TableBData mirrors TableAData line for line. The same captions 1. to 6. and Orders 0
            /// to 5 give both tables the same XML shape.
            /// </summary>
            [Caption("Davčno priznani prihodki iz naslova prenosa premoženjskih pravic", 1, Doc = true)]
            [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                set
                {
                    // Same steps as Table A: RoundUp under "E10", then approval and notification
                    // on this table object.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
                get
                {
                    return _e10;
                }
            }

            private decimal? _e20;
            [Caption("Davčno priznani odhodki iz naslova prenosa premoženjskih pravic", 1, Doc = true)]
            [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                set
                {
                    value = RoundUp(value, "E20");

                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
                get
                {
                    return _e20;
                }
            }

            private decimal? _e30;
            /// <summary>
            /// Stored, not computed from E10 and E20 of this table.
            /// </summary>
            [Caption("Davčna osnova (1 – 2)", 1, Doc = true)]
            [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                set
                {
                    value = RoundUp(value, "E30");

                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
                get
                {
                    return _e30;
                }
            }

            private decimal? _e40;
            [Caption("Povečanje davčne osnove", 1, Doc = true)]
            [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40
            {
                set
                {
                    value = RoundUp(value, "E40");

                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
                get
                {
                    return _e40;
                }
            }

            private decimal? _e50;
            [Caption("Zmanjšanje davčne osnove in davčne olajšave", 1, Doc = true)]
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50
            {
                set
                {
                    value = RoundUp(value, "E50");

                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
                get
                {
                    return _e50;
                }
            }

            private decimal? _e60;
            [Caption("Osnova za davek (3 + 4 – 5)", 1, Doc = true)]
            [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E60
            {
                set
                {
                    value = RoundUp(value, "E60");

                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
                get
                {
                    return _e60;
                }
            }
        }

        /// <summary>
        /// Overrides the base CobolId with this attachment's fixed code string. XmlIgnore keeps it
        /// out of the XML.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "012"; } }
    }
}

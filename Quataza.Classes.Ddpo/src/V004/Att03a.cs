/*
 * Holds the data of attachment 3a, the disclosure of hidden reserves, as an XML-serializable
 * model: an Att03a owns a ListData of RowData entries, and each row owns a table of asset rows, a
 * table of obligation rows and three ResourceData totals. Every setter follows one pattern: it
 * passes the old and new value to OnPropertyChanging, and only when that returns true does it
 * store the value and then raise OnPropertyChanged. ResourceData amounts go through RoundUp before
 * that check. The Order values on XmlElement and XmlArray fix the sequence of elements when
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// The class-level Caption attributes give the attachment's title, heading and column labels,
    /// told apart by their second argument; the labels "4 (2-3)" and "4 (3-2)" describe column 4 as
    /// column 2 minus column 3, or the reverse.
    /// </summary>
    [Caption("Priloga 3a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", 0)]
    [Caption("Zap.št.", 2)]
    [Caption("1", 3)]
    [Caption("2", 4)]
    [Caption("3", 5)]
    [Caption("4 (2-3)", 6)]
    [Caption("4 (3-2)", 8)]
    [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 7)]

    public class Att03a : AttachmentBaseClass
    {
        /// <summary>
        /// The rows of the attachment, one per status change, as the caption says the attachments
        /// differ by type of division.
        /// </summary>
        [Caption("Seznam prilog 3a, ki so različne glede na tip delitve.", 0, Doc = true, ShortDoc = true)]
        [XmlArray(Order = 0)]
        public ListData List
        {
            get { return _list; }
            set
            {
                // The new list is stored and the change announced only if OnPropertyChanging
                // allows it; otherwise the old list stays in place.
                if (OnPropertyChanging("List", _list, value))
                {
                    _list = value;
                    OnPropertyChanged("List");
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, so a new Att03a has List non-null with zero rows.
        /// </summary>
        private ListData _list = new ListData();

        /// <summary>
        /// None is the first member and so has value 0, the enum default, which is why
        /// TransformationType needs no initializer to start at None.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TransformationTypeEnum
        {
            [Caption("Ni definirano", 0, Doc = true)]
            None,
            [Caption("Združitev", 0, Doc = true)]
            [Caption("združitve", 1)]
            Join,
            [Caption("Delitev", 0, Doc = true)]
            [Caption("delitve", 1)]
            Segmentation,
        }

        /// <summary>
        /// None is set to 1, so RemainingProperty is 2 and TransferredProperty is 3; the value 0
        /// has no name, which is why the RowData field is initialized to None explicitly.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FormRelatingToTypeEnum
        {
            [Caption("Ni delitve", 0, Doc = true)]
            None = 1,
            [Caption("Preostalo premoženje", 0, Doc = true)]
            RemainingProperty,
            [Caption("Preneseno premoženje", 0, Doc = true)]
            TransferredProperty,
        }

        /// <summary>
        /// Type1 to Type7 take the values 1 to 7, matching the row numbers that lead each caption.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ResourceTypeEnum
        {
            [Caption("1 - Zemljišča", 0, Doc = true)]
            Type1 = 1,
            [Caption("2 - Zgradbe", 0, Doc = true)]
            Type2,
            [Caption("3 - Oprema in nadomestni deli", 0, Doc = true)]
            Type3,
            [Caption("4 - Neopredmetena sredstva", 0, Doc = true)]
            Type4,
            [Caption("5 - Naložbene nepremičnine", 0, Doc = true)]
            Type5,
            [Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", 0, Doc = true)]
            Type6,
            [Caption("7 - Druga sredstva", 0, Doc = true)]
            Type7,
        }

        /// <summary>
        /// Type9 is 1 and Type10 is 2, so the numeric value differs from the row number in the name
        /// and caption; code that needs the form row number cannot use the enum value directly.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ObligationToResourceTypeEnum
        {
            [Caption("9 - Dolgoročne obveznosti", 0, Doc = true)]
            Type9 = 1,
            [Caption("10 - Druge obveznosti do virov sredstev", 0, Doc = true)]
            Type10,
        }

        /// <summary>
        /// One row of the attachment. Per the captions, the form rows are numbered assets 1 to 7,
        /// Sum1 as 8 (total of 1 to 7), obligations 9 and 10, Sum2 as 11 (9+10) and TotalSum as
        /// 8+11. Each total is stored as set like any other property; no code here derives it from
        /// the tables.
        /// </summary>
        [XmlType("Att03aRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private TransformationTypeEnum _transformationType;
            [Caption("Po stanju na dan", 0)]
            [Caption("Vrsta statusne spremembe", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            public TransformationTypeEnum TransformationType
            {
                get { return _transformationType; }
                set
                {
                    if (OnPropertyChanging("TransformationType", _transformationType, value))
                    {
                        _transformationType = value;
                        OnPropertyChanged("TransformationType");
                    }
                }
            }

            /// <summary>
            /// Null until set; the Format attribute marks it as a required date without time.
            /// </summary>
            private DateTime? _date;
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("dne", 0, ShortDoc = true, Doc = true)]
            [Caption("Datum združitve ali delitve", 1, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public DateTime? Date
            {
                get { return _date; }
                set
                {
                    if (OnPropertyChanging("Date", _date, value))
                    {
                        _date = value;
                        OnPropertyChanged("Date");
                    }
                }
            }

            /// <summary>
            /// Needed because default(FormRelatingToTypeEnum) is 0, which is not a named member.
            /// </summary>
            private FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;
            [Caption("Obrazec se nanaša na (obkrožite v primeru delitve)", 0)]
            [Caption("Obrazec se nanaša na (v primeru delitve)", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
            public FormRelatingToTypeEnum FormRelatingToType
            {
                get { return _formRelatingToType; }
                set
                {
                    if (OnPropertyChanging("FormRelatingToType", _formRelatingToType, value))
                    {
                        _formRelatingToType = value;
                        OnPropertyChanged("FormRelatingToType");
                    }
                }
            }

            /// <summary>
            /// Asset rows 1 to 7, each a RowResourceData carrying its ResourceTypeEnum; starts
            /// empty.
            /// </summary>
            private TableResourceData _resource = new TableResourceData();
            [Caption("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
            [XmlArray(Order = 3)]
            public TableResourceData Resource
            {
                get { return _resource; }
                set
                {
                    if (OnPropertyChanging("Resource", _resource, value))
                    {
                        _resource = value;
                        OnPropertyChanged("Resource");
                    }
                }
            }

            /// <summary>
            /// Form row 8, the total of asset rows 1 to 7.
            /// </summary>
            private ResourceData _sum1 = new ResourceData();
            [Caption("SKUPAJ (1 do 7)", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 4)]
            public ResourceData Sum1
            {
                get { return _sum1; }
                set
                {
                    if (OnPropertyChanging("Sum1", _sum1, value))
                    {
                        _sum1 = value;
                        OnPropertyChanged("Sum1");
                    }
                }
            }

            /// <summary>
            /// Obligation rows 9 and 10, each a RowObligationToResourceData; starts empty.
            /// </summary>
            private TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();
            [Caption("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
            [XmlArray(Order = 5)]
            public TableObligationToResourceData ObligationToResource
            {
                get { return _obligationToResource; }
                set
                {
                    if (OnPropertyChanging("ObligationToResource", _obligationToResource, value))
                    {
                        _obligationToResource = value;
                        OnPropertyChanged("ObligationToResource");
                    }
                }
            }

            /// <summary>
            /// Form row 11, the total of obligation rows 9 and 10.
            /// </summary>
            private ResourceData _sum2 = new ResourceData();
            [Caption("SKUPAJ (9+10)", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 6)]
            public ResourceData Sum2
            {
                get { return _sum2; }
                set
                {
                    if (OnPropertyChanging("Sum2", _sum2, value))
                    {
                        _sum2 = value;
                        OnPropertyChanged("Sum2");
                    }
                }
            }

            /// <summary>
            /// The grand total, rows 8 plus 11, that is Sum1 plus Sum2 as the caption gives it.
            /// </summary>
            private ResourceData _totalSum = new ResourceData();
            [Caption("SKUPAJ (8+11)", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 7)]
            public ResourceData TotalSum
            {
                get { return _totalSum; }
                set
                {
                    if (OnPropertyChanging("TotalSum", _totalSum, value))
                    {
                        _totalSum = value;
                        OnPropertyChanged("TotalSum");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData> { }

        /// <summary>
        /// The three amounts of one line: fair value (column 2), tax value (column 3) and hidden
        /// reserve or loss (column 4). It is the base of both table row types and is used directly
        /// for the three totals.
        /// </summary>
        [XmlType("ResourceData")]
        public class ResourceData : BaseClass
        {
            private decimal? _fairValue;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("2", 1)]
            [Caption("Poštena vrednost", 0, ShortDoc = true, Doc = true)]
            [Caption("2", 2)]
            [XmlElement(Order = 1)]
            public decimal? FairValue
            {
                get { return _fairValue; }
                set
                {
                    // RoundUp runs first, so both the change check and the stored field see the
                    // rounded amount rather than the raw input.
                    value = RoundUp(value, "FairValue");

                    if (OnPropertyChanging("FairValue", _fairValue, value))
                    {
                        _fairValue = value;
                        OnPropertyChanged("FairValue");
                    }
                }
            }

            private decimal? _taxValue;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("3", 1)]
            [Caption("Davčna vrednost", 0, ShortDoc = true, Doc = true)]
            [Caption("3", 2)]
            [XmlElement(Order = 2)]
            public decimal? TaxValue
            {
                get { return _taxValue; }
                set
                {
                    // Rounded before the check, as for FairValue.
                    value = RoundUp(value, "TaxValue");

                    if (OnPropertyChanging("TaxValue", _taxValue, value))
                    {
                        _taxValue = value;
                        OnPropertyChanged("TaxValue");
                    }
                }
            }

            private decimal? _reserveOrLoss;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
            [Caption("4(2-3)", 1)]
            [Caption("4(3-2)", 2)]
            [XmlElement(Order = 3)]
            public decimal? ReserveOrLoss
            {
                get { return _reserveOrLoss; }
                // ReserveOrLoss is stored as given after rounding; the setter does not compute it
                // from FairValue and TaxValue.
                set
                {
                    value = RoundUp(value, "ReserveOrLoss");

                    if (OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value))
                    {
                        _reserveOrLoss = value;
                        OnPropertyChanged("ReserveOrLoss");
                    }
                }
            }
        }

        /// <summary>
        /// An asset line: the shared amounts plus the asset type that names its row.
        /// </summary>
        [XmlType("Att03aTableRowResourceData", AnonymousType = true)]
        public class RowResourceData : ResourceData
        {
            /// <summary>
            /// Left at 0 until set, and 0 is not a member of ResourceTypeEnum, whose values start
            /// at 1.
            /// </summary>
            private ResourceTypeEnum _type;
            [Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            [Caption("1", 2)]
            [XmlElement(Order = 0)]
            public ResourceTypeEnum Type
            {
                get { return _type; }
                set
                {
                    if (OnPropertyChanging("Type", _type, value))
                    {
                        _type = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class TableResourceData : BaseList<RowResourceData> { }

        /// <summary>
        /// An obligation line: the shared amounts plus the obligation type that names its row.
        /// </summary>
        [XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
        public class RowObligationToResourceData : ResourceData
        {
            /// <summary>
            /// Left at 0 until set, and 0 is not a member of ObligationToResourceTypeEnum, whose
            /// values start at 1.
            /// </summary>
            private ObligationToResourceTypeEnum _type;
            [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            [Caption("1", 2)]
            [XmlElement(Order = 0)]
            public ObligationToResourceTypeEnum Type
            {
                get { return _type; }
                set
                {
                    if (OnPropertyChanging("Type", _type, value))
                    {
                        _type = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class TableObligationToResourceData : BaseList<RowObligationToResourceData> { }

        /// <summary>
        /// Returns the fixed string "009" whatever the data, overriding the base class member.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "009";
            }
        }
    }
}

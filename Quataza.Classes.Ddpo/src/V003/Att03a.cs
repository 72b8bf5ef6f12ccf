/*
 * Holds one attachment's data as an object tree for XML serialization. Att03a owns a list of
 * RowData, and each row holds a date, the part of a division the form concerns, a table of asset
 * rows, a table of obligation rows and three total rows. Asset rows, obligation rows and totals
 * all share ResourceData's three currency amounts, and each row type adds only a Type from its own
 * enum. Every property setter goes through OnPropertyChanging and OnPropertyChanged. No amount is
 * computed here; totals are stored as they are set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common.V003;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The captions with Ids 4_3_2 and 4_2_3 give the difference column in both directions, as the
    /// captions with Ids 7 and h do on ReserveOrLoss.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", Order = 0)]
    [Caption("Zap.št.", Id = "r", Order = 2)]
    [Caption("1", Id = "2", Order = 3)]
    [Caption("2", Id = "3", Order = 4)]
    [Caption("4 (3-2)", Id = "4_3_2", Order = 8)]
    [Caption("Priloga 3a", ShortDoc = true, Doc = true, Order = 1)]
    [Caption("3", Id = "4", Order = 5)]
    [Caption("4 (2-3)", Id = "4_2_3", Order = 6)]
    [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Id = "11", Order = 7)]
    public class Att03a : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty ListData, so List is not null on a new instance; the setter itself
        /// does no null check.
        /// </summary>
        ListData _list = new ListData();
        [Caption("Seznam prilog 3a, ki so različne glede na tip delitve.", Order = 0, ShortDoc = true, Doc = true)]
        [XmlArray(Order = 0)]
        public ListData List
        {
            get { return _list; }
            // The new list is stored and OnPropertyChanged is raised only when OnPropertyChanging
            // returns true; a false return keeps the old list and raises nothing.
            set { if (OnPropertyChanging("List", _list, value)) { _list = value; OnPropertyChanged("List"); } }
        }

        public override string CobolId
        {
            get { return "009"; }
        }

        public Att03a()
        { }

        #region List

        /// <summary>
        /// Anonymous XmlType stops XmlSerializer from emitting these list and row classes as named
        /// schema types; ListData only fixes BaseList's element type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData> { }

        #endregion

        #region RowData

        /// <summary>
        /// One RowData is one filled-in form; per the List caption, the list holds several when
        /// they differ by type of division.
        /// </summary>
        [XmlType("Att03aRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Set to None explicitly because no enum member has the value 0, so the type's default
            /// would match no named value.
            /// </summary>
            FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;
            /// <summary>
            /// Tables and totals are created up front, so a new row exposes empty tables and totals
            /// whose amounts are still null, not null objects.
            /// </summary>
            TableResourceData _resource = new TableResourceData();
            ResourceData _sum1 = new ResourceData();
            TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();
            ResourceData _sum2 = new ResourceData();
            ResourceData _totalSum = new ResourceData();

            DateTime? _date = null;
            /// <summary>
            /// RowData's members carry XmlElement or XmlArray Order 0 to 6. Once one member of a
            /// type has Order, XmlSerializer requires it on all of them, so a new property needs
            /// one too.
            /// </summary>
            [Caption("Po stanju na dan združitve oz. delitve dne", Order = 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            [Caption("Po stanju na dan", Id = "2", Order = 1, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? Date
            {
                get { return _date; }
                set { if (OnPropertyChanging("Date", _date, value)) { _date = value; OnPropertyChanged("Date"); } }
            }

            [Caption("Obrazec se nanaša na (glede na delitev)", Order = 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 1)]
            [Caption("Obrazec se nanaša na (obkrožite v primeru delitve)", Id = "1a", Order = 0)]
            public FormRelatingToTypeEnum FormRelatingToType
            {
                get { return _formRelatingToType; }
                set { if (OnPropertyChanging("FormRelatingToType", _formRelatingToType, value)) { _formRelatingToType = value; OnPropertyChanged("FormRelatingToType"); } }
            }

            [Caption("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
            [XmlArray(Order = 2)]
            public TableResourceData Resource
            {
                get { return _resource; }
                set { if (OnPropertyChanging("Resource", _resource, value)) { _resource = value; OnPropertyChanged("Resource"); } }
            }

            /// <summary>
            /// Nothing in this class sums Resource into Sum1, so it must be set alongside the asset
            /// rows to stay consistent with them.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("SKUPAJ (1 do 7)", Order = 0, ShortDoc = true, Doc = true)]
            public ResourceData Sum1
            {
                get { return _sum1; }
                set { if (OnPropertyChanging("Sum1", _sum1, value)) { _sum1 = value; OnPropertyChanged("Sum1"); } }
            }

            [Caption("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
            [XmlArray(Order = 4)]
            public TableObligationToResourceData ObligationToResource
            {
                get { return _obligationToResource; }
                set { if (OnPropertyChanging("ObligationToResource", _obligationToResource, value)) { _obligationToResource = value; OnPropertyChanged("ObligationToResource"); } }
            }

            [Caption("SKUPAJ (9+10)", Order = 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 5)]
            public ResourceData Sum2
            {
                get { return _sum2; }
                set { if (OnPropertyChanging("Sum2", _sum2, value)) { _sum2 = value; OnPropertyChanged("Sum2"); } }
            }

            /// <summary>
            /// Per its caption, this adds rows 8 and 11, which are Sum1 and Sum2; like them, it is
            /// stored as set and not derived.
            /// </summary>
            [Caption("SKUPAJ (8+11)", Order = 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 6)]
            public ResourceData TotalSum
            {
                get { return _totalSum; }
                set { if (OnPropertyChanging("TotalSum", _totalSum, value)) { _totalSum = value; OnPropertyChanged("TotalSum"); } }
            }
        }

        #endregion

        #region Resource

        [XmlType(AnonymousType = true)]
        public class TableResourceData : BaseList<RowResourceData> { }

        /// <summary>
        /// The totals use this amount triple directly, and both table row types derive from it, so
        /// a field added here appears in every row and total. Unlike the nested types, it has a
        /// named, non-anonymous XmlType.
        /// </summary>
        [XmlType("ResourceData")]
        public class ResourceData : BaseClass
        {
            decimal? _fairValue;
            [XmlElement(Order = 1)]
            [Caption("Poštena vrednost", Order = 0, ShortDoc = true, Doc = true)]
            [Caption("2", Id = "5", Order = 1)]
            [Caption("2", Id = "f", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? FairValue
            {
                get { return _fairValue; }
                // The value passes through RoundUp, keyed by the property name, before the change
                // check. The comparison and the stored amount therefore both use RoundUp's result,
                // not the raw input; the other two amounts do the same.
                set { value = RoundUp(value, "FairValue"); if (OnPropertyChanging("FairValue", _fairValue, value)) { _fairValue = value; OnPropertyChanged("FairValue"); } }
            }

            decimal? _taxValue;
            [Caption("Davčna vrednost", Order = 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
            [Caption("3", Id = "6", Order = 1)]
            [Caption("3", Id = "g", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? TaxValue
            {
                get { return _taxValue; }
                set { value = RoundUp(value, "TaxValue"); if (OnPropertyChanging("TaxValue", _taxValue, value)) { _taxValue = value; OnPropertyChanged("TaxValue"); } }
            }

            decimal? _reserveOrLoss;
            /// <summary>
            /// Entered, not calculated from the two amounts above. By its captions, a fair value of
            /// 1000 and a tax value of 800 read as 200 under 2-3 and -200 under 3-2.
            /// </summary>
            [Caption("Skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 3)]
            [Caption("4(2-3)", Id = "7", Order = 1)]
            [Caption("4(3-2)", Id = "h", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? ReserveOrLoss
            {
                get { return _reserveOrLoss; }
                set { value = RoundUp(value, "ReserveOrLoss"); if (OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value)) { _reserveOrLoss = value; OnPropertyChanged("ReserveOrLoss"); } }
            }
        }

        [XmlType("Att03aTableRowResourceData", AnonymousType = true)]
        public class RowResourceData : ResourceData
        {
            /// <summary>
            /// Not initialized, so it holds 0, which no ResourceTypeEnum member is named for, until
            /// Type is set.
            /// </summary>
            ResourceTypeEnum _type;
            [Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
            [Caption("1", Id = "1", Order = 1)]
            [Caption("1", Id = "a", Order = 2)]
            [XmlElement(Order = 0)]
            public ResourceTypeEnum Type
            {
                get { return _type; }
                set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
            }
        }

        #endregion

        #region ObligationToResource

        [XmlType(AnonymousType = true)]
        public class TableObligationToResourceData : BaseList<RowObligationToResourceData> { }

        [XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
        public class RowObligationToResourceData : ResourceData
        {
            ObligationToResourceTypeEnum _type;
            [XmlElement(Order = 0)]
            [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
            [Caption("1", Id = "1", Order = 1)]
            [Caption("1", Id = "a", Order = 2)]
            public ObligationToResourceTypeEnum Type
            {
                get { return _type; }
                set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
            }
        }

        #endregion

        #region EnumData

        /// <summary>
        /// No enum here has XmlEnum attributes, so XmlSerializer writes member names such as None
        /// or Type3 rather than numbers, and renaming a member changes the XML.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FormRelatingToTypeEnum
        {
            [Caption("Ni delitve", Order = 0, Doc = true)]
            None = 1,
            [Caption("Preostalo premoženje", Order = 0, Doc = true)]
            RemainingProperty = 2,
            [Caption("Preneseno premoženje", Order = 0, Doc = true)]
            TransferredProperty = 3,
        }

        [XmlType(AnonymousType = true)]
        public enum ResourceTypeEnum
        {
            [Caption("1 - Zemljišča", Order = 0, Doc = true)]
            Type1 = 1,
            [Caption("2 - Zgradbe", Order = 0, Doc = true)]
            Type2 = 2,
            [Caption("3 - Oprema in nadomestni deli", Order = 0, Doc = true)]
            Type3 = 3,
            [Caption("4 - Neopredmetena sredstva", Order = 0, Doc = true)]
            Type4 = 4,
            [Caption("5 - Naložbene nepremičnine", Order = 0, Doc = true)]
            Type5 = 5,
            [Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", Order = 0, Doc = true)]
            Type6 = 6,
            [Caption("7 - Druga sredstva", Order = 0, Doc = true)]
            Type7 = 7,
        }

        [XmlType(AnonymousType = true)]
        public enum ObligationToResourceTypeEnum
        {
            /// <summary>
            /// The values 1 and 2 differ from the 9 and 10 in the names. The names follow the
            /// form's row numbers, which continue after asset rows 1 to 7 and total row 8.
            /// </summary>
            [Caption("9 - Dolgoročne obveznosti", Order = 0, Doc = true)]
            Type9 = 1,
            [Caption("10 - Druge obveznosti do virov sredstev", Order = 0, Doc = true)]
            Type10 = 2,
        }

        #endregion
    }
}

/*
 * Models attachment 3a as an object graph for XML serialization: the attachment holds a list of
 * rows, and each row carries the transformation kind, its date, which side of a division the form
 * covers, a table of asset lines, a table of obligation lines and three total lines. Asset lines,
 * obligation lines and totals all derive from ResourceData, so they share the same three rounded
 * amount columns. Every property setter passes old and new values to OnPropertyChanging and
 * assigns only on a true return. Caption attributes carry the Slovenian labels, and
 * XmlElement/XmlArray Order sets the element sequence.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.V006;
 
namespace Quataza.Classes.Ddpo.V006 {
  
    /// <summary>
    /// Orders 3 to 6 and 8 label the columns, and the reserve column appears twice: as 2-3 (fair
    /// minus tax) for the asset rows and as 3-2 (tax minus fair) for the obligation rows, whose
    /// heading sits at Order 7 between them.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", Order = 0)]
    [Caption("1", Order = 3)]
    [Caption("2", Order = 4)]
    [Caption("3", Order = 5)]
    [Caption("4 (2-3)", Order = 6)]
    [Caption("4 (3-2)", Order = 8)]
    [Caption("Priloga 3a", Order = 1, Doc=true, ShortDoc=true)]
    [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 7)]
    [Caption("Zap.št.", Order = 2)]
    public class Att03a : AttachmentBaseClass
    {
        
        /// <summary>
        /// Seznam prilog 3a, ki so različne glede na tip delitve.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Seznam prilog 3a, ki so različne glede na tip delitve.", Order = 0, ShortDoc=true, Doc=true)]
        public ListData List 
        { 
            get { return _list; } 
            // A false return from OnPropertyChanging leaves the old list in place and raises no
            // OnPropertyChanged.
            set { if (OnPropertyChanging("List", _list, value)) { _list = value; OnPropertyChanged("List"); } }
        }
        
        /// <summary>
        /// Starts as an empty list rather than null, so rows can be added on a new attachment at
        /// once.
        /// </summary>
        private ListData _list = new ListData();
        
        /// <summary>
        /// One list entry; the list caption says the 3a attachments differ by division type, and
        /// FormRelatingToType records which side of a division the row covers.
        /// </summary>
        [XmlType("Att03aRowData", AnonymousType = true)]
        public class RowData : BaseClass {
        
            /// <summary>
            /// The enum default 0 is the None member, so a new row reads as an undefined
            /// transformation.
            /// </summary>
            private TransformationTypeEnum _transformationType;
            private DateTime? _date;
            /// <summary>
            /// FormRelatingToTypeEnum starts at 1, so without this initializer the field would hold
            /// 0, which no member names; None (no division) is the explicit starting value.
            /// </summary>
            private FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;
            /// <summary>
            /// Child tables and totals are created eagerly, so a new row already has empty asset
            /// and obligation tables and blank total lines instead of nulls.
            /// </summary>
            private TableResourceData _resource = new TableResourceData();
            private ResourceData _sum1 = new ResourceData();
            private TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();
            private ResourceData _sum2 = new ResourceData();
            private ResourceData _totalSum = new ResourceData();
        
            /// <summary>
            /// Vrsta statusne spremembe
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta statusne spremembe", Order = 1, ShortDoc=true, Doc=true)]
            [Caption("Po stanju na dan", Order = 0)]
            public TransformationTypeEnum TransformationType 
            { 
                get { return _transformationType; } 
                set { if (OnPropertyChanging("TransformationType", _transformationType, value)) { _transformationType = value; OnPropertyChanged("TransformationType"); } }
            }       
            
            /// <summary>
            /// Datum združitve ali delitve
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Datum združitve ali delitve", Order = 1, ShortDoc=true)]
            [Caption("dne", Order = 0, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            public DateTime? Date 
            { 
                get { return _date; } 
                // The setter does not enforce the Required flag from the Format attribute: null is
                // stored like any other value, and a new row starts with no date.
                set { if (OnPropertyChanging("Date", _date, value)) { _date = value; OnPropertyChanged("Date"); } }
            }       
            
            [XmlElement(Order = 2)]
            [Caption("Obrazec se nanaša na (obkrožite v primeru delitve)", Order = 0)]
            [Caption("Obrazec se nanaša na (v primeru delitve)", Order = 1, ShortDoc=true, Doc=true)]
            public FormRelatingToTypeEnum FormRelatingToType 
            { 
                get { return _formRelatingToType; } 
                set { if (OnPropertyChanging("FormRelatingToType", _formRelatingToType, value)) { _formRelatingToType = value; OnPropertyChanged("FormRelatingToType"); } }
            }   
            
            /// <summary>
            /// Asset lines typed by ResourceTypeEnum, rows 1 to 7 in the captions; XmlArray writes
            /// them inside one wrapper element.
            /// </summary>
            [XmlArray(Order = 3)]
            [Caption("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc=true, Doc=true)]
            public TableResourceData Resource 
            { 
                get { return _resource; } 
                set { if (OnPropertyChanging("Resource", _resource, value)) { _resource = value; OnPropertyChanged("Resource"); } }
            }
            
            /// <summary>
            /// Per its caption, the total of asset rows 1 to 7, making it row 8; the class stores
            /// the three amounts as given and does not add them up.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("SKUPAJ (1 do 7)", Order = 0, ShortDoc=true, Doc=true)]
            public ResourceData Sum1 
            { 
                get { return _sum1; } 
                set { if (OnPropertyChanging("Sum1", _sum1, value)) { _sum1 = value; OnPropertyChanged("Sum1"); } }
            }   
            
            /// <summary>
            /// Obligation lines typed by ObligationToResourceTypeEnum, rows 9 and 10 in the
            /// captions.
            /// </summary>
            [XmlArray(Order = 5)]
            [Caption("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc=true, Doc=true)]
            public TableObligationToResourceData ObligationToResource 
            { 
                get { return _obligationToResource; } 
                set { if (OnPropertyChanging("ObligationToResource", _obligationToResource, value)) { _obligationToResource = value; OnPropertyChanged("ObligationToResource"); } }
            }
            
            /// <summary>
            /// Row 11, the total of rows 9 and 10: obligation fair values of 300 and 200 give a
            /// fair value of 500 here.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("SKUPAJ (9+10)", Order = 0, ShortDoc=true, Doc=true)]
            public ResourceData Sum2 
            { 
                get { return _sum2; } 
                set { if (OnPropertyChanging("Sum2", _sum2, value)) { _sum2 = value; OnPropertyChanged("Sum2"); } }
            } 
            
            
            /// <summary>
            /// The caption's 8+11 means a Sum1 fair value of 1000 and a Sum2 fair value of 500 give
            /// 1500 here; like the other totals it is stored, not computed.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("SKUPAJ (8+11)", Order = 0, ShortDoc=true, Doc=true)]
            public ResourceData TotalSum 
            { 
                get { return _totalSum; } 
                set { if (OnPropertyChanging("TotalSum", _totalSum, value)) { _totalSum = value; OnPropertyChanged("TotalSum"); } }
            }  
        
        }
        
        
        [XmlType(AnonymousType=true)]
        public class ListData : BaseList<RowData> {
        }
        
        
        /// <summary>
        /// Values start at 1, so 0 is not a member; the captions read no division, remaining
        /// property and transferred property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FormRelatingToTypeEnum
        {
            [Caption("Ni delitve", Doc=true)]
            None = 1, 
            
            [Caption("Preostalo premoženje", Doc=true)]
            RemainingProperty = 2,
            
            [Caption("Preneseno premoženje", Doc=true)]
            TransferredProperty = 3,
        }
        
        [XmlType(AnonymousType=true)]
        public class TableResourceData : BaseList<RowResourceData> {
        }
    
        /// <summary>
        /// Base for asset lines, obligation lines and the three totals, giving all of them the same
        /// three amount columns and rounding.
        /// </summary>
        [XmlType("ResourceData")]
        public class ResourceData : BaseClass {
        
            /// <summary>
            /// Nullable, so a blank cell stays null instead of reading as zero.
            /// </summary>
            private decimal? _fairValue;
            private decimal? _taxValue;
            private decimal? _reserveOrLoss;
        
            /// <summary>
            /// poštena vrednost
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Poštena vrednost", Order = 0, ShortDoc=true, Doc=true)]
            [Caption("2", Order = 1)]
            [Caption("2", Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? FairValue 
            { 
                get { return _fairValue; }
                set {
                    // Rounding runs before the change hook, so the hook and the field see the
                    // rounded value rather than the one the caller passed.
                    value = RoundUp(value, "FairValue" );
                    if (OnPropertyChanging("FairValue", _fairValue, value)) { _fairValue = value; OnPropertyChanged("FairValue"); }
                }
            } 
            
            
            /// <summary>
            /// davčna vrednost
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Davčna vrednost", Order = 0, ShortDoc=true, Doc=true)]
            [Caption("3", Order = 1)]
            [Caption("3", Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? TaxValue 
            { 
                get { return _taxValue; }
                set {
                    value = RoundUp(value, "TaxValue" );
                    if (OnPropertyChanging("TaxValue", _taxValue, value)) { _taxValue = value; OnPropertyChanged("TaxValue"); }
                }
            } 
            
            
            /// <summary>
            /// skrita rezerva ali izguba
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Skrite rezerve oz. skrite izgube", Order = 0, ShortDoc=true, Doc=true)]
            [Caption("4(2-3)", Order = 1)]
            [Caption("4(3-2)", Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ReserveOrLoss 
            { 
                // Column 4 is stored, not derived: an asset with fair value 1000 and tax value 800
                // has 4(2-3) = 200, and an obligation with fair value 500 and tax value 600 has
                // 4(3-2) = 100, but the setter only rounds what it is given.
                get { return _reserveOrLoss; }
                set {
                    value = RoundUp(value, "ReserveOrLoss" );
                    if (OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value)) { _reserveOrLoss = value; OnPropertyChanged("ReserveOrLoss"); }
                }
            } 
        
        }
        
        /// <summary>
        /// Adds the asset kind to the amount columns; its Type uses Order 0, while the inherited
        /// amounts use Orders 1 to 3.
        /// </summary>
        [XmlType("Att03aTableRowResourceData", AnonymousType = true)]
        public class RowResourceData : ResourceData {
        
            private ResourceTypeEnum _type;
        
            /// <summary>
            /// Vrsta sredstev
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc=true, Doc=true)]
            [Caption("1", Order = 1)]
            [Caption("1", Order = 2)]
            public ResourceTypeEnum Type 
            { 
                get { return _type; } 
                set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
            }
        
        }
        
        /// <summary>
        /// XmlSerializer writes enum members by name, so the XML holds Type1 to Type7; the values 1
        /// to 7 match the row numbers in the captions.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ResourceTypeEnum
        {
            [Caption("1 - Zemljišča", Doc=true)]
            Type1 = 1,
            
            [Caption("2 - Zgradbe", Doc=true)]
            Type2 = 2,
            
            [Caption("3 - Oprema in nadomestni deli", Doc=true)]
            Type3 = 3,        
            
            [Caption("4 - Neopredmetena sredstva", Doc=true)]
            Type4 = 4,
            
            [Caption("5 - Naložbene nepremičnine", Doc=true)]
            Type5 = 5,
            
            [Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", Doc=true)]
            Type6 = 6,
            
            [Caption("7 - Druga sredstva", Doc=true)]
            Type7 = 7,
        }
        
        [XmlType(AnonymousType=true)]
        public class TableObligationToResourceData: BaseList<RowObligationToResourceData> {
        }
        
        /// <summary>
        /// Same shape as RowResourceData, with the obligation kind in place of the asset kind.
        /// </summary>
        [XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
        public class RowObligationToResourceData : ResourceData {
        
            private ObligationToResourceTypeEnum _type;
        
            /// <summary>
            /// Vrsta obveznosti
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc=true, Doc=true)]
            [Caption("1", Order = 1)]
            [Caption("1", Order = 2)]
            public ObligationToResourceTypeEnum Type 
            { 
                get { return _type; } 
                set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
            }
        
        }
        
        [XmlType(AnonymousType = true)]
        public enum ObligationToResourceTypeEnum
        {
            /// <summary>
            /// Member names follow the caption row numbers 9 and 10 while the values are 1 and 2;
            /// XmlSerializer writes the names, so the XML shows Type9 and Type10.
            /// </summary>
            [Caption("9 - Dolgoročne obveznosti", Doc=true)]
            Type9 = 1,  
            
            [Caption("10 - Druge obveznosti do virov sredstev", Doc=true)]        
            Type10 = 2
        }
        
        /// <summary>
        /// None is 0, the enum default, so an unset row keeps it; Join and Segmentation (merger and
        /// division) each have a lower-case caption at Order 1 beside their Doc caption.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TransformationTypeEnum
        {
            [Caption("Ni definirano", Doc=true)]
            None = 0,
            
            [Caption("združitve", Order = 1)]
            [Caption("Združitev", Doc=true)]
            Join = 1,
            
            [Caption("delitve", Order = 1)]
            [Caption("Delitev", Doc=true)]
            Segmentation = 2
        }
            
        /// <summary>
        /// Returns a constant; Att04 returns a different one.
        /// </summary>
        public override string CobolId { get { return "009"; } }
    }
}

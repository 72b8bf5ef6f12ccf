/*
 * Models attachment 4 as two tables of the same DoubleTaxTableData type, A and B, written to XML
 * in that order. Both fields start as empty tables. Each setter replaces its table only when
 * OnPropertyChanging returns true, then raises OnPropertyChanged.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.V006;
 
namespace Quataza.Classes.Ddpo.V006 {
    /// <summary>
    /// Priloga 4
    /// </summary>
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", Order = 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", Order = 2)]    
    [Caption("Priloga 4", Order = 1, Doc=true, ShortDoc=true)]
    public class Att04 :  AttachmentBaseClass
    {
        private DoubleTaxTableData _tableA = new DoubleTaxTableData();
        private DoubleTaxTableData _tableB = new DoubleTaxTableData();
        
        /// <summary>
        /// The ShortCut caption gives the single letter, and the Doc caption names the full table.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("PREGLEDNICA A", Order = 1, Doc=true, ShortDoc=true)]
        [Caption("A", ShortCut=true, Order = 0)]
        public DoubleTaxTableData TableA 
        { 
            get { return _tableA; } 
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
        }
        
        [XmlElement(Order = 1)]
        [Caption("PREGLEDNICA B", Order = 1, Doc=true, ShortDoc=true)]
        [Caption("B", ShortCut=true, Order = 0)]
        public DoubleTaxTableData TableB 
        { 
            get { return _tableB; } 
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }
        
        /// <summary>
        /// Constant identifier, distinct from the one Att03a returns.
        /// </summary>
        public override string CobolId { get { return "004"; } }
    }
}

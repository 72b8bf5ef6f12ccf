/*
 * Holds an attachment made of two tables of the same DoubleTaxTableData type, serialized as TableA
 * then TableB and both created empty with each new instance. Setters store a value and raise
 * OnPropertyChanged only when OnPropertyChanging returns true, and CobolId returns a fixed
 * identifier.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common.V003;

namespace Quataza.Classes.Ddpo.V003
{
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", Order = 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", Id = "DS", Order = 2)]
    [Caption("Priloga 4", ShortDoc = true, Doc = true, Order = 1)]
    public class Att04 : AttachmentBaseClass
    {
        DoubleTaxTableData _tableA = new DoubleTaxTableData();
        /// <summary>
        /// The short captions A and B sit beside the full table captions. Both tables share one
        /// type, so a change to DoubleTaxTableData affects both alike.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("A", ShortCut = true)]
        [Caption("TABELA A", Id = "tabA", ShortDoc = true, Doc = true, Order = 1)]
        public DoubleTaxTableData TableA
        {
            get { return _tableA; }
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
        }

        DoubleTaxTableData _tableB = new DoubleTaxTableData();
        [XmlElement(Order = 1)]
        [Caption("B", ShortCut = true)]
        [Caption("TABELA B", Id = "tabB", ShortDoc = true, Doc = true, Order = 1)]
        public DoubleTaxTableData TableB
        {
            get { return _tableB; }
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }

        public override string CobolId
        {
            get { return "004"; }
        }

        public Att04()
        { }
    }
}

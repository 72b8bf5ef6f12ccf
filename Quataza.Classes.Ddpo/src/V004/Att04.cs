/*
 * Holds attachment 4, the data on income exempted under international treaties on avoiding double
 * taxation, as two tables A and B of the same DoubleTaxTableData type. Each table starts empty and
 * is replaced only through its setter, which stores the new table only when OnPropertyChanging
 * allows it and then raises OnPropertyChanged.
 */
using Quataza.Classes.Common.V004;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// The caption with index 2 ties the attachment to items 2.6 and 6.9 of the DDPO return.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", 2 )]
    [Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
    public class Att04 : AttachmentBaseClass
    {
        private DoubleTaxTableData _tableA = new DoubleTaxTableData();
        [Caption("A", 0, ShortCut = true)]
        [Caption("PREGLEDNICA A", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public DoubleTaxTableData TableA
        {
            get { return _tableA; }
            set
            {
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        private DoubleTaxTableData _tableB = new DoubleTaxTableData();
        [Caption("B", 0, ShortCut = true)]
        [Caption("PREGLEDNICA B", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public DoubleTaxTableData TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// Returns the fixed string "004", independent of the table contents.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "004";
            }
        }
    }
}

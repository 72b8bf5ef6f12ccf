/*
 * Holds attachment 4 as two tables, TableA and TableB, both of the DoubleTaxTableData type from
 * Classes.Common.V009. Each table starts as a new instance and is replaced only when the inherited
 * OnPropertyChanging returns true, followed by OnPropertyChanged. The XmlElement Order puts TableA
 * before TableB when serialized, and CobolId returns a fixed identifier.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using W = Quataza.Common;


namespace Quataza.Classes.Ddpo.V009
{
    [W.Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
    [W.Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [W.Caption("PODATEK POD ZAP. ŠT. 2.9 IN 6.11 OBRAČUNA", 2)]
    public class Att04 : W.AttachmentBaseClass
    {
        /// <summary>
        /// Both tables share one type, so only the property name, the Order value and the captions
        /// tell A from B.
        /// </summary>
        [XmlElement(Order = 0)]
        [W.Caption("A", ShortCut = true)]
        [W.Caption("PREGLEDNICA A", 1, Doc = true, ShortDoc = true)]
        public Classes.Common.V009.DoubleTaxTableData TableA
        {
            get { return _tableA;  }
            set
            {
                if (this.OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    this.OnPropertyChanged("TableA");
                }
            }
        }
		private Classes.Common.V009.DoubleTaxTableData _tableA = new Classes.Common.V009.DoubleTaxTableData();

        [XmlElement(Order = 1)]
        [W.Caption("B", ShortCut = true)]
        [W.Caption("PREGLEDNICA B", 1, Doc = true, ShortDoc = true)]
        public Classes.Common.V009.DoubleTaxTableData TableB
        {
            get { return _tableB; }
            set
            {
                if (this.OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    this.OnPropertyChanged("TableB");
                }
            }
        }
		private Classes.Common.V009.DoubleTaxTableData _tableB = new Classes.Common.V009.DoubleTaxTableData();

        public override string CobolId { get { return "004"; } }
    }
}

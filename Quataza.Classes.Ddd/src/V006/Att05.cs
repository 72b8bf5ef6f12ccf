/*
 * Holds a second attachment whose only content is one DoubleTaxTableData table, exposed through a
 * guarded Table property and serialized as element Order 0.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.V006;
using System.Xml.Serialization;
namespace Quataza.Classes.Ddd.V006
{
  [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
  [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
  public class Att05 :AttachmentBaseClass
  {
    [Caption("", 0, ShortCut = true)]
    [Caption("TABELA", 1, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 0)]
    public DoubleTaxTableData Table {
      get {
        return _table ;
      }
      set {
        // Table is replaced only when OnPropertyChanging returns true, and OnPropertyChanged then
        // reports the change.
        if(OnPropertyChanging("Table", _table, value)) {
          _table = value ;
          OnPropertyChanged("Table");
        }
      }
    }
    private DoubleTaxTableData _table=new DoubleTaxTableData();
    public Att05() {
    }
    /// <summary>
    /// CobolId is excluded from the XML and always returns the same code.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get
      {
        return "004"; 
      }
    }
  }
}

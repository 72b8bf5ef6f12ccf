/*
 * Holds the double-taxation attachment as a single table property, typed through the V003 alias.
 * It uses the same change-checked setter and XML ordering as the income-statement rows.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004;

using V003 = Quataza.Classes.Common.V003;

[Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
[Caption("Priloga 5", 1, ShortDoc = true, Doc = true)]
[Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
public class Att05: AttachmentBaseClass
{
    [XmlIgnore]
    public override string CobolId => "004";

    [Caption("", 0, ShortCut= true)]
    [Caption("TABELA", 1, ShortDoc = true, Doc = true)]
    [XmlElement(Order = 0)]
    public V003.DoubleTaxTableData Table
    {
        get => _table;
        set { if (OnPropertyChanging(nameof(Table), _table, value)) { _table = value; OnPropertyChanged(nameof(Table)); } }
    }
    /// <summary>
    /// The table starts as an empty instance, so a fresh attachment never exposes a null Table.
    /// </summary>
    V003.DoubleTaxTableData _table = new V003.DoubleTaxTableData();
}

/*
 * Models attachment 4 as two tables of the same DoubleTaxTableData type, written by XmlSerializer
 * as TableA and then TableB. Both tables are created with the object. Each property setter stores
 * a new table only when OnPropertyChanging, given the name, the old table and the new one, returns
 * true, and then raises OnPropertyChanged.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.V001;

namespace Quataza.Classes.Ddpo.V001
{
   [Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
   [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
   [Caption("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", 2)]
   public class Att04 : AttachmentBaseClass
   {
      #region privatni členi

      /// <summary>
      /// Two separate instances, so filling TableA never alters TableB even though they share a
      /// type.
      /// </summary>
      private DoubleTaxTableData _tableA = new DoubleTaxTableData();
      private DoubleTaxTableData _tableB = new DoubleTaxTableData();

      #endregion privatni členi

      #region Public

      [XmlElement(Order = 0)]
      [Caption("A", 0, ShortCut = true)]
      [Caption("TABELA A", 1, Doc=true, ShortDoc=true)]
      public DoubleTaxTableData TableA
      {
         get
         {
            return _tableA;
         }
         set
         {
            if (OnPropertyChanging("TableA", _tableA, value))
            {
               _tableA = value;
               OnPropertyChanged("TableA");
            }
         }
      }

      [Caption("TABELA B", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Caption("B", 0, ShortCut = true)]
      public DoubleTaxTableData TableB
      {
         get
         {
            return _tableB;
         }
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
      /// A fixed identifier, the same for every instance; being get-only, it is not serialized by
      /// XmlSerializer.
      /// </summary>
      public override string CobolId
      {
         get { return "004"; }
      }

      #endregion
   }
}

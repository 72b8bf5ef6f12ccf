/*
 * Binds this control to the Att13 part of the loaded document and keeps its row table in a fixed
 * shape. BindControls points both binding sources at the document, then adds one row for each
 * fixed type that is missing. EndEdit pushes grid and binding-source edits back into the document.
 * The grid and delete-line handlers allow a typed description or a deletion only on CustomType
 * rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Att13Data = Quataza.Classes.Ddpo.V009.Att13;

namespace Quataza.UI.Ddpo.V009
{
   public partial class Att13 : BaseFormControl, IDocumentContainerControl
   {
      public Att13()
      {
         InitializeComponent();
      }

      public DocumentBaseClass Document
      {
         get 
         { 
            // Returns null while no Root is set.
            if (Root != null)
               return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13;

            return null;
         }
      }

      DocumentBaseClass IDocumentContainerControl.Document
      {
         get
         {
            return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
         }
      }

      #region DocumentContainerControl

      private void AddType(Att13Data.TypeEnum type)
      {
         Root root = (Root)this.Root;

         // A type that already has a row is skipped, so calling BindControls again leaves the
         // table unchanged.
         foreach (Att13Data.RowData row in root.Envelope.Body.DOD_DDPO.Att13.Table)
         {
            if (row.Type == type)
               return;
         }

         Att13Data.RowData newRow = new Att13Data.RowData();
         newRow.Type = type;
         // Inserts at position type-1 so the fixed types StandardType2 to StandardType7 stay in enum order, e.g. StandardType4 goes
         // to index 2. This assumes the enum values start at 1 and that rows for the lower types
         // are already present.
         root.Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, newRow);
      }
      
      public override void BindControls()
      {
         Root root = (Root)this.Root;

         this.att13BS.DataSource = root.Envelope.Body.DOD_DDPO.Att13;
         this.tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att13.Table;

         // These calls run in ascending type order because each insert index counts on the rows
         // added by the earlier calls.
         AddType(Att13Data.TypeEnum.StandardType2);
         AddType(Att13Data.TypeEnum.StandardType3);
         AddType(Att13Data.TypeEnum.StandardType4);
         AddType(Att13Data.TypeEnum.StandardType5);
         AddType(Att13Data.TypeEnum.StandardType6);
         AddType(Att13Data.TypeEnum.StandardType7);
         
      }

      public override void EndEdit()
      {
         base.EndEdit();

         // The grid commits its pending cell edit first, so the last typed value reaches the
         // document before the binding sources end their edits.
         this.silGrid1.UpdateData();
         this.att13BS.EndEdit();
         this.tableBS.EndEdit();
      }

      #endregion

      private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
      {
         // Cancelling activation makes the description read-only for every fixed type.
         if (e.Cell.Column.Key == "TypeDescription")
            if (((Att13Data.RowData)e.Cell.Row.ListObject).Type != Att13Data.TypeEnum.CustomType)
               e.Cancel = true;
      }

      private void silGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
      {
         // The band uses AutoFree row sizing and a multi-line cell, so the row height follows the
         // wrapped description text.
         if (e.Cell.Column.Key == "TypeDescription")
            e.Cell.Row.PerformAutoSize();
      }

      private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // When the delete control asks to be enabled and the active row has a fixed type, it is
         // refused and kept disabled, so those rows stay in the table.
         if (((Att13Data.RowData)this.silGrid1.ActiveRow.ListObject).Type != Att13Data.TypeEnum.CustomType)
         {
            e.Cancel = true;
            this.silDeleteGridLine1.Enabled = false;
         }
      }
   }
}

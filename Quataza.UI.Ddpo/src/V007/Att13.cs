/*
 * Binds this control to the document's Att13 data and keeps a grid of its Table rows editable.
 * BindControls points both binding sources at the document and then makes sure each standard type
 * has a row. Grid and delete-button handlers allow only CustomType rows to change their
 * description or be deleted. EndEdit commits the grid before the binding sources.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using static Quataza.Common.Config;
using Quataza.UI.Common;

using Quataza.Classes.Ddpo.V007;
using Quataza.UI.Common.Interfaces;
using Att13Data = Quataza.Classes.Ddpo.V007.Att13;


namespace Quataza.UI.Ddpo.V007
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get
            {                
                // Returns null while no Root is assigned yet.
                if (Root != null)
                    return (Root as Root).Envelope.Body.DOD_DDPO.Att13;

                return null;
            }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return (Root as Root).Envelope.Body.DOD_DDPO.Att13;
            }
        }

        #endregion

        /// <summary>
        /// Each type gets at most one row, inserted at index (int)type - 1; for example, a type
        /// whose value is 3 lands at index 2.
        /// </summary>
        private void AddType(Att13Data.TypeEnum type)
        {
            foreach (Att13Data.RowData row in (Root as Root).Envelope.Body.DOD_DDPO.Att13.Table)
            {
                // An existing row of this type means nothing is added, so repeated binding doesn't
                // duplicate rows.
                if (row.Type == type)
                    return;

            }
            (Root as Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type-1,new Att13Data.RowData()
            {
                Type = type
            });

        }

        public override void BindControls()
        {
            Root root = Root as Root;

            att13BS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att13;
            tableBS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att13.Table;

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

            // Pushes any pending cell edit into the row objects before the binding sources end
            // their edits.
            silGrid1.UpdateData();
            att13BS.EndEdit();

            tableBS.EndEdit();
        }

        private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Cancelling activation keeps the description read-only on every row except CustomType
            // ones.
            if (e.Cell.Column.Key == "TypeDescription" && (e.Cell.Row.ListObject as Att13Data.RowData).Type != Att13Data.TypeEnum.CustomType)
                e.Cancel = true;
        }

        private void silGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The description column wraps text, so the row height refits after an edit.
            if (e.Cell.Column.Key == "TypeDescription")
                e.Cell.Row.PerformAutoSize();
        }

        private void silDeleteGridLine1_SetEnabledTrue(object sender, CancelEventArgs e)
        {
            // Keeps the delete button disabled on non-custom rows, so the standard rows added in
            // BindControls stay in place.
            if ((silGrid1.ActiveRow.ListObject as Att13Data.RowData).Type != Att13Data.TypeEnum.CustomType)
            {
                e.Cancel = true;
                silDeleteGridLine1.Enabled = false;
            }
        }
    }
}

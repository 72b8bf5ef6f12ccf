/*
 * Binds the Att13 section of the loaded document to a grid, a form of one row per reservation type
 * with totals for four amount columns. BindControls points both binding sources at the section and
 * its Table, then makes sure each of the six standard row types exists. The event handlers let
 * only CustomType rows have their description edited or be deleted. EndEdit pushes pending grid
 * edits into the data.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System;

namespace Quataza.UI.Ddpo.V006
{
    using V006 = Quataza.Classes.Ddpo.V006;

    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Returns null when Root is null, while the explicit interface version below casts Root
        /// without that check.
        /// </summary>
        public DocumentBaseClass Document => ((V006.Root)Root)?.Envelope.Body.DOD_DDPO.Att13;

        DocumentBaseClass IDocumentContainerControl.Document => ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att13;

        #region Construktor
        public Att13() : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Returns early when a row of this type is already in the table, so repeated calls to
        /// BindControls add no duplicates. Otherwise it inserts the new row at the enum value minus
        /// one, so a type whose value is 3 lands at index 2.
        /// </summary>
        private void AddType(V006.Att13.TypeEnum type)
        {
            foreach (V006.Att13.RowData rowData in ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table)
            {
                if (rowData.Type == type)
                {
                    return;
                }
            }

            V006.Att13.RowData rData = new V006.Att13.RowData();
            rData.Type = type;
            ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, rData);
        }

        #endregion

        #region Overide methods
        public override void BindControls()
        {
            att13BS.DataSource = ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att13;
            tableBS.DataSource = ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table;

            // Each insert position depends on the rows already present, so the order of these
            // calls decides where the standard rows end up.
            AddType(V006.Att13.TypeEnum.StandardType2);
            AddType(V006.Att13.TypeEnum.StandardType3);
            AddType(V006.Att13.TypeEnum.StandardType4);
            AddType(V006.Att13.TypeEnum.StandardType5);
            AddType(V006.Att13.TypeEnum.StandardType6);
            AddType(V006.Att13.TypeEnum.StandardType7);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the cell still being edited into its row before the binding sources end
            // their edit, so the last typed value is kept.
            silGrid1.UpdateData();

            att13BS.EndEdit();
            tableBS.EndEdit();
        }

        #endregion

        #region Events

        private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Only rows of type CustomType may have their description edited; the six fixed rows keep
            // their own description.
            if (e.Cell.Column.Key == "TypeDescription" && ((V006.Att13.RowData)e.Cell.Row.ListObject).Type != V006.Att13.TypeEnum.CustomType)
            {
                e.Cancel = true;
            }
        }

        private void silGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "TypeDescription")
            {
                // Refits the row height after a description change, since that column is
                // multi-line and the band's row sizing is AutoFree.
                e.Cell.Row.PerformAutoSize();
            }
        }

        private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            V006.Att13.RowData rowData = (V006.Att13.RowData)silGrid1.ActiveRow.ListObject;

            // Only CustomType rows can be deleted, so the six fixed rows always stay in the table.
            if (rowData.Type != V006.Att13.TypeEnum.CustomType)
            {
                // Cancelling alone would leave the control enabled, so it is also turned off for
                // fixed rows.
                e.Cancel = true;
                silDeleteGridLine1.Enabled = false;
            }
        }

        #endregion
    }
}

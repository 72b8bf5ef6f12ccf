/*
 * Shows a variable-length list of row records as a vertical stack of Att03aRow controls in a flow
 * panel, kept in step with the Att03a.List of the bound Root document. The list's first entry is
 * shown by a fixed row, built in the constructor with no delete button. Entries from index 1 on
 * get their own deletable controls. BindControls needs Root set: it makes sure a first entry
 * exists, then BindRows reconciles the other controls. Adding and deleting change the document
 * list and the panel together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;
using PrintHandlers = Quataza.UI.Common.PrintHandlers;
using RowData = Quataza.Classes.Ddpo.V006.Att03a.RowData;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att03a : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Controls for list entries from index 1 on; the first entry's control is held apart in
        /// _firstItem.
        /// </summary>
        List<Att03aRow> _rowControls = new List<Att03aRow>();
        private Att03aRow _firstItem;

        public Att03a()
        {
            InitializeComponent();
            _firstItem = new Att03aRow();
            _firstItem.ShowDeleteButton = false;

            silFlowLayoutPanel.SuspendLayout();

            silFlowLayoutPanel.Controls.Add(_firstItem);
            // Index 3 is silRowsStart's slot (two labels and silEmptyLine1 come before it), so the
            // fixed row sits right above silRowsStart and the add button.
            silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);
            _firstItem.BorderStyle = BorderStyle.None;
            _firstItem.Padding = new Padding(0);
            silFlowLayoutPanel.SetFlowBreak(_firstItem, true);
            silFlowLayoutPanel.ResumeLayout();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new PrintHandlers.ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }

        public DocumentBaseClass Document
        {
            get
            {
                // When Root is not yet assigned there is no document, so null is returned instead
                // of throwing.
                if (Root != null)
                {
                    return ((Root) Root).Envelope.Body.DOD_DDPO.Att03a;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Each row control's EndEdit is called too, the fixed one included, so edits in every row
        /// are committed.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            _firstItem.EndEdit();
            foreach (Att03aRow c in _rowControls)
            {
                c.EndEdit();
            }
        }

        public override void BindControls()
        {
            base.BindControls();

            var rowCollection = ((Root) Root).Envelope.Body.DOD_DDPO;
            // Nothing is bound when the attachment is not enclosed. Otherwise an empty list gets
            // one new entry, so the fixed row always has data to show.
            if (rowCollection.EnclosedAtt03a)
            {
                if (rowCollection.Att03a.List.Count == 0)
                {
                    rowCollection.Att03a.List.Add(new RowData());
                }

                _firstItem.Row = rowCollection.Att03a.List[0];

                BindRows();
            }

        }

        /// <summary>
        /// Reconciles the controls with list entries 1 and up. Each entry is matched to an existing
        /// control by comparing its Row. Entries with no match get a new control. Controls left
        /// unmatched go through DeleteRowControl.
        /// </summary>
        private void BindRows()
        {
            List<Att03aRow> rowsToDelete = new List<Att03aRow>(_rowControls);
            List<RowData> rowsToAdd = new List<RowData>();
            for (int i = 1; i < ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                rowsToAdd.Add(((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }

            foreach (RowData r in rowsToAdd)
            {
                bool found = false;
                // A match is taken out of rowsToDelete, so one control can't serve two entries.
                for (int i = rowsToDelete.Count - 1; i>=0; i--)
                {
                    Att03aRow rc = rowsToDelete[i];
                    if (rc.Row == r)
                    {
                        rowsToDelete.RemoveAt(i);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    CreateNewRowControl(r);
                }
            }

            foreach (Att03aRow rc in rowsToDelete)
            {
                DeleteRowControl(rc);
            }
        }

        private void CreateNewRowControl(RowData r)
        {
            Att03aRow rc = new Att03aRow();
            rc.Row = r;
            rc.DeleteRow += DeleteRow;
            _rowControls.Add(rc);

            // The index is read before Add. SetChildIndex then moves the new control into that
            // slot and pushes silRowsStart down, so each new row lands below the earlier ones. For
            // example, with silRowsStart at 4 the new row takes 4 and silRowsStart goes to 5.
            int emptyLinesCommonIndex = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);
            // The row takes the button's tab index and the button moves up one, so the button
            // stays last in tab order.
            rc.TabIndex = btnAdd.TabIndex;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(rc);
            silFlowLayoutPanel.Controls.SetChildIndex(rc, emptyLinesCommonIndex);
            silFlowLayoutPanel.SetFlowBreak(rc, true);
            silFlowLayoutPanel.ResumeLayout();
            btnAdd.TabIndex = btnAdd.TabIndex + 1;

            this.SetPageBreak(rc, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            RowData r = new RowData();

            ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(r);

            CreateNewRowControl(r);
        }

        void DeleteRow(object sender, EventArgs e)
        {
            Att03aRow rc = (Att03aRow) sender;
            DeleteRowControl(rc);
        }

        /// <summary>
        /// Takes the control off the panel and out of the tracking list, unhooks its handler,
        /// removes its entry from the document list, and then disposes it.
        /// </summary>
        private void DeleteRowControl(Att03aRow rowControl)
        {
            _rowControls.Remove(rowControl);
            if (silFlowLayoutPanel.Controls.Contains(rowControl))
            {
                silFlowLayoutPanel.Controls.Remove(rowControl);
            }
            rowControl.DeleteRow -= DeleteRow;
            ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
            rowControl.Dispose();

        }

        private void silRowsStart_Click(object sender, EventArgs e)
        {

        }
    }
}

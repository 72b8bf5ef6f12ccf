/*
 * Edits a list of row entries kept under the document root. The first entry is shown by a fixed
 * row control without a delete button, and each further entry gets its own removable row control,
 * stacked in the flow panel just above the silRowsStart marker. BindControls makes sure the list
 * has at least one entry and then calls BindRows, which matches the existing row controls to the
 * list by reference. The add button appends a fresh entry and its control together, while a row's
 * DeleteRow event removes the control and its entry and disposes the control. EndEdit passes down
 * to the base, the first row and every added row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att03a : BaseFormControl, IDocumentContainerControl
    {
        #region class data
        /// <summary>
        /// Bound to List[0]; created once in the constructor, it has no DeleteRow handler, so the
        /// user cannot remove it.
        /// </summary>
        private Att03aRow _firstItem;
        /// <summary>
        /// Controls for List[1] onward, kept in the order they were added.
        /// </summary>
        private List<Att03aRow> _rowControls = new List<Att03aRow>();
        #endregion

        #region constructor and destructor
        public Att03a()
        {
            InitializeComponent();

            _firstItem = new Att03aRow();
            _firstItem.ShowDeleteButton = false;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(_firstItem);
            // Index 3 puts it after the two labels and silEmptyLine1 and before silRowsStart, so
            // rows added later follow it.
            silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);            
            _firstItem.BorderStyle = BorderStyle.None;
            _firstItem.Padding = new Padding(0);
            silFlowLayoutPanel.SetFlowBreak(_firstItem, true);
            silFlowLayoutPanel.ResumeLayout();
        }       
        #endregion

        #region BaseFormControl implementation
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }
        #endregion

        #region IDocumentContainerControl Interface implementation
        public DocumentBaseClass Document
        {
            // Returns null until a root is attached.
            [System.Diagnostics.DebuggerStepThrough()]
            get { return Root != null ? ((Root)Root).Envelope.Body.DOD_DDPO.Att03a : null; }
        }
        #endregion

        #region public methods
        public override void EndEdit()
        {
            base.EndEdit();
            _firstItem.EndEdit();
            foreach (Att03aRow rc in _rowControls)
            {
                rc.EndEdit();
            }
        }
        #endregion

        #region BaseFormControl overrides
        public override void BindControls()
        {
            base.BindControls();
            Root r = (Root)Root;
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // Makes sure List[0] exists for _firstItem: an empty list gets one blank RowData.
                if(r.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                    r.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Quataza.Classes.Ddpo.V002.Att03a.RowData());

                _firstItem.Row = r.Envelope.Body.DOD_DDPO.Att03a.List[0];
                BindRows();
            }
        }

        private void BindRows()
        {
            List<Att03aRow> clone = new List<Att03aRow>(_rowControls);
            List<Quataza.Classes.Ddpo.V002.Att03a.RowData> diff = new List<Quataza.Classes.Ddpo.V002.Att03a.RowData>();
            // Starts at 1 because List[0] belongs to _firstItem.
            for(int i=1; i<((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                diff.Add(((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }
            foreach(Quataza.Classes.Ddpo.V002.Att03a.RowData r in diff)
            {
                bool found = false;
                // Matches by reference. Each match is taken out of clone, so only controls whose
                // data has left the list remain. If the list holds the same RowData twice, it gets
                // two controls.
                for(int i= clone.Count-1; i>=0; i--)
                {
                    Att03aRow b = clone[i];
                    if (b.Row == r)
                    {
                        clone.RemoveAt(i);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    CreateNewRowControl(r);
                }
            }

            //we cannot delete row controls within the loop above because it would result in recursive looping due to ourt event handling
            foreach (Att03aRow bc in clone)
            {
                DeleteRowControl(bc);
            }
        }
        #endregion

        #region private methods
        private void CreateNewRowControl(Quataza.Classes.Ddpo.V002.Att03a.RowData row)
        {
            Att03aRow newRow = new Att03aRow();
            newRow.Row = row;
            newRow.DeleteRow += DeleteRow;
            _rowControls.Add(newRow);
            // The new row takes silRowsStart's index, which puts it after all earlier rows. For
            // example, with the first row at 3 and silRowsStart at 4, the new row takes 4 and the
            // marker moves to 5.
            int index = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);
            // The row takes the button's tab index, and the button then moves up by one, so the
            // button stays last in tab order.
            newRow.TabIndex = btnAdd.TabIndex;
            //add control to panel
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(newRow);
            silFlowLayoutPanel.Controls.SetChildIndex(newRow, index);
            silFlowLayoutPanel.SetFlowBreak(newRow, true);
            silFlowLayoutPanel.ResumeLayout();
            btnAdd.TabIndex = btnAdd.TabIndex + 1;            
            SetPageBreak(newRow, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //create the row data element
            Quataza.Classes.Ddpo.V002.Att03a.RowData row = new Quataza.Classes.Ddpo.V002.Att03a.RowData();
            ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(row);
            CreateNewRowControl(row);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Att03aRow row = (Att03aRow)sender;
            DeleteRowControl(row);
        }

        private void DeleteRowControl(Att03aRow rowControl)
        {
            _rowControls.Remove(rowControl);
            if(silFlowLayoutPanel.Controls.Contains(rowControl))
                silFlowLayoutPanel.Controls.Remove(rowControl);
            // Unhooked before disposal, so the disposed control no longer calls back into this
            // form.
            rowControl.DeleteRow -= DeleteRow;
            //delete element
            ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);            
            rowControl.Dispose();
        }
      

        private void silRowsStart_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}

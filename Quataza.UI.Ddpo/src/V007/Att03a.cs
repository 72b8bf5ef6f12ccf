/*
 * Shows an attachment as a fixed first row plus any number of added rows, each an Att03aRow bound
 * to one RowData in the attachment's List held under Root. The constructor places the first row,
 * BindControls binds List[0] to it, and BindRows reconciles List[1..] with the extra row controls.
 * New rows are inserted just above silRowsStart so they stay in list order above the add button.
 * Adding and deleting a row control also adds or removes its RowData in the list, so the UI and
 * the data stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att03a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Always bound to List[0] and has no delete button, so the attachment keeps at least one
        /// row while it is enclosed.
        /// </summary>
        Att03aRow _firstItem;
        /// <summary>
        /// Controls for List[1] onward, in the order they were created.
        /// </summary>
        List<Att03aRow> _rowControls = new List<Att03aRow>();
        
        public Att03a()
        {
            InitializeComponent();
            _firstItem = new Att03aRow();
            _firstItem.ShowDeleteButton = false;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(_firstItem);
            // Index 3 places it after the two labels and silEmptyLine1 and before silRowsStart,
            // which moves to index 4.
            silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);
            _firstItem.BorderStyle = BorderStyle.None;
            _firstItem.Padding = new Padding(0);
            silFlowLayoutPanel.SetFlowBreak(_firstItem, true);
            silFlowLayoutPanel.ResumeLayout();
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document 
        {
            get
            {
                if (Root != null)
                    return ((global::Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att03a;
                // Null when Root is not yet set.
                return null;
            }
        }
        #endregion IDocumentContainerControl Members

        public override void EndEdit()
        {
            base.EndEdit();
            _firstItem.EndEdit();
            // Pushes pending edits from every row control into its RowData.
            foreach (Att03aRow row in _rowControls)
            {
                row.EndEdit();
            }
        }
        public override void BindControls()
        {
            base.BindControls();
            var root = (global::Quataza.Classes.Ddpo.V007.Root) Root;

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // Guarantees List[0] exists before it is bound to _firstItem.
                if (root.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                {
                    root.Envelope.Body.DOD_DDPO.Att03a.List.Add(new global::Quataza.Classes.Ddpo.V007.Att03a.RowData());
                }

                _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att03a.List[0];

                BindRows();
            }
        }

        /// <summary>
        /// Matches by reference: for a list [first, B, C] with controls for A and B, B's control is
        /// reused, a control is created for C, and A's control is deleted.
        /// </summary>
        private void BindRows()
        {
            List<Att03aRow> availableRowControls = new List<Att03aRow>(_rowControls);
            List<global::Quataza.Classes.Ddpo.V007.Att03a.RowData> rowsToCreate = new List<global::Quataza.Classes.Ddpo.V007.Att03a.RowData>();
            for (int i = 1; i < ((global::Quataza.Classes.Ddpo.V007.Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                rowsToCreate.Add(((global::Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }
            

            foreach (global::Quataza.Classes.Ddpo.V007.Att03a.RowData row in rowsToCreate)
            {
                bool found = false;
                // Each control found is taken out of availableRowControls, so one control never
                // serves two rows.
                for (int i = availableRowControls.Count - 1; i >= 0; i--)
                {
                    Att03aRow rowcontrol = availableRowControls[i];
                    if (rowcontrol.Row == row)
                    {
                        availableRowControls.RemoveAt(i);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    CreateNewRowControl(row);
                }
            }
            
            // Controls left over belong to rows no longer in the list.
            foreach (Att03aRow rowControl in availableRowControls)
            {
                DeleteRowControl(rowControl);
            }
        }

        private void CreateNewRowControl(global::Quataza.Classes.Ddpo.V007.Att03a.RowData row)
        {
            Att03aRow rowControl = new Att03aRow();
            rowControl.Row = row;
            rowControl.DeleteRow += DeleteRow;
            _rowControls.Add(rowControl);
            // Inserting at silRowsStart's index pushes silRowsStart down, so each new row lands
            // after the rows added before it.
            int index = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);
            // The row takes the button's tab index and the button moves up by one, keeping the
            // button last in tab order.
            rowControl.TabIndex = btnAdd.TabIndex;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(rowControl);
            silFlowLayoutPanel.Controls.SetChildIndex(rowControl, index);
            silFlowLayoutPanel.SetFlowBreak(rowControl, true);
            silFlowLayoutPanel.ResumeLayout();
            btnAdd.TabIndex = btnAdd.TabIndex + 1;
            SetPageBreak(rowControl, true);

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var row = new global::Quataza.Classes.Ddpo.V007.Att03a.RowData();
            ((global::Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(row);
            CreateNewRowControl(row);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Att03aRow rowControl = (Att03aRow) sender;
            DeleteRowControl(rowControl);
        }

        /// <summary>
        /// Besides removing and disposing the control, this drops its RowData from the list and
        /// unhooks DeleteRow so the disposed control holds no handler.
        /// </summary>
        private void DeleteRowControl(Att03aRow rowControl)
        {
            _rowControls.Remove(rowControl);
            if (silFlowLayoutPanel.Controls.Contains(rowControl))
            {
                silFlowLayoutPanel.Controls.Remove(rowControl);
            }
            rowControl.DeleteRow -= DeleteRow;
            ((global::Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
            rowControl.Dispose();
        }

        private void silRowsStart_Click(object sender, EventArgs e)
        {

        }

    }
}

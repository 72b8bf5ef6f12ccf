/*
 * A user control that edits a list of rows, showing one control per entry of the Att03a list held
 * under Root. Entry 0 always belongs to the fixed _firstItem, which has no delete button; entries
 * from index 1 on get removable Att03aRow controls, which are kept in _rowControls. BindControls
 * matches the controls to the data, btnAdd_Click adds a data entry and its control together, and
 * deleting a row removes both. Every row control is placed just before silRowsStart, so the rows
 * stay between the header labels and btnAdd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V005
{
    public partial class Att03a : Common.BaseFormControl, IDocumentContainerControl
    {
        #region Private variables

        /// <summary>
        /// Controls for list entries from index 1 on; _firstItem is never in here.
        /// </summary>
        private List<Att03aRow> _rowControls = new List<Att03aRow>();

        #endregion

        #region Constructors

        public Att03a()
        {
            this.InitializeComponent();

            // Index 3 is silRowsStart's slot in the designer order, so the first row goes after
            // the labels and spacer, and silRowsStart moves down to 4.
            _firstItem = new Att03aRow();
            _firstItem.ShowDeleteButton = false;

            this.silFlowLayoutPanel.SuspendLayout();

            this.silFlowLayoutPanel.Controls.Add(_firstItem);
            this.silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);
            _firstItem.BorderStyle = BorderStyle.None;
            _firstItem.Padding = new Padding(0);
            this.silFlowLayoutPanel.SetFlowBreak(_firstItem, true);

            this.silFlowLayoutPanel.ResumeLayout();
        }

        #endregion

        #region Overriden members

        public override IPrintHandler GetPrintHandler()
        {
           return new ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }

        #endregion

        #region Public members

        /// <summary>
        /// Null until Root is set.
        /// </summary>
        public DocumentBaseClass Document
        {
            get {
                if (Root != null)
                {
                    var root = (Root) Root;
                    return root.Envelope.Body.DOD_DDPO.Att03a;
                }
                return null;
            }
        }

        /// <summary>
        /// Commits the pending edits of the first row and every added row, as well as the base
        /// control's own.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            _firstItem.EndEdit();
            foreach (var item in _rowControls)
            {
                item.EndEdit();
            }
        }

        #endregion

        #region Overriden methods
        
        public override void BindControls()
        {
            base.BindControls();
            var r = (Root)Root;
            // Only when the attachment is enclosed does an empty list get a blank first entry, so
            // that List[0] always exists for _firstItem.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                if (r.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                {
                    r.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Quataza.Classes.Ddpo.V005.Att03a.RowData());
                }
                _firstItem.Row = r.Envelope.Body.DOD_DDPO.Att03a.List[0];
                BindRows();
            }
        }
        #endregion
        
        #region Helper methods

        /// <summary>
        /// Reconciles _rowControls with list entries 1 and on. For example, with a list of [A, B,
        /// C] and controls for B and D, B is kept, a control is made for C, and D is deleted.
        /// </summary>
        private void BindRows()
        {
            List<Att03aRow> remove = new List<Att03aRow>(_rowControls);

            List<Quataza.Classes.Ddpo.V005.Att03a.RowData> add = new List<Quataza.Classes.Ddpo.V005.Att03a.RowData>();
            for (int i = 1; i < ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                add.Add(((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }

            foreach (Quataza.Classes.Ddpo.V005.Att03a.RowData item in add)
            {
                bool found = false;
                for (int j = remove.Count - 1; j >= 0; j--)
                {
                    var rc = remove[j];
                    if (rc.Row == item)
                    {
                        remove.RemoveAt(j);
                        found = true;
                        break; 
                    }
                }
                if (!found)
                {
                    CreateNewRowControl(item);
                }
            }

            foreach (var item in remove)
            {
                DeleteRowControl(item);
            }
        }
        
        /// <summary>
        /// Inserting at silRowsStart's current index puts the new row after the earlier ones and
        /// pushes the marker down.
        /// </summary>
        private void CreateNewRowControl(Quataza.Classes.Ddpo.V005.Att03a.RowData row)
        {
            Att03aRow c1 = new Att03aRow();
            c1.Row = row;
            c1.DeleteRow += DeleteRow;
            _rowControls.Add(c1);

            int addNewRowIndex = this.silFlowLayoutPanel.Controls.IndexOf(silRowsStart);

            // The row takes btnAdd's tab index and btnAdd moves up by one, so tabbing reaches
            // every row before the button.
            c1.TabIndex = btnAdd.TabIndex;

            this.silFlowLayoutPanel.SuspendLayout();

            this.silFlowLayoutPanel.Controls.Add(c1);
            this.silFlowLayoutPanel.Controls.SetChildIndex(c1, addNewRowIndex);
            this.silFlowLayoutPanel.SetFlowBreak(c1, true);

            this.silFlowLayoutPanel.ResumeLayout();

            btnAdd.TabIndex += 1;
            
            SetPageBreak(c1, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var row = new Quataza.Classes.Ddpo.V005.Att03a.RowData();
            ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(row);
            CreateNewRowControl(row);
        }

        /// <summary>
        /// Raised only by added rows, because _firstItem is never subscribed.
        /// </summary>
        private void DeleteRow(object sender, System.EventArgs e)
        {
            Att03aRow c1 = (Att03aRow)sender;
            DeleteRowControl(c1);
        }

        /// <summary>
        /// Removes the control from the panel, unsubscribes it and drops its entry from the data
        /// list before disposing the control.
        /// </summary>
        private void DeleteRowControl(Att03aRow rowControl)
        {
            _rowControls.Remove(rowControl);
            if(silFlowLayoutPanel.Controls.Contains(rowControl))
                silFlowLayoutPanel.Controls.Remove(rowControl);
            rowControl.DeleteRow -= DeleteRow;

            ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
            rowControl.Dispose();
        }

        #endregion

        private void silRowsStart_Click(object sender, EventArgs e)
        {
            
        }

    }

    
}

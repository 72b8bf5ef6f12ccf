/*
 * Edits a list of rows with one shared row editor: the grid lists every row of the attachment, and
 * the editor below it shows whichever row Index points at. Setting Index is the single path for
 * changing the shown row; it loads the row into the editor, scrolls to it and selects the matching
 * grid row. Adding, deleting, clicking a grid row's button and loading a sub-attachment all go
 * through Index. The editor's pending edits are committed before Index moves, so they land on the
 * row that was being edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validation.Common;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att07b1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment
    {
        /// <summary>
        /// The one editor reused for every row; its DeleteRow event removes the row that Index
        /// currently points at.
        /// </summary>
        private Att07b1Row _firstItem;
        public Att07b1()
        {
            InitializeComponent();
            _firstItem = new Att07b1Row();
            _firstItem.DeleteRow += DeleteRow;
            silPanel1.SuspendLayout();
            silPanel1.Controls.Add(_firstItem);
            // The flow break keeps the editor on a line of its own in the flow panel.
            silPanel1.SetFlowBreak(_firstItem, true);
            silPanel1.ResumeLayout();
            
            SetPrintVisible(_firstItem);
        }

        private void SetPrintVisible(Att07b1Row Att07b1Row)
        {
        }

        private int _index;
        /// <summary>
        /// Must be a valid position in the list, because the same value indexes both the list and
        /// the grid's rows.
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;

                Root r = (Root)Root;

                _firstItem.Row = r.Envelope.Body.DOD_DDPO.Att07b1.List[value];

                silPanel1.ScrollControlIntoView(_firstItem);

                // Clearing first leaves exactly one grid row selected.
                silGrid1.Selected.Rows.Clear();
                silGrid1.Rows[Index].Selected = true;
               
            }
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Returns the underlying document instance being handled by this
        /// control
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Returns null until a root document has been assigned.
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att07b1;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        public override void EndEdit()
        {
            base.EndEdit();
            _firstItem.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();

            Root r = (Root)this.Root;

            // Mono reads the parent's current row while it is replaced, so the list is bound after it.

            this.listBS.DataSource = null;

            this.Att07b1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att07b1;

            this.listBS.DataSource = this.Att07b1BS;

            // Only when the attachment is enclosed is an empty row guaranteed and the first row
            // shown.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                AddEmptyIfNone();
                Index = 0;
            }
        }

        private void AddEmptyIfNone()
        {
            Root r = (Root)this.Root;

            if (r.Envelope.Body.DOD_DDPO.Att07b1.List.Count == 0)
            {
                r.Envelope.Body.DOD_DDPO.Att07b1.List.Add(new Quataza.Classes.Ddpo.V004.Att07b1.RowData());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Quataza.Classes.Ddpo.V004.Att07b1.RowData newRow = new Quataza.Classes.Ddpo.V004.Att07b1.RowData();

            Root r = (Root)this.Root;

            // Committed before the list changes so pending edits stay on the old row and are not
            // lost.
            _firstItem.EndEdit();
            r.Envelope.Body.DOD_DDPO.Att07b1.List.Add(newRow);
            Index = r.Envelope.Body.DOD_DDPO.Att07b1.List.IndexOf(newRow);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Root r = (Root)this.Root;

            r.Envelope.Body.DOD_DDPO.Att07b1.List.RemoveAt(Index);
            // The list never ends up empty, so Index = 0 always has a row to show.
            AddEmptyIfNone();
            Index = 0;

            // Re-firing InitializeRow renumbers the rows after a deletion; for example, deleting
            // row 2 of 3 turns the old row 3 into row 2.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in silGrid1.Rows)
            {
                gridRow.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

        private void silGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Numbering is the grid position plus one, so the first row reads 1.
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }

        private void silGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GoTo")
            {
                _firstItem.EndEdit();
                Index = e.Cell.Row.Index;
            }
        }

        private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Only the button column can be activated, so clicks on other cells don't start
            // editing.
            if (e.Cell.Column.Key != "GoTo")
            {
                e.Cancel = true;
            }
        }

        public int SubAttachmentsCount
        {
            get
            {
                Root r = (Root)Root;
                return r.Envelope.Body.DOD_DDPO.Att07b1.List.Count;
            }
        }

        public void LoadSubAttachment(int index)
        {
            Index = index;
            // The heading labels print only with the first sub-attachment.
            bool visible = Index == 0;

            SetPrintVisible(silLabel27, visible);
            SetPrintVisible(silLabel3, visible);
            SetPrintVisible(silLabel1, visible);
        }
    }
}

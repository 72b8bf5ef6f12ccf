/*
 * Shows every row of the attachment list in a read-only grid and edits one row at a time in a
 * single row editor placed in the lower panel. The Index property ties them together: setting it
 * loads the list entry into the editor, scrolls to it and selects the matching grid row. Adding,
 * deleting and the grid's go-to button all end pending edits or change the list, then reset Index.
 * For printing, each sub-attachment is loaded through Index in turn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006
{
    using V006 = Quataza.Classes.Ddpo.V006;

    public partial class Att07b1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment
    {
        #region - Properties

        /// <summary>
        /// The single editor reused for whichever list entry Index points to; it is never replaced,
        /// only given a new row.
        /// </summary>
        Att07b1Row _firstItem;
        int _index;

        public int Index
        {
            get
            {
                return _index;
            }
            // The value must be a valid position in both the list and the grid rows, so the list
            // must not be empty before this runs.
            set
            {
                _index = value;
                _firstItem.Row = ((V006.Root)Root).Envelope.Body.DOD_DDPO.Att07b1.List[value];
                silPanel1.ScrollControlIntoView(_firstItem);
                silGrid1.Selected.Rows.Clear();
                silGrid1.Rows[Index].Selected = true;
            }
        }

        #endregion
        #region - Constructors
        public Att07b1()
        {
            InitializeComponent();

            _firstItem = new Att07b1Row();
            _firstItem.DeleteRow += DeleteRow;
            silPanel1.SuspendLayout();
            silPanel1.Controls.Add(_firstItem);
            silPanel1.SetFlowBreak(_firstItem, true);
            silPanel1.ResumeLayout();
            
            SetPrintVisible(_firstItem);
        }

        private void SetPrintVisible(Att07b1Row Att07b1Row)
        {
        }

        #endregion
        #region - IDocumentContainer

        public DocumentBaseClass Document
        {
            get
            {
                
                if (this.Root != null)
                {
                    V006.Root r = (V006.Root)Root;
                    return r.Envelope.Body.DOD_DDPO.Att07b1;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Also flushes the row editor, whose fields are not bound through this control's base.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            _firstItem.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();

            V006.Root r = (V006.Root)Root;

            //Bind
            // Mono reads the parent's current row while it is replaced, so the list is bound after it.
            listBS.DataSource = null;
            Att07b1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att07b1;
            listBS.DataSource = Att07b1BS;
            
            // Rows are only created and selected when the attachment is enclosed; otherwise the
            // editor keeps no row.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                AddEmptyIfNone();
                Index = 0;
            }
        }
        private void AddEmptyIfNone()
        {
            V006.Root r = (V006.Root)Root;

            if (r.Envelope.Body.DOD_DDPO.Att07b1.List.Count == 0)
            {
                r.Envelope.Body.DOD_DDPO.Att07b1.List.Add(new V006.Att07b1.RowData());
            }
        }
        #endregion
        #region - Event Handlers
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Pending edits are committed to the current row before the editor is switched to the
            // new one.
            _firstItem.EndEdit();
            V006.Att07b1.RowData rowData = new V006.Att07b1.RowData();
            var r = (V006.Root)Root;
            r.Envelope.Body.DOD_DDPO.Att07b1.List.Add(rowData);
            Index = r.Envelope.Body.DOD_DDPO.Att07b1.List.IndexOf(rowData);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            var r = (V006.Root)Root;
            // After removal the list may be empty, so one blank row is added back before Index = 0
            // reads it.
            r.Envelope.Body.DOD_DDPO.Att07b1.List.RemoveAt(Index);
            AddEmptyIfNone();
            Index = 0;

            // Forces InitializeRow again so the numbers close up, e.g. deleting the 2nd of 3 rows
            // turns the old 3rd row's "3" into "2".
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in silGrid1.Rows)
            {
                row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

        
        #endregion

        private void silGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Numbering follows the grid position, not any stored value, so it shifts whenever
            // rows are removed.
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
            // Only the go-to button cell can be activated; every other cell refuses focus, leaving
            // the grid purely for navigation.
            if (e.Cell.Column.Key != "GoTo")
            {
                e.Cancel = true;
            }
        }
        #region IMultipleAttachment Members

        public int SubAttachmentsCount
        {
            get
            {
                var r = (V006.Root)Root;
                return r.Envelope.Body.DOD_DDPO.Att07b1.List.Count;
            }

        }

        public void LoadSubAttachment(int index)
        {
            Index = index;
            // The heading labels are printed only with the first sub-attachment, so they appear
            // once per printout.
            var vis = (Index == 0);
            SetPrintVisible(silLabel27, vis);
            SetPrintVisible(silLabel3, vis);
            SetPrintVisible(silLabel1, vis);
        }

        #endregion
    }
}

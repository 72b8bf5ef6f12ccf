/*
 * Shows the attachment's rows through one reused row editor, while the read-only grid lists every
 * row and offers a "GoTo" button on each. Setting Index loads that List entry into the editor,
 * scrolls to it and selects the matching grid row, so Root must be set and the index must exist in
 * both List and grid. BindControls rebinds both sources and, when the attachment is enclosed,
 * makes sure a row exists and shows row 0. Adding and grid navigation commit the editor before
 * Index changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V003
{
    using V003 = Quataza.Classes.Ddpo.V003;

    public partial class Att07b1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment
    {
        #region Private Fields
        /// <summary>
        /// The single editor shared by every List entry; only its Row is swapped.
        /// </summary>
        private Att07b1Row _firstItem;
        #endregion

        #region Constructors
        public Att07b1()
        {
            InitializeComponent();

            _firstItem = new Att07b1Row();
            // A delete request from the editor removes the entry at the current Index.
            _firstItem.DeleteRow += new EventHandler(DeleteRow);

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

        #region IDocumentContainerControl

        public DocumentBaseClass Document
        {
            get
            {
                // Yields null until Root has been assigned.
                if (Root != null)
                    return ((V003.Root)Root).Envelope.Body.DOD_DDPO.Att07b1;

                return null;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Also commits the row editor, so its pending values reach the RowData it shows.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            _firstItem.EndEdit();
        }
        #endregion

        #region IDocumentControl Members
        public override void BindControls()
        {
            base.BindControls();
            var root = (V003.Root)Root;
            // Mono reads the parent's current row while it is replaced, so the list is bound after it.
            listBS.DataSource = null;
            Att07b1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b1;
            listBS.DataSource = Att07b1BS;

            // add empty item if none present
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                AddEmptyIfNone();
                Index = 0;
            }
        }

        private void AddEmptyIfNone()
        {
            // add empty item if none present
            var root = (V003.Root)Root;
            if (root.Envelope.Body.DOD_DDPO.Att07b1.List.Count == 0)
            {
                root.Envelope.Body.DOD_DDPO.Att07b1.List.Add(new V003.Att07b1.RowData());
            }
        }

        #endregion

        private int _index;
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                // With an empty List, List[value] throws, so callers first ensure a row exists;
                // the grid selection is cleared so only the shown row stays highlighted.
                _index = value;
                var root = (V003.Root)Root;
                _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att07b1.List[value];
                silPanel1.ScrollControlIntoView(_firstItem);

                silGrid1.Selected.Rows.Clear();
                silGrid1.Rows[Index].Selected = true;
            }
        }

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var newRow = new V003.Att07b1.RowData();
            var root = (V003.Root)Root;
            // Commits the previous row before switching; IndexOf gives the appended position, e.g.
            // 3 when three rows existed.
            _firstItem.EndEdit();
            root.Envelope.Body.DOD_DDPO.Att07b1.List.Add(newRow);
            Index = root.Envelope.Body.DOD_DDPO.Att07b1.List.IndexOf(newRow);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            var root = (V003.Root)Root;
            // Removes the row being shown; if it was the only one, an empty row replaces it so
            // Index 0 still exists.
            root.Envelope.Body.DOD_DDPO.Att07b1.List.RemoveAt(Index);

            AddEmptyIfNone();
            Index = 0;

            // Refiring InitializeRow renumbers ZapSt, e.g. deleting the second of three rows
            // leaves 1 and 2.
            foreach (UltraGridRow row in silGrid1.Rows)
            {
                row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        #endregion

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Numbering is one-based: grid index 0 shows "1".
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }


        private void silGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GoTo")
            {
                _firstItem.EndEdit();
                this.Index = e.Cell.Row.Index;
            }
        }

        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the GoTo button cells can be activated, so the grid itself cannot be edited.
            if (e.Cell.Column.Key != "GoTo")
                e.Cancel = true;
        }

        #region IMultipleAttachment Members
        public int SubAttachmentsCount
        {
            get
            {
                var root = (V003.Root)Root;
                return root.Envelope.Body.DOD_DDPO.Att07b1.List.Count;
            }
        }

        public void LoadSubAttachment(int index)
        {
            this.Index = index;

            // The headings print only with the first instance, e.g. index 0 prints them and index
            // 2 hides them.
            bool firstInstance = this.Index == 0;
            SetPrintVisible(silLabel27, firstInstance);
            SetPrintVisible(silLabel3, firstInstance);
            SetPrintVisible(silLabel1, firstInstance);
        }
        #endregion
    }
}

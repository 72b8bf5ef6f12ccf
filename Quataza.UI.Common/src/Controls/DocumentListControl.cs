/*
 * The list of stored returns of all tax subjects, filtered by status (in preparation, sent,
 * archived). A return is opened, copied to a new one or, while in preparation, deleted. The list
 * is read again each time the screen is shown and after a save or delete.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Util;

namespace Quataza.UI.Common.Controls
{
    /// <summary>
    /// Shows the last list read from UIControler.DocumentManager in a grid, each row keeping its
    /// DocumentInfo in Tag, so the current row leads straight back to its document. The list is
    /// read only through RefreshWhenShown, which loads it just while the UI state is DocumentList;
    /// the filter boxes and the three UIControler events all go through it, so a change made while
    /// another screen is up is picked up at the next state change. Open, copy and delete act on the
    /// current row; delete is limited to drafts and then raises DocumentDeleted, which reloads the
    /// list.
    /// </summary>
    public class DocumentListControl : UserControl
    {
        private CheckBox cbDraft;
        private CheckBox cbSent;
        private CheckBox cbArchived;
        private DataGridView grid;
        /// <summary>
        /// Starts as an empty array, so it is never null before the first load.
        /// </summary>
        private DocumentInfo[] _documentInfos = new DocumentInfo[0];

        public DocumentListControl()
        {
            // By default returns in preparation and sent ones are listed and archived ones are
            // not.
            cbDraft = NewCheckBox("V pripravi", 10, true);
            cbSent = NewCheckBox("Oddani", 120, true);
            cbArchived = NewCheckBox("Arhiv", 230, false);

            Button bOpen = NewButton("Odpri", 340, new EventHandler(bOpen_Click));
            Button bCopy = NewButton("Kopiraj v nov", 445, new EventHandler(bCopy_Click));
            Button bDelete = NewButton("Izbriši", 550, new EventHandler(bDelete_Click));

            Panel pnlTop = new Panel();
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 40;
            pnlTop.Controls.AddRange(new Control[] { cbDraft, cbSent, cbArchived, bOpen, bCopy, bDelete });

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("TaxNo", "Davčna številka");
            grid.Columns.Add("TaxSubjectName", "Zavezanec");
            grid.Columns.Add("Period", "Obdobje");
            grid.Columns.Add("DocStatus", "Status");
            grid.Columns.Add("VersionNumber", "Verzija");
            grid.Columns.Add("ModifiedOn", "Spremenjen");
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);

            Controls.Add(grid);
            Controls.Add(pnlTop);

            UIControler.UIStateChanged += new SimpleEventHandler(RefreshWhenShown);
            UIControler.DocumentSaved += new SimpleEventHandler(RefreshWhenShown);
            UIControler.DocumentDeleted += new SimpleEventHandler(RefreshWhenShown);
        }

        private CheckBox NewCheckBox(string text, int x, bool isChecked)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Text = text;
            checkBox.Checked = isChecked;
            checkBox.Location = new Point(x, 10);
            checkBox.Size = new Size(105, 20);
            checkBox.CheckedChanged += new EventHandler(Filter_CheckedChanged);
            return checkBox;
        }

        private Button NewButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 7);
            button.Size = new Size(100, 25);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The check keeps the list from being read from storage while this screen is hidden, for
        /// example when a save happens in the document view.
        /// </summary>
        private void RefreshWhenShown()
        {
            if (UIControler.UIState == UIStateEnum.DocumentList)
            {
                LoadDocuments();
            }
        }

        private void Filter_CheckedChanged(object sender, EventArgs e)
        {
            RefreshWhenShown();
        }

        private void LoadDocuments()
        {
            // The three flags go in the order draft, sent, archived; the grid is then cleared and
            // rebuilt from the new array, so the current row resets after each reload.
            _documentInfos = UIControler.DocumentManager.GetDocumentInfos(cbDraft.Checked, cbSent.Checked, cbArchived.Checked);
            grid.Rows.Clear();
            foreach (DocumentInfo info in _documentInfos)
            {
                // Rows.Add returns the new row's index, which is used to attach the DocumentInfo
                // to that row; the status column shows the enum's description rather than its
                // name.
                int index = grid.Rows.Add(info.TaxNo, info.TaxSubjectName, info.Period, EnumUtil.GetDescription(info.DocStatus), info.VersionNumber, info.ModifiedOn);
                grid.Rows[index].Tag = info;
            }
        }

        /// <summary>
        /// Null when the grid has no current row, as when the list is empty; the buttons then do
        /// nothing.
        /// </summary>
        private DocumentInfo SelectedDocument
        {
            get
            {
                if (grid.CurrentRow == null)
                {
                    return null;
                }
                return (DocumentInfo)grid.CurrentRow.Tag;
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header comes with row index -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                bOpen_Click(sender, e);
            }
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            if (SelectedDocument != null)
            {
                UIControler.OpenDocument(SelectedDocument.GetDocumentKey());
            }
        }

        private void bCopy_Click(object sender, EventArgs e)
        {
            if (SelectedDocument != null)
            {
                UIControler.CopyToNew(SelectedDocument.GetDocumentKey());
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            DocumentInfo info = SelectedDocument;
            if (info == null)
            {
                return;
            }
            // Returns that have been sent or archived cannot be deleted; the user is told so and
            // nothing changes.
            if (info.DocStatus != DocStatusEnum.Draft)
            {
                MessageBox.Show("Izbrisati je mogoče le obrazce v pripravi.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // No is the default button, so pressing Enter on the question keeps the return.
            if (MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                UIControler.DocumentManager.Delete(info.GetDocumentKey());
                // Raising this event reaches RefreshWhenShown through the constructor's
                // subscription, which reloads the list without the deleted return.
                UIControler.OnDocumentDeleted();
            }
        }
    }
}

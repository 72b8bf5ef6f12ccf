/*
 * Shows one attachment row at a time in a single Att07a1Row detail control inside the scrolling
 * panel, while a read-only grid bound through listBS lists every row of the document's list. The
 * Index setter switches the detail control's row, scrolls it into view and selects the matching
 * grid row, and the add, delete, GoTo and sub-attachment paths all go through it. BindControls
 * must run first, because Index reads the list through Root. The add and GoTo handlers commit
 * pending edits before moving.
 */
namespace Quataza.UI.Ddpo.V003 {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
    using Quataza.UI.Common.Interfaces; //Obvezni using.
    /// <summary>
    /// Tip obrazca: V003 Priloga 7a1
    /// </summary>
    public partial class Att07a1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment {
        #region Fields
        /// <summary>
        /// The one detail control, reused for every row by swapping its Row rather than creating a
        /// control per row.
        /// </summary>
        private Att07a1Row _firstItem;
        private int _index;
        
        /// <summary>
        /// The grid row is selected by the same number, so this relies on grid rows being in list
        /// order.
        /// </summary>
        public int Index {
            get { return _index; }
            set {
                _index = value;
                _firstItem.Row = ((Root)Root).Envelope.Body.DOD_DDPO.Att07a1.List[value];
                silPanel1.ScrollControlIntoView(_firstItem);
                silGrid1.Selected.Rows.Clear();
                silGrid1.Rows[Index].Selected = true;
            }
        }

        #endregion

        #region Constructors

        public Att07a1() {
            //Inicializacija komponente in drugih podatkov.
            InitializeComponent();
            _firstItem = new Att07a1Row();
            // The row control raises this to delete whichever row Index currently points at.
            _firstItem.DeleteRow += DeleteRow;
            silPanel1.SuspendLayout();
            silPanel1.Controls.Add(_firstItem);
            silPanel1.SetFlowBreak(_firstItem, true);
            silPanel1.ResumeLayout();

            SetPrintVisible(_firstItem);
        }

        /// <summary>
        /// Marks the row control's eight cbTable..b controls as not print-visible.
        /// </summary>
        private void SetPrintVisible(Att07a1Row att07a1Row) {
            Att07a1Row att07a1Row1 = att07a1Row;
            SetPrintVisible(att07a1Row1.cbTable10b, false);
            SetPrintVisible(att07a1Row1.cbTable20b, false);
            SetPrintVisible(att07a1Row1.cbTable30b, false);
            SetPrintVisible(att07a1Row1.cbTable40b, false);
            SetPrintVisible(att07a1Row1.cbTable50b, false);
            SetPrintVisible(att07a1Row1.cbTable60b, false);
            SetPrintVisible(att07a1Row1.cbTable70b, false);
            SetPrintVisible(att07a1Row1.cbTable80b, false);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Vračanje instance dokumenta.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document {
            get {
                if(Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att07a1;
                else
                    return null;
            }
        }
        public override void EndEdit() {
            base.EndEdit();
            _firstItem.EndEdit();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Povezava podatkov v/iz instance s kontrolami obrazca.
        /// </summary>
        public override void BindControls() {
            base.BindControls();

            Root root = (Root)Root;
            // Mono reads the parent's current row while it is replaced, so the list is bound after it.
            listBS.DataSource = null;
            att07a1BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att07a1;
            listBS.DataSource = att07a1BS;
            // Only when the attachment is enclosed is a row guaranteed and the first one shown;
            // otherwise Index is not set here.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) {
                AddEmptyIfNone();
                Index = 0;
            }
        }
        #endregion

        /// <summary>
        /// Keeps the list non-empty so that Index = 0 always has a row to show.
        /// </summary>
        private void AddEmptyIfNone() {
            Root root = (Root)Root;
            if (root.Envelope.Body.DOD_DDPO.Att07a1.List.Count == 0) {
                root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(new Quataza.Classes.Ddpo.V003.Att07a1.RowData());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            Quataza.Classes.Ddpo.V003.Att07a1.RowData rowData = new Quataza.Classes.Ddpo.V003.Att07a1.RowData();
            Root root = (Root)Root;
            // Commits edits to the current row before Index moves the detail control to the new
            // one.
            _firstItem.EndEdit();
            root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(rowData);
            Index = root.Envelope.Body.DOD_DDPO.Att07a1.List.IndexOf(rowData);
        }
        void DeleteRow(object sender, EventArgs e) {
            Root root = (Root)Root;
            // Selection returns to the first row, not a neighbour; deleting the only row leaves
            // one new empty row at index 0.
            root.Envelope.Body.DOD_DDPO.Att07a1.List.RemoveAt(Index);
            AddEmptyIfNone();
            Index = 0;
            // Row numbers in ZapSt come from InitializeRow (position + 1). After a removal the
            // rows below shift up, and re-initializing every row keeps the shown numbers matching their
            // new positions.
            foreach (UltraGridRow row in silGrid1.Rows) {
                row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        /// <summary>
        /// Numbering is one-based: grid row 0 shows "1".
        /// </summary>
        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e) {
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }

        private void silGrid1_ClickCellButton(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "GoTo") {
                _firstItem.EndEdit();
                Index = e.Cell.Row.Index;
            }
        }

        /// <summary>
        /// Only GoTo cells can be activated, so the grid serves for navigation and editing happens
        /// in the detail control.
        /// </summary>
        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e) {
            if (e.Cell.Column.Key != "GoTo") {
                e.Cancel = true;
            }
        }

        #region IMultipleAttachment Members

        public int SubAttachmentsCount { get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att07a1.List.Count;} }

        /// <summary>
        /// Only sub-attachment 0 prints the three heading labels; for index 2 they are hidden, so
        /// the headings print once.
        /// </summary>
        public void LoadSubAttachment(int index) {
            Index = index;
            bool visible = Index == 0;
            SetPrintVisible(silLabel27, visible);
            SetPrintVisible(silLabel3, visible);
            SetPrintVisible(silLabel1, visible);
        }

        #endregion
    }
}

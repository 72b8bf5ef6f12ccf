/*
 * Keeps a WinForms control and the AttZDavP4 attachment of a Root document in step. BindControls
 * points both binding sources at the attachment and its Table, writes the period text, sets the
 * two checkboxes from the model and adds a three-item drop-down to the grid's first column. The
 * _isBinding flag stops the checkbox handlers from writing back while BindControls runs. Each
 * checkbox handler unchecks the other box, and the grid handler fills the total column after an
 * edit. EndEdit pushes pending grid and binding-source edits into the model.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddpo.V009 {
    public partial class AttZDavP4 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl {
        /// <summary>
        /// True only while BindControls runs, so the CheckedChanged handlers ignore the Checked
        /// assignments made there.
        /// </summary>
        private bool _isBinding;

        public AttZDavP4() {
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document {
            get {
                // Returns null while Root is unset instead of casting it.
                if (Root != null) {
                    return ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;
                }
                return null;
            }
        }

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document {
            get {
                return ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;
            }
        }

        public override void BindControls() {
            Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
            _isBinding = true;
            AttZDavP4BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZDavP4;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttZDavP4.Table;

            Quataza.Classes.Ddpo.V009.AttZDavP4 attachment = root.Envelope.Body.DOD_DDPO.AttZDavP4;
            if (attachment.PeriodStart.HasValue && attachment.PeriodEnd.HasValue) {
                DateTime start = attachment.PeriodStart.Value;
                DateTime end = attachment.PeriodEnd.Value;
                // Day and month are not zero-padded; day 5 and month 3 give "5.3", not "05.03".
                tbObdobje.Text = start.Day.ToString() + "." + start.Month.ToString() + "." + start.Year.ToString()
                    + " - " + end.Day.ToString() + "." + end.Month.ToString() + "." + end.Year.ToString();
            } else {
                // Left empty unless both period bounds have values.
                tbObdobje.Text = "";
            }

            cb55.Checked = attachment.Is55Samoprijava;
            cb140.Checked = attachment.Is140InspNadzor;

            // The Exists check stops repeated BindControls calls from adding a second "col0" list.
            // Column 0 of band 0 is KindOfObligation, and DropDownValidate limits its entries to
            // these items.
            if (!silGrid1.DisplayLayout.ValueLists.Exists("col0")) {
                ValueList valueList = silGrid1.DisplayLayout.ValueLists.Add("col0");
                valueList.ValueListItems.Add("Davek po obračunu");
                valueList.ValueListItems.Add("Obrok davka");
                valueList.ValueListItems.Add("Obrok davka že vključen v naslednji obračun");
                UltraGridColumn column = silGrid1.DisplayLayout.Bands[0].Columns[0];
                column.ValueList = valueList;
                column.Style = ColumnStyle.DropDownValidate;
            }
            _isBinding = false;
        }

        public override void EndEdit() {
            base.EndEdit();
            // UpdateData commits the grid's active cell edit before the binding sources end their
            // edits.
            silGrid1.UpdateData();
            AttZDavP4BS.EndEdit();
            tableBS.EndEdit();
        }

        private void cb55_CheckedChanged(object sender, EventArgs e) {
            Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
            if (_isBinding) {
                return;
            }
            if (cb55.Checked) {
                if (cb140.Checked) {
                    // This raises cb140_CheckedChanged, which sets Is140InspNadzor to false, so
                    // the model follows the boxes.
                    cb140.Checked = false;
                }
                root.Envelope.Body.DOD_DDPO.AttZDavP4.Is55Samoprijava = true;
            } else {
                root.Envelope.Body.DOD_DDPO.AttZDavP4.Is55Samoprijava = false;
            }
        }

        private void cb140_CheckedChanged(object sender, EventArgs e) {
            Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
            if (_isBinding) {
                return;
            }
            if (cb140.Checked) {
                if (cb55.Checked) {
                    cb55.Checked = false;
                }
                root.Envelope.Body.DOD_DDPO.AttZDavP4.Is140InspNadzor = true;
            } else {
                root.Envelope.Body.DOD_DDPO.AttZDavP4.Is140InspNadzor = false;
            }
        }

        private void silGrid1_AfterCellUpdate(object sender, CellEventArgs e) {
            Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
            // The model row is found by the active row's ListIndex.
            int index = silGrid1.ActiveRow.ListIndex;
            Quataza.Classes.Ddpo.V009.AttZDavP4.RowData row = root.Envelope.Body.DOD_DDPO.AttZDavP4.Table[index];
            // E50 is filled only when E20 and E40 are both positive and E50 is empty or zero. For
            // example, E20 100 and E40 7 with E50 null give 107. A non-zero E50 is kept, so later
            // changes to E20 or E40 do not recompute it.
            if (row.E20.HasValue && row.E20.Value > 0m
                && row.E40.HasValue && row.E40.Value > 0m
                && (!row.E50.HasValue || row.E50.Value == 0m)) {
                row.E50 = row.E20.Value + row.E40.Value;
            }
        }
    }
}

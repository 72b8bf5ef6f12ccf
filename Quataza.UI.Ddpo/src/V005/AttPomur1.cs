/*
 * Connects a tax-return attachment panel to the document under Root. BindControls points three
 * binding sources at the taxpayer header, the attachment and its worker table, and fills the
 * settlement combo from the register. The chosen settlement and community codes are kept in two
 * fields. Combo selection changes them, and reloads from the attachment reset them. EndEdit writes
 * the two codes onto the attachment and then commits every binding source.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V005 {

    public partial class AttPomur1 : BaseFormControl, IDocumentContainerControl {

        /// <summary>
        /// Each field changes only when a settlement lookup succeeds or the user makes a selection,
        /// so until then EndEdit writes these initial codes back.
        /// </summary>
        private string _commCode = "0000";
        private string _settCode = "000";

        public AttPomur1() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gives the attachment object found under Root, or null when Root is not set yet.
        /// </summary>
        public DocumentBaseClass Document {
            get {
                if (Root != null) {
                    return ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1;
                }
                return null;
            }
        }

        public override void BindControls() {
            cmbKrajOpravljanjaED.DataSource = new ArrayList(SettlementLoader.Settlements);
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)Root;
            taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur1.Table;
            AttPomur1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur1;

            // This must run before the combo lookup below so that an empty settlement is first
            // filled in from the AttPomur2 attachment.
            CheckSettlement();

            try {
                Quataza.Classes.Ddpo.V005.AttPomur1 attachment = root.Envelope.Body.DOD_DDPO.AttPomur1;
                // The fields are assigned only after the lookup returns, so if it throws, the
                // combo is cleared and the fields keep their earlier values.
                cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(attachment.Settlement, attachment.Community);
                _settCode = attachment.Settlement;
                _commCode = attachment.Community;
            } catch (Exception) {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        /// <summary>
        /// Copies only when Settlement is null or empty. Community is then copied as well, whatever
        /// it held.
        /// </summary>
        private void CheckSettlement() {
            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)Root;
            if (string.IsNullOrEmpty(root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement)) {
                root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement = root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
                root.Envelope.Body.DOD_DDPO.AttPomur1.Community = root.Envelope.Body.DOD_DDPO.AttPomur2.Community;
            }
        }

        public override void EndEdit() {
            base.EndEdit();

            Quataza.Classes.Ddpo.V005.AttPomur1 attachment = ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1;
            // The fields always win over the attachment. The check only skips writing values that
            // are already equal.
            if (attachment.Settlement != _settCode || attachment.Community != _commCode) {
                attachment.Settlement = _settCode;
                attachment.Community = _commCode;
            }

            // Committed after the codes are stored, so the attachment holds the final settlement
            // when the edits are committed.
            taxPayerBS.EndEdit();
            tableBS.EndEdit();
            AttPomur1BS.EndEdit();
        }

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e) {
            // A cleared selection leaves both codes unchanged. The attachment itself is updated
            // only in EndEdit.
            if (cmbKrajOpravljanjaED.SelectedItem != null) {
                Settlement settlement = (Settlement)cmbKrajOpravljanjaED.SelectedItem.ListObject;
                _settCode = settlement.Code;
                _commCode = settlement.CommunityCode;
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e) {
            // When the text is emptied, the display is rebuilt from the stored codes. If the
            // lookup fails, the value is set to empty instead.
            if (cmbKrajOpravljanjaED.Text == "") {
                try {
                    if (_settCode != null && _commCode != null && SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo != null) {
                        cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                } catch {
                    cmbKrajOpravljanjaED.Value = "";
                }
            }
        }

        private void label11_Click(object sender, EventArgs e) {
            Quataza.Classes.Ddpo.V005.AttPomur1 attachment = ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1;
            try {
                cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(attachment.Settlement, attachment.Community).SettlementForCombo;
                _settCode = attachment.Settlement;
                _commCode = attachment.Community;
            } catch (Exception) {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void AttPomur1_Enter(object sender, EventArgs e) {
        }

        private void AttPomur1_Load(object sender, EventArgs e) {
        }

        private void AttPomur1_Paint(object sender, PaintEventArgs e) {
        }

        private void silFlowLayoutTop_Paint(object sender, PaintEventArgs e) {
            // Runs on every repaint of the top panel. It resets the combo from the attachment,
            // unless a selection is pending that EndEdit has not stored yet.
            Quataza.Classes.Ddpo.V005.AttPomur1 attachment = ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1;
            if (attachment.Settlement != _settCode || attachment.Community != _commCode) {
                return;
            }
            try {
                cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(attachment.Settlement, attachment.Community).SettlementForCombo;
            } catch (Exception) {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
    }
}

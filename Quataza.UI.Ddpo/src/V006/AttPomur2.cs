/*
 * A WinForms control for one document attachment. It binds the tax payer header, the attachment
 * and its two row objects to binding sources, and offers a combo of settlements. The chosen
 * settlement and community codes live in two cached fields, because the combo is not bound to the
 * document. BindControls seeds that cache, selection changes update it, and EndEdit writes it back
 * into the document. Paint and text-change handlers show the combo again from the codes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Quataza.Common.Registers;
using Infragistics.Win.UltraWinEditors;
using Quataza.UI.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.UI.Ddpo.V006 {
	public partial class AttPomur2 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl {
		public AttPomur2() {
			InitializeComponent();
		}

        #region IDocumentContainerControl Members

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

		/// <summary>
		/// Placeholder values; BindControls replaces both with the document's codes.
		/// </summary>
		private string _commCode = "0000";
		private string _settCode = "000";

        public override void BindControls() {
			this.cmbKrajOpravljanjaED.DataSource = new ArrayList(SettlementLoader.Settlements);
			this.cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
			this.cmbKrajOpravljanjaED.ValueMember = "FullCode";
			Root root = (Root)Root;
			taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
			AttPomur2BS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur2;
			n2BS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur2.IntangibleAssets;
			n1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur2.Equipment;
			// This must run before the codes are cached below, so that codes inherited from
			// AttPomur1 become the cached starting values.
			CheckSettlement();
			this._settCode = root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
			this._commCode = root.Envelope.Body.DOD_DDPO.AttPomur2.Community;
			try {
				// The chained call throws if the lookup returns null, and any exception just
				// blanks the combo display.
				this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, root.Envelope.Body.DOD_DDPO.AttPomur2.Community).SettlementForCombo;
			} catch(Exception) {
				this.cmbKrajOpravljanjaED.Value = "";
			}
		}
		#endregion

		/// <summary>
		/// If AttPomur2 has no settlement, this copies both settlement and community from
		/// AttPomur1, replacing any community AttPomur2 already held.
		/// </summary>
		private void CheckSettlement() {
			Root root = (Root)Root;
			if (String.IsNullOrEmpty(root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement)) {
				root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement = root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement;
				root.Envelope.Body.DOD_DDPO.AttPomur2.Community = root.Envelope.Body.DOD_DDPO.AttPomur1.Community;
			}
		}

		public override void EndEdit() {
			base.EndEdit();
			Root root = (Root)Root;
			// A new combo choice reaches the document only here, after base.EndEdit, by writing
			// the cached codes over the document's when they differ.
			if (root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement != this._settCode || root.Envelope.Body.DOD_DDPO.AttPomur2.Community != this._commCode) {
				((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2.Settlement = this._settCode;
				((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2.Community = this._commCode;
			}
			n2BS.EndEdit();
			n1BS.EndEdit();
			taxPayerBS.EndEdit();
			AttPomur2BS.EndEdit();
		}

		#region IDocumentContainerControl Members

		/// <summary>
		/// Hands the container the AttPomur2 object itself, not the whole Root.
		/// </summary>
		Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document {
			get {
				return ((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2;
			}
		}
		#endregion

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e) {
			// A null selection leaves the cached codes as they were, so clearing the combo does
			// not erase the stored settlement.
			if (this.cmbKrajOpravljanjaED.SelectedItem != null) {
				this._settCode = ((Quataza.Common.Registers.Settlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
				this._commCode = ((Quataza.Common.Registers.Settlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
			}
		}

		private void AttPomur2_Load(object sender, EventArgs e) {

		}

		private void AttPomur2_Paint(object sender, PaintEventArgs e) {
			
		}

		/// <summary>
		/// Repaints can be frequent, so this reloads the combo from the document's settlement and
		/// community codes when they still match the cached codes, so a new selection is kept. If the lookup throws, for example
		/// when codes are empty or unknown, the combo is blanked and the cached codes stay as they
		/// were.
		/// </summary>
		private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e) {
			Root root = (Root)Root;
			if (root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement != this._settCode || root.Envelope.Body.DOD_DDPO.AttPomur2.Community != this._commCode) {
				return;
			}
			try {
				this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, root.Envelope.Body.DOD_DDPO.AttPomur2.Community).SettlementForCombo;
			} catch(Exception) {
				this.cmbKrajOpravljanjaED.Value = "";
			}
		}

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e) {
			// Fires when the user empties the text. It looks the cached codes up again and
			// restores the matching display text. If either code is null or the lookup finds
			// nothing, the text stays empty.
			if (this.cmbKrajOpravljanjaED.Text == ""){
				try {
					if (this._settCode != null && this._commCode != null && SettlementLoader.GetSettlementByCode(this._settCode, this._commCode).SettlementForCombo != null) {
						this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(this._settCode, this._commCode).SettlementForCombo;
					}
				} catch {
					this.cmbKrajOpravljanjaED.Value = "";
				}
			}
		}
	}
}

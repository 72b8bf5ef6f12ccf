/*
 * Edits the AttZSRR2 attachment of a DDPO root. BindControls attaches binding sources to the
 * taxpayer header, the attachment and its Equipment and IntangibleAssets rows. It also fills the
 * combo with settlements from twelve months before PeriodStart up to PeriodEnd. The settlement and
 * community codes are not data-bound: they are held in two fields, updated on combo selection and
 * copied into the model by EndEdit. BindControls must run first, since it seeds those fields from
 * the model. The Paint and TextChanged handlers re-display the held codes in the combo.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Quataza.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V009
{
	public partial class AttZSRR2 : BaseFormControl, IDocumentContainerControl
	{ 
		/// <summary>
		/// The settlement and community pair the control will write back. It holds these defaults
		/// until BindControls or a combo selection replaces them.
		/// </summary>
		private string _commCode = "0000";
		private string _settCode = "000";
		public AttZSRR2()
		{
			InitializeComponent();
		}

		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
		}

		public override void BindControls()
		{
			Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
			this.cmbKrajOpravljanjaED.DataSource = new ArrayList(RRSettlementLoader.GetAllInPeriodInv(root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
			this.cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
			this.cmbKrajOpravljanjaED.ValueMember = "FullCode";
			this.taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
			this.AttZSRR2BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR2;
			this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR2.IntangibleAssets;
			this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR2.Equipment;
			// This must run before the codes are read below, so that an empty AttZSRR2 settlement
			// has already taken AttZSRR1's values.
			this.CheckSettlement();
			try
			{
				_settCode = root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
				_commCode = root.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
				this.cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement, root.Envelope.Body.DOD_DDPO.AttZSRR2.Community).SettlementForCombo;
			}
			catch (Exception)
			{
				// If the lookup throws, the combo is cleared and the held codes keep the
				// model's settlement and community.
				this.cmbKrajOpravljanjaED.Value = "";
			}
			

		}

		private void CheckSettlement() {
			Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
			// Community is copied only together with an empty Settlement. A filled Settlement with
			// an empty Community is left as it is.
			if (string.IsNullOrEmpty(root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement))
			{
				root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
				root.Envelope.Body.DOD_DDPO.AttZSRR2.Community = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
			}
		}

		public override void EndEdit()
		{
			base.EndEdit();
			Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)Root;
			// The held codes always override the model's pair. After that, each binding source
			// commits its pending edits.
			if (root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement != _settCode || root.Envelope.Body.DOD_DDPO.AttZSRR2.Community != _commCode)
			{
				((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = _settCode;
				((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR2.Community = _commCode;
			}
			((System.Windows.Forms.BindingSource)(this.n2BS)).EndEdit();
			((System.Windows.Forms.BindingSource)(this.n1BS)).EndEdit();
			((System.Windows.Forms.BindingSource)(this.taxPayerBS)).EndEdit();
			((System.Windows.Forms.BindingSource)(this.AttZSRR2BS)).EndEdit();
		}

		private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
		{
			// A null selection leaves the held codes unchanged, so the last valid choice is kept.
			if (this.cmbKrajOpravljanjaED.SelectedItem != null)
			{
				_settCode = ((RRSettlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
				_commCode = ((RRSettlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
			}
		}


		#region IDocumentContainerControl Members

		Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
		{
			get { return ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2; }
		}
		#endregion

		private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{
			// This runs on every repaint of the panel, so the combo is reset from the held codes
			// each time.
			var root = (Quataza.Classes.Ddpo.V009.Root)Root;
			try
			{
				this.cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
			}
			catch (Exception)
			{
				this.cmbKrajOpravljanjaED.Value = "";
			}
		}

		private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
		{
			// Only an emptied text triggers this. The display is restored from the held codes, so
			// clearing the box never clears the stored choice.
			if (this.cmbKrajOpravljanjaED.Text == "")
			{
				try
				{
					if (_settCode != null && _commCode != null &&
					RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
					{
						this.cmbKrajOpravljanjaED.Value = RRSettlementLoader
							.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
					}
				}
				catch
				{
					this.cmbKrajOpravljanjaED.Value = "";
				}
			}
		}
	}
}

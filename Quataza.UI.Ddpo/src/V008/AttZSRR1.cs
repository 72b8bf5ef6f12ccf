/*
 * Binds the attachment form to the loaded return. Taxpayer details, the worker table and the
 * attachment's totals each go through their own binding source. A combo lists the settlements from
 * twelve months before the period start to the period end. The chosen settlement and community
 * codes are held in two fields rather than in the document. Combo events and resyncs update those
 * fields, and EndEdit copies them into the attachment.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
    public partial class AttZSRR1 : BaseFormControl, IDocumentContainerControl
    {
        #region Variables...
        /// <summary>
        /// Pending settlement and community codes. They reach the document only in EndEdit, and
        /// BindControls loads them from the document.
        /// </summary>
        String _commCode = "0000", _settCode = "000";
        #endregion

        #region Constructors...
        public AttZSRR1()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties... 
        public DocumentBaseClass Document
        {
            get { return Root == null ? null : ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1; }
        }
        #endregion

        #region Implementation of DataSource and DataBinding...
        public override void BindControls()
        {
            Root root = (Root)Root;
            // Offers settlements from twelve months before PeriodStart through PeriodEnd. Both
            // dates are read with .Value, so they must be set before binding.
            cmbKrajOpravljanjaED.DataSource
                = new ArrayList(RRSettlementLoader.GetAllInPeriodZap(
                                    root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12),
                                    root.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";
            taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1.Table;
            AttZSRR1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1;
            // Runs before the lookup below, so an empty Settlement is first filled from AttZSRR2.
            CheckSettlement();
            try
            {
                // If this lookup throws, the combo is cleared and both fields keep the document's
                // values, which EndEdit then writes back.
                _settCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, root.Envelope.Body.DOD_DDPO.AttZSRR1.Community);
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
        private void CheckSettlement()
        {
            Root r = (Root)Root;
            // Copies only when Settlement is null or empty, and Community is overwritten along
            // with it even if it already had a value.
            if (String.IsNullOrEmpty(r.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement))
            {
                r.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = r.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
                r.Envelope.Body.DOD_DDPO.AttZSRR1.Community = r.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
            }
        }
        public override void EndEdit()
        {
            base.EndEdit();
            Root r = (Root)Root;
            // The combo has no data binding to these properties, so this comparison and write is
            // the only way a selection reaches the document.
            if ((r.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement != _settCode) || (r.Envelope.Body.DOD_DDPO.AttZSRR1.Community != _commCode))
            {
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = this._settCode;
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1.Community = _commCode;
            }
            taxPayerBS.EndEdit();
            tableBS.EndEdit();
            AttZSRR1BS.EndEdit();
        }
        #endregion

        #region Event Handling...
        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                // A selection changes only the pending codes; the document is untouched until
                // EndEdit.
                _settCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }
        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // When the text is emptied, the combo is refilled with the display text of the pending
            // codes. If that lookup throws, the combo stays empty.
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    if (_settCode != null && _commCode != null
                        && RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                        cmbKrajOpravljanjaED.Value
                            = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                }
                catch
                {
                    cmbKrajOpravljanjaED.Value = "";
                }
            }
            
        }
        /// <summary>
        /// Reloads the combo and pending codes from the document, which discards any selection not
        /// yet saved by EndEdit.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            try
            {
                cmbKrajOpravljanjaED.Value
                    = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement,
                        root.Envelope.Body.DOD_DDPO.AttZSRR1.Community).SettlementForCombo;
                _settCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
        /// <summary>
        /// Does the same resync as label11_Click, but on repaints of the top panel while no
        /// selection is pending.
        /// </summary>
        private void silFlowLayoutTop_Paint(object sender, PaintEventArgs e)
        {
            Root root = (Root)Root;
            if (_settCode != root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement || _commCode != root.Envelope.Body.DOD_DDPO.AttZSRR1.Community)
                return;
            try
            {
                cmbKrajOpravljanjaED.Value
                    = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement,
                        root.Envelope.Body.DOD_DDPO.AttZSRR1.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
        #endregion
    }
}

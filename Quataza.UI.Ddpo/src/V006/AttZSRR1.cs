/*
 * Binds one tax return attachment to a form: the taxpayer header, a grid of worker rows, the
 * totals, and a combo of settlements. The codes picked in the combo are held in two fields while
 * the user edits. EndEdit writes them into the attachment. BindControls has to run first, because
 * it fills the combo and seeds those fields from the document. If this attachment has no
 * settlement, it copies the codes of the ZSRR2 attachment. Several handlers show the stored
 * settlement in the combo again when it is emptied or repainted.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;
using System.Collections;

namespace Quataza.UI.Ddpo.V006
{
    public partial class AttZSRR1 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Pending community code from the combo, copied into the attachment by EndEdit; it keeps
        /// "0000" until BindControls succeeds or a selection replaces it.
        /// </summary>
        string _commCode = "0000";
        string _settCode = "000";

        public AttZSRR1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null while no Root is attached; otherwise the attachment inside the DOD_DDPO body.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1;
                }
                else
                    return null;
            }
        }

       
        public override void BindControls()
        {
            Root root = (Root)Root;
            // The loader is asked for settlements from twelve months before PeriodStart through
            // PeriodEnd; a period starting 1 January 2020 asks from 1 January 2019.
            cmbKrajOpravljanjaED.DataSource = new ArrayList(RRSettlementLoader.GetAllInPeriodZap(root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";
            taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1.Table;
            AttZSRR1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1;
            // Runs before the lookup below, so an empty Settlement is already filled from ZSRR2
            // when the combo is set.
            CheckSettlement();
            try
            {
                // The pending codes change only if this lookup succeeds; on an exception the combo
                // is cleared and the fields keep their earlier values.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, root.Envelope.Body.DOD_DDPO.AttZSRR1.Community);
                _settCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
            catch (Exception) { cmbKrajOpravljanjaED.Value = ""; }
           

        }

        /// <summary>
        /// Only a null or empty Settlement triggers the copy; Community is then overwritten from
        /// ZSRR2 even if it already held a value.
        /// </summary>
        private void CheckSettlement()
        {
            Root root = (Root)Root;
            if (string.IsNullOrEmpty(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement))
            {
                root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
                root.Envelope.Body.DOD_DDPO.AttZSRR1.Community = root.Envelope.Body.DOD_DDPO.AttZSRR2.Community;    
            }
            
        }

        public override void EndEdit()
        {
            base.EndEdit();
            Root root = (Root)Root;
            // The document is written only when a pending code differs from it; the binding
            // sources commit afterwards.
            if (root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement != _settCode || root.Envelope.Body.DOD_DDPO.AttZSRR1.Community != _commCode)
            {
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = _settCode;
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR1.Community = _commCode;
            }
            taxPayerBS.EndEdit();
            tableBS.EndEdit();
            AttZSRR1BS.EndEdit();
        }

        /// <summary>
        /// A null selection leaves the previous codes in place, so an emptied combo keeps the last
        /// choice.
        /// </summary>
        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        /// <summary>
        /// When the text becomes empty, the name of the pending settlement is shown again; if the
        /// lookup throws, the combo stays blank.
        /// </summary>
        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    if (_settCode != null && _commCode != null && RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                        cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                }
                catch { cmbKrajOpravljanjaED.Value = ""; }
            }
        }

        /// <summary>
        /// Reloads the combo and the pending codes from the document, which replaces a selection
        /// not yet saved by EndEdit.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            try
            {
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, root.Envelope.Body.DOD_DDPO.AttZSRR1.Community).SettlementForCombo;
                _settCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
            catch (Exception) { cmbKrajOpravljanjaED.Value = ""; }
        }

        /// <summary>
        /// Runs on every paint of the top panel and shows the pending settlement in the combo again,
        /// keeping a selection not yet saved by EndEdit.
        /// </summary>
        private void silFlowLayoutTop_Paint(object sender, PaintEventArgs e)
        {
            Root root = (Root)Root;
            try
            {
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
            }
            catch (Exception) { cmbKrajOpravljanjaED.Value = ""; }
        }
    }
}

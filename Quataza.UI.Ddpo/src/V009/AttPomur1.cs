/*
 * Connects a tax-return appendix screen to the document tree in Root. The taxpayer header, the
 * worker table and the appendix object each get their own binding source. The settlement combo is
 * not bound; the chosen codes live in _settCode and _commCode, and EndEdit copies them into the
 * appendix before committing the binding sources. BindControls must run first, because it fills
 * the combo list and loads both fields from the stored codes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V009
{
    public partial class AttPomur1 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Hold the codes of the selected settlement until EndEdit writes them back. These defaults
        /// remain only until BindControls, a selection or a reload replaces them.
        /// </summary>
        private string _commCode = "0000";
        private string _settCode = "000";

        public AttPomur1()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                    return ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1;
                return null;
            }
        }

        #endregion

        #region IViewableControl Members

        public override void BindControls()
        {
            // The combo gets a new ArrayList built from the settlement register. Because
            // ValueMember is FullCode, Value is matched against that property.
            cmbKrajOpravljanjaED.DataSource = new ArrayList(Quataza.Common.Registers.SettlementLoader.Settlements);
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

            Classes.Ddpo.V009.Root root = (Classes.Ddpo.V009.Root)Root;

            taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur1.Table;
            AttPomur1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttPomur1;
            // Runs before the lookup below, so an appendix with no settlement first takes
            // AttPomur2's codes and the combo then shows that place.
            CheckSettlement();

            // If the lookup throws, the combo is cleared and both fields still hold the stored
            // codes.
            try
            {
                _settCode = root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttPomur1.Community;
                cmbKrajOpravljanjaED.Value = Quataza.Common.Registers.SettlementLoader.GetSettlementByCode(root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, root.Envelope.Body.DOD_DDPO.AttPomur1.Community).FullCode;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
        private void CheckSettlement()
        {
            Classes.Ddpo.V009.Root root = (Classes.Ddpo.V009.Root)Root;
            // Fires only on a null or empty settlement. The community is copied with it whatever
            // its own value, so the two codes always come from the same appendix.
            if (String.IsNullOrEmpty(root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement))
            {
                root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement = root.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
                root.Envelope.Body.DOD_DDPO.AttPomur1.Community = root.Envelope.Body.DOD_DDPO.AttPomur2.Community;
               
            }
        }
        
        public override void EndEdit()
        {
            base.EndEdit();
            Classes.Ddpo.V009.Root root = (Classes.Ddpo.V009.Root)Root;
            
            // The fields take precedence over the document. For example, if the appendix holds
            // "001" and the user picked "002", the appendix gets "002" before the binding sources
            // commit.
            if (root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement != _settCode || root.Envelope.Body.DOD_DDPO.AttPomur1.Community != _commCode)
            {

                ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1.Settlement = _settCode;
                ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.AttPomur1.Community = _commCode;
            }
            
            // The binding sources are committed only after the codes are set, so the appendix is
            // final at that point.
            taxPayerBS.EndEdit();
            tableBS.EndEdit();
            AttPomur1BS.EndEdit();
        }
        #endregion

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the combo is cleared. In that case the fields keep the
            // last chosen codes.
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((Quataza.Common.Registers.Settlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((Quataza.Common.Registers.Settlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // When the text is emptied, the combo is refilled with the display text of the
            // settlement the fields still point to. If the lookup throws, the combo stays empty.
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    if (_settCode != null && _commCode != null && Quataza.Common.Registers.SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                       cmbKrajOpravljanjaED.Value = Quataza.Common.Registers.SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                }
                catch
                {
                    cmbKrajOpravljanjaED.Value = "";
                }
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {
            // Reloads the combo and both fields from the codes stored in the appendix. This drops
            // any selection not yet written by EndEdit.
            Classes.Ddpo.V009.Root root = (Classes.Ddpo.V009.Root)Root;
            try
            {
                cmbKrajOpravljanjaED.Value = Quataza.Common.Registers.SettlementLoader.GetSettlementByCode(root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, root.Envelope.Body.DOD_DDPO.AttPomur1.Community).SettlementForCombo;
                _settCode = root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttPomur1.Community;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void AttPomur1_Enter(object sender, EventArgs e)
        {
            
        }

        private void AttPomur1_Load(object sender, EventArgs e)
        {

        }

        private void AttPomur1_Paint(object sender, PaintEventArgs e)
        {
         
        }

        private void silFlowLayoutTop_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the top panel and, unless a selection is waiting for
            // EndEdit, resets the combo to the codes stored in the appendix, in the same way as
            // the label click.
            Classes.Ddpo.V009.Root root = (Classes.Ddpo.V009.Root)Root;
            try
            {
                if (_settCode != root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement || _commCode != root.Envelope.Body.DOD_DDPO.AttPomur1.Community)
                    return;
                cmbKrajOpravljanjaED.Value = Quataza.Common.Registers.SettlementLoader.GetSettlementByCode(root.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, root.Envelope.Body.DOD_DDPO.AttPomur1.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
    }
}

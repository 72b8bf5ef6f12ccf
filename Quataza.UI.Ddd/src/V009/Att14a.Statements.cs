/*
 * Binds the Att14a section of the return to a group of checkboxes, detail panels and two grids,
 * and writes each choice back to that section. ConfigControlsForTransferDataTable loads the
 * control from StatementI and StatementII, with `_isLoading` set. Each checkbox handler clears the
 * options its choice excludes, enables or disables its own panel or grid, and then calls
 * CheckSpremembaStatusaValues. That method copies every checkbox and every binding source back
 * into StatementI. Because the handlers set other checkboxes, one click can cascade through
 * several handlers before the final sync.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using static Quataza.Classes.Ddd.V009.Att14a;

using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;


namespace Quataza.UI.Ddd.V009
{
    public partial class Att14a : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Loads the control from the document. `_isLoading` stays true throughout, so the Checked
        /// setters below still run their handlers for enabling and exclusion. While it is set, no
        /// handler writes flags to the document or swaps a binding source for an empty object.
        /// </summary>
        private void ConfigControlsForTransferDataTable()
        {
            _isLoading = true;
            // Clears every checkbox and disables every panel and grid first. CheckedChanged only
            // fires when a value changes, so this lets the later `true` assignments raise their
            // handlers. Those handlers also tick cbIzjava1Priloga.
            DisableAllControls();



            Root rootInner = (Root)this.Root;
            StatementIData statement = rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI;

            // The binding sources take the document's own detail objects. Edits in the panels and
            // grids then go straight into StatementI, and CheckSpremembaStatusaValues later
            // reassigns these same objects.
            this.transferDataTableBS1.DataSource = statement.PrenosFizicnaDetails;
            this.transferDataTableBS2.DataSource = statement.PrenosPravnaDetails;

            this.transferData1BS.DataSource = statement.StatusnoPreoblikovanjeDetails;
            this.transferData2BS.DataSource = statement.NiStatusnoPreoblikovanjeDetails;
            this.transferData3BS.DataSource = statement.PrenosZGDDetails;

            // The four status choices are read as an else-if chain, so at most one is restored, in
            // the order shown. The two transfer flags are tested separately afterwards, and both
            // may be restored together.
            if (statement.Statement1Att14a)
            {
                this.cbIzjava1Priloga.Checked = true;
                if (statement.IsIzbrisPodjetja)
                {
                    this.cbIzjava1IzbrisIzRegistra.Checked = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked 
                        = this.cbPrenos.Checked = this.cbPrenosPravna.Checked 
                        = false;
                }
                else if (statement.IsStatusnoPreoblikovanje)
                {
                    // The chained assignment runs right to left: it first enables silPanel2, then
                    // ticks cbNovaKapitalska with the same true value.
                    this.cbNovaKapitalska.Checked = silPanel2.Enabled = true;
                    this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked
                        = this.cbPrenos.Checked = this.cbPrenosPravna.Checked
                        = false;
                }
                else if (statement.NiStatusnoPreoblikovanje)
                {
                    this.cbPripojitevKapitalska.Checked = silPanel3.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked 
                        = this.cbPrenos.Checked = this.cbPrenosPravna.Checked
                        = false;
                }
                else if (statement.IsPrenosZGD)
                {
                    this.cbPrenosZGD.Checked = silPanel4.Enabled = true;
                    this.cbPripojitevKapitalska.Checked = this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked 
                        = this.cbPrenos.Checked = this.cbPrenosPravna.Checked
                        = false;
                }
                // Ticking either transfer option clears the four status choices but not the other
                // transfer option. For example, IsPrenosFizicna and IsPrenosPravna both true
                // leaves both grids enabled.
                if (statement.IsPrenosFizicna)
                {
                    this.cbPrenos.Checked = this.gridTranferData1.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked 
                        = this.cbIzjava1IzbrisIzRegistra.Checked = false;
                }
                if (statement.IsPrenosPravna)
                {
                    this.cbPrenosPravna.Checked = this.gridTransferData2.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked 
                        = this.cbIzjava1IzbrisIzRegistra.Checked = false;
                }
            }
            // StatementII is restored whether or not Statement1Att14a is set. Only Yes ticks
            // cbIzjava2, and every other value leaves it unticked.
            if (rootInner.Envelope.Body.DDD_DDD.Att14a.StatementII == StatementIIEnum.Yes)
            {
                this.cbIzjava2.Checked = true;
            }
            else
            {
                this.cbIzjava2.Checked = false;
            }

            _isLoading = false;
        }

        /// <summary>
        /// Exposes the Att14a section of the root document as this container's document.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Root)this.Root).Envelope.Body.DDD_DDD.Att14a; }
        }

        private void DisableAllControls()
        {
            this.cbIzjava1Priloga.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked 
                = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = this.cbIzjava1IzbrisIzRegistra.Checked
                = this.cbNovaKapitalska.Checked = false;
            this.silPanel2.Enabled = this.silPanel3.Enabled = this.silPanel4.Enabled = this.gridTranferData1.Enabled
                = this.gridTransferData2.Enabled = false;
        }
        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.cbIzjava1Priloga.Checked)
            {
                this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked
                    = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = this.cbIzjava1IzbrisIzRegistra.Checked
                    = this.cbNovaKapitalska.Checked = false;
            }
            // The flag is written only outside loading, and it is written after the cascade above
            // has run.
            if (!_isLoading)
            {
                Root rootInner = (Root)this.Root;
                if (this.cbIzjava1Priloga.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
            }
        }

        /// <summary>
        /// Deleting the company from the register excludes all five other options, including both
        /// transfers, and forces the main checkbox on. This option has no detail panel of its own,
        /// so unticking it only resyncs the flags.
        /// </summary>
        private void cbIzjava1IzbrisIzRegistra_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbIzjava1IzbrisIzRegistra.Checked)
            {
                this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbNovaKapitalska.Checked 
                    = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
            }

            CheckSpremembaStatusaValues();
        }
        private void cbNovaKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbNovaKapitalska.Checked)
            {
                this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked
                    = this.cbPrenosPravna.Checked = this.cbPrenos.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel2.Enabled = true;
            }
            else
            {
                this.silPanel2.Enabled = false;
                // Outside loading, unticking swaps in a new empty TransferData. The sync below
                // then stores that empty object as StatusnoPreoblikovanjeDetails, so the details
                // entered earlier are lost.
                if (!_isLoading)
                    this.transferData1BS.DataSource = new TransferData();
            }

            CheckSpremembaStatusaValues();
        }
        /// <summary>
        /// Works like cbNovaKapitalska_CheckedChanged, but for silPanel3 and transferData2BS, which
        /// back NiStatusnoPreoblikovanjeDetails.
        /// </summary>
        private void cbPripojitevKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPripojitevKapitalska.Checked)
            {
                this.cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenosZGD.Checked
                    = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel3.Enabled = true;
            }
            else
            {
                this.silPanel3.Enabled = false;
                if (!_isLoading)
                    this.transferData2BS.DataSource = new TransferData();
            }

            CheckSpremembaStatusaValues();
        }
        /// <summary>
        /// Works like cbNovaKapitalska_CheckedChanged, but for silPanel4 and transferData3BS, which
        /// back PrenosZGDDetails.
        /// </summary>
        private void cbPrenosZGD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenosZGD.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked
                    = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel4.Enabled = true;
            }
            else
            {
                this.silPanel4.Enabled = false;
                if (!_isLoading)
                    this.transferData3BS.DataSource = new TransferData();
            }

            CheckSpremembaStatusaValues();
        }
        /// <summary>
        /// Ticking the natural-person transfer clears the deletion option and the three status
        /// options but leaves cbPrenosPravna as it is. The chain also ticks the main checkbox and
        /// enables gridTranferData1.
        /// </summary>
        private void cbPrenos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenos.Checked)
            {
                this.cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked
                    = this.cbPrenosZGD.Checked = false;
                this.cbIzjava1Priloga.Checked = this.gridTranferData1.Enabled = true;
            }
            else
            {
                this.gridTranferData1.Enabled = false;
                // Outside loading, unticking replaces the grid's data with an empty
                // TableTransferData, which the sync then stores as PrenosFizicnaDetails.
                if (!_isLoading)
                    this.transferDataTableBS1.DataSource = new TableTransferData();
            }

            CheckSpremembaStatusaValues();
        }
        /// <summary>
        /// Mirrors cbPrenos_CheckedChanged for the legal-person transfer, using gridTransferData2
        /// and transferDataTableBS2. It leaves cbPrenos untouched.
        /// </summary>
        private void cbPrenosPravna_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenosPravna.Checked)
            {
                this.cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked
                    = this.cbPrenosZGD.Checked = false;
                this.cbIzjava1Priloga.Checked = this.gridTransferData2.Enabled = true;
            }
            else
            {
                this.gridTransferData2.Enabled = false;
                if (!_isLoading)
                    this.transferDataTableBS2.DataSource = new TableTransferData();
            }

            CheckSpremembaStatusaValues();
        }

        private void CheckSpremembaStatusaValues()
        {
            if (_isLoading)
                return;

            try
            {
                Root rootInner = (Root)this.Root;
                if (this.cbIzjava1Priloga.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
                if (this.cbIzjava1IzbrisIzRegistra.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = false;
                }
                if (this.cbNovaKapitalska.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = false;
                }
                if (this.cbPripojitevKapitalska.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = false;
                }
                if (this.cbPrenosZGD.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = false;
                }
                if (this.cbPrenos.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = false;
                }
                if (this.cbPrenosPravna.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = true;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = false;
                }
                // The details are taken from the binding sources rather than the flags. A source
                // replaced with an empty object by an unticking handler is therefore the one
                // stored in the document.
                rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.StatusnoPreoblikovanjeDetails = (TransferData)this.transferData1BS.DataSource;
                rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanjeDetails = (TransferData)this.transferData2BS.DataSource;
                rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosZGDDetails = (TransferData)this.transferData3BS.DataSource;
                // Each cast requires the matching DataSource type. If a cast throws, the flags
                // above are already written, and the exception goes to the catch block.
                rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosFizicnaDetails = (TableTransferData)this.transferDataTableBS1.DataSource;
                rootInner.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosPravnaDetails = (TableTransferData)this.transferDataTableBS2.DataSource;
            }
            catch (Exception ex)
            {
                // Any failure during the sync is reported through ErrorHandlerUI, not rethrown, so
                // the click that caused it still completes.
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Izjava1.", ex);
            }
        }

        /// <summary>
        /// Maps the Statement II checkbox to StatementIIEnum: ticked becomes Yes and unticked
        /// becomes No. This handler has no `_isLoading` guard, so the assignment in
        /// ConfigControlsForTransferDataTable writes one of these two values back while loading.
        /// </summary>
        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Root rootInner = (Root)this.Root;
                if (this.cbIzjava2.Checked)
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.Yes;
                }
                else
                {
                    rootInner.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.No;
                }
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Izjava 2", ex);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose rather than from a
        /// finalizer, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

/*
 * Shows and edits the first and second closing statements of the Att14a attachment.
 * ConfigControlsForTransferDataTable binds five binding sources to the detail objects of
 * StatementI and ticks the check boxes that match the stored flags, with _isLoading set
 * throughout. While _isLoading is true, the change handlers still enforce their exclusivity rules
 * and enable panels or grids, but they neither write to the document nor replace data sources.
 * Once loading ends, each click runs a handler that clears conflicting boxes, enables or disables
 * the matching panel or grid, and calls CheckSpremembaStatusaValues, which copies every flag and
 * all five data sources back into StatementI. The master box cbIzjava1Priloga is ticked by any
 * option and clears every option when unticked.
 */
namespace Quataza.UI.Ddd.V010
{
    using System;
    using System.Windows.Forms;
    using Quataza.Classes.Ddd.V010;
    using static Quataza.Classes.Ddd.V010.Att14a;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Helpers;
    using Quataza.UI.Common.Interfaces;
    using Infragistics.Win.UltraWinEditors;

    /// <summary>
    /// UI.DDD version 010.
    /// </summary>
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        #region Transfer data

        /// <summary>
        /// Configure all ducuments for transfer data table.
        /// </summary>
        private void ConfigControlsForTransferDataTable()
        {
            // Must be set before any Checked assignment, because each assignment raises a
            // CheckedChanged handler; while it is true those handlers do not write flags or swap
            // the loaded details for empty objects.
            this._isLoading = true;
            // Starts from every option unticked and every panel and grid disabled, so only the
            // parts matching stored flags are enabled below; cbIzjava2 is not reset here and is
            // handled at the end.
            this.DisableAllControls();

            var root = (Root)this.Root;
            var doc = root.Envelope.Body.DDD_DDD.Att14a.StatementI;
            // The binding sources point at the document's own detail objects, so edits made
            // through the bound grids and panels land in those same objects.
            this.transferDataTableBS1.DataSource = doc.PrenosFizicnaDetails;

            this.transferDataTableBS2.DataSource = doc.PrenosPravnaDetails;

            this.transferData1BS.DataSource = doc.StatusnoPreoblikovanjeDetails;
            this.transferData2BS.DataSource = doc.NiStatusnoPreoblikovanjeDetails;
            this.transferData3BS.DataSource = doc.PrenosZGDDetails;

            // Stored flags are shown only when Statement1Att14a is true; otherwise every option
            // stays unticked.
            if (doc.Statement1Att14a)
            {
                this.cbIzjava1Priloga.Checked = true;

                // The four status options are tested in this order and only the first true one is
                // shown; for example, with IsIzbrisPodjetja and IsPrenosZGD both true, only
                // cbIzjava1IzbrisIzRegistra ends up ticked.
                if (doc.IsIzbrisPodjetja)
                {
                    // Ticking an option runs its handler, which also ticks cbIzjava1Priloga, so
                    // the master box is restored even though DisableAllControls cleared it.
                    this.cbIzjava1IzbrisIzRegistra.Checked = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                }
                else if (doc.IsStatusnoPreoblikovanje)
                {
                    this.cbNovaKapitalska.Checked = true;
                    this.silPanel2.Enabled = true;
                    this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                }
                else if (doc.NiStatusnoPreoblikovanje)
                {
                    this.cbPripojitevKapitalska.Checked = true;
                    this.silPanel3.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                }
                else if (doc.IsPrenosZGD)
                {
                    this.cbPrenosZGD.Checked = true;
                    this.silPanel4.Enabled = true;
                    this.cbPripojitevKapitalska.Checked = this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                }

                // Runs after the status chain, so a stored transfer flag wins: it clears whichever
                // status box was just ticked, and that box's handler disables its panel but keeps
                // its loaded data because _isLoading is still true.
                if (doc.IsPrenosFizicna)
                {
                    this.cbPrenos.Checked = true;
                    this.gridTranferData1.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = false;
                }

                // The two transfer options do not clear each other, so both can be shown ticked
                // together.
                if (doc.IsPrenosPravna)
                {
                    this.cbPrenosPravna.Checked = true;
                    this.gridTransferData2.Enabled = true;
                    this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = false;
                }
            }

            // Izjava 2
            if (root.Envelope.Body.DDD_DDD.Att14a.StatementII == StatementIIEnum.Yes)
            {
                // Only Yes shows as ticked; any other value leaves the box unticked.
                this.cbIzjava2.Checked = true;
            }
            else
            {
                // cbIzjava2_CheckedChanged does not check _isLoading, so if this assignment
                // changes the box state, Yes or No is written into StatementII straight away.
                this.cbIzjava2.Checked = false;
            }

            // From here on, every check-box change writes back into the document.
            this._isLoading = false;
        }

        #endregion Transfer data

        #region IDocumentContainerControl members

        /// <summary>
        /// Get current Document for the UI control.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Returns the live Att14a object on each call; this.Root must be the V010 Root
                // type or the cast throws.
                return ((Root)this.Root).Envelope.Body.DDD_DDD.Att14a;
            }
        }


        #endregion IDocumentContainerControl members

        /// <summary>
        /// Disable all controls on the the form.
        /// </summary>
        private void DisableAllControls()
        {
            // izjava - false
            this.cbIzjava1Priloga.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbNovaKapitalska.Checked = false;
            // panels & grids - false
            this.silPanel2.Enabled = this.silPanel3.Enabled = this.silPanel4.Enabled = this.gridTranferData1.Enabled = this.gridTransferData2.Enabled = false;
        }

        /// <summary>
        /// Ticking the master box ticks no option by itself; only unticking cascades.
        /// </summary>
        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.cbIzjava1Priloga.Checked)
            {
                // Each cleared option runs its own handler, which disables its panel or grid and,
                // outside loading, empties its data; those handlers call
                // CheckSpremembaStatusaValues while the master box is already unticked.
                this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbNovaKapitalska.Checked = false;
            }

            // During loading the master flag is left as stored.
            if (!this._isLoading)
            {
                var root = (Root)this.Root;
                if (this.cbIzjava1Priloga.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
            }
        }

        /// <summary>
        /// Removal from the register excludes every other option, including both transfers, and
        /// forces the master box on; unticking it only writes the flags back.
        /// </summary>
        private void cbIzjava1IzbrisIzRegistra_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbIzjava1IzbrisIzRegistra.Checked)
            {
                // Each box cleared here runs its own handler, which empties its data source and
                // writes the model again, so one click can write StatementI several times; the
                // call at the end of this handler writes last.
                this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbNovaKapitalska.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
            }

            // Called on both tick and untick so the document flags always follow the boxes.
            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Creating a new company excludes the other status options and both transfers, and enables
        /// silPanel2 for its details.
        /// </summary>
        private void cbNovaKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbNovaKapitalska.Checked)
            {
                this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenosPravna.Checked = this.cbPrenos.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel2.Enabled = true;
            }
            else
            {
                this.silPanel2.Enabled = false;
                if (!this._isLoading)
                {
                    // The new empty TransferData is stored into StatusnoPreoblikovanjeDetails by
                    // the write-back below, so unticking discards entered values and re-ticking
                    // does not bring them back.
                    this.transferData1BS.DataSource = new Quataza.Classes.Ddd.V010.Att14a.TransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Joining a company mirrors cbNovaKapitalska, using silPanel3 and transferData2BS, which
        /// is stored as NiStatusnoPreoblikovanjeDetails.
        /// </summary>
        private void cbPripojitevKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPripojitevKapitalska.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenosZGD.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel3.Enabled = true;
            }
            else
            {
                this.silPanel3.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferData2BS.DataSource = new Quataza.Classes.Ddd.V010.Att14a.TransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Same pattern with silPanel4 and transferData3BS, which is stored as PrenosZGDDetails.
        /// </summary>
        private void cbPrenosZGD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenosZGD.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbPripojitevKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenos.Checked = this.cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                this.silPanel4.Enabled = true;
            }
            else
            {
                this.silPanel4.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferData3BS.DataSource = new Quataza.Classes.Ddd.V010.Att14a.TransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Clears the four status options but not cbPrenosPravna, so both transfer tables can be
        /// filled at once.
        /// </summary>
        private void cbPrenos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenos.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = false;
                // The chained assignment ticks the master box and enables the grid in one
                // statement.
                this.cbIzjava1Priloga.Checked = this.gridTranferData1.Enabled = true;
            }
            else
            {
                this.gridTranferData1.Enabled = false;
                if (!this._isLoading)
                {
                    // The grid's data is replaced by an empty TableTransferData, which the
                    // write-back stores as PrenosFizicnaDetails.
                    this.transferDataTableBS1.DataSource = new Quataza.Classes.Ddd.V010.Att14a.TableTransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Mirrors cbPrenos for the second grid; its data is stored as PrenosPravnaDetails.
        /// </summary>
        private void cbPrenosPravna_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenosPravna.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenosZGD.Checked = false;
                this.cbIzjava1Priloga.Checked = this.gridTransferData2.Enabled = true;
            }
            else
            {
                this.gridTransferData2.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferDataTableBS2.DataSource = new Quataza.Classes.Ddd.V010.Att14a.TableTransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Prenos podatkov obrazca nazaj v model.
        /// </summary>
        private void CheckSpremembaStatusaValues()
        {
            // While loading, boxes are set one at a time, and writing that partial state would
            // overwrite the stored flags that are still being read.
            if (this._isLoading)
            {
                return;
            }

            try
            {
                // Each flag below mirrors exactly one box, so the document always reflects the
                // whole current set of boxes, not just the one clicked.
                var root = (Root)this.Root;
                // Izjava 1 priloga (true)
                if (this.cbIzjava1Priloga.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }

                // Izjava 1 Izris
                if (this.cbIzjava1IzbrisIzRegistra.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = false;
                }

                // nova kap.druzba
                if (this.cbNovaKapitalska.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = false;
                }

                // pripojitev kap.druzbi
                if (this.cbPripojitevKapitalska.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = false;
                }

                // ZGD
                if (this.cbPrenosZGD.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = false;
                }

                // prenos - fizicna
                if (this.cbPrenos.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = false;
                }

                // prenos - pravna
                if (this.cbPrenosPravna.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = false;
                }

                // The casts rely on each binding source holding its detail type; in this class the
                // sources are only ever set to these types or to the document's own objects.
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.StatusnoPreoblikovanjeDetails = (TransferData)this.transferData1BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanjeDetails = (TransferData)this.transferData2BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosZGDDetails = (TransferData)this.transferData3BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosFizicnaDetails = (TableTransferData)this.transferDataTableBS1.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosPravnaDetails = (TableTransferData)this.transferDataTableBS2.DataSource;
            }
            catch (Exception ex)
            {
                // Any exception is reported through ErrorHandlerUI and then swallowed; flags
                // assigned before the failure stay in the document.
                ErrorHandlerUI.HandleError("UIError", "Izjava1.", ex);
            }
        }

        /// <summary>
        /// Writes on every change, loading included, because this box has no _isLoading check.
        /// </summary>
        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var root = (Root)this.Root;
                // Izjava 2
                if (this.cbIzjava2.Checked)
                {
                    // Yes means ticked and No means unticked, the same mapping that
                    // ConfigControlsForTransferDataTable reads back.
                    root.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.Yes;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.No;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Izjava 2", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not from a
            // finalizer, and the base class then frees the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

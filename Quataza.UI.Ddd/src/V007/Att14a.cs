namespace Quataza.UI.Ddd.V007
{
    using System;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;
    using Quataza.Classes.Ddd.V007;
    using static Quataza.Classes.Ddd.V007.Att14a;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Helpers;
    using Quataza.UI.Common.Interfaces;
    using Quataza.Validation.Common;

    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the main statement clears every sub-statement. Each assignment that
            // changes a box fires that box's handler, which disables and resets its details, so
            // the document ends up with no sub-statement and empty details.
            if (!cbIzjava1Priloga.Checked)
            {
                this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = this.cbPrenos.Checked = cbPrenosPravna.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbNovaKapitalska.Checked = false;
            }

            // Skipped while loading, so filling the controls from a loaded document doesn't write
            // back into it.
            if (!this._isLoading)
            {
                var root = (Root)this.Root;
                if (cbIzjava1Priloga.Checked)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
            }
        }

        private void cbIzjava1IzbrisIzRegistra_CheckedChanged(object sender, EventArgs e)
        {
            // Deregistration excludes all four other sub-statements and implies the main
            // statement. Ticking the main box here runs its handler, which writes Statement1Att14a
            // before the full copy below.
            if (this.cbIzjava1IzbrisIzRegistra.Checked)
            {
                this.cbPripojitevKapitalska.Checked = this.cbNovaKapitalska.Checked = this.cbPrenos.Checked = cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
            }

            // Runs after the whole cascade so the document reflects the final state of every box,
            // including those just cleared.
            this.CheckSpremembaStatusaValues();
        }

        private void cbNovaKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbNovaKapitalska.Checked)
            {
                this.cbPripojitevKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = cbPrenosPravna.Checked = this.cbPrenos.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                silPanel2.Enabled = true;
            }
            else
            {
                // Unticking disables the detail panel. Outside loading it also replaces the bound
                // data with a fresh TransferData, so details typed earlier are dropped when
                // CheckSpremembaStatusaValues copies the source into the document.
                silPanel2.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferData1BS.DataSource = new Quataza.Classes.Ddd.V007.Att14a.TransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        private void cbPripojitevKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPripojitevKapitalska.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPrenos.Checked = cbPrenosPravna.Checked = false;
                this.cbIzjava1Priloga.Checked = true;
                // Ticking this sub-statement enables only its own detail panel; panel 2 was
                // disabled through the handler of cbNovaKapitalska if that box was cleared above.
                this.silPanel3.Enabled = true;
            }
            else
            {
                silPanel3.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferData2BS.DataSource = new Quataza.Classes.Ddd.V007.Att14a.TransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        private void cbPrenos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenos.Checked)
            {
                // The two transfer statements don't clear each other. Ticking this one leaves
                // cbPrenosPravna as it is, so both transfers can be chosen together, while
                // deregistration and both status changes are cleared.
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = false;
                // Chained assignment: the main statement box and the transfer grid both become
                // true.
                this.cbIzjava1Priloga.Checked = this.gridTranferData1.Enabled = true;
            }
            else
            {
                this.gridTranferData1.Enabled = false;
                if (!this._isLoading)
                {
                    // The transfer table is reset to an empty TableTransferData, which drops any
                    // rows entered before unticking.
                    this.transferDataTableBS1.DataSource = new TableTransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        private void cbPrenosPravna_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPrenosPravna.Checked)
            {
                this.cbNovaKapitalska.Checked = this.cbIzjava1IzbrisIzRegistra.Checked = this.cbPripojitevKapitalska.Checked = false;
                this.cbIzjava1Priloga.Checked = this.gridTransferData2.Enabled = true;
            }
            else
            {
                gridTransferData2.Enabled = false;
                if (!this._isLoading)
                {
                    this.transferDataTableBS2.DataSource = new Quataza.Classes.Ddd.V007.Att14a.TableTransferData();
                }
            }

            this.CheckSpremembaStatusaValues();
        }

        private void CheckSpremembaStatusaValues()
        {
            // Returns during loading so handlers fired by filling the controls don't overwrite the
            // loaded document with partly set values.
            if (this._isLoading)
            {
                return;
            }

            try
            {
                var variables = (Root)this.Root;
                if (cbIzjava1Priloga.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }

                // Each flag mirrors one checkbox. For example, with only cbPrenos and
                // cbPrenosPravna ticked, Statement1Att14a, IsPrenosFizicna and IsPrenosPravna
                // become true and the other three false.
                if (this.cbIzjava1IzbrisIzRegistra.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = false;
                }

                if (this.cbNovaKapitalska.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = false;
                }

                if (this.cbPripojitevKapitalska.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = false;
                }

                if (this.cbPrenos.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = false;
                }

                if (this.cbPrenosPravna.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = true;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = false;
                }

                // Details are stored for every option, ticked or not. An unticked option's source
                // was replaced by an empty object in its handler, so the document carries empty
                // details rather than old input.
                variables.Envelope.Body.DDD_DDD.Att14a.StatementI.StatusnoPreoblikovanjeDetails = (TransferData)this.transferData1BS.DataSource;
                variables.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanjeDetails = (TransferData)this.transferData2BS.DataSource;
                variables.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosFizicnaDetails = (TableTransferData)this.transferDataTableBS1.DataSource;
                variables.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosPravnaDetails = (TableTransferData)this.transferDataTableBS2.DataSource;
            }
            catch (Exception e1)
            {
                // A failure such as Root not being a Root or a null level in the path is reported
                // here, and the assignments after the failing one are skipped.
                ErrorHandlerUI.HandleError("UIError", "Izjava1.", e1);
            }
        }

        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var variables = (Root)this.Root;
                if (this.cbIzjava2.Checked)
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.Yes;
                }
                else
                {
                    variables.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.No;
                }
            }
            catch (Exception e1)
            {
                ErrorHandlerUI.HandleError("UIError", "Izjava 2", e1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not when called from a finalizer
            // with disposing false.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

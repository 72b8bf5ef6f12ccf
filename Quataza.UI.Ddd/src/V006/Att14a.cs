/*
 * Shows and edits the attachment object found at Root.Envelope.Body.DDD_DDD.Att14a. BindControls
 * points every binding source at one node of that object: seventeen element sources for TableA,
 * eight for TableB, the table-level sources, StatementI and the attachment itself. It then calls
 * ConfigControlsForTransferDataTable. That method first clears every option box and detail
 * section, binds the four StatementI detail lists, and then rebuilds the check marks from the
 * StatementI flags and the StatementII value. EndEdit is the matching step that ends the edit on
 * every source, with the attachment-level source last.
 */
#region

using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Quataza.UI.Ddd.V006
{
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        #region Private Fields

        /// <summary>
        /// Set true at the start of ConfigControlsForTransferDataTable and false at its end, so it
        /// is true only while the check boxes are being driven from the data rather than by the
        /// user.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Designer container for components that are not controls, such as the binding sources.
        /// </summary>
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel1;
        /// <summary>
        /// Bound to the whole Att14a object, one level above every other source here.
        /// </summary>
        private SilBindingSource Att14aBS;
        private SilLabel silLabel24;
        private SilEmptyLine silEmptyLine1;
        private Label euLab;
        private SilCheckBox cbIzjava1Priloga;
        private SilLabel silLabel2;
        /// <summary>
        /// Bound to the StatementI object, the same node whose flags
        /// ConfigControlsForTransferDataTable reads.
        /// </summary>
        private SilBindingSource Statement1DataBS;
        private SilPanel silPanel1;
        private Label label5;
        private Label label4;
        private SilCheckBox cbPrenos;
        private SilCheckBox cbPripojitevKapitalska;
        private SilCheckBox cbNovaKapitalska;
        private Label label3;
        private SilCheckBox cbIzjava1IzbrisIzRegistra;
        private SilEmptyLine silEmptyLine2;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilLabel silLabel4;
        /// <summary>
        /// Bound to TableA as a whole; the tAv sources each hold a single element of it.
        /// </summary>
        private SilBindingSource tableAData;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        /// <summary>
        /// First of the TableA element sources; tAvN is bound to TableA.E(N×10), so tAv1BS gets E10
        /// and tAv17BS gets E170.
        /// </summary>
        private SilBindingSource tAv1BS;
        private SilLabel silLabel7;
        private SilLabel silLabel10;
        private SilLabel silLabel9;
        private SilLabel silLabel8;
        private SilLabel silLabel11;
        private Label label9;
        private Label label8;
        private SilLabel silLabel12;
        private SilLabel silLabel13;
        private SilLabel silLabel14;
        private SilLabel silLabel15;
        private SilLabel silLabel16;
        private SilLabel silLabel17;
        private SilLabel silLabel18;
        private SilLabel silLabel19;
        private SilLabel silLabel20;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel23;
        private SilLabel silLabel25;
        private SilLabel silLabel26;
        private SilLabel silLabel27;
        private SilLabel silLabel28;
        private SilTextBox silTextBox1;
        private SilTextBox silTextBox2;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox4;
        private SilTextBox silTextBox5;
        private SilTextBox silTextBox6;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox8;
        private SilTextBox silTextBox9;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox11;
        private SilTextBox silTextBox12;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox14;
        private SilTextBox silTextBox15;
        private SilTextBox silTextBox16;
        private SilTextBox silTextBox17;
        private SilTextBox silTextBox18;
        private SilTextBox silTextBox19;
        private SilTextBox silTextBox20;
        private SilTextBox silTextBox21;
        private SilTextBox silTextBox22;
        private SilTextBox silTextBox23;
        private SilTextBox silTextBox24;
        /// <summary>
        /// tAv2BS to tAv8BS continue the TableA element mapping, E20 to E80.
        /// </summary>
        private SilBindingSource tAv2BS;
        private SilBindingSource tAv3BS;
        private SilBindingSource tAv4BS;
        private SilBindingSource tAv5BS;
        private SilBindingSource tAv6BS;
        private SilBindingSource tAv7BS;
        private SilBindingSource tAv8BS;
        private Label label10;
        private SilLabel silLabel35;
        private SilLabel silLabel33;
        private SilLabel silLabel32;
        private SilLabel silLabel31;
        private SilLabel silLabel30;
        private Label label11;
        private SilLabel silLabel36;
        private SilLabel silLabel37;
        private SilTextBox silTextBox25;
        private SilTextBox silTextBox26;
        private SilTextBox silTextBox27;
        private SilLabel silLabel38;
        private SilLabel silLabel39;
        private SilTextBox silTextBox28;
        private SilTextBox silTextBox29;
        private SilTextBox silTextBox30;
        private SilLabel silLabel42;
        private SilLabel silLabel43;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox36;
        private SilLabel silLabel40;
        private SilLabel silLabel41;
        private SilTextBox silTextBox31;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox33;
        /// <summary>
        /// tAv9BS to tAv12BS map to E90 to E120, and tAv13BS to tAv17BS below cover E130 to E170.
        /// </summary>
        private SilBindingSource tAv12BS;
        private SilBindingSource tAv11BS;
        private SilBindingSource tAv10BS;
        private SilBindingSource tAv9BS;
        private SilLabel silLabel47;
        private SilLabel silLabel46;
        private SilLabel silLabel45;
        private SilLabel silLabel44;
        private SilLabel silLabel48;
        private SilLabel silLabel49;
        private SilEmptyLine silEmptyLine4;
        private Label label1;
        private SilLabel silLabel3;
        private SilLabel silLabel29;
        private SilLabel silLabel51;
        private SilLabel silLabel50;
        private SilLabel silLabel53;
        private SilLabel silLabel52;
        private Label label14;
        private Label label13;
        private Label label12;
        private SilLabel silLabel54;
        private SilTextBox silTextBox37;
        private SilLabel silLabel59;
        private SilLabel silLabel55;
        private SilBindingSource tAv14BS;
        private SilBindingSource tAv15BS;
        private SilBindingSource tAv16BS;
        private SilBindingSource tAv17BS;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox40;
        private SilTextBox silTextBox39;
        private SilTextBox silTextBox38;
        private SilLabel silLabel61;
        private SilLabel silLabel60;
        private SilTextBox silTextBox46;
        private SilTextBox silTextBox45;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox47;
        private SilLabel silLabel62;
        private SilTextBox silTextBox51;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
        private SilTextBox silTextBox48;
        private SilLabel silLabel65;
        private SilLabel silLabel64;
        private SilLabel silLabel63;
        private SilLabel silLabel67;
        private SilLabel silLabel66;
        private Label label15;
        private SilTextBox silTextBox52;
        private Label label16;
        private SilBindingSource tAv13BS;
        /// <summary>
        /// Enabled only when the data selects IsStatusnoPreoblikovanje; its fields go through
        /// transferData1BS.
        /// </summary>
        private SilPanel silPanel2;
        private SilLabel silLabel34;
        /// <summary>
        /// Bound to StatementI.StatusnoPreoblikovanjeDetails when the control is configured.
        /// </summary>
        private SilBindingSource transferData1BS;
        private SilTextBox silTextBox53;
        private SilTextBox silTextBox55;
        private SilLabel silLabel69;
        private SilTextBox silTextBox54;
        private SilLabel silLabel68;
        /// <summary>
        /// Enabled only when the data selects NiStatusnoPreoblikovanje; its fields go through
        /// transferData2BS.
        /// </summary>
        private SilPanel silPanel3;
        private SilTextBox silTextBox56;
        private SilLabel silLabel70;
        private SilTextBox silTextBox57;
        private SilLabel silLabel71;
        private SilTextBox silTextBox58;
        private SilLabel silLabel72;
        private SilEmptyLine silEmptyLine3;
        private Label label7;
        private Label label6;
        /// <summary>
        /// Bound to the PrenosFizicnaDetails list that gridTranferData1 shows.
        /// </summary>
        private SilBindingSource transferDataTableBS1;
        /// <summary>
        /// Enabled only when IsPrenosFizicna is set; gridTransferData2 below does the same for
        /// IsPrenosPravna and the PrenosPravnaDetails list.
        /// </summary>
        private SilGrid gridTranferData1;
        private SilGrid gridTransferData2;
        private SilCheckBox cbPrenosPravna;
        private SilLabel silLabel56;
        /// <summary>
        /// Driven by the StatementII enum, not by a StatementI flag.
        /// </summary>
        private SilCheckBox cbIzjava2;
        private SilBindingSource transferDataTableBS2;
        private SilBindingSource transferData2BS;
        private SilDeleteGridLine silDeleteGridLine2;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilLabel silLabel58;
        private SilLabel silLabel73;
        private Label euLab2;
        private SilTableLayoutPanel tlpTabelaB;
        private Label label22;
        private SilTextBox silTextBox59;
        private SilLabel silLabel74;
        private SilLabel silLabel75;
        private SilLabel silLabel76;
        private SilLabel silLabel78;
        private SilTextBox silTextBox60;
        private SilLabel silLabel87;
        private SilLabel silLabel88;
        private SilLabel silLabel89;
        private SilLabel silLabel90;
        private Label label28;
        private SilLabel silLabel108;
        private SilLabel silLabel109;
        private SilLabel silLabel110;
        private SilLabel silLabel111;
        private SilLabel silLabel112;
        private SilLabel silLabel113;
        private SilLabel silLabel114;
        private SilLabel silLabel115;
        private Label label29;
        private SilLabel silLabel116;
        private SilLabel silLabel117;
        private SilLabel silLabel118;
        private SilLabel silLabel119;
        private SilLabel silLabel120;
        private SilLabel silLabel121;
        private SilLabel silLabel122;
        private SilLabel silLabel123;
        private SilLabel silLabel124;
        private SilLabel silLabel125;
        private SilLabel silLabel126;
        private SilLabel silLabel127;
        private SilLabel silLabel128;
        private SilLabel silLabel129;
        private SilLabel silLabel130;
        private SilTextBox silTextBox87;
        private SilTextBox silTextBox88;
        private SilTextBox silTextBox89;
        private SilLabel silLabel131;
        private SilTextBox silTextBox90;
        private SilTextBox silTextBox91;
        private SilTextBox silTextBox92;
        private SilTextBox silTextBox93;
        private SilTextBox silTextBox94;
        private SilTextBox silTextBox95;
        private SilTextBox silTextBox96;
        private SilTextBox silTextBox97;
        private SilTextBox silTextBox98;
        private SilTextBox silTextBox99;
        private SilTextBox silTextBox100;
        private SilTextBox silTextBox101;
        private SilTextBox silTextBox102;
        private SilTextBox silTextBox103;
        private SilTextBox silTextBox104;
        private SilTextBox silTextBox105;
        private SilTextBox silTextBox106;
        private SilTextBox silTextBox107;
        private SilTextBox silTextBox108;
        private SilTextBox silTextBox109;
        private SilTextBox silTextBox110;
        /// <summary>
        /// Bound to TableB as a whole; tBv1BS to tBv8BS map to TableB.E10 to E80 in the same N×10
        /// pattern as TableA.
        /// </summary>
        private SilBindingSource tableBData;
        private SilBindingSource tBv1BS;
        private SilBindingSource tBv2BS;
        private SilBindingSource tBv3BS;
        private SilBindingSource tBv4BS;
        private SilBindingSource tBv5BS;
        private SilBindingSource tBv6BS;
        private SilBindingSource tBv7BS;
        private SilBindingSource tBv8BS;
        private Label label21;
        private Label label23;
        private SilTextBox silTextBox62;
        private SilTextBox silTextBox61;
        private SilLabel silLabel81;
        private SilLabel silLabel80;
        private SilLabel silLabel79;
        private SilLabel silLabel77;
        private SilEmptyLine silEmptyLine5;
        private SilLabel silLabel82;
        private Label euLab3;
        private SilTableLayoutPanel tlpTableC;
        private SilLabel silLabel83;
        /// <summary>
        /// Bound to TableC; no element-level sources exist for this table.
        /// </summary>
        private SilBindingSource tableCData;
        private Label label25;
        private SilLabel silLabel85;
        private SilTextBox silTextBox63;
        private SilLabel silLabel84;
        private Label label18;
        private Label label17;
        private Label label2;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine7;
        #endregion Private Fields

        /// <summary>
        /// Builds the controls and binding sources only. No data is attached until BindControls
        /// runs.
        /// </summary>
        public Att14a()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ends editing on every source so that values still pending in bound fields are written to
        /// the attachment before the document is used.
        /// </summary>
        public override void EndEdit()
        {
            // The base class runs first, then the element sources, then the table, statement and
            // transfer sources. Att14aBS, the outermost object, comes last.
            base.EndEdit();
            // The seventeen TableA element sources, E10 to E170.
            tAv1BS.EndEdit();
            tAv2BS.EndEdit();
            tAv3BS.EndEdit();
            tAv4BS.EndEdit();
            tAv5BS.EndEdit();
            tAv6BS.EndEdit();
            tAv7BS.EndEdit();
            tAv8BS.EndEdit();
            tAv9BS.EndEdit();
            tAv10BS.EndEdit();
            tAv11BS.EndEdit();
            tAv12BS.EndEdit();
            tAv13BS.EndEdit();
            tAv14BS.EndEdit();
            tAv15BS.EndEdit();
            tAv16BS.EndEdit();
            tAv17BS.EndEdit();

            // The eight TableB element sources, E10 to E80.
            tBv1BS.EndEdit();
            tBv2BS.EndEdit();
            tBv3BS.EndEdit();
            tBv4BS.EndEdit();
            tBv5BS.EndEdit();
            tBv6BS.EndEdit();
            tBv7BS.EndEdit();
            tBv8BS.EndEdit();

            // The table-level sources end after their element sources, so each table finishes
            // after the values inside it.
            tableAData.EndEdit();
            tableBData.EndEdit();
            tableCData.EndEdit();
            Statement1DataBS.EndEdit();
            transferDataTableBS1.EndEdit();
            transferDataTableBS2.EndEdit();
            transferData1BS.EndEdit();
            transferData2BS.EndEdit();
            // The attachment-level source ends last.
            Att14aBS.EndEdit();
        }

        /// <summary>
        /// Must run after Root is set, because every data source is read from it. The cast throws
        /// if Root is not a Root from this namespace.
        /// </summary>
        public override void BindControls()
        {
            Root root = (Root) Root;

            // Each tAvN gets TableA.E(N×10). For example, tAv13BS, set a few lines below, gets
            // E130.
            tAv1BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E10;
            tAv2BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E20;
            tAv3BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E30;
            tAv4BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E40;
            tAv5BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E50;
            tAv6BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E60;
            tAv7BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E70;
            tAv8BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E80;
            tAv9BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E90;
            tAv10BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E100;
            tAv11BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E110;
            tAv12BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E120;
            tAv13BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E130;
            tAv14BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E140;
            tAv15BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E150;
            tAv16BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E160;
            tAv17BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA.E170;

            // Same pattern for TableB: tBv8BS ends at E80.
            tBv1BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E10;
            tBv2BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E20;
            tBv3BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E30;
            tBv4BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E40;
            tBv5BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E50;
            tBv6BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E60;
            tBv7BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E70;
            tBv8BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E80;

            // TableC gets only this table-level binding.
            tableAData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA;
            tableBData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB;
            tableCData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableC;
            Statement1DataBS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.StatementI;
            Att14aBS.DataSource = root.Envelope.Body.DDD_DDD.Att14a;
            // Runs after every source is assigned, so the check boxes and enabled sections come
            // from the same StatementI object that Statement1DataBS now shows.
            ConfigControlsForTransferDataTable();
        }

        /// <summary>
        /// Turns the StatementI flags and the StatementII value into check marks and enabled detail
        /// sections. It starts from a state in which all are cleared and disabled.
        /// </summary>
        private void ConfigControlsForTransferDataTable()
        {
            // Kept true until the end of the method. If an exception is thrown before then, it
            // stays true.
            _isLoading = true;
            // Resetting first means a section stays disabled unless a flag below turns it on, even
            // when the control is bound again to other data.
            DisableAllControls();
            Root root = (Root) Root;
            var data = root.Envelope.Body.DDD_DDD.Att14a.StatementI;

            // The four detail lists are bound before any flag is tested. They are bound even when
            // Statement1Att14a is false and every section stays disabled.
            transferDataTableBS1.DataSource = data.PrenosFizicnaDetails;
            transferDataTableBS2.DataSource = data.PrenosPravnaDetails;

            transferData1BS.DataSource = data.StatusnoPreoblikovanjeDetails;
            transferData2BS.DataSource = data.NiStatusnoPreoblikovanjeDetails;

            // When Statement1Att14a is false, none of the StatementI flags are looked at. All
            // StatementI boxes stay cleared from DisableAllControls.
            if (data.Statement1Att14a)
            {
                cbIzjava1Priloga.Checked = true;
                // Deletion, restructuring and non-restructuring are tested in this order with
                // else-if. Only the first true flag is applied: if both IsIzbrisPodjetja and
                // IsStatusnoPreoblikovanje are set, only cbIzjava1IzbrisIzRegistra is checked and
                // silPanel2 stays disabled.
                if (data.IsIzbrisPodjetja)
                {
                    cbIzjava1IzbrisIzRegistra.Checked = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked =
                        cbPrenosPravna.Checked = false;
                }
                else if (data.IsStatusnoPreoblikovanje)
                {
                    // The assignment chain writes true to silPanel2.Enabled and uses the same
                    // value for the check box.
                    cbNovaKapitalska.Checked = silPanel2.Enabled = true;
                    cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked =
                        cbPrenosPravna.Checked = false;
                }
                else if (data.NiStatusnoPreoblikovanje)
                {
                    // Same chain: silPanel3 is enabled and cbPripojitevKapitalska is checked.
                    cbPripojitevKapitalska.Checked = silPanel3.Enabled = true;
                    cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked =
                        cbPrenosPravna.Checked = false;
                }

                // These two Prenos tests are separate ifs, not part of the else-if chain. Both can
                // apply together, because neither clears the other's box.
                if (data.IsPrenosFizicna)
                {
                    // This clears the three boxes from the first group, so a Prenos flag wins over
                    // them. For example, with IsIzbrisPodjetja and IsPrenosFizicna both set,
                    // cbIzjava1IzbrisIzRegistra ends unchecked and cbPrenos ends checked. A panel
                    // enabled earlier is not disabled here.
                    cbPrenos.Checked = gridTranferData1.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked =
                        false;
                }

                if (data.IsPrenosPravna)
                {
                    // Enables gridTransferData2 and checks cbPrenosPravna. It clears the same
                    // three first-group boxes but leaves cbPrenos as it is.
                    cbPrenosPravna.Checked = gridTransferData2.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked =
                        false;
                }
            }

            // This test runs whether or not Statement1Att14a is set.
            if (root.Envelope.Body.DDD_DDD.Att14a.StatementII == Quataza.Classes.Ddd.V006.Att14a.StatementIIEnum.Yes)
            {
                // Checked only when StatementII equals Yes; any other value unchecks
                // it.
                cbIzjava2.Checked = true;
            }
            else
            {
                cbIzjava2.Checked = false;
            }
            // Reset only on normal completion of the method.
            _isLoading = false;
        }

        /// <summary>
        /// Read from Root on each access, so it always returns the same Att14a object that
        /// BindControls gave to Att14aBS.
        /// </summary>
        public DocumentBaseClass Document => ((Root) Root).Envelope.Body.DDD_DDD.Att14a;

        /// <summary>
        /// Sets the state that ConfigControlsForTransferDataTable builds on: every StatementI
        /// option box unchecked and both detail panels and both transfer grids disabled. cbIzjava2
        /// is not touched here; its state is set separately from StatementII.
        /// </summary>
        private void DisableAllControls()
        {
            cbIzjava1Priloga.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked =
                cbPrenosPravna.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbNovaKapitalska.Checked = false;

            // Both panels and both grids are disabled together, so each one is enabled again only
            // by its matching flag.
            silPanel2.Enabled = silPanel3.Enabled = gridTranferData1.Enabled = gridTransferData2.Enabled = false;
        }
    }
}

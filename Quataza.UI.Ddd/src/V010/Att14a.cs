using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V010;
using Quataza.Validation.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddd.V010
{
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// InitializeComponent builds the controls and binding sources listed under Fields. The
        /// model nodes are assigned to them later, in BindControls.
        /// </summary>
        public Att14a()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// The base class goes first. Then come the row sources of table A (tAv1–tAv17) and table B
        /// (tBv1–tBv8), the whole-table sources, statement I, the transfer sources and the
        /// attachment source. A binding source added to the screen but not listed here never has
        /// EndEdit called on it, so an edit still open in it is not flushed before saving.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Seventeen row sources for table A, in the same order as their assignments in
            // BindControls.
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
            // Eight row sources for table B; table B has fewer rows than table A.
            tBv1BS.EndEdit();
            tBv2BS.EndEdit();
            tBv3BS.EndEdit();
            tBv4BS.EndEdit();
            tBv5BS.EndEdit();
            tBv6BS.EndEdit();
            tBv7BS.EndEdit();
            tBv8BS.EndEdit();

            // Sources bound to whole tables. Their items are the same table objects that the row
            // sources above reach into.
            tableAData.EndEdit();
            tableBData.EndEdit();
            tableCData.EndEdit();

            // The transfer sources are flushed here even though BindControls does not assign them
            // directly. The attachment-level source comes last.
            Statement1DataBS.EndEdit();
            transferDataTableBS1.EndEdit();
            transferDataTableBS2.EndEdit();
            transferData1BS.EndEdit();
            transferData2BS.EndEdit();
            transferData3BS.EndEdit();
            Att14aBS.EndEdit();
        }

        /// <summary>
        /// The cast throws InvalidCastException if Root holds another type. No step of the model
        /// path is checked for null, so Envelope, Body, DDD_DDD, Att14a and each table must exist,
        /// or the property access throws NullReferenceException. The leaf row values may be null,
        /// since they are only assigned.
        /// </summary>
        public override void BindControls()
        {
            Root root = (Root)Root;
            // Row source tAvN gets element E(N×10) of table A. For example, tAv1 → E10, tAv9 → E90
            // and tAv17 → E170.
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

            // Table B follows the same rule, tBvN → E(N×10), and stops at tBv8 → E80.
            tBv1BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E10;
            tBv2BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E20;
            tBv3BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E30;
            tBv4BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E40;
            tBv5BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E50;
            tBv6BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E60;
            tBv7BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E70;
            tBv8BS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB.E80;

            // Each table is bound as a whole as well as by rows. Fields edited through tableAData
            // and through tAv1BS–tAv17BS therefore change the same TableA object.
            tableAData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableA;
            tableBData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableB;
            // Table C only has a whole-table source and no row sources.
            tableCData.DataSource = root.Envelope.Body.DDD_DDD.Att14a.TableC;

            Statement1DataBS.DataSource = root.Envelope.Body.DDD_DDD.Att14a.StatementI;
            Att14aBS.DataSource = root.Envelope.Body.DDD_DDD.Att14a;
            // Called after every other source has its data source. The transfer grids and their
            // sources (transferDataTableBS1/2, transferData1BS–transferData3BS) are not assigned
            // anywhere in this method.
            ConfigControlsForTransferDataTable();
        }
        #endregion

        #region Fields

        bool _isLoading = false;

        System.ComponentModel.IContainer components;
        SilFlowLayoutPanel silFlowLayoutPanel1;
        SilLabel silLabel1;
        /// <summary>
        /// Bound to the Att14a node itself in BindControls, and flushed last in EndEdit.
        /// </summary>
        SilBindingSource Att14aBS;
        SilLabel silLabel24;
        SilEmptyLine silEmptyLine1;
        Label euLab;
        SilCheckBox cbIzjava1Priloga;
        SilLabel silLabel2;
        /// <summary>
        /// Bound to Att14a.StatementI.
        /// </summary>
        SilBindingSource Statement1DataBS;
        SilPanel silPanel1;
        Label label5;
        Label label4;
        SilCheckBox cbPrenos;
        SilCheckBox cbPripojitevKapitalska;
        SilCheckBox cbNovaKapitalska;
        Label label3;
        SilCheckBox cbIzjava1IzbrisIzRegistra;
        SilEmptyLine silEmptyLine2;
        SilTableLayoutPanel silTableLayoutPanel2;
        SilLabel silLabel4;
        /// <summary>
        /// Bound to the whole of Att14a.TableA.
        /// </summary>
        SilBindingSource tableAData;
        SilLabel silLabel5;
        SilLabel silLabel6;
        /// <summary>
        /// Bound to TableA.E10, the first row source of table A.
        /// </summary>
        SilBindingSource tAv1BS;
        SilLabel silLabel7;
        SilLabel silLabel10;
        SilLabel silLabel9;
        SilLabel silLabel8;
        SilLabel silLabel11;
        Label label9;
        Label label8;
        SilLabel silLabel12;
        SilLabel silLabel13;
        SilLabel silLabel14;
        SilLabel silLabel15;
        SilLabel silLabel16;
        SilLabel silLabel17;
        SilLabel silLabel18;
        SilLabel silLabel19;
        SilLabel silLabel20;
        SilLabel silLabel21;
        SilLabel silLabel22;
        SilLabel silLabel23;
        SilLabel silLabel25;
        SilLabel silLabel26;
        SilLabel silLabel27;
        SilLabel silLabel28;
        SilTextBox silTextBox1;
        SilTextBox silTextBox2;
        SilTextBox silTextBox3;
        SilTextBox silTextBox4;
        SilTextBox silTextBox5;
        SilTextBox silTextBox6;
        SilTextBox silTextBox7;
        SilTextBox silTextBox8;
        SilTextBox silTextBox9;
        SilTextBox silTextBox10;
        SilTextBox silTextBox11;
        SilTextBox silTextBox12;
        SilTextBox silTextBox13;
        SilTextBox silTextBox14;
        SilTextBox silTextBox15;
        SilTextBox silTextBox16;
        SilTextBox silTextBox17;
        SilTextBox silTextBox18;
        SilTextBox silTextBox19;
        SilTextBox silTextBox20;
        SilTextBox silTextBox21;
        SilTextBox silTextBox22;
        SilTextBox silTextBox23;
        SilTextBox silTextBox24;
        /// <summary>
        /// Bound to TableA.E20 through E80, in order.
        /// </summary>
        SilBindingSource tAv2BS;
        SilBindingSource tAv3BS;
        SilBindingSource tAv4BS;
        SilBindingSource tAv5BS;
        SilBindingSource tAv6BS;
        SilBindingSource tAv7BS;
        SilBindingSource tAv8BS;
        Label label10;
        SilLabel silLabel35;
        SilLabel silLabel33;
        SilLabel silLabel32;
        SilLabel silLabel31;
        SilLabel silLabel30;
        Label label11;
        SilLabel silLabel36;
        SilLabel silLabel37;
        SilTextBox silTextBox25;
        SilTextBox silTextBox26;
        SilTextBox silTextBox27;
        SilLabel silLabel38;
        SilLabel silLabel39;
        SilTextBox silTextBox28;
        SilTextBox silTextBox29;
        SilTextBox silTextBox30;
        SilLabel silLabel42;
        SilLabel silLabel43;
        SilTextBox silTextBox34;
        SilTextBox silTextBox35;
        SilTextBox silTextBox36;
        SilLabel silLabel40;
        SilLabel silLabel41;
        SilTextBox silTextBox31;
        SilTextBox silTextBox32;
        SilTextBox silTextBox33;
        /// <summary>
        /// Bound to TableA.E120 down to E90. Together with tAv10BS and tAv11BS these follow the
        /// E(N×10) rule.
        /// </summary>
        SilBindingSource tAv12BS;
        SilBindingSource tAv11BS;
        SilBindingSource tAv10BS;
        SilBindingSource tAv9BS;
        SilLabel silLabel47;
        SilLabel silLabel46;
        SilLabel silLabel45;
        SilLabel silLabel44;
        SilLabel silLabel48;
        SilLabel silLabel49;
        SilEmptyLine silEmptyLine4;
        Label label1;
        SilLabel silLabel3;
        SilLabel silLabel29;
        SilLabel silLabel51;
        SilLabel silLabel50;
        SilLabel silLabel53;
        SilLabel silLabel52;
        Label label14;
        Label label13;
        Label label12;
        SilLabel silLabel54;
        SilTextBox silTextBox37;
        SilLabel silLabel59;
        SilLabel silLabel55;
        /// <summary>
        /// Bound to TableA.E140 through E170.
        /// </summary>
        SilBindingSource tAv14BS;
        SilBindingSource tAv15BS;
        SilBindingSource tAv16BS;
        SilBindingSource tAv17BS;
        SilTextBox silTextBox41;
        SilTextBox silTextBox40;
        SilTextBox silTextBox39;
        SilTextBox silTextBox38;
        SilLabel silLabel61;
        SilLabel silLabel60;
        SilTextBox silTextBox46;
        SilTextBox silTextBox45;
        SilTextBox silTextBox44;
        SilTextBox silTextBox43;
        SilTextBox silTextBox42;
        SilTextBox silTextBox47;
        SilLabel silLabel62;
        SilTextBox silTextBox51;
        SilTextBox silTextBox50;
        SilTextBox silTextBox49;
        SilTextBox silTextBox48;
        SilLabel silLabel65;
        SilLabel silLabel64;
        SilLabel silLabel63;
        SilLabel silLabel67;
        SilLabel silLabel66;
        Label label15;
        SilTextBox silTextBox52;
        Label label16;
        /// <summary>
        /// Bound to TableA.E130.
        /// </summary>
        SilBindingSource tAv13BS;
        SilPanel silPanel2;
        SilLabel silLabel34;
        /// <summary>
        /// Not assigned in BindControls; the transfer-data setup call handles these sources, and
        /// EndEdit flushes them.
        /// </summary>
        SilBindingSource transferData1BS;
        SilTextBox silTextBox53;
        SilTextBox silTextBox55;
        SilLabel silLabel69;
        SilTextBox silTextBox54;
        SilLabel silLabel68;
        SilPanel silPanel3;
        SilTextBox silTextBox56;
        SilLabel silLabel70;
        SilTextBox silTextBox57;
        SilLabel silLabel71;
        SilTextBox silTextBox58;
        SilLabel silLabel72;
        SilEmptyLine silEmptyLine3;
        Label label7;
        Label label6;
        /// <summary>
        /// Transfer-table source, flushed in EndEdit alongside transferDataTableBS2.
        /// </summary>
        SilBindingSource transferDataTableBS1;
        /// <summary>
        /// The two transfer grids are not touched directly by the methods shown here.
        /// </summary>
        SilGrid gridTranferData1;
        SilGrid gridTransferData2;
        SilCheckBox cbPrenosPravna;
        SilLabel silLabel56;
        SilCheckBox cbIzjava2;
        SilBindingSource transferDataTableBS2;
        SilBindingSource transferData2BS;
        SilDeleteGridLine silDeleteGridLine2;
        SilDeleteGridLine silDeleteGridLine1;
        SilLabel silLabel58;
        SilLabel silLabel73;
        Label euLab2;
        SilTableLayoutPanel tlpTabelaB;
        Label label22;
        SilTextBox silTextBox59;
        SilLabel silLabel74;
        SilLabel silLabel75;
        SilLabel silLabel76;
        SilLabel silLabel78;
        SilTextBox silTextBox60;
        SilLabel silLabel87;
        SilLabel silLabel88;
        SilLabel silLabel89;
        SilLabel silLabel90;
        Label label28;
        SilLabel silLabel108;
        SilLabel silLabel109;
        SilLabel silLabel110;
        SilLabel silLabel111;
        SilLabel silLabel112;
        SilLabel silLabel113;
        SilLabel silLabel114;
        SilLabel silLabel115;
        Label label29;
        SilLabel silLabel116;
        SilLabel silLabel117;
        SilLabel silLabel118;
        SilLabel silLabel119;
        SilLabel silLabel120;
        SilLabel silLabel121;
        SilLabel silLabel122;
        SilLabel silLabel123;
        SilLabel silLabel124;
        SilLabel silLabel125;
        SilLabel silLabel126;
        SilLabel silLabel127;
        SilLabel silLabel128;
        SilLabel silLabel129;
        SilLabel silLabel130;
        SilTextBox silTextBox87;
        SilTextBox silTextBox88;
        SilTextBox silTextBox89;
        SilLabel silLabel131;
        SilTextBox silTextBox90;
        SilTextBox silTextBox91;
        SilTextBox silTextBox92;
        SilTextBox silTextBox93;
        SilTextBox silTextBox94;
        SilTextBox silTextBox95;
        SilTextBox silTextBox96;
        SilTextBox silTextBox97;
        SilTextBox silTextBox98;
        SilTextBox silTextBox99;
        SilTextBox silTextBox100;
        SilTextBox silTextBox101;
        SilTextBox silTextBox102;
        SilTextBox silTextBox103;
        SilTextBox silTextBox104;
        SilTextBox silTextBox105;
        SilTextBox silTextBox106;
        SilTextBox silTextBox107;
        SilTextBox silTextBox108;
        SilTextBox silTextBox109;
        SilTextBox silTextBox110;
        /// <summary>
        /// Bound to the whole of Att14a.TableB.
        /// </summary>
        SilBindingSource tableBData;
        /// <summary>
        /// tBv1BS–tBv8BS are bound to TableB.E10 through E80.
        /// </summary>
        SilBindingSource tBv1BS;
        SilBindingSource tBv2BS;
        SilBindingSource tBv3BS;
        SilBindingSource tBv4BS;
        SilBindingSource tBv5BS;
        SilBindingSource tBv6BS;
        SilBindingSource tBv7BS;
        SilBindingSource tBv8BS;
        Label label21;
        Label label23;
        SilTextBox silTextBox62;
        SilTextBox silTextBox61;
        SilLabel silLabel81;
        SilLabel silLabel80;
        SilLabel silLabel79;
        SilLabel silLabel77;
        SilEmptyLine silEmptyLine5;
        SilLabel silLabel82;
        Label euLab3;
        SilTableLayoutPanel tlpTableC;
        SilLabel silLabel83;
        /// <summary>
        /// Bound to Att14a.TableC. Table C has no per-row sources.
        /// </summary>
        SilBindingSource tableCData;
        Label label25;
        SilLabel silLabel85;
        SilTextBox silTextBox63;
        SilLabel silLabel84;
        Label label18;
        Label label17;
        Label label2;
        SilEmptyLine silEmptyLine6;
        SilEmptyLine silEmptyLine7;
        Label label19;
        SilPanel silPanel4;
        SilTextBox silTextBox64;
        SilLabel silLabel57;
        SilTextBox silTextBox65;
        SilLabel silLabel86;
        SilTextBox silTextBox66;
        SilLabel silLabel91;
        Label label20;
        SilCheckBox cbPrenosZGD;
        /// <summary>
        /// Third transfer source. Like transferData1BS and transferData2BS, it is flushed in
        /// EndEdit but not assigned in BindControls.
        /// </summary>
        SilBindingSource transferData3BS;
        SilLabel silLabel92;
        SilTextBox silTextBox67;
        SilLabel silLabel93;

        #endregion


    }
}

using Quataza.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using static Quataza.Classes.Ddd.V007.Att14a;

namespace Quataza.UI.Ddd.V007
{
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// True only while ConfigControlsForTransferDataTable is setting check boxes from stored
        /// data; it is false at all other times, including before the first bind.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Designer-managed container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilBindingSource Att14aBS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Grid and delete-line pair for legal-person transfer rows; transferDataTableBS2 feeds it
        /// from StatementI.PrenosPravnaDetails, and it is enabled only when IsPrenosPravna is set.
        /// </summary>
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine2;
        private Quataza.UI.Common.SilGrid gridTransferData2;
        private Quataza.UI.Common.SilBindingSource transferDataTableBS2;
        /// <summary>
        /// Grid and delete-line pair for natural-person transfer rows; transferDataTableBS1 feeds
        /// it from StatementI.PrenosFizicnaDetails, and it is enabled only when IsPrenosFizicna is
        /// set.
        /// </summary>
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        private Quataza.UI.Common.SilGrid gridTranferData1;
        private Quataza.UI.Common.SilBindingSource transferDataTableBS1;
        private Quataza.UI.Common.SilLabel silLabel56;
        private Quataza.UI.Common.SilCheckBox cbIzjava2;
        private Quataza.UI.Common.SilCheckBox cbPrenosPravna;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Quataza.UI.Common.SilPanel silPanel3;
        private Quataza.UI.Common.SilTextBox silTextBox56;
        /// <summary>
        /// Points at StatementI.NiStatusnoPreoblikovanjeDetails, the detail object shown inside
        /// silPanel3.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource transferData2BS;
        private Quataza.UI.Common.SilLabel silLabel70;
        /// <summary>
        /// Points at StatementI.StatusnoPreoblikovanjeDetails, the detail object shown inside
        /// silPanel2.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource transferData1BS;
        private Quataza.UI.Common.SilTextBox silTextBox57;
        private Quataza.UI.Common.SilLabel silLabel71;
        private Quataza.UI.Common.SilTextBox silTextBox58;
        private Quataza.UI.Common.SilLabel silLabel72;
        private Quataza.UI.Common.SilPanel silPanel2;
        private Quataza.UI.Common.SilTextBox silTextBox55;
        private Quataza.UI.Common.SilLabel silLabel69;
        private Quataza.UI.Common.SilTextBox silTextBox54;
        private Quataza.UI.Common.SilLabel silLabel68;
        private Quataza.UI.Common.SilTextBox silTextBox53;
        private Quataza.UI.Common.SilLabel silLabel34;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Checked from IsIzbrisPodjetja, which wins over both restructuring flags; a later
        /// transfer flag still clears it.
        /// </summary>
        private Quataza.UI.Common.SilCheckBox cbIzjava1IzbrisIzRegistra;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Quataza.UI.Common.SilCheckBox cbPrenos;
        private Quataza.UI.Common.SilCheckBox cbPripojitevKapitalska;
        private Quataza.UI.Common.SilCheckBox cbNovaKapitalska;
        private System.Windows.Forms.Label label3;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilCheckBox cbIzjava1Priloga;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel29;
        private System.Windows.Forms.Label euLab;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private Quataza.UI.Common.SilTextBox silTextBox52;
        /// <summary>
        /// Bound to TableA as a whole; the row-number and row-name labels in column 0 and column 1
        /// bind to its E10 to E80 members.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tableAData;
        private Quataza.UI.Common.SilLabel silLabel67;
        private Quataza.UI.Common.SilLabel silLabel66;
        private Quataza.UI.Common.SilLabel silLabel65;
        private Quataza.UI.Common.SilLabel silLabel64;
        private Quataza.UI.Common.SilLabel silLabel63;
        private Quataza.UI.Common.SilLabel silLabel62;
        private Quataza.UI.Common.SilTextBox silTextBox51;
        /// <summary>
        /// tAv1BS to tAv17BS map in order to TableA.E10 to TableA.E170, so source n holds line
        /// E(n*10); tAv17BS is E170.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tAv17BS;
        private Quataza.UI.Common.SilTextBox silTextBox50;
        private Quataza.UI.Common.SilBindingSource tAv16BS;
        private Quataza.UI.Common.SilTextBox silTextBox49;
        private Quataza.UI.Common.SilBindingSource tAv15BS;
        private Quataza.UI.Common.SilTextBox silTextBox48;
        private Quataza.UI.Common.SilTextBox silTextBox47;
        private Quataza.UI.Common.SilTextBox silTextBox46;
        private Quataza.UI.Common.SilTextBox silTextBox45;
        private Quataza.UI.Common.SilTextBox silTextBox44;
        private Quataza.UI.Common.SilTextBox silTextBox43;
        private Quataza.UI.Common.SilTextBox silTextBox42;
        private Quataza.UI.Common.SilBindingSource tAv13BS;
        private Quataza.UI.Common.SilTextBox silTextBox41;
        private Quataza.UI.Common.SilBindingSource tAv14BS;
        private Quataza.UI.Common.SilTextBox silTextBox40;
        private Quataza.UI.Common.SilTextBox silTextBox39;
        private Quataza.UI.Common.SilTextBox silTextBox38;
        private Quataza.UI.Common.SilLabel silLabel61;
        private Quataza.UI.Common.SilLabel silLabel60;
        private Quataza.UI.Common.SilTextBox silTextBox37;
        private Quataza.UI.Common.SilLabel silLabel59;
        /// <summary>
        /// Row E10 of table A; its FairValue, TaxValue and ReserveLoss feed silTextBox1 to
        /// silTextBox3, and the column header labels above them also bind to it.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tAv1BS;
        private Quataza.UI.Common.SilLabel silLabel55;
        private Quataza.UI.Common.SilLabel silLabel52;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private Quataza.UI.Common.SilLabel silLabel54;
        private Quataza.UI.Common.SilLabel silLabel53;
        private Quataza.UI.Common.SilLabel silLabel51;
        private Quataza.UI.Common.SilLabel silLabel50;
        private Quataza.UI.Common.SilLabel silLabel48;
        private Quataza.UI.Common.SilLabel silLabel49;
        private Quataza.UI.Common.SilLabel silLabel47;
        private Quataza.UI.Common.SilLabel silLabel46;
        private Quataza.UI.Common.SilLabel silLabel45;
        private Quataza.UI.Common.SilLabel silLabel44;
        private Quataza.UI.Common.SilLabel silLabel42;
        private Quataza.UI.Common.SilLabel silLabel43;
        private Quataza.UI.Common.SilTextBox silTextBox34;
        private Quataza.UI.Common.SilBindingSource tAv12BS;
        private Quataza.UI.Common.SilTextBox silTextBox35;
        private Quataza.UI.Common.SilTextBox silTextBox36;
        private Quataza.UI.Common.SilLabel silLabel40;
        private Quataza.UI.Common.SilLabel silLabel41;
        private Quataza.UI.Common.SilTextBox silTextBox31;
        private Quataza.UI.Common.SilBindingSource tAv11BS;
        private Quataza.UI.Common.SilTextBox silTextBox32;
        private Quataza.UI.Common.SilTextBox silTextBox33;
        private Quataza.UI.Common.SilLabel silLabel38;
        private Quataza.UI.Common.SilLabel silLabel39;
        private Quataza.UI.Common.SilTextBox silTextBox28;
        private Quataza.UI.Common.SilBindingSource tAv10BS;
        private Quataza.UI.Common.SilTextBox silTextBox29;
        private Quataza.UI.Common.SilTextBox silTextBox30;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilLabel silLabel37;
        private Quataza.UI.Common.SilTextBox silTextBox25;
        private Quataza.UI.Common.SilBindingSource tAv9BS;
        private Quataza.UI.Common.SilTextBox silTextBox26;
        private Quataza.UI.Common.SilTextBox silTextBox27;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilLabel silLabel30;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private System.Windows.Forms.Label label8;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel28;
        /// <summary>
        /// Row E10 inputs: silTextBox1 is fair value and silTextBox2 tax value, both editable;
        /// silTextBox3 shows ReserveLoss read-only.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        /// <summary>
        /// tAv2BS to tAv8BS start with the type Att14aValues as a design-time source; BindControls
        /// replaces each with the live row object.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tAv2BS;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilBindingSource tAv3BS;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilBindingSource tAv4BS;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilBindingSource tAv5BS;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilBindingSource tAv6BS;
        private Quataza.UI.Common.SilTextBox silTextBox9;
        private Quataza.UI.Common.SilBindingSource tAv7BS;
        private Quataza.UI.Common.SilTextBox silTextBox10;
        /// <summary>
        /// Row E80 is the totals line labelled 1 to 7, so its fair, tax and reserve boxes
        /// (silTextBox10, 17, 24) are all read-only.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tAv8BS;
        private Quataza.UI.Common.SilTextBox silTextBox11;
        private Quataza.UI.Common.SilTextBox silTextBox12;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilTextBox silTextBox14;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilTextBox silTextBox22;
        private Quataza.UI.Common.SilTextBox silTextBox23;
        private Quataza.UI.Common.SilTextBox silTextBox24;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilLabel silLabel58;
        private Quataza.UI.Common.SilLabel silLabel73;
        private System.Windows.Forms.Label euLab2;
        /// <summary>
        /// Table B grid with five fixed columns of 40, 300, 120, 120 and 135 pixels and 18 rows;
        /// column 4 holds the editable or computed amounts for the lower rows.
        /// </summary>
        private Quataza.UI.Common.SilTableLayoutPanel tlpTabelaB;
        private Quataza.UI.Common.SilTextBox silTextBox62;
        /// <summary>
        /// Bound to TableB as a whole for row labels and the single-column amounts in rows 12 to
        /// 17.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tableBData;
        private Quataza.UI.Common.SilTextBox silTextBox61;
        private Quataza.UI.Common.SilLabel silLabel81;
        private Quataza.UI.Common.SilLabel silLabel80;
        private Quataza.UI.Common.SilLabel silLabel79;
        private Quataza.UI.Common.SilLabel silLabel77;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Quataza.UI.Common.SilTextBox silTextBox59;
        private Quataza.UI.Common.SilLabel silLabel74;
        private Quataza.UI.Common.SilLabel silLabel75;
        private Quataza.UI.Common.SilLabel silLabel76;
        private Quataza.UI.Common.SilLabel silLabel78;
        private Quataza.UI.Common.SilTextBox silTextBox60;
        private Quataza.UI.Common.SilLabel silLabel87;
        private Quataza.UI.Common.SilLabel silLabel88;
        private Quataza.UI.Common.SilLabel silLabel89;
        private Quataza.UI.Common.SilLabel silLabel90;
        private System.Windows.Forms.Label label28;
        private Quataza.UI.Common.SilLabel silLabel108;
        /// <summary>
        /// tBv1BS to tBv8BS map in order to TableB.E10 to TableB.E80, the rows holding three amount
        /// columns each.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tBv1BS;
        private Quataza.UI.Common.SilLabel silLabel109;
        private Quataza.UI.Common.SilLabel silLabel110;
        private Quataza.UI.Common.SilLabel silLabel111;
        private Quataza.UI.Common.SilLabel silLabel112;
        private Quataza.UI.Common.SilLabel silLabel113;
        private Quataza.UI.Common.SilLabel silLabel114;
        private Quataza.UI.Common.SilLabel silLabel115;
        private System.Windows.Forms.Label label29;
        private Quataza.UI.Common.SilLabel silLabel116;
        private Quataza.UI.Common.SilLabel silLabel117;
        private Quataza.UI.Common.SilLabel silLabel118;
        private Quataza.UI.Common.SilLabel silLabel119;
        private Quataza.UI.Common.SilLabel silLabel120;
        private Quataza.UI.Common.SilLabel silLabel121;
        private Quataza.UI.Common.SilLabel silLabel122;
        private Quataza.UI.Common.SilLabel silLabel123;
        private Quataza.UI.Common.SilLabel silLabel124;
        private Quataza.UI.Common.SilLabel silLabel125;
        private Quataza.UI.Common.SilLabel silLabel126;
        private Quataza.UI.Common.SilLabel silLabel127;
        private Quataza.UI.Common.SilLabel silLabel128;
        private Quataza.UI.Common.SilLabel silLabel129;
        private Quataza.UI.Common.SilLabel silLabel130;
        private Quataza.UI.Common.SilTextBox silTextBox87;
        private Quataza.UI.Common.SilTextBox silTextBox88;
        private Quataza.UI.Common.SilTextBox silTextBox89;
        private Quataza.UI.Common.SilLabel silLabel131;
        private Quataza.UI.Common.SilTextBox silTextBox90;
        private Quataza.UI.Common.SilBindingSource tBv2BS;
        private Quataza.UI.Common.SilTextBox silTextBox91;
        private Quataza.UI.Common.SilBindingSource tBv3BS;
        private Quataza.UI.Common.SilTextBox silTextBox92;
        private Quataza.UI.Common.SilBindingSource tBv4BS;
        private Quataza.UI.Common.SilTextBox silTextBox93;
        private Quataza.UI.Common.SilBindingSource tBv5BS;
        private Quataza.UI.Common.SilTextBox silTextBox94;
        private Quataza.UI.Common.SilBindingSource tBv6BS;
        private Quataza.UI.Common.SilTextBox silTextBox95;
        private Quataza.UI.Common.SilBindingSource tBv7BS;
        private Quataza.UI.Common.SilTextBox silTextBox96;
        private Quataza.UI.Common.SilBindingSource tBv8BS;
        private Quataza.UI.Common.SilTextBox silTextBox97;
        private Quataza.UI.Common.SilTextBox silTextBox98;
        private Quataza.UI.Common.SilTextBox silTextBox99;
        private Quataza.UI.Common.SilTextBox silTextBox100;
        private Quataza.UI.Common.SilTextBox silTextBox101;
        private Quataza.UI.Common.SilTextBox silTextBox102;
        private Quataza.UI.Common.SilTextBox silTextBox103;
        private Quataza.UI.Common.SilTextBox silTextBox104;
        private Quataza.UI.Common.SilTextBox silTextBox105;
        private Quataza.UI.Common.SilTextBox silTextBox106;
        private Quataza.UI.Common.SilTextBox silTextBox107;
        private Quataza.UI.Common.SilTextBox silTextBox108;
        private Quataza.UI.Common.SilTextBox silTextBox109;
        private Quataza.UI.Common.SilTextBox silTextBox110;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilLabel silLabel82;
        private System.Windows.Forms.Label euLab3;
        /// <summary>
        /// Table C grid; its values come through tableCData.
        /// </summary>
        private Quataza.UI.Common.SilTableLayoutPanel tlpTableC;
        private System.Windows.Forms.Label label25;
        private Quataza.UI.Common.SilLabel silLabel85;
        private Quataza.UI.Common.SilTextBox silTextBox63;
        /// <summary>
        /// Bound to TableC in BindControls.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tableCData;
        private Quataza.UI.Common.SilLabel silLabel84;
        private Quataza.UI.Common.SilLabel silLabel83;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine6;
        /// <summary>
        /// Bound to StatementI, the same object whose flags drive the check boxes in
        /// ConfigControlsForTransferDataTable.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource Statement1DataBS;

        /// <summary>
        /// Builds the controls only; no document data is attached until BindControls runs.
        /// </summary>
        public Att14a()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base commit first, then ends the pending edit on each row source, on each table
        /// source, on the statement and transfer sources and finally on the attachment source. A
        /// value typed into a box is written to its row object by this step. Any binding source
        /// added to the form must be added here, or its pending edit is left uncommitted.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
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
            tBv1BS.EndEdit();
            tBv2BS.EndEdit();
            tBv3BS.EndEdit();
            tBv4BS.EndEdit();
            tBv5BS.EndEdit();
            tBv6BS.EndEdit();
            tBv7BS.EndEdit();
            tBv8BS.EndEdit();
            tableAData.EndEdit();
            tableBData.EndEdit();
            tableCData.EndEdit();
            Statement1DataBS.EndEdit();
            transferDataTableBS1.EndEdit();
            transferDataTableBS2.EndEdit();
            transferData1BS.EndEdit();
            transferData2BS.EndEdit();
            Att14aBS.EndEdit();
        }

        /// <summary>
        /// Reads the attachment through the Root cast, which throws if Root is not that type. Each
        /// source is then given its slice, and the check-box state is rebuilt last because it reads
        /// the same statement object.
        /// </summary>
        public override void BindControls()
        {
            var doc = ((Root) Root).Envelope.Body.DDD_DDD.Att14a;
            // Source and row line up by number: tAv1BS gets E10, tAv8BS gets E80 (the 1 to 7
            // totals row), and tAv17BS gets E170.
            tAv1BS.DataSource = doc.TableA.E10;
            tAv2BS.DataSource = doc.TableA.E20;
            tAv3BS.DataSource = doc.TableA.E30;
            tAv4BS.DataSource = doc.TableA.E40;
            tAv5BS.DataSource = doc.TableA.E50;
            tAv6BS.DataSource = doc.TableA.E60;
            tAv7BS.DataSource = doc.TableA.E70;
            tAv8BS.DataSource = doc.TableA.E80;
            tAv9BS.DataSource = doc.TableA.E90;
            tAv10BS.DataSource = doc.TableA.E100;
            tAv11BS.DataSource = doc.TableA.E110;
            tAv12BS.DataSource = doc.TableA.E120;
            tAv13BS.DataSource = doc.TableA.E130;
            tAv14BS.DataSource = doc.TableA.E140;
            tAv15BS.DataSource = doc.TableA.E150;
            tAv16BS.DataSource = doc.TableA.E160;
            tAv17BS.DataSource = doc.TableA.E170;
            // Table B rows: tBv1BS gets E10 up to tBv8BS, which gets E80.
            tBv1BS.DataSource = doc.TableB.E10;
            tBv2BS.DataSource = doc.TableB.E20;
            tBv3BS.DataSource = doc.TableB.E30;
            tBv4BS.DataSource = doc.TableB.E40;
            tBv5BS.DataSource = doc.TableB.E50;
            tBv6BS.DataSource = doc.TableB.E60;
            tBv7BS.DataSource = doc.TableB.E70;
            tBv8BS.DataSource = doc.TableB.E80;
            // The whole-table sources come after the row sources; row and table labels read
            // different members of the same objects.
            tableAData.DataSource = doc.TableA;
            tableBData.DataSource = doc.TableB;
            tableCData.DataSource = doc.TableC;
            Statement1DataBS.DataSource = doc.StatementI;
            // The attachment-level source is set last, once every child source already has live
            // data.
            Att14aBS.DataSource = doc;
            // Called after the sources so the transfer grids and panels are enabled from the
            // stored flags of the data just bound.
            ConfigControlsForTransferDataTable();
        }

        /// <summary>
        /// Walks the same Root path as BindControls on every read rather than caching, so it always
        /// returns the attachment currently held in Root.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att14a; }
        }

        /// <summary>
        /// Binds the detail sources to the document's own detail objects and ticks the boxes from
        /// the stored flags; _isLoading keeps the handlers from writing back meanwhile.
        /// </summary>
        private void ConfigControlsForTransferDataTable()
        {
            _isLoading = true;
            // Starts from all boxes unchecked and all four containers disabled, so the branches
            // below only switch things on or clear conflicting boxes.
            DisableAllControls();
            var root = (Root) Root;
            StatementIData statementI = root.Envelope.Body.DDD_DDD.Att14a.StatementI;
            // Detail sources point at objects inside StatementI itself, so grid and panel edits
            // land directly in the document.
            transferDataTableBS1.DataSource = statementI.PrenosFizicnaDetails;
            transferDataTableBS2.DataSource = statementI.PrenosPravnaDetails;
            transferData1BS.DataSource = statementI.StatusnoPreoblikovanjeDetails;
            transferData2BS.DataSource = statementI.NiStatusnoPreoblikovanjeDetails;

            // When Statement1Att14a is false, nothing inside runs, and only cbIzjava2 is set
            // below.
            if (statementI.Statement1Att14a)
            {
                cbIzjava1Priloga.Checked = true;
                // The three conditions are exclusive in order: deletion beats restructuring, which
                // beats no restructuring. If IsIzbrisPodjetja and IsStatusnoPreoblikovanje are
                // both true, only the deletion box is checked and silPanel2 stays disabled.
                if (statementI.IsIzbrisPodjetja)
                {
                    cbIzjava1IzbrisIzRegistra.Checked = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }
                else if (statementI.IsStatusnoPreoblikovanje)
                {
                    // The chained assignment checks the box and enables the panel in one step; the
                    // other boxes in the group are cleared next.
                    cbNovaKapitalska.Checked = silPanel2.Enabled = true;
                    cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }
                else if (statementI.NiStatusnoPreoblikovanje)
                {
                    // Same pattern for the no-restructuring case, enabling silPanel3.
                    cbPripojitevKapitalska.Checked = silPanel3.Enabled = true;
                    cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }

                // Evaluated independently of the chain above and after it. If IsIzbrisPodjetja and
                // IsPrenosFizicna are both true, this block unchecks the deletion box and leaves
                // cbPrenos checked. A panel enabled above stays enabled even though its box is
                // cleared here.
                if (statementI.IsPrenosFizicna)
                {
                    cbPrenos.Checked = gridTranferData1.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = false;
                }

                // The two transfer blocks do not clear each other, so with both IsPrenosFizicna
                // and IsPrenosPravna set, both boxes end checked and both grids enabled.
                if (statementI.IsPrenosPravna)
                {
                    cbPrenosPravna.Checked = gridTransferData2.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = false;
                }
            }

            cbIzjava2.Checked = root.Envelope.Body.DDD_DDD.Att14a.StatementII == StatementIIEnum.Yes;
            // Reset only on normal completion of the method.
            _isLoading = false;
        }

        /// <summary>
        /// Called here only after _isLoading is set to true, so the Checked changes it makes happen
        /// during loading.
        /// </summary>
        private void DisableAllControls()
        {
            cbIzjava1Priloga.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = cbNovaKapitalska.Checked = false;
            // Disables the two detail panels and both transfer grids; only the flag branches in
            // ConfigControlsForTransferDataTable turn them back on.
            silPanel2.Enabled = silPanel3.Enabled = gridTranferData1.Enabled = gridTransferData2.Enabled = false;
        }
    }
}

/*
 * Shows one tax-return attachment and keeps its checkboxes in step with the document behind it.
 * BindControls points each binding source at a node of the same Att14b document, then
 * ConfigControls sets the unbound checkboxes from the stored enums while _isLoading blocks writes
 * back. After loading, each reason checkbox unchecks the other three, checks the first statement
 * box and calls CheckSpremembaStatusaValues, which rebuilds the first statement from the checkbox
 * state. The second statement checkbox writes its enum directly, and EndEdit commits pending edits
 * on every binding source.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Att14bDocument = Quataza.Classes.Ddd.V010.Att14b;

#endregion

namespace Quataza.UI.Ddd.V010
{
    /// <summary>
    /// BindControls, ConfigControls, CheckSpremembaStatusaValues, cbIzjava2_CheckedChanged and
    /// Document all cast Root to Root and walk Envelope.Body.DDD_DDD.Att14b. Root must therefore
    /// hold that type, with every node on the path present, before any of them runs.
    /// </summary>
    public class Att14b : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// True only inside ConfigControls, while checkboxes are set from stored data; it stops
        /// CheckSpremembaStatusaValues and cbIzjava1Priloga_CheckedChanged from writing that
        /// half-built state back into the document.
        /// </summary>
        private bool _isLoading;
        #region designer code

        public Att14b()
        {
            // The binding sources get only types here, so no control shows live data until
            // BindControls runs. No Checked value is set in this method, so none of the six
            // CheckedChanged handlers wired here fires during construction.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        /// <summary>
        /// The designer gives these binding sources types only, so the controls get their columns;
        /// BindControls later swaps in the live document objects.
        /// </summary>
        private SilBindingSource Statement1DataBS;
        private SilBindingSource Att14bBS;
        private SilEmptyLine silEmptyLine4;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel24;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel1;
        private SilPanel silPanel1;
        private SilLabel silLabel56;
        /// <summary>
        /// This box has no data binding. cbIzjava2_CheckedChanged maps its state to StatementII,
        /// with Yes when it is checked and No when it is not.
        /// </summary>
        private SilCheckBox cbIzjava2;
        /// <summary>
        /// This is one of four reason boxes, together with cbUpokojitev, cbZaradiSmrti and
        /// cbPrenosZGO. None of them is data-bound, and the handlers keep at most one checked. They
        /// map to TypeOfAcquiring Transmission, Retirement, Death and TransmissionZGD.
        /// </summary>
        private SilCheckBox cbPrenosPodjetja;
        private Label label5;
        private Label label4;
        private SilCheckBox cbUpokojitev;
        private SilCheckBox cbZaradiSmrti;
        private Label label3;
        private SilLabel silLabel2;
        /// <summary>
        /// This box has no data binding. CheckSpremembaStatusaValues copies its state into
        /// StatementI.Statement1Att14b.
        /// </summary>
        private SilCheckBox cbIzjava1Priloga;
        private SilEmptyLine silEmptyLine2;
        private Label euLab;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty3;
        private SilLabel silLabel3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty7;
        private SilLabel silLabel29;
        private SilEmptyLine silEmptyLine3;
        private SilBindingSource tableIBS;
        private Label label6;
        private Label label7;
        private SilTableProperty silTableProperty5;
        private SilTableLayoutPanel silTableLayoutPanel3;
        private SilTableProperty silTableProperty10;
        private SilTableProperty silTableProperty11;
        private SilTableProperty silTableProperty12;
        private SilLabel silLabel4;
        private SilTableProperty silTableProperty13;
        private SilTableProperty silTableProperty14;
        private SilLabel silLabel5;
        private Label label8;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        /// <summary>
        /// Feeds rows E10 to E50 of table II. BindControls points it at Att14b.TableII.
        /// </summary>
        private SilBindingSource tableIIBS;
        private SilEmptyLine silEmptyLine5;
        /// <summary>
        /// Holds the name, address and tax number editors bound to transferData. It is enabled only
        /// while cbIzjava1Priloga is checked.
        /// </summary>
        private SilPanel panelTransferData;
        private SilTextBox silTextBox56;
        private SilLabel silLabel70;
        private SilTextBox silTextBox57;
        private SilLabel silLabel71;
        private SilTextBox silTextBox58;
        private SilLabel silLabel72;
        /// <summary>
        /// Bound to DateOfDeath; it is enabled only while cbZaradiSmrti is checked.
        /// </summary>
        private SilDateTimeEditor dtZaradiSmrti;
        /// <summary>
        /// cbIzjava1Priloga_CheckedChanged can replace this source's DataSource with a new
        /// TransferData. Whatever object the source holds is written back to
        /// StatementI.TransferDataAcquiring by CheckSpremembaStatusaValues.
        /// </summary>
        private SilBindingSource transferData;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine7;
        private Label label1;
        private SilCheckBox cbPrenosZGO;

        /// <summary>
        /// The flow panel stacks the title, the statement panel, table I, table II and spacer lines
        /// top to bottom. silEmptyLine3 carries a page break between the two tables. Each BeginInit
        /// and SuspendLayout call here is matched by an EndInit or ResumeLayout call at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Statement1DataBS = new SilBindingSource();
            this.silEmptyLine4 = new SilEmptyLine();
            this.silEmptyLine3 = new SilEmptyLine();
            this.silTableLayoutPanel1 = new SilTableLayoutPanel();
            this.silTableProperty1 = new SilTableProperty();
            this.tableIBS = new SilBindingSource();
            this.silTableProperty2 = new SilTableProperty();
            this.silTableProperty3 = new SilTableProperty();
            this.silLabel3 = new SilLabel();
            this.Att14bBS = new SilBindingSource();
            this.silTableProperty4 = new SilTableProperty();
            this.silTableProperty7 = new SilTableProperty();
            this.silLabel29 = new SilLabel();
            this.label6 = new Label();
            this.label7 = new Label();
            this.silTableProperty5 = new SilTableProperty();
            this.euLab = new Label();
            this.silEmptyLine2 = new SilEmptyLine();
            this.silPanel1 = new SilPanel();
            this.label1 = new Label();
            this.cbPrenosZGO = new SilCheckBox();
            this.silEmptyLine7 = new SilEmptyLine();
            this.silEmptyLine6 = new SilEmptyLine();
            this.dtZaradiSmrti = new SilDateTimeEditor();
            this.panelTransferData = new SilPanel();
            this.silTextBox56 = new SilTextBox();
            this.transferData = new SilBindingSource();
            this.silLabel70 = new SilLabel();
            this.silTextBox57 = new SilTextBox();
            this.silLabel71 = new SilLabel();
            this.silTextBox58 = new SilTextBox();
            this.silLabel72 = new SilLabel();
            this.silLabel56 = new SilLabel();
            this.cbIzjava2 = new SilCheckBox();
            this.cbPrenosPodjetja = new SilCheckBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.cbUpokojitev = new SilCheckBox();
            this.cbZaradiSmrti = new SilCheckBox();
            this.label3 = new Label();
            this.silLabel2 = new SilLabel();
            this.cbIzjava1Priloga = new SilCheckBox();
            this.silLabel1 = new SilLabel();
            this.silEmptyLine1 = new SilEmptyLine();
            this.silLabel24 = new SilLabel();
            this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            this.silTableLayoutPanel3 = new SilTableLayoutPanel();
            this.silTableProperty10 = new SilTableProperty();
            this.tableIIBS = new SilBindingSource();
            this.silTableProperty11 = new SilTableProperty();
            this.silTableProperty12 = new SilTableProperty();
            this.silLabel4 = new SilLabel();
            this.silTableProperty13 = new SilTableProperty();
            this.silTableProperty14 = new SilTableProperty();
            this.silLabel5 = new SilLabel();
            this.silEmptyLine5 = new SilEmptyLine();
            this.label8 = new Label();
            this.silTableLayoutPanel2 = new SilTableLayoutPanel();
            this.silTableProperty6 = new SilTableProperty();
            this.silTableProperty8 = new SilTableProperty();
            this.silTableProperty9 = new SilTableProperty();
            ((ISupportInitialize)(this.Statement1DataBS)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((ISupportInitialize)(this.tableIBS)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((ISupportInitialize)(this.silLabel3)).BeginInit();
            ((ISupportInitialize)(this.Att14bBS)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((ISupportInitialize)(this.silLabel29)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty5)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((ISupportInitialize)(this.cbPrenosZGO)).BeginInit();
            ((ISupportInitialize)(this.dtZaradiSmrti)).BeginInit();
            this.panelTransferData.SuspendLayout();
            ((ISupportInitialize)(this.silTextBox56)).BeginInit();
            ((ISupportInitialize)(this.transferData)).BeginInit();
            ((ISupportInitialize)(this.silLabel70)).BeginInit();
            ((ISupportInitialize)(this.silTextBox57)).BeginInit();
            ((ISupportInitialize)(this.silLabel71)).BeginInit();
            ((ISupportInitialize)(this.silTextBox58)).BeginInit();
            ((ISupportInitialize)(this.silLabel72)).BeginInit();
            ((ISupportInitialize)(this.silLabel56)).BeginInit();
            ((ISupportInitialize)(this.cbIzjava2)).BeginInit();
            ((ISupportInitialize)(this.cbPrenosPodjetja)).BeginInit();
            ((ISupportInitialize)(this.cbUpokojitev)).BeginInit();
            ((ISupportInitialize)(this.cbZaradiSmrti)).BeginInit();
            ((ISupportInitialize)(this.silLabel2)).BeginInit();
            ((ISupportInitialize)(this.cbIzjava1Priloga)).BeginInit();
            ((ISupportInitialize)(this.silLabel1)).BeginInit();
            ((ISupportInitialize)(this.silLabel24)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            this.silTableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((ISupportInitialize)(this.tableIIBS)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((ISupportInitialize)(this.silLabel4)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((ISupportInitialize)(this.silLabel5)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((ISupportInitialize)(this.silTableProperty9)).BeginInit();
            this.SuspendLayout();
            // 
            // Statement1DataBS
            // 
            this.Statement1DataBS.DataSource = typeof(Att14bDocument.StatementIData);
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new Point(3, 664);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new Size(300, 13);
            this.silEmptyLine4.TabIndex = 152;
            this.silEmptyLine4.Text = null;
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new Point(3, 644);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.SetPageBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Size = new Size(401, 14);
            this.silEmptyLine3.TabIndex = 150;
            this.silEmptyLine3.Text = null;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 658F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 128F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 1, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel29, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.label6, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label7, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 7);
            this.silTableLayoutPanel1.Location = new Point(3, 416);
            this.silTableLayoutPanel1.Margin = new Padding(3, 0, 0, 0);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 8;
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new Size(815, 225);
            this.silTableLayoutPanel1.TabIndex = 3;
            // 
            // silTableProperty1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new Binding("Value", this.tableIBS, "E10", true));
            this.silTableProperty1.Location = new Point(1, 62);
            this.silTableProperty1.Margin = new Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new Size(811, 26);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // tableIBS
            // 
            this.tableIBS.DataSource = typeof(Att14bDocument.Table14bIData);
            // 
            // silTableProperty2
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new Binding("Value", this.tableIBS, "E20", true));
            this.silTableProperty2.Location = new Point(1, 89);
            this.silTableProperty2.Margin = new Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new Size(811, 26);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new Binding("Value", this.tableIBS, "E30", true));
            this.silTableProperty3.Location = new Point(1, 116);
            this.silTableProperty3.Margin = new Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.Size = new Size(811, 26);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.Value = "";
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel3, 2);
            this.silLabel3.DataBindings.Add(new Binding("Text", this.Att14bBS, "TableI", true));
            this.silLabel3.Dock = DockStyle.Fill;
            this.silLabel3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = SystemColors.ControlText;
            this.silLabel3.Location = new Point(51, 1);
            this.silLabel3.Margin = new Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new Size(787, 42);
            this.silLabel3.TabIndex = 0;
            this.silLabel3.Text = "Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi uveljavljanja posebne davčne obravnave";
            this.silLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Att14bBS
            // 
            this.Att14bBS.DataSource = typeof(Att14bDocument);
            // 
            // silTableProperty4
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new Binding("Value", this.tableIBS, "E40", true));
            this.silTableProperty4.Location = new Point(1, 143);
            this.silTableProperty4.Margin = new Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new Size(811, 26);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new Binding("Value", this.tableIBS, "E50", true));
            this.silTableProperty7.Location = new Point(1, 170);
            this.silTableProperty7.Margin = new Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new Size(811, 26);
            this.silTableProperty7.TabIndex = 4;
            this.silTableProperty7.Value = "";
            // 
            // silLabel29
            // 
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new Binding("Text", this.Att14bBS, "TableI", true));
            this.silLabel29.Dock = DockStyle.Fill;
            this.silLabel29.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel29.ForeColor = SystemColors.ControlText;
            this.silLabel29.Location = new Point(1, 1);
            this.silLabel29.Margin = new Padding(0);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new Size(49, 42);
            this.silLabel29.TabIndex = 10;
            this.silLabel29.Text = "I.";
            this.silLabel29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(54, 44);
            this.label6.Name = "label6";
            this.label6.Size = new Size(131, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Vrsta olajšave/učinka";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(713, 44);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Znesek";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new Binding("Value", this.tableIBS, "SumI", true));
            this.silTableProperty5.Location = new Point(1, 197);
            this.silTableProperty5.Margin = new Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.ReadOnly = true;
            this.silTableProperty5.Size = new Size(811, 27);
            this.silTableProperty5.TabIndex = 5;
            this.silTableProperty5.Value = "";
            // 
            // euLab
            // 
            this.euLab.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new Point(3, 394);
            this.euLab.Name = "euLab";
            this.euLab.Size = new Size(812, 22);
            this.euLab.TabIndex = 143;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = ContentAlignment.BottomRight;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new Point(3, 378);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new Size(300, 13);
            this.silEmptyLine2.TabIndex = 149;
            this.silEmptyLine2.Text = null;
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.label1);
            this.silPanel1.Controls.Add(this.cbPrenosZGO);
            this.silPanel1.Controls.Add(this.silEmptyLine7);
            this.silPanel1.Controls.Add(this.silEmptyLine6);
            this.silPanel1.Controls.Add(this.dtZaradiSmrti);
            this.silPanel1.Controls.Add(this.panelTransferData);
            this.silPanel1.Controls.Add(this.silLabel56);
            this.silPanel1.Controls.Add(this.cbIzjava2);
            this.silPanel1.Controls.Add(this.cbPrenosPodjetja);
            this.silPanel1.Controls.Add(this.label5);
            this.silPanel1.Controls.Add(this.label4);
            this.silPanel1.Controls.Add(this.cbUpokojitev);
            this.silPanel1.Controls.Add(this.cbZaradiSmrti);
            this.silPanel1.Controls.Add(this.label3);
            this.silPanel1.Controls.Add(this.silLabel2);
            this.silPanel1.Controls.Add(this.cbIzjava1Priloga);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silPanel1, true);
            this.silPanel1.Location = new Point(3, 98);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new Size(782, 274);
            this.silPanel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 138);
            this.label1.Margin = new Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(19, 13);
            this.label1.TabIndex = 214;
            this.label1.Text = "    ";
            // 
            // cbPrenosZGO
            // 
            this.cbPrenosZGO.BindingInProgress = false;
            this.cbPrenosZGO.ForeColor = SystemColors.ControlText;
            this.cbPrenosZGO.Location = new Point(76, 136);
            this.cbPrenosZGO.Name = "cbPrenosZGO";
            this.cbPrenosZGO.Size = new Size(675, 19);
            this.cbPrenosZGO.TabIndex = 213;
            this.cbPrenosZGO.Text = "ki je prenehal opravljati dejavnost zaradi prenosa podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah ";
            this.cbPrenosZGO.CheckedChanged += new EventHandler(this.cbPrenosZGO_CheckedChanged);
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new Point(9, 91);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new Size(343, 10);
            this.silEmptyLine7.TabIndex = 212;
            this.silEmptyLine7.Text = null;
            // 
            // silEmptyLine6
            // 
            this.silEmptyLine6.Location = new Point(5, 211);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new Size(350, 10);
            this.silEmptyLine6.TabIndex = 211;
            this.silEmptyLine6.Text = null;
            // 
            // dtZaradiSmrti
            // 
            this.dtZaradiSmrti.DataBindings.Add(new Binding("Value", this.Statement1DataBS, "DateOfDeath", true));
            this.dtZaradiSmrti.DateTime = new DateTime(2010, 12, 13, 0, 0, 0, 0);
            this.dtZaradiSmrti.Location = new Point(356, 187);
            this.dtZaradiSmrti.MaskInput = "{date}";
            this.dtZaradiSmrti.Name = "dtZaradiSmrti";
            this.dtZaradiSmrti.Size = new Size(89, 21);
            this.dtZaradiSmrti.TabIndex = 0;
            this.dtZaradiSmrti.Value = new DateTime(2010, 12, 13, 0, 0, 0, 0);
            // 
            // panelTransferData
            // 
            this.panelTransferData.Controls.Add(this.silTextBox56);
            this.panelTransferData.Controls.Add(this.silLabel70);
            this.panelTransferData.Controls.Add(this.silTextBox57);
            this.panelTransferData.Controls.Add(this.silLabel71);
            this.panelTransferData.Controls.Add(this.silTextBox58);
            this.panelTransferData.Controls.Add(this.silLabel72);
            this.panelTransferData.Location = new Point(6, 58);
            this.panelTransferData.Name = "panelTransferData";
            this.panelTransferData.Size = new Size(659, 27);
            this.panelTransferData.TabIndex = 209;
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new Binding("Text", this.transferData, "TaxNumber", true));
            this.silTextBox56.Location = new Point(506, 3);
            this.silTextBox56.MaxLength = 8;
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new Size(129, 20);
            this.silTextBox56.TabIndex = 2;
            // 
            // transferData
            // 
            this.transferData.DataSource = typeof(Att14bDocument.TransferData);
            // 
            // silLabel70
            // 
            this.silLabel70.AutoSize = true;
            this.silLabel70.DataBindings.Add(new Binding("Text", this.transferData, "TaxNumber", true));
            this.silLabel70.ForeColor = SystemColors.ControlText;
            this.silLabel70.Location = new Point(413, 6);
            this.silLabel70.Name = "silLabel70";
            this.silLabel70.Size = new Size(87, 13);
            this.silLabel70.TabIndex = 4;
            this.silLabel70.Text = "Davčna številka:";
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new Binding("Text", this.transferData, "Address", true));
            this.silTextBox57.Location = new Point(278, 4);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.Size = new Size(129, 20);
            this.silTextBox57.TabIndex = 1;
            // 
            // silLabel71
            // 
            this.silLabel71.AutoSize = true;
            this.silLabel71.DataBindings.Add(new Binding("Text", this.transferData, "Address", true));
            this.silLabel71.ForeColor = SystemColors.ControlText;
            this.silLabel71.Location = new Point(229, 6);
            this.silLabel71.Name = "silLabel71";
            this.silLabel71.Size = new Size(43, 13);
            this.silLabel71.TabIndex = 2;
            this.silLabel71.Text = "Naslov:";
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new Binding("Text", this.transferData, "Name", true));
            this.silTextBox58.Location = new Point(84, 4);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.Size = new Size(130, 20);
            this.silTextBox58.TabIndex = 0;
            // 
            // silLabel72
            // 
            this.silLabel72.AttributeIndex = 1;
            this.silLabel72.AutoSize = true;
            this.silLabel72.DataBindings.Add(new Binding("Text", this.transferData, "Name", true));
            this.silLabel72.ForeColor = SystemColors.ControlText;
            this.silLabel72.Location = new Point(3, 7);
            this.silLabel72.Name = "silLabel72";
            this.silLabel72.Size = new Size(75, 13);
            this.silLabel72.TabIndex = 0;
            this.silLabel72.Text = "Ime in Priimek:";
            // 
            // silLabel56
            // 
            this.silLabel56.AutoSize = true;
            this.silLabel56.DataBindings.Add(new Binding("Text", this.Att14bBS, "StatementII", true));
            this.silLabel56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel56.ForeColor = SystemColors.ControlText;
            this.silLabel56.Location = new Point(3, 230);
            this.silLabel56.Name = "silLabel56";
            this.silLabel56.Size = new Size(224, 13);
            this.silLabel56.TabIndex = 206;
            this.silLabel56.Text = "Izjava II - Posebna davčna obravnava";
            // 
            // cbIzjava2
            // 
            this.cbIzjava2.BindingInProgress = false;
            this.cbIzjava2.ForeColor = SystemColors.ControlText;
            this.cbIzjava2.Location = new Point(6, 247);
            this.cbIzjava2.Margin = new Padding(6, 0, 3, 3);
            this.cbIzjava2.Name = "cbIzjava2";
            this.cbIzjava2.Size = new Size(340, 20);
            this.cbIzjava2.TabIndex = 205;
            this.cbIzjava2.Text = "Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena";
            this.cbIzjava2.CheckedChanged += new EventHandler(this.cbIzjava2_CheckedChanged);
            // 
            // cbPrenosPodjetja
            // 
            this.cbPrenosPodjetja.BindingInProgress = false;
            this.cbPrenosPodjetja.ForeColor = SystemColors.ControlText;
            this.cbPrenosPodjetja.Location = new Point(76, 108);
            this.cbPrenosPodjetja.Name = "cbPrenosPodjetja";
            this.cbPrenosPodjetja.Size = new Size(614, 19);
            this.cbPrenosPodjetja.TabIndex = 2;
            this.cbPrenosPodjetja.Text = "ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali dela podjetja na zakonca, otroka, posvojenca ali pastorka";
            this.cbPrenosPodjetja.CheckedChanged += new EventHandler(this.cbPrenosPodjetja_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 188);
            this.label5.Margin = new Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(19, 13);
            this.label5.TabIndex = 199;
            this.label5.Text = "    ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 164);
            this.label4.Margin = new Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(19, 13);
            this.label4.TabIndex = 198;
            this.label4.Text = "    ";
            // 
            // cbUpokojitev
            // 
            this.cbUpokojitev.BindingInProgress = false;
            this.cbUpokojitev.ForeColor = SystemColors.ControlText;
            this.cbUpokojitev.Location = new Point(76, 164);
            this.cbUpokojitev.Name = "cbUpokojitev";
            this.cbUpokojitev.Size = new Size(439, 14);
            this.cbUpokojitev.TabIndex = 3;
            this.cbUpokojitev.Text = "ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oz. upokojitve";
            this.cbUpokojitev.CheckedChanged += new EventHandler(this.cbUpokojitev_CheckedChanged);
            // 
            // cbZaradiSmrti
            // 
            this.cbZaradiSmrti.BindingInProgress = false;
            this.cbZaradiSmrti.ForeColor = SystemColors.ControlText;
            this.cbZaradiSmrti.Location = new Point(76, 190);
            this.cbZaradiSmrti.Name = "cbZaradiSmrti";
            this.cbZaradiSmrti.Size = new Size(274, 14);
            this.cbZaradiSmrti.TabIndex = 4;
            this.cbZaradiSmrti.Text = "ki je prenehal opravljati dejavnost zaradi smrti dne";
            this.cbZaradiSmrti.CheckedChanged += new EventHandler(this.cbZaradiSmrti_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 110);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(19, 13);
            this.label3.TabIndex = 193;
            this.label3.Text = "    ";
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new Binding("Text", this.Statement1DataBS, "Statement1Att14b", true));
            this.silLabel2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = SystemColors.ControlText;
            this.silLabel2.Location = new Point(3, 6);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new Size(315, 13);
            this.silLabel2.TabIndex = 145;
            this.silLabel2.Text = "Izjava I – Prevzem nadaljevanja opravljanja dejavnosti";
            // 
            // cbIzjava1Priloga
            // 
            this.cbIzjava1Priloga.AttributeIndex = 1;
            this.cbIzjava1Priloga.BindingInProgress = false;
            this.cbIzjava1Priloga.ForeColor = SystemColors.ControlText;
            this.cbIzjava1Priloga.Location = new Point(6, 22);
            this.cbIzjava1Priloga.Margin = new Padding(3, 0, 3, 0);
            this.cbIzjava1Priloga.Name = "cbIzjava1Priloga";
            this.cbIzjava1Priloga.Size = new Size(717, 23);
            this.cbIzjava1Priloga.TabIndex = 0;
            this.cbIzjava1Priloga.Text = "Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki:";
            this.cbIzjava1Priloga.CheckedChanged += new EventHandler(this.cbIzjava1Priloga_CheckedChanged);
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new Binding("Text", this.Att14bBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = SystemColors.ControlText;
            this.silLabel1.Location = new Point(3, 60);
            this.silLabel1.Margin = new Padding(3, 0, 0, 0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new Size(710, 35);
            this.silLabel1.TabIndex = 1;
            this.silLabel1.Text = "PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new Point(3, 44);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new Size(300, 13);
            this.silEmptyLine1.TabIndex = 16;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 1;
            this.silLabel24.DataBindings.Add(new Binding("Text", this.Att14bBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel24, true);
            this.silLabel24.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel24.ForeColor = SystemColors.ControlText;
            this.silLabel24.Location = new Point(3, 6);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new Size(754, 32);
            this.silLabel24.TabIndex = 0;
            this.silLabel24.Text = "Priloga 14b";
            this.silLabel24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel24);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Dock = DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new Padding(0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new Size(886, 930);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silTableLayoutPanel3
            // 
            this.silTableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel3.ColumnCount = 3;
            this.silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
            this.silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 650F));
            this.silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 135F));
            this.silTableLayoutPanel3.Controls.Add(this.silTableProperty10, 0, 1);
            this.silTableLayoutPanel3.Controls.Add(this.silTableProperty11, 0, 2);
            this.silTableLayoutPanel3.Controls.Add(this.silTableProperty12, 0, 3);
            this.silTableLayoutPanel3.Controls.Add(this.silLabel4, 1, 0);
            this.silTableLayoutPanel3.Controls.Add(this.silTableProperty13, 0, 4);
            this.silTableLayoutPanel3.Controls.Add(this.silTableProperty14, 0, 5);
            this.silTableLayoutPanel3.Controls.Add(this.silLabel5, 0, 0);
            this.silTableLayoutPanel3.Location = new Point(3, 680);
            this.silTableLayoutPanel3.Margin = new Padding(3, 0, 0, 0);
            this.silTableLayoutPanel3.Name = "silTableLayoutPanel3";
            this.silTableLayoutPanel3.RowCount = 6;
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.silTableLayoutPanel3.Size = new Size(815, 207);
            this.silTableLayoutPanel3.TabIndex = 153;
            // 
            // silTableProperty10
            // 
            this.silTableLayoutPanel3.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new Binding("Value", this.tableIIBS, "E10", true));
            this.silTableProperty10.Location = new Point(1, 44);
            this.silTableProperty10.Margin = new Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.Size = new Size(811, 26);
            this.silTableProperty10.TabIndex = 0;
            this.silTableProperty10.Value = "";
            // 
            // tableIIBS
            // 
            this.tableIIBS.DataSource = typeof(Att14bDocument.Table14bIIData);
            // 
            // silTableProperty11
            // 
            this.silTableLayoutPanel3.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new Binding("Value", this.tableIIBS, "E20", true));
            this.silTableProperty11.Location = new Point(1, 71);
            this.silTableProperty11.Margin = new Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new Size(811, 35);
            this.silTableProperty11.TabIndex = 1;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableLayoutPanel3.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new Binding("Value", this.tableIIBS, "E30", true));
            this.silTableProperty12.Location = new Point(1, 107);
            this.silTableProperty12.Margin = new Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new Size(811, 35);
            this.silTableProperty12.TabIndex = 2;
            this.silTableProperty12.Value = "";
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silTableLayoutPanel3.SetColumnSpan(this.silLabel4, 2);
            this.silLabel4.DataBindings.Add(new Binding("Text", this.Att14bBS, "TableII", true));
            this.silLabel4.Dock = DockStyle.Fill;
            this.silLabel4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = SystemColors.ControlText;
            this.silLabel4.Location = new Point(51, 1);
            this.silLabel4.Margin = new Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new Size(786, 42);
            this.silLabel4.TabIndex = 0;
            this.silLabel4.Text = "Drugi podatki";
            this.silLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // silTableProperty13
            // 
            this.silTableLayoutPanel3.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new Binding("Value", this.tableIIBS, "E40", true));
            this.silTableProperty13.Location = new Point(1, 143);
            this.silTableProperty13.Margin = new Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new Size(811, 35);
            this.silTableProperty13.TabIndex = 3;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableLayoutPanel3.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new Binding("Value", this.tableIIBS, "E50", true));
            this.silTableProperty14.Location = new Point(1, 179);
            this.silTableProperty14.Margin = new Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.Size = new Size(811, 27);
            this.silTableProperty14.TabIndex = 4;
            this.silTableProperty14.Value = "";
            // 
            // silLabel5
            // 
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new Binding("Text", this.Att14bBS, "TableII", true));
            this.silLabel5.Dock = DockStyle.Fill;
            this.silLabel5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = SystemColors.ControlText;
            this.silLabel5.Location = new Point(1, 1);
            this.silLabel5.Margin = new Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new Size(49, 42);
            this.silLabel5.TabIndex = 10;
            this.silLabel5.Text = "II.";
            this.silLabel5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new Point(3, 890);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new Size(300, 13);
            this.silEmptyLine5.TabIndex = 154;
            this.silEmptyLine5.Text = null;
            // 
            // label8
            // 
            this.label8.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new Point(0, -11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(812, 22);
            this.label8.TabIndex = 145;
            this.label8.Text = "Zneski v eurih s centi";
            this.label8.TextAlign = ContentAlignment.BottomRight;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 3;
            this.silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 650F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.silTableLayoutPanel2.Controls.Add(this.silTableProperty6, 0, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silTableProperty8, 0, 3);
            this.silTableLayoutPanel2.Location = new Point(0, 0);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 4;
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.Size = new Size(200, 100);
            this.silTableLayoutPanel2.TabIndex = 0;
            // 
            // silTableProperty6
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new Binding("Value", this.tableIBS, "E10", true));
            this.silTableProperty6.Location = new Point(1, 43);
            this.silTableProperty6.Margin = new Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new Size(811, 20);
            this.silTableProperty6.TabIndex = 1;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new Binding("Value", this.tableIBS, "E20", true));
            this.silTableProperty8.Location = new Point(1, 64);
            this.silTableProperty8.Margin = new Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new Size(811, 35);
            this.silTableProperty8.TabIndex = 2;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.DataBindings.Add(new Binding("Value", this.tableIBS, "E30", true));
            this.silTableProperty9.Location = new Point(1, 116);
            this.silTableProperty9.Margin = new Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new Size(811, 57);
            this.silTableProperty9.TabIndex = 3;
            this.silTableProperty9.Value = "";
            // 
            // Att14b
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att14b";
            this.Size = new Size(886, 930);
            ((ISupportInitialize)(this.Statement1DataBS)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((ISupportInitialize)(this.tableIBS)).EndInit();
            ((ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((ISupportInitialize)(this.silLabel3)).EndInit();
            ((ISupportInitialize)(this.Att14bBS)).EndInit();
            ((ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((ISupportInitialize)(this.silLabel29)).EndInit();
            ((ISupportInitialize)(this.silTableProperty5)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((ISupportInitialize)(this.cbPrenosZGO)).EndInit();
            ((ISupportInitialize)(this.dtZaradiSmrti)).EndInit();
            this.panelTransferData.ResumeLayout(false);
            this.panelTransferData.PerformLayout();
            ((ISupportInitialize)(this.silTextBox56)).EndInit();
            ((ISupportInitialize)(this.transferData)).EndInit();
            ((ISupportInitialize)(this.silLabel70)).EndInit();
            ((ISupportInitialize)(this.silTextBox57)).EndInit();
            ((ISupportInitialize)(this.silLabel71)).EndInit();
            ((ISupportInitialize)(this.silTextBox58)).EndInit();
            ((ISupportInitialize)(this.silLabel72)).EndInit();
            ((ISupportInitialize)(this.silLabel56)).EndInit();
            ((ISupportInitialize)(this.cbIzjava2)).EndInit();
            ((ISupportInitialize)(this.cbPrenosPodjetja)).EndInit();
            ((ISupportInitialize)(this.cbUpokojitev)).EndInit();
            ((ISupportInitialize)(this.cbZaradiSmrti)).EndInit();
            ((ISupportInitialize)(this.silLabel2)).EndInit();
            ((ISupportInitialize)(this.cbIzjava1Priloga)).EndInit();
            ((ISupportInitialize)(this.silLabel1)).EndInit();
            ((ISupportInitialize)(this.silLabel24)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel3.ResumeLayout(false);
            this.silTableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((ISupportInitialize)(this.tableIIBS)).EndInit();
            ((ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((ISupportInitialize)(this.silLabel4)).EndInit();
            ((ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((ISupportInitialize)(this.silLabel5)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((ISupportInitialize)(this.silTableProperty9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Commits whatever a focused bound control still holds, so the document objects carry the
        /// typed values before anyone reads them.
        /// </summary>
        public override void EndEdit()
        {
            // The base class is flushed first. The sources then go from the transfer data and the
            // tables up to the Att14b node itself.
            base.EndEdit();
            transferData.EndEdit();
            tableIBS.EndEdit();
            tableIIBS.EndEdit();
            Statement1DataBS.EndEdit();
            Att14bBS.EndEdit();
        }

        /// <summary>
        /// Bind controls to data
        /// </summary>
        public override void BindControls()
        {
            // Each source gets a different node of the same document, so edits in any control
            // change that document in place.
            var l = (Root)Root;
            transferData.DataSource = l.Envelope.Body.DDD_DDD.Att14b.StatementI.TransferDataAcquiring;
            tableIBS.DataSource = l.Envelope.Body.DDD_DDD.Att14b.TableI;
            tableIIBS.DataSource = l.Envelope.Body.DDD_DDD.Att14b.TableII;
            Statement1DataBS.DataSource = l.Envelope.Body.DDD_DDD.Att14b.StatementI;
            // Bound last. The title labels and the TableI, TableII and StatementII labels take
            // their Text bindings from this node.
            Att14bBS.DataSource = l.Envelope.Body.DDD_DDD.Att14b;
            // The reason checkboxes have no data binding, so their state has to be read from the
            // document after the sources are set.
            ConfigControls();
        }

        /// <summary>
        /// Copies StatementI and StatementII into the unbound checkboxes and sets which editors are
        /// enabled. It must run after the sources are assigned, because the handlers it triggers
        /// read transferData.
        /// </summary>
        private void ConfigControls()
        {
            // Setting Checked below raises the CheckedChanged handlers; the flag keeps them from
            // writing partial state or swapping out transferData.
            _isLoading = true;
            // Starting from all unchecked makes a repeated BindControls call give the same result;
            // a reason checkbox is only turned on below when the stored values call for it.
            cbIzjava1Priloga.Checked = cbUpokojitev.Checked = cbPrenosPodjetja.Checked = cbPrenosZGO.Checked = cbZaradiSmrti.Checked = false;
            // Both stay disabled unless one of the branches below enables them. A document with
            // Statement1Att14b false therefore leaves both off.
            panelTransferData.Enabled = dtZaradiSmrti.Enabled = false;

            // Read after the resets above. Those resets cannot change StatementI, because every
            // handler's write is skipped while _isLoading is true.
            var l = (Root)Root;
            var statement1Data = l.Envelope.Body.DDD_DDD.Att14b.StatementI;

            // TypeOfAcquiring is read only when Statement1Att14b is true. For example, true with
            // Death checks cbIzjava1Priloga and cbZaradiSmrti and enables both the transfer panel
            // and the date editor.
            if (statement1Data.Statement1Att14b)
            {
                // Setting Checked to true raises cbIzjava1Priloga_CheckedChanged. Its call to
                // CheckSpremembaStatusaValues returns at once during loading.
                cbIzjava1Priloga.Checked = panelTransferData.Enabled = true;
                // If TypeOfAcquiring is None or any value not listed below, every reason box stays
                // unchecked while the statement box is checked.
                if (statement1Data.TypeOfAcquiring == Att14bDocument.TypeOfAcquiringEnum.Transmission)
                {
                    cbPrenosPodjetja.Checked = true;
                }
                else if (statement1Data.TypeOfAcquiring == Att14bDocument.TypeOfAcquiringEnum.TransmissionZGD)
                {
                    cbPrenosZGO.Checked = true;
                }
                else if (statement1Data.TypeOfAcquiring == Att14bDocument.TypeOfAcquiringEnum.Retirement)
                {
                    cbUpokojitev.Checked = true;
                }
                else if (statement1Data.TypeOfAcquiring == Att14bDocument.TypeOfAcquiringEnum.Death)
                {
                    // This raises cbZaradiSmrti_CheckedChanged. That handler unchecks the other
                    // reasons and checks the statement box, but both are already in that state, so
                    // no further events follow.
                    cbZaradiSmrti.Checked = dtZaradiSmrti.Enabled = true;
                }
            }

            // Only Yes checks the box. Changing Checked raises cbIzjava2_CheckedChanged, which
            // does not look at _isLoading and writes Yes or No back to StatementII.
            if (l.Envelope.Body.DDD_DDD.Att14b.StatementII == Att14bDocument.StatementIIEnum.Yes)
            {
                cbIzjava2.Checked = true;
            }
            else
            {
                // If the box was left checked by an earlier bind, this assignment raises the
                // handler, which writes No. If the box is already unchecked, nothing fires.
                cbIzjava2.Checked = false;
            }

            // From here on, every checkbox change writes through to StatementI.
            _isLoading = false;
        }


        /// <summary>
        /// Returns the same Att14b node that Att14bBS is bound to.
        /// </summary>
        public DocumentBaseClass Document
        {
            // The path is walked again on every read. If Root is replaced, this property follows
            // it at once, while the binding sources keep their old nodes until BindControls runs
            // again.
            get
            {
                var root = (Root)Root;
                return root.Envelope.Body.DDD_DDD.Att14b;
            }
        }


        /// <summary>
        /// When the user checks this box with no reason ticked, the panel is enabled and
        /// CheckSpremembaStatusaValues stores Statement1Att14b true with TypeOfAcquiring None.
        /// </summary>
        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIzjava1Priloga.Checked)
            {
                panelTransferData.Enabled = true;
            }
            else
            {
                // Each of these assignments raises the matching handler when the box was checked.
                // Those handlers call CheckSpremembaStatusaValues, so the document ends with
                // TypeOfAcquiring None and no DateOfDeath.
                cbUpokojitev.Checked = cbPrenosPodjetja.Checked = cbPrenosZGO.Checked = cbZaradiSmrti.Checked = false;
                panelTransferData.Enabled = false;
                // During loading, the document's own TransferData stays bound even if the box ends
                // up unchecked.
                if (!_isLoading)
                {
                    // Drops the predecessor's details by binding a new empty TransferData. The
                    // call below then stores that empty object in the document.
                    transferData.DataSource = new Att14bDocument.TransferData();
                }
            }
            // In the uncheck branch, the reason handlers ran during the assignment above, before
            // the new TransferData existed. This call is the one that stores the empty object.
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Example: checking this box while cbUpokojitev is on unchecks cbUpokojitev. That
        /// handler's CheckSpremembaStatusaValues already writes Transmission, because this box
        /// reads as checked. The final call below writes the same value again.
        /// </summary>
        private void cbPrenosPodjetja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosPodjetja.Checked)
            {
                // Keeps at most one reason checked. Checking a reason also checks the first
                // statement box, which enables the transfer panel. Unchecking a reason leaves the
                // statement box checked.
                cbPrenosZGO.Checked = cbUpokojitev.Checked = cbZaradiSmrti.Checked = false;
                cbIzjava1Priloga.Checked = true;
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Follows the same pattern as cbPrenosPodjetja_CheckedChanged, but produces
        /// TransmissionZGD.
        /// </summary>
        private void cbPrenosZGO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosZGO.Checked)
            {
                cbPrenosPodjetja.Checked = cbUpokojitev.Checked = cbZaradiSmrti.Checked = false;
                cbIzjava1Priloga.Checked = true;
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Unchecking this box disables the date editor. The CheckSpremembaStatusaValues call below
        /// then sets DateOfDeath to null, so checking the box again starts with no date.
        /// </summary>
        private void cbZaradiSmrti_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaradiSmrti.Checked)
            {
                cbUpokojitev.Checked = cbPrenosPodjetja.Checked = cbPrenosZGO.Checked = false;
                cbIzjava1Priloga.Checked = true;
                // The date editor follows this box in both branches.
                dtZaradiSmrti.Enabled = true;
            }
            else
            {
                dtZaradiSmrti.Enabled = false;
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Follows the same pattern, but produces Retirement.
        /// </summary>
        private void cbUpokojitev_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUpokojitev.Checked)
            {
                cbZaradiSmrti.Checked = cbPrenosPodjetja.Checked = cbPrenosZGO.Checked = false;
                cbIzjava1Priloga.Checked = true;
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Rebuilds StatementI from the checkbox state alone. One click can run it several times
        /// through the cascading handlers. For example, checking cbUpokojitev while the statement
        /// box is off first runs it from cbIzjava1Priloga's handler, then again here; the last run
        /// sees the final state.
        /// </summary>
        private void CheckSpremembaStatusaValues()
        {
            if (_isLoading)
            {
                return;
            }

            // Inside the try, the cast, the node path and the TransferData cast can all throw. Any
            // of these failures is reported rather than left to escape the CheckedChanged handler.
            try
            {
                var l = (Root)Root;

                // Statement1Att14b follows this box alone. For example, the box checked with no
                // reason ticked gives true with None, and the box unchecked gives false with None.
                if (cbIzjava1Priloga.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.Statement1Att14b = true;
                }
                else
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.Statement1Att14b = false;
                }

                // If more than one box were checked, the first match in this order would win. The
                // handlers keep it to one.
                if (cbPrenosPodjetja.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = Att14bDocument.TypeOfAcquiringEnum.Transmission;
                }
                else if (cbPrenosZGO.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = Att14bDocument.TypeOfAcquiringEnum.TransmissionZGD;
                }
                else if (cbZaradiSmrti.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = Att14bDocument.TypeOfAcquiringEnum.Death;
                }
                else if (cbUpokojitev.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = Att14bDocument.TypeOfAcquiringEnum.Retirement;
                }
                else
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = Att14bDocument.TypeOfAcquiringEnum.None;
                }

                // Clears the date whenever death is not the chosen reason, so a date from an
                // earlier choice is not kept.
                if (!cbZaradiSmrti.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementI.DateOfDeath = null;
                }
                // Stores whichever TransferData object the binding source holds now, including the
                // empty one that cbIzjava1Priloga_CheckedChanged creates.
                l.Envelope.Body.DDD_DDD.Att14b.StatementI.TransferDataAcquiring = (Att14bDocument.TransferData)transferData.DataSource;
            }
            catch (Exception ex)
            {
                // Reports the failure through ErrorHandlerUI so the exception does not escape the
                // event handler.
                ErrorHandlerUI.HandleError("UIError", "Izjava 1.", ex);
            }
        }

        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the first statement, this writes even while _isLoading is true, mapping
                // checked to Yes and unchecked to No.
                var l = (Root)Root;

                if (cbIzjava2.Checked)
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementII = Att14bDocument.StatementIIEnum.Yes;
                }
                else
                {
                    l.Envelope.Body.DDD_DDD.Att14b.StatementII = Att14bDocument.StatementIIEnum.No;
                }

            }
            catch (Exception ex)
            {
                // The second argument names which statement failed. The first argument is the same
                // key used for the first statement.
                ErrorHandlerUI.HandleError("UIError", "Izjava 2.", ex);
            }
        }
    }
}

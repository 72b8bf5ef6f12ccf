/*
 * A Windows Forms control that lays out one attachment form: a title, a box for the number of
 * projects, and two bordered tables of amount rows, followed by a separate total row.
 * InitializeComponent builds the layout and binds each control to one of three binding sources,
 * using only the data types at design time. BindControls must run once Root is set, so the
 * controls show and edit the live objects. EndEdit pushes pending edits back into them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V009
{
    public class Att07a1 : BaseFormControl, IDocumentContainerControl
    {
        private IContainer components;
        /// <summary>
        /// Source for the fields held on the attachment itself: both table headings, the two title
        /// labels, NumberoOfProjects (shown in a label and a text box) and the read-only E90 total.
        /// </summary>
        private SilBindingSource Att07a1BS;
        private SilEmptyLine silEmptyLine4;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel24;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel1;
        private SilEmptyLine silEmptyLine2;
        private Label euLab;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty3;
        private SilLabel silLabel3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty7;
        private SilEmptyLine silEmptyLine3;
        /// <summary>
        /// Source for the first table's rows E10 to E50; the E50 row is read-only.
        /// </summary>
        private SilBindingSource tableIBS;
        private SilTableLayoutPanel silTableLayoutPanel3;
        private SilTableProperty silTableProperty10;
        private SilTableProperty silTableProperty11;
        private SilLabel silLabel4;
        private SilTableProperty silTableProperty13;
        private Label label8;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        /// <summary>
        /// Source for the second table's rows E60 to E80; the E80 row is read-only.
        /// </summary>
        private SilBindingSource tableIIBS;
        private SilEmptyLine silEmptyLine5;
        private Label label1;
        private SilTableLayoutPanel silTableLayoutPanel4;
        private SilEmptyLine silEmptyLine6;
        private SilPanel silPanel1;
        private SilLabel silLabel29;
        private SilTextBox silTextBox53;
        private SilTableProperty silTableProperty5;

        /// <summary>
        /// The cast goes through object so it compiles whatever static type Root has; at runtime it
        /// throws InvalidCastException unless Root is the V009 Root.
        /// </summary>
        public DocumentBaseClass Document => ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att07a1;

        public Att07a1()
        {
            // Until BindControls runs, the binding sources hold only types, so the controls show
            // no document values.
            InitializeComponent();
        }

        /// <summary>
        /// Commits pending edits on both table sources before the attachment source, so values
        /// typed into table rows reach the data objects.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            tableIBS.EndEdit();
            tableIIBS.EndEdit();
            Att07a1BS.EndEdit();
        }

        /// <summary>
        /// InitializeComponent binds every control to these binding sources with only a design-time
        /// type as DataSource. Swapping in the live objects here rebinds all controls at once,
        /// without re-adding any Binding.
        /// </summary>
        public override void BindControls()
        {
            // Reads Table1, Table2 and the attachment through the same path; a null step on the
            // way throws NullReferenceException.
            var root = (Classes.Ddpo.V009.Root)Root;
            // Table1 holds the in-house rows; Table2 holds the external rows. The attachment
            // itself carries the number of projects and the E90 total.
            tableIBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a1.Table1;
            tableIIBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a1.Table2;
            Att07a1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a1;
        }

        /// <summary>
        /// Only the designer container is disposed here; child controls are disposed by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and each ISupportInitialize component is begun before any property
        /// is set, then ended and resumed at the end, so bindings and sizes apply in one pass; each
        /// row control spans all three table columns.
        /// </summary>
        private void InitializeComponent()
        {
            silEmptyLine4 = new SilEmptyLine();
            silEmptyLine3 = new SilEmptyLine();
            silTableLayoutPanel1 = new SilTableLayoutPanel();
            silTableProperty1 = new SilTableProperty();
            tableIBS = new SilBindingSource();
            silTableProperty2 = new SilTableProperty();
            silTableProperty3 = new SilTableProperty();
            silLabel3 = new SilLabel();
            Att07a1BS = new SilBindingSource();
            euLab = new Label();
            silTableProperty4 = new SilTableProperty();
            silTableProperty7 = new SilTableProperty();
            silEmptyLine2 = new SilEmptyLine();
            silLabel1 = new SilLabel();
            silEmptyLine1 = new SilEmptyLine();
            silLabel24 = new SilLabel();
            silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            silPanel1 = new SilPanel();
            silLabel29 = new SilLabel();
            silTextBox53 = new SilTextBox();
            silTableLayoutPanel3 = new SilTableLayoutPanel();
            silTableProperty5 = new SilTableProperty();
            tableIIBS = new SilBindingSource();
            label1 = new Label();
            silTableProperty10 = new SilTableProperty();
            silTableProperty11 = new SilTableProperty();
            silLabel4 = new SilLabel();
            silEmptyLine5 = new SilEmptyLine();
            silTableLayoutPanel4 = new SilTableLayoutPanel();
            silTableProperty13 = new SilTableProperty();
            silEmptyLine6 = new SilEmptyLine();
            label8 = new Label();
            silTableLayoutPanel2 = new SilTableLayoutPanel();
            silTableProperty6 = new SilTableProperty();
            silTableProperty8 = new SilTableProperty();
            silTableProperty9 = new SilTableProperty();
            silTableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)silTableProperty1).BeginInit();
            ((ISupportInitialize)tableIBS).BeginInit();
            ((ISupportInitialize)silTableProperty2).BeginInit();
            ((ISupportInitialize)silTableProperty3).BeginInit();
            ((ISupportInitialize)silLabel3).BeginInit();
            ((ISupportInitialize)Att07a1BS).BeginInit();
            ((ISupportInitialize)silTableProperty4).BeginInit();
            ((ISupportInitialize)silTableProperty7).BeginInit();
            ((ISupportInitialize)silLabel1).BeginInit();
            ((ISupportInitialize)silLabel24).BeginInit();
            silFlowLayoutPanel1.SuspendLayout();
            silPanel1.SuspendLayout();
            ((ISupportInitialize)silLabel29).BeginInit();
            ((ISupportInitialize)silTextBox53).BeginInit();
            silTableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)silTableProperty5).BeginInit();
            ((ISupportInitialize)tableIIBS).BeginInit();
            ((ISupportInitialize)silTableProperty10).BeginInit();
            ((ISupportInitialize)silTableProperty11).BeginInit();
            ((ISupportInitialize)silLabel4).BeginInit();
            silTableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)silTableProperty13).BeginInit();
            silTableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)silTableProperty6).BeginInit();
            ((ISupportInitialize)silTableProperty8).BeginInit();
            ((ISupportInitialize)silTableProperty9).BeginInit();
            SuspendLayout();
            // 
            // silEmptyLine4
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine4, true);
            silEmptyLine4.Location = new Point(3, 364);
            silEmptyLine4.Name = "silEmptyLine4";
            silEmptyLine4.Size = new Size(300, 13);
            silEmptyLine4.TabIndex = 152;
            silEmptyLine4.Text = null;
            // 
            // silEmptyLine3
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine3, true);
            silEmptyLine3.Location = new Point(3, 344);
            silEmptyLine3.Name = "silEmptyLine3";
            silEmptyLine3.Size = new Size(401, 14);
            silEmptyLine3.TabIndex = 150;
            silEmptyLine3.Text = null;
            // 
            // silTableLayoutPanel1
            // 
            silTableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel1.ColumnCount = 3;
            silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
            silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 658F));
            silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            silTableLayoutPanel1.Controls.Add(silTableProperty1, 0, 1);
            silTableLayoutPanel1.Controls.Add(silTableProperty2, 0, 2);
            silTableLayoutPanel1.Controls.Add(silTableProperty3, 0, 3);
            silTableLayoutPanel1.Controls.Add(silLabel3, 1, 0);
            silTableLayoutPanel1.Controls.Add(euLab, 2, 0);
            silTableLayoutPanel1.Controls.Add(silTableProperty4, 0, 4);
            silTableLayoutPanel1.Controls.Add(silTableProperty7, 0, 5);
            silTableLayoutPanel1.Location = new Point(3, 157);
            silTableLayoutPanel1.Margin = new Padding(3, 0, 0, 0);
            silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            silTableLayoutPanel1.RowCount = 6;
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel1.Size = new Size(815, 184);
            silTableLayoutPanel1.TabIndex = 1;
            // 
            // silTableProperty1
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty1, 3);
            silTableProperty1.DataBindings.Add(new Binding("Value", tableIBS, "E10", true));
            silTableProperty1.Location = new Point(1, 44);
            silTableProperty1.Margin = new Padding(0);
            silTableProperty1.Name = "silTableProperty1";
            silTableProperty1.Size = new Size(811, 26);
            silTableProperty1.TabIndex = 0;
            silTableProperty1.Value = "";
            // 
            // tableIBS
            // 
            tableIBS.DataSource = typeof(Classes.Ddpo.V009.Att07a1.Table1Data);
            // 
            // silTableProperty2
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty2, 3);
            silTableProperty2.DataBindings.Add(new Binding("Value", tableIBS, "E20", true));
            silTableProperty2.Location = new Point(1, 71);
            silTableProperty2.Margin = new Padding(0);
            silTableProperty2.Name = "silTableProperty2";
            silTableProperty2.Size = new Size(811, 26);
            silTableProperty2.TabIndex = 1;
            silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty3, 3);
            silTableProperty3.DataBindings.Add(new Binding("Value", tableIBS, "E30", true));
            silTableProperty3.Location = new Point(1, 98);
            silTableProperty3.Margin = new Padding(0);
            silTableProperty3.Name = "silTableProperty3";
            silTableProperty3.Size = new Size(811, 26);
            silTableProperty3.TabIndex = 2;
            silTableProperty3.Value = "";
            // 
            // silLabel3
            // 
            silLabel3.DataBindings.Add(new Binding("Text", Att07a1BS, "Table1", true));
            silLabel3.Dock = DockStyle.Fill;
            silLabel3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel3.ForeColor = SystemColors.ControlText;
            silLabel3.Location = new Point(51, 1);
            silLabel3.Margin = new Padding(0);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new Size(658, 42);
            silLabel3.TabIndex = 0;
            silLabel3.Text = "NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
            silLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Att07a1BS
            // 
            Att07a1BS.DataSource = typeof(Classes.Ddpo.V009.Att07a1);
            // 
            // euLab
            // 
            euLab.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            euLab.Location = new Point(713, 1);
            euLab.Name = "euLab";
            euLab.Size = new Size(99, 42);
            euLab.TabIndex = 143;
            euLab.Text = "Zneski v eurih s centi";
            euLab.TextAlign = ContentAlignment.BottomRight;
            // 
            // silTableProperty4
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty4, 3);
            silTableProperty4.DataBindings.Add(new Binding("Value", tableIBS, "E40", true));
            silTableProperty4.Location = new Point(1, 125);
            silTableProperty4.Margin = new Padding(0);
            silTableProperty4.Name = "silTableProperty4";
            silTableProperty4.Size = new Size(811, 26);
            silTableProperty4.TabIndex = 3;
            silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty7, 3);
            silTableProperty7.DataBindings.Add(new Binding("Value", tableIBS, "E50", true));
            silTableProperty7.Location = new Point(1, 152);
            silTableProperty7.Margin = new Padding(0);
            silTableProperty7.Name = "silTableProperty7";
            silTableProperty7.ReadOnly = true;
            silTableProperty7.Size = new Size(811, 31);
            silTableProperty7.TabIndex = 4;
            silTableProperty7.Value = "";
            // 
            // silEmptyLine2
            // 
            silEmptyLine2.Location = new Point(3, 141);
            silEmptyLine2.Name = "silEmptyLine2";
            silEmptyLine2.Size = new Size(300, 13);
            silEmptyLine2.TabIndex = 149;
            silEmptyLine2.Text = null;
            // 
            // silLabel1
            // 
            silLabel1.DataBindings.Add(new Binding("Text", Att07a1BS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel1, true);
            silLabel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel1.ForeColor = SystemColors.ControlText;
            silLabel1.Location = new Point(3, 60);
            silLabel1.Margin = new Padding(3, 0, 0, 0);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new Size(815, 35);
            silLabel1.TabIndex = 1;
            silLabel1.Text = "Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj";
            silLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine1
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine1, true);
            silEmptyLine1.Location = new Point(3, 44);
            silEmptyLine1.Name = "silEmptyLine1";
            silEmptyLine1.Size = new Size(300, 13);
            silEmptyLine1.TabIndex = 16;
            silEmptyLine1.Text = null;
            // 
            // silLabel24
            // 
            silLabel24.AttributeIndex = 1;
            silLabel24.DataBindings.Add(new Binding("Text", Att07a1BS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel24, true);
            silLabel24.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel24.ForeColor = SystemColors.ControlText;
            silLabel24.Location = new Point(3, 6);
            silLabel24.Name = "silLabel24";
            silLabel24.Size = new Size(754, 32);
            silLabel24.TabIndex = 0;
            silLabel24.Text = "Priloga Pravilnik (za 7a)";
            silLabel24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silFlowLayoutPanel1
            // 
            silFlowLayoutPanel1.AutoScroll = true;
            silFlowLayoutPanel1.AutoSize = true;
            silFlowLayoutPanel1.Controls.Add(silLabel24);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel1.Controls.Add(silLabel1);
            silFlowLayoutPanel1.Controls.Add(silPanel1);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine2);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel1);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine3);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine4);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel3);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine5);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel4);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine6);
            silFlowLayoutPanel1.Dock = DockStyle.Fill;
            silFlowLayoutPanel1.Location = new Point(0, 0);
            silFlowLayoutPanel1.Margin = new Padding(0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.Size = new Size(886, 617);
            silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silPanel1
            // 
            silPanel1.Controls.Add(silLabel29);
            silPanel1.Controls.Add(silTextBox53);
            silFlowLayoutPanel1.SetFlowBreak(silPanel1, true);
            silPanel1.Location = new Point(3, 98);
            silPanel1.Name = "silPanel1";
            silPanel1.Size = new Size(360, 37);
            silPanel1.TabIndex = 0;
            // 
            // silLabel29
            // 
            silLabel29.Anchor = AnchorStyles.None;
            silLabel29.AttributeIndex = 1;
            silLabel29.DataBindings.Add(new Binding("Text", Att07a1BS, "NumberoOfProjects", true));
            silLabel29.ForeColor = SystemColors.ControlText;
            silLabel29.Location = new Point(-4, 3);
            silLabel29.Name = "silLabel29";
            silLabel29.Size = new Size(183, 30);
            silLabel29.TabIndex = 160;
            silLabel29.Text = "Število projektov oziroma programov";
            silLabel29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // silTextBox53
            // 
            silTextBox53.Anchor = AnchorStyles.None;
            silTextBox53.DataBindings.Add(new Binding("Text", Att07a1BS, "NumberoOfProjects", true));
            silTextBox53.Location = new Point(185, 9);
            silTextBox53.Name = "silTextBox53";
            silTextBox53.Size = new Size(111, 20);
            silTextBox53.TabIndex = 0;
            // 
            // silTableLayoutPanel3
            // 
            silTableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel3.ColumnCount = 3;
            silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
            silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 658F));
            silTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            silTableLayoutPanel3.Controls.Add(silTableProperty5, 0, 3);
            silTableLayoutPanel3.Controls.Add(label1, 2, 0);
            silTableLayoutPanel3.Controls.Add(silTableProperty10, 0, 1);
            silTableLayoutPanel3.Controls.Add(silTableProperty11, 0, 2);
            silTableLayoutPanel3.Controls.Add(silLabel4, 1, 0);
            silTableLayoutPanel3.Location = new Point(3, 380);
            silTableLayoutPanel3.Margin = new Padding(3, 0, 0, 0);
            silTableLayoutPanel3.Name = "silTableLayoutPanel3";
            silTableLayoutPanel3.RowCount = 4;
            silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel3.Size = new Size(815, 141);
            silTableLayoutPanel3.TabIndex = 2;
            // 
            // silTableProperty5
            // 
            silTableLayoutPanel3.SetColumnSpan(silTableProperty5, 3);
            silTableProperty5.DataBindings.Add(new Binding("Value", tableIIBS, "E80", true));
            silTableProperty5.Location = new Point(1, 112);
            silTableProperty5.Margin = new Padding(0);
            silTableProperty5.Name = "silTableProperty5";
            silTableProperty5.ReadOnly = true;
            silTableProperty5.Size = new Size(811, 28);
            silTableProperty5.TabIndex = 2;
            silTableProperty5.Value = "";
            // 
            // tableIIBS
            // 
            tableIIBS.DataSource = typeof(Classes.Ddpo.V009.Att07a1.Table2Data);
            // 
            // label1
            // 
            label1.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new Point(713, 1);
            label1.Name = "label1";
            label1.Size = new Size(99, 42);
            label1.TabIndex = 144;
            label1.Text = "Zneski v eurih s centi";
            label1.TextAlign = ContentAlignment.BottomRight;
            // 
            // silTableProperty10
            // 
            silTableProperty10.AttributeIndexSecondLabel = 2;
            silTableLayoutPanel3.SetColumnSpan(silTableProperty10, 3);
            silTableProperty10.DataBindings.Add(new Binding("Value", tableIIBS, "E60", true));
            silTableProperty10.Location = new Point(1, 44);
            silTableProperty10.Margin = new Padding(0);
            silTableProperty10.Name = "silTableProperty10";
            silTableProperty10.Size = new Size(811, 26);
            silTableProperty10.TabIndex = 0;
            silTableProperty10.Value = "";
            // 
            // silTableProperty11
            // 
            silTableProperty11.AttributeIndexSecondLabel = 2;
            silTableLayoutPanel3.SetColumnSpan(silTableProperty11, 3);
            silTableProperty11.DataBindings.Add(new Binding("Value", tableIIBS, "E70", true));
            silTableProperty11.Location = new Point(1, 71);
            silTableProperty11.Margin = new Padding(0);
            silTableProperty11.Name = "silTableProperty11";
            silTableProperty11.Size = new Size(811, 40);
            silTableProperty11.TabIndex = 1;
            silTableProperty11.Value = "";
            // 
            // silLabel4
            // 
            silLabel4.DataBindings.Add(new Binding("Text", Att07a1BS, "Table2", true));
            silLabel4.Dock = DockStyle.Fill;
            silLabel4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel4.ForeColor = SystemColors.ControlText;
            silLabel4.Location = new Point(51, 1);
            silLabel4.Margin = new Padding(0);
            silLabel4.Name = "silLabel4";
            silLabel4.Size = new Size(658, 42);
            silLabel4.TabIndex = 0;
            silLabel4.Text = "ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
            silLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // silEmptyLine5
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine5, true);
            silEmptyLine5.Location = new Point(3, 524);
            silEmptyLine5.Name = "silEmptyLine5";
            silEmptyLine5.Size = new Size(300, 13);
            silEmptyLine5.TabIndex = 154;
            silEmptyLine5.Text = null;
            // 
            // silTableLayoutPanel4
            // 
            silTableLayoutPanel4.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel4.ColumnCount = 3;
            silTableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
            silTableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 658F));
            silTableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            silTableLayoutPanel4.Controls.Add(silTableProperty13, 0, 0);
            silTableLayoutPanel4.Location = new Point(3, 543);
            silTableLayoutPanel4.Name = "silTableLayoutPanel4";
            silTableLayoutPanel4.RowCount = 2;
            silTableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel4.Size = new Size(815, 28);
            silTableLayoutPanel4.TabIndex = 155;
            // 
            // silTableProperty13
            // 
            silTableLayoutPanel4.SetColumnSpan(silTableProperty13, 3);
            silTableProperty13.DataBindings.Add(new Binding("Value", Att07a1BS, "E90", true));
            silTableProperty13.Location = new Point(1, 1);
            silTableProperty13.Margin = new Padding(0);
            silTableProperty13.Name = "silTableProperty13";
            silTableProperty13.ReadOnly = true;
            silTableProperty13.Size = new Size(811, 26);
            silTableProperty13.TabIndex = 0;
            silTableProperty13.Value = "";
            // 
            // silEmptyLine6
            // 
            silEmptyLine6.Location = new Point(3, 577);
            silEmptyLine6.Name = "silEmptyLine6";
            silEmptyLine6.Size = new Size(300, 13);
            silEmptyLine6.TabIndex = 156;
            silEmptyLine6.Text = null;
            // 
            // label8
            // 
            label8.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label8.Location = new Point(0, -11);
            label8.Name = "label8";
            label8.Size = new Size(812, 22);
            label8.TabIndex = 145;
            label8.Text = "Zneski v eurih s centi";
            label8.TextAlign = ContentAlignment.BottomRight;
            // 
            // silTableLayoutPanel2
            // 
            silTableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel2.ColumnCount = 3;
            silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 650F));
            silTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            silTableLayoutPanel2.Controls.Add(silTableProperty6, 0, 2);
            silTableLayoutPanel2.Controls.Add(silTableProperty8, 0, 3);
            silTableLayoutPanel2.Location = new Point(0, 0);
            silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            silTableLayoutPanel2.RowCount = 4;
            silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            silTableLayoutPanel2.Size = new Size(200, 100);
            silTableLayoutPanel2.TabIndex = 0;
            // 
            // silTableProperty6
            // 
            silTableLayoutPanel2.SetColumnSpan(silTableProperty6, 3);
            silTableProperty6.DataBindings.Add(new Binding("Value", tableIBS, "E10", true));
            silTableProperty6.Location = new Point(1, 43);
            silTableProperty6.Margin = new Padding(0);
            silTableProperty6.Name = "silTableProperty6";
            silTableProperty6.Size = new Size(811, 20);
            silTableProperty6.TabIndex = 1;
            silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            silTableLayoutPanel2.SetColumnSpan(silTableProperty8, 3);
            silTableProperty8.DataBindings.Add(new Binding("Value", tableIBS, "E20", true));
            silTableProperty8.Location = new Point(1, 64);
            silTableProperty8.Margin = new Padding(0);
            silTableProperty8.Name = "silTableProperty8";
            silTableProperty8.Size = new Size(811, 35);
            silTableProperty8.TabIndex = 2;
            silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            silTableProperty9.DataBindings.Add(new Binding("Value", tableIBS, "E30", true));
            silTableProperty9.Location = new Point(1, 116);
            silTableProperty9.Margin = new Padding(0);
            silTableProperty9.Name = "silTableProperty9";
            silTableProperty9.Size = new Size(811, 57);
            silTableProperty9.TabIndex = 3;
            silTableProperty9.Value = "";
            // 
            // Att07a1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(silFlowLayoutPanel1);
            Name = "Att07a1";
            Size = new Size(886, 617);
            silTableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)silTableProperty1).EndInit();
            ((ISupportInitialize)tableIBS).EndInit();
            ((ISupportInitialize)silTableProperty2).EndInit();
            ((ISupportInitialize)silTableProperty3).EndInit();
            ((ISupportInitialize)silLabel3).EndInit();
            ((ISupportInitialize)Att07a1BS).EndInit();
            ((ISupportInitialize)silTableProperty4).EndInit();
            ((ISupportInitialize)silTableProperty7).EndInit();
            ((ISupportInitialize)silLabel1).EndInit();
            ((ISupportInitialize)silLabel24).EndInit();
            silFlowLayoutPanel1.ResumeLayout(false);
            silPanel1.ResumeLayout(false);
            silPanel1.PerformLayout();
            ((ISupportInitialize)silLabel29).EndInit();
            ((ISupportInitialize)silTextBox53).EndInit();
            silTableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)silTableProperty5).EndInit();
            ((ISupportInitialize)tableIIBS).EndInit();
            ((ISupportInitialize)silTableProperty10).EndInit();
            ((ISupportInitialize)silTableProperty11).EndInit();
            ((ISupportInitialize)silLabel4).EndInit();
            silTableLayoutPanel4.ResumeLayout(false);
            ((ISupportInitialize)silTableProperty13).EndInit();
            silTableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)silTableProperty6).EndInit();
            ((ISupportInitialize)silTableProperty8).EndInit();
            ((ISupportInitialize)silTableProperty9).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

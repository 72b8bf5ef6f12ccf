namespace Quataza.UI.Ddpo.V005
{
    partial class AttList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBoxAtt3a = new Quataza.UI.Common.SilCheckBox();
            this.AttachmentDdpoBS = new Quataza.UI.Common.SilBindingSource();
            this.silCheckBoxAtt4 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt5 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt6 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt6a = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt7a = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt7a1 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt7b = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt7b1 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt8 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt9 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt10 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt11 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt12 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt13 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt14 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt15 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt16 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt17 = new Quataza.UI.Common.SilCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.metaDataBS = new Quataza.UI.Common.SilBindingSource();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silCheckBoxAtt18 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxAtt19 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentDdpoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7a1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7b1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt17)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt19)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt3a);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt5);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt6);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt6a);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt7a);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt7a1);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt7b);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt7b1);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt8);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt9);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt10);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt11);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt12);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt13);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt14);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt15);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt16);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt17);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt18);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBoxAtt19);
            this.silFlowLayoutPanel1.Controls.Add(this.panel1);
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(803, 789);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silCheckBoxAtt3a
            // 
            this.silCheckBoxAtt3a.AttributeIndex = 1;
            this.silCheckBoxAtt3a.BindingInProgress = false;
            this.silCheckBoxAtt3a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt03a", true));
            this.silCheckBoxAtt3a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt3a.Location = new System.Drawing.Point(3, 6);
            this.silCheckBoxAtt3a.Name = "silCheckBoxAtt3a";
            this.silCheckBoxAtt3a.Size = new System.Drawing.Size(732, 25);
            this.silCheckBoxAtt3a.TabIndex = 0;
            this.silCheckBoxAtt3a.Text = "Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev";
            // 
            // AttachmentDdpoBS
            // 
            this.AttachmentDdpoBS.DataSource = typeof(Quataza.Classes.Ddpo.V005.DOD_DDPO);
            // 
            // silCheckBoxAtt4
            // 
            this.silCheckBoxAtt4.AttributeIndex = 1;
            this.silCheckBoxAtt4.BindingInProgress = false;
            this.silCheckBoxAtt4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt04", true));
            this.silCheckBoxAtt4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt4.Location = new System.Drawing.Point(3, 40);
            this.silCheckBoxAtt4.Name = "silCheckBoxAtt4";
            this.silCheckBoxAtt4.Size = new System.Drawing.Size(712, 21);
            this.silCheckBoxAtt4.TabIndex = 1;
            this.silCheckBoxAtt4.Text = "Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ";
            // 
            // silCheckBoxAtt5
            // 
            this.silCheckBoxAtt5.AttributeIndex = 1;
            this.silCheckBoxAtt5.BindingInProgress = false;
            this.silCheckBoxAtt5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt05", true));
            this.silCheckBoxAtt5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt5.Location = new System.Drawing.Point(3, 70);
            this.silCheckBoxAtt5.Name = "silCheckBoxAtt5";
            this.silCheckBoxAtt5.Size = new System.Drawing.Size(712, 33);
            this.silCheckBoxAtt5.TabIndex = 2;
            this.silCheckBoxAtt5.Text = "Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ";
            // 
            // silCheckBoxAtt6
            // 
            this.silCheckBoxAtt6.AttributeIndex = 1;
            this.silCheckBoxAtt6.BindingInProgress = false;
            this.silCheckBoxAtt6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt06", true));
            this.silCheckBoxAtt6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt6.Location = new System.Drawing.Point(3, 112);
            this.silCheckBoxAtt6.Name = "silCheckBoxAtt6";
            this.silCheckBoxAtt6.Size = new System.Drawing.Size(732, 18);
            this.silCheckBoxAtt6.TabIndex = 3;
            this.silCheckBoxAtt6.Text = "Priloga 6 – Podatki v zvezi z olajšavo za investiranje ";
            // 
            // silCheckBoxAtt6a
            // 
            this.silCheckBoxAtt6a.AttributeIndex = 1;
            this.silCheckBoxAtt6a.BindingInProgress = false;
            this.silCheckBoxAtt6a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt06a", true));
            this.silCheckBoxAtt6a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt6a.Location = new System.Drawing.Point(3, 139);
            this.silCheckBoxAtt6a.Name = "silCheckBoxAtt6a";
            this.silCheckBoxAtt6a.Size = new System.Drawing.Size(732, 18);
            this.silCheckBoxAtt6a.TabIndex = 20;
            this.silCheckBoxAtt6a.Text = "Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2";
            // 
            // silCheckBoxAtt7a
            // 
            this.silCheckBoxAtt7a.AttributeIndex = 1;
            this.silCheckBoxAtt7a.BindingInProgress = false;
            this.silCheckBoxAtt7a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt07a", true));
            this.silCheckBoxAtt7a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt7a.Location = new System.Drawing.Point(3, 166);
            this.silCheckBoxAtt7a.Name = "silCheckBoxAtt7a";
            this.silCheckBoxAtt7a.Size = new System.Drawing.Size(738, 32);
            this.silCheckBoxAtt7a.TabIndex = 4;
            this.silCheckBoxAtt7a.Text = "Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ";
            // 
            // silCheckBoxAtt7a1
            // 
            this.silCheckBoxAtt7a1.AttributeIndex = 1;
            this.silCheckBoxAtt7a1.BindingInProgress = false;
            this.silCheckBoxAtt7a1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt07a1", true));
            this.silCheckBoxAtt7a1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt7a1.Location = new System.Drawing.Point(3, 207);
            this.silCheckBoxAtt7a1.Name = "silCheckBoxAtt7a1";
            this.silCheckBoxAtt7a1.Size = new System.Drawing.Size(675, 20);
            this.silCheckBoxAtt7a1.TabIndex = 18;
            this.silCheckBoxAtt7a1.Text = "Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj";
            // 
            // silCheckBoxAtt7b
            // 
            this.silCheckBoxAtt7b.AttributeIndex = 1;
            this.silCheckBoxAtt7b.BindingInProgress = false;
            this.silCheckBoxAtt7b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt07b", true));
            this.silCheckBoxAtt7b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt7b.Location = new System.Drawing.Point(3, 236);
            this.silCheckBoxAtt7b.Name = "silCheckBoxAtt7b";
            this.silCheckBoxAtt7b.Size = new System.Drawing.Size(765, 34);
            this.silCheckBoxAtt7b.TabIndex = 5;
            this.silCheckBoxAtt7b.Text = "Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ";
            // 
            // silCheckBoxAtt7b1
            // 
            this.silCheckBoxAtt7b1.AttributeIndex = 1;
            this.silCheckBoxAtt7b1.BindingInProgress = false;
            this.silCheckBoxAtt7b1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt07b1", true));
            this.silCheckBoxAtt7b1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt7b1.Location = new System.Drawing.Point(3, 279);
            this.silCheckBoxAtt7b1.Name = "silCheckBoxAtt7b1";
            this.silCheckBoxAtt7b1.Size = new System.Drawing.Size(712, 20);
            this.silCheckBoxAtt7b1.TabIndex = 19;
            this.silCheckBoxAtt7b1.Text = "Priloga Uredba (za 7b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj";
            // 
            // silCheckBoxAtt8
            // 
            this.silCheckBoxAtt8.AttributeIndex = 1;
            this.silCheckBoxAtt8.BindingInProgress = false;
            this.silCheckBoxAtt8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt08", true));
            this.silCheckBoxAtt8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt8.Location = new System.Drawing.Point(3, 308);
            this.silCheckBoxAtt8.Name = "silCheckBoxAtt8";
            this.silCheckBoxAtt8.Size = new System.Drawing.Size(738, 26);
            this.silCheckBoxAtt8.TabIndex = 6;
            this.silCheckBoxAtt8.Text = "Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje";
            // 
            // silCheckBoxAtt9
            // 
            this.silCheckBoxAtt9.AttributeIndex = 1;
            this.silCheckBoxAtt9.BindingInProgress = false;
            this.silCheckBoxAtt9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt09", true));
            this.silCheckBoxAtt9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt9.Location = new System.Drawing.Point(3, 343);
            this.silCheckBoxAtt9.Name = "silCheckBoxAtt9";
            this.silCheckBoxAtt9.Size = new System.Drawing.Size(738, 28);
            this.silCheckBoxAtt9.TabIndex = 7;
            this.silCheckBoxAtt9.Text = "Priloga 9 – Podatki v zvezi z olajšavo za donacije ";
            // 
            // silCheckBoxAtt10
            // 
            this.silCheckBoxAtt10.AttributeIndex = 1;
            this.silCheckBoxAtt10.BindingInProgress = false;
            this.silCheckBoxAtt10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt10", true));
            this.silCheckBoxAtt10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt10.Location = new System.Drawing.Point(3, 380);
            this.silCheckBoxAtt10.Name = "silCheckBoxAtt10";
            this.silCheckBoxAtt10.Size = new System.Drawing.Size(795, 17);
            this.silCheckBoxAtt10.TabIndex = 8;
            this.silCheckBoxAtt10.Text = "Priloga 10 – Podatki v zvezi z odbitkom tujega davka";
            // 
            // silCheckBoxAtt11
            // 
            this.silCheckBoxAtt11.AttributeIndex = 1;
            this.silCheckBoxAtt11.BindingInProgress = false;
            this.silCheckBoxAtt11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt11", true));
            this.silCheckBoxAtt11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt11.Location = new System.Drawing.Point(3, 406);
            this.silCheckBoxAtt11.Name = "silCheckBoxAtt11";
            this.silCheckBoxAtt11.Size = new System.Drawing.Size(641, 31);
            this.silCheckBoxAtt11.TabIndex = 10;
            this.silCheckBoxAtt11.Text = "Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ";
            // 
            // silCheckBoxAtt12
            // 
            this.silCheckBoxAtt12.AttributeIndex = 1;
            this.silCheckBoxAtt12.BindingInProgress = false;
            this.silCheckBoxAtt12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt12", true));
            this.silCheckBoxAtt12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt12.Location = new System.Drawing.Point(3, 446);
            this.silCheckBoxAtt12.Name = "silCheckBoxAtt12";
            this.silCheckBoxAtt12.Size = new System.Drawing.Size(748, 19);
            this.silCheckBoxAtt12.TabIndex = 11;
            this.silCheckBoxAtt12.Text = "Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi";
            // 
            // silCheckBoxAtt13
            // 
            this.silCheckBoxAtt13.AttributeIndex = 1;
            this.silCheckBoxAtt13.BindingInProgress = false;
            this.silCheckBoxAtt13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt13", true));
            this.silCheckBoxAtt13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt13.Location = new System.Drawing.Point(3, 474);
            this.silCheckBoxAtt13.Name = "silCheckBoxAtt13";
            this.silCheckBoxAtt13.Size = new System.Drawing.Size(694, 26);
            this.silCheckBoxAtt13.TabIndex = 12;
            this.silCheckBoxAtt13.Text = "Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami";
            // 
            // silCheckBoxAtt14
            // 
            this.silCheckBoxAtt14.AttributeIndex = 1;
            this.silCheckBoxAtt14.BindingInProgress = false;
            this.silCheckBoxAtt14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt14", true));
            this.silCheckBoxAtt14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt14.Location = new System.Drawing.Point(3, 509);
            this.silCheckBoxAtt14.Name = "silCheckBoxAtt14";
            this.silCheckBoxAtt14.Size = new System.Drawing.Size(621, 30);
            this.silCheckBoxAtt14.TabIndex = 13;
            this.silCheckBoxAtt14.Text = "Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom";
            // 
            // silCheckBoxAtt15
            // 
            this.silCheckBoxAtt15.AttributeIndex = 1;
            this.silCheckBoxAtt15.BindingInProgress = false;
            this.silCheckBoxAtt15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt15", true));
            this.silCheckBoxAtt15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt15.Location = new System.Drawing.Point(3, 548);
            this.silCheckBoxAtt15.Name = "silCheckBoxAtt15";
            this.silCheckBoxAtt15.Size = new System.Drawing.Size(696, 21);
            this.silCheckBoxAtt15.TabIndex = 14;
            this.silCheckBoxAtt15.Text = "Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami";
            // 
            // silCheckBoxAtt16
            // 
            this.silCheckBoxAtt16.AttributeIndex = 1;
            this.silCheckBoxAtt16.BindingInProgress = false;
            this.silCheckBoxAtt16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt16", true));
            this.silCheckBoxAtt16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt16.Location = new System.Drawing.Point(3, 578);
            this.silCheckBoxAtt16.Name = "silCheckBoxAtt16";
            this.silCheckBoxAtt16.Size = new System.Drawing.Size(648, 26);
            this.silCheckBoxAtt16.TabIndex = 15;
            this.silCheckBoxAtt16.Text = "Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ";
            // 
            // silCheckBoxAtt17
            // 
            this.silCheckBoxAtt17.AttributeIndex = 1;
            this.silCheckBoxAtt17.BindingInProgress = false;
            this.silCheckBoxAtt17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt17", true));
            this.silCheckBoxAtt17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt17.Location = new System.Drawing.Point(3, 613);
            this.silCheckBoxAtt17.Name = "silCheckBoxAtt17";
            this.silCheckBoxAtt17.Size = new System.Drawing.Size(621, 20);
            this.silCheckBoxAtt17.TabIndex = 16;
            this.silCheckBoxAtt17.Text = "Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.silDateTimeEditor1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.silTextBox2);
            this.panel1.Location = new System.Drawing.Point(3, 639);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 67);
            this.panel1.TabIndex = 17;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metaDataBS, "ReceivedOn", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(52, 19);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.silDateTimeEditor1.TabIndex = 7;
            // 
            // metaDataBS
            // 
            this.metaDataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Datum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(378, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Vlagatelj:";
            // 
            // silTextBox2
            // 
            this.silTextBox2.Location = new System.Drawing.Point(434, 19);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(209, 20);
            this.silTextBox2.TabIndex = 4;
            // 
            // silCheckBoxAtt18
            // 
            this.silCheckBoxAtt18.AttributeIndex = 1;
            this.silCheckBoxAtt18.BindingInProgress = false;
            this.silCheckBoxAtt18.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt18", true));
            this.silCheckBoxAtt18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt18.Location = new System.Drawing.Point(3, 715);
            this.silCheckBoxAtt18.Name = "silCheckBoxAtt18";
            this.silCheckBoxAtt18.Size = new System.Drawing.Size(621, 20);
            this.silCheckBoxAtt18.TabIndex = 21;
            this.silCheckBoxAtt18.Text = "Priloga 18";
            this.silCheckBoxAtt18.CheckedChanged += new System.EventHandler(this.silCheckBoxAtt18_CheckedChanged);
            // 
            // silCheckBoxAtt19
            // 
            this.silCheckBoxAtt19.AttributeIndex = 1;
            this.silCheckBoxAtt19.BindingInProgress = false;
            this.silCheckBoxAtt19.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttachmentDdpoBS, "EnclosedAtt19", true));
            this.silCheckBoxAtt19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxAtt19.Location = new System.Drawing.Point(3, 744);
            this.silCheckBoxAtt19.Name = "silCheckBoxAtt19";
            this.silCheckBoxAtt19.Size = new System.Drawing.Size(621, 20);
            this.silCheckBoxAtt19.TabIndex = 22;
            this.silCheckBoxAtt19.Text = "Priloga 19";
            // 
            // AttList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AttList";
            this.Size = new System.Drawing.Size(818, 796);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentDdpoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7a1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt7b1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxAtt19)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt3a;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt4;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt5;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt6;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt7a;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt7b;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt8;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt9;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt10;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt11;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt12;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt13;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt14;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt15;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt16;
        private Quataza.UI.Common.SilBindingSource AttachmentDdpoBS;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt17;
        private Quataza.UI.Common.SilBindingSource metaDataBS;
        private System.Windows.Forms.Panel panel1;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt7b1;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt7a1;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt6a;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt18;
        private Quataza.UI.Common.SilCheckBox silCheckBoxAtt19;
    }
}

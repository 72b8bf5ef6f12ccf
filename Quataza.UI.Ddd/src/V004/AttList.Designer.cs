namespace Quataza.UI.Ddd.V004
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Quataza.UI.Common;
    using Quataza.Common;
    using Quataza.Classes.Ddd.V004;

    public class AttList : BaseFormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private SilBindingSource dddBS;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.dddBS = new Quataza.UI.Common.SilBindingSource();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox15 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox13 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox16 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox17 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox11 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox14 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox12 = new Quataza.UI.Common.SilCheckBox();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.metaDataBS = new Quataza.UI.Common.SilBindingSource();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dddBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox12)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.AttributeIndex = 1;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt03", true));
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(3, 47);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(676, 20);
            this.silCheckBox1.TabIndex = 0;
            this.silCheckBox1.Text = "PRILOGA 3: Bilanca stanja";
            // 
            // dddBS
            // 
            this.dddBS.DataSource = typeof(Quataza.Classes.Ddd.V004.DDD_DDD);
            // 
            // silCheckBox2
            // 
            this.silCheckBox2.AttributeIndex = 1;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt04", true));
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(3, 76);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(676, 20);
            this.silCheckBox2.TabIndex = 1;
            this.silCheckBox2.Text = "PRILOGA 4: Izkaz poslovnega izida";
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox15);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox2);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox5);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox13);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox16);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox6);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox17);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox7);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox8);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox9);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox10);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox11);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox14);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox12);
            this.silFlowLayoutPanel1.Controls.Add(this.silPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(748, 639);
            this.silFlowLayoutPanel1.TabIndex = 2;
            // 
            // silCheckBox15
            // 
            this.silCheckBox15.AttributeIndex = 1;
            this.silCheckBox15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt13a", true));
            this.silCheckBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox15.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox15.Name = "silCheckBox15";
            this.silCheckBox15.Size = new System.Drawing.Size(676, 32);
            this.silCheckBox15.TabIndex = 15;
            this.silCheckBox15.Text = "PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnos" +
                "ti za zavezance iz drugega odstavka 47. člena ZDoh-2";
            // 
            // silCheckBox3
            // 
            this.silCheckBox3.AttributeIndex = 1;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt05", true));
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(3, 105);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(683, 22);
            this.silCheckBox3.TabIndex = 2;
            this.silCheckBox3.Text = "PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o" +
                " izogibanju dvojnega obdavčevanja";
            // 
            // silCheckBox4
            // 
            this.silCheckBox4.AttributeIndex = 1;
            this.silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt06", true));
            this.silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox4.Location = new System.Drawing.Point(3, 136);
            this.silCheckBox4.Name = "silCheckBox4";
            this.silCheckBox4.Size = new System.Drawing.Size(704, 27);
            this.silCheckBox4.TabIndex = 3;
            this.silCheckBox4.Text = "PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.AttributeIndex = 1;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt07", true));
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(3, 172);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(702, 22);
            this.silCheckBox5.TabIndex = 4;
            this.silCheckBox5.Text = "PRILOGA 7: Podatki v zvezi z olajšavo za investiranje";
            // 
            // silCheckBox13
            // 
            this.silCheckBox13.AttributeIndex = 1;
            this.silCheckBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt08a", true));
            this.silCheckBox13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox13.Location = new System.Drawing.Point(3, 203);
            this.silCheckBox13.Name = "silCheckBox13";
            this.silCheckBox13.Size = new System.Drawing.Size(697, 20);
            this.silCheckBox13.TabIndex = 13;
            this.silCheckBox13.Text = "PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (prvi sta" +
                "vek prvega odstavka 61. člena ZDoh-2)";
            // 
            // silCheckBox16
            // 
            this.silCheckBox16.AttributeIndex = 1;
            this.silCheckBox16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt08a1", true));
            this.silCheckBox16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox16.Location = new System.Drawing.Point(3, 232);
            this.silCheckBox16.Name = "silCheckBox16";
            this.silCheckBox16.Size = new System.Drawing.Size(702, 23);
            this.silCheckBox16.TabIndex = 16;
            this.silCheckBox16.Text = "PRILOGA Pravilnik (za 7a): – OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA" +
                " V RAZISKAVE IN RAZVOJ";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.AttributeIndex = 1;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt08b", true));
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(3, 264);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(710, 22);
            this.silCheckBox6.TabIndex = 5;
            this.silCheckBox6.Text = "PRILOGA 8b: Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj" +
                " (tretji stavek prvega odstavka 61. člena ZDoh-2)";
            // 
            // silCheckBox17
            // 
            this.silCheckBox17.AttributeIndex = 1;
            this.silCheckBox17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt08b1", true));
            this.silCheckBox17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox17.Location = new System.Drawing.Point(3, 295);
            this.silCheckBox17.Name = "silCheckBox17";
            this.silCheckBox17.Size = new System.Drawing.Size(724, 24);
            this.silCheckBox17.TabIndex = 17;
            this.silCheckBox17.Text = "PRILOGA Uredba (za 8b) – OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAG" +
                "ANJA V RAZISKAVE IN RAZVOJ";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.AttributeIndex = 1;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt09", true));
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(3, 328);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(716, 21);
            this.silCheckBox7.TabIndex = 6;
            this.silCheckBox7.Text = "PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje";
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.AttributeIndex = 1;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt10", true));
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(3, 358);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(724, 19);
            this.silCheckBox8.TabIndex = 7;
            this.silCheckBox8.Text = "PRILOGA 10: Podatki v zvezi z olajšavo za donacije";
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt11", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(3, 386);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(697, 21);
            this.silCheckBox9.TabIndex = 8;
            this.silCheckBox9.Text = "PRILOGA 11: Podatki v zvezi z odbitkom tujega davka";
            // 
            // silCheckBox10
            // 
            this.silCheckBox10.AttributeIndex = 1;
            this.silCheckBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt12", true));
            this.silCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox10.Location = new System.Drawing.Point(3, 416);
            this.silCheckBox10.Name = "silCheckBox10";
            this.silCheckBox10.Size = new System.Drawing.Size(713, 21);
            this.silCheckBox10.TabIndex = 9;
            this.silCheckBox10.Text = "PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega dav" +
                "ka";
            // 
            // silCheckBox11
            // 
            this.silCheckBox11.AttributeIndex = 1;
            this.silCheckBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt13", true));
            this.silCheckBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox11.Location = new System.Drawing.Point(3, 446);
            this.silCheckBox11.Name = "silCheckBox11";
            this.silCheckBox11.Size = new System.Drawing.Size(646, 22);
            this.silCheckBox11.TabIndex = 10;
            this.silCheckBox11.Text = "PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri " +
                "izračunu akontacije dohodnine";
            // 
            // silCheckBox14
            // 
            this.silCheckBox14.AttributeIndex = 1;
            this.silCheckBox14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt13a", true));
            this.silCheckBox14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox14.Location = new System.Drawing.Point(3, 477);
            this.silCheckBox14.Name = "silCheckBox14";
            this.silCheckBox14.Size = new System.Drawing.Size(676, 28);
            this.silCheckBox14.TabIndex = 14;
            this.silCheckBox14.Text = "PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnos" +
                "ti za zavezance iz drugega odstavka 47. člena ZDoh-2";
            // 
            // silCheckBox12
            // 
            this.silCheckBox12.AttributeIndex = 1;
            this.silCheckBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dddBS, "EnclosedAtt14", true));
            this.silCheckBox12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox12.Location = new System.Drawing.Point(3, 514);
            this.silCheckBox12.Name = "silCheckBox12";
            this.silCheckBox12.Size = new System.Drawing.Size(676, 20);
            this.silCheckBox12.TabIndex = 12;
            this.silCheckBox12.Text = "PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silDateTimeEditor1);
            this.silPanel1.Controls.Add(this.label1);
            this.silPanel1.Controls.Add(this.label2);
            this.silPanel1.Controls.Add(this.silTextBox2);
            this.silPanel1.Location = new System.Drawing.Point(3, 540);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(676, 90);
            this.silPanel1.TabIndex = 11;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metaDataBS, "ReceivedOn", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(55, 22);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.silDateTimeEditor1.TabIndex = 11;
            // 
            // metaDataBS
            // 
            this.metaDataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Datum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(381, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Vlagatelj:";
            // 
            // silTextBox2
            // 
            this.silTextBox2.Location = new System.Drawing.Point(437, 23);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(209, 20);
            this.silTextBox2.TabIndex = 8;
            // 
            // AttList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "AttList";
            this.Size = new System.Drawing.Size(748, 639);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dddBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox12)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public AttList()
            : base()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            this.dddBS.EndEdit();
            this.metaDataBS.EndEdit();
        }

        public override void BindControls()
        {
            Root root = (Root)Root;
    
            this.dddBS.DataSource = root.Envelope.Body.DDD_DDD;
            this.metaDataBS.DataSource = root.MetaData;
        }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DDD_DDD;
            }
        }

        private SilCheckBox silCheckBox1;
        private SilCheckBox silCheckBox2;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox silCheckBox3;
        private SilCheckBox silCheckBox4;
        private SilCheckBox silCheckBox5;
        private SilCheckBox silCheckBox6;
        private SilCheckBox silCheckBox7;
        private SilCheckBox silCheckBox8;
        private SilCheckBox silCheckBox9;
        private SilCheckBox silCheckBox10;
        private SilCheckBox silCheckBox11;
        private SilPanel silPanel1;
        private SilDateTimeEditor silDateTimeEditor1;
        private Label label1;
        private Label label2;
        private SilTextBox silTextBox2;
        private SilBindingSource metaDataBS;
        private SilCheckBox silCheckBox12;
        private SilCheckBox silCheckBox13;
        private SilCheckBox silCheckBox14;
        private SilCheckBox silCheckBox15;
        private SilCheckBox silCheckBox16;
        private SilCheckBox silCheckBox17;
    }
}

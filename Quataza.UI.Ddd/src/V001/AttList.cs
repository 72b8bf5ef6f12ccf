/*
 * Shows eleven check boxes, one per enclosed attachment, plus a date editor and a filer text box
 * in a flow panel. Each check box is two-way bound through one binding source to a property of the
 * return's document, and the date goes to the metadata's ReceivedOn through a second source.
 * BindControls must run before edits reach the data, and EndEdit then commits both sources.
 */
namespace Quataza.UI.Ddd.V001
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Quataza.Classes.Ddd.V001;
    using Quataza.Common;
    using Quataza.UI.Common;

    /// <summary>
    /// User control listing the attachments enclosed with the document.
    /// </summary>
    public class AttList : BaseFormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Feeds all eleven check boxes, each binding its Checked state to a property such as
        /// EnclosedAtt03 on whatever object this source holds.
        /// </summary>
        private SilBindingSource dataBindingSource;
        private SilCheckBox checkBoxAttPS3;
        private SilCheckBox checkBoxAttPS4;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox checkBoxAttPS5;
        private SilCheckBox checkBoxAttPS6;
        private SilCheckBox checkBoxAttPS7;
        private SilCheckBox checkBoxAttPS8;
        private SilCheckBox checkBoxAttPS9;
        private SilCheckBox checkBoxAttPS10;
        private SilCheckBox checkBoxAttPS11;
        private SilCheckBox checkBoxAttPS12;
        private SilCheckBox checkBoxAttPS13;
        private SilPanel silPanel1;
        private SilDateTimeEditor sendOnDate;
        private Label label1;
        private Label label2;
        private SilTextBox sendOnText;
        /// <summary>
        /// Feeds only the date editor.
        /// </summary>
        private SilBindingSource metaDataBindingSource;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttList" /> class.
        /// </summary>
        public AttList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        ///  Closes the container and commits any changes that are pending.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Both sources are committed so that a value still held in a check box or the date
            // editor is written to its object before the caller reads it.
            this.dataBindingSource.EndEdit();
            this.metaDataBindingSource.EndEdit();
        }

        /// <summary>
        ///  Connects the logic of the form to the controls.
        /// </summary>
        public override void BindControls()
        {
            Root finance = (Root)this.Root;

            // Replacing the type set at construction with the live objects makes the existing
            // bindings read and write them. The cast throws if Root is of another type.
            this.dataBindingSource.DataSource = finance.Envelope.Body.DDD_DDD;
            this.metaDataBindingSource.DataSource = finance.MetaData;
        }

        /// <summary>
        ///  Gets the document for this user control.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Returns the same object the check boxes are bound to.
                return ((Root)this.Root).Envelope.Body.DDD_DDD;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxAttPS3 = new Quataza.UI.Common.SilCheckBox();
            this.dataBindingSource = new Quataza.UI.Common.SilBindingSource();
            this.checkBoxAttPS4 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.checkBoxAttPS5 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS6 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS7 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS8 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS9 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS10 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS11 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS12 = new Quataza.UI.Common.SilCheckBox();
            this.checkBoxAttPS13 = new Quataza.UI.Common.SilCheckBox();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sendOnText = new Quataza.UI.Common.SilTextBox();
            this.sendOnDate = new Quataza.UI.Common.SilDateTimeEditor();
            this.metaDataBindingSource = new Quataza.UI.Common.SilBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS4)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS13)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sendOnText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendOnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxAttPS3
            // 
            this.checkBoxAttPS3.AttributeIndex = 1;
            this.checkBoxAttPS3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt03", true));
            this.checkBoxAttPS3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS3.Location = new System.Drawing.Point(3, 6);
            this.checkBoxAttPS3.Name = "silCheckBox1";
            this.checkBoxAttPS3.Size = new System.Drawing.Size(676, 20);
            this.checkBoxAttPS3.TabIndex = 0;
            this.checkBoxAttPS3.Text = "PRILOGA 3: Bilanca stanja";
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(Quataza.Classes.Ddd.V001.DDD_DDD);
            // 
            // checkBoxAttPS4
            // 
            this.checkBoxAttPS4.AttributeIndex = 1;
            this.checkBoxAttPS4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt04", true));
            this.checkBoxAttPS4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS4.Location = new System.Drawing.Point(3, 35);
            this.checkBoxAttPS4.Name = "silCheckBox2";
            this.checkBoxAttPS4.Size = new System.Drawing.Size(676, 20);
            this.checkBoxAttPS4.TabIndex = 1;
            this.checkBoxAttPS4.Text = "PRILOGA 4: Izkaz poslovnega izida";
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS3);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS4);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS5);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS6);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS7);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS8);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS9);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS10);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS11);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS12);
            this.silFlowLayoutPanel1.Controls.Add(this.checkBoxAttPS13);
            this.silFlowLayoutPanel1.Controls.Add(this.silPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(748, 445);
            this.silFlowLayoutPanel1.TabIndex = 2;
            // 
            // checkBoxAttPS5
            // 
            this.checkBoxAttPS5.AttributeIndex = 1;
            this.checkBoxAttPS5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt05", true));
            this.checkBoxAttPS5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS5.Location = new System.Drawing.Point(3, 64);
            this.checkBoxAttPS5.Name = "silCheckBox3";
            this.checkBoxAttPS5.Size = new System.Drawing.Size(683, 22);
            this.checkBoxAttPS5.TabIndex = 2;
            this.checkBoxAttPS5.Text = "PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o i" +
                "zogibanju dvojnega obdavčevanja";
            // 
            // checkBoxAttPS6
            // 
            this.checkBoxAttPS6.AttributeIndex = 1;
            this.checkBoxAttPS6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt06", true));
            this.checkBoxAttPS6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS6.Location = new System.Drawing.Point(3, 95);
            this.checkBoxAttPS6.Name = "silCheckBox4";
            this.checkBoxAttPS6.Size = new System.Drawing.Size(704, 27);
            this.checkBoxAttPS6.TabIndex = 3;
            this.checkBoxAttPS6.Text = "PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube";
            // 
            // checkBoxAttPS7
            // 
            this.checkBoxAttPS7.AttributeIndex = 1;
            this.checkBoxAttPS7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt07", true));
            this.checkBoxAttPS7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS7.Location = new System.Drawing.Point(3, 131);
            this.checkBoxAttPS7.Name = "silCheckBox5";
            this.checkBoxAttPS7.Size = new System.Drawing.Size(702, 22);
            this.checkBoxAttPS7.TabIndex = 4;
            this.checkBoxAttPS7.Text = "PRILOGA 7: Podatki v zvezi z olajšavo za investiranje";
            // 
            // checkBoxAttPS8
            // 
            this.checkBoxAttPS8.AttributeIndex = 1;
            this.checkBoxAttPS8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt08", true));
            this.checkBoxAttPS8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS8.Location = new System.Drawing.Point(3, 162);
            this.checkBoxAttPS8.Name = "silCheckBox6";
            this.checkBoxAttPS8.Size = new System.Drawing.Size(710, 22);
            this.checkBoxAttPS8.TabIndex = 5;
            this.checkBoxAttPS8.Text = "PRILOGA 8: Podatki v zvezi z olajšavo za zaposlovanje";
            // 
            // checkBoxAttPS9
            // 
            this.checkBoxAttPS9.AttributeIndex = 1;
            this.checkBoxAttPS9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt09", true));
            this.checkBoxAttPS9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS9.Location = new System.Drawing.Point(3, 193);
            this.checkBoxAttPS9.Name = "silCheckBox7";
            this.checkBoxAttPS9.Size = new System.Drawing.Size(716, 21);
            this.checkBoxAttPS9.TabIndex = 6;
            this.checkBoxAttPS9.Text = "PRILOGA 9: Podatki v zvezi z olajšavo za donacije";
            // 
            // checkBoxAttPS10
            // 
            this.checkBoxAttPS10.AttributeIndex = 1;
            this.checkBoxAttPS10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt10", true));
            this.checkBoxAttPS10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS10.Location = new System.Drawing.Point(3, 223);
            this.checkBoxAttPS10.Name = "silCheckBox8";
            this.checkBoxAttPS10.Size = new System.Drawing.Size(724, 28);
            this.checkBoxAttPS10.TabIndex = 7;
            this.checkBoxAttPS10.Text = "PRILOGA 10: Podatki v zvezi z odbitkom tujega davka";
            // 
            // checkBoxAttPS11
            // 
            this.checkBoxAttPS11.AttributeIndex = 1;
            this.checkBoxAttPS11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt11", true));
            this.checkBoxAttPS11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS11.Location = new System.Drawing.Point(3, 260);
            this.checkBoxAttPS11.Name = "silCheckBox9";
            this.checkBoxAttPS11.Size = new System.Drawing.Size(697, 21);
            this.checkBoxAttPS11.TabIndex = 8;
            this.checkBoxAttPS11.Text = "PRILOGA 11: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega dav" +
                "ka";
            // 
            // checkBoxAttPS12
            // 
            this.checkBoxAttPS12.AttributeIndex = 1;
            this.checkBoxAttPS12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt12", true));
            this.checkBoxAttPS12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS12.Location = new System.Drawing.Point(3, 290);
            this.checkBoxAttPS12.Name = "silCheckBox10";
            this.checkBoxAttPS12.Size = new System.Drawing.Size(713, 21);
            this.checkBoxAttPS12.TabIndex = 9;
            this.checkBoxAttPS12.Text = "PRILOGA 12: Podatki o dohodku iz oddajanja premoženja v najem in dohodku iz preno" +
                "sa premoženjskih pravic";
            // 
            // checkBoxAttPS13
            // 
            this.checkBoxAttPS13.AttributeIndex = 1;
            this.checkBoxAttPS13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "EnclosedAtt13", true));
            this.checkBoxAttPS13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAttPS13.Location = new System.Drawing.Point(3, 320);
            this.checkBoxAttPS13.Name = "silCheckBox11";
            this.checkBoxAttPS13.Size = new System.Drawing.Size(717, 22);
            this.checkBoxAttPS13.TabIndex = 10;
            this.checkBoxAttPS13.Text = "PRILOGA 13: Podatki o davčni obravnavi po četrtem odstavku 38. člena ZDoh-1";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.sendOnDate);
            this.silPanel1.Controls.Add(this.label1);
            this.silPanel1.Controls.Add(this.label2);
            this.silPanel1.Controls.Add(this.sendOnText);
            this.silPanel1.Location = new System.Drawing.Point(3, 348);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(676, 90);
            this.silPanel1.TabIndex = 11;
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
            // sendOnText
            // 
            this.sendOnText.Location = new System.Drawing.Point(437, 23);
            this.sendOnText.Name = "silTextBox2";
            this.sendOnText.Size = new System.Drawing.Size(209, 20);
            this.sendOnText.TabIndex = 8;
            // 
            // sendOnDate
            // 
            this.sendOnDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metaDataBindingSource, "ReceivedOn", true));
            this.sendOnDate.Location = new System.Drawing.Point(55, 22);
            this.sendOnDate.Name = "silDateTimeEditor1";
            this.sendOnDate.Size = new System.Drawing.Size(144, 21);
            this.sendOnDate.TabIndex = 11;
            // 
            // metaDataBindingSource
            // 
            this.metaDataBindingSource.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // AttList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "AttList";
            this.Size = new System.Drawing.Size(748, 445);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS4)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAttPS13)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sendOnText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendOnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

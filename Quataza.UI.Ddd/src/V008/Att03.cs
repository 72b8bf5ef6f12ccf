/*
 * Builds a Windows Forms panel of amount rows in two groups and ties each row to a field of one
 * report document. InitializeComponent lays out a four-column table in which every row spans all
 * columns and binds its Value to a property of group1BS or group2BS, while the heading labels bind
 * Text through att03BS. BindControls must run once Root is set, so that the binding sources point
 * at the live objects. EndEdit pushes pending edits back to them, and Document hands the same
 * object to the container.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

using Quataza.Classes.Ddd.V008;

namespace Quataza.UI.Ddd.V008
{
    public class Att03 : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components = null;
        private SilYearsData silYearsData2;
        private SilBindingSource att03BS;
        private SilYearsData silYearsData3;
        private SilYearsData silYearsData7;
        private SilYearsData silYearsData8;
        private SilYearsData silYearsData9;
        private SilYearsData silYearsData10;
        private SilYearsData silYearsData11;
        private SilYearsData silYearsData12;
        private SilYearsData silYearsData13;
        private SilYearsData silYearsData14;
        private SilYearsData silYearsData15;
        private SilYearsData silYearsData17;
        private SilYearsData silYearsData18;
        private SilYearsData silYearsData19;
        private SilYearsData silYearsData20;
        private SilYearsData silYearsData21;
        private SilYearsData silYearsData22;
        private SilYearsData silYearsData23;
        private SilYearsData silYearsData24;
        private SilYearsData silYearsData25;
        private SilYearsData silYearsData26;
        private SilYearsData silYearsData1;
        /// <summary>
        /// Feeds the first group's rows (E10 to E160), while group2BS feeds the second group's rows
        /// (E10 to E100).
        /// </summary>
        private SilBindingSource group1BS;
        private SilBindingSource group2BS;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilYearsData silYearsData4;
        private SilYearsData silYearsData6;
        private SilYearsData silYearsData5;
        private SilYearsData silYearsData16;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilLabel silLabel3;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilLabel silLabel8;
        private SilEmptyLine silEmptyLine1;
        private System.Windows.Forms.Label euLab;

        public Att03()
        {
            InitializeComponent();
            BackColor = Quataza.UI.Common.SilColors.AttBlueBackground;
        }
        
        /// <summary>
        /// Calls the base first and then each binding source, so a value still being typed in a row
        /// reaches the document before anyone reads it.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            att03BS.EndEdit();
            group1BS.EndEdit();
            group2BS.EndEdit();
        }

        /// <summary>
        /// Replaces the design-time types with live objects, and Root must be castable to Root or
        /// this throws.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();
            att03BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att03;
            group1BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att03.Group1;
            group2BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att03.Group2;
        }

        /// <summary>
        /// Re-reads the path on every get, so it tracks a replaced Att03 object.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DDD_DDD.Att03;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Group 1 fills rows 4 to 19, row 20 is the 20-pixel heading, and group 2 fills rows 21 to
        /// 30. The last row of each group is read-only and bold.
        /// </summary>
        private void InitializeComponent()
        {
            this.silYearsData2 = new SilYearsData();
            this.group1BS = new SilBindingSource();
            this.att03BS = new SilBindingSource();
            this.silYearsData3 = new SilYearsData();
            this.silYearsData7 = new SilYearsData();
            this.silYearsData8 = new SilYearsData();
            this.silYearsData9 = new SilYearsData();
            this.silYearsData10 = new SilYearsData();
            this.silYearsData11 = new SilYearsData();
            this.silYearsData12 = new SilYearsData();
            this.silYearsData13 = new SilYearsData();
            this.silYearsData14 = new SilYearsData();
            this.silYearsData15 = new SilYearsData();
            this.silYearsData17 = new SilYearsData();
            this.group2BS = new SilBindingSource();
            this.silYearsData18 = new SilYearsData();
            this.silYearsData19 = new SilYearsData();
            this.silYearsData20 = new SilYearsData();
            this.silYearsData21 = new SilYearsData();
            this.silYearsData22 = new SilYearsData();
            this.silYearsData24 = new SilYearsData();
            this.silYearsData1 = new SilYearsData();
            this.silYearsData26 = new SilYearsData();
            this.silYearsData25 = new SilYearsData();
            this.silYearsData23 = new SilYearsData();
            this.silTableLayoutPanel2 = new SilTableLayoutPanel();
            this.silYearsData4 = new SilYearsData();
            this.silYearsData6 = new SilYearsData();
            this.silYearsData5 = new SilYearsData();
            this.silYearsData16 = new SilYearsData();
            this.silLabel2 = new SilLabel();
            this.silLabel3 = new SilLabel();
            this.silLabel4 = new SilLabel();
            this.silLabel5 = new SilLabel();
            this.silLabel6 = new SilLabel();
            this.silLabel7 = new SilLabel();
            this.silLabel1 = new SilLabel();
            this.silLabel8 = new SilLabel();
            this.silEmptyLine1 = new SilEmptyLine();
            this.euLab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData23)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            this.SuspendLayout();
            // 
            // silYearsData2
            // 
            this.silYearsData2.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData2, 4);
            this.silYearsData2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E20", true));
            this.silYearsData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData2.Location = new System.Drawing.Point(1, 136);
            this.silYearsData2.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData2.Name = "silYearsData2";
            this.silYearsData2.Size = new System.Drawing.Size(815, 26);
            this.silYearsData2.TabIndex = 1;
            // 
            // group1BS
            // 
            this.group1BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att03.Group1Data);
            // 
            // att03BS
            // 
            this.att03BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att03);
            // 
            // silYearsData3
            // 
            this.silYearsData3.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData3, 4);
            this.silYearsData3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E30", true));
            this.silYearsData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData3.Location = new System.Drawing.Point(1, 163);
            this.silYearsData3.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData3.Name = "silYearsData3";
            this.silYearsData3.Size = new System.Drawing.Size(815, 26);
            this.silYearsData3.TabIndex = 2;
            // 
            // silYearsData7
            // 
            this.silYearsData7.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData7, 4);
            this.silYearsData7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E70", true));
            this.silYearsData7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData7.Location = new System.Drawing.Point(1, 271);
            this.silYearsData7.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData7.Name = "silYearsData7";
            this.silYearsData7.Size = new System.Drawing.Size(815, 26);
            this.silYearsData7.TabIndex = 6;
            // 
            // silYearsData8
            // 
            this.silYearsData8.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData8, 4);
            this.silYearsData8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E80", true));
            this.silYearsData8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData8.Location = new System.Drawing.Point(1, 298);
            this.silYearsData8.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData8.Name = "silYearsData8";
            this.silYearsData8.Size = new System.Drawing.Size(815, 26);
            this.silYearsData8.TabIndex = 7;
            // 
            // silYearsData9
            // 
            this.silYearsData9.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData9, 4);
            this.silYearsData9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E90", true));
            this.silYearsData9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData9.Location = new System.Drawing.Point(1, 325);
            this.silYearsData9.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData9.Name = "silYearsData9";
            this.silYearsData9.Size = new System.Drawing.Size(815, 26);
            this.silYearsData9.TabIndex = 8;
            // 
            // silYearsData10
            // 
            this.silYearsData10.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData10, 4);
            this.silYearsData10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E100", true));
            this.silYearsData10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData10.Location = new System.Drawing.Point(1, 352);
            this.silYearsData10.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData10.Name = "silYearsData10";
            this.silYearsData10.Size = new System.Drawing.Size(815, 26);
            this.silYearsData10.TabIndex = 9;
            // 
            // silYearsData11
            // 
            this.silYearsData11.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData11, 4);
            this.silYearsData11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E110", true));
            this.silYearsData11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData11.Location = new System.Drawing.Point(1, 379);
            this.silYearsData11.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData11.Name = "silYearsData11";
            this.silYearsData11.Size = new System.Drawing.Size(815, 26);
            this.silYearsData11.TabIndex = 10;
            // 
            // silYearsData12
            // 
            this.silYearsData12.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData12, 4);
            this.silYearsData12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E120", true));
            this.silYearsData12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData12.Location = new System.Drawing.Point(1, 406);
            this.silYearsData12.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData12.Name = "silYearsData12";
            this.silYearsData12.Size = new System.Drawing.Size(815, 26);
            this.silYearsData12.TabIndex = 11;
            // 
            // silYearsData13
            // 
            this.silYearsData13.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData13, 4);
            this.silYearsData13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E130", true));
            this.silYearsData13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData13.Location = new System.Drawing.Point(1, 433);
            this.silYearsData13.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData13.Name = "silYearsData13";
            this.silYearsData13.Size = new System.Drawing.Size(815, 26);
            this.silYearsData13.TabIndex = 12;
            // 
            // silYearsData14
            // 
            this.silYearsData14.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData14, 4);
            this.silYearsData14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E140", true));
            this.silYearsData14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData14.Location = new System.Drawing.Point(1, 460);
            this.silYearsData14.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData14.Name = "silYearsData14";
            this.silYearsData14.Size = new System.Drawing.Size(815, 26);
            this.silYearsData14.TabIndex = 13;
            // 
            // silYearsData15
            // 
            this.silYearsData15.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData15, 4);
            this.silYearsData15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E150", true));
            this.silYearsData15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData15.Location = new System.Drawing.Point(1, 487);
            this.silYearsData15.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData15.Name = "silYearsData15";
            this.silYearsData15.Size = new System.Drawing.Size(815, 26);
            this.silYearsData15.TabIndex = 14;
            // 
            // silYearsData17
            // 
            this.silYearsData17.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData17, 4);
            this.silYearsData17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E10", true));
            this.silYearsData17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData17.Location = new System.Drawing.Point(1, 562);
            this.silYearsData17.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData17.Name = "silYearsData17";
            this.silYearsData17.Size = new System.Drawing.Size(815, 26);
            this.silYearsData17.TabIndex = 16;
            // 
            // group2BS
            // 
            this.group2BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att03.Group2Data);
            // 
            // silYearsData18
            // 
            this.silYearsData18.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData18, 4);
            this.silYearsData18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E20", true));
            this.silYearsData18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData18.Location = new System.Drawing.Point(1, 589);
            this.silYearsData18.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData18.Name = "silYearsData18";
            this.silYearsData18.Size = new System.Drawing.Size(815, 26);
            this.silYearsData18.TabIndex = 17;
            // 
            // silYearsData19
            // 
            this.silYearsData19.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData19, 4);
            this.silYearsData19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E30", true));
            this.silYearsData19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData19.Location = new System.Drawing.Point(1, 616);
            this.silYearsData19.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData19.Name = "silYearsData19";
            this.silYearsData19.Size = new System.Drawing.Size(815, 26);
            this.silYearsData19.TabIndex = 18;
            // 
            // silYearsData20
            // 
            this.silYearsData20.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData20, 4);
            this.silYearsData20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E40", true));
            this.silYearsData20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData20.Location = new System.Drawing.Point(1, 643);
            this.silYearsData20.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData20.Name = "silYearsData20";
            this.silYearsData20.Size = new System.Drawing.Size(815, 26);
            this.silYearsData20.TabIndex = 19;
            // 
            // silYearsData21
            // 
            this.silYearsData21.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData21, 4);
            this.silYearsData21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E50", true));
            this.silYearsData21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData21.Location = new System.Drawing.Point(1, 670);
            this.silYearsData21.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData21.Name = "silYearsData21";
            this.silYearsData21.Size = new System.Drawing.Size(815, 26);
            this.silYearsData21.TabIndex = 20;
            // 
            // silYearsData22
            // 
            this.silYearsData22.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData22, 4);
            this.silYearsData22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E60", true));
            this.silYearsData22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData22.Location = new System.Drawing.Point(1, 697);
            this.silYearsData22.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData22.Name = "silYearsData22";
            this.silYearsData22.Size = new System.Drawing.Size(815, 26);
            this.silYearsData22.TabIndex = 21;
            // 
            // silYearsData24
            // 
            this.silYearsData24.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData24, 4);
            this.silYearsData24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E80", true));
            this.silYearsData24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData24.Location = new System.Drawing.Point(1, 751);
            this.silYearsData24.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData24.Name = "silYearsData24";
            this.silYearsData24.Size = new System.Drawing.Size(815, 26);
            this.silYearsData24.TabIndex = 23;
            // 
            // silYearsData1
            // 
            this.silYearsData1.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData1, 4);
            this.silYearsData1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E10", true));
            this.silYearsData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData1.Location = new System.Drawing.Point(1, 109);
            this.silYearsData1.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData1.Name = "silYearsData1";
            this.silYearsData1.Size = new System.Drawing.Size(815, 26);
            this.silYearsData1.TabIndex = 0;
            // 
            // silYearsData26
            // 
            this.silYearsData26.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData26, 4);
            this.silYearsData26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E100", true));
            this.silYearsData26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData26.Location = new System.Drawing.Point(1, 805);
            this.silYearsData26.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData26.Name = "silYearsData26";
            this.silYearsData26.ReadOnly = true;
            this.silYearsData26.Size = new System.Drawing.Size(819, 26);
            this.silYearsData26.TabIndex = 25;
            // 
            // silYearsData25
            // 
            this.silYearsData25.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData25, 4);
            this.silYearsData25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E90", true));
            this.silYearsData25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData25.Location = new System.Drawing.Point(1, 778);
            this.silYearsData25.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData25.Name = "silYearsData25";
            this.silYearsData25.Size = new System.Drawing.Size(815, 26);
            this.silYearsData25.TabIndex = 24;
            // 
            // silYearsData23
            // 
            this.silYearsData23.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData23, 4);
            this.silYearsData23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E70", true));
            this.silYearsData23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData23.Location = new System.Drawing.Point(1, 724);
            this.silYearsData23.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData23.Name = "silYearsData23";
            this.silYearsData23.Size = new System.Drawing.Size(815, 26);
            this.silYearsData23.TabIndex = 22;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 4;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 555F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData26, 0, 30);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData24, 0, 28);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData25, 0, 29);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData22, 0, 26);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData15, 0, 18);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData21, 0, 25);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData23, 0, 27);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData20, 0, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData19, 0, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData18, 0, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData14, 0, 17);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData13, 0, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData12, 0, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData11, 0, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData10, 0, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData8, 0, 11);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData7, 0, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData2, 0, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData1, 0, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData3, 0, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData4, 0, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData6, 0, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData5, 0, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData9, 0, 12);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData17, 0, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData16, 0, 19);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel2, 0, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel4, 2, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel5, 3, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel6, 0, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel7, 0, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel1, 0, 0);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 34);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 32;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(813, 833);
            this.silTableLayoutPanel2.TabIndex = 1;
            // 
            // silYearsData4
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData4, 4);
            this.silYearsData4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E40", true));
            this.silYearsData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData4.Location = new System.Drawing.Point(1, 190);
            this.silYearsData4.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData4.Name = "silYearsData4";
            this.silYearsData4.Size = new System.Drawing.Size(811, 26);
            this.silYearsData4.TabIndex = 3;
            // 
            // silYearsData6
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData6, 4);
            this.silYearsData6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E50", true));
            this.silYearsData6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData6.Location = new System.Drawing.Point(1, 217);
            this.silYearsData6.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData6.Name = "silYearsData6";
            this.silYearsData6.Size = new System.Drawing.Size(811, 26);
            this.silYearsData6.TabIndex = 4;
            // 
            // silYearsData5
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData5, 4);
            this.silYearsData5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E60", true));
            this.silYearsData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData5.Location = new System.Drawing.Point(1, 244);
            this.silYearsData5.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData5.Name = "silYearsData5";
            this.silYearsData5.Size = new System.Drawing.Size(811, 26);
            this.silYearsData5.TabIndex = 5;
            // 
            // silYearsData16
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData16, 4);
            this.silYearsData16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E160", true));
            this.silYearsData16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData16.Location = new System.Drawing.Point(1, 514);
            this.silYearsData16.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData16.Name = "silYearsData16";
            this.silYearsData16.ReadOnly = true;
            this.silYearsData16.Size = new System.Drawing.Size(811, 26);
            this.silYearsData16.TabIndex = 15;
            // 
            // silLabel2
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel2, 2);
            this.silLabel2.ForeColor = System.Drawing.Color.Red;
            this.silLabel2.Location = new System.Drawing.Point(1, 28);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel2, 2);
            this.silLabel2.Size = new System.Drawing.Size(605, 53);
            this.silLabel2.TabIndex = 35;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel3, 2);
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(607, 28);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(203, 26);
            this.silLabel3.TabIndex = 36;
            this.silLabel3.Text = "Znesek na dan";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(607, 55);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(97, 23);
            this.silLabel4.TabIndex = 37;
            this.silLabel4.Text = "Tekočega leta";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 4;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(713, 55);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(97, 23);
            this.silLabel5.TabIndex = 38;
            this.silLabel5.Text = "Preteklega leta";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 5;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel6, 4);
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(1, 82);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(809, 26);
            this.silLabel6.TabIndex = 39;
            this.silLabel6.Text = "I. SREDSTVA";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 6;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel7, 4);
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(1, 541);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(809, 20);
            this.silLabel7.TabIndex = 40;
            this.silLabel7.Text = "II. OBVEZNOSTI DO VIROV SREDSTEV";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel1
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel1, 4);
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(1, 1);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(809, 26);
            this.silLabel1.TabIndex = 34;
            this.silLabel1.Text = "PODATKI IZ BILANCE STANJA";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 1;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(4, 0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(811, 28);
            this.silLabel8.TabIndex = 2;
            this.silLabel8.Text = "Priloga 3";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 873);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 45);
            this.silEmptyLine1.TabIndex = 3;
            this.silEmptyLine1.Text = null;
            // 
            // euLab
            // 
            this.euLab.AutoSize = true;
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(692, 16);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(120, 15);
            this.euLab.TabIndex = 138;
            this.euLab.Text = "Zneski v eurih s centi";
            // 
            // Att03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.euLab);
            this.Controls.Add(this.silEmptyLine1);
            this.Controls.Add(this.silLabel8);
            this.Controls.Add(this.silTableLayoutPanel2);
            this.Name = "Att03";
            this.Size = new System.Drawing.Size(837, 927);
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData23)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            this.silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

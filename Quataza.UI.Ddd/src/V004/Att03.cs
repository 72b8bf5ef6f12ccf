/*
 * A Windows Forms user control that lays out one attachment as a fixed table: heading labels, then
 * rows of two-year figures bound through three binding sources. At design time those sources hold
 * only types. BindControls must run once Root is set, so that each source points at the live Att03
 * object or one of its two groups. EndEdit then pushes pending edits from every source into that
 * data. The rows bound to Group1 E160 and Group2 E100 are bold and read-only.
 */
using System;
using Quataza.Classes.Ddd;
using Quataza.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Validation.Common;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
namespace Quataza.UI.Ddd.V004
{
    /// <summary>
    /// Shows one attachment of a V004 document as an editable grid and hands its Att03 object to
    /// the host through IDocumentContainerControl. The constructor only builds the controls. The
    /// host then sets Root and calls BindControls before values appear, and calls EndEdit before
    /// reading the data. Each value control binds its Value to one E field of a group source, while
    /// the heading labels take their text through att03BS.
    /// </summary>
    public class Att03 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region Constructors
        public Att03()
        {
            // Every binding created here passes true for formattingEnabled, so the Binding
            // converts and formats values as they move between control and source.
            InitializeComponent();
            // This is set after InitializeComponent, so child controls that leave BackColor unset
            // inherit this colour.
            this.BackColor = SilColors.AttBlueBackground;
        }
        #endregion
        #region Overrides
        public override void EndEdit()
        {
            // The base class is finished first. Then each source gets EndEdit, so a value still
            // held in a bound control reaches the object that source wraps.
            base.EndEdit();
            att03BS.EndEdit();
            group1BS.EndEdit();
            group2BS.EndEdit();
        }
        public override void BindControls()
        {
            base.BindControls();
            // The `as` cast yields null when Root is not a V004 Root, and the member access then
            // throws NullReferenceException. Root must therefore be assigned before this call.
            att03BS.DataSource = (Root as Quataza.Classes.Ddd.V004.Root).Envelope.Body.DDD_DDD.Att03;
            // The groups are read from the same Att03 as att03BS, so all three sources share one
            // object graph. Replacing Root later does not rebind them, and BindControls must run
            // again.
            group1BS.DataSource = (Root as Quataza.Classes.Ddd.V004.Root).Envelope.Body.DDD_DDD.Att03.Group1;
            group2BS.DataSource = (Root as Quataza.Classes.Ddd.V004.Root).Envelope.Body.DDD_DDD.Att03.Group2;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Like BindControls, this throws NullReferenceException when Root is not a V004 Root.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            // The path is evaluated on every get, so it always follows the current Root, the same
            // way att03BS was bound.
            get { return (Root as Quataza.Classes.Ddd.V004.Root).Envelope.Body.DDD_DDD.Att03; }
        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not on the finalizer
            // path.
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
            this.soltatroYearsData2 = new Quataza.UI.Common.SilYearsData();
            this.group1BS = new Quataza.UI.Common.SilBindingSource();
            this.att03BS = new Quataza.UI.Common.SilBindingSource();
            this.soltatroYearsData3 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData7 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData8 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData9 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData10 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData11 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData12 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData13 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData14 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData15 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData17 = new Quataza.UI.Common.SilYearsData();
            this.group2BS = new Quataza.UI.Common.SilBindingSource();
            this.soltatroYearsData18 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData19 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData20 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData21 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData22 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData24 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData1 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData26 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData25 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData23 = new Quataza.UI.Common.SilYearsData();
            this.soltatroTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.soltatroYearsData4 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData6 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData5 = new Quataza.UI.Common.SilYearsData();
            this.soltatroYearsData16 = new Quataza.UI.Common.SilYearsData();
            this.soltatroLabel2 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel3 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel4 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel5 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel6 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel7 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel1 = new Quataza.UI.Common.SilLabel();
            this.soltatroLabel8 = new Quataza.UI.Common.SilLabel();
            this.soltatroEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData23)).BeginInit();
            this.soltatroTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel8)).BeginInit();
            this.SuspendLayout();
            // 
            // soltatroYearsData2
            // 
            this.soltatroYearsData2.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData2, 4);
            this.soltatroYearsData2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E20", true));
            this.soltatroYearsData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData2.Location = new System.Drawing.Point(1, 136);
            this.soltatroYearsData2.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData2.Name = "soltatroYearsData2";
            this.soltatroYearsData2.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData2.TabIndex = 1;
            // 
            // group1BS
            // 
            this.group1BS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att03.Group1Data);
            // 
            // att03BS
            // 
            this.att03BS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att03);
            // 
            // soltatroYearsData3
            // 
            this.soltatroYearsData3.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData3, 4);
            this.soltatroYearsData3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E30", true));
            this.soltatroYearsData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData3.Location = new System.Drawing.Point(1, 163);
            this.soltatroYearsData3.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData3.Name = "soltatroYearsData3";
            this.soltatroYearsData3.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData3.TabIndex = 2;
            // 
            // soltatroYearsData7
            // 
            this.soltatroYearsData7.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData7, 4);
            this.soltatroYearsData7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E70", true));
            this.soltatroYearsData7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData7.Location = new System.Drawing.Point(1, 271);
            this.soltatroYearsData7.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData7.Name = "soltatroYearsData7";
            this.soltatroYearsData7.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData7.TabIndex = 6;
            // 
            // soltatroYearsData8
            // 
            this.soltatroYearsData8.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData8, 4);
            this.soltatroYearsData8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E80", true));
            this.soltatroYearsData8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData8.Location = new System.Drawing.Point(1, 298);
            this.soltatroYearsData8.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData8.Name = "soltatroYearsData8";
            this.soltatroYearsData8.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData8.TabIndex = 7;
            // 
            // soltatroYearsData9
            // 
            this.soltatroYearsData9.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData9, 4);
            this.soltatroYearsData9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E90", true));
            this.soltatroYearsData9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData9.Location = new System.Drawing.Point(1, 325);
            this.soltatroYearsData9.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData9.Name = "soltatroYearsData9";
            this.soltatroYearsData9.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData9.TabIndex = 8;
            // 
            // soltatroYearsData10
            // 
            this.soltatroYearsData10.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData10, 4);
            this.soltatroYearsData10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E100", true));
            this.soltatroYearsData10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData10.Location = new System.Drawing.Point(1, 352);
            this.soltatroYearsData10.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData10.Name = "soltatroYearsData10";
            this.soltatroYearsData10.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData10.TabIndex = 9;
            // 
            // soltatroYearsData11
            // 
            this.soltatroYearsData11.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData11, 4);
            this.soltatroYearsData11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E110", true));
            this.soltatroYearsData11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData11.Location = new System.Drawing.Point(1, 379);
            this.soltatroYearsData11.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData11.Name = "soltatroYearsData11";
            this.soltatroYearsData11.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData11.TabIndex = 10;
            // 
            // soltatroYearsData12
            // 
            this.soltatroYearsData12.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData12, 4);
            this.soltatroYearsData12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E120", true));
            this.soltatroYearsData12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData12.Location = new System.Drawing.Point(1, 406);
            this.soltatroYearsData12.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData12.Name = "soltatroYearsData12";
            this.soltatroYearsData12.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData12.TabIndex = 11;
            // 
            // soltatroYearsData13
            // 
            this.soltatroYearsData13.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData13, 4);
            this.soltatroYearsData13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E130", true));
            this.soltatroYearsData13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData13.Location = new System.Drawing.Point(1, 433);
            this.soltatroYearsData13.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData13.Name = "soltatroYearsData13";
            this.soltatroYearsData13.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData13.TabIndex = 12;
            // 
            // soltatroYearsData14
            // 
            this.soltatroYearsData14.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData14, 4);
            this.soltatroYearsData14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E140", true));
            this.soltatroYearsData14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData14.Location = new System.Drawing.Point(1, 460);
            this.soltatroYearsData14.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData14.Name = "soltatroYearsData14";
            this.soltatroYearsData14.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData14.TabIndex = 13;
            // 
            // soltatroYearsData15
            // 
            this.soltatroYearsData15.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData15, 4);
            this.soltatroYearsData15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E150", true));
            this.soltatroYearsData15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData15.Location = new System.Drawing.Point(1, 487);
            this.soltatroYearsData15.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData15.Name = "soltatroYearsData15";
            this.soltatroYearsData15.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData15.TabIndex = 14;
            // 
            // soltatroYearsData17
            // 
            this.soltatroYearsData17.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData17, 4);
            this.soltatroYearsData17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E10", true));
            this.soltatroYearsData17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData17.Location = new System.Drawing.Point(1, 562);
            this.soltatroYearsData17.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData17.Name = "soltatroYearsData17";
            this.soltatroYearsData17.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData17.TabIndex = 16;
            // 
            // group2BS
            // 
            this.group2BS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att03.Group2Data);
            // 
            // soltatroYearsData18
            // 
            this.soltatroYearsData18.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData18, 4);
            this.soltatroYearsData18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E20", true));
            this.soltatroYearsData18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData18.Location = new System.Drawing.Point(1, 589);
            this.soltatroYearsData18.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData18.Name = "soltatroYearsData18";
            this.soltatroYearsData18.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData18.TabIndex = 17;
            // 
            // soltatroYearsData19
            // 
            this.soltatroYearsData19.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData19, 4);
            this.soltatroYearsData19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E30", true));
            this.soltatroYearsData19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData19.Location = new System.Drawing.Point(1, 616);
            this.soltatroYearsData19.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData19.Name = "soltatroYearsData19";
            this.soltatroYearsData19.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData19.TabIndex = 18;
            // 
            // soltatroYearsData20
            // 
            this.soltatroYearsData20.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData20, 4);
            this.soltatroYearsData20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E40", true));
            this.soltatroYearsData20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData20.Location = new System.Drawing.Point(1, 643);
            this.soltatroYearsData20.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData20.Name = "soltatroYearsData20";
            this.soltatroYearsData20.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData20.TabIndex = 19;
            // 
            // soltatroYearsData21
            // 
            this.soltatroYearsData21.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData21, 4);
            this.soltatroYearsData21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E50", true));
            this.soltatroYearsData21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData21.Location = new System.Drawing.Point(1, 670);
            this.soltatroYearsData21.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData21.Name = "soltatroYearsData21";
            this.soltatroYearsData21.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData21.TabIndex = 20;
            // 
            // soltatroYearsData22
            // 
            this.soltatroYearsData22.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData22, 4);
            this.soltatroYearsData22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E60", true));
            this.soltatroYearsData22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData22.Location = new System.Drawing.Point(1, 697);
            this.soltatroYearsData22.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData22.Name = "soltatroYearsData22";
            this.soltatroYearsData22.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData22.TabIndex = 21;
            // 
            // soltatroYearsData24
            // 
            this.soltatroYearsData24.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData24, 4);
            this.soltatroYearsData24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E80", true));
            this.soltatroYearsData24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData24.Location = new System.Drawing.Point(1, 751);
            this.soltatroYearsData24.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData24.Name = "soltatroYearsData24";
            this.soltatroYearsData24.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData24.TabIndex = 23;
            // 
            // soltatroYearsData1
            // 
            this.soltatroYearsData1.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData1, 4);
            this.soltatroYearsData1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E10", true));
            this.soltatroYearsData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData1.Location = new System.Drawing.Point(1, 109);
            this.soltatroYearsData1.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData1.Name = "soltatroYearsData1";
            this.soltatroYearsData1.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData1.TabIndex = 0;
            // 
            // soltatroYearsData26
            // 
            this.soltatroYearsData26.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData26, 4);
            this.soltatroYearsData26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E100", true));
            this.soltatroYearsData26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData26.Location = new System.Drawing.Point(1, 805);
            this.soltatroYearsData26.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData26.Name = "soltatroYearsData26";
            this.soltatroYearsData26.ReadOnly = true;
            this.soltatroYearsData26.Size = new System.Drawing.Size(818, 26);
            this.soltatroYearsData26.TabIndex = 25;
            // 
            // soltatroYearsData25
            // 
            this.soltatroYearsData25.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData25, 4);
            this.soltatroYearsData25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E90", true));
            this.soltatroYearsData25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData25.Location = new System.Drawing.Point(1, 778);
            this.soltatroYearsData25.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData25.Name = "soltatroYearsData25";
            this.soltatroYearsData25.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData25.TabIndex = 24;
            // 
            // soltatroYearsData23
            // 
            this.soltatroYearsData23.AutoSize = true;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData23, 4);
            this.soltatroYearsData23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group2BS, "E70", true));
            this.soltatroYearsData23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData23.Location = new System.Drawing.Point(1, 724);
            this.soltatroYearsData23.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData23.Name = "soltatroYearsData23";
            this.soltatroYearsData23.Size = new System.Drawing.Size(815, 26);
            this.soltatroYearsData23.TabIndex = 22;
            // 
            // soltatroTableLayoutPanel2
            // 
            this.soltatroTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.soltatroTableLayoutPanel2.ColumnCount = 4;
            this.soltatroTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.soltatroTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 555F));
            this.soltatroTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.soltatroTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData26, 0, 30);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData24, 0, 28);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData25, 0, 29);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData22, 0, 26);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData15, 0, 18);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData21, 0, 25);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData23, 0, 27);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData20, 0, 24);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData19, 0, 23);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData18, 0, 22);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData14, 0, 17);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData13, 0, 16);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData12, 0, 15);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData11, 0, 14);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData10, 0, 13);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData8, 0, 11);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData7, 0, 10);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData2, 0, 5);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData1, 0, 4);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData3, 0, 6);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData4, 0, 7);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData6, 0, 8);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData5, 0, 9);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData9, 0, 12);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData17, 0, 21);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroYearsData16, 0, 19);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel2, 0, 1);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel3, 2, 1);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel4, 2, 2);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel5, 3, 2);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel6, 0, 3);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel7, 0, 20);
            this.soltatroTableLayoutPanel2.Controls.Add(this.soltatroLabel1, 0, 0);
            this.soltatroTableLayoutPanel2.Location = new System.Drawing.Point(3, 34);
            this.soltatroTableLayoutPanel2.Name = "soltatroTableLayoutPanel2";
            this.soltatroTableLayoutPanel2.RowCount = 32;
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.soltatroTableLayoutPanel2.Size = new System.Drawing.Size(813, 833);
            this.soltatroTableLayoutPanel2.TabIndex = 1;
            // 
            // soltatroYearsData4
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData4, 4);
            this.soltatroYearsData4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E40", true));
            this.soltatroYearsData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData4.Location = new System.Drawing.Point(1, 190);
            this.soltatroYearsData4.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData4.Name = "soltatroYearsData4";
            this.soltatroYearsData4.Size = new System.Drawing.Size(811, 26);
            this.soltatroYearsData4.TabIndex = 3;
            // 
            // soltatroYearsData6
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData6, 4);
            this.soltatroYearsData6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E50", true));
            this.soltatroYearsData6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData6.Location = new System.Drawing.Point(1, 217);
            this.soltatroYearsData6.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData6.Name = "soltatroYearsData6";
            this.soltatroYearsData6.Size = new System.Drawing.Size(811, 26);
            this.soltatroYearsData6.TabIndex = 4;
            // 
            // soltatroYearsData5
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData5, 4);
            this.soltatroYearsData5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E60", true));
            this.soltatroYearsData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData5.Location = new System.Drawing.Point(1, 244);
            this.soltatroYearsData5.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData5.Name = "soltatroYearsData5";
            this.soltatroYearsData5.Size = new System.Drawing.Size(811, 26);
            this.soltatroYearsData5.TabIndex = 5;
            // 
            // soltatroYearsData16
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroYearsData16, 4);
            this.soltatroYearsData16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.group1BS, "E160", true));
            this.soltatroYearsData16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroYearsData16.Location = new System.Drawing.Point(1, 514);
            this.soltatroYearsData16.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroYearsData16.Name = "soltatroYearsData16";
            this.soltatroYearsData16.ReadOnly = true;
            this.soltatroYearsData16.Size = new System.Drawing.Size(811, 26);
            this.soltatroYearsData16.TabIndex = 15;
            // 
            // soltatroLabel2
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroLabel2, 2);
            this.soltatroLabel2.ForeColor = System.Drawing.Color.Red;
            this.soltatroLabel2.Location = new System.Drawing.Point(1, 28);
            this.soltatroLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel2.Name = "soltatroLabel2";
            this.soltatroTableLayoutPanel2.SetRowSpan(this.soltatroLabel2, 2);
            this.soltatroLabel2.Size = new System.Drawing.Size(605, 53);
            this.soltatroLabel2.TabIndex = 35;
            // 
            // soltatroLabel3
            // 
            this.soltatroLabel3.AttributeIndex = 2;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroLabel3, 2);
            this.soltatroLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel3.Location = new System.Drawing.Point(607, 28);
            this.soltatroLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel3.Name = "soltatroLabel3";
            this.soltatroLabel3.Size = new System.Drawing.Size(203, 26);
            this.soltatroLabel3.TabIndex = 36;
            this.soltatroLabel3.Text = "Znesek na dan";
            this.soltatroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroLabel4
            // 
            this.soltatroLabel4.AttributeIndex = 3;
            this.soltatroLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel4.Location = new System.Drawing.Point(607, 55);
            this.soltatroLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel4.Name = "soltatroLabel4";
            this.soltatroLabel4.Size = new System.Drawing.Size(97, 23);
            this.soltatroLabel4.TabIndex = 37;
            this.soltatroLabel4.Text = "Tekočega leta";
            this.soltatroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroLabel5
            // 
            this.soltatroLabel5.AttributeIndex = 4;
            this.soltatroLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel5.Location = new System.Drawing.Point(713, 55);
            this.soltatroLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel5.Name = "soltatroLabel5";
            this.soltatroLabel5.Size = new System.Drawing.Size(97, 23);
            this.soltatroLabel5.TabIndex = 38;
            this.soltatroLabel5.Text = "Preteklega leta";
            this.soltatroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroLabel6
            // 
            this.soltatroLabel6.AttributeIndex = 5;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroLabel6, 4);
            this.soltatroLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel6.Location = new System.Drawing.Point(1, 82);
            this.soltatroLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel6.Name = "soltatroLabel6";
            this.soltatroLabel6.Size = new System.Drawing.Size(809, 26);
            this.soltatroLabel6.TabIndex = 39;
            this.soltatroLabel6.Text = "I. SREDSTVA";
            this.soltatroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroLabel7
            // 
            this.soltatroLabel7.AttributeIndex = 6;
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroLabel7, 4);
            this.soltatroLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel7.Location = new System.Drawing.Point(1, 541);
            this.soltatroLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel7.Name = "soltatroLabel7";
            this.soltatroLabel7.Size = new System.Drawing.Size(809, 20);
            this.soltatroLabel7.TabIndex = 40;
            this.soltatroLabel7.Text = "II. OBVEZNOSTI DO VIROV SREDSTEV";
            this.soltatroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroLabel1
            // 
            this.soltatroTableLayoutPanel2.SetColumnSpan(this.soltatroLabel1, 4);
            this.soltatroLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel1.Location = new System.Drawing.Point(1, 1);
            this.soltatroLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.soltatroLabel1.Name = "soltatroLabel1";
            this.soltatroLabel1.Size = new System.Drawing.Size(809, 26);
            this.soltatroLabel1.TabIndex = 34;
            this.soltatroLabel1.Text = "PODATKI IZ BILANCE STANJA";
            this.soltatroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soltatroLabel8
            // 
            this.soltatroLabel8.AttributeIndex = 1;
            this.soltatroLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.soltatroLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel8.Location = new System.Drawing.Point(4, 0);
            this.soltatroLabel8.Name = "soltatroLabel8";
            this.soltatroLabel8.Size = new System.Drawing.Size(811, 28);
            this.soltatroLabel8.TabIndex = 2;
            this.soltatroLabel8.Text = "Priloga 3";
            this.soltatroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // soltatroEmptyLine1
            // 
            this.soltatroEmptyLine1.Location = new System.Drawing.Point(3, 873);
            this.soltatroEmptyLine1.Name = "soltatroEmptyLine1";
            this.soltatroEmptyLine1.Size = new System.Drawing.Size(300, 45);
            this.soltatroEmptyLine1.TabIndex = 3;
            this.soltatroEmptyLine1.Text = null;
            // 
            // Att03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.soltatroEmptyLine1);
            this.Controls.Add(this.soltatroLabel8);
            this.Controls.Add(this.soltatroTableLayoutPanel2);
            this.Name = "Att03";
            this.Size = new System.Drawing.Size(837, 927);
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData23)).EndInit();
            this.soltatroTableLayoutPanel2.ResumeLayout(false);
            this.soltatroTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroYearsData16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel8)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private SilYearsData soltatroYearsData2;
        /// <summary>
        /// The heading labels bind Text to this source's ObjectBinding, each with its own
        /// AttributeIndex.
        /// </summary>
        private SilBindingSource att03BS;
        /// <summary>
        /// For a Group1 control numbered n, the control binds E(10n) at table row n+3. For example,
        /// 3 binds E30 at row 6, whose y of 163 is 1 + 6 × 27 (26 px rows plus a 1 px border).
        /// </summary>
        private SilYearsData soltatroYearsData3;
        private SilYearsData soltatroYearsData7;
        private SilYearsData soltatroYearsData8;
        private SilYearsData soltatroYearsData9;
        private SilYearsData soltatroYearsData10;
        private SilYearsData soltatroYearsData11;
        private SilYearsData soltatroYearsData12;
        private SilYearsData soltatroYearsData13;
        private SilYearsData soltatroYearsData14;
        private SilYearsData soltatroYearsData15;
        /// <summary>
        /// For a Group2 control numbered n, the control binds E(10(n−16)) at row n+4. For example,
        /// 17 binds E10 at row 21, and its y of 562 is 1 + 20 × 27 + 21 because row 20 is only 20
        /// px.
        /// </summary>
        private SilYearsData soltatroYearsData17;
        private SilYearsData soltatroYearsData18;
        private SilYearsData soltatroYearsData19;
        private SilYearsData soltatroYearsData20;
        private SilYearsData soltatroYearsData21;
        private SilYearsData soltatroYearsData22;
        private SilYearsData soltatroYearsData23;
        private SilYearsData soltatroYearsData24;
        private SilYearsData soltatroYearsData25;
        private SilYearsData soltatroYearsData26;
        private SilYearsData soltatroYearsData1;
        /// <summary>
        /// Supplies fields E10 to E160 for table rows 4 to 19.
        /// </summary>
        private SilBindingSource group1BS;
        /// <summary>
        /// Supplies fields E10 to E100 for table rows 21 to 30.
        /// </summary>
        private SilBindingSource group2BS;
        /// <summary>
        /// Four fixed columns of 49, 555, 105 and 106 px and 32 rows. Each value control spans all
        /// four columns, and row 20 is 20 px for the second heading.
        /// </summary>
        private SilTableLayoutPanel soltatroTableLayoutPanel2;
        /// <summary>
        /// Numbers 4 to 6 break the Group1 pattern: 4 binds E40 at row 7, 6 binds E50 at row 8 and
        /// 5 binds E60 at row 9. Their tab indexes 3, 4 and 5 follow the rows.
        /// </summary>
        private SilYearsData soltatroYearsData4;
        private SilYearsData soltatroYearsData6;
        private SilYearsData soltatroYearsData5;
        private SilYearsData soltatroYearsData16;
        private SilLabel soltatroLabel1;
        private SilLabel soltatroLabel2;
        private SilLabel soltatroLabel3;
        private SilLabel soltatroLabel4;
        private SilLabel soltatroLabel5;
        private SilLabel soltatroLabel6;
        private SilLabel soltatroLabel7;
        /// <summary>
        /// This heading sits outside the table at y 0, and its 28 px height fits above the table's
        /// top at y 34.
        /// </summary>
        private SilLabel soltatroLabel8;
        /// <summary>
        /// This sits at y 873, below the table, which ends at 34 + 833 = 867.
        /// </summary>
        private SilEmptyLine soltatroEmptyLine1;
        #endregion
    }
}

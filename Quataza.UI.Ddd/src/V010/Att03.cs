/*
 * Shows a balance-sheet attachment as a bordered five-column table in which each data row is a
 * SilYearsData2 bound to one property, E10 through E470, of a single attachment object. Header
 * labels bound to "ObjectBinding" sit in the same table. Every binding goes through the att03BS
 * binding source, so BindControls must run before values appear. EndEdit flushes typed values back
 * into the object. Document exposes that same object by following the same path from Root.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using Quataza.Classes.Common;

using Quataza.Classes.Ddd.V010;
using Document = Quataza.Classes.Ddd.V010.DDD_DDD;

#endregion

namespace Quataza.UI.Ddd.V010
{
    /// <summary>
    /// Acts as a form page through the BaseFormControl overrides and as a document holder through
    /// IDocumentContainerControl.
    /// </summary>
    public class Att03 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region Constructors

        /// <summary>
        /// Builds all controls and their bindings against att03BS while it still holds only the
        /// type from InitializeComponent, so no document values appear until BindControls runs.
        /// </summary>
        public Att03()
        {
            InitializeComponent();

            // Set after InitializeComponent, so this colour is what the page shows whatever the
            // designer setup left in BackColor.
            this.BackColor = SilColors.AttBlueBackground;
        }

        #endregion

        #region BaseFormControl Members

        public override void EndEdit()
        {
            base.EndEdit();
            // Runs after the base call and commits any pending edit in att03BS to the bound Att03
            // object, so a value still being typed reaches the document.
            att03BS.EndEdit();

        }

        /// <summary>
        /// Call only after Root is assigned. Before that, att03BS knows just the property list of
        /// the type, so every row shows an empty value.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();
            // Replaces the design-time type source with the live instance, and every binding made
            // in InitializeComponent re-reads from it. The cast throws if Root is not the V010
            // Root, and a null link in the chain throws as well.
            att03BS.DataSource = ((Quataza.Classes.Ddd.V010.Root)Root).Envelope.Body.DDD_DDD.Att03;
        }

        #endregion

        #region IDocumentContainerControl Members

        /// <summary>
        /// Throws under the same conditions as BindControls. The attachment object is returned as a
        /// DocumentBaseClass, so its type must convert to that base for this to compile.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            // Follows the same path as BindControls on every get, so the returned object and the
            // displayed one stay the same only while that path is unchanged.
            get { return ((Quataza.Classes.Ddd.V010.Root)Root).Envelope.Body.DDD_DDD.Att03; }
        }

        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it exists, and child controls are released
            // through the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class still does its own cleanup
            // when called from a finalizer.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Table row r (3 to 49) holds property E(10*(r-2)); for example, row 30 binds E280. All
        /// data rows span the five columns, 49+49+506+105+118 = 827 px. Bold rows are set ReadOnly
        /// together; changing one without the other breaks the total-row convention.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket setup so layout and binding
        /// settle once.
        /// </summary>
        private void InitializeComponent()
        {
            this.silYearsData2 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData3 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData7 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData8 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData9 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData10 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData11 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData12 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData13 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData14 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData17 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData18 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData19 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData20 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData21 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData22 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData24 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData1 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData26 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData25 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData23 = new Quataza.UI.Common.SilYearsData2();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silYearsData15 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData4 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData6 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData5 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData16 = new Quataza.UI.Common.SilYearsData2();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silYearsData27 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData29 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData210 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData211 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData212 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData213 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData214 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData215 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData216 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData217 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData218 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData219 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData220 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData221 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData222 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData223 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData224 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData225 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData226 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData227 = new Quataza.UI.Common.SilYearsData2();
            this.silYearsData28 = new Quataza.UI.Common.SilYearsData2();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.euLab = new System.Windows.Forms.Label();
            this.att03BS = new Quataza.UI.Common.SilBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData211)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData213)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData214)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData215)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData216)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData217)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData218)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData219)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData220)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData221)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData223)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData224)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData225)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData226)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData227)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).BeginInit();
            this.SuspendLayout();
            // 
            // silYearsData2
            // 
            this.silYearsData2.AttributeIndexSecondLabel = 3;
            this.silYearsData2.AttributeIndexThirdLabel = 1;
            this.silYearsData2.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData2, 5);
            this.silYearsData2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E20", true));
            this.silYearsData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData2.Location = new System.Drawing.Point(1, 109);
            this.silYearsData2.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData2.Name = "silYearsData2";
            this.silYearsData2.ReadOnly = true;
            this.silYearsData2.Size = new System.Drawing.Size(831, 26);
            this.silYearsData2.TabIndex = 1;
            // 
            // silYearsData3
            // 
            this.silYearsData3.AttributeIndexSecondLabel = 3;
            this.silYearsData3.AttributeIndexThirdLabel = 1;
            this.silYearsData3.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData3, 5);
            this.silYearsData3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E30", true));
            this.silYearsData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData3.Location = new System.Drawing.Point(1, 136);
            this.silYearsData3.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData3.Name = "silYearsData3";
            this.silYearsData3.ReadOnly = true;
            this.silYearsData3.Size = new System.Drawing.Size(831, 26);
            this.silYearsData3.TabIndex = 2;
            // 
            // silYearsData7
            // 
            this.silYearsData7.AttributeIndexSecondLabel = 3;
            this.silYearsData7.AttributeIndexThirdLabel = 1;
            this.silYearsData7.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData7, 5);
            this.silYearsData7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E70", true));
            this.silYearsData7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData7.Location = new System.Drawing.Point(1, 244);
            this.silYearsData7.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData7.Name = "silYearsData7";
            this.silYearsData7.Size = new System.Drawing.Size(815, 26);
            this.silYearsData7.TabIndex = 6;
            // 
            // silYearsData8
            // 
            this.silYearsData8.AttributeIndexSecondLabel = 3;
            this.silYearsData8.AttributeIndexThirdLabel = 1;
            this.silYearsData8.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData8, 5);
            this.silYearsData8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E80", true));
            this.silYearsData8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData8.Location = new System.Drawing.Point(1, 271);
            this.silYearsData8.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData8.Name = "silYearsData8";
            this.silYearsData8.ReadOnly = true;
            this.silYearsData8.Size = new System.Drawing.Size(831, 26);
            this.silYearsData8.TabIndex = 7;
            // 
            // silYearsData9
            // 
            this.silYearsData9.AttributeIndexSecondLabel = 3;
            this.silYearsData9.AttributeIndexThirdLabel = 1;
            this.silYearsData9.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData9, 5);
            this.silYearsData9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E90", true));
            this.silYearsData9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData9.Location = new System.Drawing.Point(1, 298);
            this.silYearsData9.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData9.Name = "silYearsData9";
            this.silYearsData9.Size = new System.Drawing.Size(815, 26);
            this.silYearsData9.TabIndex = 8;
            // 
            // silYearsData10
            // 
            this.silYearsData10.AttributeIndexSecondLabel = 3;
            this.silYearsData10.AttributeIndexThirdLabel = 1;
            this.silYearsData10.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData10, 5);
            this.silYearsData10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E100", true));
            this.silYearsData10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData10.Location = new System.Drawing.Point(1, 325);
            this.silYearsData10.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData10.Name = "silYearsData10";
            this.silYearsData10.Size = new System.Drawing.Size(815, 26);
            this.silYearsData10.TabIndex = 9;
            // 
            // silYearsData11
            // 
            this.silYearsData11.AttributeIndexSecondLabel = 3;
            this.silYearsData11.AttributeIndexThirdLabel = 1;
            this.silYearsData11.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData11, 5);
            this.silYearsData11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E110", true));
            this.silYearsData11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData11.Location = new System.Drawing.Point(1, 352);
            this.silYearsData11.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData11.Name = "silYearsData11";
            this.silYearsData11.Size = new System.Drawing.Size(815, 26);
            this.silYearsData11.TabIndex = 10;
            // 
            // silYearsData12
            // 
            this.silYearsData12.AttributeIndexSecondLabel = 3;
            this.silYearsData12.AttributeIndexThirdLabel = 1;
            this.silYearsData12.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData12, 5);
            this.silYearsData12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E120", true));
            this.silYearsData12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData12.Location = new System.Drawing.Point(1, 379);
            this.silYearsData12.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData12.Name = "silYearsData12";
            this.silYearsData12.ReadOnly = true;
            this.silYearsData12.Size = new System.Drawing.Size(831, 26);
            this.silYearsData12.TabIndex = 11;
            // 
            // silYearsData13
            // 
            this.silYearsData13.AttributeIndexSecondLabel = 3;
            this.silYearsData13.AttributeIndexThirdLabel = 1;
            this.silYearsData13.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData13, 5);
            this.silYearsData13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E130", true));
            this.silYearsData13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData13.Location = new System.Drawing.Point(1, 406);
            this.silYearsData13.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData13.Name = "silYearsData13";
            this.silYearsData13.Size = new System.Drawing.Size(815, 26);
            this.silYearsData13.TabIndex = 12;
            // 
            // silYearsData14
            // 
            this.silYearsData14.AttributeIndexSecondLabel = 3;
            this.silYearsData14.AttributeIndexThirdLabel = 1;
            this.silYearsData14.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData14, 5);
            this.silYearsData14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E140", true));
            this.silYearsData14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData14.Location = new System.Drawing.Point(1, 433);
            this.silYearsData14.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData14.Name = "silYearsData14";
            this.silYearsData14.ReadOnly = true;
            this.silYearsData14.Size = new System.Drawing.Size(831, 26);
            this.silYearsData14.TabIndex = 13;
            // 
            // silYearsData17
            // 
            this.silYearsData17.AttributeIndexSecondLabel = 3;
            this.silYearsData17.AttributeIndexThirdLabel = 1;
            this.silYearsData17.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData17, 5);
            this.silYearsData17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E170", true));
            this.silYearsData17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData17.Location = new System.Drawing.Point(1, 514);
            this.silYearsData17.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData17.Name = "silYearsData17";
            this.silYearsData17.Size = new System.Drawing.Size(815, 26);
            this.silYearsData17.TabIndex = 16;
            // 
            // silYearsData18
            // 
            this.silYearsData18.AttributeIndexSecondLabel = 3;
            this.silYearsData18.AttributeIndexThirdLabel = 1;
            this.silYearsData18.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData18, 5);
            this.silYearsData18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E180", true));
            this.silYearsData18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData18.Location = new System.Drawing.Point(1, 541);
            this.silYearsData18.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData18.Name = "silYearsData18";
            this.silYearsData18.Size = new System.Drawing.Size(815, 26);
            this.silYearsData18.TabIndex = 17;
            // 
            // silYearsData19
            // 
            this.silYearsData19.AttributeIndexSecondLabel = 3;
            this.silYearsData19.AttributeIndexThirdLabel = 1;
            this.silYearsData19.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData19, 5);
            this.silYearsData19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E190", true));
            this.silYearsData19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData19.Location = new System.Drawing.Point(1, 568);
            this.silYearsData19.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData19.Name = "silYearsData19";
            this.silYearsData19.Size = new System.Drawing.Size(815, 26);
            this.silYearsData19.TabIndex = 18;
            // 
            // silYearsData20
            // 
            this.silYearsData20.AttributeIndexSecondLabel = 3;
            this.silYearsData20.AttributeIndexThirdLabel = 1;
            this.silYearsData20.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData20, 5);
            this.silYearsData20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E200", true));
            this.silYearsData20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData20.Location = new System.Drawing.Point(1, 595);
            this.silYearsData20.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData20.Name = "silYearsData20";
            this.silYearsData20.ReadOnly = true;
            this.silYearsData20.Size = new System.Drawing.Size(831, 26);
            this.silYearsData20.TabIndex = 19;
            // 
            // silYearsData21
            // 
            this.silYearsData21.AttributeIndexSecondLabel = 3;
            this.silYearsData21.AttributeIndexThirdLabel = 1;
            this.silYearsData21.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData21, 5);
            this.silYearsData21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E210", true));
            this.silYearsData21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData21.Location = new System.Drawing.Point(1, 622);
            this.silYearsData21.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData21.Name = "silYearsData21";
            this.silYearsData21.Size = new System.Drawing.Size(815, 26);
            this.silYearsData21.TabIndex = 20;
            // 
            // silYearsData22
            // 
            this.silYearsData22.AttributeIndexSecondLabel = 3;
            this.silYearsData22.AttributeIndexThirdLabel = 1;
            this.silYearsData22.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData22, 5);
            this.silYearsData22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E220", true));
            this.silYearsData22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData22.Location = new System.Drawing.Point(1, 649);
            this.silYearsData22.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData22.Name = "silYearsData22";
            this.silYearsData22.Size = new System.Drawing.Size(815, 26);
            this.silYearsData22.TabIndex = 21;
            // 
            // silYearsData24
            // 
            this.silYearsData24.AttributeIndexSecondLabel = 3;
            this.silYearsData24.AttributeIndexThirdLabel = 1;
            this.silYearsData24.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData24, 5);
            this.silYearsData24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E240", true));
            this.silYearsData24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData24.Location = new System.Drawing.Point(1, 703);
            this.silYearsData24.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData24.Name = "silYearsData24";
            this.silYearsData24.Size = new System.Drawing.Size(815, 26);
            this.silYearsData24.TabIndex = 23;
            // 
            // silYearsData1
            // 
            this.silYearsData1.AttributeIndexSecondLabel = 3;
            this.silYearsData1.AttributeIndexThirdLabel = 1;
            this.silYearsData1.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData1, 5);
            this.silYearsData1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E10", true));
            this.silYearsData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData1.Location = new System.Drawing.Point(1, 82);
            this.silYearsData1.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData1.Name = "silYearsData1";
            this.silYearsData1.ReadOnly = true;
            this.silYearsData1.Size = new System.Drawing.Size(831, 26);
            this.silYearsData1.TabIndex = 0;
            // 
            // silYearsData26
            // 
            this.silYearsData26.AttributeIndexSecondLabel = 3;
            this.silYearsData26.AttributeIndexThirdLabel = 1;
            this.silYearsData26.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData26, 5);
            this.silYearsData26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E260", true));
            this.silYearsData26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData26.Location = new System.Drawing.Point(1, 757);
            this.silYearsData26.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData26.Name = "silYearsData26";
            this.silYearsData26.Size = new System.Drawing.Size(815, 26);
            this.silYearsData26.TabIndex = 25;
            // 
            // silYearsData25
            // 
            this.silYearsData25.AttributeIndexSecondLabel = 3;
            this.silYearsData25.AttributeIndexThirdLabel = 1;
            this.silYearsData25.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData25, 5);
            this.silYearsData25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E250", true));
            this.silYearsData25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData25.Location = new System.Drawing.Point(1, 730);
            this.silYearsData25.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData25.Name = "silYearsData25";
            this.silYearsData25.Size = new System.Drawing.Size(815, 26);
            this.silYearsData25.TabIndex = 24;
            // 
            // silYearsData23
            // 
            this.silYearsData23.AttributeIndexSecondLabel = 3;
            this.silYearsData23.AttributeIndexThirdLabel = 1;
            this.silYearsData23.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData23, 5);
            this.silYearsData23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E230", true));
            this.silYearsData23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData23.Location = new System.Drawing.Point(1, 676);
            this.silYearsData23.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData23.Name = "silYearsData23";
            this.silYearsData23.Size = new System.Drawing.Size(815, 26);
            this.silYearsData23.TabIndex = 22;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 5;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 506F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData26, 0, 28);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData24, 0, 26);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData25, 0, 27);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData22, 0, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData15, 0, 17);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData21, 0, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData23, 0, 25);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData20, 0, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData19, 0, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData18, 0, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData14, 0, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData13, 0, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData12, 0, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData11, 0, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData10, 0, 12);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData8, 0, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData7, 0, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData2, 0, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData1, 0, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData3, 0, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData4, 0, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData6, 0, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData5, 0, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData9, 0, 11);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData17, 0, 19);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData16, 0, 18);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel2, 0, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel3, 3, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel4, 3, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel5, 4, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel7, 2, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel1, 0, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel6, 1, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData27, 0, 29);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData29, 0, 31);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData210, 0, 32);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData211, 0, 33);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData212, 0, 34);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData213, 0, 35);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData214, 0, 36);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData215, 0, 37);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData216, 0, 38);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData217, 0, 39);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData218, 0, 40);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData219, 0, 41);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData220, 0, 42);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData221, 0, 43);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData222, 0, 44);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData223, 0, 45);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData224, 0, 46);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData225, 0, 47);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData226, 0, 48);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData227, 0, 49);
            this.silTableLayoutPanel2.Controls.Add(this.silYearsData28, 0, 30);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 34);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 50;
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
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(813, 1354);
            this.silTableLayoutPanel2.TabIndex = 1;
            // 
            // silYearsData15
            // 
            this.silYearsData15.AttributeIndexSecondLabel = 3;
            this.silYearsData15.AttributeIndexThirdLabel = 1;
            this.silYearsData15.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData15, 5);
            this.silYearsData15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E150", true));
            this.silYearsData15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData15.Location = new System.Drawing.Point(1, 460);
            this.silYearsData15.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData15.Name = "silYearsData15";
            this.silYearsData15.Size = new System.Drawing.Size(815, 26);
            this.silYearsData15.TabIndex = 14;
            // 
            // silYearsData4
            // 
            this.silYearsData4.AttributeIndexSecondLabel = 3;
            this.silYearsData4.AttributeIndexThirdLabel = 1;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData4, 5);
            this.silYearsData4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E40", true));
            this.silYearsData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData4.Location = new System.Drawing.Point(1, 163);
            this.silYearsData4.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData4.Name = "silYearsData4";
            this.silYearsData4.Size = new System.Drawing.Size(811, 26);
            this.silYearsData4.TabIndex = 3;
            // 
            // silYearsData6
            // 
            this.silYearsData6.AttributeIndexSecondLabel = 3;
            this.silYearsData6.AttributeIndexThirdLabel = 1;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData6, 5);
            this.silYearsData6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E50", true));
            this.silYearsData6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData6.Location = new System.Drawing.Point(1, 190);
            this.silYearsData6.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData6.Name = "silYearsData6";
            this.silYearsData6.Size = new System.Drawing.Size(811, 26);
            this.silYearsData6.TabIndex = 4;
            // 
            // silYearsData5
            // 
            this.silYearsData5.AttributeIndexSecondLabel = 3;
            this.silYearsData5.AttributeIndexThirdLabel = 1;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData5, 5);
            this.silYearsData5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E60", true));
            this.silYearsData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData5.Location = new System.Drawing.Point(1, 217);
            this.silYearsData5.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData5.Name = "silYearsData5";
            this.silYearsData5.Size = new System.Drawing.Size(811, 26);
            this.silYearsData5.TabIndex = 5;
            // 
            // silYearsData16
            // 
            this.silYearsData16.AttributeIndexSecondLabel = 3;
            this.silYearsData16.AttributeIndexThirdLabel = 1;
            this.silYearsData16.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData16, 5);
            this.silYearsData16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E160", true));
            this.silYearsData16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData16.Location = new System.Drawing.Point(1, 487);
            this.silYearsData16.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData16.Name = "silYearsData16";
            this.silYearsData16.Size = new System.Drawing.Size(815, 26);
            this.silYearsData16.TabIndex = 15;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 5;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(1, 28);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel2, 2);
            this.silLabel2.Size = new System.Drawing.Size(49, 53);
            this.silLabel2.TabIndex = 35;
            this.silLabel2.Text = "Zaporedna številka";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel3, 2);
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(608, 28);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(203, 26);
            this.silLabel3.TabIndex = 36;
            this.silLabel3.Text = "Znesek";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(608, 55);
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
            this.silLabel5.Location = new System.Drawing.Point(714, 55);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(97, 23);
            this.silLabel5.TabIndex = 38;
            this.silLabel5.Text = "Prejšnjega leta";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 7;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(101, 28);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(506, 53);
            this.silLabel7.TabIndex = 40;
            this.silLabel7.Text = "Postavka";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel1
            // 
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel1, 5);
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
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 6;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att03BS, "ObjectBinding", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(51, 28);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(49, 53);
            this.silLabel6.TabIndex = 39;
            this.silLabel6.Text = "Oznaka za AOP";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silYearsData27
            // 
            this.silYearsData27.AttributeIndexSecondLabel = 3;
            this.silYearsData27.AttributeIndexThirdLabel = 1;
            this.silYearsData27.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData27, 5);
            this.silYearsData27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E270", true));
            this.silYearsData27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData27.Location = new System.Drawing.Point(1, 784);
            this.silYearsData27.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData27.Name = "silYearsData27";
            this.silYearsData27.ReadOnly = true;
            this.silYearsData27.Size = new System.Drawing.Size(831, 26);
            this.silYearsData27.TabIndex = 26;
            // 
            // silYearsData29
            // 
            this.silYearsData29.AttributeIndexSecondLabel = 3;
            this.silYearsData29.AttributeIndexThirdLabel = 1;
            this.silYearsData29.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData29, 5);
            this.silYearsData29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E290", true));
            this.silYearsData29.Location = new System.Drawing.Point(1, 838);
            this.silYearsData29.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData29.Name = "silYearsData29";
            this.silYearsData29.Size = new System.Drawing.Size(815, 26);
            this.silYearsData29.TabIndex = 28;
            // 
            // silYearsData210
            // 
            this.silYearsData210.AttributeIndexSecondLabel = 3;
            this.silYearsData210.AttributeIndexThirdLabel = 1;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData210, 5);
            this.silYearsData210.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E300", true));
            this.silYearsData210.Location = new System.Drawing.Point(1, 865);
            this.silYearsData210.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData210.Name = "silYearsData210";
            this.silYearsData210.Size = new System.Drawing.Size(811, 26);
            this.silYearsData210.TabIndex = 29;
            // 
            // silYearsData211
            // 
            this.silYearsData211.AttributeIndexSecondLabel = 3;
            this.silYearsData211.AttributeIndexThirdLabel = 1;
            this.silYearsData211.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData211, 5);
            this.silYearsData211.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E310", true));
            this.silYearsData211.Location = new System.Drawing.Point(1, 892);
            this.silYearsData211.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData211.Name = "silYearsData211";
            this.silYearsData211.Size = new System.Drawing.Size(815, 26);
            this.silYearsData211.TabIndex = 30;
            // 
            // silYearsData212
            // 
            this.silYearsData212.AttributeIndexSecondLabel = 3;
            this.silYearsData212.AttributeIndexThirdLabel = 1;
            this.silYearsData212.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData212, 5);
            this.silYearsData212.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E320", true));
            this.silYearsData212.Location = new System.Drawing.Point(1, 919);
            this.silYearsData212.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData212.Name = "silYearsData212";
            this.silYearsData212.Size = new System.Drawing.Size(815, 26);
            this.silYearsData212.TabIndex = 31;
            // 
            // silYearsData213
            // 
            this.silYearsData213.AttributeIndexSecondLabel = 3;
            this.silYearsData213.AttributeIndexThirdLabel = 1;
            this.silYearsData213.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData213, 5);
            this.silYearsData213.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E330", true));
            this.silYearsData213.Location = new System.Drawing.Point(1, 946);
            this.silYearsData213.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData213.Name = "silYearsData213";
            this.silYearsData213.Size = new System.Drawing.Size(815, 26);
            this.silYearsData213.TabIndex = 32;
            // 
            // silYearsData214
            // 
            this.silYearsData214.AttributeIndexSecondLabel = 3;
            this.silYearsData214.AttributeIndexThirdLabel = 1;
            this.silYearsData214.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData214, 5);
            this.silYearsData214.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E340", true));
            this.silYearsData214.Location = new System.Drawing.Point(1, 973);
            this.silYearsData214.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData214.Name = "silYearsData214";
            this.silYearsData214.Size = new System.Drawing.Size(815, 26);
            this.silYearsData214.TabIndex = 33;
            // 
            // silYearsData215
            // 
            this.silYearsData215.AttributeIndexSecondLabel = 3;
            this.silYearsData215.AttributeIndexThirdLabel = 1;
            this.silYearsData215.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData215, 5);
            this.silYearsData215.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E350", true));
            this.silYearsData215.Location = new System.Drawing.Point(1, 1000);
            this.silYearsData215.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData215.Name = "silYearsData215";
            this.silYearsData215.Size = new System.Drawing.Size(815, 26);
            this.silYearsData215.TabIndex = 34;
            // 
            // silYearsData216
            // 
            this.silYearsData216.AttributeIndexSecondLabel = 3;
            this.silYearsData216.AttributeIndexThirdLabel = 1;
            this.silYearsData216.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData216, 5);
            this.silYearsData216.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E360", true));
            this.silYearsData216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData216.Location = new System.Drawing.Point(1, 1027);
            this.silYearsData216.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData216.Name = "silYearsData216";
            this.silYearsData216.ReadOnly = true;
            this.silYearsData216.Size = new System.Drawing.Size(831, 26);
            this.silYearsData216.TabIndex = 35;
            // 
            // silYearsData217
            // 
            this.silYearsData217.AttributeIndexSecondLabel = 3;
            this.silYearsData217.AttributeIndexThirdLabel = 1;
            this.silYearsData217.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData217, 5);
            this.silYearsData217.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E370", true));
            this.silYearsData217.Location = new System.Drawing.Point(1, 1054);
            this.silYearsData217.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData217.Name = "silYearsData217";
            this.silYearsData217.Size = new System.Drawing.Size(815, 26);
            this.silYearsData217.TabIndex = 36;
            // 
            // silYearsData218
            // 
            this.silYearsData218.AttributeIndexSecondLabel = 3;
            this.silYearsData218.AttributeIndexThirdLabel = 1;
            this.silYearsData218.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData218, 5);
            this.silYearsData218.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E380", true));
            this.silYearsData218.Location = new System.Drawing.Point(1, 1081);
            this.silYearsData218.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData218.Name = "silYearsData218";
            this.silYearsData218.Size = new System.Drawing.Size(815, 26);
            this.silYearsData218.TabIndex = 37;
            // 
            // silYearsData219
            // 
            this.silYearsData219.AttributeIndexSecondLabel = 3;
            this.silYearsData219.AttributeIndexThirdLabel = 1;
            this.silYearsData219.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData219, 5);
            this.silYearsData219.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E390", true));
            this.silYearsData219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData219.Location = new System.Drawing.Point(1, 1108);
            this.silYearsData219.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData219.Name = "silYearsData219";
            this.silYearsData219.ReadOnly = true;
            this.silYearsData219.Size = new System.Drawing.Size(831, 26);
            this.silYearsData219.TabIndex = 38;
            // 
            // silYearsData220
            // 
            this.silYearsData220.AttributeIndexSecondLabel = 3;
            this.silYearsData220.AttributeIndexThirdLabel = 1;
            this.silYearsData220.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData220, 5);
            this.silYearsData220.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E400", true));
            this.silYearsData220.Location = new System.Drawing.Point(1, 1135);
            this.silYearsData220.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData220.Name = "silYearsData220";
            this.silYearsData220.Size = new System.Drawing.Size(815, 26);
            this.silYearsData220.TabIndex = 39;
            // 
            // silYearsData221
            // 
            this.silYearsData221.AttributeIndexSecondLabel = 3;
            this.silYearsData221.AttributeIndexThirdLabel = 1;
            this.silYearsData221.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData221, 5);
            this.silYearsData221.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E410", true));
            this.silYearsData221.Location = new System.Drawing.Point(1, 1162);
            this.silYearsData221.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData221.Name = "silYearsData221";
            this.silYearsData221.Size = new System.Drawing.Size(815, 26);
            this.silYearsData221.TabIndex = 40;
            // 
            // silYearsData222
            // 
            this.silYearsData222.AttributeIndexSecondLabel = 3;
            this.silYearsData222.AttributeIndexThirdLabel = 1;
            this.silYearsData222.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData222, 5);
            this.silYearsData222.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E420", true));
            this.silYearsData222.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData222.Location = new System.Drawing.Point(1, 1189);
            this.silYearsData222.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData222.Name = "silYearsData222";
            this.silYearsData222.ReadOnly = true;
            this.silYearsData222.Size = new System.Drawing.Size(831, 26);
            this.silYearsData222.TabIndex = 41;
            // 
            // silYearsData223
            // 
            this.silYearsData223.AttributeIndexSecondLabel = 3;
            this.silYearsData223.AttributeIndexThirdLabel = 1;
            this.silYearsData223.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData223, 5);
            this.silYearsData223.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E430", true));
            this.silYearsData223.Location = new System.Drawing.Point(1, 1216);
            this.silYearsData223.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData223.Name = "silYearsData223";
            this.silYearsData223.Size = new System.Drawing.Size(815, 26);
            this.silYearsData223.TabIndex = 42;
            // 
            // silYearsData224
            // 
            this.silYearsData224.AttributeIndexSecondLabel = 3;
            this.silYearsData224.AttributeIndexThirdLabel = 1;
            this.silYearsData224.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData224, 5);
            this.silYearsData224.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E440", true));
            this.silYearsData224.Location = new System.Drawing.Point(1, 1243);
            this.silYearsData224.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData224.Name = "silYearsData224";
            this.silYearsData224.Size = new System.Drawing.Size(815, 26);
            this.silYearsData224.TabIndex = 43;
            // 
            // silYearsData225
            // 
            this.silYearsData225.AttributeIndexSecondLabel = 3;
            this.silYearsData225.AttributeIndexThirdLabel = 1;
            this.silYearsData225.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData225, 5);
            this.silYearsData225.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E450", true));
            this.silYearsData225.Location = new System.Drawing.Point(1, 1270);
            this.silYearsData225.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData225.Name = "silYearsData225";
            this.silYearsData225.Size = new System.Drawing.Size(815, 26);
            this.silYearsData225.TabIndex = 44;
            // 
            // silYearsData226
            // 
            this.silYearsData226.AttributeIndexSecondLabel = 3;
            this.silYearsData226.AttributeIndexThirdLabel = 1;
            this.silYearsData226.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData226, 5);
            this.silYearsData226.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E460", true));
            this.silYearsData226.Location = new System.Drawing.Point(1, 1297);
            this.silYearsData226.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData226.Name = "silYearsData226";
            this.silYearsData226.Size = new System.Drawing.Size(815, 26);
            this.silYearsData226.TabIndex = 45;
            // 
            // silYearsData227
            // 
            this.silYearsData227.AttributeIndexSecondLabel = 3;
            this.silYearsData227.AttributeIndexThirdLabel = 1;
            this.silYearsData227.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData227, 5);
            this.silYearsData227.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E470", true));
            this.silYearsData227.Location = new System.Drawing.Point(1, 1324);
            this.silYearsData227.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData227.Name = "silYearsData227";
            this.silYearsData227.Size = new System.Drawing.Size(815, 29);
            this.silYearsData227.TabIndex = 46;
            // 
            // silYearsData28
            // 
            this.silYearsData28.AttributeIndexSecondLabel = 3;
            this.silYearsData28.AttributeIndexThirdLabel = 1;
            this.silTableLayoutPanel2.SetColumnSpan(this.silYearsData28, 5);
            this.silYearsData28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.att03BS, "E280", true));
            this.silYearsData28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData28.Location = new System.Drawing.Point(1, 811);
            this.silYearsData28.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData28.Name = "silYearsData28";
            this.silYearsData28.ReadOnly = true;
            this.silYearsData28.Size = new System.Drawing.Size(811, 26);
            this.silYearsData28.TabIndex = 27;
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
            // att03BS
            // 
            this.att03BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att03);
            // 
            // Att03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.euLab);
            this.Controls.Add(this.silLabel8);
            this.Controls.Add(this.silTableLayoutPanel2);
            this.Name = "Att03";
            this.Size = new System.Drawing.Size(837, 1424);
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData213)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData214)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData215)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData216)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData217)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData218)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData219)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData220)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData221)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData223)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData224)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData225)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData226)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData227)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att03BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row 4, bound to E20. Bold and read-only, like the other total rows: silYearsData1, 3, 8,
        /// 12, 14, 20, 27, 28, 216, 219 and 222.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData2;
        /// <summary>
        /// The one source for every row and label binding, so resetting its DataSource rebinds the
        /// whole page.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource att03BS;
        /// <summary>
        /// Row 5, bound to E30.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData3;
        private Quataza.UI.Common.SilYearsData2 silYearsData7;
        private Quataza.UI.Common.SilYearsData2 silYearsData8;
        private Quataza.UI.Common.SilYearsData2 silYearsData9;
        private Quataza.UI.Common.SilYearsData2 silYearsData10;
        private Quataza.UI.Common.SilYearsData2 silYearsData11;
        private Quataza.UI.Common.SilYearsData2 silYearsData12;
        private Quataza.UI.Common.SilYearsData2 silYearsData13;
        private Quataza.UI.Common.SilYearsData2 silYearsData14;
        /// <summary>
        /// Rows 19 to 28 hold silYearsData17 to 26 in order, bound to E170 to E260.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData17;
        private Quataza.UI.Common.SilYearsData2 silYearsData18;
        private Quataza.UI.Common.SilYearsData2 silYearsData19;
        private Quataza.UI.Common.SilYearsData2 silYearsData20;
        private Quataza.UI.Common.SilYearsData2 silYearsData21;
        private Quataza.UI.Common.SilYearsData2 silYearsData22;
        private Quataza.UI.Common.SilYearsData2 silYearsData23;
        private Quataza.UI.Common.SilYearsData2 silYearsData24;
        private Quataza.UI.Common.SilYearsData2 silYearsData25;
        private Quataza.UI.Common.SilYearsData2 silYearsData26;
        /// <summary>
        /// Row 3, bound to E10. This is the first data row, and its TabIndex of 0 starts the tab
        /// order.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData1;
        /// <summary>
        /// Fifty rows with single-line cell borders. Rows 0 to 46 are fixed at 26 px and rows 47 to
        /// 49 at 20 px. Row 0 holds the title, and rows 1 and 2 hold the column captions.
        /// </summary>
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        /// <summary>
        /// Row 6, bound to E40. Unlike most rows it has no AutoSize, and its width is 811 px.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData4;
        /// <summary>
        /// Row 7, bound to E50. The name suggests otherwise, but silYearsData6 sits above
        /// silYearsData5.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData6;
        /// <summary>
        /// Row 8, bound to E60.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData5;
        /// <summary>
        /// Row 18, bound to E160, directly after silYearsData15 in row 17.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData16;
        /// <summary>
        /// Title in row 0, spanning all five columns. Like every table caption, its Text is bound
        /// to ObjectBinding.
        /// </summary>
        private Quataza.UI.Common.SilLabel silLabel1;
        /// <summary>
        /// Labels 2 to 7 differ only in AttributeIndex, from 2 to 7, and in their cell. Label 2,
        /// label 6 and label 7 span rows 1 and 2 in columns 0, 1 and 2.
        /// </summary>
        private Quataza.UI.Common.SilLabel silLabel2;
        /// <summary>
        /// Spans columns 3 and 4 in row 1, above labels 4 and 5 in row 2.
        /// </summary>
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        /// <summary>
        /// Sits outside the table at the top of the control with AttributeIndex 1. The table begins
        /// at y 34, below it.
        /// </summary>
        private Quataza.UI.Common.SilLabel silLabel8;
        /// <summary>
        /// The only caption with no binding to att03BS, so its text stays as set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label euLab;
        private Quataza.UI.Common.SilYearsData2 silYearsData15;
        /// <summary>
        /// Row 29, bound to E270, and the last row whose field number matches its property.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData27;
        private Quataza.UI.Common.SilYearsData2 silYearsData29;
        /// <summary>
        /// Field numbers do not track bound properties beyond 27; this field binds E300, and
        /// silYearsData28 binds E280.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData210;
        /// <summary>
        /// Fields silYearsData211 to 227 bind E(10 × (n + 20)), where n is the last two digits of
        /// the name. For example, 227 gives 47 × 10 = E470 in row 49.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData211;
        private Quataza.UI.Common.SilYearsData2 silYearsData212;
        private Quataza.UI.Common.SilYearsData2 silYearsData213;
        private Quataza.UI.Common.SilYearsData2 silYearsData214;
        private Quataza.UI.Common.SilYearsData2 silYearsData215;
        /// <summary>
        /// Bound to E360 in row 38, a bold, read-only row.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData216;
        private Quataza.UI.Common.SilYearsData2 silYearsData217;
        private Quataza.UI.Common.SilYearsData2 silYearsData218;
        private Quataza.UI.Common.SilYearsData2 silYearsData219;
        private Quataza.UI.Common.SilYearsData2 silYearsData220;
        private Quataza.UI.Common.SilYearsData2 silYearsData221;
        private Quataza.UI.Common.SilYearsData2 silYearsData222;
        private Quataza.UI.Common.SilYearsData2 silYearsData223;
        private Quataza.UI.Common.SilYearsData2 silYearsData224;
        private Quataza.UI.Common.SilYearsData2 silYearsData225;
        private Quataza.UI.Common.SilYearsData2 silYearsData226;
        /// <summary>
        /// The last row, 29 px tall, inside a row style of 20 px.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData227;
        /// <summary>
        /// Row 30. It is declared last, but it lies between silYearsData27 and silYearsData29 in
        /// the table.
        /// </summary>
        private Quataza.UI.Common.SilYearsData2 silYearsData28;

    }
}

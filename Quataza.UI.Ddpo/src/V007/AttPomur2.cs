/*
 * Edits one tax-return attachment: taxpayer details, an equipment row, an intangible-assets row
 * and their totals, shown through binding sources that BindControls points at nodes of the loaded
 * root. The settlement combo has no binding. Instead, two fields hold the Settlement and Community
 * codes: BindControls seeds them from the document, a selection in the combo overwrites them, and
 * EndEdit copies them back into the model. The Paint and TextChanged handlers resolve those cached
 * codes through SettlementLoader again to keep the combo showing text. Root must be set before
 * BindControls runs, since every method here casts it to Si.Root.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Si=Quataza.Classes.Ddpo.V007;
using Infragistics.Win.UltraWinEditors;
using Quataza.Common.Registers;


namespace Quataza.UI.Ddpo.V007
{
    /// <summary>
    /// Form page for the Pomurje investment attachment. It binds taxpayer data, equipment and
    /// intangible-asset rows and the attachment totals, and keeps the economic-activity settlement
    /// in two cached codes.
    /// </summary>
    public class AttPomur2 : BaseFormControl,IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components = null;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutTop;
        private Quataza.UI.Common.SilBindingSource AttPomur2BS;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilBindingSource taxPayerBS;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilComboBox cmbKrajOpravljanjaED;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        private System.Windows.Forms.Label euLab;
        private Quataza.UI.Common.SilLabel silLabel19;
        /// <summary>
        /// After BindControls, n1BS points at the Equipment row and n2BS at the IntangibleAssets
        /// row. Until then both are typed only as AttPomur2.RowData.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n1BS;
        private Quataza.UI.Common.SilBindingSource n2BS;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private Quataza.UI.Common.SilLabel silLabel10;
        private System.Windows.Forms.Label label10;
        private Quataza.UI.Common.SilTextBox silTextBox101;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private System.Windows.Forms.Label label12;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private System.Windows.Forms.Label label13;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;

        /// <summary>
        /// The cached codes start at these placeholder values. If the settlement lookup in
        /// BindControls throws before the first assignment, EndEdit writes these defaults into the
        /// model.
        /// </summary>
        private string _commCode="0000";
        private string _settCode="000";

        /// <summary>
        /// Only builds the controls. Nothing here reads Root, so no document data shows until
        /// BindControls runs.
        /// </summary>
        public AttPomur2()
		{
			this.InitializeComponent();

		}

        /// <summary>
        /// Each call returns a new handler built with the flag set to true.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

	    /// <summary>
	    /// Runs in this order: fill the combo, point the binding sources at the model, default an
	    /// empty settlement, then cache the codes and show the matching combo entry.
	    /// </summary>
	    public override void BindControls()
		{
            // The combo gets a new ArrayList over the loaded settlements, so it lists them as they
            // stand at bind time. Items show SettlementForCombo and carry FullCode as their value.
            this.cmbKrajOpravljanjaED.DataSource = new System.Collections.ArrayList(SettlementLoader.Settlements);
            this.cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            this.cmbKrajOpravljanjaED.ValueMember = "FullCode";
            // A plain cast, so a Root of any other type throws InvalidCastException here, before
            // anything is bound.
            Si.Root rootNode = (Si.Root)Root;
			this.taxPayerBS.DataSource = rootNode.Envelope.Header.taxpayer;
			this.AttPomur2BS.DataSource = ((Si.Root)(this.Root)).Envelope.Body.DOD_DDPO.AttPomur2;
            // The table rows bound in InitializeComponent depend on these two assignments. Row 2
            // shows n1BS (equipment) and row 3 shows n2BS (intangible assets), so swapping them
            // swaps the rows.
            this.n2BS.DataSource = ((Si.Root)(this.Root)).Envelope.Body.DOD_DDPO.AttPomur2.IntangibleAssets;
            this.n1BS.DataSource = ((Si.Root)(this.Root)).Envelope.Body.DOD_DDPO.AttPomur2.Equipment;
            // This must run before the lookup below, so that an empty Settlement is already
            // defaulted when the combo is filled.
            CheckSettlement();

            try
            {
                // The lookup throws when the codes match no known settlement or the result is
                // null. Either way the combo is cleared and the cached codes keep the document's
                // codes, because they are assigned first.
                _settCode = rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
                _commCode = rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Community;
                // The combo's Value is set from the looked-up SettlementForCombo. Both codes come
                // straight from the document, so they already reflect any default copied in by
                // CheckSettlement.
                this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                this.cmbKrajOpravljanjaED.Value = "";
            }

		}
        /// <summary>
        /// An empty Settlement on this attachment is filled with the Settlement and Community of
        /// AttPomur1. A blank one then starts from that attachment's choice. Community is copied
        /// along only in that case, so a present Settlement keeps its own Community.
        /// </summary>
        private void CheckSettlement()
        {
            Si.Root rootNode = (Si.Root)Root;
            
            // A null Settlement and an empty string both count as missing.
            if (String.IsNullOrEmpty(rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Settlement))
            {
                // If AttPomur1 has no settlement either, the copied values are null or empty. The
                // lookup in BindControls then throws, and the combo is cleared.
                rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Settlement = rootNode.Envelope.Body.DOD_DDPO.AttPomur1.Settlement;
                rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Community = rootNode.Envelope.Body.DOD_DDPO.AttPomur1.Community;
            }
        }
        /// <summary>
        /// Ends the edits on the intangible-assets, equipment, taxpayer and attachment binding
        /// sources, in that order, after the settlement codes are written.
        /// </summary>
        public override void EndEdit()
        {
            // The base class ends its edits first, before the settlement write-back and the
            // binding-source EndEdit calls below.
            base.EndEdit();
            Si.Root rootNode = (Si.Root)Root;

            // The combo box has no data binding, so a settlement the user picks reaches the model
            // only here, from the cached codes. This write-back runs before the binding sources
            // end their edits.
            if ( rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Settlement!=_settCode || rootNode.Envelope.Body.DOD_DDPO.AttPomur2.Community!=_commCode)
            {
                ((Si.Root)this.Root).Envelope.Body.DOD_DDPO.AttPomur2.Settlement = _settCode;
                ((Si.Root)this.Root).Envelope.Body.DOD_DDPO.AttPomur2.Community = _commCode;
            }

            ((System.Windows.Forms.BindingSource)this.n2BS).EndEdit();
            ((System.Windows.Forms.BindingSource)this.n1BS).EndEdit();
            ((System.Windows.Forms.BindingSource)this.taxPayerBS).EndEdit();
			((System.Windows.Forms.BindingSource)this.AttPomur2BS).EndEdit();
            
        }

        /// <summary>
        /// Only refreshes the two cached codes. The model changes only when EndEdit runs, so the
        /// page can be left with a selection that was never written.
        /// </summary>
        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected item, the cached codes keep their last values, so clearing the
            // selection does not clear the settlement.
            if (this.cmbKrajOpravljanjaED.SelectedItem != null)
            {
                // The cast holds because the combo's items wrap the objects from
                // SettlementLoader.Settlements. Code and CommunityCode are read from the same
                // item, so the two cached codes always change together.
                _settCode = ((Settlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((Settlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }


       

        #region IDocumentContainerControl Members

        /// <summary>
        /// Exposes the AttPomur2 node of the loaded root as this page's document.
        /// </summary>
        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            // Cast again on each read, so the property follows whatever Root is current.
            get { return  ((Si.Root)this.Root).Envelope.Body.DOD_DDPO.AttPomur2;}
        }

        #endregion
        private void AttPomur2_Load(object sender, EventArgs e)
        {

        }

        private void AttPomur2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Every paint of this panel reloads the combo from the cached settlement codes, using the
        /// same lookup and fallback as BindControls.
        /// </summary>
        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            Si.Root rootNode = (Si.Root)this.Root;
            try
            {
                // The lookup uses the cached codes, not the document's. A settlement picked but
                // not yet saved by EndEdit still shows after a repaint. Because it runs on every
                // paint of the panel, each repaint repeats the lookup.
                this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo;
            }
            catch (Exception)
            {
                this.cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // An emptied combo text is refilled from the cached codes when they resolve to a
            // settlement, so the box does not stay blank while a settlement is held. If the lookup
            // throws, the text is set to empty.
            if (this.cmbKrajOpravljanjaED.Text == "")
                try
                {
                    // If either code is null, no lookup is made and the text stays empty. If the
                    // lookup returns a settlement whose SettlementForCombo is null, nothing is
                    // assigned either.
                    if (_settCode != null && _commCode != null)
                    if (SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                        this.cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                }
                catch
                {
                    this.cmbKrajOpravljanjaED.Value = "";
                }

        }

        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true). The base dispose
        /// runs in both cases.
        /// </summary>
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
        /// Builds the layout. The top panel holds the taxpayer table, bound to taxPayerBS for name,
        /// address1 and Item, plus the unbound settlement combo. The investment table has per-row
        /// cells bound to E20, E30 and E40, and a totals row bound to E20Sum, E30Sum and E40Sum on
        /// AttPomur2BS. Only the two E20 cells and the E40Sum total are editable; the other cells
        /// are read-only. The top panel's Paint event is wired to silFlowLayoutPanel1_Paint, and
        /// the control's own Paint event to AttPomur2_Paint.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttPomur2));
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.AttPomur2BS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.label15 = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.taxPayerBS = new Quataza.UI.Common.SilBindingSource();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbKrajOpravljanjaED = new Quataza.UI.Common.SilComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.silFlowLayoutTop = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox101 = new Quataza.UI.Common.SilTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.label12 = new System.Windows.Forms.Label();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.label13 = new System.Windows.Forms.Label();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttPomur2BS)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxPayerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKrajOpravljanjaED)).BeginInit();
            this.silFlowLayoutTop.SuspendLayout();
            this.silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.Color.Red;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(339, 32);
            this.silLabel5.TabIndex = 0;
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(838, 57);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AttPomur2BS
            // 
            this.AttPomur2BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.AttPomur2);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.label15);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(952, 232);
            this.silFlowLayoutPanel1.TabIndex = 0;
            this.silFlowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silFlowLayoutPanel1_Paint);
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel7, true);
            this.silLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(348, 6);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(244, 32);
            this.silLabel7.TabIndex = 1;
            this.silLabel7.Text = "Priloga 2 Pomurje (investicije)";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 110);
            this.silEmptyLine5.MaximumSize = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.MinimumSize = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.TabIndex = 3;
            this.silEmptyLine5.Text = null;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(3, 132);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(946, 13);
            this.label15.TabIndex = 71;
            this.label15.Text = "PODATKI O DAVČNEM ZAVEZANCU";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.ColumnCount = 4;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 279F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 191F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 396F));
            this.silTableLayoutPanel1.Controls.Add(this.label8, 1, 2);
            this.silTableLayoutPanel1.Controls.Add(this.label7, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.cmbKrajOpravljanjaED, 3, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.silTableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 151);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 3;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(905, 78);
            this.silTableLayoutPanel1.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "Item", true));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(191, 56);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 8;
            // 
            // taxPayerBS
            // 
            this.taxPayerBS.DataSource = typeof(Quataza.Common.taxPayerType);
            // 
            // label7
            // 
            this.label7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label7.AutoSize = true;
            this.label7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "address1", true));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(191, 31);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 4;
            // 
            // cmbKrajOpravljanjaED
            // 
            this.cmbKrajOpravljanjaED.DisplayMember = "";
            this.cmbKrajOpravljanjaED.Location = new System.Drawing.Point(661, 28);
            this.cmbKrajOpravljanjaED.Name = "cmbKrajOpravljanjaED";
            this.cmbKrajOpravljanjaED.Size = new System.Drawing.Size(239, 21);
            this.cmbKrajOpravljanjaED.TabIndex = 6;
            this.cmbKrajOpravljanjaED.ValueMember = "FullCode";
            this.cmbKrajOpravljanjaED.SelectionChanged += new System.EventHandler(this.cmbKrajOpravljanjaED_SelectionChanged);
            this.cmbKrajOpravljanjaED.TextChanged += new System.EventHandler(this.cmbKrajOpravljanjaED_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 28);
            this.label2.TabIndex = 7;
            this.label2.Text = "Davčna številka:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 25);
            this.label3.TabIndex = 3;
            this.label3.Text = "Sedež oziroma naslov:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Firma in naziv oziroma ime in priimek:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "name", true));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(191, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(470, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Kraj opravljanja ekonomske aktivnosti";
            // 
            // silFlowLayoutTop
            // 
            this.silFlowLayoutTop.AutoScroll = true;
            this.silFlowLayoutTop.AutoSize = true;
            this.silFlowLayoutTop.Controls.Add(this.silFlowLayoutPanel1);
            this.silFlowLayoutTop.Controls.Add(this.euLab);
            this.silFlowLayoutTop.Controls.Add(this.silTableLayoutPanel2);
            this.silFlowLayoutTop.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutTop.Controls.Add(this.label12);
            this.silFlowLayoutTop.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutTop.Controls.Add(this.label13);
            this.silFlowLayoutTop.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutTop.Controls.Add(this.label14);
            this.silFlowLayoutTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutTop.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutTop.Name = "silFlowLayoutTop";
            this.silFlowLayoutTop.RuntimeOptimization = false;
            this.silFlowLayoutTop.Size = new System.Drawing.Size(966, 600);
            this.silFlowLayoutTop.TabIndex = 0;
            // 
            // euLab
            // 
            this.silFlowLayoutTop.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(3, 238);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(800, 17);
            this.euLab.TabIndex = 2;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 4;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox8, 2, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox7, 1, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox6, 2, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox5, 3, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox3, 2, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox2, 1, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox1, 3, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox101, 1, 3);
            this.silTableLayoutPanel2.Controls.Add(this.label11, 0, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel10, 0, 3);
            this.silTableLayoutPanel2.Controls.Add(this.label10, 0, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel9, 0, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel6, 2, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel4, 1, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel3, 3, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel2, 2, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel19, 1, 1);
            this.silTableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel8, 3, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox4, 3, 4);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 258);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 5;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(806, 140);
            this.silTableLayoutPanel2.TabIndex = 3;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "E30Sum", true));
            this.silTextBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox8.Location = new System.Drawing.Point(443, 118);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.ReadOnly = true;
            this.silTextBox8.Size = new System.Drawing.Size(170, 20);
            this.silTextBox8.TabIndex = 18;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "E20Sum", true));
            this.silTextBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox7.Location = new System.Drawing.Point(272, 118);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.ReadOnly = true;
            this.silTextBox7.Size = new System.Drawing.Size(170, 20);
            this.silTextBox7.TabIndex = 17;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox6.Location = new System.Drawing.Point(443, 96);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.ReadOnly = true;
            this.silTextBox6.Size = new System.Drawing.Size(170, 20);
            this.silTextBox6.TabIndex = 14;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.AttPomur2.RowData);
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox5.Location = new System.Drawing.Point(614, 74);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(191, 20);
            this.silTextBox5.TabIndex = 11;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.AttPomur2.RowData);
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox3.Location = new System.Drawing.Point(443, 74);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(170, 20);
            this.silTextBox3.TabIndex = 10;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox2.Location = new System.Drawing.Point(272, 74);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(170, 20);
            this.silTextBox2.TabIndex = 9;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox1.Location = new System.Drawing.Point(614, 96);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.ReadOnly = true;
            this.silTextBox1.Size = new System.Drawing.Size(191, 20);
            this.silTextBox1.TabIndex = 15;
            // 
            // silTextBox101
            // 
            this.silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox101.Location = new System.Drawing.Point(272, 96);
            this.silTextBox101.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox101.Name = "silTextBox101";
            this.silTextBox101.Size = new System.Drawing.Size(170, 20);
            this.silTextBox101.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(1, 118);
            this.label11.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(267, 21);
            this.label11.TabIndex = 16;
            this.label11.Text = "Skupaj";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "IntangibleAssets", true));
            this.silLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 96);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(270, 21);
            this.silLabel10.TabIndex = 12;
            this.silLabel10.Text = "Nove začetne investicije v neopredmetena sredstva";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(4, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(264, 21);
            this.label10.TabIndex = 4;
            this.label10.Text = "1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "Equipment", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(1, 74);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(270, 21);
            this.silLabel9.TabIndex = 8;
            this.silLabel9.Text = "Nove začetne investicije v opremo";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(443, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(170, 50);
            this.silLabel6.TabIndex = 2;
            this.silLabel6.Text = "Znesek možne davčne olajšave (70 odstotkov investiranega zneska)";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(272, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(170, 50);
            this.silLabel4.TabIndex = 1;
            this.silLabel4.Text = "Znesek investicije v davčnem obdobju";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(614, 52);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(191, 21);
            this.silLabel3.TabIndex = 7;
            this.silLabel3.Text = "4";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(443, 52);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(170, 21);
            this.silLabel2.TabIndex = 6;
            this.silLabel2.Text = "3 = 2*0,7";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(272, 52);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(170, 21);
            this.silLabel19.TabIndex = 5;
            this.silLabel19.Text = "2";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(264, 50);
            this.label9.TabIndex = 0;
            this.label9.Text = "Vrsta investicije";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 1;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(614, 1);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(191, 50);
            this.silLabel8.TabIndex = 3;
            this.silLabel8.Text = "Znesek koriščenja davčne olajšave";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttPomur2BS, "E40Sum", true));
            this.silTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox4.Location = new System.Drawing.Point(614, 118);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.Size = new System.Drawing.Size(191, 20);
            this.silTextBox4.TabIndex = 19;
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutTop.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 404);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine2.TabIndex = 27;
            this.silEmptyLine2.Text = null;
            // 
            // label12
            // 
            this.silFlowLayoutTop.SetFlowBreak(this.label12, true);
            this.label12.Location = new System.Drawing.Point(3, 417);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(800, 42);
            this.label12.TabIndex = 4;
            this.label12.Text = resources.GetString("label12.Text");
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutTop.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 462);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine3.TabIndex = 29;
            this.silEmptyLine3.Text = null;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 475);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(799, 42);
            this.label13.TabIndex = 5;
            this.label13.Text = resources.GetString("label13.Text");
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutTop.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 520);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine4.TabIndex = 3;
            this.silEmptyLine4.Text = null;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(3, 533);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(607, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Izjavljam, da sem k zgoraj navedenim investicijam prispeval lastna sredstva najmanj v višini 25 odstotkov vrednosti teh investicij.";
            // 
            // AttPomur2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutTop);
            this.Name = "AttPomur2";
            this.Size = new System.Drawing.Size(966, 600);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AttPomur2_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttPomur2BS)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxPayerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKrajOpravljanjaED)).EndInit();
            this.silFlowLayoutTop.ResumeLayout(false);
            this.silFlowLayoutTop.PerformLayout();
            this.silTableLayoutPanel2.ResumeLayout(false);
            this.silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
	}
}

/*
 * Shows one checkbox per annex of the return, each bound to an EnclosedAtt property of the
 * return's DOD_DDPO object, and a date editor bound to the ReceivedOn value of the return's
 * metadata. Two binding sources carry the data: AttachmentDdpoBS for every checkbox and metaDataBS
 * for the date. Until BindControls runs, both sources point at design-time types, so BindControls
 * must come before editing, and EndEdit commits both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V006
{
	public class AttList : BaseFormControl
	{
		private System.ComponentModel.IContainer components;

		private SilFlowLayoutPanel silFlowLayoutPanel1;

		private SilCheckBox silCheckBoxAtt3a;

		private SilCheckBox silCheckBoxAtt4;

		private SilCheckBox silCheckBoxAtt5;

		private SilCheckBox silCheckBoxAtt6;

		private SilCheckBox silCheckBoxAtt7a;

		private SilCheckBox silCheckBoxAtt7b;

		private SilCheckBox silCheckBoxAtt8;

		private SilCheckBox silCheckBoxAtt9;

		private SilCheckBox silCheckBoxAtt10;

		private SilCheckBox silCheckBoxAtt11;

		private SilCheckBox silCheckBoxAtt12;

		private SilCheckBox silCheckBoxAtt13;

		private SilCheckBox silCheckBoxAtt14;

		private SilCheckBox silCheckBoxAtt15;

		private SilCheckBox silCheckBoxAtt16;

		/// <summary>
		/// Shared by every annex checkbox, so one EndEdit call on it commits all of their changes
		/// together.
		/// </summary>
		private SilBindingSource AttachmentDdpoBS;

		private SilCheckBox silCheckBoxAtt17;

		/// <summary>
		/// Feeds only the date editor in the lower panel.
		/// </summary>
		private SilBindingSource metaDataBS;

		private Panel panel1;

		private SilDateTimeEditor silDateTimeEditor1;

		private Label label1;

		private Label label2;

		private SilTextBox silTextBox2;

		private SilCheckBox silCheckBoxAtt7b1;

		private SilCheckBox silCheckBoxAtt7a1;

		private SilCheckBox silCheckBoxAtt6a;

		private SilCheckBox silCheckBoxAtt18;
		private SilCheckBox silCheckBoxAtt19;


		public AttList()
		{
			// Builds the controls and their bindings; no return data reaches them until
			// BindControls replaces the design-time data sources.
			InitializeComponent();
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Each binding source is committed on its own, so both must be ended for checkbox and
			// date edits to reach the return data.
			AttachmentDdpoBS.EndEdit();
			metaDataBS.EndEdit();
		}

		public override void BindControls()
		{
			// The cast assumes the base Root is this return's Root type; any other type throws
			// InvalidCastException here.
			var root = (Root) Root;
			// This replaces the design-time type source with the live annex object, so each
			// checkbox reads and writes its EnclosedAtt property on the return.
			AttachmentDdpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
			// The received date is bound to the return's metadata, which is a separate object from
			// the annex data.
			metaDataBS.DataSource = root.MetaData;
		}

		public DocumentBaseClass Document
		{
			// This is the same object that BindControls gives to AttachmentDdpoBS.
			get { return ((Root) Root).Envelope.Body.DOD_DDPO; }
		}

		private void silCheckBoxAtt18_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose; from a finalizer only the
			// base dispose runs.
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
			silFlowLayoutPanel1 = new SilFlowLayoutPanel();
			silCheckBoxAtt3a = new SilCheckBox();
			AttachmentDdpoBS = new SilBindingSource();
			silCheckBoxAtt4 = new SilCheckBox();
			silCheckBoxAtt5 = new SilCheckBox();
			silCheckBoxAtt6 = new SilCheckBox();
			silCheckBoxAtt6a = new SilCheckBox();
			silCheckBoxAtt7a = new SilCheckBox();
			silCheckBoxAtt7a1 = new SilCheckBox();
			silCheckBoxAtt7b = new SilCheckBox();
			silCheckBoxAtt7b1 = new SilCheckBox();
			silCheckBoxAtt8 = new SilCheckBox();
			silCheckBoxAtt9 = new SilCheckBox();
			silCheckBoxAtt10 = new SilCheckBox();
			silCheckBoxAtt11 = new SilCheckBox();
			silCheckBoxAtt12 = new SilCheckBox();
			silCheckBoxAtt13 = new SilCheckBox();
			silCheckBoxAtt14 = new SilCheckBox();
			silCheckBoxAtt15 = new SilCheckBox();
			silCheckBoxAtt16 = new SilCheckBox();
			silCheckBoxAtt17 = new SilCheckBox();
			panel1 = new Panel();
			silDateTimeEditor1 = new SilDateTimeEditor();
			metaDataBS = new SilBindingSource();
			label1 = new Label();
			label2 = new Label();
			silTextBox2 = new SilTextBox();
			silCheckBoxAtt18 = new SilCheckBox();
			silCheckBoxAtt19 = new SilCheckBox();
			silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt3a)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (AttachmentDdpoBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt5)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt6)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt6a)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7a)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7a1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7b)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7b1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt8)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt9)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt10)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt11)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt12)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt13)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt14)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt15)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt16)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt17)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (silDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (metaDataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silTextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt18)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt19)).BeginInit();
			SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt3a);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt4);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt5);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt6);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt6a);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt7a);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt7a1);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt7b);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt7b1);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt8);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt9);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt10);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt11);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt12);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt13);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt14);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt15);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt16);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt17);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt18);
			silFlowLayoutPanel1.Controls.Add(silCheckBoxAtt19);
			silFlowLayoutPanel1.Controls.Add(panel1);
			silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			silFlowLayoutPanel1.Size = new System.Drawing.Size(803, 789);
			silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silCheckBoxAtt3a
			// 
			silCheckBoxAtt3a.AttributeIndex = 1;
			silCheckBoxAtt3a.BindingInProgress = false;
			silCheckBoxAtt3a.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt03a", true));
			silCheckBoxAtt3a.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt3a.Location = new System.Drawing.Point(3, 6);
			silCheckBoxAtt3a.Name = "silCheckBoxAtt3a";
			silCheckBoxAtt3a.Size = new System.Drawing.Size(732, 25);
			silCheckBoxAtt3a.TabIndex = 0;
			silCheckBoxAtt3a.Text = "Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev";
			AttachmentDdpoBS.DataSource = typeof (DOD_DDPO);
			// 
			// silCheckBoxAtt4
			// 
			silCheckBoxAtt4.AttributeIndex = 1;
			silCheckBoxAtt4.BindingInProgress = false;
			silCheckBoxAtt4.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt04", true));
			silCheckBoxAtt4.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt4.Location = new System.Drawing.Point(3, 40);
			silCheckBoxAtt4.Name = "silCheckBoxAtt4";
			silCheckBoxAtt4.Size = new System.Drawing.Size(712, 21);
			silCheckBoxAtt4.TabIndex = 1;
			silCheckBoxAtt4.Text = @"Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ";
			// 
			// silCheckBoxAtt5
			// 
			silCheckBoxAtt5.AttributeIndex = 1;
			silCheckBoxAtt5.BindingInProgress = false;
			silCheckBoxAtt5.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt05", true));
			silCheckBoxAtt5.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt5.Location = new System.Drawing.Point(3, 70);
			silCheckBoxAtt5.Name = "silCheckBoxAtt5";
			silCheckBoxAtt5.Size = new System.Drawing.Size(712, 33);
			silCheckBoxAtt5.TabIndex = 2;
			silCheckBoxAtt5.Text = @"Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ";
			// 
			// silCheckBoxAtt6
			// 
			silCheckBoxAtt6.AttributeIndex = 1;
			silCheckBoxAtt6.BindingInProgress = false;
			silCheckBoxAtt6.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt06", true));
			silCheckBoxAtt6.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt6.Location = new System.Drawing.Point(3, 112);
			silCheckBoxAtt6.Name = "silCheckBoxAtt6";
			silCheckBoxAtt6.Size = new System.Drawing.Size(732, 18);
			silCheckBoxAtt6.TabIndex = 3;
			silCheckBoxAtt6.Text = @"Priloga 6 – Podatki v zvezi z olajšavo za investiranje ";
			// 
			// silCheckBoxAtt6a
			// 
			silCheckBoxAtt6a.AttributeIndex = 1;
			silCheckBoxAtt6a.BindingInProgress = false;
			silCheckBoxAtt6a.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt06a", true));
			silCheckBoxAtt6a.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt6a.Location = new System.Drawing.Point(3, 139);
			silCheckBoxAtt6a.Name = "silCheckBoxAtt6a";
			silCheckBoxAtt6a.Size = new System.Drawing.Size(732, 18);
			silCheckBoxAtt6a.TabIndex = 20;
			silCheckBoxAtt6a.Text = @"Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2";
			// 
			// silCheckBoxAtt7a
			// 
			silCheckBoxAtt7a.AttributeIndex = 1;
			silCheckBoxAtt7a.BindingInProgress = false;
			silCheckBoxAtt7a.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt07a", true));
			silCheckBoxAtt7a.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt7a.Location = new System.Drawing.Point(3, 166);
			silCheckBoxAtt7a.Name = "silCheckBoxAtt7a";
			silCheckBoxAtt7a.Size = new System.Drawing.Size(738, 32);
			silCheckBoxAtt7a.TabIndex = 4;
			silCheckBoxAtt7a.Text = @"Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ";
			// 
			// silCheckBoxAtt7a1
			// 
			silCheckBoxAtt7a1.AttributeIndex = 1;
			silCheckBoxAtt7a1.BindingInProgress = false;
			silCheckBoxAtt7a1.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt07a1", true));
			silCheckBoxAtt7a1.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt7a1.Location = new System.Drawing.Point(3, 207);
			silCheckBoxAtt7a1.Name = "silCheckBoxAtt7a1";
			silCheckBoxAtt7a1.Size = new System.Drawing.Size(675, 20);
			silCheckBoxAtt7a1.TabIndex = 18;
			silCheckBoxAtt7a1.Text = @"Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj";
			// 
			// silCheckBoxAtt7b
			// 
			silCheckBoxAtt7b.AttributeIndex = 1;
			silCheckBoxAtt7b.BindingInProgress = false;
			silCheckBoxAtt7b.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt07b", true));
			silCheckBoxAtt7b.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt7b.Location = new System.Drawing.Point(3, 236);
			silCheckBoxAtt7b.Name = "silCheckBoxAtt7b";
			silCheckBoxAtt7b.Size = new System.Drawing.Size(765, 34);
			silCheckBoxAtt7b.TabIndex = 5;
			silCheckBoxAtt7b.Text = @"Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ";
			// 
			// silCheckBoxAtt7b1
			// 
			silCheckBoxAtt7b1.AttributeIndex = 1;
			silCheckBoxAtt7b1.BindingInProgress = false;
			silCheckBoxAtt7b1.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt07b1", true));
			silCheckBoxAtt7b1.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt7b1.Location = new System.Drawing.Point(3, 279);
			silCheckBoxAtt7b1.Name = "silCheckBoxAtt7b1";
			silCheckBoxAtt7b1.Size = new System.Drawing.Size(712, 20);
			silCheckBoxAtt7b1.TabIndex = 19;
			silCheckBoxAtt7b1.Text = @"Priloga Uredba (za 7b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj";
			// 
			// silCheckBoxAtt8
			// 
			silCheckBoxAtt8.AttributeIndex = 1;
			silCheckBoxAtt8.BindingInProgress = false;
			silCheckBoxAtt8.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt08", true));
			silCheckBoxAtt8.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt8.Location = new System.Drawing.Point(3, 308);
			silCheckBoxAtt8.Name = "silCheckBoxAtt8";
			silCheckBoxAtt8.Size = new System.Drawing.Size(738, 26);
			silCheckBoxAtt8.TabIndex = 6;
			silCheckBoxAtt8.Text = @"Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje";
			// 
			// silCheckBoxAtt9
			// 
			silCheckBoxAtt9.AttributeIndex = 1;
			silCheckBoxAtt9.BindingInProgress = false;
			silCheckBoxAtt9.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt09", true));
			silCheckBoxAtt9.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt9.Location = new System.Drawing.Point(3, 343);
			silCheckBoxAtt9.Name = "silCheckBoxAtt9";
			silCheckBoxAtt9.Size = new System.Drawing.Size(738, 28);
			silCheckBoxAtt9.TabIndex = 7;
			silCheckBoxAtt9.Text = @"Priloga 9 – Podatki v zvezi z olajšavo za donacije ";
			// 
			// silCheckBoxAtt10
			// 
			silCheckBoxAtt10.AttributeIndex = 1;
			silCheckBoxAtt10.BindingInProgress = false;
			silCheckBoxAtt10.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt10", true));
			silCheckBoxAtt10.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt10.Location = new System.Drawing.Point(3, 380);
			silCheckBoxAtt10.Name = "silCheckBoxAtt10";
			silCheckBoxAtt10.Size = new System.Drawing.Size(795, 17);
			silCheckBoxAtt10.TabIndex = 8;
			silCheckBoxAtt10.Text = @"Priloga 10 – Podatki v zvezi z odbitkom tujega davka";
			// 
			// silCheckBoxAtt11
			// 
			silCheckBoxAtt11.AttributeIndex = 1;
			silCheckBoxAtt11.BindingInProgress = false;
			silCheckBoxAtt11.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt11", true));
			silCheckBoxAtt11.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt11.Location = new System.Drawing.Point(3, 406);
			silCheckBoxAtt11.Name = "silCheckBoxAtt11";
			silCheckBoxAtt11.Size = new System.Drawing.Size(641, 31);
			silCheckBoxAtt11.TabIndex = 10;
			silCheckBoxAtt11.Text = @"Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ";
			// 
			// silCheckBoxAtt12
			// 
			silCheckBoxAtt12.AttributeIndex = 1;
			silCheckBoxAtt12.BindingInProgress = false;
			silCheckBoxAtt12.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt12", true));
			silCheckBoxAtt12.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt12.Location = new System.Drawing.Point(3, 446);
			silCheckBoxAtt12.Name = "silCheckBoxAtt12";
			silCheckBoxAtt12.Size = new System.Drawing.Size(748, 19);
			silCheckBoxAtt12.TabIndex = 11;
			silCheckBoxAtt12.Text = @"Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi";
			// 
			// silCheckBoxAtt13
			// 
			silCheckBoxAtt13.AttributeIndex = 1;
			silCheckBoxAtt13.BindingInProgress = false;
			silCheckBoxAtt13.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt13", true));
			silCheckBoxAtt13.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt13.Location = new System.Drawing.Point(3, 474);
			silCheckBoxAtt13.Name = "silCheckBoxAtt13";
			silCheckBoxAtt13.Size = new System.Drawing.Size(694, 26);
			silCheckBoxAtt13.TabIndex = 12;
			silCheckBoxAtt13.Text = @"Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami";
			// 
			// silCheckBoxAtt14
			// 
			silCheckBoxAtt14.AttributeIndex = 1;
			silCheckBoxAtt14.BindingInProgress = false;
			silCheckBoxAtt14.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt14", true));
			silCheckBoxAtt14.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt14.Location = new System.Drawing.Point(3, 509);
			silCheckBoxAtt14.Name = "silCheckBoxAtt14";
			silCheckBoxAtt14.Size = new System.Drawing.Size(621, 30);
			silCheckBoxAtt14.TabIndex = 13;
			silCheckBoxAtt14.Text = @"Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom";
			// 
			// silCheckBoxAtt15
			// 
			silCheckBoxAtt15.AttributeIndex = 1;
			silCheckBoxAtt15.BindingInProgress = false;
			silCheckBoxAtt15.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt15", true));
			silCheckBoxAtt15.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt15.Location = new System.Drawing.Point(3, 548);
			silCheckBoxAtt15.Name = "silCheckBoxAtt15";
			silCheckBoxAtt15.Size = new System.Drawing.Size(696, 21);
			silCheckBoxAtt15.TabIndex = 14;
			silCheckBoxAtt15.Text = @"Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami";
			// 
			// silCheckBoxAtt16
			// 
			silCheckBoxAtt16.AttributeIndex = 1;
			silCheckBoxAtt16.BindingInProgress = false;
			silCheckBoxAtt16.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt16", true));
			silCheckBoxAtt16.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt16.Location = new System.Drawing.Point(3, 578);
			silCheckBoxAtt16.Name = "silCheckBoxAtt16";
			silCheckBoxAtt16.Size = new System.Drawing.Size(648, 26);
			silCheckBoxAtt16.TabIndex = 15;
			silCheckBoxAtt16.Text = @"Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ";
			// 
			// silCheckBoxAtt17
			// 
			silCheckBoxAtt17.AttributeIndex = 1;
			silCheckBoxAtt17.BindingInProgress = false;
			silCheckBoxAtt17.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt17", true));
			silCheckBoxAtt17.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt17.Location = new System.Drawing.Point(3, 613);
			silCheckBoxAtt17.Name = "silCheckBoxAtt17";
			silCheckBoxAtt17.Size = new System.Drawing.Size(621, 20);
			silCheckBoxAtt17.TabIndex = 16;
			silCheckBoxAtt17.Text = @"Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2";
			panel1.Controls.Add(silDateTimeEditor1);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(silTextBox2);
			panel1.Location = new System.Drawing.Point(3, 639);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(675, 67);
			panel1.TabIndex = 17;
			// 
			// silDateTimeEditor1
			// 
			silDateTimeEditor1.DataBindings.Add(new Binding("Value", metaDataBS, "ReceivedOn", true));
			silDateTimeEditor1.Location = new System.Drawing.Point(52, 19);
			silDateTimeEditor1.Name = "silDateTimeEditor1";
			silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
			silDateTimeEditor1.TabIndex = 7;
			metaDataBS.DataSource = typeof (MetaData);
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(5, 22);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(41, 13);
			label1.TabIndex = 5;
			label1.Text = "Datum:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(378, 22);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(50, 13);
			label2.TabIndex = 6;
			label2.Text = "Vlagatelj:";
			// 
			// silTextBox2
			// 
			silTextBox2.Location = new System.Drawing.Point(434, 19);
			silTextBox2.Name = "silTextBox2";
			silTextBox2.Size = new System.Drawing.Size(209, 20);
			silTextBox2.TabIndex = 4;
			// 
			// silCheckBoxAtt18
			// 
			silCheckBoxAtt18.AttributeIndex = 1;
			silCheckBoxAtt18.BindingInProgress = false;
			silCheckBoxAtt18.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt18", true));
			silCheckBoxAtt18.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt18.Location = new System.Drawing.Point(3, 715);
			silCheckBoxAtt18.Name = "silCheckBoxAtt18";
			silCheckBoxAtt18.Size = new System.Drawing.Size(621, 20);
			silCheckBoxAtt18.TabIndex = 21;
			silCheckBoxAtt18.Text = @"Priloga 18";
			silCheckBoxAtt18.CheckedChanged += new EventHandler(silCheckBoxAtt18_CheckedChanged);
			// 
			// silCheckBoxAtt19
			// 
			silCheckBoxAtt19.AttributeIndex = 1;
			silCheckBoxAtt19.BindingInProgress = false;
			silCheckBoxAtt19.DataBindings.Add(new Binding("Checked", AttachmentDdpoBS, "EnclosedAtt19", true));
			silCheckBoxAtt19.ForeColor = SystemColors.ControlText;
			silCheckBoxAtt19.Location = new System.Drawing.Point(3, 744);
			silCheckBoxAtt19.Name = "silCheckBoxAtt19";
			silCheckBoxAtt19.Size = new System.Drawing.Size(621, 20);
			silCheckBoxAtt19.TabIndex = 22;
			silCheckBoxAtt19.Text = @"Priloga 19";
			// 
			// AttList
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(silFlowLayoutPanel1);
			Margin = new System.Windows.Forms.Padding(4);
			Name = "AttList";
			Size = new System.Drawing.Size(818, 796);
			silFlowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt3a)).EndInit();
			((System.ComponentModel.ISupportInitialize) (AttachmentDdpoBS)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt4)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt5)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt6)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt6a)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7a)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7a1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7b)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt7b1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt8)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt9)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt10)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt11)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt12)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt13)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt14)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt15)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt16)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt17)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt18)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silCheckBoxAtt19)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (silDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (metaDataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize) (silTextBox2)).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}

}

namespace Quataza.UI.Ddd.V001
{
    partial class Att12
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.Att0012BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silPanel2 = new Quataza.UI.Common.SilPanel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.Att12TableA = new Quataza.UI.Common.SilBindingSource();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.Att12TableB = new Quataza.UI.Common.SilBindingSource();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att0012BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            this.silPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att12TableA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att12TableB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "ObjectBinding", true ) );
            this.silFlowLayoutPanel1.SetFlowBreak( this.silLabel1, true );
            this.silLabel1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point( 3, 47 );
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size( 565, 13 );
            this.silLabel1.TabIndex = 0;
            this.silLabel1.Text = "Podatki o dohodku iz oddajanja premoženja v najem in o dohodku iz prenosa premoženj" +
                "skih pravic";
            // 
            // Att0012BS
            // 
            this.Att0012BS.DataSource = typeof( Quataza.Classes.Ddd.V001.Att12 );
            // 
            // silLabel2
            // 
            this.silLabel2.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "TableA", true ) );
            this.silFlowLayoutPanel1.SetFlowBreak( this.silLabel2, true );
            this.silLabel2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point( 3, 69 );
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size( 383, 25 );
            this.silLabel2.TabIndex = 1;
            this.silLabel2.Text = "TABELA A: Podatki o dohodku iz oddajanja premoženja v najem";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add( this.silLabel30 );
            this.silFlowLayoutPanel1.Controls.Add( this.silLabel1 );
            this.silFlowLayoutPanel1.Controls.Add( this.silLabel2 );
            this.silFlowLayoutPanel1.Controls.Add( this.silTableLayoutPanel1 );
            this.silFlowLayoutPanel1.Controls.Add( this.silLabel29 );
            this.silFlowLayoutPanel1.Controls.Add( this.silTableLayoutPanel2 );
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size( 870, 749 );
            this.silFlowLayoutPanel1.TabIndex = 2;
            this.silFlowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler( this.silFlowLayoutPanel1_Paint );
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 1;
            this.silLabel30.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "ObjectBinding", true ) );
            this.silFlowLayoutPanel1.SetFlowBreak( this.silLabel30, true );
            this.silLabel30.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point( 3, 6 );
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size( 812, 32 );
            this.silLabel30.TabIndex = 15;
            this.silLabel30.Text = "Priloga 12";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.silLabel30.Click += new System.EventHandler( this.silLabel5_Click );
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 1;
            this.silTableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 836F ) );
            this.silTableLayoutPanel1.Controls.Add( this.silPanel2, 0, 0 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty2, 0, 1 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty3, 0, 2 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty4, 0, 3 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty5, 0, 4 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty6, 0, 5 );
            this.silTableLayoutPanel1.Controls.Add( this.silTableProperty7, 0, 6 );
            this.silTableLayoutPanel1.Location = new System.Drawing.Point( 3, 97 );
            this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 7;
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel1.Size = new System.Drawing.Size( 815, 190 );
            this.silTableLayoutPanel1.TabIndex = 1;
            // 
            // silPanel2
            // 
            this.silPanel2.Controls.Add( this.silLabel3 );
            this.silPanel2.Location = new System.Drawing.Point( 1, 1 );
            this.silPanel2.Margin = new System.Windows.Forms.Padding( 0 );
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size( 811, 26 );
            this.silPanel2.TabIndex = 1;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silLabel3.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "TableA", true ) );
            this.silLabel3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point( 0, 4 );
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size( 500, 19 );
            this.silLabel3.TabIndex = 0;
            this.silLabel3.Text = "PODATKI O DOHODKU IZ ODDAJANJA PREMOŽENJA V NAJEM";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E10", true ) );
            this.silTableProperty2.Location = new System.Drawing.Point( 1, 28 );
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty2.TabIndex = 2;
            this.silTableProperty2.Value = "";
            // 
            // Att12TableA
            // 
            this.Att12TableA.DataSource = typeof( Quataza.Classes.Ddd.V001.Att12.TableAData );
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E20", true ) );
            this.silTableProperty3.Location = new System.Drawing.Point( 1, 55 );
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty3.TabIndex = 3;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E30", true ) );
            this.silTableProperty4.Location = new System.Drawing.Point( 1, 82 );
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.ReadOnly = true;
            this.silTableProperty4.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty4.TabIndex = 4;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableProperty5.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E40", true ) );
            this.silTableProperty5.Location = new System.Drawing.Point( 1, 109 );
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty5.TabIndex = 5;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E50", true ) );
            this.silTableProperty6.Location = new System.Drawing.Point( 1, 136 );
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty6.TabIndex = 6;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableProperty7.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableA, "E60", true ) );
            this.silTableProperty7.Location = new System.Drawing.Point( 1, 163 );
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.ReadOnly = true;
            this.silTableProperty7.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty7.TabIndex = 7;
            this.silTableProperty7.Value = "";
            // 
            // silLabel29
            // 
            this.silLabel29.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "TableB", true ) );
            this.silFlowLayoutPanel1.SetFlowBreak( this.silLabel29, true );
            this.silLabel29.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point( 3, 293 );
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size( 383, 29 );
            this.silLabel29.TabIndex = 4;
            this.silLabel29.Text = "TABELA B: Podatki o dohodku iz prenosa premoženjskih pravic";
            this.silLabel29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 1;
            this.silTableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 49F ) );
            this.silTableLayoutPanel2.Controls.Add( this.silPanel1, 0, 0 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty1, 0, 1 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty8, 0, 2 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty9, 0, 3 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty10, 0, 4 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty11, 0, 5 );
            this.silTableLayoutPanel2.Controls.Add( this.silTableProperty12, 0, 6 );
            this.silTableLayoutPanel2.Location = new System.Drawing.Point( 3, 325 );
            this.silTableLayoutPanel2.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 7;
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.silTableLayoutPanel2.Size = new System.Drawing.Size( 815, 190 );
            this.silTableLayoutPanel2.TabIndex = 3;
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add( this.silLabel16 );
            this.silPanel1.Location = new System.Drawing.Point( 1, 1 );
            this.silPanel1.Margin = new System.Windows.Forms.Padding( 0 );
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size( 813, 26 );
            this.silPanel1.TabIndex = 1;
            // 
            // silLabel16
            // 
            this.silLabel16.AttributeIndex = 2;
            this.silLabel16.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.Att0012BS, "TableB", true ) );
            this.silLabel16.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point( -1, 2 );
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size( 446, 21 );
            this.silLabel16.TabIndex = 0;
            this.silLabel16.Text = "PODATKI O DOHODKU IZ PRENOSA PREMOŽENJSKIH PRAVIC";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E10", true ) );
            this.silTableProperty1.Location = new System.Drawing.Point( 1, 28 );
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty1.TabIndex = 2;
            this.silTableProperty1.Value = "";
            // 
            // Att12TableB
            // 
            this.Att12TableB.DataSource = typeof( Quataza.Classes.Ddd.V001.Att12.TableBData );
            // 
            // silTableProperty8
            // 
            this.silTableProperty8.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E20", true ) );
            this.silTableProperty8.Location = new System.Drawing.Point( 1, 55 );
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty8.TabIndex = 3;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E30", true ) );
            this.silTableProperty9.Location = new System.Drawing.Point( 1, 82 );
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.ReadOnly = true;
            this.silTableProperty9.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty9.TabIndex = 4;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableProperty10.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E40", true ) );
            this.silTableProperty10.Location = new System.Drawing.Point( 1, 109 );
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty10.TabIndex = 5;
            this.silTableProperty10.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableProperty11.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E50", true ) );
            this.silTableProperty11.Location = new System.Drawing.Point( 1, 136 );
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty11.TabIndex = 6;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableProperty12.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.Att12TableB, "E60", true ) );
            this.silTableProperty12.Location = new System.Drawing.Point( 1, 163 );
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding( 0 );
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.ReadOnly = true;
            this.silTableProperty12.Size = new System.Drawing.Size( 811, 26 );
            this.silTableProperty12.TabIndex = 7;
            this.silTableProperty12.Value = "";
            // 
            // Att12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.silFlowLayoutPanel1 );
            this.Name = "Att12";
            this.Size = new System.Drawing.Size( 870, 749 );
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att0012BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout( false );
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout( false );
            this.silPanel2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att12TableA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout( false );
            this.silPanel1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att12TableB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilBindingSource Att0012BS;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilBindingSource Att12TableA;
        private Quataza.UI.Common.SilBindingSource Att12TableB;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilPanel silPanel2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilTableProperty silTableProperty2;
        private Quataza.UI.Common.SilTableProperty silTableProperty3;
        private Quataza.UI.Common.SilTableProperty silTableProperty4;
        private Quataza.UI.Common.SilTableProperty silTableProperty5;
        private Quataza.UI.Common.SilTableProperty silTableProperty6;
        private Quataza.UI.Common.SilTableProperty silTableProperty7;
        private Quataza.UI.Common.SilTableProperty silTableProperty1;
        private Quataza.UI.Common.SilTableProperty silTableProperty8;
        private Quataza.UI.Common.SilTableProperty silTableProperty9;
        private Quataza.UI.Common.SilTableProperty silTableProperty10;
        private Quataza.UI.Common.SilTableProperty silTableProperty11;
        private Quataza.UI.Common.SilTableProperty silTableProperty12;
    }
}

/*
 * Hosts the main window: a menu, a toolbar and a status bar around one panel whose content
 * UIControler swaps through SetMainControl. The constructor starts the splash screen, and
 * Initalize must be called afterwards. Initalize subscribes to UIControler's StateChanged and the
 * document controller's RootChanged, opens the select view and stops the splash. From then on
 * every state change sets each button's and menu item's Enabled and Visible flags from UIControler
 * and rebuilds the status text. Click handlers only forward to UIControler or its
 * UIDocumentControler, and closing is cancelled unless UIControler.CloseApplication agrees.
 */
using System;
using System.Windows.Forms;
using Quataza.Common.Helpers;
using System.Xml.Schema;
using Quataza.UI.Common.Helpers;
using System.Collections.Generic;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.UI.Common.Forms
{
    public partial class MainForm : FrmBase
    {
        /// <summary>
        /// Zero-sized button that sits among the form's controls but shows nothing;
        /// DummyControlFocus moves focus onto it, taking focus away from whatever control holds it.
        /// </summary>
        private Button _dummyButton;
        /// <summary>
        /// Created on first use by ShowTaxSubject and reused for every later opening; the same
        /// instance can be shown again because a form closed after ShowDialog is hidden rather than
        /// disposed.
        /// </summary>
        private Form _taxSubjectForm;

        public MainForm()
        {
            // The splash starts before InitializeComponent so it covers the designer setup; it is
            // stopped at the end of Initalize, or by StopNow when the form closes.
            Splash.Start(this);
            InitializeComponent();
            _dummyButton = new Button();
            _dummyButton.Size = new System.Drawing.Size(0, 0);
            this.Controls.Add(_dummyButton);
        }
        /// <summary>
        /// Must run once after construction: without it the toolbar keeps the designer defaults,
        /// with most buttons disabled, and the status bar never updates. Handlers are attached
        /// before OpenSelectControl so any state change it raises is already handled.
        /// </summary>
        public void Initalize()
        {
            UIControler.StateChanged +=new Quataza.Common.SimpleEventHandler(UIControler_StateChanged);
            UIControler.UIDocumentControler.RootChanged +=new Quataza.Common.SimpleEventHandler(UIDocumentControler_RootChanged);
            UIControler.OpenSelectControl();
            ShowStatusBar();
            Splash.Stop();
        }
       
        private void UIDocumentControler_RootChanged()
        {
            ShowStatusBar();
        }
        /// <summary>
        /// Builds the text from the configured user, tax office and branch, skipping empty values,
        /// then in document view adds the file name and document ID. Parts are joined with ", ":
        /// user "user1" and office "12" with no branch outside document view give "Uporabnik:
        /// user1, Urad: 12". With no parts the label becomes empty.
        /// </summary>
        private void ShowStatusBar()
        {
            List<string> contents = new List<string>();
            if (!string.IsNullOrEmpty(Quataza.Common.Config.Username))
            {
                contents.Add("Uporabnik: " + Quataza.Common.Config.Username);
            }
            if (!string.IsNullOrEmpty(Quataza.Common.Config.TaxOfficeCode))
            {
                contents.Add("Urad: " + Quataza.Common.Config.TaxOfficeCode);
            }
            if (!string.IsNullOrEmpty(Quataza.Common.Config.TaxOfficeBranchCode))
            {
                contents.Add("Lokacija: " + Quataza.Common.Config.TaxOfficeBranchCode);
            }
            if (UIControler.UIState == UIStateEnum.DocumentView)
            {
                // The file name is shown only for documents that are not new; the ID line below is
                // added in both cases.
                if (!UIControler.UIDocumentControler.IsNewDocument)
                {
                    contents.Add("Datoteka: " + Quataza.Common.Helpers.FileNameHelper.GetFileNameWithExtension(UIControler.UIDocumentControler.Root.GetDocumentKey()));
                }
                contents.Add("ID dokumenta: " + UIControler.UIDocumentControler.Root.MetaData.QuatazaID);
            }
            string statusBarText =string.Join(", ",contents.ToArray());
            this.tslblStatusText.Text = statusBarText;

        }
        /// <summary>
        /// Each Allow flag drives Enabled and each Show flag drives Visible; one flag is applied to
        /// a toolbar button and its menu twin so both stay in step.
        /// </summary>
        private void UIControler_StateChanged()
        {
            tsbtnEdit.Enabled = UIControler.AllowEdit;
            tsBtnCancelEdit.Enabled = UIControler.AllowCancel;
            tsbtnSave.Enabled = UIControler.AllowSave;
            tsbtnValidate.Enabled = UIControler.AllowValidate;
            tsbtnSend.Enabled = UIControler.AllowSend;
            tsbtnDelete.Enabled = UIControler.AllowDelete;
            tsbtnDelete.Visible = UIControler.ShowDelete;
            tsbtnDeleteAttachmnet.Enabled = UIControler.AllowDeleteAttachmnet;
            tsbtnReversal.Enabled = UIControler.AllowReversal;
            tsbtnReversal.Visible = UIControler.ShowReversal;
            tsbtnTaxSubjects.Visible = UIControler.ShowTaxSubject;
            tsbtnPrint.Enabled = UIControler.AllowPrint;
            tsbtnNew.Enabled = UIControler.AllowDocumentSelect;
            tsbtnDocumentList.Enabled = UIControler.AllowDocumentList;
            tsbtnDocumentImport.Enabled = UIControler.AllowDocumentImport;
            tsbtnDocumentImport.Visible = UIControler.ShowDocumentImport;
            uvoziToolStripMenuItem.Enabled = UIControler.AllowDocumentImport;
            uvoziToolStripMenuItem.Visible = UIControler.ShowDocumentImport;
            // toolStripMenuItem1 is the separator after the import menu item, so it is hidden
            // together with the import entries.
            toolStripMenuItem1.Visible = UIControler.ShowDocumentImport;
            prenosToolStripMenuItem.Enabled = UIControler.AllowSend;

            reportsToolStripMenuItem.Visible = UIControler.ShowReports;
            toolStripSeparator1.Visible = UIControler.ShowReports;
            tsbtnReports.Visible = UIControler.ShowReports;
            reportsToolStripMenuItem.Enabled = UIControler.AllowReports;
            toolStripSeparator1.Enabled = UIControler.AllowReports;
            tsbtnReports.Enabled = UIControler.AllowReports;


          
            urejanjeZavezancevToolStripMenuItem.Visible = UIControler.ShowTaxSubject;
            zavezanciToolStripMenuItem.Visible = UIControler.ShowTaxSubject;
            // State changes can enter or leave document view, which adds or removes the file and
            // ID parts of the status text.
            ShowStatusBar();

        }
        /// <summary>
        /// Replaces the panel's content with the given control, docked to fill it. When that
        /// control is already the only child nothing happens, so repeated calls cause no re-layout.
        /// Controls.Clear removes the previous control without disposing it, so the caller can show
        /// it again later. Layout resumes in finally even if adding fails.
        /// </summary>
        public void SetMainControl(Control control)
        {
            if (mainPanel.Controls.Count == 1 && mainPanel.Controls[0] == control)
                return;
            this.SuspendLayout();
            try
            {
                control.Dock = DockStyle.Fill;
                // A focus in the removed view moves on to the view shown, as in
                // DocumentContainerControl: Mono left it in the removed view's field, which took the
                // keys typed next, and a click moves no focus while the form holds none of it.
                bool focused = mainPanel.ContainsFocus;
                mainPanel.Controls.Clear();            
                mainPanel.Controls.Add(control);
                if (focused)
                {
                    control.Focus();
                }
            }
            finally
            {
                this.ResumeLayout();
            }
                
        }
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Edit();
        }


        private void tsBtnCancelEdit_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Cancel();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Save();
        }

        private void tsbtnValidate_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Validate();
        }

        private void tsbtnSend_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Send();   
        }
        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Delete();
        }
        private void tsbtnReversal_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Reverse();
        }
        private void tsbtnDocumentList_Click(object sender, EventArgs e)
        {
            UIControler.OpenListControl();
        }

        /// <summary>
        /// Wired to the delete-attachment toolbar button tsbtnDeleteAttachmnet, despite its name.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.DeleteActiveAttachment();
        }
        
        /// <summary>
        /// Setting e.Cancel keeps the window open when CloseApplication refuses; when it agrees,
        /// e.Cancel is cleared, as Mono sets it when any bound control of the window fails to
        /// validate (it validates them all, .NET only the active one). The splash is
        /// stopped only when closing goes ahead, after which FormClosed calls ClosedApplication.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!UIControler.CloseApplication())
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
            Splash.StopNow();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UIControler.ClosedApplication();
        }
        /// <summary>
        /// The form type comes from Config.TaxSubjectForm as a type name; if it does not resolve,
        /// GetType returns null and CreateInstance throws. That failure, like any failure in
        /// ShowDialog, is reported through ErrorHandlerUI instead of propagating. _taxSubjectForm
        /// stays null after a failed creation, so the next call tries again.
        /// </summary>
        private void ShowTaxSubject()
        {
            try
            {
                if (_taxSubjectForm == null)
                {
                    System.Type type = System.Type.GetType(Quataza.Common.Config.TaxSubjectForm);
                    _taxSubjectForm = (System.Windows.Forms.Form)Activator.CreateInstance(type);
                }

                _taxSubjectForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri odpiranju maske za zavezance.", ex);
            }
        }
        /// <summary>
        /// Shared by both tax-subject menu items and the tsbtnTaxSubjects toolbar button, which the
        /// designer wires to this handler.
        /// </summary>
        private void zavezanciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTaxSubject();
        }

        /// <summary>
        /// helpButton is hidden because it is used only for its ShowHelp calls. The Public app type
        /// gets one send caption and loses the FAQ item, while any other type gets the other
        /// caption. Window title and icon follow FormType.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            helpButton.Visible = false;

            if (Quataza.Common.Config.AppType == AppTypeEnum.BackEnd)
            {
                prenosToolStripMenuItem.Text = "Prenos podatkov v DP";
                tsbtnSend.Text = "Prenos v DP";
            }
            else
            {
                prenosToolStripMenuItem.Text = "Priprava podatkov za FURS";
                tsbtnSend.Text = "Priprava za FURS";
            }

            if (Quataza.Common.Config.FormType == FormTypeEnum.Ddd)
            {
                this.Text = "Quataza Fineus - Obračun akontacije dohodnine in dohodnine od dohodka iz dejavnosti";
                this.Icon = Properties.Resources.quataza_fineus_small_icon;
            }
            else
            {
                this.Text = "Quataza Pelias – Obračun davka od dohodkov pravnih oseb";
                this.Icon = Properties.Resources.quataza_pelias_small_icon;
            }
            if (Quataza.Common.Config.AppType == AppTypeEnum.BackEnd)
            {
                this.interaktivnaPogostaVprašanjaToolStripMenuItem.Visible=false;
            }


        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            using (FrmSettings frm = new FrmSettings())
                frm.ShowDialog();
        }


        private void izhodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            ShowNasveti();
        }

        private void vizitkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FrmAbout frm = new FrmAbout())
                frm.ShowDialog();
        }
        /// <summary>
        /// In document view the help keyword is the active attachment's base-class type name, a
        /// hyphen and the form version: a class named Obr with version 3 gives "Obr-3". Outside
        /// document view the "vnospod" topic is shown.
        /// </summary>
        private void ShowNasveti()
        {
            if (UIControler.UIState == UIStateEnum.DocumentView)
            {
                string className = UIControler.UIDocumentControler.ActiveUIAttachment.GetDocumentBaseClass().GetType().Name;
                helpButton.ShowHelp(className + "-" + UIControler.UIDocumentControler.FormDescription.VersionNumber);
            }
            else
                helpButton.ShowHelp("vnospod"); 
        }

        /// <summary>
        /// Also reached with F1, the shortcut the designer sets on this menu item.
        /// </summary>
        private void vsebinskiNasvetiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowNasveti();
        }

        private void novObrazecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UIControler.OpenSelectControl();
        }

        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            UIControler.OpenSelectControl();
        }

        private void odpriObrazecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void uvoziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UIControler.OpenImportControl();    
        }

        /// <summary>
        /// Same action as the send toolbar button; both are enabled from AllowSend.
        /// </summary>
        private void prenosStripMenuItem_Click(object sender, EventArgs e)
        {
            UIControler.UIDocumentControler.Send();
        }

        private void splosnaPomocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpButton.ShowHelp("Dobrodosli");
        }

        private void zakonskaPodlagapravilnikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpButton.ShowHelp("odredba");
        }

        private void deloSProgramomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpButton.ShowHelp("faq");
        }

        private void nasvetiZaLažjeDeloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpButton.ShowHelp("nasveti");
        }

        /// <summary>
        /// Moving focus to the zero-sized button makes the previously focused control lose focus
        /// and raise its Leave event.
        /// </summary>
        internal void DummyControlFocus()
        {
            _dummyButton.Focus();
        }

        private void splošnaPomočToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpButton.ShowHelp("Dobrodosli");
        }

        private void tsbtnDocumentImport_Click(object sender, EventArgs e)
        {
            UIControler.OpenImportControl();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            UIControler.Print();
        }

        private void posiljanjeNapakPredlogovtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FrmBugReport frm = new FrmBugReport())
                frm.ShowDialog();
        }

        /// <summary>
        /// The menu item is hidden for the Public app type in MainForm_Load, and this check lets
        /// only the Full type open the link; other types do nothing. UseShellExecute hands
        /// Config.FaqUrl to the shell, which opens it with the associated default program.
        /// </summary>
        private void interaktivnaPogostaVprašanjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // polna različica
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.FileName = Quataza.Common.Config.FaqUrl;
                    proc.Start();
                }
            }
        }

        /// <summary>
        /// Toolbar button and menu item both open the reports view; their Visible and Enabled flags
        /// come from ShowReports and AllowReports.
        /// </summary>
        private void tsbtnReports_Click(object sender, EventArgs e)
        {
            UIControler.OpenReportsControl();
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UIControler.OpenReportsControl();
        }

               
    }
}

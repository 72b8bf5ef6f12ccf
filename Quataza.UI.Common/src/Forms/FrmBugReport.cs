/*
 * Collects a bug report or improvement suggestion, optionally with a tax form attached, and passes
 * it either to an online BugReport sender (front end) or to the application log (back end). The
 * constructors fix the report type and the current and available document keys before any control
 * exists. Load then fills the controls and sets _loaded, after which the checkbox and radio-button
 * handlers keep the attachment controls consistent. On Send, the chosen key decides whether the
 * report type takes its OnOpen variant, and the app type picks the sending path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.UserSettings;
using Quataza.Common.Log;
using System.IO;

namespace Quataza.UI.Common.Forms
{
	public partial class FrmBugReport : Form
	{
		
		/// <summary>
		/// Key of the form that was open when the dialog was created, or the key passed to the
		/// exception-on-open constructor; when it is null, the current-form option is disabled.
		/// </summary>
		DocumentKey				_docKey;
		/// <summary>
		/// All keys offered in the combo box; when this is null or empty, the custom-form option is
		/// disabled.
		/// </summary>
		DocumentKey[]			_docKeys;
		BugReportTypeEnum 
								_bugReportType;
		/// <summary>
		/// Exception sent with the report; it stays null when the dialog comes from the plain
		/// suggestion constructor.
		/// </summary>
		Exception				_exception;
		/// <summary>
		/// Stays false until Load finishes, so the CheckedChanged handlers ignore the Checked
		/// changes that Load itself makes.
		/// </summary>
		bool					_loaded;
		
		public FrmBugReport()
		{
			_bugReportType = BugReportTypeEnum.UserReport;
			if (UIControler.UIDocumentControler.Root != null)
			{
				_docKey = UIControler.UIDocumentControler.Root.GetDocumentKey();
			}
			_docKeys = UIControler.DocumentManager.GetDocumentKeys(true, true, true);
			// The fields are set before the designer code runs so that Initialize and Load can see
			// them; Initialize has to follow InitializeComponent because it changes controls.
			InitializeComponent();
			Initialize();

		}
		public FrmBugReport(Exception e)
		{
			_bugReportType = BugReportTypeEnum.Exception;
			if (UIControler.UIDocumentControler.Root != null)
			{
				_docKey = UIControler.UIDocumentControler.Root.GetDocumentKey();
			}
			_docKeys = UIControler.DocumentManager.GetDocumentKeys(true, true, true);
			_exception = e;
			InitializeComponent();
			Initialize();
		}
		/// <summary>
		/// The key comes from the caller rather than from the open root document, and it may be
		/// null.
		/// </summary>
		public FrmBugReport(Exception e, DocumentKey key)
		{
			_bugReportType = BugReportTypeEnum.ExceptionWithEnclosedFile;
			_docKey = key;
			_docKeys = UIControler.DocumentManager.GetDocumentKeys(true, true, true);			
			_exception = e;
			InitializeComponent();
			Initialize();
		}

		private void Initialize()
		{
			// In the back end the contact fields are hidden and the dialog shrinks, because
			// BackEndSend logs only the description and the form.
			if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
			{
				lblName.Visible = false;
				tbName.Visible = false;
				lblPhoneNumber.Visible = false;
				lblEMail.Visible = false;
				tbPhoneNumber.Visible = false;
				tbEMail.Visible = false;
				lblError2.Visible = false;
				lblSub.Visible = false;
				this.Size = new Size(757, 382);
				lblText.Text = "Prosimo, opišite napako oz. predlog za dopolnitev. V primeru prijave napake čim bolj natančno opišite korake, s katerimi ste prišli do nje.";
				
			}
		}

		private void FrmBugReport_Load(object sender, EventArgs e)
		{			
			tbName.Text = UserSettingsManager.UserSettings.Name;
			tbPhoneNumber.Text = UserSettingsManager.UserSettings.PhoneNumber;
			tbEMail.Text = UserSettingsManager.UserSettings.Email;		
			docBS.DataSource = _docKeys;
			if (_docKey != null)
			{
				lblCurrentDoc.Text = _docKey.ToString();
				rbCurrentDoc.Checked = true;
				cbAttachDoc.Checked = true;
			}
			else
			{
				lblCurrentDoc.Text = "/";
				cbAttachDoc.Checked = false;
			}
			
			// With no current form and no other forms there is nothing to attach, so the checkbox
			// is disabled as well as cleared.
			if (_docKey == null)
			{
				if (_docKeys == null || _docKeys.Length == 0)
				{
					cbAttachDoc.Enabled = false;
					cbAttachDoc.Checked = false;
				}
			}

			// Called once directly here, because the handlers were muted while _loaded was false.
			ConfigureControlsForAttachDoc();
			_loaded = true;
		}

		private void ConfigureControlsForAttachDoc()
		{
			gbAttachDoc.Enabled = cbAttachDoc.Checked;
			// The current form is configured first: when there is no current form it selects the
			// custom option, and the list configuration then enables the combo box to match.
			if (cbAttachDoc.Checked)
			{
				ConfigureControlsForCurrentDoc();
				ConfigureControlsForDocList();
			}
		}

		private void bSend_Click(object sender, EventArgs e)
		{
			Progress.StartProgress(this, "Pošiljam podatke");
			bool success = false;
			Exception ex = null;
			try
			{
				// Example: the plain constructor sets Improve; if the user attaches a form, the
				// type becomes ImproveOnOpen, and unchecking the attachment before a later send
				// turns it back into Improve.
				DocumentKey selectedKey = GetSelectedDocumentKey();
				if (selectedKey == null)
				{
					if (_bugReportType == BugReportTypeEnum.ExceptionWithEnclosedFile)
					{
						_bugReportType = BugReportTypeEnum.Exception;
					}
					else if (_bugReportType == BugReportTypeEnum.UserReportWithEnclosedFile)
					{
						_bugReportType = BugReportTypeEnum.UserReport;
					}
				}
				else
				{
					if (_bugReportType == BugReportTypeEnum.Exception)
					{
						_bugReportType = BugReportTypeEnum.ExceptionWithEnclosedFile;
					}
					else if (_bugReportType == BugReportTypeEnum.UserReport)
					{
						_bugReportType = BugReportTypeEnum.UserReportWithEnclosedFile;
					}
				}

				if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
				{
					success = FrontEndSend(selectedKey, _bugReportType);
				}
				else
				{
					success = BackEndSend(selectedKey, _bugReportType);
				}
			}
			catch (Exception ex2)
			{
				ex = ex2;
			}
			finally
			{
				Progress.StopProgress();
			}

			// The dialog closes only on success; a caught exception shows its message, and a false
			// result shows a generic failure.
			if (success)
			{
				MessageBox.Show(this, "Pošiljanje je bilo uspešno. Zahvaljujemo se vam za vaš trud.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
			else if (ex != null)
			{
				MessageBox.Show(this, "Pošiljanje žal ni uspelo zaradi: \r\n" + ex.Message, "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				MessageBox.Show(this, "Pošiljanje žal ni uspelo.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		private bool BackEndSend(DocumentKey docKey, BugReportTypeEnum bugReportType)
		{
			LogBackEndUserReport logEntry = new LogBackEndUserReport();
			try
			{

				// If building the path or reading the file throws, the catch leaves RootAsString
				// unset and the entry is still logged without the form text; the method always
				// returns true.
				string filename = Config.DataFolder + Quataza.Common.Helpers.FileNameHelper.GetFileNameWithStatusFolderAndExtension(docKey);
				logEntry.RootAsString = System.IO.File.ReadAllText(filename);
			}
			catch
			{ 
			}
			logEntry.Description = tbDescription.Text;
			logEntry.BugReportType = bugReportType;
			UIControler.Log(logEntry);
			return true;
 
		}
		private bool FrontEndSend(DocumentKey docKey, BugReportTypeEnum bugReportType)
		{
			// Contact details are saved before sending so that Load fills them in next time, even
			// if the send fails.
			UserSettingsManager.UserSettings.Name = tbName.Text;
			UserSettingsManager.UserSettings.PhoneNumber = tbPhoneNumber.Text;
			UserSettingsManager.UserSettings.Email = tbEMail.Text;
			UserSettingsManager.WriteUserSettings();

			BugReport br = new BugReport();
			// The report type goes in as its integer value, together with the stored exception,
			// which is null for a plain suggestion.
			bool success = br.Send(
				tbName.Text,
				tbEMail.Text,
				tbPhoneNumber.Text,
				tbDescription.Text,
				(int)bugReportType, _exception, 
				docKey);
			return success;
		}

		private DocumentKey GetSelectedDocumentKey()
		{
			if (cbAttachDoc.Checked == false)
			{
				return null;
			}

			if (rbCurrentDoc.Checked)
			{
				return _docKey;
			}

			// The combo box has no ValueMember, so SelectedValue is the bound DocumentKey itself;
			// it is null when nothing is selected.
			return (DocumentKey)cbCustomDocList.SelectedValue;			
		}
		private void cbAttachDoc_Click(object sender, EventArgs e)
		{
			if (cbAttachDoc.Checked)
			{
				rbCurrentDoc.Enabled = true;
				rbCurrentDoc.Checked = true;
				rbCustomDoc.Enabled = true;
				if (rbCustomDoc.Checked)
				{
					cbCustomDocList.Enabled = false; ;
				}
			}
			else
			{
				rbCurrentDoc.Enabled = false;
				rbCustomDoc.Enabled = false;
				cbCustomDocList.Enabled = false;
			}
		}

		private void rbCustomDoc_CheckedChanged(object sender, EventArgs e)
		{
			if (_loaded)
			{
				ConfigureControlsForDocList();
			}
		}

		private void ConfigureControlsForDocList()
		{
			// Without other forms, the current form is forced as the only choice.
			if (_docKeys == null || _docKeys.Length == 0)
			{
				rbCurrentDoc.Checked = true;
				rbCustomDoc.Enabled = false;
				cbCustomDocList.Enabled = false;
				return;
			}
			else
			{
				rbCustomDoc.Enabled = true;
				// The combo box can be used only while the custom option is selected.
				cbCustomDocList.Enabled = rbCustomDoc.Checked;
			}
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cbAttachDoc_CheckedChanged(object sender, EventArgs e)
		{
			if (_loaded)
			{
				ConfigureControlsForAttachDoc();
			}
		}

		private void rbCurrentDoc_CheckedChanged(object sender, EventArgs e)
		{
			if (_loaded)
			{
				ConfigureControlsForCurrentDoc();
			}
		}

		private void ConfigureControlsForCurrentDoc()
		{
			if (_docKey != null)
			{
				rbCurrentDoc.Enabled = true;
				lblCurrentDoc.Enabled = rbCurrentDoc.Checked;
			}
			else
			{
				rbCurrentDoc.Enabled = false;
				lblCurrentDoc.Enabled = false;
				// With no current form the custom option is selected instead; once the dialog has
				// loaded, its handler then enables the combo box.
				rbCustomDoc.Checked = true;
			}
		}
	}
}

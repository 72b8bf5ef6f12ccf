/*
 * Edits the user settings: the data folder that holds the Draft, Sent, Archive and Export folders,
 * and the switches for economic zone selection, old printing and automatic calculation. OK writes
 * the settings file at once; a new data folder takes effect for the documents opened afterwards
 * and, at once, for the tax subjects.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;

namespace Quataza.UI.Common.Forms
{
	public class FrmSettings : Form
	{
		private TextBox tbDataFolder;
		private CheckBox cbEconomicZone;
		private CheckBox cbOldPrinting;
		private CheckBox cbDisableCalculation;

		public FrmSettings()
		{
			Label lblDataFolder = new Label();
			lblDataFolder.Text = "Mapa s podatki:";
			lblDataFolder.Location = new Point(12, 15);
			lblDataFolder.Size = new Size(100, 20);

			tbDataFolder = new TextBox();
			tbDataFolder.Location = new Point(115, 12);
			tbDataFolder.Size = new Size(300, 20);

			Button bBrowse = new Button();
			bBrowse.Text = "...";
			bBrowse.Location = new Point(420, 11);
			bBrowse.Size = new Size(30, 22);
			bBrowse.Click += new EventHandler(bBrowse_Click);

			cbEconomicZone = new CheckBox();
			cbEconomicZone.Text = "Omogoči izbiro ekonomske cone";
			cbEconomicZone.Location = new Point(115, 44);
			cbEconomicZone.Size = new Size(330, 20);

			cbOldPrinting = new CheckBox();
			cbOldPrinting.Text = "Star način tiskanja";
			cbOldPrinting.Location = new Point(115, 68);
			cbOldPrinting.Size = new Size(330, 20);

			cbDisableCalculation = new CheckBox();
			cbDisableCalculation.Text = "Onemogoči avtomatske izračune";
			cbDisableCalculation.Location = new Point(115, 92);
			cbDisableCalculation.Size = new Size(330, 20);

			Button bOk = new Button();
			bOk.Text = "V redu";
			bOk.Location = new Point(294, 128);
			bOk.Click += new EventHandler(bOk_Click);

			Button bCancel = new Button();
			bCancel.Text = "Prekliči";
			bCancel.Location = new Point(375, 128);
			bCancel.DialogResult = DialogResult.Cancel;

			Text = "Nastavitve";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(464, 164);
			AcceptButton = bOk;
			CancelButton = bCancel;
			Controls.AddRange(new Control[] { lblDataFolder, tbDataFolder, bBrowse, cbEconomicZone, cbOldPrinting, cbDisableCalculation, bOk, bCancel });

			UserSettings settings = UserSettingsManager.UserSettings;
			tbDataFolder.Text = settings.DataFolder;
			cbEconomicZone.Checked = settings.CbEnableEconomicZoneSelection_Checked;
			cbOldPrinting.Checked = settings.OldPrinting;
			cbDisableCalculation.Checked = settings.DisableAvtomaticCalculation;
		}

		private void bBrowse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = tbDataFolder.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					tbDataFolder.Text = dialog.SelectedPath;
				}
			}
		}

		private void bOk_Click(object sender, EventArgs e)
		{
			string dataFolder = tbDataFolder.Text.Trim();
			if (dataFolder == "" || !Directory.Exists(dataFolder))
			{
				MessageBox.Show(this, "Mapa s podatki ne obstaja.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The document folders are built by appending to the data folder, so it ends with a
			// backslash.
			if (!dataFolder.EndsWith("\\") && !dataFolder.EndsWith("/"))
			{
				dataFolder += "\\";
			}

			UserSettings settings = UserSettingsManager.UserSettings;
			settings.DataFolder = dataFolder;
			settings.CbEnableEconomicZoneSelection_Checked = cbEconomicZone.Checked;
			settings.OldPrinting = cbOldPrinting.Checked;
			settings.DisableAvtomaticCalculation = cbDisableCalculation.Checked;
			Config.DataFolder = dataFolder;
			// the forms manager makes the document folders of the data folder when it is created
			Activator.CreateInstance(Type.GetType(Config.FormsManager));
			// the tax-subject manager keeps the file of the data folder it was made in, and its
			// list once read: made anew, it reads that of the new data folder
			UIControler.TaxSubjectManager = (ITaxSubjectManager)Activator.CreateInstance(Type.GetType(Config.TaxSubjectManager));
			UIControler.TaxSubjectManager.LoadTaxSubjects();
			UserSettingsManager.WriteUserSettings();
			DialogResult = DialogResult.OK;
		}
	}
}

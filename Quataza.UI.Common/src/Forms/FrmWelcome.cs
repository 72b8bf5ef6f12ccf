/*
 * Shows the welcome screen. On load it picks the greeting and instruction texts, banner images and
 * version string by the configured form type and application type, fills the data-folder box and,
 * in standalone mode, opens the FAQ address through the shell. PredlagajPot fills the folder box
 * and locks it when the folder is already decided. NastavilPot later validates only an unlocked
 * folder: it creates the folder on request, checks access and stores it in user settings. The Next
 * button accepts only rooted paths, and for drive-letter paths only fixed or network drives, then
 * saves the "don't show again" choice and closes the form.
 */
#region Imports

using System;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.UserSettings;

#endregion

namespace Quataza.UI.Common.Forms
{
    /// <summary>
    /// Pozdravno okno aplikacije.
    /// </summary>
    public partial class FrmWelcome : FrmBase
    {
        #region Constructor(s)

        /// <summary>
        /// Privzet konstruktor.
        /// </summary>
        public FrmWelcome ()
        {
            // Creates the controls and wires the Load and Click handlers, so every handler below
            // assumes this has run.
            InitializeComponent();
        }

        #endregion

        #region Handling methods

        /// <summary>
        /// Runs when the form loads. Every branch reads Config, so the same product and application
        /// type always give the same texts, images and version.
        /// </summary>
        private void FrmWelcome_Load ( object sender, EventArgs e )
        {
            //1. Nastavim besedilo sporocila
            if (Config.FormType == FormTypeEnum.Ddd)
            {
                lWelcome.Text = "Dobrodošli v programu Quataza Fineus!\n\n" +
                    "Namenjen je zajemu obračuna akontacije dohodnine od dohodka, doseženega z opravljanjem dejavnosti.\n\n";
            }
            else
            {
                lWelcome.Text = "Dobrodošli v programu Quataza Pelias!\n\n" +
                    "Namenjen je zajemu obračuna davka od dohodkov pravnih oseb.\n\n";
            }
            // Appended after either greeting, so both product variants end with the same lead-in
            // to the instructions.
            lWelcome.Text = lWelcome.Text + "V pomoč navajamo kratka navodila za izvajanje osnovnih operacij.\n";
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                lVsebina.Text = "Podatke o obračunih, ki jih vnesete, lahko izpišete in pripravite za dostavo na FURS.\n\n" +
                "Predlagamo, da najprej vnesete zavezance na katere se obračuni nanašajo. V ta namen uporabite opcijo Zavezanci.\n\n" +
                "Nato vnašajte podatke v obrazce obračuna in prilog. Za vnašanje podatkov uporabite opcijo Obračun / Nov.\n\n" +
                "Po zaključenem vnosu shranjene podatke pripravite za dostavo na FURS s pomočjo opcije Obračun / Prenos " +
                "podatkov na FURS.\n\n" +
                "\nPodrobnejša navodila za uporabo programa so dosegljiva v vsakem oknu s pritiskom na funkcijsko " +
                " tipko F1.\n\n" +
                "                                                        Avtorji vam želimo prijetno in uspešno delo.";
            }
            else
            {
                lVsebina.Text = "Podatke o obračunih, ki jih vnesete, je obvezno potrebno prenesti še v sistem DP.\n\n" +
                    "Za vnašanje podatkov uporabite opcijo Obračun / Nov.\n\n" +
                    "Po zaključenem vnosu shranjene podatke prenesete v DP s pomočjo gumba " +
                    " Prenos v DP " + " v orodni vrstici.\n\n" +
                    "\nPodrobnejša navodila za uporabo programa so dosegljiva v vsakem oknu s pritiskom na funkcijsko " +
                    " tipko F1.\n\n" +
                    "                                                        Avtorji vam želimo prijetno in uspešno delo.";
            }
            //2. Nastavim checkbox s shranjeno uporabniško nastavitvijo
            cbNeKaziVec.Checked = UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked;
            //3. Nastavim predlagano pot
            PredlagajPot();
            //5. Izrišem sliko v gornjem delu okna
            if (Config.FormType == FormTypeEnum.Ddd)
            {
                // Banner images are set only for the two named form types; any other value leaves
                // the panels without a background image.
                pnlBannerLeft.BackgroundImage = Properties.Resources.quataza_fineus_wellcome_screen_left;
                pnlBannerRight.BackgroundImage = Properties.Resources.quataza_fineus_wellcome_screen_right;
            }
            else if (Config.FormType == FormTypeEnum.Ddpo)
            {
                pnlBannerLeft.BackgroundImage = Properties.Resources.quataza_pelias_wellcome_screen_left;
                pnlBannerRight.BackgroundImage = Properties.Resources.quataza_pelias_wellcome_screen_right;
            }
            //4. Izpišem še version build
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // In standalone mode the version comes from the network deployment when there is
                // one. In other application types it comes from Config.Verzija. When no version is
                // available, "neznana" is shown.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    System.Deployment.Application.ApplicationDeployment cd = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                    lVersion.Text = cd.CurrentVersion.ToString();
                }
                else
                {
                    lVersion.Text = "neznana";
                }
            }
            else
            {
                if (Config.Verzija != "")
                {
                    lVersion.Text = Config.Verzija;
                }
                else
                {
                    lVersion.Text = "neznana";
                }
            }
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // Runs on every load in standalone mode. With UseShellExecute the address is
                // handed to the shell, which opens it in the program registered for it.
                System.Diagnostics.Process browser = new System.Diagnostics.Process();
                browser.StartInfo.UseShellExecute = true;
                browser.StartInfo.FileName = Config.FaqUrl;
                browser.Start();
            }
        }

        /// <summary>
        /// Accepts the folder and closes the form only when the path is rooted, its drive (if it
        /// has a letter) is fixed or network, and NastavilPot returns true; any other outcome
        /// leaves the form open.
        /// </summary>
        private void bNext_Click ( object sender, EventArgs e )
        {
            if (System.IO.Path.IsPathRooted(tbLocation.Text))
            {
                // A colon at index 1 marks a drive-letter path. "D:\Data\" enters the drive check,
                // while a UNC path such as "\\server\share\" has a backslash there and goes
                // straight to NastavilPot.
                if (System.IO.Path.GetFullPath(tbLocation.Text).Substring(1, 1) == ":")
                {
                    string driveLetter = System.IO.Path.GetPathRoot(System.IO.Path.GetFullPath(tbLocation.Text)).Substring(0, 1);
                    System.IO.DriveInfo selectedDrive = new System.IO.DriveInfo("C");

                    bool crkniPogoj = false;
                    // Matches the drive by the first letter of its name, ignoring case, so
                    // "d:\Data\" finds the drive named "D:\".
                    foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
                    {
                        if (drive.Name.Substring(0, 1).ToUpper() == driveLetter.ToUpper())
                        {
                            selectedDrive = drive;
                            crkniPogoj = true;
                            break;
                        }
                    }

                    // A letter with no mounted drive is rejected before the type check, so the
                    // drive type is read only from a drive found in the loop.
                    if (crkniPogoj == false)
                    {
                        MessageBox.Show("Neprimerna lokacija!");
                        return;
                    }
                    // Removable, optical, RAM and unknown drives are rejected; only fixed and
                    // network drives can hold the data folder.
                    if (selectedDrive.DriveType != System.IO.DriveType.Fixed && selectedDrive.DriveType != System.IO.DriveType.Network)
                    {
                        MessageBox.Show("Neprimerna lokacija!");
                        return;
                    }
                    if (NastavilPot())
                    {
                        // The checkbox choice is saved only after the folder is accepted, so a
                        // rejected path keeps the form open and the previous setting unchanged.
                        UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked = cbNeKaziVec.Checked;
                        UserSettingsManager.WriteUserSettings();
                        Close();
                    }
                }
                else
                {
                    if (NastavilPot())
                    {
                        UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked = cbNeKaziVec.Checked;
                        UserSettingsManager.WriteUserSettings();
                        Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Neprimerna lokacija!");
            }
        }

        /// <summary>
        /// Fills the box from the folder dialog with exactly one trailing backslash: "D:\Data" and
        /// "D:\Data\\" both become "D:\Data\".
        /// </summary>
        private void bLocation_Click ( object sender, EventArgs e )
        {
            fbdLocation.ShowDialog();
            // An empty SelectedPath leaves the box unchanged.
            if (fbdLocation.SelectedPath != "")
            {
                tbLocation.Text = fbdLocation.SelectedPath.TrimEnd('\\') + '\\';
            }
        }

        private void lWelcome_Click ( object sender, EventArgs e )
        {

        }

        #endregion

        #region Local methods

        /// <summary>
        /// Chooses the suggested folder. When DP mode or a stored setting already fixes it, the box
        /// and the browse button are disabled, which later tells NastavilPot to skip validation.
        /// </summary>
        private void PredlagajPot ()
        {
            if (Config.AppType == AppTypeEnum.BackEnd)
            {
                tbLocation.Enabled = false;
                bLocation.Enabled = false;
                tbLocation.Text = Config.DataFolder;
            }
            else
            {
                //Ce je v userSettings lokacija, je vrnem
                if (UserSettingsManager.UserSettings.DataFolder != null)
                {
                    tbLocation.Enabled = false;
                    bLocation.Enabled = false;
                    // A folder already saved in user settings is reused and can no longer be
                    // changed here.
                    tbLocation.Text = UserSettingsManager.UserSettings.DataFolder;
                    return;
                }

                //Opcija je trdo definirana.
                tbLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Otherwise the suggestion is the Personal folder plus a product subfolder, so
                // "C:\Docs" becomes "C:\Docs\Quataza.Fineus\". Any form type other than Fineus
                // gets the Pelias subfolder.
                if (Config.FormType == FormTypeEnum.Ddd)
                {
                    tbLocation.Text = tbLocation.Text + "\\Quataza.Fineus\\";
                }
                else
                {
                    tbLocation.Text = tbLocation.Text + "\\Quataza.Pelias\\";
                }
            }
        }

        /// <summary>
        /// Returns true when the folder may be used. A disabled browse button means the folder was
        /// preset, so it is accepted without checks.
        /// </summary>
        private bool NastavilPot ()
        {
            if (bLocation.Enabled)
            {
                try
                {
                    tbLocation.Text = tbLocation.Text.Trim();
                    if (tbLocation.Text == "")
                    {
                        MessageBox.Show("Pot za shranjevanje podatkov ne sme biti prazna!");
                        return false;
                    }
                    // Adds a trailing backslash so the stored value has the same form as the
                    // suggested and browsed paths.
                    if (!tbLocation.Text.EndsWith("\\"))
                    {
                        tbLocation.Text = tbLocation.Text + "\\";
                    }
                    System.IO.DirectoryInfo dataDirectory = new System.IO.DirectoryInfo(tbLocation.Text);
                    if (!dataDirectory.Exists)
                    {
                        // A missing folder is created only if the user answers Yes; No returns
                        // false and keeps the form open.
                        DialogResult result = MessageBox.Show("Ta direktorij ne obstaja. Naj ga kreiram?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Yes)
                        {
                            dataDirectory.Create();
                        }
                        else
                        {
                            return false;
                        }
                    }
                    //Preverim pravice
                    try
                    {
                        // Demands full file access to the folder. A SecurityException shows a
                        // message about rights and rejects the path.
                        System.Security.Permissions.FileIOPermission ioPerm = new System.Security.Permissions.FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.AllAccess, dataDirectory.FullName);
                        ioPerm.Demand();
                        // A temporary file is created and removed on close to confirm the folder
                        // is writable by the current user.
                        System.IO.File.Create(System.IO.Path.Combine(dataDirectory.FullName, System.IO.Path.GetRandomFileName()), 1, System.IO.FileOptions.DeleteOnClose).Dispose();
                    }
                    catch (System.Security.SecurityException)
                    {
                        MessageBox.Show("Na navedeni lokaciji nimate ustreznih pravic za zapisovanje!");
                        return false;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessageBox.Show("Na navedeni lokaciji nimate ustreznih pravic za zapisovanje!");
                        return false;
                    }
                    // The folder is written to user settings here, before bNext_Click saves the
                    // checkbox. Once it is stored, PredlagajPot locks the field on later starts.
                    UserSettingsManager.UserSettings.DataFolder = tbLocation.Text;
                    UserSettingsManager.WriteUserSettings();
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    // Reached when Create throws DirectoryNotFoundException, for example when the
                    // path names a drive that does not exist.
                    MessageBox.Show("Navedenega direktorija ni bilo mogoče kreirati!");
                    return false;
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
                {
                    MessageBox.Show("Navedenega direktorija ni bilo mogoče kreirati!");
                    return false;
                }
                return true;
            }
            return true;
        }

        #endregion
    }
}

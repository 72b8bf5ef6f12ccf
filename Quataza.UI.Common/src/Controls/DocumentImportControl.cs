/*
 * Imports a return from a file: an .xml file is read as XML, any other as an ASCII (COBOL) file.
 * The tax subject is found by the payer's tax number in the file, or chosen by the user when it
 * is not known. The user then confirms the receipt date and the period, and Import checks and
 * opens the return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;
using Quataza.UI.Common.Forms;

namespace Quataza.UI.Common.Controls
{
    /// <summary>
    /// Keeps what one file choice produced between two clicks: browsing reads the file into a
    /// return and a tax subject, fills the date pickers from it and turns on the import button, and
    /// importing passes those values with the picked dates to UIControler.Import. The import button
    /// is turned on only after both the return and the tax subject are set, so bImport_Click can
    /// rely on them. Each browse clears the earlier state before reading, so a failed read or a
    /// cancelled subject search leaves the button off and nothing from an earlier file in use.
    /// </summary>
    public class DocumentImportControl : UserControl
    {
        private TextBox tbFileName;
        private Label lblTaxSubject;
        private DateTimePicker dtpReceivedOn;
        private DateTimePicker dtpPeriodStart;
        private DateTimePicker dtpPeriodEnd;
        private Button bImport;
        /// <summary>
        /// The return read from the chosen file; null until a read succeeds, and set back to null
        /// by each browse and each import.
        /// </summary>
        private IRoot _root;
        /// <summary>
        /// Reset by each browse but left as it is after an import; only read again once a new file
        /// is read.
        /// </summary>
        private TaxSubjectBaseClass _taxSubject;

        public DocumentImportControl()
        {
            tbFileName = new TextBox();
            tbFileName.ReadOnly = true;
            tbFileName.Location = new Point(150, 20);
            tbFileName.Size = new Size(400, 20);

            Button bBrowse = new Button();
            bBrowse.Text = "Izberi datoteko...";
            bBrowse.Location = new Point(560, 18);
            bBrowse.Size = new Size(120, 24);
            bBrowse.Click += new EventHandler(bBrowse_Click);

            lblTaxSubject = new Label();
            lblTaxSubject.Location = new Point(150, 52);
            lblTaxSubject.Size = new Size(530, 20);

            dtpReceivedOn = NewDatePicker(84);
            dtpPeriodStart = NewDatePicker(116);
            dtpPeriodEnd = NewDatePicker(148);

            bImport = new Button();
            bImport.Text = "Uvozi";
            bImport.Location = new Point(150, 186);
            bImport.Size = new Size(120, 24);
            bImport.Enabled = false;
            bImport.Click += new EventHandler(bImport_Click);

            BackColor = SilColors.SoftBlue;
            Controls.AddRange(new Control[] {
                NewLabel("Datoteka:", 22), tbFileName, bBrowse,
                NewLabel("Zavezanec:", 52), lblTaxSubject,
                NewLabel("Datum prejema:", 86), dtpReceivedOn,
                NewLabel("Obdobje od:", 118), dtpPeriodStart,
                NewLabel("Obdobje do:", 150), dtpPeriodEnd,
                bImport });
        }

        private Label NewLabel(string text, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(20, y);
            label.Size = new Size(125, 20);
            return label;
        }

        private DateTimePicker NewDatePicker(int y)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Short;
            picker.Location = new Point(150, y);
            picker.Size = new Size(120, 20);
            return picker;
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            string fileName;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Obrazci v XML formatu (*.xml)|*.xml|Vse datoteke (*.*)|*.*";
                dialog.InitialDirectory = UserSettingsManager.UserSettings.LastImportPath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                fileName = dialog.FileName;
            }
            // The folder is kept even when the file later fails to read, so the next dialog opens
            // where the user last looked.
            UserSettingsManager.UserSettings.LastImportPath = Path.GetDirectoryName(fileName);

            // State is cleared before reading, so an early return below leaves the import button
            // off and no stale return or subject behind.
            _root = null;
            _taxSubject = null;
            bImport.Enabled = false;
            tbFileName.Text = fileName;
            lblTaxSubject.Text = "";

            UIControler.GetImportDocumentData(fileName, out _root, out _taxSubject);
            if (_root == null)
            {
                MessageBox.Show("Datoteke ni mogoče prebrati kot obrazec.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An unknown payer opens a search that starts from the tax number in the file;
            // cancelling it returns with the subject null, the file name still shown and import
            // still off.
            if (_taxSubject == null)
            {
                MessageBox.Show(string.Format("Zavezanec z davčno številko '{0}' ni vpisan. Izberite zavezanca.", _root.GetEdpTaxPayer().Item),
                    "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                using (FrmSearchTaxSubjects frm = new FrmSearchTaxSubjects(_root.GetEdpTaxPayer().Item))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        _taxSubject = frm.ChosenTaxSubject;
                    }
                }
                if (_taxSubject == null)
                {
                    return;
                }
            }

            lblTaxSubject.Text = _taxSubject.TaxNumber + " " + _taxSubject.Name;
            // The receipt date starts at today and the period comes from the file; the user may
            // change all three before importing.
            dtpReceivedOn.Value = DateTime.Today;
            dtpPeriodStart.Value = _root.GetPeriodStart();
            dtpPeriodEnd.Value = _root.GetPeriodEnd();
            bImport.Enabled = true;
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            // The return is copied to a local and the field cleared before the call, so a second
            // click cannot import the same return twice. Only the Date part of each picker is
            // passed, dropping any time of day.
            IRoot root = _root;
            _root = null;
            bImport.Enabled = false;
            tbFileName.Text = "";
            lblTaxSubject.Text = "";
            UIControler.Import(root, _taxSubject, dtpReceivedOn.Value.Date, dtpPeriodStart.Value.Date, dtpPeriodEnd.Value.Date);
        }
    }
}

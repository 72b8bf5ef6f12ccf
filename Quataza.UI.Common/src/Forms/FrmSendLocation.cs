/*
 * Asks how the prepared tax data will be delivered and exposes the answer through SendLocation.
 * Internet connectivity is checked once, when the dialog is built. Load uses that result to
 * preselect either direct filing or the save-elsewhere option. Continue writes the checked option
 * to SendLocation, and its OK dialog result then closes the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.Enumerators;


namespace Quataza.UI.Common.Forms
{
    public partial class FrmSendLocation : Form
    {
        #region fields

        private SendLocationEnum _sendLocation = SendLocationEnum.eDavki;
        /// <summary>
        /// Snapshot of connectivity taken in the constructor; it is not refreshed while the dialog
        /// is open.
        /// </summary>
        private bool _povezavaInternet;

        #endregion

        #region Properties

        public SendLocationEnum SendLocation
        {
            get { return _sendLocation; }
            set { _sendLocation = value; }
        }

        #endregion

        #region constructors

        public FrmSendLocation()
        {

            InitializeComponent();
            _povezavaInternet = Quataza.Common.ConnectionChecker.IsConnected();
        }

        #endregion

        #region event handlers

        private void FrmSendLocation_Load(object sender, EventArgs e)
		{
			rbEDavki.Enabled = _povezavaInternet;
			rbFloppy.Enabled = false;
			// rbFloppy is disabled just above, so the choice is rbEDavki when connected and
			// rbOther otherwise.
			if (rbEDavki.Enabled)
			{
				rbEDavki.Checked = true;
			}
			else if (rbFloppy.Enabled)
			{
				rbFloppy.Checked = true;
			}
			else
			{
				rbOther.Checked = true;
			}
        }

        #endregion


        /// <summary>
        /// Returns true as soon as it finds a drive whose name starts with A, in either case.
        /// </summary>
        static private bool DriveAExists()
        {
            bool found = false;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if ((drive.Name.Substring(0, 1).ToUpper()) == "A")
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        #region button handlers

        private void bContinue_Click(object sender, EventArgs e)
        {			                                
			if (rbEDavki.Checked)
			{
				_sendLocation = SendLocationEnum.eDavki;
			}
			else if (rbFloppy.Checked)
			{
				_sendLocation = SendLocationEnum.Floppy;
			}
			else
			{
				_sendLocation = SendLocationEnum.Other;
			}
		}

        /// <summary>
        /// Cancel leaves SendLocation at its previous value, which is eDavki by default, so the
        /// caller can tell the two outcomes apart only through the dialog result.
        /// </summary>
        private void bcancel_Click(object sender, EventArgs e)
        {
            
            Close();
        }
        
        #endregion

    }
}

/*
 * One checkbox state kept as a section of UserSettings; setting it raises no SettingsChanged
 * event.
 */
using System;

namespace Quataza.Common.UserSettings
{
	[Serializable]	
	public class FrmWelcomeUserSettings
	{
		private bool cbTegaOknaNeKaziVec_Checked;


        public bool CbTegaOknaNeKaziVec_Checked
        {
            get { return this.cbTegaOknaNeKaziVec_Checked; }
            set { this.cbTegaOknaNeKaziVec_Checked = value; }
        }

    }
}

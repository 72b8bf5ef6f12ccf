/*
 * One checkbox state kept as a section of UserSettings; setting it raises no SettingsChanged
 * event.
 */
using System;

namespace Quataza.Common.UserSettings
{
    [Serializable]
    public class FrmFindTaxSubjectsUserSettings
    {
		private bool cbNaloziObrazec_Checked;


        public bool CbNaloziObrazec_Checked
        {
            get { return this.cbNaloziObrazec_Checked;}
            set { this.cbNaloziObrazec_Checked = value;}
        }

	}
}

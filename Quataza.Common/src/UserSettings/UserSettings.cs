/*
 * User preferences that UserSettingsManager loads and saves through XmlSerializer: checkbox
 * states, the last import path, the data folder, contact fields, printing and calculation flags,
 * and one section object per form. Only the two checkbox setters raise SettingsChanged; every
 * other setter just stores the value.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;


namespace Quataza.Common.UserSettings
{
	[Serializable]
	public class UserSettings
	{

		/// <summary>
		/// XmlSerializer does not write this event, so handlers have to be attached again to each
		/// newly read instance.
		/// </summary>
		public event SimpleEventHandler SettingsChanged;

		
		//checkboxes
		bool cbDoNotUseInternetConnection_Checked;
		bool cbEnableEconomicZoneSelection_Checked;
        
		
		//paths
		private string lastImportPath = "";

		//sections
		private FrmFindTaxSubjectsUserSettings _frmFindTaxSubjectsUserSettings = new FrmFindTaxSubjectsUserSettings();
		/// <summary>
		/// Sections start as fresh instances, so a file that lacks a section still yields a
		/// non-null one; a setter can still store null.
		/// </summary>
		private FrmFindPeriodUserSettings _frmFindPeriodUserSettings = new FrmFindPeriodUserSettings();
		private FrmWelcomeUserSettings _frmWelcomeUserSettings = new FrmWelcomeUserSettings();


        

		private string _dataFolder;
		private string _name;
		private string _phoneNumber;
		private string _email;
		private bool _oldPrinting;
        private bool _disableAvtomaticCalculation;




		/// <summary>
		/// Raises SettingsChanged on every set, even when the value is unchanged. While XML is
		/// being read no handler is attached yet, so nothing fires.
		/// </summary>
		public bool CbDoNotUseInternetConnection_Checked
		{
			get
			{
				return cbDoNotUseInternetConnection_Checked;
			}
			set
			{
				cbDoNotUseInternetConnection_Checked = value;
				OnSettingsChanged();
			}
		}


		public bool CbEnableEconomicZoneSelection_Checked
		{
			get
			{
				return cbEnableEconomicZoneSelection_Checked;
			}
			set
			{
				cbEnableEconomicZoneSelection_Checked = value;
				OnSettingsChanged();
			}
		}


		/// <summary>
		/// Starts as an empty string and, unlike the checkboxes, raises no change event.
		/// </summary>
		public string LastImportPath
		{
			get
			{
				return lastImportPath;
			}
			set
			{
				lastImportPath = value;
			}
		}



		public FrmFindTaxSubjectsUserSettings FrmFindTaxSubjectsUserSettings
		{
			get
			{
				return _frmFindTaxSubjectsUserSettings;
			}
			set
			{
				_frmFindTaxSubjectsUserSettings = value;
			}
		}

        public FrmFindPeriodUserSettings FrmFindPeriodUserSettings
        {
            get
            {
                return _frmFindPeriodUserSettings;
            }
            set
            {
                _frmFindPeriodUserSettings = value;
            }
        }

        public FrmWelcomeUserSettings FrmWelcomeUserSettings
        {
            get
            {
                return _frmWelcomeUserSettings;
            }
            set
            {
                _frmWelcomeUserSettings = value;
            }
        }


	


        public string DataFolder
        {
            get
            {
                return _dataFolder;
            }
            set
            {
                _dataFolder = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }


        /// <summary>
        /// Raises SettingsChanged only when at least one handler is attached.
        /// </summary>
        internal void OnSettingsChanged()
		{
			if (SettingsChanged != null)
				SettingsChanged();
		}

        public bool OldPrinting
        {
            get { return _oldPrinting; }
            set { _oldPrinting = value; }
        }

        public bool DisableAvtomaticCalculation
        {
            get { return _disableAvtomaticCalculation; }
            set { _disableAvtomaticCalculation = value; }
        }
    }
}

/*
 * Process-wide settings live in static fields that every member of Config reads and writes.
 * Settings backed by appSettings are looked up through ConfigurationSettings on first read and the
 * result is stored in the field, so later reads skip the lookup. Required keys throw
 * ApplicationException when absent, while optional keys just yield null. A few values come from
 * elsewhere: the current Windows identity, UserSettingsManager, the executing assembly's location
 * or the current directory. There is no required call order, except that any setter replaces the
 * cached value for the rest of the process, including values that would otherwise come from
 * configuration.
 */
using System;
using System.Configuration;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.UserSettings;
using System.Security.Principal;
using System.Reflection;




namespace Quataza.Common
{
	/// <summary>
	/// Static application settings. Most are read lazily from appSettings and cached; a setter
	/// overrides the cached value for the rest of the process.
	/// </summary>
	public class Config
	{	
		private static string _rsaKey;
		private static string _Username;

		/// <summary>
		/// These two are object rather than enum so that null can mean not yet read; the getters
		/// unbox them with a cast once a value is stored.
		/// </summary>
		private static object _appType;
		private static object _formType;

		private static string _workingFolder;
		/// <summary>
		/// Null means no explicit value, so the getter defers to the user settings each time; once
		/// set, true or false, the stored value always wins.
		/// </summary>
		private static bool? _disableAvtomaticCalculation;
		private static string _dataFolder;
		private static string _dpExeFolder;
		private static string _verzija;

		private static string _documentSelectControl;
		private static string _documentManager;
		private static string _infoBarControl;

		private static string _taxSubjectManager;
		private static string _formsManager;
		private static string _logManager;
		private static string _taxSubjectForm;
		private static string _transceiverManager;
		private static string _interopLoader;
		private static string _rdzfoDataManager;
		private static string _eeofDataManager;
		private static string _normDataManager;
		private static string _externalAkPodManager;

        private static string _taxOfficeCode;
        private static string _taxOfficeBranchCode;
        private static string _communityCode;
        	
		private static string _faqUrl;
        /// <summary>
        /// Object for the same reason as _appType: null marks the key as not yet parsed, and the
        /// getter unboxes it to bool.
        /// </summary>
        private static object _includeInnerExceptions;

        private static string _prevZavDat;
        private static string _davZavDat;

   
		public static string RSAKey 
		{
			get 
			{
				if (_rsaKey == null)
				{
					// A missing or empty key throws on every read until a value is set, because
					// nothing is cached.
					_rsaKey = ConfigurationSettings.AppSettings["RSAKey"];
					if (_rsaKey == null || _rsaKey == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'RSAKey' v konfuguracijski datoteki.");
					}
				}
				return _rsaKey;
			}
			set { _rsaKey = value; }
		}

		#region userName
        public static string Username
        {
            get
            {
                // An empty name also falls back to the current Windows identity, so setting it to
                // "" does not stick.
                if (_Username == null || _Username == "")
                {
                    _Username = WindowsIdentity.GetCurrent().Name;
                }
                return _Username;
            }
            // Setting null or an empty string only defers to the Windows identity on the next
            // read.
            set
            {
                _Username = value;
            }
        }

        #endregion

        /// <summary>
        /// The value is held as object so that null can mean not yet read. An empty setting means
        /// EDavki. Any value other than the exact, case-sensitive enum names FrontEnd or BackEnd
        /// throws.
        /// </summary>
        public static AppTypeEnum AppType 
		{
			get 
			{
				if (_appType == null)
				{
					string appType = ConfigurationSettings.AppSettings["AppType"];
					if (appType == null || appType == "")
					{
						_appType = AppTypeEnum.EDavki;
					}
					else
					{
						// nameof yields the enum member names as text, so the setting must match
						// them exactly; renaming an enum member changes which setting is accepted.
						if (appType == nameof(AppTypeEnum.FrontEnd))
						{
							_appType = AppTypeEnum.FrontEnd;
						}
						else if (appType == nameof(AppTypeEnum.BackEnd))
						{
							_appType = AppTypeEnum.BackEnd;
						}
						else
						{
							// The field stays null when this throws, so every later read looks the
							// key up again and throws again until the configuration is corrected
							// or a value is set.
							throw new ApplicationException(string.Format("Neveljaven tip aplikacije v konfiguracijski datoteki '{0}'.", 
								appType));
						}
					}
				}
				return (AppTypeEnum)_appType;
			}
			// The value is boxed into the object field, after which the getter no longer consults
			// the configuration.
			set { _appType = value; } 
		}

		// SOME GLOBAL CONFIGURATION DATA
		public static FormTypeEnum FormType
		{
			get 
			{
				// Unlike AppType, a missing or empty FormType has no default and throws; only the
				// exact names Ddpo and Ddd are accepted, and a failed read leaves the field null
				// so the next read tries again.
				if (_formType == null)
				{
					string formType = ConfigurationSettings.AppSettings["FormType"];
					if (formType == null || formType == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'FormType' v konfuguracijski datoteki.");
					}
					
					if (formType == nameof(FormTypeEnum.Ddpo))
					{
								_formType = FormTypeEnum.Ddpo;
							}
					else if (formType == nameof(FormTypeEnum.Ddd))
					{
						_formType = FormTypeEnum.Ddd;
					}
					else
					{
						throw new ApplicationException(string.Format("Neveljaven tip form v konfiguracijski datoteki '{0}'.", 
							formType));
					}
				
				
				}
				return (FormTypeEnum)_formType;
			}
			set { _formType = value; }
		}

		public static string WorkingFolder
		{
			get 
			{
				// Plain holder with no lazy lookup; its initial value comes from the static
				// constructor with a trailing backslash, for example C:\Work\ when the process
				// starts in C:\Work.
				return _workingFolder; 
			}
			set	
			{	
				_workingFolder = value; 
				
			}
		}

		/// <summary>
		/// The user setting is not cached, so each read asks UserSettingsManager again until a
		/// value is set explicitly. Any failure there counts as false.
		/// </summary>
		public static bool DisableAvtomaticCalculation
		{
			get 
			{
				if (_disableAvtomaticCalculation == null)
				{
                    try
                    {
                        if (UserSettingsManager.UserSettings == null)
                        {
                            return false;
                        }
                        return UserSettingsManager.UserSettings.DisableAvtomaticCalculation;
                    }
                    catch
                    {
                        return false;
                    }
				}
				else
				{
					return (bool)_disableAvtomaticCalculation;
				}
			}
			set 
			{ 
				_disableAvtomaticCalculation = value;
			}
		}

		public static string DataFolder
		{
			get 
			{
				// Cached from the user settings on first read; a null result is read again next
				// time.
				if (_dataFolder == null)
				{
					// Unlike DisableAvtomaticCalculation, this read has no null check or catch, so
					// any failure raised while reading the user settings reaches the caller.
					_dataFolder = UserSettingsManager.UserSettings.DataFolder;
				}
				return _dataFolder; 
			}
			set	
			{
				_dataFolder = value; 
			}
		}

		public static string DpExeFolder
		{
			get 
			{
				// Nothing in Config fills this in, so it stays null until a value is set.
				return _dpExeFolder; 
			}
			set	
			{	_dpExeFolder = value; 
			}
		}

		public static string Verzija
		{
			get 
			{
				if (_verzija == null)
				{
					// Optional key: a missing key gives null, which is not kept, so the lookup
					// repeats on every read; a present value, even an empty one, is cached and
					// returned from then on.
					_verzija = ConfigurationSettings.AppSettings["Verzija"];
				}
				return _verzija; 
			}
			set	
			{
				_verzija = value; 
			}
		}

		/// <summary>
		/// CodeBase is a URI, read through its local path; a "file:\" prefix is cut off here.
		/// The result always ends with a backslash.
		/// </summary>
		public static string ApplicationFolder
		{
			get 
			{
				string path = null;

				path = System.IO.Path.GetDirectoryName(new System.Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
				if (path.ToLower().StartsWith("file:\\"))
				{
					path = path.Remove(0,"file:\\".Length);
				}

				// GetDirectoryName leaves off the trailing separator except at a drive root such
				// as C:\, so a backslash is added only when missing, turning C:\App\bin into
				// C:\App\bin\.
				if (!path.EndsWith("\\"))
				{
					path += @"\"; 
				}
				return path;
			}
		}

		public static string DocumentSelectControl
		{
			get 
			{
				if (_documentSelectControl == null)
				{
					// This shows the pattern shared by the required string keys. With the key
					// missing, the field stays null and every read throws. With the key present
					// but empty, the empty string is stored before the throw, so only the first
					// read throws and later reads return the empty string.
					_documentSelectControl = ConfigurationSettings.AppSettings["DocumentSelectControl"];
					if (_documentSelectControl == null || _documentSelectControl == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'DocumentSelectControl' v konfuguracijski datoteki.");
					}
				}
				return _documentSelectControl; 
			}
			set	
			{
				_documentSelectControl = value; 
			}
		}

		public static string DocumentManager
		{
			get 
			{
				if (_documentManager == null)
				{
					_documentManager = ConfigurationSettings.AppSettings["DocumentManager"];
					if (_documentManager == null || _documentManager == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'DocumentManager' v konfuguracijski datoteki.");
					}
				}
				return _documentManager; 
			}
			set	
			{
				_documentManager = value; 
			}
		}

		public static string InfoBarControl
		{
			get 
			{
				if (_infoBarControl == null)
				{
					_infoBarControl = ConfigurationSettings.AppSettings["InfoBarControl"];
					if (_infoBarControl == null || _infoBarControl == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'InfoBarControl' v konfuguracijski datoteki.");
					}
				}
				return _infoBarControl; 
			}
			set	
			{
				_infoBarControl = value; 
			}
	
		}

		public static string TaxSubjectManager
		{
			get 
			{
				if (_taxSubjectManager == null)
				{
					_taxSubjectManager = ConfigurationSettings.AppSettings["TaxSubjectManager"];
					if (_taxSubjectManager == null || _taxSubjectManager == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'TaxSubjectManager' v konfuguracijski datoteki.");
					}
				}
				return _taxSubjectManager; 
			}
			set	
			{
				_taxSubjectManager = value; 
			}
		}

		public static string FormsManager
		{
			get 
			{
				if (_formsManager == null)
				{
					_formsManager = ConfigurationSettings.AppSettings["FormsManager"];
					if (_formsManager == null || _formsManager == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'FormsManager' v konfuguracijski datoteki.");
					}
				}
				return _formsManager; 
			}
			set	
			{
				_formsManager = value; 
			}
		}

		public static string LogManager
		{
			get 
			{
				// Optional settings like this one return null when absent instead of throwing.
				if (_logManager == null)
				{
					_logManager = ConfigurationSettings.AppSettings["LogManager"];
				}
				return _logManager; 
			}
			set	
			{
				_logManager = value; 
			}
		}

		public static string TaxSubjectForm
		{
			get 
			{
				if (_taxSubjectForm == null)
				{
					_taxSubjectForm = ConfigurationSettings.AppSettings["TaxSubjectForm"];
					if (_taxSubjectForm == null || _taxSubjectForm == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'TaxSubjectForm' v konfuguracijski datoteki.");
					}
				}
				return _taxSubjectForm; 
			}
			set	
			{
				_taxSubjectForm = value; 
			}
		}

		public static string TransceiverManager
		{
			get 
			{
				if (_transceiverManager == null)
				{
					_transceiverManager = ConfigurationSettings.AppSettings["TransceiverManager"];
					if (_transceiverManager == null || _transceiverManager == "")
					{
						throw new ApplicationException("Manjkajoča nastavitev 'TransceiverManager' v konfuguracijski datoteki.");
					}
				}
				return _transceiverManager; 
			}
			set	
			{
				_transceiverManager = value; 
			}
		}


		public static string InteropLoader
		{
			get 
			{
				if (_interopLoader == null)
				{
					_interopLoader = ConfigurationSettings.AppSettings["InteropLoader"];
				}
				return _interopLoader; 
			}
			set	
			{
				_interopLoader = value; 
			}
		}

		public static string RdzfoDataManager
		{
			get 
			{
				if (_rdzfoDataManager == null)
				{
					_rdzfoDataManager = ConfigurationSettings.AppSettings["RdzfoDataManager"];
				}
				return _rdzfoDataManager; 
			}
			set	
			{
				_rdzfoDataManager = value; 
			}
		}

		public static string EeofDataManager
		{
			get 
			{
				if (_eeofDataManager == null)
				{
					_eeofDataManager = ConfigurationSettings.AppSettings["EeofDataManager"];
				}
				return _eeofDataManager; 
			}
			set	
			{
				_eeofDataManager = value; 
			}
		}

		public static string NormDataManager
		{
			get 
			{
				if (_normDataManager == null)
				{
					_normDataManager = ConfigurationSettings.AppSettings["NormDataManager"];
				}
				return _normDataManager; 
			}
			set	
			{
				_normDataManager = value; 
			}
		}

		public static string ExternalAkPodManager
		{
			get 
			{
				if (_externalAkPodManager == null)
				{
					_externalAkPodManager = ConfigurationSettings.AppSettings["ExternalAkPodManager"];
				}
				return _externalAkPodManager; 
			}
			set	
			{
				_externalAkPodManager = value; 
			}
		}

        #region TaxOffice
        public static string TaxOfficeCode
        {
            // These three codes and the two date strings further down are plain holders with no
            // configuration lookup; they stay null until something sets them.
            get { return _taxOfficeCode; }
            set { _taxOfficeCode = value; }
        }

        public static string TaxOfficeBranchCode
        {
            get { return _taxOfficeBranchCode; }
            set { _taxOfficeBranchCode = value; }
        }

        public static string CommunityCode
        {
            get { return _communityCode; }
            set { _communityCode = value; }
        }
        #endregion


        /// <summary>
        /// Runs once, before the first access to any member of Config. Static fields already
        /// default to null, so the null assignments only make the not-yet-read state explicit;
        /// fields left out here, such as _rsaKey or _includeInnerExceptions, start as null all the
        /// same.
        /// </summary>
        static Config()
		{
			_appType = null;
			_formType = null;
			_dataFolder = null;
			_verzija = null;

			_documentSelectControl = null;
			_documentManager = null;
			_infoBarControl = null;

			_taxSubjectManager = null;
			_formsManager = null;
			_logManager = null;

			_taxSubjectForm = null;

			_transceiverManager = null;

			_interopLoader = null;

			_rdzfoDataManager = null;
			_eeofDataManager = null;
			_normDataManager = null;
			_externalAkPodManager = null;

			_faqUrl = null;

			// The working folder is fixed from the current directory when the class is first used,
			// so later directory changes do not affect it unless it is set.
			_workingFolder = System.IO.Directory.GetCurrentDirectory()+"\\" ;
		}

		public static string FaqUrl
		{
			get
			{
				if (_faqUrl == null)
				{
					_faqUrl = ConfigurationSettings.AppSettings["FaqUrl"];
				}
				return _faqUrl;
			}
			set
			{
				_faqUrl = value;
			}
		}

		public static bool IncludeInnerExceptions
		{
			get
			{
				if (_includeInnerExceptions == null)
				{
					string includeInnerExceptions = ConfigurationSettings.AppSettings["IncludeInnerExceptions"];
					if (includeInnerExceptions == null || includeInnerExceptions == "")
					{
						// Inner exceptions are kept by default. A value that is not "true" or
						// "false", ignoring case, makes Boolean.Parse throw, and nothing is
						// cached.
						_includeInnerExceptions = true;
					}
					else
					{
						_includeInnerExceptions = Boolean.Parse(includeInnerExceptions);
					}
				}
				return (bool)_includeInnerExceptions;
			}
			set { _includeInnerExceptions = value; }
		}

        /// <summary>
        /// Stored as strings exactly as given, with no parsing or format check.
        /// </summary>
        public static string PrevZavDat
        {
            get { return _prevZavDat; }
            set { _prevZavDat = value; }
        }

        public static string DavZavDat
        {
            get { return _davZavDat; }
            set { _davZavDat = value; }
        }   
    }
}

/*
 * Keeps one process-wide UserSettings instance in a static field, reads it from an XML file on
 * first access and writes it back on request. The file name depends on the form type. In the front
 * end the file lives in the local application data folder; otherwise the path is relative to the
 * working directory. Both read and write wrap any failure in ApplicationException.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;	
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.UserSettings;
using System.Xml;


namespace Quataza.Common.UserSettings
{


	public class UserSettingsManager
	{
		


	
		private static UserSettings _userSettings;

		

        public static UserSettings UserSettings
        {
            get
            {
                // Reads from disk only while the field is null. After a failed read the field
                // already holds a default instance, so later calls return those defaults without
                // reading again.
                if (_userSettings == null) 
                {
                    // if not read already then read it from disk

                    ReadUserSettings();
                }
                return _userSettings;
            }
            set
            {
                _userSettings = value;
            }
        }



        public static void ReadUserSettings()
        {
            string filename = "napaka.xml";
            string localPath = "";
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {   
               localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\";
               
            }


            // This branch must match the one in WriteUserSettings, or the settings are written to
            // one file and read from another.
            if (Config.FormType == FormTypeEnum.Ddd)
            {
                filename = localPath + "QuatazaFineusUserSettings.xml";
            }
            else
            {
                filename = localPath + "QuatazaPeliasUserSettings.xml";

            }
				
			// Defaults are set before the file check, so a missing file gives a fresh UserSettings
			// and no error.
			_userSettings = new UserSettings();
 			
			if(File.Exists(filename))
			{	
			
				try
				{
					XmlSerializer ser = new XmlSerializer(typeof(UserSettings));
					XmlTextReader xmlTextReader = new XmlTextReader(filename);
					try
					{
						// With no resolver, the reader does not fetch external resources such as
						// DTDs that the file references.
						xmlTextReader.XmlResolver = null;
						
						_userSettings = (UserSettings)ser.Deserialize(xmlTextReader);
					}
					finally
					{
						xmlTextReader.Close();
					}
				}
				catch (Exception e)
				{
					// If Deserialize throws, the reader is closed before the exception is
					// wrapped.
					throw new ApplicationException("Težave pri branju uporabniških nastavitev",e);

				}
			}


		}

		public static void WriteUserSettings() 
		{
            if (_userSettings == null)
            {
                return; //the settings are not in memory
            }

			else
			{
                string filename = "napaka.xml";
                string localPath = "";
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\";
                    // CreateDirectory does nothing when the folder already exists; XmlTextWriter
                    // then creates or overwrites the file with UTF-8 encoding.
                    Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData));
                }


                if (Config.FormType == FormTypeEnum.Ddd)
                {
                    filename = localPath + "QuatazaFineusUserSettings.xml";
                }
                else
                {
                    filename = localPath + "QuatazaPeliasUserSettings.xml";

                }
					
				try
				{
					XmlSerializer ser = new XmlSerializer(typeof(UserSettings));
					XmlTextWriter xmlTextWriter = new XmlTextWriter(filename, Encoding.UTF8);
					try
					{
						ser.Serialize(xmlTextWriter,_userSettings);
					}
					finally
					{
						xmlTextWriter.Close();
					}
				}
				catch (Exception e)
				{
					throw new ApplicationException("Težave pri zapisovanju uporabniških nastavitev",e);
				}
			}
		}
	}
}

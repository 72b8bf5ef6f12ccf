/*
 * Stores reports as XML files, named after the report, in a Report subfolder of the configured
 * data folder, and reads a catalogue of report descriptions from the application folder. The
 * constructor creates the folder. ReadRedport and SaveReport map a name to name.xml there through
 * XmlSerializer, and GetConfig loads a UIReportDescriptions list. Each reader or writer is closed
 * in a finally block, so a serializer exception still releases the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Quataza.Common.Reports
{
    public class ReportManager
    {

        #region private fields and const

        private const string _reportFolder = "Report";

        #endregion


        /// <summary>
        /// Plain concatenation with no separator before the subfolder name: a DataFolder of D\
        /// gives D\Report\, so DataFolder has to end with a backslash.
        /// </summary>
        private string ReportFolder
        {
            get
            {
                return Config.DataFolder+_reportFolder+ @"\";
            }
        }


        public ReportManager()
        {

            if (!Directory.Exists(ReportFolder))
            {
                Directory.CreateDirectory(ReportFolder);
            }
        }



        /// <summary>
        /// Returns default(T), which is null for a reference type, when the file is absent. T must
        /// be a concrete type that XmlSerializer can build and that matches the type the file was
        /// saved from; otherwise Deserialize throws.
        /// </summary>
        public T ReadRedport<T>(string name) where T : Reports.Interfaces.IReport
        {
            if (!File.Exists(ReportFolder+name+".xml"))
                return default(T);

            var serializer = new XmlSerializer(typeof (T));

            TextReader textReader = new StreamReader(ReportFolder + name + ".xml");

            try
            {
                return (T) serializer.Deserialize(textReader);
            }
            finally
            {
                textReader.Close();
            }
        }

        public void SaveReport(Reports.Interfaces.IReport report, string name)
        {

            // The runtime type, not IReport, lets XmlSerializer write the concrete report's public
            // members. An existing file of the same name is overwritten.
            var serializer = new XmlSerializer(report.GetType());
            TextWriter textWriter = new StreamWriter(ReportFolder + name + ".xml");

            try
            {
                serializer.Serialize(textWriter, report);
            }
            finally
            {
                textWriter.Close();
            }
        }

        /// <summary>
        /// The catalogue file is chosen by form type: Ddpo gives "Quataza.Report.Ddpo.Config.xml",
        /// any other value gives "Quataza.Report.Ddd.Config.xml".
        /// </summary>
        public UIReportDescriptions GetConfig()
        {
            string filename;

            filename = "Quataza.Report";

            if (Config.FormType == Classes.Common.Enumerators.FormTypeEnum.Ddpo)
                filename += ".Ddpo";
            else // ddd
                filename += ".Ddd";

            filename += ".Config.xml";

            UIReportDescriptions res;

            var serializer = new XmlSerializer(typeof (UIReportDescriptions));
            // A missing catalogue file throws from the StreamReader constructor, with no default
            // return as in ReadRedport.
            TextReader textReader = new StreamReader(Config.ApplicationFolder + filename);

            try
            {
                res = (UIReportDescriptions) serializer.Deserialize(textReader);
            }
            finally
            {
                textReader.Close();
            }

            return res;
        }
    }

    public class UIReportDescription
    {
        private string _typeName;
        private int? _maxHoursOld;
        private DateTime _installedOn;

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        public int? MaxHoursOld
        {
            get { return _maxHoursOld; }
            set { _maxHoursOld = value; }
        }

        public DateTime InstalledOn
        {
            get { return _installedOn; }
            set { _installedOn = value; }
        }
    }

    public class UIReportDescriptions : List<UIReportDescription>
    {
    }
}

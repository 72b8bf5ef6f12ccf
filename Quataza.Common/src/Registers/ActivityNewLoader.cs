/*
 * Reads an Activity array by deserializing an XML file in the executing assembly's directory and
 * offers lookups over it by code. Loading happens in the static constructor, so a missing or
 * malformed file makes every later use of the class fail with TypeInitializationException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Quataza.Common.Registers
{
    /// <summary>
    /// Loads the activity code list once, from Quataza.ActivityNew.xml next to the executing
    /// assembly.
    /// </summary>
    public class ActivityNewLoader
    {
        private static string _activityPath;
        public static Activity[] Activities
        {
            get { return activities; }
        }
        /// <summary>
        /// Array of available activities.
        /// </summary>
        private static Activity[] activities;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ActivityNewLoader()
        {
            _activityPath = string.Empty;

            // CodeBase is a URI, so it is turned into a local path before taking its directory;
            // the next line strips a leading file:\ prefix (six characters) if one remains.
            string curPath = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (curPath.ToLower().StartsWith("file:\\")) curPath = curPath.Remove(0, 6);
            _activityPath = curPath + @"\Quataza.ActivityNew.xml";

            FileStream stream = null;
            try
            {
                stream = new FileStream(_activityPath, FileMode.Open, FileAccess.Read);
                XmlSerializer ser = new XmlSerializer(typeof(Activity[]));
                activities = (Activity[])ser.Deserialize(stream);
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Returns activity by code
        /// </summary>
        public static Activity GetactivityByCode(string code)
        {
            Activity res = null;
            // Left-pads the code with zeros to four characters, so "12" becomes "0012". Longer
            // codes stay unchanged, and a null code throws here.
            while (code.Length < 4)
                code = '0' + code;

            // Linear scan that keeps the first match and returns null when no code matches.
            foreach (Activity activity in activities)
            {
                if (activity.Code == code)
                {
                    res = activity;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Compares the code exactly as given, without the zero padding GetactivityByCode applies,
        /// so "12" does not match an activity coded "0012".
        /// </summary>
        public static bool IsNewActivityValid(string activityCode)
        {
            foreach (Activity act in activities)
            {
                if (activityCode == act.Code) return true;
            }
            return false;
        }
    }
}

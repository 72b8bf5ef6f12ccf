/*
 * Reads TypeOfDocument records from an XML file beside the executing assembly and filters them by
 * month offsets from a start date. The static constructor fixes the file path once; each public
 * lookup goes through GetTypeOfDocumentAll, which opens and deserializes the file again on every
 * call. GetTypeOfDocumentThis keeps the records whose window contains the given current date, and
 * IsTypeOfDocumentOk checks one code against that filtered list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Quataza.Common.Helpers;

namespace Quataza.Common.Registers
{
    //ocitanje XML s sistemsko tabelo s pomocjo katere dolocim glede na obdobje katere vrste dokumentov lahko enostavno oddajam
    public class TypeOfDocumentLoader
    {
        private static string _typeOfDocumentPath;
        private static List<TypeOfDocument> typeOfDocumentAll = null;

        /// <summary>
        /// CodeBase is a URI, so LocalPath turns it into a file system path before the directory is
        /// taken; a leftover file: prefix is stripped, and the file name is joined with a
        /// backslash.
        /// </summary>
        static TypeOfDocumentLoader()
        {
            _typeOfDocumentPath = string.Empty;
            string codeBase = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (codeBase.ToLower().StartsWith(@"file:\"))
            {
                codeBase = codeBase.Remove(0, 6);
            }

            _typeOfDocumentPath = codeBase + @"\Quataza.TypeOfDocument.xml";
        }

        /// <summary>
        /// Vrnem seznam vseh možnih tipov dokumentov
        /// </summary>
        public static List<TypeOfDocument> GetTypeOfDocumentAll()
        {
            // A fresh list is deserialized on every call, so changes to the file show on the next
            // call; a missing file makes the FileStream constructor throw, and the finally block
            // closes the stream after success or a deserialization error alike.
            List<TypeOfDocument> items = new List<TypeOfDocument>();

            FileStream fs = null;
            try
            {
                if (items == null || items.Count == 0)
                {
                    fs = new FileStream(_typeOfDocumentPath, FileMode.Open, FileAccess.Read);
                    XmlSerializer serializer = new XmlSerializer(typeof(List<TypeOfDocument>));
                    items = (List<TypeOfDocument>)serializer.Deserialize(fs);
                }
                return items;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Vrnem seznam tipov dokumentov dolocenega obdobja
        /// </summary>
        public static List<TypeOfDocument> GetTypeOfDocumentThis(DateTime datOd, DateTime datNow)
        {
            // Each record is added at most once: 9999 on both offsets admits it for any date, and
            // otherwise exactly one of the four blocks below applies, chosen by which offset is 0
            // or 9999.
            List<TypeOfDocument> itemsRet = new List<TypeOfDocument>();
            List<TypeOfDocument> items = GetTypeOfDocumentAll();
            foreach (TypeOfDocument tod in items)
            {
                if (tod.DiffMonthsFrom == 9999 && tod.DiffMonthsTo == 9999)
                {
                    itemsRet.Add(tod);
                }
                else
                {
                    // Bounded window, both ends inclusive. Example: with offsets 2 and 4, datNow
                    // is accepted from ThisOrNextWorkdayDate of the day after the two-month mark
                    // up to ThisOrNextWorkdayDate of the four-month mark.
                    if (tod.DiffMonthsFrom != 0 && tod.DiffMonthsFrom != 9999 && tod.DiffMonthsTo != 9999)
                    {
                        DateTime inputDatOd = datOd.AddMonths(tod.DiffMonthsFrom);
                        DateTime datumOd = WorkdayHelper.ThisOrNextWorkdayDate(inputDatOd.AddDays(1));
                        DateTime datumDo = WorkdayHelper.ThisOrNextWorkdayDate(datOd.AddMonths(tod.DiffMonthsTo));

                        if (datNow >= datumOd && datNow <= datumDo)
                        {
                            itemsRet.Add(tod);
                        }
                    }

                    // With a zero start offset the window opens the day after datOd without going
                    // through ThisOrNextWorkdayDate; only the closing date does.
                    if (tod.DiffMonthsFrom == 0)
                    {
                        DateTime datumOd = datOd.AddDays(1);
                        DateTime datumDo = WorkdayHelper.ThisOrNextWorkdayDate(datOd.AddMonths(tod.DiffMonthsTo));

                        if (datNow >= datumOd && datNow <= datumDo)
                        {
                            itemsRet.Add(tod);
                        }
                    }

                    // Only the closing date limits the window, so any earlier datNow is accepted.
                    if (tod.DiffMonthsFrom == 9999)
                    {
                        DateTime datumDo = WorkdayHelper.ThisOrNextWorkdayDate(datOd.AddMonths(tod.DiffMonthsTo));

                        if (datNow <= datumDo)
                        {
                            itemsRet.Add(tod);
                        }
                    }

                    // Open end: only the opening date limits the window. A 0/9999 pair is
                    // handled by the zero-start block above only.
                    if (tod.DiffMonthsTo == 9999 && tod.DiffMonthsFrom != 0)
                    {
                        DateTime datumOd = WorkdayHelper.ThisOrNextWorkdayDate(datOd.AddMonths(tod.DiffMonthsFrom).AddDays(1));

                        if (datNow >= datumOd)
                        {
                            itemsRet.Add(tod);
                        }
                    }
                }
            }
            return itemsRet;
        }

        /// <summary>
        /// Vrnem zapis tipa dokumenta (dpInfo016)
        /// </summary>
        public static TypeOfDocument GetTypeOfDocument(string code)
        {
            // The loop does not stop at a match, so with duplicate codes the last matching record
            // is returned; null when no code matches.
            TypeOfDocument todRet = null;
            List<TypeOfDocument> items = GetTypeOfDocumentAll();
            foreach (TypeOfDocument tod in items)
            {
                if (tod.Code == code)
                {
                    todRet = tod;
                }
            }
            return todRet;
        }

        /// <summary>
        /// Vrnem boolean da je v tem obdobju dovoljena oddaja tega dokumenta
        /// </summary>
        public static bool IsTypeOfDocumentOk(string tod, DateTime datOd, DateTime datNow)
        {
            // Rebuilds the filtered list, and so rereads the file, on each call; true when any
            // record in the current window has the given code.
            List<TypeOfDocument> items = GetTypeOfDocumentThis(datOd, datNow);
            bool isOk = false;
            foreach (TypeOfDocument todThis in items)
            {
                if (todThis.Code == tod)
                {
                    isOk = true;
                }
            }
            return isOk;
        }
    }

    /// <summary>
    /// Record filled by XmlSerializer; GetTypeOfDocumentThis reads DiffMonthsFrom and DiffMonthsTo
    /// as month offsets from datOd, 9999 leaving that side open.
    /// </summary>
    public class TypeOfDocument
    {
        private string _code;
        private string _name;
        private string _description;
        private int _diffMonthsFrom;
        private int _diffMonthsTo;
        private string _dpCode;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int DiffMonthsFrom
        {
            get { return _diffMonthsFrom; }
            set { _diffMonthsFrom = value; }
        }

        public int DiffMonthsTo
        {
            get { return _diffMonthsTo; }
            set { _diffMonthsTo = value; }
        }

        public string DpCode
        {
            get { return _dpCode; }
            set { _dpCode = value; }
        }
    }
}

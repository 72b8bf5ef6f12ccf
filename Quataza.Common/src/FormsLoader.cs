/*
 * Loads the catalogue of form descriptions from an XML file beside the executing assembly and
 * finds the description that matches a document, a version, an object type or a tax period. The
 * full list is deserialized once and cached, and a second cache holds only the forms whose
 * ApplicationType equals Config.FormType. XML documents are matched by the namespace of their
 * first element, and typed objects by asking each form's serializer; both searches use the full
 * list. CobolVersion, version-number and period lookups use the filtered list. Calling
 * RemoveInvalidForms narrows the full list to the filtered one, so later lookups of every kind see
 * only the current application type's forms.
 */
namespace Quataza.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using System.Collections;
    using Quataza.Common.Interfaces;
    using Quataza.Common.Helpers;
    
    public class FormsLoader
    {
        /// <summary>
        /// Runs before any static member is used, so _formsPath is set before AllForms first reads
        /// it; the directory comes from the assembly's CodeBase URI converted to a local path.
        /// </summary>
        static FormsLoader()
        {
            _formsPath = String.Empty;
            
            string executableDirectory = System.IO.Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // Strips a leftover six-character file:\ prefix, compared case-insensitively, in case
            // the path still carries the URI scheme.
            if (executableDirectory.ToLower().StartsWith(@"file:\"))
                executableDirectory = executableDirectory.Remove(0, 6);
            
            // The file name is joined with a backslash, so the path takes the Windows separator
            // form.
            _formsPath = executableDirectory + @"\Quataza.Forms.xml";
        }

        public static FormDescription[] AllForms
        {
            get
            {
                // Returns the cached array after the first successful load; if opening or
                // deserializing throws, allForms stays null and the next access tries the file
                // again.
                if (allForms != null)
                    return allForms;
                
                FileStream fs = null;
                
                try
                {
                    fs = new FileStream(_formsPath, FileMode.Open, FileAccess.Read);
                    XmlSerializer serializer = new XmlSerializer(typeof (FormDescription[]));
                    // The file must hold a FormDescription array in XmlSerializer's array layout;
                    // an empty array deserializes to a length-zero result, which is cached like
                    // any other.
                    allForms = (FormDescription[]) serializer.Deserialize(fs);

                    return allForms;
                } 
                finally
                {
                    // Closes the file whether deserialization succeeds or throws.
                    if (fs != null)
                        fs.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the full cache with the filtered array, after which AllForms and Forms return
        /// the same array and the XML and type lookups ignore forms of other application types;
        /// when no form matches, Forms throws and allForms is left unchanged.
        /// </summary>
        public static void RemoveInvalidForms()
        {
            allForms = Forms;
        }

        public static FormDescription[] Forms
        {
            get
            {
                // Once computed, this cache is not rebuilt, so a later change to Config.FormType
                // is not reflected.
                if (forms != null)
                    return forms;

                ArrayList list = new ArrayList();
                foreach (FormDescription form in AllForms)
                {
                    if (form.ApplicationType == Config.FormType)
                    {
                        list.Add(form);
                    }
                }
                
                FormDescription[] result = (FormDescription[]) list.ToArray(typeof (FormDescription));
                
                // An empty result throws without being cached, so each later access filters again
                // and throws again.
                if (result.Length == 0)
                    throw new ApplicationException("Niso definirani ustrezni tipi dokumentov.");

                forms = result;
                return forms;
            }
        }

        /// <summary>
        /// Use this overload when the caller does not need to know whether the document starts with
        /// Envelope or Root.
        /// </summary>
        public static FormDescription GetFormDescriptionFromXml(TextReader textReader)
        {
            bool isRoot;

            return GetFormDescriptionFromXml(textReader, out isRoot);
        }

        public static FormDescription GetFormDescriptionFromXml(TextReader textReader, out bool isRoot)
        {
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            // The reader pulls text from textReader, so the caller's reader is left advanced and
            // cannot be read again from the start.
            XmlReader xmlReader = XmlReader.Create(textReader, xmlReaderSettings);
            
            // Skips the XML declaration, comments, whitespace and any other non-element nodes,
            // stopping on the first element; with no element at all, the namespace is empty and
            // the check below throws.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                    break;
            }

            // The first element must be namespace-qualified, because its namespace is what
            // identifies the form.
            if (xmlReader.NamespaceURI == null || xmlReader.NamespaceURI == "")
                throw new ApplicationException(string.Format("Namespace elementa '{0}' ni določen.", xmlReader.Name));

            // A new serializer is created for each form, and its EnvelopeXmlns or RootXmlns is
            // compared with the element's namespace; the first form that matches wins. Example: a
            // Root element whose namespace equals the second form's RootXmlns returns that form
            // with isRoot true.
            foreach (FormDescription form in AllForms)
            {
                ISerializer serializer = form.CreateSerializer();
                if (xmlReader.LocalName == "Envelope")
                {
                    if (serializer.EnvelopeXmlns == xmlReader.NamespaceURI)
                    {
                        isRoot = false;
                        return form;
                    }
                }
                else if (xmlReader.LocalName == "Root")
                {
                    if (serializer.RootXmlns == xmlReader.NamespaceURI)
                    {
                        isRoot = true;
                        return form;
                    }
                }
                else
                {
                    // Any other first-element name throws on the first iteration, before any
                    // namespace is compared; if AllForms is empty the loop never runs and the
                    // final exception is thrown instead.
                    throw new ApplicationException(string.Format("Prvi element v xml-ju mora biti Envelope ali Root in ne '{0}'.", xmlReader.LocalName));
                }
            }

            // Reached when the element is Envelope or Root but no form's namespace matches.
            throw new ApplicationException(string.Format("Preverite, če imate zadnjo verzijo Silvestra. Namespace '{0}' elementa '{1}' ni veljaven.", xmlReader.NamespaceURI, xmlReader.Name));
        }

        /// <summary>
        /// Searches Forms, so only forms of the current application type are considered, and the
        /// first form with an equal CobolVersion string is returned.
        /// </summary>
        public static FormDescription GetFormDescriptionFromAsci(TextReader textReader)
        {
            string cobolVersion = AsciDeserializerHelper.GetCobolVersion(textReader);
            foreach (FormDescription form in Forms)
            {
                if (form.CobolVersion == cobolVersion)
                    return form;
            }
            throw new ApplicationException(string.Format("Aplikacija ne podpira dokumentov te verzije"));
        }
        
        /// <summary>
        /// Returns the first form of the current application type with this VersionNumber; if
        /// several share it, their order in the XML file decides.
        /// </summary>
        public static FormDescription GetFormDescription(int versionNumber)
        {
            foreach (FormDescription form in Forms)
            {
                if (form.VersionNumber == versionNumber)
                    return form;
            }

            throw new ApplicationException(string.Format("Aplikacija ne podpira dokumentov verzije '{0}'.", versionNumber));
        }

        /// <summary>
        /// Matching uses the runtime type of root, not the declared interface, and returns the
        /// first form in the full list whose serializer accepts that type.
        /// </summary>
        public static FormDescription GetFormDescription(IRoot root)
        {
            if (root == null)
                throw new ArgumentNullException("root");
            //find form for root
            foreach (FormDescription form in AllForms)
            {
                ISerializer serializer = form.CreateSerializer();
                if (serializer.IsSuitableType(root.GetType()))
                    return form;
            }
            throw new ApplicationException(string.Format("Preverite, če imate zadnjo verzijo Silvestra. Tip root-a '{0}' ni veljaven.", root.GetType().FullName));
        }

        /// <summary>
        /// Same search as for a root, applied to the envelope's runtime type.
        /// </summary>
        public static FormDescription GetFormDescription(IEnvelope envelope)
        {
            if (envelope == null)
                throw new ArgumentNullException("envelope");
            //find form for envelope
            foreach (FormDescription form in AllForms)
            {
                ISerializer serializer = form.CreateSerializer();
                if (serializer.IsSuitableType(envelope.GetType()))
                    return form;
            }
            throw new ApplicationException(string.Format("Preverite, če imate zadnjo verzijo Silvestra. Tip envelopa '{0}' ni veljaven.", envelope.GetType().FullName));
        }

        /// <summary>
        /// Returns the forms valid for the period, newest version first. Each version number maps
        /// to a window of PeriodEnd values; the windows are contiguous and do not overlap, and they
        /// differ between Ddpo and other form types. Example: for a Ddpo form type, a PeriodEnd
        /// inside version 4's window removes every form numbered 1 to 3, 5 to 8 and above 8,
        /// leaving only version-4 forms.
        /// </summary>
        public static FormDescription[] GetFormsForPeriod(Period period)
        {
            // Copies Forms, so the removals below do not touch the cached array.
            List<FormDescription> formDescriptions = new List<FormDescription>(Forms);
            // The comparer sorts by VersionNumber in descending order, which gives the returned
            // array its newest-first order.
            formDescriptions.Sort(new FormDescriptionComparer());

            // Walks from the last index down, so removing the current item never shifts an item
            // not yet visited.
            for (int i = formDescriptions.Count - 1; i >= 0; i--)
            {
                FormDescription form = formDescriptions[i];

                if (Config.FormType == Quataza.Classes.Common.Enumerators.FormTypeEnum.Ddpo)
                {
                    // Version 1 has no lower bound: it stays for any period ending on or before
                    // its cutoff.
                    if (form.VersionNumber == 1)
                    {
                        if (period.PeriodEnd > new DateTime(2006,12,31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 2)
                    {
                        // Version 2 is always dropped for Ddpo.
                        formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 3)
                    {
                        // Bounds are compared against midnight, so a PeriodEnd with a time of day
                        // on a window's last day is past that window and still before the next
                        // one.
                        if (period.PeriodEnd < new DateTime(2007, 1, 1) || period.PeriodEnd > new DateTime(2007, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 4)
                    {
                        if (period.PeriodEnd < new DateTime(2008, 1, 1) || period.PeriodEnd > new DateTime(2009, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 5)
                    {
                        if (period.PeriodEnd < new DateTime(2010, 1, 1) || period.PeriodEnd > new DateTime(2011, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 6)
                    {
                        if (period.PeriodEnd < new DateTime(2012, 1, 1) || period.PeriodEnd > new DateTime(2012, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 7)
                    {
                        if (period.PeriodEnd < new DateTime(2013, 1, 1) || period.PeriodEnd > new DateTime(2013, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 8)
                    {
                        if (period.PeriodEnd < new DateTime(2014, 1, 1) || period.PeriodEnd > new DateTime(2016, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else
                    {
                        // Covers every version above 8 and any zero or negative version; these
                        // have no upper bound, so all such forms stay for periods ending on or
                        // after the last cutoff.
                        if (period.PeriodEnd < new DateTime(2017, 1, 1))
                            formDescriptions.Remove(form);
                    }
                }
                else
                {
                    // Other form types use the same scheme shifted by one version: versions 2 and
                    // 3 are always dropped, and the open-ended branch starts above 9.
                    if (form.VersionNumber == 1)
                    {
                        if (period.PeriodEnd > new DateTime(2006,12,31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 2)
                    {
                        formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 3)
                    {
                        formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 4)
                    {
                        if (period.PeriodEnd < new DateTime(2007, 1, 1) || period.PeriodEnd > new DateTime(2007, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 5)
                    {
                        if (period.PeriodEnd < new DateTime(2008, 1, 1) || period.PeriodEnd > new DateTime(2009, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 6)
                    {
                        if (period.PeriodEnd < new DateTime(2010, 1, 1) || period.PeriodEnd > new DateTime(2011, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 7)
                    {
                        if (period.PeriodEnd < new DateTime(2012, 1, 1) || period.PeriodEnd > new DateTime(2012, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 8)
                    {
                        if (period.PeriodEnd < new DateTime(2013, 1, 1) || period.PeriodEnd > new DateTime(2013, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else if (form.VersionNumber == 9)
                    {
                        if (period.PeriodEnd < new DateTime(2014, 1, 1) || period.PeriodEnd > new DateTime(2015, 12, 31))
                            formDescriptions.Remove(form);
                    }
                    else
                    {
                        // As in the Ddpo branch, versions above 9 and non-positive versions share
                        // this open-ended window.
                        if (period.PeriodEnd < new DateTime(2016, 1, 1))
                            formDescriptions.Remove(form);
                    }
                }
            }

            // An empty array is returned when nothing fits, for example when the only forms are
            // version 2.
            return formDescriptions.ToArray();
        }

        #region Fields
        private static string _formsPath;

        /// <summary>
        /// Null until the XML file has been read successfully; RemoveInvalidForms may later point
        /// it at the filtered array.
        /// </summary>
        private static FormDescription[] allForms;
        
        /// <summary>
        /// Null until Forms first finds at least one form of the current application type.
        /// </summary>
        private static FormDescription[] forms;
        #endregion

        #region Private class
        private class FormDescriptionComparer : IComparer<FormDescription>
        {
            /// <summary>
            /// Compares y to x, reversing the natural order so that higher VersionNumber values
            /// sort first.
            /// </summary>
            public int Compare(FormDescription x, FormDescription y)
            {
                return y.VersionNumber.CompareTo(x.VersionNumber);
            }
        }
        #endregion
    }
}

/*
 * Keeps tax subjects in an XML file through XmlSerializer, as an ITaxSubjectManager. Each save or
 * delete reads the whole file, edits that collection in memory, rewrites the file, resets the
 * shared cache and copies the file into an Archive folder. The searches read the static cache,
 * which is loaded on first use and filtered by Config.FormType: Ddd drops corporate subjects and
 * Ddpo drops natural ones. A delete is refused while draft or sent form files named after the tax
 * number exist under the forms folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.DAL.Xml {
	#region TaxSubjects DAL
		
	public class TaxSubjectsXml : ITaxSubjectManager, IDisposable {
			
		#region Variables
			
		/// <summary>
		/// Static, so every instance shares one cache. LoadTaxSubjects fills it filtered to the
		/// current form type, while SaveTaxSubjects clears it so the next search loads it again.
		/// </summary>
		private static TaxSubjectsCollection _taxSubjects;

		private string _taxSubjectsPath = string.Empty;
		private string _documentSavePath = "";
			
		#endregion
		
		#region Constructor
			
		/// <summary>
		/// The file is chosen by form type and built by plain concatenation, so Config.DataFolder
		/// must end with a separator for the file to land inside that folder.
		/// </summary>
		public TaxSubjectsXml() 
		{
			_documentSavePath = Config.DataFolder;
			//
			if (Config.FormType == FormTypeEnum.Ddd) 
			{
				_taxSubjectsPath = Config.DataFolder + "TaxSubjectsDDD.xml";
			}
			else 
			{
				_taxSubjectsPath = Config.DataFolder + "TaxSubjectsDDPO.xml";
			}
		}
		
		/// <summary>
		/// formsPath must end with a separator, because IsTaxSubjectUsed appends "Draft\\" and
		/// "Sent\\" to it directly.
		/// </summary>
		public TaxSubjectsXml(string taxSubjectsPath, string formsPath)
		{
			_taxSubjectsPath = taxSubjectsPath;
			_documentSavePath = formsPath;
		}
		
		#endregion
		
		#region Load
			
		/// <summary>
		/// Reloads from disk on every call and replaces the shared cache, then removes the other
		/// kind of subject. The removals are collected in a second list because removing inside the
		/// first foreach would break its enumerator. A subject that is neither CorporateTaxSubject
		/// nor NaturalTaxSubject is kept under both form types.
		/// </summary>
		public TaxSubjectsCollection LoadTaxSubjects() 
		{
			_taxSubjects = LoadTaxSubjectsInternal();
			TaxSubjectsCollection removeList = new TaxSubjectsCollection();
			
			// Loop through data
			foreach (TaxSubjectBaseClass taxSubject in _taxSubjects) {
				// If corporate when DDD or natural when DDPO - remove
				if ((Config.FormType == FormTypeEnum.Ddd && taxSubject is CorporateTaxSubject) ||
				    (Config.FormType == FormTypeEnum.Ddpo && taxSubject is NaturalTaxSubject)) {
				    removeList.Add(taxSubject);
				}
			}
			foreach (TaxSubjectBaseClass taxSubject in removeList) {
				_taxSubjects.Remove(taxSubject);
			}
			
			// Return
			return _taxSubjects;
		}
			
		
		/// <summary>
		/// A missing file gives an empty collection, so the first save creates the file. The result
		/// is unfiltered and holds both kinds. The stream is closed in finally, and a
		/// deserialization error still reaches the caller.
		/// </summary>
		private TaxSubjectsCollection LoadTaxSubjectsInternal()
		{
			FileStream fs = null;
			try 
			{
				FileInfo fileInfo = new FileInfo(_taxSubjectsPath);
                if (!fileInfo.Exists) 
					return new TaxSubjectsCollection();

				fs = new FileStream(_taxSubjectsPath, FileMode.Open);
				XmlSerializer serializer = new XmlSerializer(typeof(TaxSubjectsCollection));
				TaxSubjectsCollection taxSubjects = (TaxSubjectsCollection)serializer.Deserialize(fs);
				return taxSubjects;
			}
			finally
			{
				if (fs != null) 
					fs.Close();
			}
		}
			
		#endregion
			
		#region Save
			
		/// <summary>
		/// Replace-or-append keyed on TaxNumber. The first entry with the same number is removed,
		/// and the break stops the foreach before its enumerator sees the changed collection. The
		/// new subject is appended at the end, so its position in the file moves. Because this
		/// works on the unfiltered file, subjects of the other form type are kept.
		/// </summary>
		public void SaveTaxSubject(TaxSubjectBaseClass taxSubject) 
		{
			// Load tax subjects
			TaxSubjectsCollection taxSubjects = LoadTaxSubjectsInternal();

			// Loop through tax subjects, find right one and delete it
			foreach (TaxSubjectBaseClass taxS in taxSubjects) {
				if (taxS.TaxNumber == taxSubject.TaxNumber) {
					taxSubjects.Remove(taxS);
					break;
				}
			}

			// Add
			taxSubjects.Add(taxSubject);
			
			// Save
			SaveTaxSubjects(taxSubjects);
		}
		
		/// <summary>
		/// StreamWriter overwrites the whole file. The cache is cleared only after the write, and
		/// the backup is made after the writer is closed. If Serialize throws, the exception leaves
		/// the method after the writer closes, and the cache reset and backup are skipped.
		/// </summary>
		public void SaveTaxSubjects(TaxSubjectsCollection taxSubjects) 
		{

			StreamWriter sw = new StreamWriter(_taxSubjectsPath);
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(TaxSubjectsCollection));
				serializer.Serialize(sw, taxSubjects);
			}
			finally
			{
				sw.Close();
			}

		    _taxSubjects = null;

            CreateBackup();
		}

        /// <summary>
        /// Creates backup of TaxSubjects.
        /// </summary>
	    private void CreateBackup() {
            // The copy overwrites the previous backup, so only one generation is kept. Its name
            // follows Config.FormType, not the name of the file in use.
            FileInfo fileInfo = new FileInfo(_taxSubjectsPath);

            if (File.Exists(_taxSubjectsPath)) {
                if (!Directory.Exists(fileInfo.DirectoryName + @"\Archive")) {
                    Directory.CreateDirectory(fileInfo.DirectoryName + @"\Archive");
                }

                if (Config.FormType == FormTypeEnum.Ddd) {
                    File.Copy(_taxSubjectsPath,
                              fileInfo.DirectoryName + @"\Archive\TaxSubjectsDDD.bak",
                              true);
                } else {
                    File.Copy(_taxSubjectsPath,
                              fileInfo.DirectoryName + @"\Archive\TaxSubjectsDDPO.bak",
                              true);
                }
            }
	    }
			
		#endregion
		
		#region Delete
			
		/// <summary>
		/// Works on the unfiltered file and checks only the first entry with this tax number. If
		/// forms refer to that subject, a message box is shown and nothing is removed. The file is
		/// rewritten and backed up in every case, even when no entry matches.
		/// </summary>
		public void DeleteTaxSubject(string taxNumber) 
		{
			// Load tax subjects
			TaxSubjectsCollection taxSubjects = LoadTaxSubjectsInternal();

			// Loop through tax subjects, find right one and delete it
			foreach (TaxSubjectBaseClass taxS in taxSubjects) {
				if (taxS.TaxNumber == taxNumber) {
					
					// Check if tax Subject is being used
					if (IsTaxSubjectUsed(taxNumber)) {
						MessageBox.Show("Zavezanca ni mogoče izbrisati. Obstajajo obrazci, ki se nanašajo nanj!");
						break;
					} else if(!IsTaxSubjectUsed(taxNumber)) {
						taxSubjects.Remove(taxS);
						break;
                    } else {
                        throw new ApplicationException("Zavezanca ni mogoče izbrisati. Obstajajo obrazci, ki se nanašajo nanj.");
                    }
				}
			}
			// Save
			SaveTaxSubjects(taxSubjects);
		}
		
		/// <summary>
		/// Tests four wildcard patterns, Draft and Sent with the DDPO_DS and DDD_DS prefixes. For
		/// example, tax number 123 searches Draft\DDPO_DS123*.xml. Because the pattern ends in "*",
		/// form files for 12345 also count as using 123. It returns false when no forms folder is
		/// set or the folder does not exist. Directory.GetFiles throws if the folder exists but its
		/// Draft or Sent subfolder does not.
		/// </summary>
		private bool IsTaxSubjectUsed(string taxSubjectNo) 
		{
			if (_documentSavePath != "" && Directory.Exists(_documentSavePath)) 
			{
				if (Directory.GetFiles(_documentSavePath + "Draft\\", "DDPO_DS" + taxSubjectNo + "*.xml").Length > 0)
					return true;
				if (Directory.GetFiles(_documentSavePath + "Draft\\", "DDD_DS" + taxSubjectNo + "*.xml").Length > 0)
					return true;
				if (Directory.GetFiles(_documentSavePath + "Sent\\", "DDPO_DS" + taxSubjectNo + "*.xml").Length > 0)
					return true;
				if (Directory.GetFiles(_documentSavePath + "Sent\\", "DDD_DS" + taxSubjectNo + "*.xml").Length > 0)
					return true;
			}
			return false;
		}

		#endregion
		
		#region Open, Close
			
		/// <summary>
		/// Reports true because each call opens and closes the file itself.
		/// </summary>
		public bool Opened 
		{
			get { return true; }
		}

		public void Open(){}

		public void Close(){}

		#endregion

        /// <summary>
        /// Returns null, so no period is suggested.
        /// </summary>
        public Quataza.Common.Period GetSuggestedPeriod(Quataza.Common.TaxSubjectBaseClass taxSubject)
        {
            return null;
        }

		#region GetTaxSubjectByTaxNumber, GetTaxSubjectsByTaxNumber, GetTaxSubjectsByName, GetTaxSubjectsByImmatriculationNumber
		
		public TaxSubjectBaseClass GetTaxSubjectByTaxNumber(string taxNumber) 
		{
			// An exact tax number match wins. Otherwise matching is by prefix, so "123" can return
			// a taxpayer numbered "12345", and the first match in file order wins.
			TaxSubjectsCollection taxSubjects = GetTaxSubjectsByTaxNumber(taxNumber, 0);
			if (taxSubjects != null && taxSubjects.Count > 0)
			{
				foreach (TaxSubjectBaseClass taxSubject in taxSubjects)
				{
					if (taxSubject.TaxNumber == taxNumber)
						return taxSubject;
				}
				return taxSubjects[0];
			}
			return null;
		}
			
		/// <summary>
		/// A case-sensitive prefix match that fills the cache first if it is empty. Results keep
		/// the order of the filtered cache, and an empty taxNumber matches every subject.
		/// </summary>
		public TaxSubjectsCollection GetTaxSubjectsByTaxNumber(string taxNumber, int maxHits)
		{
			if (_taxSubjects == null)
				LoadTaxSubjects();
			TaxSubjectsCollection taxSubjects = new TaxSubjectsCollection();
			foreach(TaxSubjectBaseClass taxSubject in _taxSubjects)
			{
				if (taxSubject.TaxNumber.StartsWith(taxNumber)) 
				{
					taxSubjects.Add(taxSubject);
				}
			}
			return taxSubjects;
		}

		/// <summary>
		/// Upper-casing both sides makes the prefix match case-insensitive, using the rules of the
		/// current culture.
		/// </summary>
		public TaxSubjectsCollection GetTaxSubjectsByName(string name, int maxHits) 
		{
			if (_taxSubjects == null)
				LoadTaxSubjects();
			TaxSubjectsCollection taxSubjects = new TaxSubjectsCollection();
			foreach(TaxSubjectBaseClass taxSubject in _taxSubjects)
			{
				if (taxSubject.Name.ToUpper().StartsWith(name.ToUpper())) 
				{
					taxSubjects.Add(taxSubject);
				}
			}
			return taxSubjects;
		}

        /// <summary>
        /// A corporate subject is matched on its own number. A natural subject is matched when any
        /// of its activities matches, and the break adds that subject only once.
        /// </summary>
        public TaxSubjectsCollection GetTaxSubjectsByImmatriculationNumber(string immatriculationNumber, int maxHits)
        {
            if (_taxSubjects == null)
                LoadTaxSubjects();
            TaxSubjectsCollection taxSubjects = new TaxSubjectsCollection();
            foreach (TaxSubjectBaseClass taxSubject in _taxSubjects)
            {
                if (taxSubject is CorporateTaxSubject)
                {
                    if (((CorporateTaxSubject) taxSubject).ImmatriculationNumber.StartsWith(immatriculationNumber))
                    {
                        taxSubjects.Add(taxSubject);
                    }
                }
                else if (taxSubject is NaturalTaxSubject)
                {
                    NaturalTaxSubject naturalTS = (NaturalTaxSubject)taxSubject;
                    foreach (NaturalTaxSubjectActivity naturalTSactivity in naturalTS.TaxSubjectActivities)
                    {
                        if (naturalTSactivity.ImmatriculationNumber.StartsWith(immatriculationNumber))
                        {
                            taxSubjects.Add(taxSubject);
                            break;
                        }
                    }
                }
            }
            return taxSubjects;
        }
		#endregion
	
		#region IDisposable Members

		/// <summary>
		/// Nothing to release, since every method closes its own streams.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
		
	}
	
	#endregion
	
}

/*
 * Stores tax form documents as XML files under Config.DataFolder. Each document lives in a
 * subfolder chosen by its status (draft, sent or archived), and its file name encodes the key
 * fields. Save serializes a document, can validate it against its schema, and writes it. When the
 * status changes, Save moves the file by writing the new name and deleting the old one. The
 * listing methods turn file name patterns into directory searches and parse each file name back
 * into a DocumentKey. The info methods then load every matching document. The constructor must run
 * first, because it creates the folders and sets _migrationPath, which MoveToMigrationArchive
 * needs.
 */
using System;
using System.IO;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.DAL
{
    public class FormsManager : IFormsManager
    {
        /// <summary>
        /// Root of the migration tree, Config.DataFolder plus "Migration\\". It is set only by
        /// CreateSaveDirs, so it is valid once the constructor has finished.
        /// </summary>
        private string _migrationPath;
        
        public FormsManager()
        {
            // Creates the folder tree before any save, list or move can touch it.
            CreateSaveDirs();
        }

        /// <summary>
        /// Builds a name of the form prefix, trimmed tax number, period start, period end and zone
        /// digit, joined by "_". Dates use the yyyyMMdd format. Ddpo gives "DDPO_" and every other
        /// form type gives "DDD_". For example, Ddpo with tax number " 123 " and Zone1 gives
        /// "DDPO_123_" + start + "_" + end + "_1".
        /// </summary>
        private string GetFileName(string taxNumber,
            DateTime dtPeriodStart, DateTime dtPeriodEnd, EconomicZoneEnum zone, 
			FormTypeEnum appType)
        {
            string fileName = string.Empty;

            if (appType == FormTypeEnum.Ddpo)
                fileName += "DDPO_";
            else
                fileName += "DDD_";
            fileName = fileName + taxNumber.Trim() + "_";
			fileName = fileName + dtPeriodStart.ToString("yyyyMMdd") + "_";
            fileName = fileName + dtPeriodEnd.ToString("yyyyMMdd") + "_";
			// Zones map to digits: NoZone is 0, Zone1 is 1, Zone2 is 2 and Summa is 3. Any other
			// value throws instead of producing a name without a zone.
			switch (zone)
            {
                case EconomicZoneEnum.NoZone:
                    fileName += "0";
                    break;
                case EconomicZoneEnum.Zone1:
                    fileName += "1";
                    break;
                case EconomicZoneEnum.Zone2:
                    fileName += "2";
                    break;
                case EconomicZoneEnum.Summa:
                    fileName += "3";
                    break;
                default:
                    throw new ApplicationException("Unknown EconomicZone encountered.");
            }
            return fileName;
        }

        /// <summary>
        /// Paths are joined with "\\" by plain concatenation, so Config.DataFolder must end with a
        /// separator. Otherwise the folders would be created beside it rather than inside it.
        /// </summary>
        private void CreateSaveDirs()
		{
			string draft = Config.DataFolder + "Draft\\";
            string sent = Config.DataFolder + "Sent\\";
            string archive = Config.DataFolder + "Archive\\";
            string export = Config.DataFolder + "Export\\";
			string files = Config.DataFolder + "Files\\";

            // The migration tree mirrors the draft, sent and archive folders so that
            // MoveToMigrationArchive can keep each file under its status.
            _migrationPath = Config.DataFolder + "Migration\\";

            string migrationDraft = _migrationPath + "Draft\\";
            string migrationSent = _migrationPath + "Sent\\";
            string migrationArchive = _migrationPath + "Archive\\";

            if (!Directory.Exists(draft))
			{
				Directory.CreateDirectory(draft);
			}

			if (!Directory.Exists(sent)) 
			{
				Directory.CreateDirectory(sent);
			}

            if (!Directory.Exists(archive))
            {
                Directory.CreateDirectory(archive);
            }

            if (!Directory.Exists(export))
            {
                Directory.CreateDirectory(export);
            }

            if (!Directory.Exists(_migrationPath))
            {
                Directory.CreateDirectory(_migrationPath);
            }

            if (!Directory.Exists(migrationDraft))
            {
                Directory.CreateDirectory(migrationDraft);
            }

            if (!Directory.Exists(migrationSent))
            {
                Directory.CreateDirectory(migrationSent);
            }

            if (!Directory.Exists(migrationArchive))
            {
                Directory.CreateDirectory(migrationArchive);
            }

            // The Files folder is created only when Config.AppType is EDavki.
            if (Config.AppType == AppTypeEnum.EDavki && !Directory.Exists(files))
            {
                Directory.CreateDirectory(files);
            }
        }
		
        /// <summary>
        /// Copies the current file to a .bak beside it, overwriting any earlier backup. A missing
        /// source file is skipped. Every exception is swallowed, so a failed backup never stops the
        /// save that called it.
        /// </summary>
        private void CreateBackup(string fileName)
        {
            try
            {
                string sourceFileName = Config.DataFolder + fileName;
                if (File.Exists(sourceFileName))
                {
                    string destFileName = GetBackupName(sourceFileName);
                    File.Copy(sourceFileName, destFileName, true);
                }
            }
            catch
            {
            }
        }

        private string GetBackupName(string fileName)
        {
            // Replaces everything from the last '.' onward with ".bak". The name must contain a
            // dot, because LastIndexOf returns -1 without one and Substring would then throw.
            string backupName = fileName.Substring(0, fileName.LastIndexOf('.')) + ".bak";
            return backupName;
        }

        /// <summary>
        /// Returns the path relative to Config.DataFolder: the status folder, the base name without
        /// an archive number, and ".xml". fileNo stays null unless the document is archived.
        /// </summary>
        private string GetFileName(IRoot root, out int? fileNo)
        {
            fileNo = null;
            DocumentKey docKey = root.GetDocumentKey();
            string fileName = FileNameHelper.GetFolderForDocStatus(docKey.DocStatus) + FileNameHelper.GetFileNameWithoutArchiveNo(docKey);
            string fileNameWithoutArchiveNo = FileNameHelper.GetFileNameWithStatusFolderAndExtension(docKey);
            // An archived document never overwrites an earlier archive copy. The loop tries
            // numbers from 1 upward and keeps the first one with no file on disk. For example, if
            // copies 1 and 2 exist, the name gets the part for 3 and fileNo is 3.
            if (root.MetaData.DocStatus == DocStatusEnum.Archived)
            {
                int nextFileNo = 1;
                string nextFileNoName = fileName + FileNameHelper.GetFileNamePartForFileNo(nextFileNo) + ".xml";
                while (true)
                {
                    if (!File.Exists(Config.DataFolder + nextFileNoName))
                    {
                        fileName += FileNameHelper.GetFileNamePartForFileNo(nextFileNo);
                        fileNo = nextFileNo;
                        break;
                    }
                    nextFileNo++;
                    nextFileNoName = fileName + FileNameHelper.GetFileNamePartForFileNo(nextFileNo) + ".xml";
                }
            }
            fileName += ".xml";

            return fileName;
        }

        public IRoot Save(IRoot root, bool validateSchema, DocumentKey oldDocumentKey)
        {
            string xml;
            return this.Save(root, validateSchema, oldDocumentKey, out xml);
        }

        public IRoot Save(IRoot root, bool validateSchema, DocumentKey oldDocumentKey, out string xml)
        {
            int? fileNo;
            string currFileName = GetFileName(root, out fileNo);
            string oldFileName = null;
            // A document in the Importing state has no file yet, so oldFileName stays null. In
            // that case Save neither makes a backup nor deletes anything.
            if (oldDocumentKey.DocStatus != DocStatusEnum.Importing)
            {
                oldFileName = FileNameHelper.GetFileNameWithStatusFolderAndExtension(oldDocumentKey);
            }
            // The backup is taken only when the file is about to be overwritten in place. A name
            // change is handled by the delete after the write.
            if (currFileName == oldFileName)
            {
                CreateBackup(oldFileName);
            }

            // WriteXml
            StringWriter stringWriter = new StringWriter();
            MainSerializer.SerializeAnyRootToXml(stringWriter, root);
            xml = stringWriter.ToString();

            // Validation runs before anything is written to the target, so a failing document
            // leaves the existing file unchanged.
            if (validateSchema)
            {
                // Validate schema if available.
                var errors = MainSerializer.ValidateAnySchema(xml);
                if (errors.Summary.Total > 0)
                {
                    // The rejected XML is written to schemaError.xml in the data folder, replacing
                    // that file each time. The throw that follows carries the error summary to the
                    // caller.
                    TextWriter err_tw = new StreamWriter(Config.DataFolder + "schemaError.xml", false, System.Text.Encoding.UTF8);
                    try
                    {
                        err_tw.Write(xml);
                    }
                    finally
                    {
                        err_tw.Close();
                    }
                    throw new ValidationException("Napaka pri validaciji sheme.", errors);
                }
            }

            // Write xml to disk.
            TextWriter tw = new StreamWriter(Config.DataFolder + currFileName, false, System.Text.Encoding.UTF8);
            try
            {
                tw.Write(xml);
            }
            finally
            {
                tw.Close();
            }

            stringWriter.Close();

            // When the name changed, for example after a status change or a new archive number,
            // the file under the old name is removed. The document then exists under only one
            // name. This step runs after the new file is written, so a failed write leaves the old
            // file in place.
            if (!string.IsNullOrEmpty(oldFileName) && currFileName != oldFileName)
            {
                File.Delete(Config.DataFolder + oldFileName);
            }
            // The archive number chosen by GetFileName is copied back onto the same root object
            // that is returned. It is null for documents that are not archived.
            root.MetaData.ArchiveNo = fileNo;

            return root;
        }

        /// <summary>
        /// Builds the narrowest search pattern: form type, tax number, period start, period end and
        /// zone parts, followed by "*.xml". Every part comes from FileNameHelper, so the pattern
        /// matches names produced by the same helper.
        /// </summary>
        public DocumentKey[] GetDocumentKeys(DocumentPartKey documentKeyPart, bool draft, bool send, bool archived)
        {
            string formType = FileNameHelper.GetFileNamePartForFormType(Config.FormType);
            string taxNo = FileNameHelper.GetFileNamePartForTaxNumber(documentKeyPart.TaxNo);
            string periodStart = FileNameHelper.GetFileNamePartForPeriodStart(documentKeyPart.Period.PeriodStart);
            string periodEnd = FileNameHelper.GetFileNamePartForPeriodEnd(documentKeyPart.Period.PeriodEnd);
            string ez = FileNameHelper.GetFileNamePartForEconomicZone(documentKeyPart.EconomicZone);

            string searchPattern = formType + taxNo + periodStart + periodEnd + ez + "*.xml";

            return GetDocumentKeysFromFileNames(searchPattern, archived, draft, send);
        }

        /// <summary>
        /// Matches every document of the configured form type for one tax number, whatever its
        /// period or zone.
        /// </summary>
        public DocumentKey[] GetDocumentKeys(string taxNo, bool draft, bool send, bool archived)
        {
            string formType = FileNameHelper.GetFileNamePartForFormType(Config.FormType);
            string taxNoPart = FileNameHelper.GetFileNamePartForTaxNumber(taxNo);
            
            string searchPattern = formType + taxNoPart + "*.xml";

            return GetDocumentKeysFromFileNames(searchPattern, archived, draft, send);
        }

        /// <summary>
        /// The flags are taken in the order archived, draft, send, unlike the public methods, and
        /// every caller passes them in that order. Results come back as draft, then sent, then
        /// archived. Files whose names are missing a required marker are skipped, but a malformed
        /// number, zone or processing type throws.
        /// </summary>
        private DocumentKey[] GetDocumentKeysFromFileNames(string directorySearchPatern, bool archived, bool draft, bool send)
        {
            string[] draftFilePaths = null;
            string[] sendFilePaths = null;
            string[] archivedFilePaths = null;

            if (draft)
            {
                draftFilePaths = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Draft), directorySearchPatern);
            }
            if (send)
            {
                sendFilePaths = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Sent), directorySearchPatern);
            }
            if (archived)
            {
                archivedFilePaths = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Archived), directorySearchPatern);
            }

            System.Collections.Generic.List<string> filePaths = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<DocumentKey> documentKeys = new System.Collections.Generic.List<DocumentKey>();

            if (draft)
            {
                foreach (string filePath in draftFilePaths)
                {
                    string fileName = Path.GetFileName(filePath);
                    // Only the file name is kept, prefixed with the status folder.
                    // GetDocumentKeyFromFileName works out the status from that prefix, not from
                    // the full path.
                    filePaths.Add(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Draft) + fileName);
                }
            }
            if (send)
            {
                foreach (string filePath in sendFilePaths)
                {
                    string fileName = Path.GetFileName(filePath);
                    filePaths.Add(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Sent) + fileName);
                }
            }
            if (archived)
            {
                foreach (string filePath in archivedFilePaths)
                {
                    string fileName = Path.GetFileName(filePath);
                    filePaths.Add(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Archived) + fileName);
                }
            }

            foreach (string fileName in filePaths)
            {
                DocumentKey documentKey = GetDocumentKeyFromFileName(fileName);
                if (documentKey != null)
                {
                    documentKeys.Add(documentKey);
                }
            }

            return documentKeys.ToArray();
        }

        /// <summary>
        /// Expects a path relative to the data folder that starts with a status folder. Any other
        /// prefix returns null. Each key field is read as the text between its marker and the next
        /// "_". For example, "_DS123_" gives the tax number "123". It returns null when the _DS,
        /// _OD, _DO, _E or _S marker is absent.
        /// </summary>
        public DocumentKey GetDocumentKeyFromFileName(string fileName)
        {
            DocStatusEnum docStatus;
            int? fileNoDB = null;

            string taxNo;
            Period period = new Period();
            ProcessingTypeEnum procTypeEnum;

            if (fileName.StartsWith(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Draft)))
            {
                docStatus = DocStatusEnum.Draft;
            }
            else if (fileName.StartsWith(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Sent)))
            {
                docStatus = DocStatusEnum.Sent;
            }
            else if (fileName.StartsWith(FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Archived)))
            {
                docStatus = DocStatusEnum.Archived;
            }
            else
                return null;

            // The optional archive number runs from "_NO" to the next ".", so "_NO3.xml" gives 3.
            // Text that is not a number is rethrown as ApplicationException.
            int no_i = fileName.IndexOf("_NO");
			if (no_i >= 0)
			{
				int no_j = fileName.IndexOf(".", no_i + 3);
				string no = fileName.Substring(no_i + 3, no_j - no_i - 3);

				try
				{
					fileNoDB = int.Parse(no);
				}
				catch (Exception ex)
				{
					throw new ApplicationException(String.Format("Neveljavna zaporedna številka datoteke '{0}'.", no), ex);
				}
			}

            int ds_i = fileName.IndexOf("_DS");
            if (ds_i < 0)
            {
                return null;
            }

            int ds_j = fileName.IndexOf("_", ds_i + 3);

            taxNo = fileName.Substring(ds_i + 3, ds_j - ds_i - 3);

            int od_i = fileName.IndexOf("_OD");

            if (od_i < 0)
            {
                return null;
            }

            ds_j = fileName.IndexOf("_", od_i + 3);
            string od = fileName.Substring(od_i + 3, ds_j - od_i - 3);
            // The period dates use the ddMMyyyy format. This differs from the yyyyMMdd format used
            // by the name builder above. ParseExact throws on anything else, and that exception is
            // not caught here.
            period.PeriodStart = DateTime.ParseExact(od, "ddMMyyyy", null);

            int do_i = fileName.IndexOf("_DO");
            if (do_i < 0)
            {
                return null;
            }

            ds_j = fileName.IndexOf("_", do_i + 3);
            string _do = fileName.Substring(do_i + 3, ds_j - do_i - 3);
            period.PeriodEnd = DateTime.ParseExact(_do, "ddMMyyyy", null);

            int ei = fileName.IndexOf("_E");
            if (ei < 0)
            {
                return null;
            }

            ds_j = fileName.IndexOf("_", ei + 2);
            string e_str = fileName.Substring(ei + 2, ds_j - ei - 2);

            int e;
            EconomicZoneEnum ez;

            // Only Convert.ToInt32 can fail here. The enum cast accepts any integer, so a numeric
            // value outside the defined zones passes through unchanged.
            try
            {
                e = Convert.ToInt32(e_str);
                ez = (EconomicZoneEnum)e;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", e_str), ex);
            }

            int pti = fileName.IndexOf("_S");
            if (pti < 0)
            {
                return null;
            }

            ds_j = fileName.IndexOf("_", pti + 3);

            // The processing type can be the last field, ending at the extension dot rather than
            // at another "_".
            if (ds_j < 0)
            {
                ds_j = fileName.IndexOf(".", pti+2);
            }

            // The substring keeps its leading "_S" marker. It is therefore compared with the full
            // part each FileNameHelper call returns for O, S and P. Anything else throws.
            string pt_str = fileName.Substring(pti, ds_j - pti);
            if (pt_str == FileNameHelper.GetFileNamePartForProcessingType(ProcessingTypeEnum.O))
            {
                procTypeEnum = ProcessingTypeEnum.O;
            }
            else if (pt_str == FileNameHelper.GetFileNamePartForProcessingType(ProcessingTypeEnum.S))
            {
                procTypeEnum = ProcessingTypeEnum.S;
            }
            else if (pt_str == FileNameHelper.GetFileNamePartForProcessingType(ProcessingTypeEnum.P))
            {
                procTypeEnum = ProcessingTypeEnum.P;
            }
            else
            {
                throw new ApplicationException(String.Format("Neveljaven status procesa '{0}'.", pt_str));
            }
            DocumentKey documentKey = new DocumentKey(procTypeEnum, docStatus, fileNoDB, taxNo, period, ez);
            return documentKey;
        }

        /// <summary>
        /// Any failure, including the missing-file case thrown inside the try, reaches the caller
        /// as a FileReadException that carries the key.
        /// </summary>
        public IRoot GetDocument(DocumentKey documentKey)
        {
            // FolderPath naj se doda v filanem glede na status dokumenta.
            string fileNameWithoutArchiveNo = FileNameHelper.GetFileNameWithStatusFolderAndExtension(documentKey);
            try
            {
                IRoot root = null;
                if (!File.Exists(Config.DataFolder + fileNameWithoutArchiveNo))
                {
                    throw new ApplicationException(string.Format("Datoteka '{0}' ne obstaja.", Config.DataFolder + fileNameWithoutArchiveNo));
                }
                root = MainSerializer.DeserializeAnyXml(Config.DataFolder + fileNameWithoutArchiveNo);
                root.SetTaxPayerTypeType();
                // ArchiveNo is taken from the key rather than from the deserialized content. This
                // makes it match the file that was actually read.
                root.MetaData.ArchiveNo = documentKey.ArchiveNo;

                return root;
            }
            catch (Exception ex)
            {
                throw new FileReadException(string.Format("Napaka pri branju datoteke '{0}' za dokument '{1}'.", fileNameWithoutArchiveNo, documentKey.ToString()), documentKey, ex);
            }
        }

        /// <summary>
        /// Does not erase the document. It renames the file to .bak, first removing any older
        /// backup, because File.Move fails when the destination exists. The "*.xml" searches then
        /// no longer list it. File.Move throws if the document file is missing.
        /// </summary>
        public void Delete(DocumentKey documentKey)
        {
            var fN = Config.DataFolder + FileNameHelper.GetFileNameWithStatusFolderAndExtension(documentKey);
            var backupName = GetBackupName(fN);
            if (File.Exists(backupName))
                File.Delete(backupName);

            File.Move(fN, backupName);
        }

        /// <summary>
        /// The broadest pattern: every document of the configured form type in the selected
        /// folders.
        /// </summary>
        public DocumentKey[] GetDocumentKeys(bool draft, bool send, bool archived)
        {
             string formType = FileNameHelper.GetFileNamePartForFormType(Config.FormType);

            string searchPattern = formType + "*.xml";

            return GetDocumentKeysFromFileNames(searchPattern, archived, draft, send);
        }

        public DocumentInfo[] GetDocumentInfos(string taxNo, bool draft, bool send, bool archived)
        {
            DocumentKey[] documentKeys = GetDocumentKeys(taxNo, draft, send, archived);

            return GetDocumentInfosFromKeys(documentKeys);
        }

        public DocumentInfo[] GetDocumentInfos(DocumentPartKey documentPartKey, bool draft, bool send, bool archived)
        {
            DocumentKey[] documentKeys = GetDocumentKeys(documentPartKey, draft, send, archived);

            return GetDocumentInfosFromKeys(documentKeys);
        }

        public DocumentInfo GetDocumentInfo(DocumentKey documentKey)
        {
            DocumentInfo documentInfo = new DocumentInfo();
            // Every info requires a full deserialization through GetDocument.
            IRoot root = this.GetDocument(documentKey);

            documentInfo = new DocumentInfo(root);

            return documentInfo;
        }

        /// <summary>
        /// Loads the keys one by one. A single unreadable file aborts the whole call with its
        /// FileReadException, and no partial list is returned.
        /// </summary>
        private DocumentInfo[] GetDocumentInfosFromKeys(DocumentKey[] documentKeys)
        {
            System.Collections.Generic.List<DocumentInfo> documentInfos = new System.Collections.Generic.List<DocumentInfo>();
            foreach (DocumentKey documentKey in documentKeys)
            {
                DocumentInfo documentInfo = this.GetDocumentInfo(documentKey);
                documentInfos.Add(documentInfo);
            }
            return documentInfos.ToArray();
        }

        public DocumentInfo[] GetDocumentInfos(bool draft, bool send, bool archived)
        {
            DocumentKey[] documentKeys = this.GetDocumentKeys(draft, send, archived);

            return this.GetDocumentInfosFromKeys(documentKeys);
        }

        /// <summary>
        /// Moves every document for the tax number out of all three status folders, whatever their
        /// state, into the matching migration subfolder.
        /// </summary>
        public void MoveToMigrationArchive(string taxNo)
        {
            string formType = FileNameHelper.GetFileNamePartForFormType(Config.FormType);
            string taxNoPart = FileNameHelper.GetFileNamePartForTaxNumber(taxNo);

            string searchPattern = formType + taxNoPart + "*.xml";

            string[] draftFiles = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Draft), searchPattern);
            string[] sendFiles = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Sent), searchPattern);
            string[] archivedFiles = Directory.GetFiles(Config.DataFolder + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Archived), searchPattern);

            foreach(var draftF in draftFiles)
			{
				// The timestamp prefix goes down to milliseconds, so repeated migrations of the
				// same file name land under different names. This matters because File.Move throws
				// when the destination already exists.
				string newFileNameDF = DateTime.Now.ToString("ddMMyyyy_HHmmssfff_") + Path.GetFileName(draftF);
                File.Move(draftF, _migrationPath + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Draft) + "//" + newFileNameDF);
            }

            foreach (var sendF in sendFiles)
            {
				string newFileNameSF = DateTime.Now.ToString("ddMMyyyy_HHmmssfff_") + Path.GetFileName(sendF);
                File.Move(sendF, _migrationPath + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Sent) + "//" + newFileNameSF);
            }

            foreach (var archivedF in archivedFiles)
            {
                string newFileNameAF = DateTime.Now.ToString("ddMMyyyy_HHmmssfff_") + Path.GetFileName(archivedF);
                File.Move(archivedF, _migrationPath + FileNameHelper.GetFolderForDocStatus(DocStatusEnum.Archived) + "//" + newFileNameAF);
            }
        }
    }
}

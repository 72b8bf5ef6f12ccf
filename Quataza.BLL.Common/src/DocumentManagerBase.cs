using System;
using System.IO;
using System.Xml.Schema;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.BLL.Common
{
    public abstract class DocumentManagerBase : IDocumentManager, ISimpleDocumentManager
    {
        private IFormsManager _formsManager;

        private ExternalSystemManager _externalSystemManager = new ExternalSystemManager();


        #region Constructor

        public DocumentManagerBase()
		{
            Type formsManagerType = Type.GetType(Config.FormsManager);
            if (formsManagerType == null)
            {
                throw new ApplicationException(String.Format("Ne najdem tipa '{0}', ki služi za: FormsManager.", Config.FormsManager));
            }
            _formsManager = (IFormsManager)Activator.CreateInstance(formsManagerType); 
		}

        #endregion Constructor

        #region GetSendDocumentsForTaxSubject

        public virtual IRoot[] GetSendDocumentsForTaxSubject(string taxNo)
        {
            DocumentKey[] documentKeys = _formsManager.GetDocumentKeys(taxNo, false, true, false);
            List<IRoot> result = new List<IRoot>();
            IRoot root;
            foreach (DocumentKey key in documentKeys)
            {
                root = GetDocument(key);
                result.Add(root);
            }
            return result.ToArray();
        }

        #endregion GetSendDocumentsForTaxSubject

        #region FormsManager Methods

        public virtual DocumentKey[] GetDocumentKeys(bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentKeys(draft, send, archived);
        }

        public virtual DocumentKey[] GetDocumentKeys(string taxNo, bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentKeys(taxNo, draft, send, archived);
        }


        public virtual IRoot GetDocument(DocumentKey documentKey)
        {
            IRoot result = _formsManager.GetDocument(documentKey);
            if (Config.AppType == AppTypeEnum.BackEnd &&
                result.MetaData.DocStatus == DocStatusEnum.Draft)
            {
                if (!result.MetaData.FirstReceivedOn.HasValue)
                {
                    result.MetaData.FirstReceivedOn = GetFirstReceivedOn(new DocumentPartKey(documentKey.TaxNo, documentKey.Period, documentKey.EconomicZone));
                }
            }
            return result;
        }

        public virtual IRoot GetDocument(DocumentPartKey documentPartKey)
        {
            DocumentKey suitableDocumentKey = GetSuitableDocumentKey(documentPartKey);
            if (suitableDocumentKey == null)
            {
                return null;
            }
            return GetDocument(suitableDocumentKey);
        }

        public virtual DocumentKey[] GetDocumentKeys(DocumentPartKey documentPartKey, bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentKeys(documentPartKey, draft, send, archived);
        }

        private DocumentKey GetSuitableDocumentKey(DocumentPartKey documentPartKey)
        {
            DocumentKey[] keys = GetDocumentKeys(documentPartKey, true, true, false);
            DocumentKey draftKey = null;
            DocumentKey sendKey = null;
            foreach (DocumentKey key in keys)
            {
                if (key.DocStatus == DocStatusEnum.Draft)
                {
                    draftKey = key;
                    break;
                }
                else if (key.DocStatus == DocStatusEnum.Sent)
                {
                    sendKey = key;
                }
            }

            if (draftKey != null)
            {
                return draftKey;
            }
            else if (sendKey != null && sendKey.ProcessingType != ProcessingTypeEnum.S)
            {
                return sendKey;
            }
            return null;
        }

        #endregion FormsManager Methods

        #region SaveSend_DO_NOT_USE_FOR_FIX_ONLY

        public IRoot SaveSend_DO_NOT_USE_FOR_FIX_ONLY(IRoot root)
        {
            if (root.MetaData.DocStatus != DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Podprti so samo Send statusi. Dokument {0} ni mogoče shraniti.", root.GetDocumentKey()));
            }
            return _formsManager.Save(root, false, root.GetDocumentKey());
        }

        #endregion SaveSend_DO_NOT_USE_FOR_FIX_ONLY

        #region Save

        public virtual IRoot SaveDraft(IRoot root)
        {
            DocumentKey key = root.GetDocumentKey();

            if (root.MetaData.DocStatus == DocStatusEnum.Archived ||
                root.MetaData.DocStatus == DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Ne morem shraniti dokumenta, kot 'Draft', če ima status '{0}'.", root.MetaData.DocStatus));
            }

            if (String.IsNullOrEmpty(root.MetaData.QuatazaID))
            {
                root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            }
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = DateTime.Now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Draft;
            root.MetaData.ProcessingType = ProcessingTypeEnum.O;

            return _formsManager.Save(root, false, key);
        }

        protected virtual IRoot Archive(IRoot root)
        {
            DocumentKey key = root.GetDocumentKey();
            if (root.MetaData.DocStatus != DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Arhivirati je mogoče le dokumente, ki imajo status 'Send' in ne '{0}'", root.MetaData.DocStatus));
            }
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = DateTime.Now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Archived;

            return _formsManager.Save(root, false, key);
        }

        protected virtual DocumentErrors SendToExternalSystem(IRoot root, DocumentErrors errors)
        {
            return _externalSystemManager.SendToExternalSystem(root, errors);
        }

        private void ValidateSchema(String xml)
        {
            DocumentErrors errors = MainSerializer.ValidateAnySchema(xml);
            if (errors.Summary.Total > 0)
            {
                TextWriter errorWriter = new StreamWriter(Config.DataFolder + "schemaError.xml", false, Encoding.UTF8);
                try
                {
                    errorWriter.Write(xml);
                }
                finally
                {
                    errorWriter.Close();
                }
                
                throw new ValidationException("Napaka pri validaciji sheme.", errors);
            }
        }

        private void ValidateSchema(IRoot root)
        {
            StringWriter writer = new StringWriter();
            MainSerializer.SerializeAnyRootToXml(writer, root);
            String xml = writer.ToString();
            ValidateSchema(xml);
        }


        public ProcessResult Send(IRoot root)
        {
            ValidationMode validationMode;
            switch (Config.AppType)
            {
                case AppTypeEnum.FrontEnd:
#if(MI)
                    validationMode = ValidationMode.FrontEnd;
                    break;
#else
                    validationMode = ValidationMode.FrontEnd;
                    break;
#endif
                case AppTypeEnum.BackEnd:
                    validationMode = ValidationMode.BackEnd;
                    break;
                default:
                    throw new ApplicationException(String.Format("Nepravilen tip aplikacije '{0}'.", Config.AppType));
            }
            return Send(root, validationMode);
        }

        public virtual ProcessResult Send(IRoot root, ValidationMode validationMode)
        {
            if (String.IsNullOrEmpty(root.MetaData.QuatazaID))
            {
                root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            }

            DocumentKey newDocumentKey = root.GetDocumentKey();
            FormDescription fd = FormsLoader.GetFormDescription(root);
            ValidateSchema(root);
            ProcessingTypeEnum processingType = ProcessingTypeEnum.O;
            IRoot rootToReverse = null;

            if (root.MetaData.DocStatus == DocStatusEnum.Archived ||
                root.MetaData.DocStatus == DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče poslati.", root.MetaData.DocStatus));
            }

            DocumentPartKey newDocumentPartKey = new DocumentPartKey(
                root.GetEdpTaxPayer().Item,
                new Period(root.GetPeriodStart(), root.GetPeriodEnd()),
                root.GetEconomicZone());
            DocumentKey[] otherDocumentKeys = GetDocumentKeys(newDocumentPartKey, false, true, false);
            otherDocumentKeys = RemoveReverseDocumentBugWorkAround(otherDocumentKeys);
            if (otherDocumentKeys.Length > 1)
            {
                throw new ApplicationException(
                    String.Format("Trenutno že obstaja več kot en poslan dokument za '{0}'. Predno želite poslati novega morate enega od obstoječih zbrisati.", newDocumentPartKey));
            }

            DocumentErrors errors = Validate(root, validationMode, false);
            if (errors.Summary.Critical > 0)
            {
                throw new ValidationException("Dokumenta ni mogoče oddati, ker vsebuje kritične napake.", errors);
            }

            // Suspend calculation
            if (CalculatorControler.GlobalCalculator != null)
            {
                CalculatorControler.GlobalCalculator.SuspendCalculation();
            }

            DocumentErrors errorsFromExtSys;
            try
            {
                //Reverse
                FormDescription fdExisting;
                if (otherDocumentKeys.Length == 1)
                {
                    rootToReverse = GetDocument(otherDocumentKeys[0]);
                    fdExisting = FormsLoader.GetFormDescription(rootToReverse);
                    if (fd.CobolVersion != fdExisting.CobolVersion)
                    {
                        Reverse(rootToReverse.GetDocumentKey(), "");
                    }
                    processingType = ProcessingTypeEnum.P;
                }

                //Send To External System
                errorsFromExtSys = SendToExternalSystem(root, errors);
                if (errorsFromExtSys != null && errorsFromExtSys.Summary.Critical > 0)
                {
                    throw new ValidationException("Napaka pri prenosu v zunanji sistem.",
                        DocumentErrors.Merge(errorsFromExtSys, errors));
                }

                //Archive Last
                if (rootToReverse != null)
                {
                    Archive(rootToReverse);
                }
            }
            finally
            {
                // Resume calculation
                if (CalculatorControler.GlobalCalculator != null)
                {
                    CalculatorControler.GlobalCalculator.ResumeCalculation();
                }
            }

            DateTime now = DateTime.Now;
            root.MetaData.SentOn = now;
            root.MetaData.ReceivedOn = now;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Sent;
            root.MetaData.ProcessingType = processingType;

            String xml;
            _formsManager.Save(root, false, newDocumentKey, out xml);
            LogSend(xml, errorsFromExtSys);
            return new ProcessResult(root, errorsFromExtSys);
        }

        private DocumentKey[] RemoveReverseDocumentBugWorkAround(DocumentKey[] documentKeys)
        {
            if (documentKeys.Length <= 1)
            {
                return documentKeys;
            }
            
            List<DocumentKey> newDocumentKeys = new List<DocumentKey>();
            foreach (DocumentKey documentKey in documentKeys)
            {
                if (documentKey.ProcessingType != ProcessingTypeEnum.S)
                {
                    newDocumentKeys.Add(documentKey);
                }
            }
            return newDocumentKeys.ToArray();
        }


        public virtual ProcessResult SendPrepare(IRoot root)
        {
            if (String.IsNullOrEmpty(root.MetaData.QuatazaID))
            {
                root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            }

            DocumentKey newDocumentKey = root.GetDocumentKey();
            FormDescription fd = FormsLoader.GetFormDescription(root);
            ValidateSchema(root);
            ProcessingTypeEnum processingType = ProcessingTypeEnum.O;

            if (root.MetaData.DocStatus == DocStatusEnum.Archived ||
                root.MetaData.DocStatus == DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče poslati.", root.MetaData.DocStatus));
            }

            ValidationMode validationMode;
            switch (Config.AppType)
            {
                case AppTypeEnum.FrontEnd:
#if(MI)
                    validationMode = ValidationMode.FrontEnd;
                    break;
#else
                    validationMode = ValidationMode.FrontEnd;
                    break;
#endif
                case AppTypeEnum.BackEnd:
                    validationMode = ValidationMode.BackEnd;
                    break;
                default:
                    throw new ApplicationException(String.Format("Nepravilen tip aplikacije '{0}'.", Config.AppType));
            }
            DocumentErrors errors = Validate(root, validationMode, false);
            if (errors.Summary.Critical > 0)
            {
                throw new ValidationException("Dokumenta ni mogoče oddati, ker vsebuje kritične napake.", errors);
            }

            DocumentPartKey newDocumentPartKey = new DocumentPartKey(
                root.GetEdpTaxPayer().Item,
                new Period(root.GetPeriodStart(), root.GetPeriodEnd()),
                root.GetEconomicZone());
            DocumentInfo[] otherDocumentInfos = GetDocumentInfos(newDocumentPartKey, false, true, false);
            if (otherDocumentInfos.Length > 1)
            {
                throw new ApplicationException(
                    String.Format("Trenutno že obstaja več kot en poslan dokument za '{0}'. Predno želite poslati novega morate enega od obstoječih zbrisati.", newDocumentPartKey));
            }

            //Reverse
            DocumentInfo oldDocumentInfo;
            if (otherDocumentInfos.Length == 1)
            {
                oldDocumentInfo = otherDocumentInfos[0];
                if (fd.VersionNumber != oldDocumentInfo.VersionNumber)
                {
                    throw new DocumentFlowException("Dokumenta ne morete oddati, ker ima drugo verzijo kot dokument, ki je že poslan. Že poslani dokument morate stornirati.");
                }

                processingType = ProcessingTypeEnum.P;
            }

            DateTime now = DateTime.Now;
            root.MetaData.SentOn = now;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Sent;
            root.MetaData.ProcessingType = processingType;
            return new ProcessResult(root, errors);
        }

        public virtual ProcessResult SendFinal(IRoot root, DocumentErrors documentErrorsFromExtSys)
        {
            if (root.MetaData.DocStatus != DocStatusEnum.Sent)
            {
                throw new ApplicationException(String.Format("Statusi na dokumentu '{0}' niso pravilno nastavljeni.", root.GetDocumentKey()));
            }

            //Archive Last
            DocumentPartKey newDocumentPartKey = new DocumentPartKey(
                root.GetEdpTaxPayer().Item,
                new Period(root.GetPeriodStart(), root.GetPeriodEnd()),
                root.GetEconomicZone());
            DocumentKey[] otherDocumentKeys = GetDocumentKeys(newDocumentPartKey, false, true, false);
            IRoot rootToReverse = null;
            if (otherDocumentKeys.Length == 1)
            {
                rootToReverse = GetDocument(otherDocumentKeys[0]);
            }
            if (rootToReverse != null)
            {
                if (rootToReverse.MetaData.ProcessingType == ProcessingTypeEnum.S)
                {
                    Thread.Sleep(500);
                }
                Archive(rootToReverse);
            }

            String xml;
            _formsManager.Save(root, false, null, out xml);
            LogSend(xml, documentErrorsFromExtSys);
            return new ProcessResult(root, documentErrorsFromExtSys);
        }

        protected virtual void LogSend(String xml, DocumentErrors documentErrorsFromExtSys)
        {
        }

        #endregion Save

        #region Delete

        public virtual void Delete(DocumentKey documentKey)
        {
            if (documentKey.DocStatus != DocStatusEnum.Draft)
            {
                throw new ApplicationException(String.Format("Dokumenta, ki ima status '{0}' ni mogoče brisati. Brisati je le mogoče le dokumente s statusom 'Draft'.", documentKey.DocStatus));
            }
            _formsManager.Delete(documentKey);
        }

        #endregion Delete

        #region Reverse (Storniranje)

        public virtual IRoot ReversePrepare(DocumentKey documentKey)
        {
            if (documentKey.DocStatus == DocStatusEnum.Draft &&
                documentKey.DocStatus == DocStatusEnum.Importing)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče stornirati.", documentKey.DocStatus));
            }

            IRoot root = GetDocument(documentKey);

            DateTime now = DateTime.Now;
            root.MetaData.SentOn = now;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.ProcessingType = ProcessingTypeEnum.S;
            return root;
        }

        public DocumentErrors ReverseExternalSystem(IRoot root)
        {
            return _externalSystemManager.ReverseExternalSystem(root);
        }

        public virtual ProcessResult ReverseFinal(DocumentKey documentKey, IRoot root, DocumentErrors documentErrorsFromExtSys)
        {
            //Check
            if (documentKey.DocStatus == DocStatusEnum.Draft ||
                documentKey.DocStatus == DocStatusEnum.Draft ||
                documentKey.DocStatus == DocStatusEnum.Importing)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče stornirati.", documentKey.DocStatus));
            }

            if (root.MetaData.ProcessingType != ProcessingTypeEnum.S)
            {
                throw new ApplicationException(String.Format("Statusi na dokumentu '{0}' niso pravilno nastavljeni.", documentKey));
            }


            //Reverse
            IRoot rootToReverse = GetDocument(documentKey);
            Archive(rootToReverse);

            String xml;
            _formsManager.Save(root, true, documentKey, out xml);
            LogReverse(xml, documentErrorsFromExtSys);
            return new ProcessResult(root, documentErrorsFromExtSys);
        }


        public virtual ProcessResult Reverse(DocumentKey documentKey, String EDPstorno)
        {
            //Check
            if (documentKey.DocStatus == DocStatusEnum.Draft ||
                documentKey.DocStatus == DocStatusEnum.Draft ||
                documentKey.DocStatus == DocStatusEnum.Importing)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče stornirati.", documentKey.DocStatus));
            }


            //Reverse
            IRoot root = GetDocument(documentKey);
            IRoot rootToReverse = GetDocument(documentKey);

            DateTime now = DateTime.Now;
            root.MetaData.SentOn = now;
            root.MetaData.ReceivedOn = now;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.ProcessingType = ProcessingTypeEnum.S;
            root.MetaData.DocChangedID = EDPstorno;

            DocumentErrors documentErrorsFromExtSys = SendToExternalSystem(root, new DocumentErrors());
            if (documentErrorsFromExtSys != null && documentErrorsFromExtSys.Summary.Critical > 0)
            {
                throw new ValidationException("Napaka pri prenosu v zunanji sistem.",
                    DocumentErrors.Merge(documentErrorsFromExtSys, documentErrorsFromExtSys));
            }

            Archive(rootToReverse);

            String xml;
            _formsManager.Save(root, true, documentKey, out xml);
            LogReverse(xml, documentErrorsFromExtSys);
            return new ProcessResult(root, documentErrorsFromExtSys);
        }


        protected virtual void LogReverse(String xml, DocumentErrors documentErrorsFromExtSys)
        {
        }



        #endregion Reverse (Storniranje)

        #region NewDocument

        public virtual IRoot NewDocument(int versionNumber, DocumentPartKey documentPartKey)
        {
            FormDescription fd = FormsLoader.GetFormDescription(versionNumber);
            IRoot root = (IRoot)Activator.CreateInstance(fd.RootType);
            root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            root.MetaData.DocID = null;
            root.MetaData.DocChangedID = null;
            root.MetaData.RowGuid = null;
            DateTime now = DateTime.Now;
            root.MetaData.ReceivedOn = null;
            root.MetaData.CreatedBy = Config.Username;
            root.MetaData.CreatedOn = now;
            root.MetaData.SentOn = null;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.CreationOrgin = OrginEnum.Manual;
            root.MetaData.EDavkiOrgin = EDavkiOrginEnum.P;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Draft;
            root.MetaData.ProcessingType = ProcessingTypeEnum.O;
            root.MetaData.ErrorString = null;
            root.MetaData.ErrorType = null;
            root.MetaData.ArchiveNo = null;
            root.SetPeriodStart(documentPartKey.Period.PeriodStart);
            root.SetPeriodEnd(documentPartKey.Period.PeriodEnd);
            root.SetEconomicZone(documentPartKey.EconomicZone);
            return root;
        }


        public virtual Period[] GetExistentPeriods(String taxNo)
        {
            DocumentKey[] keys = GetDocumentKeys(taxNo, true, true, false);
            List<Period> periods = new List<Period>();
            foreach (DocumentKey key in keys)
            {
                if (!periods.Contains(key.Period))
                {
                    periods.Add(key.Period);
                }
            }
            return periods.ToArray();
        }


        #endregion NewDocument

        #region CopyToNew

        public virtual IRoot CopyToNew(DocumentKey documentKey)
        {
            if (documentKey.DocStatus != DocStatusEnum.Sent &&
                documentKey.DocStatus != DocStatusEnum.Archived)
            {
                throw new ApplicationException(String.Format("Dokumenta s statusom '{0}' ni mogoče kopirati v novega.", documentKey.DocStatus));
            }
            IRoot root = GetDocument(documentKey);

            root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = DateTime.Now;
            root.MetaData.CreationOrgin = OrginEnum.Manual;
            root.MetaData.ModificationOrgin = OrginEnum.Manual;
            root.MetaData.DocStatus = DocStatusEnum.Draft;
            root.MetaData.ProcessingType = ProcessingTypeEnum.O;
            root.MetaData.ErrorString = null;
            root.MetaData.ErrorType = null;
            root.MetaData.ArchiveNo = null;
            return root;
        }


        #endregion CopyToNew

        #region ValidatePeriod

        public virtual bool IsExistingDocumentInPeriod(String taxNumber, DateTime periodStart, DateTime periodEnd)
        {
            bool result = false;
            DocumentKey[] keys = GetDocumentKeys(taxNumber, true, true, false);
            foreach (DocumentKey key in keys)
            {
                if (key.Period.PeriodStart <= periodEnd &&
                    key.Period.PeriodEnd >= periodStart)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }


        public virtual DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey)
        {
            DocumentErrors result = new DocumentErrors();

            if (documentPartKey.Period.PeriodStart > documentPartKey.Period.PeriodEnd)
            {
                DocumentErrorsError error = new DocumentErrorsError();
                error.Message = "Konec obdobja mora biti večji od začetka obdobja";
                error.Type = ErrorType.Critical;
                result.AddError(error);
                return result;
            }

            DateTime periodEnd = documentPartKey.Period.PeriodStart.AddYears(1);
            if (periodEnd <= documentPartKey.Period.PeriodEnd)
            {
                DocumentErrorsError error = new DocumentErrorsError();
                error.Message = "Obdobje ne sme biti daljše od enega leta";
                error.Type = ErrorType.Critical;
                result.AddError(error);
                return result;
            }

            DocumentKey[] keys = GetDocumentKeys(documentPartKey.TaxNo, true, true, false);
            bool outputEconomicZone = false;
            bool outputOther = false;
            foreach (DocumentKey key in keys)
            {
                if (key.ProcessingType == ProcessingTypeEnum.S)
                {
                    //NOP
                }
                else if (documentPartKey.Period.Equals(key.Period))
                {
                    if (documentPartKey.EconomicZone == EconomicZoneEnum.NoZone)
                    {
                        if (key.EconomicZone != EconomicZoneEnum.NoZone)
                        {
                            if (!outputEconomicZone)
                            {
                                DocumentErrorsError error = new DocumentErrorsError();
                                error.Message = "Obstajajo podatki za isto obdobje za poslovanje v ekonomski coni";
                                error.Type = ErrorType.Critical;
                                result.AddError(error);
                                outputEconomicZone = true;
                            }
                        }
                        else
                        {
                            if (!outputEconomicZone)
                            {
                                DocumentErrorsError error = new DocumentErrorsError();
                                error.Message = "POZOR! Obračun za tega zavezanca z istim obdobjem že obstaja v vaši evidenci";
                                error.Type = ErrorType.NonCritical;
                                result.AddError(error);
                                outputEconomicZone = true;
                            }
                        }
                    }
                    else
                    {
                        if (key.EconomicZone == EconomicZoneEnum.NoZone)
                        {
                            if (!outputEconomicZone)
                            {
                                DocumentErrorsError error = new DocumentErrorsError();
                                error.Message = "Obstaja obračun za isto obdobje za zavezanca, ki ne posluje v ekonomski coni";
                                error.Type = ErrorType.Critical;
                                result.AddError(error);
                                outputEconomicZone = true;
                            }
                        }
                        else
                        {
                            if (key.EconomicZone == documentPartKey.EconomicZone)
                            {
                                if (!outputEconomicZone)
                                {
                                    DocumentErrorsError error = new DocumentErrorsError();
                                    error.Message = "POZOR! Obračun za tega zavezanca z istim obdobjem in isto šifro poslovanja v ekonomski coni že obstaja v vaši evidenci";
                                    error.Type = ErrorType.NonCritical;
                                    result.AddError(error);
                                    outputEconomicZone = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (!(documentPartKey.Period.PeriodEnd < key.Period.PeriodStart ||
                        documentPartKey.Period.PeriodStart > key.Period.PeriodEnd))
                    {
                        if (!outputOther)
                        {
                            DocumentErrorsError error = new DocumentErrorsError();
                            error.Message = "Obdobje obračuna se delno prekriva vsaj z enim od že obstoječih";
                            error.Type = ErrorType.Critical;
                            result.AddError(error);
                            outputOther = true;
                        }
                    }
                }
            }
            return result;
        }

        #endregion ValidatePeriod

        #region Import

        private void ImportInternal(IRoot root, OrginEnum orgin)
        {
            DocumentKey key = root.GetDocumentKey();
            DateTime? firstReceivedOn = GetFirstReceivedOn(new DocumentPartKey(key.TaxNo, key.Period, key.EconomicZone));

            DateTime now = DateTime.Now;
            root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            root.MetaData.DocID = null;
            root.MetaData.DocChangedID = null;
            root.MetaData.RowGuid = null;
            root.MetaData.ReceivedOn = null;
            root.MetaData.FirstReceivedOn = firstReceivedOn;
            root.MetaData.CreatedBy = Config.Username;
            root.MetaData.CreatedOn = now;
            root.MetaData.SentOn = null;
            root.MetaData.ModifiedBy = Config.Username;
            root.MetaData.ModifiedOn = now;
            root.MetaData.CreationOrgin = orgin;
            root.MetaData.EDavkiOrgin = EDavkiOrginEnum.P;
            root.MetaData.ModificationOrgin = orgin;
            root.MetaData.DocStatus = DocStatusEnum.Importing;
            root.MetaData.ProcessingType = ProcessingTypeEnum.O;
            root.MetaData.ErrorString = null;
            root.MetaData.ErrorType = null;
            root.MetaData.ArchiveNo = null;
        }


        public virtual IRoot ImportXml(String xml)
        {
            ValidateSchema(xml);
            StringReader reader = new StringReader(xml);
            IRoot root = MainSerializer.DeserializeAnyXml(reader);
            ImportInternal(root, OrginEnum.XmlImport);
            return root;
        }


        public virtual IRoot ImportAsci(String ascii)
        {
            StringReader reader = new StringReader(ascii);
            IRoot root = MainSerializer.DeserializeAnyAsci(reader);
            ImportInternal(root, OrginEnum.AsciiImport);
            return root;
        }


        #endregion Import


        #region Validate

        public virtual DocumentErrors Validate(IRoot root, ValidationMode validationMode, bool validateCalculation)
        {
            return ValidateInternal(root, validationMode, validateCalculation, GetValidationExtraData(root));
        }

        protected virtual DocumentErrors ValidateInternal(IRoot root, ValidationMode validationMode, bool validateCalculation, ValidationExtraData validationExtraData)
        {
            MainValidator mainValidator = new MainValidator();
            return mainValidator.Validate(root, validationMode, validateCalculation, validationExtraData, this);
        }

        protected virtual ValidationExtraData GetValidationExtraData(IRoot root)
        {
            return new ValidationExtraData(root.MetaData.TaxOfficeBranchCode == "77", root.MetaData.CommunityCode);
        }

        #endregion Validate

        #region GetFirstReceivedOn

        public DocumentInfo[] GetDocumentInfos(String taxNo, bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentInfos(taxNo, draft, send, archived);
        }

        public DocumentInfo GetDocumentInfo(DocumentKey documentKey)
        {
            return _formsManager.GetDocumentInfo(documentKey);
        }

        public DocumentInfo[] GetDocumentInfos(bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentInfos(draft, send, archived);
        }

        public DocumentInfo[] GetDocumentInfos(DocumentPartKey documentPartKey, bool draft, bool send, bool archived)
        {
            return _formsManager.GetDocumentInfos(documentPartKey, draft, send, archived);
        }

        public DateTime? GetFirstReceivedOn(DocumentPartKey docPartKey)
        {
            DocumentInfo firstReceivedDocumentInfo = GetFirstReceivedDocumentInfo(docPartKey);
            if (firstReceivedDocumentInfo != null)
            {
                if (firstReceivedDocumentInfo.DocStatus == DocStatusEnum.Sent && firstReceivedDocumentInfo.FirstReceivedOn != null)
                {
                    return firstReceivedDocumentInfo.FirstReceivedOn;
                }
                return firstReceivedDocumentInfo.ReceivedOn;
            }

            return null;
        }

        public DocumentInfo GetFirstReceivedDocumentInfo(DocumentPartKey docPartKey)
        {
            DocumentKey[] documents = _formsManager.GetDocumentKeys(docPartKey, false, true, false);
            documents = RemoveReverseDocumentBugWorkAround(documents);
            if (documents.Length > 0)
            {
                if (documents.Length > 1)
                {
                    throw new ApplicationException("Hkrati lahko obstaja samo en poslan dokument.");
                }
                DocumentInfo documentInfo = _formsManager.GetDocumentInfo(documents[0]);
                if (documentInfo.FirstReceivedOn != null)
                {
                    return documentInfo;
                }
            }

            documents = _formsManager.GetDocumentKeys(docPartKey, false, true, true);
            DocumentInfo finDocumentInfo = null;
            foreach (DocumentKey document in documents)
            {
                DocumentInfo documentInfo = _formsManager.GetDocumentInfo(document);
                if (documentInfo == null)
                {
                    throw new ApplicationException(String.Format("Ne najdem DocumentInfo za dokument {0}.", document));
                }
                DateTime receivedOn = documentInfo.ReceivedOn.Value;
                if (finDocumentInfo != null)
                {
                    if (receivedOn >= finDocumentInfo.ReceivedOn)
                    {
                        continue;
                    }
                }

                finDocumentInfo = documentInfo;
            }
            return finDocumentInfo;
        }

        #endregion GetFirstReceivedOn
    }
}

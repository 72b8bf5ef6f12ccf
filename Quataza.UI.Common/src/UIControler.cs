/*
 * Acts as the single static hub between the main window and the document, tax-subject and log
 * managers. RunApplication installs the UI-thread exception handler, optionally creates the log
 * manager, caches form serializers and starts the message loop. The form's Load handler creates
 * the select control, and its Shown handler creates the document and tax-subject managers by type
 * name from Config, so DocumentManager and TaxSubjectManager stay null until Shown has run. Every
 * screen change goes through OpenControl or OpenDocumentInternal, which first close any open
 * document and then set UIState, whose setter raises UIStateChanged. The Allow and Show properties
 * read UIState and Config.AppType, so command enabling is re-read whenever StateChanged fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.BLL.Common.Interfaces;
using Quataza.Common.Interfaces;
using System.IO;
using System.Threading;

using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Interfaces;
using Quataza.Common.Log;
using Quataza.Common.Reports;
using Quataza.Common.UserSettings;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Common
{
    /// <summary>
    /// All state lives in static fields shared by the whole process, and no member takes a lock.
    /// </summary>
    public static class UIControler
    {
        // local fields
        private static DocumentSelectBaseControl _documentSelectControl;
        /// <summary>
        /// The import, list and report controls are created when the class is first touched; the
        /// select control stays null until MainForm_Load creates it from
        /// Config.DocumentSelectControl.
        /// </summary>
        private static DocumentImportControl _documentImportControl = new DocumentImportControl();
        private static DocumentListControl _documentListControl = new DocumentListControl();
        private static ReportsControl _reportControl = new ReportsControl();
        private static UIDocumentControler _UIDocumentControler;
        private static IDocumentManager _documentManager;
        private static ITaxSubjectManager _taxSubjectManager;
        private static ILogManager _logManager;
        private static MainForm _mainForm;
        /// <summary>
        /// Written directly only by this initializer; every later change goes through the UIState
        /// setter, so UIStateChanged is raised each time.
        /// </summary>
        private static UIStateEnum _UIState = UIStateEnum.DocumentSelect;
        /// <summary>
        /// Stays empty for the client app type, because InitializeUIReports returns early there.
        /// </summary>
        private static List<IUIReport> _UIReports = new List<IUIReport>();
        /// <summary>
        /// True until the first OpenControl call finishes; that first call shows no progress
        /// window, and every later OpenControl call does.
        /// </summary>
        private static bool _loading = true;

        // public properties
        public static List<IUIReport> UIReports
        {
            get
            {
                return _UIReports;
            }

            // Replaces the list and hands the same list object to the report control, so the
            // controller and the report screen read the same reports.
            set
            {
                _UIReports = value;
                _reportControl.UIReports = _UIReports;
            }
        }

        public static UIStateEnum UIState
        {
            get { return _UIState; }

            // Raises UIStateChanged on every assignment, even when the new value equals the old
            // one.
            set 
            { 
                _UIState = value;
                OnUIStateChanged();
            }
        }

        /// <summary>
        /// Null until MainForm_Shown creates the manager from the type named in
        /// Config.TaxSubjectManager; the settings dialog makes it anew for a new data folder.
        /// </summary>
        public static ITaxSubjectManager TaxSubjectManager
        {
            get { return _taxSubjectManager; }
            set { _taxSubjectManager = value; }
        }

        /// <summary>
        /// Set in RunApplication just before Application.Run; every progress window uses it as its
        /// owner.
        /// </summary>
        public static MainForm MainForm
        {
            get { return _mainForm; }
        }

        /// <summary>
        /// Null until MainForm_Shown creates it from Config.DocumentManager, so document calls
        /// before the window is shown would hit a null reference.
        /// </summary>
        public static IDocumentManager DocumentManager
        {
            get { return _documentManager; }
        }

        public static UIDocumentControler UIDocumentControler
        {
            // Created and initialized on first read, then reused for every document opened
            // afterwards.
            get
            {
                if (_UIDocumentControler == null)
                {
                    _UIDocumentControler = new UIDocumentControler();
                    _UIDocumentControler.Initialize();
                }
                return _UIDocumentControler;
            }
        }

        // public methods
        public static void OpenDocument(DocumentKey documentKey)
        {
            // Periods starting after 2017 are refused unless the marker file exists in the
            // application folder; CreateOrOpenDocument, CopyToNew and Import repeat the same
            // check. Example: a period starting 1.1.2018 has Year 2018 and is blocked without the
            // file, while one starting 1.7.2017 passes.
            if (documentKey.Period.PeriodStart.Year > 2017
                && (!File.Exists(Config.ApplicationFolder + "TestnaVerzija2018.dat")))
            {
                MessageBox.Show("    Obračune, ki se nanašajo na davčna obdobja od 1.1.2018 dalje morate pripraviti\r\n                        z novo programsko podporo, ki je na voljo na eDavkih.     \r\n                                                                                  \r\n                        Quataza se uporablja za davčna obdobja do 31.12.2017    \r\n                                  oziroma za poslovna obdobja 2017/2018.              ");
                return;
            }

            try
            {
                // The progress window is started before the load and always stopped in finally,
                // including when a missing document throws below.
                Progress.StartProgress(MainForm, "Nalaganje obrazca");
                IRoot root;
                root = DocumentManager.GetDocument(documentKey);
                // A null result means no stored document matches the key; it surfaces as an
                // exception, which leaves the current screen unchanged.
                if (root == null)
                {
                    throw new ApplicationException(string.Format("Dokument {0} ne obstaja.", documentKey));
                }
                // showProgress is false because this method already owns a running progress
                // window.
                OpenDocumentInternal(root, false);
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Runs the tax subject's own check, then the document manager's check, and merges both
        /// into one DocumentErrors, so callers weigh critical and warning counts over the combined
        /// set.
        /// </summary>
        private static DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey, TaxSubjectBaseClass taxSubject)
        {
            DocumentErrors documentErrors1 = taxSubject.ValidatePartKeyForNewDocument(documentPartKey);
            DocumentErrors documentErrors2 = DocumentManager.ValidatePartKeyForNewDocument(documentPartKey);
            return DocumentErrors.Merge(documentErrors1, documentErrors2);
        }

        /// <summary>
        /// Opens the stored return for the tax subject, period and zone, or builds a new one when
        /// none exists. progressStarted tracks whether the progress window is up: it is closed
        /// before every modal dialog and restarted afterwards, and the finally block stops it only
        /// when it is still running.
        /// </summary>
        public static void CreateOrOpenDocument(Period period, EconomicZoneEnum economicZone, TaxSubjectBaseClass taxSubject)
        {
            IRoot root;
            bool progressStarted = false;

            // Same post-2017 block as OpenDocument, checked before any progress window starts.
            if (period.PeriodStart.Year > 2017
                && (!File.Exists(Config.ApplicationFolder + "TestnaVerzija2018.dat")))
            {
                MessageBox.Show("    Obračune, ki se nanašajo na davčna obdobja od 1.1.2018 dalje morate pripraviti\r\n                        z novo programsko podporo, ki je na voljo na eDavkih.     \r\n                                                                                  \r\n                        Quataza se uporablja za davčna obdobja do 31.12.2017    \r\n                                  oziroma za poslovna obdobja 2017/2018.              ");
                return;
            }

            try
            {
                Progress.StartProgress(MainForm, "Nalaganje obrazca");
                progressStarted = true;
                DocumentPartKey documentPartKey = new DocumentPartKey(taxSubject.TaxNumber, period, economicZone);
                // The lookup uses the part key built from tax number, period and economic zone.
                root = DocumentManager.GetDocument(documentPartKey);
                if (root == null)
                {
                    int versionNumber;
                    FormDescription[] formsForPeriod = FormsLoader.GetFormsForPeriod(period);
                    // With several form versions valid for the period the user picks one; with
                    // exactly one it is used directly; with none the user is told and nothing is
                    // created.
                    if (formsForPeriod.Length > 1)
                    {
                        if (progressStarted)
                        {
                            Progress.StopProgress();
                            progressStarted = false;
                        }
                        // The progress window has been closed just above, so the version selector
                        // is shown as the only open dialog.
                        FrmVersionSelector frmVersionSelector = new FrmVersionSelector(formsForPeriod);
                        DialogResult dialogResult = frmVersionSelector.ShowDialog();
                        if (dialogResult == DialogResult.Cancel)
                        {
                            // Cancel ends the method; progressStarted is already false, so finally
                            // does not stop the progress window a second time.
                            frmVersionSelector.Dispose();
                            return;
                        }
                        else
                        {
                            versionNumber = frmVersionSelector.SelectedVersionNumber;
                            frmVersionSelector.Dispose();
                            if (!progressStarted)
                            {
                                Progress.StartProgress(MainForm, "Nalaganje obrazca");
                                progressStarted = true;
                            }
                        }
                    }
                    else if (formsForPeriod.Length == 1)
                    {
                        versionNumber = formsForPeriod[0].VersionNumber;
                    }
                    else
                    {
                        if (progressStarted)
                        {
                            Progress.StopProgress();
                            progressStarted = false;
                        }
                        MessageBox.Show("Ne obstaja primerna verzija dokumenta za to obdobje.");
                        return;
                    }

                    bool allowToContinue = true;
                    // Only new documents are validated; an existing document found by the lookup
                    // skips this whole block.
                    DocumentErrors validationErrors = ValidatePartKeyForNewDocument(documentPartKey, taxSubject);
                    if ((validationErrors != null) && (validationErrors.Summary.Total > 0))
                    {
                        if (progressStarted)
                        {
                            Progress.StopProgress();
                            progressStarted = false;
                        }
                        FrmValidationErrors frmValidationErrors = new FrmValidationErrors();
                        // Any critical error blocks creation outright; warnings alone let the user
                        // decide through the Continue button, and a DialogResult of Yes is the
                        // only answer that proceeds.
                        if (validationErrors.Summary.Critical > 0)
                        {
                            allowToContinue = false;
                            frmValidationErrors.ShowErrors("Novega dokumenta ni mogoče kreirati", validationErrors);
                        }
                        else
                        {
                            // Continue is offered only for the warnings-only case; the critical
                            // case shows the dialog without it.
                            frmValidationErrors.ContinueVisible = true;
                            frmValidationErrors.ShowErrors("Nov dokument je mogoče kreirati vendar je pri procesu nastalo nekaj opozoril. Če želite nadaljevati in kreirati dokument pritisnite 'Nadaljuj'.", validationErrors);
                            if (frmValidationErrors.DialogResult == DialogResult.Yes)
                            {
                                allowToContinue = true;
                            }
                            else
                            {
                                allowToContinue = false;
                            }
                        }
                    }

                    // When creation is refused, root stays null and nothing is opened.
                    if (allowToContinue)
                    {
                        if (!progressStarted)
                        {
                            Progress.StartProgress(MainForm, "Nalaganje obrazca");
                            progressStarted = true;
                        }

                        // Order matters: the new root is filled from the tax subject first, then
                        // marked new and given tax office, branch and community, and only then are
                        // form-specific prefilled values applied on top.
                        root = DocumentManager.NewDocument(versionNumber, documentPartKey);
                        root.ReadTaxSubject(taxSubject, documentPartKey.Period);

                        // Save clears this flag again once the draft has been stored.
                        root.MetaData.NewDocument = true;
                        root.MetaData.SetTaxOfficeAndTaxOfficeBranchAndCommunity(Config.TaxOfficeCode, Config.TaxOfficeBranchCode, taxSubject, documentPartKey.Period);

                        FormDescription formDescription = FormsLoader.GetFormDescription(root);

                        IPrefilledValuesSetter prefilledValuesSetter = formDescription.CreatePrefilledValuesSetter();
                        // Forms without a prefill setter return null and keep the values set
                        // above.
                        if (prefilledValuesSetter != null)
                        {
                            prefilledValuesSetter.PrefillValues(root);
                        }
                    }
                }

                // Null only when the user declined after warnings or critical errors.
                if (root != null)
                {
                    OpenDocumentInternal(root, false);
                }
            }
            finally
            {
                if (progressStarted)
                {
                    Progress.StopProgress();
                }
            }
        }

        /// <summary>
        /// Shared by every path that shows a document. An already shown document is closed first
        /// without force, and if that close is refused the new root is dropped and the old view
        /// stays. showProgress is true only for callers that are not already showing their own
        /// progress window.
        /// </summary>
        private static void OpenDocumentInternal(IRoot root, bool showProgress)
        {
            try
            {
                if (UIState == UIStateEnum.DocumentView)
                {
                    if (!CloseDocument(false))
                    {
                        return;
                    }
                }
                if (showProgress)
                {
                    Progress.StartProgress(MainForm, "Nalaganje obrazca");
                }
                UIDocumentControler.OpenDocument(root);
                // State is switched before the view control is placed, so UIStateChanged handlers
                // already see DocumentView.
                UIState = UIStateEnum.DocumentView;
                MainForm.SetMainControl(UIDocumentControler.DocumentViewControl);
                // StateChanged fires last, after the control is in place, so listeners re-reading
                // the Allow properties see the final state.
                OnStateChanged();
            }
            finally
            {
                if (showProgress)
                {
                    Progress.StopProgress();
                }
            }
        }

        /// <summary>
        /// Closes any open document and places the select control without changing UIState;
        /// OpenSelectControl performs the same switch and also updates the state.
        /// </summary>
        private static bool ShowDocumentSelect()
        {
            if (!CloseDocument(false))
            {
                return false;
            }
            MainForm.SetMainControl(_documentSelectControl);

            return true;
        }

        /// <summary>
        /// Raised through the On methods below: UIStateChanged on every UIState assignment,
        /// StateChanged after a screen or document switch completes, and the other two after a
        /// save, delete or reversal.
        /// </summary>
        public static event SimpleEventHandler StateChanged;
        public static event SimpleEventHandler UIStateChanged;
        public static event SimpleEventHandler DocumentSaved;
        public static event SimpleEventHandler DocumentDeleted;

        /// <summary>
        /// The document-related Allow properties below all return false outside DocumentView and
        /// otherwise defer to the document controller, whose lazy getter may create it on first
        /// use.
        /// </summary>
        public static bool AllowEdit
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowEdit;
            }
        }

        public static bool AllowCancel
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowCancel;
            }
        }

        public static bool AllowSave
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowSave;
            }
        }

        public static bool AllowValidate
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowValidate;
            }
        }

        public static bool AllowSend
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowSend;
            }
        }

        /// <summary>
        /// Reports can be opened from any screen except the reports screen itself.
        /// </summary>
        public static bool AllowReports
        {
            get
            {
                if (UIState == UIStateEnum.Reports)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Always true, regardless of state or app type.
        /// </summary>
        public static bool ShowDelete
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Shown only for the server app type; reversal and import instead test for not-client, and
        /// the two tests differ only if AppType holds a third value.
        /// </summary>
        public static bool ShowReports
        {
            get
            {
                if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool AllowDelete
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowDelete;
            }
        }

        public static bool AllowDeleteAttachmnet
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowDeleteAttachmnet;
            }
        }

        public static bool ShowReversal
        {
            get
            {
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// The opposite of ShowReversal: visible only for the client app type.
        /// </summary>
        public static bool ShowTaxSubject
        {
            get
            {
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Any open document can be printed; on the reports screen the report control decides;
        /// every other screen returns false. Print follows the same split.
        /// </summary>
        public static bool AllowPrint
        {
            get
            {
                if (UIState == UIStateEnum.DocumentView)
                {
                    return true;
                }
                else
                {
                    if (UIState == UIStateEnum.Reports)
                    {
                        return _reportControl.AllowPrint;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        public static bool AllowReversal
        {
            get
            {
                if (UIState != UIStateEnum.DocumentView)
                {
                    return false;
                }
                return UIDocumentControler.AllowReversal;
            }
        }

        /// <summary>
        /// These navigation flags are true on every screen except their own, so the command for the
        /// current screen is disabled.
        /// </summary>
        public static bool AllowDocumentSelect
        {
            get
            {
                if (UIState != UIStateEnum.DocumentSelect)
                {
                    return true;
                }
                return false;
            }
        }

        public static bool AllowDocumentList
        {
            get
            {
                if (UIState != UIStateEnum.DocumentList)
                {
                    return true;
                }
                return false;
            }
        }

        public static bool ShowDocumentImport
        {
            get
            {
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public static bool AllowDocumentImport
        {
            get
            {
                if (UIState != UIStateEnum.DocumentImport)
                {
                    return true;
                }
                return false;
            }
        }

        // public static methods
        public static void OnUIStateChanged()
        {
            // Each raiser checks for subscribers first, because invoking a null delegate throws
            // NullReferenceException.
            if (UIStateChanged != null)
            {
                UIStateChanged();
            }
        }

        public static void OnStateChanged()
        {
            if (StateChanged != null)
            {
                StateChanged();
            }
        }

        public static void OnDocumentSaved()
        {
            if (DocumentSaved != null)
            {
                DocumentSaved();
            }
        }

        public static void OnDocumentDeleted()
        {
            if (DocumentDeleted != null)
            {
                DocumentDeleted();
            }
        }
        
        /// <summary>
        /// Stores a draft and clears the new-document flag only after SaveDraft returns; if the
        /// save throws, the flag stays set, DocumentSaved is not raised and the progress window
        /// still closes.
        /// </summary>
        public static void Save(IRoot root)
        {
            try
            {
                Progress.StartProgress(MainForm, "Shranjevanje");
                DocumentManager.SaveDraft(root);
                root.MetaData.NewDocument = false;
                OnDocumentSaved();
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Opens the tax subject manager around a single lookup and closes it in finally, so a
        /// failing lookup does not leave it open; returns whatever the manager yields, which may be
        /// null.
        /// </summary>
        public static TaxSubjectBaseClass GetTaxSubjectByTaxNumber(string taxNumber)
        {
            TaxSubjectBaseClass result = null;
            TaxSubjectManager.Open();
            try
            {
                result = TaxSubjectManager.GetTaxSubjectByTaxNumber(taxNumber);
            }
            finally
            {
                TaxSubjectManager.Close();
            }
            return result;
        }

        public static Period[] GetExistentPeriods(string taxNo)
        {
            return DocumentManager.GetExistentPeriods(taxNo);
        }

        /// <summary>
        /// Returns false and keeps everything running if the open document refuses to close.
        /// Otherwise user settings are written, then the RDZFO and norm data managers and the tax
        /// subject manager are disposed when present.
        /// </summary>
        public static bool CloseApplication()
        {
            if (UIState == UIStateEnum.DocumentView)
            {
                if (!UIDocumentControler.Close())
                {
                    return false;
                }
            }
            // Settings are written only after the document close has succeeded, so a cancelled
            // exit writes nothing.
            UserSettingsManager.WriteUserSettings();
            if (ExternalDataControler.RdzfoDataManager != null)
            {
                ExternalDataControler.RdzfoDataManager.Dispose();
            }
            if (ExternalDataControler.NormDataManager != null)
            {
                ExternalDataControler.NormDataManager.Dispose();
            }
            if (TaxSubjectManager != null)
            {
                TaxSubjectManager.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Passes force to the document controller and returns its answer; with no document shown
        /// there is nothing to close and the result is true.
        /// </summary>
        public static bool CloseDocument(bool force)
        {
            if (UIState == UIStateEnum.DocumentView)
            {
                return UIDocumentControler.Close(force);
            }
            return true;
        }

        public static bool OpenImportControl()
        {
            return OpenControl(UIStateEnum.DocumentImport);
        }

        /// <summary>
        /// The control is switched first and then asked to show critical errors; ShowCriticalErrors
        /// runs whatever OpenControl returned.
        /// </summary>
        public static bool OpenCriticalErrorsReportsControl()
        {
            bool result = OpenControl(UIStateEnum.Reports);
            _reportControl.ShowCriticalErrors();
            return result;
        }

        public static bool OpenReportsControl()
        {
            return OpenControl(UIStateEnum.Reports);
        }

        public static bool OpenListControl()
        {
            return OpenControl(UIStateEnum.DocumentList);
        }

        public static bool OpenSelectControl()
        {
            return OpenControl(UIStateEnum.DocumentSelect);
        }

        /// <summary>
        /// Central screen switch: closes any open document, places the control for the requested
        /// state, sets UIState and raises StateChanged. DocumentView is rejected, because documents
        /// go through OpenDocumentInternal. Returns false only when the open document refuses to
        /// close.
        /// </summary>
        public static bool OpenControl(UIStateEnum uIStateEnum)
        {
            if (!CloseDocument(false))
            {
                return false;
            }
            try
            {
                // During the first call at startup the progress window is skipped; _loading is
                // cleared in finally, so even a failed first call ends the startup phase.
                if (!_loading)
                {
                    Progress.StartProgress(MainForm, "Prosimo, počakajte trenutek");
                }

                // Stays null only for an enum value not listed below, in which case a null control
                // is passed on.
                Control mainControl = null;
                switch (uIStateEnum)
                {
                    case UIStateEnum.DocumentSelect:
                        mainControl = _documentSelectControl;
                        break;
                    case UIStateEnum.DocumentView:
                        // The throw happens inside try, so finally still stops the progress window
                        // and clears _loading.
                        throw new ApplicationException("UIStateEnum.DocumentView ni predviden pri uporabi te funkcije.");
                    case UIStateEnum.DocumentList:
                        mainControl = _documentListControl;
                        break;
                    case UIStateEnum.DocumentImport:
                        mainControl = _documentImportControl;
                        break;
                    case UIStateEnum.Reports:
                        mainControl = _reportControl;
                        break;
                }

                // The control is placed before the state change, so UIStateChanged listeners find
                // the new control already shown.
                MainForm.SetMainControl(mainControl);
            
                UIState = uIStateEnum;

                OnStateChanged();
            }
            finally
            {
                if (!_loading)
                {
                    Progress.StopProgress();
                }
                _loading = false;
            }
            return true;
        }

        /// <summary>
        /// Deletes by the root's key and raises DocumentDeleted; the screen is not switched here,
        /// so the caller decides what to show next.
        /// </summary>
        public static void DeleteDocument(IRoot root)
        {
            DocumentManager.Delete(root.GetDocumentKey());
            OnDocumentDeleted();
        }

        /// <summary>
        /// Sends the return, force-closes the current view and reopens the root returned by the
        /// send, marked as not new. Warnings are shown only after the progress window has closed;
        /// with no warnings only the server app type gets a confirmation box, while the client sees
        /// nothing more.
        /// </summary>
        public static void SendDocument(IRoot root)
        {
            string progressMessage;
            // The client app type gets a generic wait message, any other type the transfer
            // message.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                progressMessage = "Počakajte trenutek";
            }
            else
            {
                progressMessage = "Prenos";
            }

            Progress.StartProgress(MainForm, progressMessage);
            ProcessResult sendProcessResult;
            try
            {
                // If Send throws, nothing after it runs: the view stays open and only the progress
                // window is stopped.
                sendProcessResult = DocumentManager.Send(root);
                CloseDocument(true);
                sendProcessResult.Root.MetaData.NewDocument = false;
                // The reopened view shows the root returned by the send, not the root passed in.
                OpenDocumentInternal(sendProcessResult.Root, true);
            }
            finally
            {
                Progress.StopProgress();
            }

            // The warnings dialog is handed the original root parameter rather than
            // sendProcessResult.Root.
            FrmValidationErrors frmValidationErrors = new FrmValidationErrors();
            if ((sendProcessResult.DocumentErrors != null) && (sendProcessResult.DocumentErrors.Summary.Total > 0))
            {
                MessageBox.Show("Prenos je bil uspešen, vendar je sistem generiral opozorila, ki bodo prikazana.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmValidationErrors.ShowErrors("Opozorila pri prenosu:", sendProcessResult.DocumentErrors, root);
            }
            else
            {
                if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    MessageBox.Show("Prenos je bil uspešen.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Copies the stored document through the document manager and opens the copy flagged as
        /// new, the same flag CreateOrOpenDocument sets and Save clears.
        /// </summary>
        public static void CopyToNew(DocumentKey documentKey)
        {
            if (documentKey.Period.PeriodStart.Year > 2017
                && (!File.Exists(Config.ApplicationFolder + "TestnaVerzija2018.dat")))
            {
                MessageBox.Show("    Obračune, ki se nanašajo na davčna obdobja od 1.1.2018 dalje morate pripraviti\r\n                        z novo programsko podporo, ki je na voljo na eDavkih.     \r\n                                                                                  \r\n                        Quataza se uporablja za davčna obdobja do 31.12.2017    \r\n                                  oziroma za poslovna obdobja 2017/2018.              ");
                return;
            }

            try 
            {
                Progress.StartProgress(MainForm, "Nalaganje obrazca");
                // No null check is made here, unlike OpenDocument, so the manager's result is used
                // as it comes.
                IRoot root = DocumentManager.CopyToNew(documentKey);
                root.MetaData.NewDocument = true;
                OpenDocumentInternal(root, false);
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Applies the chosen receipt date and period to an imported root, checks it first as a new
        /// document and then fully, and opens it only if the user accepts every warning dialog. Tax
        /// office data is set before the progress window starts, so a failure there leaves no
        /// window to close.
        /// </summary>
        public static void Import(IRoot root, TaxSubjectBaseClass taxSubject, DateTime recivedOn, DateTime periodStart, DateTime periodEnd)
        {
            root.MetaData.SetTaxOfficeAndTaxOfficeBranchAndCommunity(Config.TaxOfficeCode, Config.TaxOfficeBranchCode, taxSubject, new Period(periodStart, periodEnd));
            

            bool allowToContinue = true;
            Progress.StartProgress(MainForm, "Uvoz obrazca");
            bool progressStarted = true;
            try
            {
                root.MetaData.ReceivedOn = recivedOn;
                // FirstReceivedOn keeps any value already present on the root and is filled from
                // recivedOn only when empty.
                if (root.MetaData.FirstReceivedOn == null)
                {
                    root.MetaData.FirstReceivedOn = recivedOn;
                }
                root.SetPeriodStart(periodStart);
                root.SetPeriodEnd(periodEnd);

                // Periods after 2017 skip the part-key validation: without the marker file they
                // stop here, with it they go straight to the full validation.
                if (periodStart.Year > 2017)
                {
                    if (!File.Exists(Config.ApplicationFolder + "TestnaVerzija2018.dat"))
                    {
                        MessageBox.Show("    Obračune, ki se nanašajo na davčna obdobja od 1.1.2018 dalje morate pripraviti\r\n                        z novo programsko podporo, ki je na voljo na eDavkih.     \r\n                                                                                  \r\n                        Quataza se uporablja za davčna obdobja do 31.12.2017    \r\n                                  oziroma za poslovna obdobja 2017/2018.              ");
                        allowToContinue = false;
                    }                    
                }
                else
                {
                    // The key comes from the root after its period start and end have been
                    // overwritten above, so the check uses the chosen period.
                    DocumentErrors validationErrors = ValidatePartKeyForNewDocument(root.GetDocumentKey(), taxSubject);
                    if ((validationErrors != null) && (validationErrors.Summary.Total > 0))
                    {
                        if (progressStarted)
                        {
                            Progress.StopProgress();
                            progressStarted = false;
                        }
                        FrmValidationErrors frmValidationErrors = new FrmValidationErrors();
                        if (validationErrors.Summary.Critical > 0)
                        {
                            allowToContinue = false;
                            frmValidationErrors.ShowErrors("Novega dokumenta ni mogoče uvoziti", validationErrors);
                        }
                        else
                        {
                            frmValidationErrors.ContinueVisible = true;
                            frmValidationErrors.ShowErrors("Nov dokument je mogoče uvoziti vendar je pri procesu nastalo nekaj opozoril. Če želite nadaljevati in kreirati dokument pritisnite 'Nadaljuj'.", validationErrors);
                            if (frmValidationErrors.DialogResult == DialogResult.Yes)
                            {
                                allowToContinue = true;
                            }
                            else
                            {
                                allowToContinue = false;
                            }
                        }
                    }
                }

                // Each later stage runs only if every earlier stage allowed continuing, and each
                // restarts the progress window if a dialog closed it.
                if (allowToContinue)
                {
                    if (!progressStarted)
                    {
                        Progress.StartProgress(MainForm, "Uvoz obrazca");
                        progressStarted = true;
                    }

                    // Full validation uses the mode for the app type and includes calculations.
                    // Unlike the part-key step, critical errors here still offer Continue, and the
                    // dialog text says the document must be corrected before it can be sent.
                    // Validate also runs its own progress window inside this one.
                    DocumentErrors metadataErrors = Validate(root, ValidationMode, true);
                    if (metadataErrors.Summary.Total == 0)
                    {
                        allowToContinue = true;
                    }
                    else
                    {
                        if (progressStarted)
                        {
                            Progress.StopProgress();
                            progressStarted = false;
                        }
                        FrmValidationErrors frmValidationErrors = new FrmValidationErrors();
                        if (metadataErrors.Summary.Critical > 0)
                        {
                            frmValidationErrors.ContinueVisible = true;
                            frmValidationErrors.ShowErrors("Postopek preverjanja je našel kritične napake. Če boste dokument želeli poslati v DP, ga boste morali popraviti. Če želite nadaljevati pritisnite 'Nadaljuj'.", metadataErrors, root);
                            if (frmValidationErrors.DialogResult == DialogResult.Yes)
                            {
                                allowToContinue = true;
                            }
                            else
                            {
                                allowToContinue = false;
                            }
                        }
                        else
                        {
                            frmValidationErrors.ContinueVisible = true;
                            frmValidationErrors.ShowErrors("Postopek preverjanja ni našel kritičnih napak, le nekaj opozoril. Če želite nadaljevati pritisnite 'Nadaljuj'.", metadataErrors, root);
                            if (frmValidationErrors.DialogResult == DialogResult.Yes)
                            {
                                allowToContinue = true;
                            }
                            else
                            {
                                allowToContinue = false;
                            }
                        }
                    }
                }

                // Reached with allowToContinue true when validation found nothing or the user
                // chose Continue.
                if (allowToContinue)
                {
                    if (!progressStarted)
                    {
                        Progress.StartProgress(MainForm, "Uvoz obrazca");
                        progressStarted = true;
                    }

                    // The value read before ReadTaxSubject is written back afterwards for the P
                    // form type, so there the imported maticnaStevilka survives the refill from
                    // the tax subject; other form types keep what ReadTaxSubject leaves.
                    string svm = root.GetEdpTaxPayer().maticnaStevilka;
                    root.ReadTaxSubject(taxSubject, new Period(root.GetPeriodStart(), root.GetPeriodEnd()));
                    if (Config.FormType == FormTypeEnum.Ddpo)
                    {
                        root.GetEdpTaxPayer().maticnaStevilka = svm;
                    }
                    // The validator is looked up for the root's form and used only to clear errors
                    // recorded during validation, so the opened form starts without them.
                    FormDescription formDescription = FormsLoader.GetFormDescription(root);
                    IValidator validator = formDescription.CreateValidator();

                    validator.ClearErrors(root);
                    // Marked new as CreateOrOpenDocument and CopyToNew mark theirs, so Shrani keeps
                    // it as a draft; Save clears the flag again.
                    root.MetaData.NewDocument = true;

                    // showProgress is true here although this method's own progress window is also
                    // running; its finally stops that outer window.
                    OpenDocumentInternal(root, true);
                }
            }
            finally
            {
                if (progressStarted)
                {
                    Progress.StopProgress();
                }
            }
            // The info box appears after the progress window has closed and only when the document
            // was opened.
            if (allowToContinue)
            {
                MessageBox.Show("Odprt je obrazec iz datoteke. Če ga želite prenesti v DP morate pritisniti 'Prenesi v DP'.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Handles exceptions left unhandled on the UI thread by showing the error dialog, after
        /// which the message loop keeps running.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ErrorHandlerUI.HandleError("Nepričakovana napaka!", e.Exception);
        }

        /// <summary>
        /// Startup entry: creates MainForm and blocks in Application.Run until the window closes,
        /// and the rest of the setup runs from the form's events. The log manager is optional for
        /// the client but required for the server, where a missing or unknown type throws before
        /// the window exists.
        /// </summary>
        public static void RunApplication(string applicationTitle)
        {
            // Subscribed before Application.Run, so exceptions thrown on the UI thread during the
            // message loop reach the error dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            if (!string.IsNullOrEmpty(Config.LogManager))
            {
                Type logManagerType = Type.GetType(Config.LogManager);
                if ((logManagerType == null) && (Config.AppType == AppTypeEnum.BackEnd))
                {
                    throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za: LogManager.", Config.LogManager));
                }
                // For a non-server type an unknown log manager type is ignored and logging stays
                // off.
                if (logManagerType != null)
                {
                    _logManager = (ILogManager)Activator.CreateInstance(logManagerType);
                }
            }
            else
            {
                if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    throw new ApplicationException("Ni določen LogManager.");
                }
            }

            // Invalid forms are removed before serializers are cached, so only the remaining forms
            // are prepared.
            FormsLoader.RemoveInvalidForms();            
            
            // preload serializers
            foreach(FormDescription form in FormsLoader.Forms)
            {
                // Each form's serializer caches its XML serializers at startup instead of on first
                // use.
                ISerializer listSerializer = form.CreateSerializer();
                listSerializer.CacheXmlSerializers();
            }

            _mainForm = new MainForm();
            _mainForm.Text = applicationTitle;
            // Load creates the select control and initializes the form; Shown, which follows,
            // creates the managers.
            _mainForm.Load += new System.EventHandler(MainForm_Load);
            _mainForm.Shown += new System.EventHandler(MainForm_Shown);
            Application.Run(_mainForm);
        }

        private static void MainForm_Load(object sender, EventArgs e)
        {
            // User settings are read before anything else, because MainForm_Shown later reads the
            // welcome-dialog setting from them.
            UserSettingsManager.ReadUserSettings();
            
            Type documentSelectControlManagerType = Type.GetType(Config.DocumentSelectControl);
            if (documentSelectControlManagerType == null)
            {
                throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za: DocumentSelectControl.", Config.DocumentSelectControl));
            }
            // The type must derive from DocumentSelectBaseControl, otherwise the cast throws.
            _documentSelectControl = (DocumentSelectBaseControl)Activator.CreateInstance(documentSelectControlManagerType);
            _mainForm.Initalize();
        }

        /// <summary>
        /// Runs once the window is visible, in this order: optional interop loading, report setup,
        /// the welcome dialog, the required document and tax subject managers, the optional
        /// external data managers, and finally the urgent report messages. Required types throw
        /// when not found; optional ones are skipped silently.
        /// </summary>
        private static void MainForm_Shown(object sender, EventArgs e)
        {             
            if (!string.IsNullOrEmpty(Config.InteropLoader))
            {
                Type interopLoaderType = Type.GetType(Config.InteropLoader);
                if (interopLoaderType == null)
                {
                    throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za: InteropLoader.", Config.InteropLoader));
                }
                IInteropLoader interopLoader = (IInteropLoader)Activator.CreateInstance(interopLoaderType);
                interopLoader.Load();
                interopLoader.Dispose();
                // The data folder is checked only after an interop loader has run, and only when
                // one is configured.
                if (Config.DataFolder == "")
                {
                    throw new CriticalApplicationException("V šifrantu datotek ni vpisana pot do podatkov!");
                }
            }
            
            // Reports are built before the document manager exists, and their messages are shown
            // only at the end of this handler.
            InitializeUIReports();
            
            // Shown unless the CbTegaOknaNeKaziVec_Checked user setting is set.
            if (!UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked)
            {
                FrmWelcome frmWelcome = new FrmWelcome();
                frmWelcome.ShowDialog();
            }

            Type documentManagerType = Type.GetType(Config.DocumentManager);
            if (documentManagerType == null)
            {
                throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za: DocumentManager.", Config.DocumentManager));
            }
            _documentManager = (IDocumentManager)Activator.CreateInstance(documentManagerType);
            
            Type taxSubjectManagerType = Type.GetType(Config.TaxSubjectManager);
            if (taxSubjectManagerType == null)
            {
                throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za: TaxSubjectManager.", Config.TaxSubjectManager));
            }
            _taxSubjectManager = (ITaxSubjectManager)Activator.CreateInstance(taxSubjectManagerType);
            
            // Each optional external data manager is created only when its type name is set and
            // resolves; an unknown name leaves the manager unset without an error.
            if (!string.IsNullOrEmpty(Config.RdzfoDataManager))
            {
                Type rdzfoDataManagerType = Type.GetType(Config.RdzfoDataManager);
                if (rdzfoDataManagerType != null)
                {
                    ExternalDataControler.RdzfoDataManager = (IRdzfoManager)Activator.CreateInstance(rdzfoDataManagerType);
                }
            }
            
            if (!string.IsNullOrEmpty(Config.EeofDataManager))
            {
                Type eeofDataManagerType = Type.GetType(Config.EeofDataManager);
                if (eeofDataManagerType != null)
                {
                    ExternalDataControler.EeofDataManager = (IEeofManager)Activator.CreateInstance(eeofDataManagerType);
                }
            }
            
            if (!string.IsNullOrEmpty(Config.NormDataManager))
            {
                Type normDataManagerType = Type.GetType(Config.NormDataManager);
                if (normDataManagerType != null)
                {
                    ExternalDataControler.NormDataManager = (INormManager)Activator.CreateInstance(normDataManagerType);
                }
            }
            
            ShowUrgentReportMessages();
        }

        /// <summary>
        /// Reversal throws for the client app type. Otherwise it mirrors SendDocument: reverse by
        /// key with the given EDPstorno value, force-close, reopen the returned root, then show
        /// warnings or, for the server type only, a success box. DocumentDeleted is raised at the
        /// end on every successful path.
        /// </summary>
        internal static void ReverseDocument(IRoot root, string EDPstorno)
        {
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                throw new ApplicationException("Stornacija ni dovoljena.");
            }            
            Progress.StartProgress(MainForm, "Stornacija");
            ProcessResult sendProcessResult;
            try
            {
                // If Reverse throws, the view stays open, only the progress window is stopped and
                // DocumentDeleted is not raised.
                sendProcessResult = DocumentManager.Reverse(root.GetDocumentKey(), EDPstorno);
                CloseDocument(true);
                OpenDocumentInternal(sendProcessResult.Root, true);
            }
            finally
            {
                Progress.StopProgress();
            }

            FrmValidationErrors frmValidationErrors = new FrmValidationErrors();
            if ((sendProcessResult.DocumentErrors != null) && (sendProcessResult.DocumentErrors.Summary.Total > 0))
            {
                MessageBox.Show("Stornacija je bila uspešna, vendar je sistem generiral opozorila, ki bodo prikazana.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmValidationErrors.ShowErrors("Opozorila pri stornaciji:", sendProcessResult.DocumentErrors, root);
            }
            else
            {
                if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    MessageBox.Show("Stornacija je bila uspešna.", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            OnDocumentDeleted();
        }

        /// <summary>
        /// Reads a file into a root: a .xml extension in any letter case goes to ImportXml, any
        /// other extension to ImportAsci. taxSubject stays null when the root is
        /// null, the payer's tax number is blank or its trimmed length is not 8. Example: "
        /// 12345678 " trims to eight characters and is looked up, "1234567" is left unresolved.
        /// </summary>
        public static void GetImportDocumentData(string fileName, out IRoot root, out TaxSubjectBaseClass taxSubject)
        {
            Progress.StartProgress(MainForm, "Branje dokumenta");
            try
            {
                string xmlText = File.ReadAllText(fileName);
                string extension = Path.GetExtension(fileName);
                // Assigned before the import, so the out parameter is already null on every early
                // return below.
                taxSubject = null;
                if (string.Equals(extension, ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    root = DocumentManager.ImportXml(xmlText);
                }
                else
                {
                    root = DocumentManager.ImportAsci(xmlText);
                }

                if (root == null)
                {
                    return;
                }

                // The tax number is taken from the payer's Item field of the imported root.
                string taxNumber = root.GetEdpTaxPayer().Item;
                if (string.IsNullOrEmpty(taxNumber) || taxNumber.Trim() == "")
                {
                    return;
                }

                if (taxNumber.Trim().Length != 8)
                {
                    return;
                }

                taxSubject = GetTaxSubjectByTaxNumber(taxNumber.Trim());
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Client validates online, server offline; any other app type throws.
        /// </summary>
        public static Quataza.Classes.Common.ValidationMode ValidationMode
        {
            get
            {
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    return ValidationMode.FrontEnd;
                }
                else if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    return ValidationMode.BackEnd;
                }
                else
                {
                    throw new ApplicationException(string.Format("Neveljaven tip aplikacije '{0}'.", Config.AppType));
                }
            }
        }

        /// <summary>
        /// Does nothing without a log manager and swallows any exception from logging, so reporting
        /// an error never raises another one.
        /// </summary>
        public static void LogException(Exception exception, string description)
        {
            try
            {
                if (_logManager == null)
                {
                    return;
                }
                _logManager.LogUIException(exception, description);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike LogException, any exception from the log manager reaches the caller.
        /// </summary>
        public static void Log(LogObjectBase log)
        {
            if (_logManager == null)
            {
                return;
            }

            _logManager.Log(log);
        }

        /// <summary>
        /// Builds the report list for non-client app types from the report manager's configuration;
        /// an unknown type name throws and stops startup. Each report receives its install date and
        /// maximum age from its description.
        /// </summary>
        private static void InitializeUIReports()
        {
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                return;
            }
            ReportManager reportManager = new ReportManager();
            UIReportDescriptions uiReportDescriptions = reportManager.GetConfig();
            List<IUIReport> uiReports = new List<IUIReport>();
            foreach(UIReportDescription uiReportDescription in uiReportDescriptions)
            {
                Type uiReportType = Type.GetType(uiReportDescription.TypeName);
                if (uiReportType == null)
                {
                    throw new ApplicationException(string.Format("Ne najdem tipa '{0}', ki služi za report.", uiReportDescription.TypeName));
                }
                // preload assembly
                Activator.CreateInstance(uiReportType);
                // then load it again to create instance
                var uiReport = (IUIReport)Activator.CreateInstance(uiReportType);
                uiReport.InstalledOn = uiReportDescription.InstalledOn;
                uiReport.MaxHoursOld = uiReportDescription.MaxHoursOld;
                uiReports.Add(uiReport);
            }
            // Assigned through the property, so the report control receives the same list.
            UIReports = uiReports;
        }

        /// <summary>
        /// Collects one line for each report that is missing, stale or failed and shows them
        /// together in one error box; every existing report that is not skipped also shows its own
        /// urgent messages. Example: a report with MaxHoursOld 24 generated 30 hours ago, checked
        /// after its install date, is listed as stale, and the continue skips its error check and
        /// urgent messages.
        /// </summary>
        public static void ShowUrgentReportMessages()
        {
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                return;
            }
            List<string> messages = new List<string>();
            string message = "";
            foreach(IUIReport uiReport in _UIReports)
            {
                // preveri, če ne obstaja in bi moralo že
                if (  DateTime.Today > uiReport.InstalledOn)
                {
                    // These checks apply only after the install date; a report installed today is
                    // not flagged as missing or stale.
                    if (uiReport.Report == null)
                    { 
                        message = string.Format("Ne obstaja poročilo '{0}'. Obvestite podporo!", uiReport.Description);
                        messages.Add(message);
                        continue;
                    }

                    // A report whose MaxHoursOld is null is never flagged as stale.
                    if ((DateTime.Now - uiReport.Report.GeneratedOn).TotalHours > uiReport.MaxHoursOld && uiReport.MaxHoursOld != null)
                    {
                        message = string.Format("Ne obstaja sveže poročilo '{0}'. Obvestite podporo!", uiReport.Description);
                        messages.Add(message);
                        continue;
                    }                    
                }

                // preveri napake pri izdelavi poročila
                if (uiReport.Report != null)
                {
                    // Reports that failed while being generated are listed, but their urgent
                    // messages are still shown below.
                    if (uiReport.Report.Exceptions != null && uiReport.Report.Exceptions.Count > 0)
                    {
                        message = string.Format("Pri pripravi poročila '{0}' je prišlo do napak. Obvestite podporo!", uiReport.Description);
                        messages.Add(message);
                    }

                    // preveri, če ima obvestila za uporabnika
                    uiReport.ShowUrgentMessagesToUser();
                }
            }
            
            // prikaži
            if (messages.Count > 0)
            {
                MessageBox.Show(
                    string.Join("\r\n", messages.ToArray()),
                    "Quataza",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }
        }

        /// <summary>
        /// Prints the open document or the report view; on any other screen nothing happens,
        /// matching AllowPrint.
        /// </summary>
        public static void Print()
        {
            if (UIState == UIStateEnum.DocumentView)
            {
                UIDocumentControler.Print();
                return;
            }
            if (UIState == UIStateEnum.Reports)
            {
                _reportControl.Print();
            }
        }

        /// <summary>
        /// Wraps MainValidator in its own progress window, stopped in finally even when validation
        /// throws. The extra data carries whether the tax office branch code equals "77" together
        /// with the community code, and the document manager is passed to the validator.
        /// </summary>
        public static DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, bool validateCalculation)
        {
            try
            {
                Progress.StartProgress(MainForm, "Preverjanje obrazca.");
                ValidationExtraData validationExtraData = new ValidationExtraData(root.MetaData.TaxOfficeBranchCode == "77", root.MetaData.CommunityCode);

                MainValidator mainValidator = new MainValidator();
                return mainValidator.Validate(root, validationMode, validateCalculation, validationExtraData, DocumentManager);
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Releases the PDF printing resources held by PdfPrintBase.
        /// </summary>
        public static void ClosedApplication()
        {
            Quataza.UI.Common.PdfPrint.PdfPrintBase.DisposePDF();
        }

    }
}

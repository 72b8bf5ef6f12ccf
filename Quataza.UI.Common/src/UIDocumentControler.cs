/*
 * Controls one open tax form on top of the shared CalculatorControler.GlobalCalculator.
 * OpenDocument builds a calculator, a validator and one UIAttachment per form document, wires the
 * calculator to the root, sets Editable from the document status and opens an attachment. Editable
 * and DocumentChanged are linked: their setters push state to the calculator and the view, and
 * SetupTrackingChanges listens to the calculator's DocumentChanged event only while the form is
 * editable and still unchanged. Save, Send, Validate and Print first call EndEditAndCalculate,
 * which commits the control's pending edit and recalculates with change detection switched off.
 * Cancel, Send, Reverse and copying store the active attachment in _UIAttachmentBeforeReload, so a
 * later OpenDocument can reopen the attachment with the same name.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Quataza.BLL.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PdfPrint;

namespace Quataza.UI.Common
{
    ///<summary>
    /// Upravlja z obrazcem.
    ///</summary>
    public class UIDocumentControler
    {
        /// <summary>
        /// Prikazna kaseta v zgornjem delu ekrana.
        /// </summary>
        private DocumentViewControl _documentViewControl;
        
        /// <summary>
        /// Created in Initialize by reflection from the type name in Config.InfoBarControl, then
        /// handed to the DocumentViewControl.
        /// </summary>
        private InfoBarBaseControl _infoBarControl;

        /// <summary>
        /// Opis obrazca.
        /// </summary>
        private FormDescription _formDescription;

        /// <summary>
        /// Priloge.
        /// </summary>
        private List<UIAttachment> _UIAtachments;

        /// <summary>
        /// Aktivna priloga.
        /// </summary>
        private UIAttachment _activeUIAttachment;

        /// <summary>
        /// Validator
        /// </summary>
        private IValidator _validator;

        /// <summary>
        /// Podatki so se spremenile.
        /// </summary>
        private bool _documentChanged;

        /// <summary>
        /// Editacija je dovoljena.
        /// </summary>
        private bool _editable;

        /// <summary>
        /// Priloga, ki se ponovno odpre po ponovnem nalaganju dokumenta.
        /// </summary>
        private UIAttachment _UIAttachmentBeforeReload;

        /// <summary>
        /// Spremembe dokumenta se ne upoštevajo.
        /// </summary>
        private bool ignoreDocumentChanges;

        /// <summary>
        /// Editacija je dovoljena.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            private set
            {
                // The order of steps matters. The calculator and the view are switched first, then
                // listeners are told, and tracking is set up last so it sees the new value. For
                // example, setting true on an unchanged form subscribes to calculator changes.
                _editable = value;
                // The calculator is read-only exactly when the form is not editable, so a
                // read-only form never writes calculated values.
                CalculatorControler.GlobalCalculator.ReadOnly = !Editable;
                DocumentViewControl.SetEditable(Editable);
                OnEditStateChanged();
                UIControler.OnStateChanged();
                // Tracking depends on Editable, so it is re-evaluated on every assignment,
                // including assignments of the same value.
                SetupTrackingChanges();
            }
        }


        /// <summary>
        /// Taraca spremembe v izračunu.
        /// </summary>
        private bool _trackingChanges;

        /// <summary>
        /// Nastavi ali poslušamo spremembe.
        /// </summary>
        private void SetupTrackingChanges()
        {
            // With no document open there may be no calculator either, because Close clears both,
            // so tracking is left unchanged.
            if (Root == null)
            {
                return;
            }
            // Listening happens only while editable and unchanged. The first calculator
            // notification sets DocumentChanged to true, and its setter calls back here and
            // detaches the handler. A successful Save sets the flag back to false, which
            // reattaches it, so the next edit is caught again.
            if (Editable && !DocumentChanged)
            {
                SetTrackingChangesEvent();
            }
            else
            {
                RemoveTrackingChangesEvent();
            }
        }

        /// <summary>
        /// Tarcanje sprememb je dovoljeno.
        /// </summary>
        private void SetTrackingChangesEvent()
        {
            // The flag keeps the handler from being attached twice; a second attachment would run
            // it twice per change and need two removals.
            if (_trackingChanges)
            {
                return;
            }
            _trackingChanges = true;
            CalculatorControler.GlobalCalculator.DocumentChanged += CalculatorInstance_DocumentChanged;
        }

        /// <summary>
        /// Tarcanja sprememb je prepovedano.
        /// </summary>
        private void RemoveTrackingChangesEvent()
        {
            if (_trackingChanges)
            {
                // The handler is removed only when it is attached, and the flag is cleared either
                // way, so it always matches the state of the current calculator.
                CalculatorControler.GlobalCalculator.DocumentChanged -= CalculatorInstance_DocumentChanged;
            }
            _trackingChanges = false;
        }

        /// <summary>
        /// Možnost za vključitev ureditev.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                // Editing is offered only while the form is read-only; once editable, the command
                // has nothing left to do.
                return !Editable;
            }
        }

        /// <summary>
        /// Novi dokument.
        /// </summary>
        public bool IsNewDocument
        {
            get
            {
                // Needs an open document, because Root is dereferenced without a check.
                return Root.MetaData.NewDocument;
            }
        }

        /// <summary>
        /// Možnost preklica.
        /// </summary>
        public bool AllowCancel
        {
            get
            {
                // A draft that has not been edited cannot be cancelled, but a new document always
                // can be, even with no edits. Cancelling a new document returns to the selection
                // screen instead of reloading it.
                if ((Editable && DocumentChanged) || IsNewDocument)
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
        /// Možnost za shranjevanje.
        /// </summary>
        public bool AllowSave
        {
            get
            {
                // Saving follows the same rule as cancelling: possible only when there is
                // something new or changed to keep.
                return AllowCancel;
            }
        }

        /// <summary>
        /// Možnost preverjanja.
        /// </summary>
        public bool AllowValidate
        {
            get
            {
                // Validation is always offered, whatever the status or editability.
                return true;
            }
        }

        /// <summary>
        /// Možnost za pošiljanje.
        /// </summary>
        public bool AllowSend
        {
            get
            {
                // Only draft and declined documents can be sent, the same statuses that Send
                // checks before it throws.
                if ((this.Root.MetaData.DocStatus == DocStatusEnum.Draft) || (this.Root.MetaData.DocStatus == DocStatusEnum.Declined))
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
        /// Možnost za brisanje.
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                // Only a stored draft can be deleted. A new document has nothing stored, although
                // Delete itself still handles new documents by going back to the selection screen.
                if (!IsNewDocument && (this.Root.MetaData.DocStatus == DocStatusEnum.Draft))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        ///<summary>
        /// Možnost za brisanje priloge.
        ///</summary>
        public bool AllowDeleteAttachmnet
        {
            get
            {
                // Removing an attachment needs an editable draft with an active attachment that is
                // not the main form (index 0) and is currently enclosed.
                if (!Editable)
                {
                    return false;
                }
                if (this.Root.MetaData.DocStatus != DocStatusEnum.Draft)
                {
                    return false;
                }


                // With no active attachment there is nothing to remove.
                if (ActiveUIAttachment != null)
                {
                    // osnovnega obrazca ne brišem
                    if (UIAttachments.IndexOf(ActiveUIAttachment) == 0)
                    {
                        return false;
                    }
                    if (!ActiveUIAttachment.Enclosed)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        
        ///<summary>
        ///Možnost za storno.
        ///</summary>
        public bool AllowReversal
        {
            get
            {
                // Reversal is allowed only for sent documents whose processing type is not
                // S (a reversal).
                if (this.Root.MetaData.DocStatus == DocStatusEnum.Sent && (this.Root.MetaData.ProcessingType != ProcessingTypeEnum.S))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        ///<summary>
        /// Trenutno aktivna priloga.
        ///</summary>
        public UIAttachment ActiveUIAttachment
        {
            get
            {
                return _activeUIAttachment;
            }
            private set
            {
                _activeUIAttachment = value;
            }
        }

        ///<summary>
        /// Vse priloge.
        ///</summary>
        public List<UIAttachment> UIAttachments
        {
            get
            {
                // Returns the list instance held by the controller. LoadDocumentControls replaces
                // it with a new list on every open, so a reference kept by a caller goes out of
                // date after a reload.
                return _UIAtachments;
            }
        }
        

        /// <summary>
        /// Opis obrazca.
        /// </summary>
        public FormDescription FormDescription
        {
            get
            {
                return _formDescription;
            }
            private set
            {
                _formDescription = value;
            }
        }
        public InfoBarBaseControl InfoBarControl
        {
            get
            {
                return _infoBarControl;
            }
        }

        /// <summary>
        /// Must run before any document is opened, because the Editable setter and OpenDocument use
        /// DocumentViewControl.
        /// </summary>
        public void Initialize()
        {
            
            // Type.GetType needs an assembly-qualified name for types outside the calling assembly
            // and mscorlib, and Activator.CreateInstance needs a public parameterless constructor.
            _infoBarControl = (InfoBarBaseControl)Activator.CreateInstance(Type.GetType(Config.InfoBarControl));

            _documentViewControl = new DocumentViewControl();
            _documentViewControl.Initialize();
            // The view shows the same info bar instance that InfoBarControl exposes.
            DocumentViewControl.SetInfoBarControl(InfoBarControl);
        }

        /// <summary>
        /// Sprememba podatkov.
        /// </summary>
        public bool DocumentChanged
        {
            get 
            {
                // A read-only form always reports no changes, even if the stored flag is set. That
                // keeps Close and OpenAttachment from offering to save it.
                if (!Editable)
                {
                    return false;
                }
                return _documentChanged; 
            }
            private set 
            {
                // While ignoreDocumentChanges is set, every write is dropped. This keeps values
                // written by recalculation or old-style printing from counting as user edits.
                if (ignoreDocumentChanges)
                {
                    return;
                }
                // While the form is read-only, the stored flag is left untouched. So in
                // OpenDocument the reset has effect only for editable documents.
                if (!Editable)
                {
                    return;
                }
                _documentChanged = value;
                // Setting true detaches the calculator handler and setting false reattaches it.
                // The main UI then refreshes its command states.
                SetupTrackingChanges();
                UIControler.OnStateChanged();
            }
        }

        /// <summary>
        /// Kontrola za urejanje posameznih prilog.
        /// </summary>
        public DocumentViewControl DocumentViewControl
        {
            get
            {
                return _documentViewControl;
            }
        }





        /// <summary>
        /// Dokument.
        /// </summary>
        public IRoot Root
        {
            get
            {
                return _root;
            }

            set
            {
                _root = value;
            }
        }

        /// <summary>
        /// booleana če se dokument odpira
        /// </summary>
        private bool _openingDocument;

        /// <summary>
        /// Odpre dokument
        /// </summary>
        /// <param name="root">Modelni dokument.</param>
        public void OpenDocument(IRoot root)
        {
            // Makes UIControlReportEdit accept every control event raised while controls are
            // created and bound, without marking changes or asking to edit.
            this._openingDocument = true;
            try
            {           
                // Root is set first, because FormsLoader and the new attachment controls read it.
                Root = root;

                _formDescription = FormsLoader.GetFormDescription(Root);

                // funkcije za izračune.
                CalculatorControler.GlobalCalculator = _formDescription.CreateCalculator();

                // prenos pravil iz metapodatkov.
                _validator = _formDescription.CreateValidator();

                // Calculation is suspended while controls load and events are wired, so bindings
                // do not start calculations part way through. The finally block resumes it even if
                // loading throws.
                CalculatorControler.GlobalCalculator.SuspendCalculation();
                try
                {
                    LoadDocumentControls();
                    /*
                        WireEvents in run_calculator
                        sta ločena, ker se lahko zgodi, da bi operacije izračuna
                        naredile spremembe na podatkih dokumenta, ki pa meta-podatki
                        ne morejo zaznati. Pri ločitvi WireEvents začnemo nadzorovati 
                        spremembe podatkov, ki so posledica ročnega vnosa.
                        */
                    CalculatorControler.GlobalCalculator.WireEvents(Root, CalculateModeEnum.Calculate);

                    //obrazec na novo odprt ali izbran iz kataloga
                    if (root.MetaData.DocStatus == DocStatusEnum.Draft)
                    {
                        // Drafts open editable and every other status opens read-only until
                        // RequestEdit switches it. The setter also runs SetupTrackingChanges.
                        Editable = true;
                    }
                    else
                    {
                        Editable = false;
                    }

            

                    // RootChanged is raised while calculation is still suspended, so its listeners
                    // see data that has not yet been recalculated.
                    OnRootChanged();

                }
                finally
                {
                    CalculatorControler.GlobalCalculator.ResumeCalculation();
                }

                // One full calculation runs after resuming. For a stored draft tracking is already
                // attached, so a change reported here sets the flag and detaches the handler. The
                // reset just below clears the flag and reattaches it, so recalculation on open
                // does not count as an edit.
                CalculatorControler.GlobalCalculator.RunCalculator();
                if (!IsNewDocument)
                {
                    DocumentChanged = false;
                }
                else
                {
                    // A new document is marked changed from the start. Save and Cancel are then
                    // enabled, and Close asks whether to save it.
                    DocumentChanged = true;
                }

                // With nothing to restore, the main form opens with its scroll reset. Otherwise
                // the matching attachment reopens at its old position and the reference is
                // dropped.
                if (this._UIAttachmentBeforeReload == null)
                {
                    OpenAttachment(UIAttachments[0],true);
                }
                else
                {
                    this.OpenAttachment(this._UIAttachmentBeforeReload, false);
                    this._UIAttachmentBeforeReload = null;
                }
            }
            catch (Exception)
            {
                // On any failure the partly opened document is force-closed without a prompt. The
                // bare throw rethrows the exception and keeps its original stack trace.
                Close(true);
                throw;
            }
            finally
            {
                // Cleared on every path, so later control events are judged normally again.
                this._openingDocument =false;
            }
            
        }
        
        /// <summary>
        /// Kalkulator je zaznal spremembo podatkov dokumenta.
        /// </summary>
        private void CalculatorInstance_DocumentChanged()
        {
            // Runs only while tracking is attached, meaning editable and unchanged. Setting the
            // flag detaches the handler, and attachment-list listeners are told to refresh.
            DocumentChanged = true;
            OnAtachmentListChanged();
        }

        /// <summary>
        /// Naloži kontrole za dokument.
        /// </summary>
        private void LoadDocumentControls()
        {
            // One UIAttachment is built for each FormDocumentDescription in declared order, and
            // each control is bound to the current root.
            List<UIAttachment> UIAttachments = new List<UIAttachment>();
            UIAttachment UIA;
            foreach (FormDocumentDescription FD in FormDescription.Documents)
            {
                UIA = null;

                if (UIA == null)
                {
                    UIA = new UIAttachment(FD);
                }

                UIAttachments.Add(UIA);
                UIA.Control.Root = Root;
            }
            // The previous controls are disposed only after the new ones exist, so each open gives
            // a complete new set.
            if (_UIAtachments != null)
            {
                foreach (UIAttachment oldAttachment in _UIAtachments)
                {
                    if (oldAttachment.Control != null)
                    {
                        oldAttachment.Control.Dispose();
                    }
                }
            }
            _UIAtachments = UIAttachments;

            // The first description is always the main form. If FormDescription.Documents is
            // empty, indexing [0] throws ArgumentOutOfRangeException.
            UIAttachments[0].Main = true;

            {

                // poiščem prilogo z enakim imenom, kot jo je imela odprta priloga pred ponovnim nalaganjem

                string attachmentNameBeforeReload = "";

                // The remembered attachment belongs to the old list whose controls were just
                // disposed, so it is matched by Name to the new instance. If no new attachment has
                // that name, the field ends up null and OpenDocument falls back to the main form.
                if (this._UIAttachmentBeforeReload != null)
                {
                    attachmentNameBeforeReload = this._UIAttachmentBeforeReload.Name;
                }

                this._UIAttachmentBeforeReload = null;

                foreach (UIAttachment attachment in this.UIAttachments)
                {
                    if (attachment.Name == attachmentNameBeforeReload)
                    {
                        this._UIAttachmentBeforeReload = attachment;

                        break;
                    }
                }
                
            }

        }

        /// <summary>
        /// Root.
        /// </summary>
        private IRoot _root;

        /// <summary>
        /// Se je zgodil dogodek spremembe roota.
        /// </summary>

        public event SimpleEventHandler RootChanged;
        public event SimpleEventHandler AtachmentListChanged;
        
        /// <summary>
        /// Subscribers are optional, so the event is raised only when someone listens.
        /// </summary>
        private void OnAtachmentListChanged()
        {
            if (AtachmentListChanged != null)
            {
                AtachmentListChanged();
            }
        }


        /// <summary>
        /// Osveži drevo z prilogami, če je potrebno.
        /// </summary>
        public void RefreshAtachmentList()
        {
            // Lets other code make attachment-list listeners refresh, for example after status
            // markers change.
            AtachmentListChanged();
        }

        /// <summary>
        /// Raised once per OpenDocument, after the controls are loaded and Editable is set.
        /// </summary>
        private void OnRootChanged()
        {
            if (RootChanged != null)
            {
                RootChanged();
            }
        }


        #region Metode ki se izvajajo z paneli.

        /// <summary>
        /// Shrani aktivni dokument.
        /// </summary>
        public void Save()
        {
            // Commits the value still being typed and recalculates first, so the saved data
            // includes it and the fields derived from it.
            EndEditAndCalculate();
            bool documentSaved = true;
            // An imported return opens read-only; once stored as a draft it is opened again from
            // its file, editable as a draft is, as Cancel reopens a stored return.
            bool imported = Root.MetaData.DocStatus == DocStatusEnum.Importing;
            try
            {
                // If UIControler.Save throws ValidationException, the errors are shown and
                // DocumentChanged stays set, so Close still prompts. Other exceptions propagate
                // with the flag unchanged.
                UIControler.Save(Root);
            }
            catch (ValidationException e)
            {
                documentSaved = false;
                FrmValidationErrors fe = new FrmValidationErrors();
                fe.ShowErrors(e.DocumentErrors, Root);
            }
            if (documentSaved)
            {
                // Clearing the flag reattaches change tracking while the form is editable.
                DocumentChanged = false;
                if (imported)
                {
                    Cancel();
                }
            }
        }


        /// <summary>
        /// Zapre aktivni obrazec.
        /// </summary>
        /// <returns>
        /// Vrne true če je dokument dejansko zaprt, oz. false če je preklican.
        /// </returns>
        public bool Close()
        {

            // The normal close, which may ask the user and can be refused.
            return Close(false);
        }
        /// <summary>
        /// Zapre aktivni obrazec.
        /// </summary>
        /// <returns>
        /// Vrne true če je dokument dejansko zaprt, oz. false če je preklican.
        /// </returns>

        public bool Close(bool force)
        {
            // With no document open there is nothing to close, and that counts as closed.
            if (this._root == null)
            {
                return true;
            }


            bool result;
            // Forcing skips the pending-edit commit and the save question. Cancel, failed opens
            // and copying use it.
            if (force)
            {
                result = true;
            }
            else
            {
                    
                // The pending cell edit is committed first, so a value still in the control counts
                // as a change.
                EndEdit();
                    
                if (DocumentChanged)
                {
                    // Yes saves and closes, No discards and closes, and Cancel keeps the document
                    // open and returns false.
                    DialogResult DR = MessageBox.Show("Ali želite shraniti spremembe?", "Zapiranje dokumenta",
                                                      System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (DR == DialogResult.Yes)
                    {
                        
                        Save();
                        result = true;
                    }
                    else if (DR == DialogResult.No)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = true;
                }
            }
            if (result)
            {
                // The handler must be detached while the old calculator is still reachable. Once
                // GlobalCalculator is cleared below, it could no longer be removed.
                RemoveTrackingChangesEvent();
                FormDescription = null;
                ActiveUIAttachment = null;
                // GlobalCalculator is shared, so other code reading it after Close gets null.
                // Attachment controls are not disposed here; the next LoadDocumentControls
                // disposes them.
                CalculatorControler.GlobalCalculator = null;
                _root = null;
                _validator = null;
            }
            return result;
        }

        /// <summary>
        /// Only an editable form has pending edits to commit. This step assumes an attachment is
        /// active.
        /// </summary>
        private void EndEdit()
        {
            if (!Editable)
            {
                return;
            }
            ActiveUIAttachment.Control.EndEdit();
        }


        /// <summary>
        /// Nastavi aktivno prilogo.
        /// </summary>
        /// <param name="uIAttachment"></param>
        /// <returns></returns>
        public bool OpenAttachment(UIAttachment uIAttachment)
        {
            // Returns false when no document is open. The two-argument overload has no such check
            // and is the one OpenDocument uses.
            if (Root == null)
            {
                return false;
            }
            return OpenAttachment( uIAttachment,false);
        }


        /// <summary>
        /// Nastavi aktivno prilogo.
        /// </summary>
        /// <param name="uIAttachment"></param>
        /// <returns></returns>
        public bool OpenAttachment(UIAttachment uIAttachment, bool resetScroll)
        {
            // If the current attachment has unsaved changes, the user chooses OK to save and
            // switch or Cancel to stay. There is no way to switch without saving. Returning false
            // means the switch was refused.
            bool keepChanges = false;
            if (ActiveUIAttachment != null)
            {
                EndEdit();
                if (Editable && DocumentChanged)
                {
                    DialogResult DR = MessageBox.Show(UIControler.MainForm,
                                                      "Želite shraniti spremembe?", "Quataza", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (DR == DialogResult.OK)
                    {
                        keepChanges = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // The progress indicator covers saving and loading the new attachment, and the finally
            // block stops it even if Save or a listener throws.
            Progress.StartProgress(UIControler.MainForm, "Nalaganje obrazca");
            try
            {
                if (keepChanges)
                {
                    Save();
                }

                // The new attachment is set before the event, so handlers read the attachment
                // being shown.
                ActiveUIAttachment = uIAttachment;
                OnActiveAttachmentChange(resetScroll);

                return true;
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        /// <summary>
        /// Sporoči da je aktivna priloga drugačna od prejšnje.
        /// </summary>
        private void OnActiveAttachmentChange(bool resetScroll)
        {
            // Listeners get resetScroll to decide whether to keep the scroll position. Command
            // states are refreshed afterwards either way.
            if (ActiveAttachmentChange != null)
            {
                ActiveAttachmentChange( resetScroll);
            }
            UIControler.OnStateChanged();

        }

        /// <summary>
        /// Sporoči da je aktivna priloga drugačna od prejšnje.
        /// </summary>
        public event ActiveAttachmentChangeEventHandler ActiveAttachmentChange;

        /// <summary>
        /// Uredi obrazec.
        /// </summary>
        public void Edit()
        {
            // An explicit edit request passes false, so a declined document switches to editing
            // without the question.
            this.RequestEdit(false);
        }


        /// <summary>
        /// Spremenil se je status editacije.
        /// </summary>
        private void OnEditStateChanged()
        {
            if (EditStateChanged != null)
            {
                EditStateChanged();
            }
        }

        /// <summary>
        /// Se je spremenilo stanje editacije.
        /// </summary>
        public event SimpleEventHandler EditStateChanged;

        /// <summary>
        /// Prekliči.
        /// </summary>
        public void Cancel()
        {
            // Captured before Close, because Close clears Root and IsNewDocument then cannot be
            // read.
            bool wasNewDocument = IsNewDocument;

            // preklicem spremembe z obrazca
            this._UIAttachmentBeforeReload = this.ActiveUIAttachment;
            // The key is taken from the root before the forced close discards it.
            DocumentKey documentKey = Root.GetDocumentKey();

            // Closing without a prompt throws away the in-memory edits. A new document was never
            // stored, so the user goes back to the selection screen; a stored one is reopened by
            // key.
            this.Close(true);
            if (wasNewDocument)
            {
                UIControler.OpenSelectControl();
            }
            else
            {
                UIControler.OpenDocument(documentKey);
            }


        }

        private void EndEditAndCalculate()
        {
            // Read-only forms have no pending edit, and their calculator is read-only, so nothing
            // is done.
            if (!Editable)
            {
                return;
            }
            ActiveUIAttachment.Control.EndEdit();

            // pri oddanih dokumentih izračuna ne poženemo
            if (Root.MetaData.DocStatus != DocStatusEnum.Sent)
            {
                // Sent documents are not recalculated. For the others, ignoreDocumentChanges makes
                // the calculator's own writes leave DocumentChanged alone and bypass RequestEdit,
                // and the finally block clears it even if calculation throws.
                ignoreDocumentChanges = true;
                try
                {
                    CalculatorControler.GlobalCalculator.RunCalculator();
                }
                finally
                {
                    ignoreDocumentChanges = false;
                }
                
            }
        }

        /// <summary>
        /// Pošlji dokument.
        /// </summary>
        public void Send()
        {
            // Sending is refused while Config.DisableAvtomaticCalculation is set, and the user is
            // told to enable automatic calculations.
            if (Config.DisableAvtomaticCalculation)
            {
                MessageBox.Show("V nastavitvah morate omogočiti avtomatske izračune.",
                    "Quataza",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Commits and recalculates before the status check, so validation sees up-to-date
            // values.
            EndEditAndCalculate();
            // The same statuses as AllowSend. This ApplicationException is thrown outside the try,
            // so it reaches the caller.
            if ((this.Root.MetaData.DocStatus != DocStatusEnum.Draft) && (this.Root.MetaData.DocStatus != DocStatusEnum.Declined))
            {
                throw new System.ApplicationException(string.Format("Ni mogoče poslati dokumentov s statusom '{0}'.", Root.MetaData.DocStatus));
            }
            try
            {
                // continueOption is true here, so a result with warnings only lets the user choose
                // to continue. Critical errors, or declining to continue, stop the send.
                if (!ValidateInternal(true, false, true))
                {
                    return;
                }
                
                // In the central-database setup the user chooses the destination, and closing that
                // dialog without OK sends nothing. Other setups send straight through
                // SendIndernal.
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    FrmSendLocation FSL = new FrmSendLocation();

                    if (FSL.ShowDialog(UIControler.MainForm) == DialogResult.OK)
                    {
                        switch (FSL.SendLocation)
                        {
                            case SendLocationEnum.eDavki:
                                SendViaInternet();
                                break;
                            case SendLocationEnum.Floppy:
                                SendViaFloppy();
                                break;
                            // Any destination other than the portal or the floppy is treated as
                            // saving to a file.
                            default:
                                SendViaFile();
                                break;
                        }
                    }
                }
                else
                {
                    this.SendIndernal();
                }
            }
            catch (DocumentFlowException e)
            {
                MessageBox.Show(e.Message, "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ValidationException e)
            {
                FrmValidationErrors fe = new FrmValidationErrors();
                fe.ShowErrors(e.Message, e.DocumentErrors, Root);
            }
        }

        private bool SendViaFile()
        {
            // The paths are built by concatenation, so Config.DataFolder must end with a backslash
            // for these to be subfolders of it.
            string FolderDraft = Config.DataFolder + "Draft\\";
            string FolderSend = Config.DataFolder + "Sent\\";
            string FolderArchive = Config.DataFolder + "Archive\\";
            string FolderExport = Config.DataFolder + "Export\\";


            // File Name
            string fileName = FileNameHelper.GetFileName(Root.GetDocumentKey());

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.FileName = fileName;
            SFD.DefaultExt = "xml";
            SFD.Filter = "Obrazci v XML formatu (*.xml)|*.xml";
            SFD.AddExtension = true;
            SFD.InitialDirectory = FolderExport;
            DialogResult DR = SFD.ShowDialog();

            // GetDirectoryName returns no trailing separator, so the internal folders are compared
            // with theirs trimmed. The comparison ignores letter case. The Export folder
            // is allowed.
            string SelectedInternetFolder = System.IO.Path.GetDirectoryName(SFD.FileName);
            if (string.Equals(SelectedInternetFolder, FolderDraft.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase) || string.Equals(SelectedInternetFolder, FolderSend.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase) || string.Equals(SelectedInternetFolder, FolderArchive.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Shranjevanje v interni direktorij aplikacije ni dovoljeno.\nProsim izberite drugo mapo.");
                return false;
            }

            if (DR == DialogResult.OK)
            {
                // The envelope XML is written to the chosen file first, and only then is the
                // document marked sent through SendIndernal.
                MainSerializer.SerializeAnyEnvelopeToXml(SFD.FileName, Root.GetEnvelope());

                SendIndernal();

                MessageBox.Show("Podatki so pripravljeni, oddate jih lahko preko sistema e-davki");
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool SendViaFloppy()
        {
            // Detekcija diskete
            System.IO.DriveInfo drAF = null;
            // The first drive whose name starts with A, in either case, is used. With no such
            // drive the method returns false without any message.
            System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo dr in drives)
            {
                if (dr.Name.Substring(0, 1).ToUpper() == "A")
                {
                    drAF = dr;
                    break;
                }

            }
            if (drAF == null)
            {
                return false;
            }

            // čakam da se vstavi disketa
            DialogResult drDialogResult = DialogResult.OK;
            // Keeps asking for a disk until the drive is ready or the user presses Cancel.
            while (!drAF.IsReady && drDialogResult == DialogResult.OK)
            {
                drDialogResult = MessageBox.Show("Vstavite disketo!",
                                                 "Quataza",
                                                 System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            if (drDialogResult == DialogResult.Cancel)
            {
                return false;
            }

            // File Name
            string fileName = FileNameHelper.GetFileName(Root.GetDocumentKey());

            // The file goes in the root of the A: drive, named from the document key, with an .xml
            // extension.
            fileName = "A:\\" + fileName + ".xml";

            // An existing file is replaced only on an explicit Yes.
            if (System.IO.File.Exists(fileName))
            {
                DialogResult drFileExist = MessageBox.Show("Na disketi datoteka s tem imenom že obstaja.\r\nJo želite zamenjati?",
                                                           "Quataza", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (drFileExist != DialogResult.Yes)
                {
                    return false;
                }
            }

            MainSerializer.SerializeAnyEnvelopeToXml(fileName, Root.GetEnvelope());

            // As with the file route, the document is marked sent only after the XML is written.
            SendIndernal();

            MessageBox.Show("Podatki so pripravljeni. Skupaj s potrjenim in podpisanim izpisom osnovnega obrazca jih oddajte na vaš davčni urad.");

            return true;
        }

        private bool SendViaInternet()
        {
            System.IO.MemoryStream MS = new System.IO.MemoryStream();
            // Writes UTF-8 without a byte-order mark, and invalid bytes do not throw (both
            // constructor flags are false).
            System.IO.StreamWriter SW = new System.IO.StreamWriter(MS, new System.Text.UTF8Encoding(false, false));
            MainSerializer.SerializeAnyEnvelopeToXml(SW, Root.GetEnvelope());

            // The taxpayer Item is passed along with the writer to the send form.
            string Item = Root.GetEdpTaxPayer().Item;

            FrmFrontEndSend FFES = new FrmFrontEndSend();
            FFES.SendStreamWriter(SW, Item);
            FFES.ShowDialog();

            // The document is marked sent only when the send form reports a confirmed transfer.
            // Otherwise nothing changes and false is returned.
            if (FFES.PrenosPotrjen)
            {
                SendIndernal();
                return true;
            }
            return false;
        }

        private void SendIndernal()
        {
            // zapomnim si aktivno prilogo za ponovno nalaganje
            this._UIAttachmentBeforeReload = this.ActiveUIAttachment;
            // Takes effect only if the form is editable, because the setter ignores writes while
            // it is read-only.
            DocumentChanged = false;

            
            bool wasEditable = Editable;
            // Editable is switched on for the call to UIControler.SendDocument and stays on if the
            // call succeeds.
            Editable = true;
            try
            {
                UIControler.SendDocument(Root);
            }
            catch (Exception)
            {
                // On failure the remembered attachment is dropped and the previous editability
                // restored before the exception is rethrown.
                _UIAttachmentBeforeReload = null;
                Editable = wasEditable;
                throw;
            }
        }

        /// <summary>
        /// Briše dokument v pripravi.
        /// </summary>
        public void Delete()
        {
            // Only drafts can be deleted. Other statuses throw instead of asking.
            if (this.Root.MetaData.DocStatus != DocStatusEnum.Draft)
            {
                throw new System.ApplicationException(string.Format("Ni mogoče brisati dokumentov s statusom '{0}'.", Root.MetaData.DocStatus));
            }
            // The question defaults to No, so pressing Enter does not delete.
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                // A new document was never stored, so it is only left. A stored draft is deleted
                // through UIControler first.
                if (IsNewDocument)
                {
                    UIControler.OpenSelectControl();
                }
                else
                {
                    UIControler.DeleteDocument(Root);
                    UIControler.OpenSelectControl();
                }
            }
        }


        /// <summary>
        /// Validiraj dokument.
        /// </summary>
        public void Validate()
        {
            // A plain check: no continue option, a message on success, and the error form when
            // something is found.
            ValidateInternal(false, true, true);
        }
        /// <summary>
        /// Validacijski postopek.
        /// </summary>
        /// <param name="continueOption">Posebej preverimo oz upoštevamo nakaj če so le opozorila.</param>
        /// <param name="showSuccess">Javi uporabniku če ni niti opozoril.</param>
        /// <param name="showErrorForm">Prikaži okno z napakami če so.</param>
        /// <returns></returns>
        public bool ValidateInternal(bool continueOption, bool showSuccess, bool showErrorForm)
        {
            // Recalculates first, then suspends calculation so validation itself starts none. The
            // finally block resumes it on every return.
            EndEditAndCalculate();
            CalculatorControler.GlobalCalculator.SuspendCalculation();
            try
            {
                bool checkDocument = false;

                // Declined documents are validated with checkDocument set; every other status
                // without it.
                if (Root.MetaData.DocStatus == DocStatusEnum.Declined)
                {
                    checkDocument = true;
                }

                

                DocumentErrors de = UIControler.Validate(Root, UIControler.ValidationMode, checkDocument);
                // Attachment-list listeners are refreshed after every validation, before the
                // result is shown.
                OnAtachmentListChanged();
                #region Brez napak

                // Zero errors and warnings counts as success, and the message appears only for
                // explicit checks.
                if (de.Summary.Total == 0)
                {
                    if (showSuccess)
                    {
                        MessageBox.Show("Preverjanje je bilo uspešno.",
                                        "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return true;
                }

                #endregion

                #region Z napakami

                if (showErrorForm)
                {
                    FrmValidationErrors F = new FrmValidationErrors();

                    // Kritičnih napak je več, ali pa ne moremo posebej preverjati.
                    if (!continueOption || de.Summary.Critical > 0)
                    {
                        F.ShowErrors("Napake in opozorila pri preverjanju: ", de, Root);
                        return false;
                    }
                    else
                    {
                        // posebej preverimo
                        F.ContinueVisible = true;
                        F.ShowErrors("Postopek preverjanja ni našel kritičnih napak, le nekaj opozoril. Če želite nadaljevati pritisnite 'Nadaljuj'.", de, Root, true);

                        // Continuing counts only when the error form ends with DialogResult.Yes.
                        // Closing it any other way stops the operation.
                        if (F.DialogResult == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                #endregion
                }
                else
                {
                    // Errors found with no form requested: the result is false and the user sees
                    // nothing.
                    return false;
                }
            }
            finally
            {
                CalculatorControler.GlobalCalculator.ResumeCalculation();
            }
        }




        /// <summary>
        /// Prepoznava, da se je uporabnik spremenil v kontroli editacije obrazca.
        /// </summary>
        public bool UIControlReportEdit()
        {
            // Returns whether the control may keep the user's edit. During opening, or with no
            // document, edits are always accepted.
            if (this._openingDocument)
            {
                return true;
            }

            if (Root == null)
            {
                return true;
            }

            if (Editable)
            {
                // An edit on an editable form just marks the document changed.
                DocumentChanged = true;
                return true;
            }
            else
            {
                // On a read-only form the user is asked to switch to editing, and the edit stands
                // only if they agree.
                return RequestEdit(true);
            }
        }
        /// <summary>
        /// Koda, ki izvrši bistveni del omogočenja urejanja dokumenta.
        /// </summary>
        /// <returns>Če je predlagana sprememba omogočena potem vrne true drugače false.</returns>
        private bool RequestEdit(bool showMessageForDraft)
        {
            if (Root == null)
            {
                return true;
            }

            // Already editable: nothing to ask.
            if (Editable)
            {
                return true;
            }

            // Values written during recalculation or old-style printing are accepted without
            // switching to editing.
            if (this.ignoreDocumentChanges)
            {
                return true;
            }


            string message;
            MessageBoxDefaultButton defaultButton;

            // The question depends on the status. For sent documents it also depends on
            // Config.AppType and on where the data came from (CreationOrgin).
            if (Root.MetaData.DocStatus == DocStatusEnum.Draft && showMessageForDraft != false)
            {
                message = "Trenutno ne morete urejati podatkov. Želite preiti v stanje za urejanje?";
                defaultButton = MessageBoxDefaultButton.Button1;
            }
            else if (Root.MetaData.DocStatus == DocStatusEnum.Declined)
            {
                message = "Trenutno ne morete urejati podatkov. Želite preiti v stanje za urejanje?";
                defaultButton = MessageBoxDefaultButton.Button1;
            }
            else if (Root.MetaData.DocStatus == DocStatusEnum.Sent)
            {
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    message = " Podatki so bili že pripravljeni za FURS. Če jih boste spremenili, bo potrebna ponovna priprava. \n\n Ali jih res nameravate spremeniti?";
                }
                else if (Root.MetaData.CreationOrgin == OrginEnum.AsciiImport || Root.MetaData.CreationOrgin == OrginEnum.XmlImport)
                {
                    message = " Podatki so bili uvoženi z medija in preneseni v sistem DP. Če jih boste spremenili, bo potreben ponoven prenos. \n\n Po popravljanju bo obrazec dobil status, da je ta verzija ročno vnesena. \n\n\n Ali jih res nameravate spremeniti?";
                }
                else if (Root.MetaData.CreationOrgin == OrginEnum.EDavkiP || Root.MetaData.CreationOrgin == OrginEnum.EDavkiO)
                {
                    message = " Podatki so bili uvoženi iz sistema eDavki in preneseni v sistem DP. Če jih boste spremenili, bo potreben ponoven prenos. \n\n Po popravljanju bo obrazec dobil status, da je ta verzija ročno vnesena. \n\n\n Ali jih res nameravate spremeniti?";
                }
                else
                {
                    message = " Podatki so bili že preneseni v sistem DP. Če jih boste spremenili, bo potreben ponoven prenos. \n\n Ali jih res nameravate spremeniti?";
                }
                // Changing sent or replaced data is risky, so those questions default to No.
                defaultButton = MessageBoxDefaultButton.Button2;
            }
            else if (Root.MetaData.DocStatus == DocStatusEnum.Archived)
            {
                message = "Pregledujete arhivski dokument. Dokument je že bil oddan in kasneje nadomeščen z drugim dokumentom. Če ga želite lahko naredite kopijo tega arhivskega dokumenta, ki jo boste ponovno oddali.\n\nAli želite narediti kopijo?";
                defaultButton = MessageBoxDefaultButton.Button2;
            }
            else
            {
                // Any status not handled above throws ApplicationException.
                throw new ApplicationException(string.Format("Neveljaven status dokumenta '{0}'.", Root.MetaData.DocStatus));
            }

            // Edit passes false, so a declined document goes to editing without the question.
            if (showMessageForDraft==false)
            {
                if (Root.MetaData.DocStatus == DocStatusEnum.Draft || Root.MetaData.DocStatus == DocStatusEnum.Declined)
                {
                    ChangeToEditable();
                    return true;
                }
            }

            DialogResult dr = MessageBox.Show(UIControler.MainForm, message, "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
            if (dr == DialogResult.Yes)
            {
                // Yes on a draft or declined document switches it to editing in place.
                if (Root.MetaData.DocStatus == DocStatusEnum.Draft || Root.MetaData.DocStatus == DocStatusEnum.Declined)
                {
                    ChangeToEditable();
                    return true;
                }
                // odpiram kopijo
                this._UIAttachmentBeforeReload = this.ActiveUIAttachment;
                DocumentKey documentKey = Root.GetDocumentKey();

                this.Close(true);
                UIControler.CopyToNew(documentKey);

                return true;
            }

            // No rejects the edit, and the control should discard it.
            return false;
        }

        private void ChangeToEditable()
        {
            if (!Editable)
            {
                // A declined document becomes a draft again and is flagged as new. That enables
                // Save and Cancel, and Cancel then goes to the selection screen.
                if (this.Root.MetaData.DocStatus == DocStatusEnum.Declined)
                {
                    this.Root.MetaData.DocStatus = DocStatusEnum.Draft;
                    this.Root.MetaData.NewDocument = true;
                }
                // Both origins are set to manual, because from here on the data is entered by
                // hand.
                Root.MetaData.CreationOrgin = OrginEnum.Manual;
                Root.MetaData.ModificationOrgin = OrginEnum.Manual;
            }

            // The setter makes the calculator writable, updates the view and attaches change
            // tracking.
            Editable = true;
        }

        /// <summary>
        /// Izklopi aktivno prilogo.
        /// </summary>
        public void DeleteActiveAttachment()
        {
            // The question defaults to No. On Yes the attachment is marked not enclosed and saved
            // at once, and a successful save clears the changed flag.
            DialogResult result =
                MessageBox.Show("Ste prepričani, da želite izbrisati prilogo?", "Quataza",MessageBoxButtons.YesNo,MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                SetActiveAttachmentEnclosed(false);
                DocumentChanged = true;
                Save();
            }
        }

        private void SetActiveAttachmentEnclosed(bool enclosed)
        {
            // Only controls that implement IDocumentContainerControl can be enclosed or removed;
            // any other control throws.
            if (!(ActiveUIAttachment.Control is IDocumentContainerControl))
            {
                throw new ApplicationException("Priloga ni tipa 'IAttachmentControl'.");
            }

            AttachmentBaseClass temp1 =
                    ActiveUIAttachment.GetAttachmentBaseClass();
            // The enclosed state is stored on the root, and listeners are told about the active
            // attachment again without a scroll reset so they redraw it.
            Root.SetAttachmentEnclosed(temp1, enclosed);
            OnActiveAttachmentChange(false);
        }

        /// <summary>
        /// Vklopi aktivno prilogo.
        /// </summary>
        public void AddActiveAttachment()
        {
            if (!(ActiveUIAttachment.Control is IDocumentContainerControl))
            {
                throw new ApplicationException("Priloga ni tipa 'IAttachmentControl'.");
            }

            AttachmentBaseClass temp1 =
                    ActiveUIAttachment.GetAttachmentBaseClass();
            // A forbidden attachment is not enclosed. The user is warned and the document is
            // marked changed and saved anyway.
            if (temp1.ForbiddenAttachment)
            {
                MessageBox.Show("Vnos priloge ni dovoljen.", "Quataza", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                DocumentChanged = true;
                Save();
                return;
            }

            this.SetActiveAttachmentEnclosed(true);

            // potrebno je bindati controle priloge, saj se lahko zgodi, da še niso
            this.ActiveUIAttachment.Control.BindControls();

            // The newly enclosed attachment is marked changed but not saved, so Save or Close must
            // persist it.
            DocumentChanged = true;
        }

        internal void Reverse()
        { 
            // The calculator is writable during the reversal, and the finally block makes it
            // read-only again, whatever it was before.
            CalculatorControler.GlobalCalculator.ReadOnly = false;
            try
            {
                // Only sent documents can be reversed. This ApplicationException is not caught
                // below, so it reaches the caller after the finally block.
                if (this.Root.MetaData.DocStatus != DocStatusEnum.Sent)
                {
                    throw new System.ApplicationException(string.Format("Ni mogoče stornirati dokumenta s statusom '{0}'.", this.Root.MetaData.DocStatus));
                }
                // zapomnim si aktivno prilogo za ponovno nalaganje
                this._UIAttachmentBeforeReload = this.ActiveUIAttachment;
                // The remembered attachment is meant for the reload after reversal. The flag reset
                // takes effect only if the form is editable.
                DocumentChanged = false;
                UIControler.ReverseDocument(Root, "");
            }
            catch (DocumentFlowException e)
            {
                MessageBox.Show(e.Message, "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ValidationException e)
            {
                FrmValidationErrors fe = new FrmValidationErrors();
                fe.ShowErrors(e.Message, e.DocumentErrors, Root);
            }
            finally
            {
                CalculatorControler.GlobalCalculator.ReadOnly = true;

            }
        }

        /// <summary>
        /// Izpiši obrazec.
        /// </summary>
        public void Print()
        {
            // Commits the pending edit and recalculates, so the printout matches the data on
            // screen.
            EndEditAndCalculate();

            

            // Forms above version 1 print through the PDF progress form. Older forms use the print
            // preview, or the HTML printout when the user setting OldPrinting is on.
            if (FormDescription.VersionNumber > 1)
            {
                // Novi način tiskanja.
                string message;
                if (Config.AppType == AppTypeEnum.FrontEnd)
                {
                    message = "Za oddajo na mediju je dovolj priložen le osnovni obrazec. Z izborom »Ne« pa natisnete cel obračun.";
                    message += "\r\n\r\nŽelite natisniti samo osnovni obrazec?";
                }
                else
                {
                    message = "Želite natisniti samo osnovni obrazec? Z izborom »Ne« natisnete cel obračun.";
                }
                DialogResult DR = MessageBox.Show(message,"Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                bool printAttachments = true;

                // Yes prints only the main form and No prints every attachment.
                if (DR == DialogResult.Yes)
                {
                    printAttachments = false;
                }
                FrmPdfPrintProgress FPPP = new FrmPdfPrintProgress(UIAttachments, ActiveUIAttachment, printAttachments);
                FPPP.ShowDialog();
            }
            else
            {
                // preverim če uporabnik hoče star način tiskanja
                if (!UserSettingsManager.UserSettings.OldPrinting)
                {
                    
                    string message;
                    string noteForPrepare="\r\n\r\nOpozorilo: Priprava tiskanja lahko traja dalj časa na slabših računalnikih.";
                    if (Config.AppType == AppTypeEnum.FrontEnd)
                    {
                        message = "Za oddajo na mediju je dovolj priložen le osnovni obrazec. Z izborom »Ne« pa natisnete cel obračun.";
                        message += noteForPrepare;
                        message += "\r\n\r\nŽelite natisniti samo osnovni obrazec?";
                    }
                    else
                    {
                        message = "Želite natisniti samo osnovni obrazec? Z izborom »Ne« natisnete cel obračun.";
                        message += noteForPrepare;
                    }
                  
                    DialogResult result = MessageBox.Show(message, "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    using (PrintPreviewDlg PPP = new PrintPreviewDlg())
                    {
                        // Here the answer is read the other way round: attachments print only when
                        // the user chose No.
                        bool attachmentsForPrint = result == DialogResult.No;

                        // med tiskanjem ne želim izračunov in zaznavanja sprememb
                        Quataza.Common.Interfaces.ICalculator bak =
                            Quataza.Common.CalculatorControler.GlobalCalculator;
                        // The global calculator is removed and change detection switched off while
                        // printing, so printing writes neither recalculate nor mark the document
                        // changed. The finally block restores both even if printing throws.
                        Quataza.Common.CalculatorControler.GlobalCalculator = null;
                        ignoreDocumentChanges = true;
                        try
                        {
                            PPP.Print(UIControler.UIDocumentControler.Root, attachmentsForPrint);
                        }
                        finally
                        {
                            ignoreDocumentChanges = false;
                            Quataza.Common.CalculatorControler.GlobalCalculator = bak;
                        }
                        
                        GC.Collect();
                    }
                }
                else
                {
                    FrmPrint FP = new FrmPrint();
                    // The stylesheet path is relative to the application folder. Trimming first
                    // ensures exactly one backslash between the two parts.
                    string FullFileName = Config.ApplicationFolder.TrimEnd('\\') + "\\" + FormDescription.XsltForHtml;

                    System.IO.StringWriter SW = new System.IO.StringWriter();
                    MainSerializer.SerializeAnyEnvelopeToXml(SW, Root.GetEnvelope());

                    System.Xml.XmlDocument XmpDoc = new System.Xml.XmlDocument();
                    // The envelope is serialized to a string and loaded into an XmlDocument, which
                    // FrmPrint prints with the stylesheet.
                    XmpDoc.LoadXml(SW.ToString());

                    FP.PrintDocument(XmpDoc, FullFileName);
                    FP.TopLevel = true;
                    // The print form is shown modeless as a top-level window, so Print returns
                    // while it is open.
                    FP.Show();
                }
            }
        }

        #endregion

    }
}

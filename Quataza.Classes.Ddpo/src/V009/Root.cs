/*
 * Holds one serializable tax document: an Envelope whose Header carries the taxpayer and whose
 * Body carries the DOD_DDPO form, plus a MetaData record. Callers fill it through SetDocumentKey
 * or the period setters and then ReadTaxSubject, which reads PeriodEnd and so needs it set first.
 * GetDocumentKey, GetImportantData and GetPreviousPeriodsData read the same DOD_DDPO fields back
 * into key and summary objects. Attachment lookups match the runtime type of a passed attachment
 * against each attachment slot of DOD_DDPO, and IsAttachmentEnclosed and SetAttachmentEnclosed
 * walk the same ordered list of slots. GetImportantData also derives assessment codes, a filing
 * deadline and a Valuta date from the assessment status and MetaData.FirstReceivedOn.
 */
namespace Quataza.Classes.Ddpo.V009 {
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using System;
    using System.Collections;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root element for XmlSerializer, with Envelope written before MetaData by their Order values.
    /// Nearly every member reaches Envelope.Body.DOD_DDPO or Envelope.Header.taxpayer directly,
    /// with no null checks. Replacing Envelope with null, through the setter or SetEnvelope, makes
    /// those members throw NullReferenceException.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Root : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject {
        
        /// <summary>
        /// Starts as an empty MetaData, so GetDocumentKey and GetImportantData can read
        /// ProcessingType, DocStatus, ArchiveNo and FirstReceivedOn on a new Root. ReadTaxSubject
        /// writes the tax office branch and community codes here.
        /// </summary>
        private MetaData _metaData = new MetaData();

        /// <summary>
        /// Starts as a fresh Envelope. Every member below reads Header.taxpayer and Body.DOD_DDPO
        /// from this object.
        /// </summary>
        private Envelope _envelope = new Envelope();

        /// <summary>
        /// The serializer writes this element first among the root's children, in the namespace
        /// given here. Assigning replaces the whole document, so values set earlier through the
        /// setters on this class are no longer reachable from this root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_11.xsd", Order=0)]
        public Envelope Envelope {
            get {
                return this._envelope;
            }
            set {
                this._envelope = value;
            }
        }
        
        /// <summary>
        /// Returns the form object itself rather than a copy, because a class instance converted to
        /// its base class is still the same object. Changes the caller makes through it show up in
        /// this root and in later serialization.
        /// </summary>
        public MainDocumentBaseClass GetDocument() {
            return this.Envelope.Body.DOD_DDPO;
        }
        
        /// <summary>
        /// Reads PeriodStart through Value, so a start must have been set first through
        /// SetPeriodStart or SetDocumentKey. GetPeriodEnd below has the same requirement for
        /// PeriodEnd.
        /// </summary>
        public System.DateTime GetPeriodStart() {
            return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
        }
        
        public System.DateTime GetPeriodEnd() {
            return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
        }
        
        /// <summary>
        /// Reports NoZone without reading the document. SetDocumentKey and SetEconomicZone write
        /// the zone fields as not in use, so the key built by GetDocumentKey carries NoZone as
        /// well.
        /// </summary>
        public EconomicZoneEnum GetEconomicZone() {
            return EconomicZoneEnum.NoZone;
        }
        
        /// <summary>
        /// GetDocumentKey takes the Item of this taxpayer as the tax number, and ReadTaxSubject
        /// fills that Item from the subject.
        /// </summary>
        public taxPayerType GetEdpTaxPayer() {
            return this.Envelope.Header.taxpayer;
        }
        
        /// <summary>
        /// Writes the key parts of the document in one call: the header taxpayer, both period
        /// bounds, the zone fields and both activity codes in TaxSubjectExt. Because PeriodEnd is
        /// set here, ReadTaxSubject can safely follow this call, since it reads the year of that
        /// date.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, EconomicZoneEnum economicZone) {
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
            // The zone fields are put in the not-in-use state: the flag becomes false and the
            // number becomes null. This matches the NoZone value that GetEconomicZone reports.
            this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
            this.Envelope.Body.DOD_DDPO.EconomicZoneNo = default(System.Nullable<int>);
            // Both the activity code and the predominant activity code get the same taxpayer
            // activityCode. A later ReadTaxSubject overwrites ActivitySkdCode with a code it picks
            // from the period's year.
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
        }
        
        /// <summary>
        /// Serialized after Envelope because of Order 1. It holds the processing fields used by
        /// GetDocumentKey and the FirstReceivedOn date that decides Valuta in GetImportantData.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MetaData MetaData {
            get {
                return this._metaData;
            }
            set {
                this._metaData = value;
            }
        }
        
        /// <summary>
        /// The cast requires the concrete Envelope class of this namespace, so any other IEnvelope
        /// implementation throws InvalidCastException. A null argument is stored as given, and
        /// later document access then fails.
        /// </summary>
        public void SetEnvelope(IEnvelope envelope) {
            this.Envelope = ((Envelope)(envelope));
        }
        
        /// <summary>
        /// Returns the current Envelope object, the same one the document getters and setters of
        /// this class work on.
        /// </summary>
        public IEnvelope GetEnvelope() {
            return this.Envelope;
        }
        
        /// <summary>
        /// Only PeriodStart is written. Nothing compares it with PeriodEnd, so a start later than
        /// the end is stored as given.
        /// </summary>
        public void SetPeriodStart(System.DateTime perodStart) {
            this.Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
        }
        
        /// <summary>
        /// Only PeriodEnd is written. It feeds the activity-code choice in ReadTaxSubject and every
        /// filing deadline computed in GetImportantData.
        /// </summary>
        public void SetPeriodEnd(System.DateTime periodEnd) {
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
        }
        
        /// <summary>
        /// Sets the existing header taxpayer to type PO. Unlike ReadTaxSubject, it leaves
        /// taxpayerTypeSpecified unchanged, and XmlSerializer uses that flag to decide whether
        /// taxpayerType is written.
        /// </summary>
        public void SetTaxPayerTypeType() {
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
        }
        
        /// <summary>
        /// Puts the zone fields into the same state as SetDocumentKey does: the number becomes null
        /// and the flag becomes false.
        /// </summary>
        public void SetEconomicZone(EconomicZoneEnum economicZone) {
            this.Envelope.Body.DOD_DDPO.EconomicZoneNo = default(System.Nullable<int>);
            this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
        }
        
        /// <summary>
        /// Copies a corporate subject into the header, TaxSubjectExt and MetaData. An instance of
        /// CorporateTaxSubject or a class derived from it passes the type check. Any other subject
        /// type throws ApplicationException, whose message includes the actual type. PeriodEnd must
        /// already be set, because the activity code choice reads its year.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Quataza.Common.Period period) {
            if ((taxSubject is CorporateTaxSubject)==false) {
                throw new System.ApplicationException(string.Format("Nepravilen tip davčnega zavezanca \'{0}\'. Pravilen tip je \'CorporateTaxSubject\'.", taxSubject.GetType()));
            }
            CorporateTaxSubject tp = ((CorporateTaxSubject)(taxSubject));
            // Whether the taxpayer is new is judged from the tax number already in the header,
            // before the assignments below overwrite it. A null or empty Item counts as new. If
            // this check ran after those assignments, it would be false for any subject that has a
            // tax number.
            bool _isNewTaxPayer = false;
            if (((this.Envelope.Header.taxpayer.Item == null) 
                        || (this.Envelope.Header.taxpayer.Item == ""))) {
                _isNewTaxPayer = true;
            }
            // Name, tax number, address and registration number are overwritten on every call, for
            // new and existing taxpayers alike.
            this.Envelope.Header.taxpayer.name = tp.Name;
            this.Envelope.Header.taxpayer.Item = tp.TaxNumber;
            this.Envelope.Header.taxpayer.address1 = tp.Address;
            this.Envelope.Header.taxpayer.maticnaStevilka = tp.ImmatriculationNumber;
            // The registration number, resident flag, document type and program signature are
            // written only for a new taxpayer. Refreshing an existing document keeps the values it
            // already holds in those fields.
            if (_isNewTaxPayer) {
                // RegistrationNumber always ends up exactly seven characters long. A null or empty
                // value becomes seven zeros, a shorter value is padded on the right with zeros,
                // and a longer value is cut to its first seven characters.
                if (((tp.ImmatriculationNumber == null) 
                            || (tp.ImmatriculationNumber.Length == 0))) {
                    this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
                }
                else {
                    if ((tp.ImmatriculationNumber.Length < 7)) {
                        this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = tp.ImmatriculationNumber;
                        // Each pass of the loop appends one zero, so "12345" takes two passes and
                        // becomes "1234500".
                        while ((this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length < 7)) {
                            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = (this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber + "0");
                        }
                    }
                    else {
                        // A value of exactly seven characters is kept whole, and a longer one is
                        // cut, so "123456789" becomes "1234567".
                        this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = tp.ImmatriculationNumber.Substring(0, 7);
                    }
                }
                // Every new subject gets Resident true, a single space as TypeOfDocument and a
                // fixed program signature text.
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
                this.Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
                this.Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias";
            }
            // The activity code follows the period: a period ending before the year in this
            // comparison takes ActivityCodeOld, and a later one takes ActivityCode. This runs for
            // new and existing taxpayers alike and replaces the code SetDocumentKey wrote.
            if ((this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)) {
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = tp.ActivityCodeOld;
            }
            else {
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = tp.ActivityCode;
            }
            // The taxpayer type and its Specified flag are set together, so XmlSerializer writes
            // the type element. SetTaxPayerTypeType sets only the type.
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
            this.Envelope.Header.taxpayer.taxpayerTypeSpecified = true;
            // The tax office and community codes go to MetaData rather than to the Envelope.
            this.MetaData.TaxOfficeBranchCode = tp.TaxOfficeBranchCode;
            this.MetaData.CommunityCode = tp.Community;
        }
        
        /// <summary>
        /// Returns E1020 only when it has a value above zero, and zero otherwise. A missing value
        /// gives 0, -50 gives 0, and 120.5 gives 120.5. GetImportantData copies the same E1020 into
        /// Vracilo.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount() {
            if ((this.Envelope.Body.DOD_DDPO.E1020.HasValue 
                        && (this.Envelope.Body.DOD_DDPO.E1020.GetValueOrDefault() > new decimal(0)) 
                        && this.Envelope.Body.DOD_DDPO.E1020.HasValue)) {
                return this.Envelope.Body.DOD_DDPO.E1020.GetValueOrDefault();
            }
            return new decimal(0);
        }
        
        /// <summary>
        /// Applies the same rule as ReturnOfAdvancedPaymentAmount to E1010, which GetImportantData
        /// copies into Doplacilo. A missing or negative E1010 yields zero.
        /// </summary>
        public decimal PaymentAmmount() {
            if ((this.Envelope.Body.DOD_DDPO.E1010.HasValue 
                        && (this.Envelope.Body.DOD_DDPO.E1010.GetValueOrDefault() > new decimal(0)) 
                        && this.Envelope.Body.DOD_DDPO.E1010.HasValue)) {
                return this.Envelope.Body.DOD_DDPO.E1010.GetValueOrDefault();
            }
            return new decimal(0);
        }
        
        /// <summary>
        /// Returns the same fixed text on every call and reads nothing from the document, unlike
        /// the assessment codes that GetImportantData derives.
        /// </summary>
        public string GetAssessmentOfTaxDescription() {
            string vrstaObracuna = "Nedoločeno";
            return vrstaObracuna;
        }

        /// <summary>
        /// Builds the key from the MetaData processing fields, the header tax number, a Period made
        /// from the two period getters, and NoZone. Both period bounds must be set, because the
        /// getters read them through Value. The tax number is whatever ReadTaxSubject,
        /// SetDocumentKey or SetEdpTaxPayer left in Item.
        /// </summary>
        public DocumentKey GetDocumentKey() {
            return new DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
        }
        
        /// <summary>
        /// Finds the DOD_DDPO attachment slot whose current instance has exactly the argument's
        /// runtime type, and returns that slot's Enclosed flag. Because the match is by exact type,
        /// an instance of a subclass of an attachment class matches no slot. A null argument throws
        /// NullReferenceException at GetType. Every slot tested before the match must hold an
        /// instance, and SetAttachmentEnclosed keeps cleared slots filled with new objects.
        /// </summary>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment) {
            System.Type _TyppeOfAttachment = attachment.GetType();
            // Slots are tested in a fixed order and the first match returns. SetAttachmentEnclosed
            // tests the same slots in the same order, so a new attachment type has to be added to
            // both methods.
            if ((this.Envelope.Body.DOD_DDPO.Att03a.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att04.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att05.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att06a.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07a.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07b.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att08.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att09.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att10.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att11.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att12.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att13.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att14.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att15.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att16.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att17.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att18.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att19.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att20.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt20;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttCbCR.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttCbCR;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == _TyppeOfAttachment)) {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
            }
            // Reached only when no slot's type matches. The message carries the full type name of
            // the argument.
            throw new System.ApplicationException(string.Format("Neveljavna priloga \'{0}\'.", attachment.GetType().ToString()));
        }
        
        /// <summary>
        /// Finds the slot the same way as IsAttachmentEnclosed and stores the flag on it. Setting
        /// the flag to false also replaces the slot with a fresh instance of its class, which
        /// discards any data entered in that attachment. Setting it to true keeps the current
        /// contents. Because the slot is refilled rather than nulled, later type lookups can still
        /// call GetType on it.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed) {
            System.Type _TyppeOfAttachment = attachment.GetType();
            if ((this.Envelope.Body.DOD_DDPO.Att03a.GetType() == _TyppeOfAttachment)) {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
                // Only clearing resets the contents. Calling with true on an attachment that was
                // just cleared gives an enclosed but empty attachment.
                if ((enclosed == false)) {
                    this.Envelope.Body.DOD_DDPO.Att03a = new Att03a();
                }
            }
            else {
                if ((this.Envelope.Body.DOD_DDPO.Att04.GetType() == _TyppeOfAttachment)) {
                    this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
                    if ((enclosed == false)) {
                        this.Envelope.Body.DOD_DDPO.Att04 = new Att04();
                    }
                }
                else {
                    if ((this.Envelope.Body.DOD_DDPO.Att05.GetType() == _TyppeOfAttachment)) {
                        this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
                        if ((enclosed == false)) {
                            this.Envelope.Body.DOD_DDPO.Att05 = new Att05();
                        }
                    }
                    else {
                        if ((this.Envelope.Body.DOD_DDPO.Att06a.GetType() == _TyppeOfAttachment)) {
                            this.Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
                            if ((enclosed == false)) {
                                this.Envelope.Body.DOD_DDPO.Att06a = new Att06a();
                            }
                        }
                        else {
                            if ((this.Envelope.Body.DOD_DDPO.Att07a.GetType() == _TyppeOfAttachment)) {
                                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
                                if ((enclosed == false)) {
                                    this.Envelope.Body.DOD_DDPO.Att07a = new Att07a();
                                }
                            }
                            else {
                                if ((this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == _TyppeOfAttachment)) {
                                    this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
                                    if ((enclosed == false)) {
                                        this.Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1();
                                    }
                                }
                                else {
                                    if ((this.Envelope.Body.DOD_DDPO.Att07b.GetType() == _TyppeOfAttachment)) {
                                        this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
                                        if ((enclosed == false)) {
                                            this.Envelope.Body.DOD_DDPO.Att07b = new Att07b();
                                        }
                                    }
                                    else {
                                        if ((this.Envelope.Body.DOD_DDPO.Att08.GetType() == _TyppeOfAttachment)) {
                                            this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
                                            if ((enclosed == false)) {
                                                this.Envelope.Body.DOD_DDPO.Att08 = new Att08();
                                            }
                                        }
                                        else {
                                            if ((this.Envelope.Body.DOD_DDPO.Att09.GetType() == _TyppeOfAttachment)) {
                                                this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
                                                if ((enclosed == false)) {
                                                    this.Envelope.Body.DOD_DDPO.Att09 = new Att09();
                                                }
                                            }
                                            else {
                                                if ((this.Envelope.Body.DOD_DDPO.Att10.GetType() == _TyppeOfAttachment)) {
                                                    this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
                                                    if ((enclosed == false)) {
                                                        this.Envelope.Body.DOD_DDPO.Att10 = new Att10();
                                                    }
                                                }
                                                else {
                                                    if ((this.Envelope.Body.DOD_DDPO.Att11.GetType() == _TyppeOfAttachment)) {
                                                        this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
                                                        if ((enclosed == false)) {
                                                            this.Envelope.Body.DOD_DDPO.Att11 = new Att11();
                                                        }
                                                    }
                                                    else {
                                                        if ((this.Envelope.Body.DOD_DDPO.Att12.GetType() == _TyppeOfAttachment)) {
                                                            this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
                                                            if ((enclosed == false)) {
                                                                this.Envelope.Body.DOD_DDPO.Att12 = new Att12();
                                                            }
                                                        }
                                                        else {
                                                            if ((this.Envelope.Body.DOD_DDPO.Att13.GetType() == _TyppeOfAttachment)) {
                                                                this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
                                                                if ((enclosed == false)) {
                                                                    this.Envelope.Body.DOD_DDPO.Att13 = new Att13();
                                                                }
                                                            }
                                                            else {
                                                                if ((this.Envelope.Body.DOD_DDPO.Att14.GetType() == _TyppeOfAttachment)) {
                                                                    this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
                                                                    if ((enclosed == false)) {
                                                                        this.Envelope.Body.DOD_DDPO.Att14 = new Att14();
                                                                    }
                                                                }
                                                                else {
                                                                    if ((this.Envelope.Body.DOD_DDPO.Att15.GetType() == _TyppeOfAttachment)) {
                                                                        this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
                                                                        if ((enclosed == false)) {
                                                                            this.Envelope.Body.DOD_DDPO.Att15 = new Att15();
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((this.Envelope.Body.DOD_DDPO.Att16.GetType() == _TyppeOfAttachment)) {
                                                                            this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
                                                                            if ((enclosed == false)) {
                                                                                this.Envelope.Body.DOD_DDPO.Att16 = new Att16();
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((this.Envelope.Body.DOD_DDPO.Att17.GetType() == _TyppeOfAttachment)) {
                                                                                this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
                                                                                if ((enclosed == false)) {
                                                                                    this.Envelope.Body.DOD_DDPO.Att17 = new Att17();
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((this.Envelope.Body.DOD_DDPO.Att18.GetType() == _TyppeOfAttachment)) {
                                                                                    this.Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
                                                                                    if ((enclosed == false)) {
                                                                                        this.Envelope.Body.DOD_DDPO.Att18 = new Att18();
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    if ((this.Envelope.Body.DOD_DDPO.Att19.GetType() == _TyppeOfAttachment)) {
                                                                                        this.Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
                                                                                        if ((enclosed == false)) {
                                                                                            this.Envelope.Body.DOD_DDPO.Att19 = new Att19();
                                                                                        }
                                                                                    }
                                                                                    else {
                                                                                        if ((this.Envelope.Body.DOD_DDPO.Att20.GetType() == _TyppeOfAttachment)) {
                                                                                            this.Envelope.Body.DOD_DDPO.EnclosedAtt20 = enclosed;
                                                                                            if ((enclosed == false)) {
                                                                                                this.Envelope.Body.DOD_DDPO.Att20 = new Att20();
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == _TyppeOfAttachment)) {
                                                                                                this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 = enclosed;
                                                                                                if ((enclosed == false)) {
                                                                                                    this.Envelope.Body.DOD_DDPO.AttPomur1 = new AttPomur1();
                                                                                                }
                                                                                            }
                                                                                            else {
                                                                                                if ((this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == _TyppeOfAttachment)) {
                                                                                                    this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 = enclosed;
                                                                                                    if ((enclosed == false)) {
                                                                                                        this.Envelope.Body.DOD_DDPO.AttPomur2 = new AttPomur2();
                                                                                                    }
                                                                                                }
                                                                                                else {
                                                                                                    if ((this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == _TyppeOfAttachment)) {
                                                                                                        this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 = enclosed;
                                                                                                        if ((enclosed == false)) {
                                                                                                            this.Envelope.Body.DOD_DDPO.AttZSRR1 = new AttZSRR1();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == _TyppeOfAttachment)) {
                                                                                                            this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 = enclosed;
                                                                                                            if ((enclosed == false)) {
                                                                                                                this.Envelope.Body.DOD_DDPO.AttZSRR2 = new AttZSRR2();
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((this.Envelope.Body.DOD_DDPO.AttCbCR.GetType() == _TyppeOfAttachment)) {
                                                                                                                this.Envelope.Body.DOD_DDPO.EnclosedAttCbCR = enclosed;
                                                                                                                if ((enclosed == false)) {
                                                                                                                    this.Envelope.Body.DOD_DDPO.AttCbCR = new AttCbCR();
                                                                                                                }
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == _TyppeOfAttachment)) {
                                                                                                                    this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
                                                                                                                    if ((enclosed == false)) {
                                                                                                                        this.Envelope.Body.DOD_DDPO.AttZDavP4 = new AttZDavP4();
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    // An attachment type with no matching slot throws
                                                                                                                    // the same ApplicationException as
                                                                                                                    // IsAttachmentEnclosed, and no flag is changed.
                                                                                                                    throw new System.ApplicationException(string.Format("Neveljavna priloga \'{0}\'.", attachment.GetType().ToString()));
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Replaces the whole header taxpayer. Unlike ReadTaxSubject, it leaves the TaxSubjectExt
        /// registration fields, the activity code and the MetaData codes as they are.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer) {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }
        
        /// <summary>
        /// Collects summary totals, attachment flags, assessment codes, the filing deadline
        /// RokOddaje and the Valuta date from the form and MetaData into a new ImportantData. When
        /// FirstReceivedOn is missing, the Valuta step uses the current date, so the result for an
        /// unreceived document can change from day to day.
        /// </summary>
        public ImportantData GetImportantData() {
            ImportantData idata = new ImportantData();
            DOD_DDPO DDPO = this.Envelope.Body.DOD_DDPO;
            // The expense figure follows the expense kind: Dejanski takes E180, and every other
            // kind takes E182 and is reported as Normirani.
            if ((DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)) {
                idata.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Dejanski;
                idata.Odhodki = DDPO.E180;
            }
            else {
                idata.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Normirani;
                idata.Odhodki = DDPO.E182;
            }
            // The remaining totals are copied field by field without any calculation.
            idata.Prihodki = DDPO.E10;
            idata.DavcnoPriznaniPrihodki = DDPO.E170;
            idata.DavcnoPriznaniOdhodki = DDPO.E650;
            idata.DavcnaOsnova = DDPO.E780;
            idata.DavcnaIzguba = DDPO.E790;
            idata.OsnovaZaDavek = DDPO.E940;
            idata.Davek = DDPO.E950;
            idata.DavcnaObveznost = DDPO.E980;
            idata.OsnovaZaAkontacijo = DDPO.E1030;
            idata.Doplacilo = DDPO.E1010;
            idata.Vracilo = DDPO.E1020;
            idata.Akontacija = DDPO.E1040;
            idata.MesecniObrok = DDPO.E1050;
            idata.TrimesecniObrok = DDPO.E1060;
            idata.TypeOfDocument = DDPO.TypeOfDocument;
            // IsNorm compares against Normirani itself, so only that kind sets it, while the
            // branch above reports any non-Dejanski kind as Normirani. The two next-year flags are
            // copied only when true, and otherwise keep the ImportantData defaults.
            if ((this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)) {
                idata.IsNorm = true;
            }
            if ((this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear == true)) {
                idata.IsVlogaNorm = true;
            }
            if ((this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear == true)) {
                idata.IsPrenehanjeNorm = true;
            }
            // Each flag is copied directly from the enclosed-attachment booleans, and the
            // statement sent to Dradetro is copied as IsDradetro.
            idata.AllMyAttachements = new ImportantData.AllAttachements();
            idata.AllMyAttachements.IsAtt03a = this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            idata.AllMyAttachements.IsAtt04 = this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            idata.AllMyAttachements.IsAtt05 = this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            idata.AllMyAttachements.IsAtt06a = this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
            idata.AllMyAttachements.IsAtt07a = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            idata.AllMyAttachements.IsAtt07a1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            idata.AllMyAttachements.IsAtt07b = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            idata.AllMyAttachements.IsAtt08 = this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            idata.AllMyAttachements.IsAtt09 = this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            idata.AllMyAttachements.IsAtt10 = this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            idata.AllMyAttachements.IsAtt11 = this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            idata.AllMyAttachements.IsAtt12 = this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            idata.AllMyAttachements.IsAtt13 = this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            idata.AllMyAttachements.IsAtt14 = this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            idata.AllMyAttachements.IsAtt15 = this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            idata.AllMyAttachements.IsAtt16 = this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            idata.AllMyAttachements.IsAtt17 = this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            idata.AllMyAttachements.IsAtt18 = this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
            idata.AllMyAttachements.IsAtt19 = this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
            idata.AllMyAttachements.IsAtt20 = this.Envelope.Body.DOD_DDPO.EnclosedAtt20;
            idata.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
            idata.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
            idata.AllMyAttachements.IsAttZSRR1 = this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
            idata.AllMyAttachements.IsAttZSRR2 = this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
            idata.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
            idata.AllMyAttachements.IsDradetro = this.Envelope.Body.DOD_DDPO.StatementSendToDradetro;
            DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = this.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
            // K1 to K4 start at zero and K9 starts empty, so a status that matches none of the
            // four cases below keeps these values. K1 becomes 1 for a regular assessment, 2 for a
            // status change, 3 for debt enforcement and 4 for a dissolving corporation. K2, K3 and
            // K9 refine it, and K4 keeps its zero.
            idata.VrstaObracuna = new ImportantData.VrstaObracunaData();
            idata.VrstaObracuna.K1 = 0;
            idata.VrstaObracuna.K2 = 0;
            idata.VrstaObracuna.K3 = 0;
            idata.VrstaObracuna.K4 = 0;
            idata.VrstaObracuna.K9 = "";
            // The cases are checked in priority order: regular, then status change, then debt
            // enforcement, then dissolution. If several status flags are true, only the first one
            // counts.
            if ((assessmentOfTaxStatus.IsAssessmentOfTaxRegular == true)) {
                idata.VrstaObracuna.K1 = 1;
                // The regular deadline is three months after PeriodEnd, moved to a workday by
                // ThisOrNextWorkdayDate. AddMonths keeps the day of the month where it exists and
                // otherwise clamps to the month's last day, so a period ending on the 30th of a
                // month three months before February lands on the last day of February.
                idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                // K2 records the kind of regular period as 1, 2 or 3, in the order tested here.
                // Any other detail value leaves K2 at zero.
                if ((assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)) {
                    idata.VrstaObracuna.K2 = 1;
                }
                else {
                    if ((assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)) {
                        idata.VrstaObracuna.K2 = 2;
                    }
                    else {
                        if ((assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)) {
                            idata.VrstaObracuna.K2 = 3;
                        }
                    }
                }
            }
            else {
                // For a status change, the deadline is 30 days after RegistrationDate when that
                // date is present. Without it, the deadline falls back to three months after
                // PeriodEnd.
                if ((assessmentOfTaxStatus.IsStatusChange == true)) {
                    idata.VrstaObracuna.K1 = 2;
                    if (!assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.HasValue) {
                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                    }
                    else {
                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
                    }
                    // K2 encodes the first change type as 1 to 5, in the order tested, and stays
                    // zero for any other value.
                    if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)) {
                        idata.VrstaObracuna.K2 = 1;
                    }
                    else {
                        if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)) {
                            idata.VrstaObracuna.K2 = 2;
                        }
                        else {
                            if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)) {
                                idata.VrstaObracuna.K2 = 3;
                            }
                            else {
                                if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)) {
                                    idata.VrstaObracuna.K2 = 4;
                                }
                                else {
                                    if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)) {
                                        idata.VrstaObracuna.K2 = 5;
                                    }
                                }
                            }
                        }
                    }
                    // K9 records the second change type on its own as "a" or "b", and stays empty
                    // for any other value.
                    if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)) {
                        idata.VrstaObracuna.K9 = "a";
                    }
                    else {
                        if ((assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)) {
                            idata.VrstaObracuna.K9 = "b";
                        }
                    }
                }
                else {
                    // Debt enforcement sets only K1 and a deadline 21 days after PeriodEnd. K2 and
                    // K3 stay zero.
                    if ((assessmentOfTaxStatus.IsDebtEnforcement == true)) {
                        idata.VrstaObracuna.K1 = 3;
                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(21));
                    }
                    else {
                        // Dissolution details are tested as bankruptcy first, then liquidation,
                        // then reduction, then other termination, and K2 becomes 1, 2, 3 or 4 for
                        // the first one that applies. For bankruptcy and liquidation, K3 gives the
                        // phase: 1 before, 2 during, 3 after.
                        if ((assessmentOfTaxStatus.IsDissolvingCorporation == true)) {
                            idata.VrstaObracuna.K1 = 4;
                            if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)) {
                                idata.VrstaObracuna.K2 = 1;
                                if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)) {
                                    idata.VrstaObracuna.K3 = 1;
                                    // Before bankruptcy, the deadline is two months and then one
                                    // more day after PeriodEnd. A period ending on the 31st of a
                                    // month two months before a 30-day month first moves to the
                                    // 30th, then to the 1st of the following month, before the
                                    // workday shift.
                                    idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(2).AddDays(1));
                                }
                                else {
                                    if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)) {
                                        idata.VrstaObracuna.K3 = 2;
                                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                                    }
                                    else {
                                        if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)) {
                                            idata.VrstaObracuna.K3 = 3;
                                            // After bankruptcy, the deadline is 16 days after
                                            // PeriodEnd.
                                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(16));
                                        }
                                        else {
                                            // A bankruptcy value other than Before, During or
                                            // After still has K2 set to 1, but keeps K3 at zero
                                            // and uses the three-month deadline.
                                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                                        }
                                    }
                                }
                            }
                            else {
                                // Liquidation mirrors bankruptcy with K2 set to 2. Its before
                                // phase uses 21 days instead of two months and a day, and its
                                // during and after phases use the same three months and 16 days.
                                if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)) {
                                    idata.VrstaObracuna.K2 = 2;
                                    if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)) {
                                        idata.VrstaObracuna.K3 = 1;
                                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(21));
                                    }
                                    else {
                                        if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)) {
                                            idata.VrstaObracuna.K3 = 2;
                                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                                        }
                                        else {
                                            if ((assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)) {
                                                idata.VrstaObracuna.K3 = 3;
                                                idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(16));
                                            }
                                            else {
                                                idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                                            }
                                        }
                                    }
                                }
                                else {
                                    // Reduction and other termination both use a deadline 31 days
                                    // after PeriodEnd and differ only in K2, which is 3 or 4. When
                                    // no dissolution detail applies, K1 stays 4, K2 stays zero and
                                    // the deadline is three months.
                                    if ((assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess == true)) {
                                        idata.VrstaObracuna.K2 = 3;
                                        idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(31));
                                    }
                                    else {
                                        if ((assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination == true)) {
                                            idata.VrstaObracuna.K2 = 4;
                                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddDays(31));
                                        }
                                        else {
                                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // With no status flag set, K1 stays zero and the deadline defaults to
                            // three months after PeriodEnd.
                            idata.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(DDPO.PeriodEnd.Value.AddMonths(3));
                        }
                    }
                }
            }
            // Every branch above assigns RokOddaje before these reads of its Value. Regular
            // assessments, and dissolutions with K3 equal to 2 (bankruptcy or liquidation during
            // the process), count Valuta 30 days from the base date. Every other case uses the
            // base date itself. In both cases ThisOrNextPaydayDate adjusts the result.
            if (((idata.VrstaObracuna.K1 == 1) 
                        || ((idata.VrstaObracuna.K1 == 4) 
                        && (idata.VrstaObracuna.K3 == 2)))) {
                // The base date is today when the document has no receipt date. If the deadline is
                // still after today, or Vracilo is positive, Valuta counts from today. Otherwise
                // it counts from the deadline. For example, with no receipt date, a deadline next
                // week and no positive Vracilo, Valuta is what ThisOrNextPaydayDate returns for
                // today plus 30 days.
                if ((this.MetaData.FirstReceivedOn.HasValue == false)) {
                    System.DateTime _now = System.DateTime.Now.Date;
                    if (((idata.RokOddaje.Value > _now) 
                                || (idata.Vracilo.HasValue 
                                && (idata.Vracilo.GetValueOrDefault() > new decimal(0))))) {
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(_now.AddDays(30));
                        return idata;
                    }
                }
                else {
                    // The same test runs against FirstReceivedOn. A deadline equal to the receipt
                    // date does not count as later, so a document received on its deadline day
                    // with no positive Vracilo goes to the deadline-based branch below.
                    if (((idata.RokOddaje.Value > this.MetaData.FirstReceivedOn.Value) 
                                || (idata.Vracilo.HasValue 
                                && (idata.Vracilo.GetValueOrDefault() > new decimal(0))))) {
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value.AddDays(30));
                        return idata;
                    }
                }
                // Reached when the deadline is not after the base date and Vracilo is not
                // positive. Valuta then counts 30 days from the deadline rather than from receipt
                // or today, so receiving the document later does not move Valuta.
                idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(idata.RokOddaje.Value.AddDays(30));
            }
            else {
                // Other assessment kinds choose the base date with the same test but add no days.
                // The early returns and the fall-through paths end with the same ImportantData
                // object.
                if ((this.MetaData.FirstReceivedOn.HasValue == false)) {
                    System.DateTime _now = System.DateTime.Now.Date;
                    if (((idata.RokOddaje.Value > _now) 
                                || (idata.Vracilo.HasValue 
                                && (idata.Vracilo.GetValueOrDefault() > new decimal(0))))) {
                        // The deadline is still ahead of today, or Vracilo is positive, so Valuta
                        // is the payday given for today itself.
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(_now);
                        return idata;
                    }
                    else {
                        // The deadline has passed and Vracilo is not positive, so Valuta is tied
                        // to the deadline rather than to today.
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(idata.RokOddaje.Value);
                    }
                }
                else {
                    if (((idata.RokOddaje.Value > this.MetaData.FirstReceivedOn.Value) 
                                || (idata.Vracilo.HasValue 
                                && (idata.Vracilo.GetValueOrDefault() > new decimal(0))))) {
                        // The deadline is after the receipt date, or Vracilo is positive, so
                        // Valuta is the payday given for the receipt date.
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value);
                        return idata;
                    }
                    else {
                        // The document came in on or after its deadline and Vracilo is not
                        // positive, so Valuta is tied to the deadline.
                        idata.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(idata.RokOddaje.Value);
                    }
                }
            }
            // Every path has assigned Valuta by this point, either before an early return or in
            // the deadline-based branches.
            return idata;
        }
        
        /// <summary>
        /// Turns the period rows of attachments Att05, Att06a, Att07a, Att07b, Att09 table B and
        /// Att18 into ValueInPeriod arrays. Each entry holds a row's start, end and one value
        /// column. The attachments are read whether or not they are marked enclosed, so a slot that
        /// SetAttachmentEnclosed reset contributes whatever rows its new instance carries.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData() {
            DOD_DDPO DDPO = this.Envelope.Body.DOD_DDPO;
            PreviousPeriodsData previous_period_data = new PreviousPeriodsData();
            Att05 _Att05 = DDPO.Att05;
            // Rows are listed from N20 down to N, and the output keeps this order. Each element is
            // cast to the Att05 row type, so every N field must hold that type. If only N1 and N
            // carry both dates, the array has two entries, with N1 first.
            INPeriodRow[] _rowsOfAtt05 = new INPeriodRow[] {
                    _Att05.N20,
                    _Att05.N19,
                    _Att05.N18,
                    _Att05.N17,
                    _Att05.N16,
                    _Att05.N15,
                    _Att05.N14,
                    _Att05.N13,
                    _Att05.N12,
                    _Att05.N11,
                    _Att05.N10,
                    _Att05.N9,
                    _Att05.N8,
                    _Att05.N7,
                    _Att05.N6,
                    _Att05.N5,
                    _Att05.N4,
                    _Att05.N3,
                    _Att05.N2,
                    _Att05.N1,
                    _Att05.N};
            ArrayList _periodsOfAtt05 = new ArrayList();
            // A row counts only when both PeriodStart and PeriodEnd have values. A row with only
            // one date is dropped entirely, not reported with a gap. The value taken from Att05
            // rows is E60.
            for (int i = 0; (i < _rowsOfAtt05.Length); i = (i + 1)) {
                Att05.PeriodAtt05Data _repeatingRow = ((Att05.PeriodAtt05Data)(_rowsOfAtt05[i]));
                if ((_repeatingRow.PeriodStart.HasValue && _repeatingRow.PeriodEnd.HasValue)) {
                    ValueInPeriod _valueInPeriod = new ValueInPeriod();
                    _valueInPeriod.PeriodStart = _repeatingRow.PeriodStart;
                    _valueInPeriod.PeriodEnd = _repeatingRow.PeriodEnd;
                    _valueInPeriod.PerValue = _repeatingRow.E60;
                    _periodsOfAtt05.Add(_valueInPeriod);
                }
            }
            previous_period_data.PeriodsOfAtt05Values = ((ValueInPeriod[])(_periodsOfAtt05.ToArray(typeof(ValueInPeriod))));
            ArrayList _periodsOfAtt06 = new ArrayList();
            previous_period_data.PeriodsOfAtt06Values = ((ValueInPeriod[])(_periodsOfAtt06.ToArray(typeof(ValueInPeriod))));
            Att06a _Att06a = DDPO.Att06a;
            // Att06a, Att07a and Att07b each list eight rows from N7 down to N and use the same
            // both-dates filter. The values taken are E100, E80 and E80.
            INPeriodRow[] _rowsOfAtt06a = new INPeriodRow[] {
                    _Att06a.N7,
                    _Att06a.N6,
                    _Att06a.N5,
                    _Att06a.N4,
                    _Att06a.N3,
                    _Att06a.N2,
                    _Att06a.N1,
                    _Att06a.N};
            ArrayList _periodsOfAtt06a = new ArrayList();
            for (int i = 0; (i < _rowsOfAtt06a.Length); i = (i + 1)) {
                Att06a.PeriodAtt06aData _repeatingRow = ((Att06a.PeriodAtt06aData)(_rowsOfAtt06a[i]));
                if ((_repeatingRow.PeriodStart.HasValue && _repeatingRow.PeriodEnd.HasValue)) {
                    ValueInPeriod _valueInPeriod = new ValueInPeriod();
                    _valueInPeriod.PeriodStart = _repeatingRow.PeriodStart;
                    _valueInPeriod.PeriodEnd = _repeatingRow.PeriodEnd;
                    _valueInPeriod.PerValue = _repeatingRow.E100;
                    _periodsOfAtt06a.Add(_valueInPeriod);
                }
            }
            previous_period_data.PeriodsOfAtt06aValues = ((ValueInPeriod[])(_periodsOfAtt06a.ToArray(typeof(ValueInPeriod))));
            Att07a _Att07a = DDPO.Att07a;
            INPeriodRow[] _rowsOfAtt07a = new INPeriodRow[] {
                    _Att07a.N7,
                    _Att07a.N6,
                    _Att07a.N5,
                    _Att07a.N4,
                    _Att07a.N3,
                    _Att07a.N2,
                    _Att07a.N1,
                    _Att07a.N};
            ArrayList _periodsOfAtt07a = new ArrayList();
            for (int i = 0; (i < _rowsOfAtt07a.Length); i = (i + 1)) {
                Att07a.PeriodAtt07aData _repeatingRow = ((Att07a.PeriodAtt07aData)(_rowsOfAtt07a[i]));
                if ((_repeatingRow.PeriodStart.HasValue && _repeatingRow.PeriodEnd.HasValue)) {
                    ValueInPeriod _valueInPeriod = new ValueInPeriod();
                    _valueInPeriod.PeriodStart = _repeatingRow.PeriodStart;
                    _valueInPeriod.PeriodEnd = _repeatingRow.PeriodEnd;
                    _valueInPeriod.PerValue = _repeatingRow.E80;
                    _periodsOfAtt07a.Add(_valueInPeriod);
                }
            }
            previous_period_data.PeriodsOfAtt07aValues = ((ValueInPeriod[])(_periodsOfAtt07a.ToArray(typeof(ValueInPeriod))));
            Att07b _Att07b = DDPO.Att07b;
            INPeriodRow[] _rowsOfAtt07b = new INPeriodRow[] {
                    _Att07b.N7,
                    _Att07b.N6,
                    _Att07b.N5,
                    _Att07b.N4,
                    _Att07b.N3,
                    _Att07b.N2,
                    _Att07b.N1,
                    _Att07b.N};
            ArrayList _periodsOfAtt07b = new ArrayList();
            for (int i = 0; (i < _rowsOfAtt07b.Length); i = (i + 1)) {
                Att07b.PeriodAtt07bData _repeatingRow = ((Att07b.PeriodAtt07bData)(_rowsOfAtt07b[i]));
                if ((_repeatingRow.PeriodStart.HasValue && _repeatingRow.PeriodEnd.HasValue)) {
                    ValueInPeriod _valueInPeriod = new ValueInPeriod();
                    _valueInPeriod.PeriodStart = _repeatingRow.PeriodStart;
                    _valueInPeriod.PeriodEnd = _repeatingRow.PeriodEnd;
                    _valueInPeriod.PerValue = _repeatingRow.E80;
                    _periodsOfAtt07b.Add(_valueInPeriod);
                }
            }
            previous_period_data.PeriodsOfAtt07bValues = ((ValueInPeriod[])(_periodsOfAtt07b.ToArray(typeof(ValueInPeriod))));
            // Only table B of Att09 is read: five rows from N4 down to N, with E60 as the value
            // and the same both-dates filter.
            Att09.TableBData _TableBAtt09 = DDPO.Att09.TableB;
            INPeriodRow[] _rowsOfAtt09 = new INPeriodRow[] {
                    _TableBAtt09.N4,
                    _TableBAtt09.N3,
                    _TableBAtt09.N2,
                    _TableBAtt09.N1,
                    _TableBAtt09.N};
            ArrayList _periodsOfAtt09 = new ArrayList();
            for (int i = 0; (i < _rowsOfAtt09.Length); i = (i + 1)) {
                Att09.TableBData.PeriodAtt09Data _repeatingRow = ((Att09.TableBData.PeriodAtt09Data)(_rowsOfAtt09[i]));
                if ((_repeatingRow.PeriodStart.HasValue && _repeatingRow.PeriodEnd.HasValue)) {
                    ValueInPeriod _valueInPeriod = new ValueInPeriod();
                    _valueInPeriod.PeriodStart = _repeatingRow.PeriodStart;
                    _valueInPeriod.PeriodEnd = _repeatingRow.PeriodEnd;
                    _valueInPeriod.PerValue = _repeatingRow.E60;
                    _periodsOfAtt09.Add(_valueInPeriod);
                }
            }
            previous_period_data.PeriodsOfAtt09Values = ((ValueInPeriod[])(_periodsOfAtt09.ToArray(typeof(ValueInPeriod))));
            Att18 _Att18 = DDPO.Att18;
            ArrayList _periodsOfAtt18 = new ArrayList();
            // Att18 rows come from its Table collection in enumeration order with no date filter,
            // so rows with missing dates are included as they are. E90 is the value. The foreach
            // casts each element to Att18.RowData, and any other element type throws
            // InvalidCastException.
            foreach (Att18.RowData r in _Att18.Table) {
                ValueInPeriod _valueInPeriod = new ValueInPeriod();
                _valueInPeriod.PeriodStart = r.PeriodStart;
                _valueInPeriod.PeriodEnd = r.PeriodEnd;
                _valueInPeriod.PerValue = r.E90;
                _periodsOfAtt18.Add(_valueInPeriod);
            }
            // ToArray with the element type yields a typed ValueInPeriod array, which is empty
            // when no row qualified.
            previous_period_data.PeriodsOfAtt18Values = ((ValueInPeriod[])(_periodsOfAtt18.ToArray(typeof(ValueInPeriod))));
            return previous_period_data;
        }
    }
}

/*
 * Wraps one filed return as an XML-serializable root: an Envelope whose Header holds the taxpayer
 * record and whose Body holds the main form DDD_DDD with its thirteen attachment slots, followed
 * by a MetaData block. Every method reaches the data through Envelope.Body.DDD_DDD or
 * Envelope.Header.taxpayer, so those objects must exist before any call. Each attachment object is
 * paired with a boolean Enclosed flag on the main form, and the pair is found by comparing a
 * runtime type with the type of the object currently in the slot. ReadTaxSubject needs the period
 * end set first, and GetImportantData and GetPreviousPeriodsData read the filled form into summary
 * objects.
 */
#pragma warning disable 1591

namespace Quataza.Classes.Ddd.V002 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serialized as a root element with no nil form; the type has no named XML type of its own, so
    /// only the element itself appears in the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Root : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject {
        /// <summary>
        /// Starts as a fresh Envelope so a new Root can be used at once; the public setter still
        /// accepts null, and after that every member that walks Envelope.Body or Envelope.Header
        /// throws NullReferenceException.
        /// </summary>
        private Envelope _envelope = new Envelope();
        
        /// <summary>
        /// Starts non-null because GetDocumentKey, ReadTaxSubject and GetImportantData read or
        /// write its members without checking.
        /// </summary>
        private Quataza.Common.MetaData _metaData = new Quataza.Common.MetaData();
        
        /// <summary>
        /// Order=0 against MetaData's Order=1 fixes the output sequence: the envelope element
        /// always comes before the metadata element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_3.xsd", Order=0)]
        public Envelope Envelope {
            get {
                return this._envelope;
            }
            set {
                this._envelope = value;
            }
        }
        
        /// <summary>
        /// Returns the main form object itself, not a copy, so changes made through the result show
        /// up in this root.
        /// </summary>
        public Quataza.Common.MainDocumentBaseClass GetDocument() {
            return this.Envelope.Body.DDD_DDD;
        }
        
        /// <summary>
        /// PeriodStart is nullable here, so this throws InvalidOperationException until
        /// SetPeriodStart or SetDocumentKey has given it a value; GetPeriodEnd behaves the same for
        /// PeriodEnd.
        /// </summary>
        public System.DateTime GetPeriodStart() {
            return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
        }
        
        public System.DateTime GetPeriodEnd() {
            return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }
        
        /// <summary>
        /// Always None, which matches SetEconomicZone, the only setter, since it rejects every
        /// other zone.
        /// </summary>
        public Quataza.Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone() {
            return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
        }
        
        /// <summary>
        /// Hands back the header's taxpayer instance by reference, so edits through it change the
        /// header directly.
        /// </summary>
        public Quataza.Common.taxPayerType GetEdpTaxPayer() {
            return this.Envelope.Header.taxpayer;
        }
        
        /// <summary>
        /// Stores the given taxpayer object itself in the header rather than copying its fields,
        /// then writes both period bounds, so GetPeriodStart and GetPeriodEnd work afterwards;
        /// taxSubject must not be null.
        /// </summary>
        public void SetDocumentKey(Quataza.Common.taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone) {
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
            // The taxpayer's activity code is also copied into the main form's extension block, so
            // the same value ends up in two places and a later header change does not update the
            // form.
            this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
        }
        
        /// <summary>
        /// Written after Envelope because of Order=1; ReadTaxSubject sets CommunityCode here, and
        /// GetImportantData reads FirstReceivedOn from here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Quataza.Common.MetaData MetaData {
            get {
                return this._metaData;
            }
            set {
                this._metaData = value;
            }
        }
        
        /// <summary>
        /// Puts the main form first and the attachments after it in slot order, 03 through 14 with
        /// 08a before 08b; it returns every slot whether or not its Enclosed flag is set, so a
        /// caller that needs only the filed attachments must check those flags.
        /// </summary>
        public object[] GetAllDocuments() {
            return new object[] {
                    this.Envelope.Body.DDD_DDD,
                    this.Envelope.Body.DDD_DDD.Att03,
                    this.Envelope.Body.DDD_DDD.Att04,
                    this.Envelope.Body.DDD_DDD.Att05,
                    this.Envelope.Body.DDD_DDD.Att06,
                    this.Envelope.Body.DDD_DDD.Att07,
                    this.Envelope.Body.DDD_DDD.Att08a,
                    this.Envelope.Body.DDD_DDD.Att08b,
                    this.Envelope.Body.DDD_DDD.Att09,
                    this.Envelope.Body.DDD_DDD.Att10,
                    this.Envelope.Body.DDD_DDD.Att11,
                    this.Envelope.Body.DDD_DDD.Att12,
                    this.Envelope.Body.DDD_DDD.Att13,
                    this.Envelope.Body.DDD_DDD.Att14};
        }
        
        /// <summary>
        /// Clears an attachment by putting a new empty instance of the same type into its slot and
        /// then setting its Enclosed flag to false. Matching needs the exact runtime type, so a
        /// subclass of an attachment type does not match, and every slot must hold an object
        /// because GetType is called on each slot in turn until one matches.
        /// </summary>
        public void DeleteAttachment(System.Type attachmentType) {
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())) {
                this.Envelope.Body.DDD_DDD.Att03 = new Att03();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())) {
                this.Envelope.Body.DDD_DDD.Att04 = new Att04();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())) {
                this.Envelope.Body.DDD_DDD.Att05 = new Att05();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())) {
                this.Envelope.Body.DDD_DDD.Att06 = new Att06();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())) {
                this.Envelope.Body.DDD_DDD.Att07 = new Att07();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())) {
                this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())) {
                this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())) {
                this.Envelope.Body.DDD_DDD.Att09 = new Att09();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())) {
                this.Envelope.Body.DDD_DDD.Att10 = new Att10();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())) {
                this.Envelope.Body.DDD_DDD.Att11 = new Att11();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())) {
                this.Envelope.Body.DDD_DDD.Att12 = new Att12();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())) {
                this.Envelope.Body.DDD_DDD.Att13 = new Att13();
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())) {
                this.Envelope.Body.DDD_DDD.Att14 = new Att14();
            }
            else {
                // An unknown type throws before any slot or flag is changed, so a failed call
                // leaves the form as it was.
                throw new System.ApplicationException(string.Format("Neznan tip priloge: \'{0}\'.", attachmentType.ToString()));
            }
            // Runs after the slot was replaced; the new object has the same type as the old one,
            // so the type lookup in SetAttachmentEnclosedProp still finds the slot.
            this.SetAttachmentEnclosedProp(attachmentType, false);
        }
        
        /// <summary>
        /// Changes only the Enclosed flag and leaves the attachment contents as they are, unlike
        /// SetAttachmentEnclosed, which also empties the slot when the flag becomes false. The type
        /// lookup is the same as in DeleteAttachment, and an unknown type throws
        /// ApplicationException.
        /// </summary>
        public void SetAttachmentEnclosedProp(System.Type attachmentType, bool isEnclosed) {
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
            }
            else if ((attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14 = isEnclosed;
            }
            else {
                throw new System.ApplicationException(string.Format("Neznan tip priloge: \'{0}\'.", attachmentType.ToString()));
            }
        }
        
        /// <summary>
        /// Reads the Enclosed flag by the same exact-type lookup; a type that matches no slot falls
        /// through all checks to the throw and never returns a default false.
        /// </summary>
        public bool GetAttachmentEnclosedProp(System.Type attachmentType) {
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            if ((attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14;
            }
            throw new System.ApplicationException(string.Format("Neznan tip priloge: \'{0}\'.", attachmentType.ToString()));
        }
        
        /// <summary>
        /// The argument is cast to the concrete Envelope, so any other IEnvelope implementation
        /// throws InvalidCastException, while null is stored as null.
        /// </summary>
        public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope) {
            this.Envelope = ((Envelope)(envelope));
        }
        
        public Quataza.Common.Interfaces.IEnvelope GetEnvelope() {
            return this.Envelope;
        }
        
        /// <summary>
        /// Overwrites only the start bound, with no check against PeriodEnd, so the start can end
        /// up after the end.
        /// </summary>
        public void SetPeriodStart(System.DateTime perodStart) {
            this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }
        
        public void SetPeriodEnd(System.DateTime periodEnd) {
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }
        
        /// <summary>
        /// The header taxpayer must already exist; ReadTaxSubject sets the same value, so calling
        /// both does no harm.
        /// </summary>
        public void SetTaxPayerTypeType() {
            this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
        }
        
        /// <summary>
        /// Only None gets through, and nothing is stored, because GetEconomicZone already returns
        /// None.
        /// </summary>
        public void SetEconomicZone(Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone) {
            if ((economicZone != Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone)) {
                throw new System.ApplicationException("Ekonomske cone niso podprte.");
            }
        }
        
        /// <summary>
        /// Copies name, tax number and address of a natural person into the header, then takes the
        /// activity record and history valid for the period and fills the second address line,
        /// registration number, activity code, residency and community code. Only NaturalTaxSubject
        /// is accepted, and taxSubject must not be null because the error branch calls GetType on
        /// it.
        /// </summary>
        public void ReadTaxSubject(Quataza.Common.TaxSubjectBaseClass taxSubject, Quataza.Common.Period period) {
            // The form description supplies the version number and application type needed later
            // to check a foreign country code against the registers.
            Quataza.Common.FormDescription formDescription = Quataza.Common.FormsLoader.GetFormDescription(this);
            Quataza.Common.NaturalTaxSubject naturalTaxSubject = null;
            if ((taxSubject is Quataza.Common.NaturalTaxSubject)) {
                naturalTaxSubject = ((Quataza.Common.NaturalTaxSubject)(taxSubject));
                this.Envelope.Header.taxpayer.name = taxSubject.Name;
                this.Envelope.Header.taxpayer.Item = taxSubject.TaxNumber;
                this.Envelope.Header.taxpayer.address1 = taxSubject.Address;
                Quataza.Common.NaturalTaxSubjectActivityHistory taxSubjectData;
                Quataza.Common.NaturalTaxSubjectActivity activityData;
                // Both out values come from the subject for the given period; the following lines
                // use them without a null check.
                naturalTaxSubject.GetActivityAndHistory(period, out activityData, out taxSubjectData);
                this.Envelope.Header.taxpayer.address2 = taxSubjectData.Address;
                this.Envelope.Header.taxpayer.maticnaStevilka = activityData.ImmatriculationNumber;
                // Reads PeriodEnd.Value, so the period end must be set before this call or
                // InvalidOperationException is thrown. Example: a period ending in year 2007 takes
                // ActivityCodeOld, while one ending in year 2008 or later takes ActivityCode.
                if ((this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)) {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubjectData.ActivityCodeOld;
                }
                else {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubjectData.ActivityCode;
                }
                this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
                // Codes "000", "999", "705" and three spaces all mark the taxpayer as resident
                // with no country ID. Other codes are looked up in the registers: a valid code
                // makes the taxpayer non-resident and stores that code, and an unknown code falls
                // back to the resident case, so countryID only ever holds a code the registers
                // accept.
                if (((((taxSubjectData.CountryCode == "000") 
                            || (taxSubjectData.CountryCode == "999")) 
                            || (taxSubjectData.CountryCode == "705")) 
                            || (taxSubjectData.CountryCode == "   "))) {
                    this.Envelope.Header.taxpayer.resident = true;
                    this.Envelope.Header.taxpayer.countryID = null;
                }
                else if (Quataza.Common.Registers.Registers.IsCountryCodeValid(taxSubjectData.CountryCode, formDescription.VersionNumber, formDescription.ApplicationType)) {
                    this.Envelope.Header.taxpayer.resident = false;
                    this.Envelope.Header.taxpayer.countryID = taxSubjectData.CountryCode;
                }
                else {
                    this.Envelope.Header.taxpayer.resident = true;
                    this.Envelope.Header.taxpayer.countryID = null;
                }
                // The community code is written into MetaData rather than the header, so it
                // travels with the root's metadata and not the serialized form body.
                this.MetaData.CommunityCode = taxSubjectData.Community;
            }
            else {
                // A subject of any other type throws ApplicationException naming that runtime
                // type; no header field has been changed at this point.
                throw new System.ApplicationException(string.Format("Nepravilen tip davčnega zavezanca \'{0}\'. Pravilen tip je \'NaturalTaxSubject\'.", taxSubject.GetType()));
            }
        }
        
        /// <summary>
        /// Returns E850 only when it is present and positive; null, zero and negative values all
        /// give 0. Example: E850 = 120.50 returns 120.50, and E850 = -3 returns 0.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount() {
            if (((this.Envelope.Body.DDD_DDD.E850 != null) 
                        && (this.Envelope.Body.DDD_DDD.E850 > 0))) {
                return this.Envelope.Body.DDD_DDD.E850.Value;
            }
            return 0;
        }
        
        /// <summary>
        /// Same rule applied to E840: a positive value is returned as it is, and a missing or
        /// non-positive value gives 0, so callers never see a negative amount.
        /// </summary>
        public decimal PaymentAmmount() {
            if (((this.Envelope.Body.DDD_DDD.E840 != null) 
                        && (this.Envelope.Body.DDD_DDD.E840 > 0))) {
                return this.Envelope.Body.DDD_DDD.E840.Value;
            }
            return 0;
        }
        
        /// <summary>
        /// Always returns null; nothing is assigned between the declaration and the return.
        /// </summary>
        public string GetAssessmentOfTaxDescription() {
            string result = null;
            
            return result;
        }
        
        /// <summary>
        /// Builds the key from the processing type, status and archive number in MetaData, the tax
        /// number in the header taxpayer's Item, the period and the zone. Both period bounds must
        /// be set, or GetPeriodStart or GetPeriodEnd throws.
        /// </summary>
        public Quataza.Common.DocumentKey GetDocumentKey() {
            return new Quataza.Common.DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
        }
        
        /// <summary>
        /// Does the same as GetAttachmentEnclosedProp, but takes the type from an attachment
        /// instance; only the runtime type of that instance counts, not which object sits in the
        /// slot. An instance of an unknown type throws ApplicationException.
        /// </summary>
        public bool IsAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment) {
            System.Type attachmentType = attachment.GetType();
            if ((this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            if ((this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            if ((this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            if ((this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            if ((this.Envelope.Body.DDD_DDD.Att07.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
            }
            if ((this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            }
            if ((this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            }
            if ((this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            if ((this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            if ((this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            if ((this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            if ((this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            if ((this.Envelope.Body.DDD_DDD.Att14.GetType() == attachmentType)) {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14;
            }
            throw new System.ApplicationException(string.Format("Neveljavna priloga \'{0}\'.", attachment.GetType().ToString()));
        }
        
        /// <summary>
        /// Sets the Enclosed flag for the slot whose type matches the given attachment. When the
        /// flag becomes false, the slot also gets a new empty instance, so content from an
        /// attachment that is not enclosed is never kept. Setting it to true leaves the slot as it
        /// is, and the given attachment object is not stored.
        /// </summary>
        public void SetAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment, bool enclosed) {
            System.Type attachmentType = attachment.GetType();
            if ((this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att03 = new Att03();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att04 = new Att04();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att05 = new Att05();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att06 = new Att06();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att07.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att07 = new Att07();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att09 = new Att09();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att10 = new Att10();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att11 = new Att11();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att12 = new Att12();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att13 = new Att13();
                }
            }
            else if ((this.Envelope.Body.DDD_DDD.Att14.GetType() == attachmentType)) {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14 = enclosed;
                if ((enclosed == false)) {
                    this.Envelope.Body.DDD_DDD.Att14 = new Att14();
                }
            }
            else {
                throw new System.ApplicationException(string.Format("Neveljavna priloga \'{0}\'.", attachment.GetType().ToString()));
            }
        }
        
        /// <summary>
        /// Replaces the header taxpayer with the given object by reference, with no field copying
        /// and no null check.
        /// </summary>
        public void SetEdpTaxPayer(Quataza.Common.taxPayerType edptaxPayer) {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }
        
        /// <summary>
        /// Collects the main totals of the form into an ImportantData object, mapping each E field
        /// to its named slot, records which attachments are enclosed, and works out a filing
        /// deadline and a value date. Amounts are passed on as they are, including nulls and
        /// negative values, unlike PaymentAmmount and ReturnOfAdvancedPaymentAmount, which clamp to
        /// zero.
        /// </summary>
        public Quataza.Common.ImportantData GetImportantData() {
            Quataza.Common.ImportantData returnData = new Quataza.Common.ImportantData();
            DDD_DDD mainDoc = this.Envelope.Body.DDD_DDD;
            // The E fields are copied as they stand, not read through the getters above, so
            // Doplacilo and Vracilo here can be null or negative.
            returnData.Prihodki = mainDoc.E10;
            returnData.DavcnoPriznaniPrihodki = mainDoc.E130;
            returnData.Odhodki = mainDoc.E140;
            returnData.DavcnoPriznaniOdhodki = mainDoc.E500;
            returnData.DavcnaOsnova = mainDoc.E630;
            returnData.DavcnaIzguba = mainDoc.E640;
            returnData.OsnovaZaDavek = mainDoc.E770;
            returnData.Davek = mainDoc.E780;
            returnData.DavcnaObveznost = mainDoc.E810;
            returnData.Doplacilo = mainDoc.E840;
            returnData.Vracilo = mainDoc.E850;
            returnData.OsnovaZaAkontacijo = mainDoc.E860;
            returnData.Akontacija = mainDoc.E870;
            returnData.MesecniObrok = mainDoc.E880;
            returnData.TrimesecniObrok = mainDoc.E890;
            // The flags copied here are the Enclosed booleans, not the attachment objects, so an
            // attachment slot holding data with a false flag shows up as not enclosed.
            returnData.AllMyAttachements = new Quataza.Common.ImportantData.AllAttachements();
            returnData.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            returnData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            returnData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            returnData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            returnData.AllMyAttachements.IsAtt07 = this.Envelope.Body.DDD_DDD.EnclosedAtt07;
            returnData.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            returnData.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            returnData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            returnData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            returnData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            returnData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            returnData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            returnData.AllMyAttachements.IsAtt14 = this.Envelope.Body.DDD_DDD.EnclosedAtt14;
            returnData.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;
            // The deadline is three calendar months after the period end; AddMonths moves a day
            // that does not exist in the target month back to that month's last day. PeriodEnd
            // must be set or this throws InvalidOperationException.
            returnData.RokOddaje = mainDoc.PeriodEnd.Value.AddMonths(3);
            // The comparison is on nullable dates, so a missing FirstReceivedOn makes the first
            // test false. Example: a return first received 10 days before the deadline gets a
            // value date 30 days after receipt. One received 5 days after the deadline with no
            // positive refund gets the deadline plus 30 days, which is 25 days after receipt. A
            // positive refund counts from the receipt date whenever one is recorded.
            if (((this.MetaData.FirstReceivedOn != null) 
                        && ((returnData.RokOddaje > this.MetaData.FirstReceivedOn) 
                        || ((returnData.Vracilo != null) 
                        && (returnData.Vracilo > 0))))) {
                returnData.Valuta = this.MetaData.FirstReceivedOn.Value.AddDays(30);
            }
            else {
                returnData.Valuta = returnData.RokOddaje.Value.AddDays(30);
            }
            // The calculation-type block is always filled with zeros and an empty K9, whatever the
            // form contains.
            returnData.VrstaObracuna = new Quataza.Common.ImportantData.VrstaObracunaData();
            returnData.VrstaObracuna.K1 = 0;
            returnData.VrstaObracuna.K2 = 0;
            returnData.VrstaObracuna.K3 = 0;
            returnData.VrstaObracuna.K4 = 0;
            returnData.VrstaObracuna.K9 = "";
            return returnData;
        }
        
        /// <summary>
        /// For attachments 06, 07, 08a, 08b and table B of attachment 10, collects each period row
        /// that has both bounds into an array of (start, end, value) entries, one array per
        /// attachment. Each block lists its rows from the oldest label to N. Example: if in
        /// attachment 07 only N1 and N have both bounds set, PeriodsOfAtt07Values holds two
        /// entries, N1 first and then N.
        /// </summary>
        public Quataza.Common.PreviousPeriodsData GetPreviousPeriodsData() {
            DDD_DDD mainDoc = this.Envelope.Body.DDD_DDD;
            Quataza.Common.PreviousPeriodsData pprevDataReturn = new Quataza.Common.PreviousPeriodsData();
            {
                Att06 attach6 = mainDoc.Att06;
                System.Collections.ArrayList periodsOfValues = new System.Collections.ArrayList();
                // Eight rows for attachment 06, N7 down to N; the other blocks use six rows, or
                // four for attachment 10, and the fixed array size must match the number of
                // assignments below or the loop meets a null entry.
                Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[8];
                rows[0] = attach6.N7;
                rows[1] = attach6.N6;
                rows[2] = attach6.N5;
                rows[3] = attach6.N4;
                rows[4] = attach6.N3;
                rows[5] = attach6.N2;
                rows[6] = attach6.N1;
                rows[7] = attach6.N;
                for (int i = 0; (i < rows.Length); i++) {
                    // Each row must be the concrete row type of its attachment or the cast throws
                    // InvalidCastException, and it must be non-null, because its bounds are read
                    // right away.
                    Att06.PeriodAtt006Data row = ((Att06.PeriodAtt006Data)(rows[i]));
                    // A row with only one bound is skipped, not reported in part, so the output
                    // array can be shorter than the row count and is empty when no row is
                    // complete.
                    if (((row.PeriodStart.HasValue == true) 
                                && (row.PeriodEnd.HasValue == true))) {
                        Quataza.Common.ValueInPeriod periodData = new Quataza.Common.ValueInPeriod();
                        periodData.PeriodStart = row.PeriodStart;
                        periodData.PeriodEnd = row.PeriodEnd;
                        periodData.PerValue = row.E50;
                        periodsOfValues.Add(periodData);
                    }
                }
                // ToArray with the element type builds a typed ValueInPeriod array; the untyped
                // ArrayList could not be cast to it directly.
                pprevDataReturn.PeriodsOfAtt06Values = ((Quataza.Common.ValueInPeriod[])(periodsOfValues.ToArray(typeof(Quataza.Common.ValueInPeriod))));
            }
            {
                Att07 attach7 = mainDoc.Att07;
                System.Collections.ArrayList periodsOfValues = new System.Collections.ArrayList();
                // Attachment 07 reports E80; attachments 08a and 08b below both report E70,
                // attachment 10 reports E60, and attachment 06 above reports E50.
                Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[6];
                rows[0] = attach7.N5;
                rows[1] = attach7.N4;
                rows[2] = attach7.N3;
                rows[3] = attach7.N2;
                rows[4] = attach7.N1;
                rows[5] = attach7.N;
                for (int i = 0; (i < rows.Length); i++) {
                    Att07.PeriodAtt007Data row = ((Att07.PeriodAtt007Data)(rows[i]));
                    if (((row.PeriodStart.HasValue == true) 
                                && (row.PeriodEnd.HasValue == true))) {
                        Quataza.Common.ValueInPeriod periodData = new Quataza.Common.ValueInPeriod();
                        periodData.PeriodStart = row.PeriodStart;
                        periodData.PeriodEnd = row.PeriodEnd;
                        periodData.PerValue = row.E80;
                        periodsOfValues.Add(periodData);
                    }
                }
                pprevDataReturn.PeriodsOfAtt07Values = ((Quataza.Common.ValueInPeriod[])(periodsOfValues.ToArray(typeof(Quataza.Common.ValueInPeriod))));
            }
            {
                Att08a attach8a = mainDoc.Att08a;
                System.Collections.ArrayList periodsOfValues = new System.Collections.ArrayList();
                Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[6];
                rows[0] = attach8a.N5;
                rows[1] = attach8a.N4;
                rows[2] = attach8a.N3;
                rows[3] = attach8a.N2;
                rows[4] = attach8a.N1;
                rows[5] = attach8a.N;
                for (int i = 0; (i < rows.Length); i++) {
                    Att08a.PeriodAtt008aData row = ((Att08a.PeriodAtt008aData)(rows[i]));
                    if (((row.PeriodStart.HasValue == true) 
                                && (row.PeriodEnd.HasValue == true))) {
                        Quataza.Common.ValueInPeriod periodData = new Quataza.Common.ValueInPeriod();
                        periodData.PeriodStart = row.PeriodStart;
                        periodData.PeriodEnd = row.PeriodEnd;
                        periodData.PerValue = row.E70;
                        periodsOfValues.Add(periodData);
                    }
                }
                pprevDataReturn.PeriodsOfAtt08aValues = ((Quataza.Common.ValueInPeriod[])(periodsOfValues.ToArray(typeof(Quataza.Common.ValueInPeriod))));
            }
            {
                Att08b attach8b = mainDoc.Att08b;
                System.Collections.ArrayList periodsOfValues = new System.Collections.ArrayList();
                Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[6];
                rows[0] = attach8b.N5;
                rows[1] = attach8b.N4;
                rows[2] = attach8b.N3;
                rows[3] = attach8b.N2;
                rows[4] = attach8b.N1;
                rows[5] = attach8b.N;
                for (int i = 0; (i < rows.Length); i++) {
                    Att08b.PeriodAtt008bData row = ((Att08b.PeriodAtt008bData)(rows[i]));
                    if (((row.PeriodStart.HasValue == true) 
                                && (row.PeriodEnd.HasValue == true))) {
                        Quataza.Common.ValueInPeriod periodData = new Quataza.Common.ValueInPeriod();
                        periodData.PeriodStart = row.PeriodStart;
                        periodData.PeriodEnd = row.PeriodEnd;
                        periodData.PerValue = row.E70;
                        periodsOfValues.Add(periodData);
                    }
                }
                pprevDataReturn.PeriodsOfAtt08bValues = ((Quataza.Common.ValueInPeriod[])(periodsOfValues.ToArray(typeof(Quataza.Common.ValueInPeriod))));
            }
            {
                // Here the rows come from table B of attachment 10, not straight from the
                // attachment, and there are only four: N3 through N.
                Att10.TableBData tableB = mainDoc.Att10.TableB;
                System.Collections.ArrayList periodsOfValues = new System.Collections.ArrayList();
                Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[4];
                rows[0] = tableB.N3;
                rows[1] = tableB.N2;
                rows[2] = tableB.N1;
                rows[3] = tableB.N;
                for (int i = 0; (i < rows.Length); i++) {
                    Att10.TableBData.PeriodAtt10Data row = ((Att10.TableBData.PeriodAtt10Data)(rows[i]));
                    if (((row.PeriodStart.HasValue == true) 
                                && (row.PeriodEnd.HasValue == true))) {
                        Quataza.Common.ValueInPeriod periodData = new Quataza.Common.ValueInPeriod();
                        periodData.PeriodStart = row.PeriodStart;
                        periodData.PeriodEnd = row.PeriodEnd;
                        periodData.PerValue = row.E60;
                        periodsOfValues.Add(periodData);
                    }
                }
                pprevDataReturn.PeriodsOfAtt10Values = ((Quataza.Common.ValueInPeriod[])(periodsOfValues.ToArray(typeof(Quataza.Common.ValueInPeriod))));
            }
            // Every one of the five arrays is assigned, even when empty, so callers get an empty
            // array and not null for an attachment with no complete period rows.
            return pprevDataReturn;
        }
    }
}

#pragma warning restore 1591

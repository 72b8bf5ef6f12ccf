/*
 * Holds an XML-serializable return made of an Envelope, whose Header carries the taxpayer and
 * whose Body carries the DOD_DDPO form, plus a MetaData block, and exposes typed getters and
 * setters over them. Callers set up a document through SetDocumentKey or the single setters, and
 * PeriodEnd must be in place before ReadTaxSubject or GetImportantData run, since both read it
 * through Value. ReadTaxSubject then copies a CorporateTaxSubject into the header, the form and
 * MetaData. Economic zones live on the form as a flag plus a number 1 to 3, and SetDocumentKey,
 * SetEconomicZone and GetEconomicZone must map them to and from EconomicZoneEnum the same way.
 * Attachments are found by comparing runtime types against each attachment slot on the form, and
 * GetImportantData and GetPreviousPeriodsData read the filled form back into summary objects,
 * including a submission due date (RokOddaje) and a value date (Valuta).
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Common;
    using System.Collections;
    using System.Collections.Generic;
    using Quataza.Common.Helpers;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Root: BaseClass, IRoot, IDataObject {
        
        /// <summary>
        /// Initialized here so that a freshly constructed root, and one that XmlSerializer builds
        /// through the parameterless constructor from XML without a MetaData element, still has a
        /// non-null MetaData for ReadTaxSubject, GetDocumentKey and GetImportantData to use.
        /// </summary>
        private MetaData _metaData = new MetaData();

        /// <summary>
        /// Created up front for the same reason: every method below reaches the form through
        /// Envelope.Body.DOD_DDPO or the taxpayer through Envelope.Header, so Envelope must not be
        /// null when they run.
        /// </summary>
        private Envelope _envelope = new Envelope();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_9.xsd")]
        public Envelope Envelope {
            get {
                return this._envelope;
            }
            // Any value is accepted, including null; with null, every accessor in this class that
            // goes through Envelope then throws NullReferenceException.
            set {
                this._envelope = value;
            }
        }
    
        /// <summary>
        /// vrne dokument davčnega obračuna
        /// </summary>
        /// <returns>dokument obračuna </returns>
        public MainDocumentBaseClass GetDocument()
        {
            // Hands back the form object held in the body under its base type, so changes made
            // through the result show up in this root and in what is serialized.
            return this.Envelope.Body.DOD_DDPO;
        }

        /// <summary>
        /// vrne začetek obračunskega obdobja obračuna
        /// </summary>
        /// <returns>datum začetka obračuna</returns>
        public DateTime GetPeriodStart()
        {
            // Reading Value throws InvalidOperationException while PeriodStart is unset;
            // SetDocumentKey or SetPeriodStart must have run first, or the XML must have carried
            // the value.
            return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
        }

        /// <summary>
        /// Vrne konec obračunskega obdobja obračuna
        /// </summary>
        /// <returns>datum konca obračuna</returns>
        public DateTime GetPeriodEnd()
        {
            // Throws InvalidOperationException in the same way while PeriodEnd is unset;
            // GetDocumentKey depends on this call too.
            return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
        }

        /// <summary>
        /// Davčni zavezanec, ki ne posluje v ekonomski coni, nima oznake cone,
        /// davčni zavezanec ki posluje v Gospodarski coni Vrtojba ima oznako 1, v Gospodarski coni
        /// Nova Gorica 2, v Gospodarski coni Postojna pa 3.
        /// </summary>
        /// <returns>Tip ekonomske cone</returns>
        public EconomicZoneEnum GetEconomicZone()
        {
            // The flag wins over the number: with IsTaxPayerUserOfEconomicZone false the result is
            // NoZone, whatever EconomicZoneNo holds.
            if (!this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                return EconomicZoneEnum.NoZone;
            }
            // The comparison is lifted over int?, so a null EconomicZoneNo is unequal to 1, 2 and
            // 3; a true flag with no number therefore falls through every test to the exception.
            if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo != null)
            {
                return EconomicZoneEnum.Zone1;
            }
            if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 2 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo != null)
            {
                return EconomicZoneEnum.Zone2;
            }
            if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo != null)
            {
                // Number 3 maps to Summa, which is the reverse of what SetDocumentKey and
                // SetEconomicZone write for Summa, so a round trip such as Summa to 3 to Summa
                // returns the same value.
                return EconomicZoneEnum.Summa;
            }
            // Reached with the flag true and any number other than 1, 2 or 3, for example 4 or
            // null; string.Format renders a null number as an empty string in the message.
            throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", this.Envelope.Body.DOD_DDPO.EconomicZoneNo)); 
        }

        /// <summary>
        /// vrne edp obrazec davčnega zavezanca
        /// </summary>
        /// <returns>edp obrazec davčnega zavezanca</returns>
        public taxPayerType GetEdpTaxPayer()
        {
            // The Item of this object is the tax number that GetDocumentKey places in the key and
            // that ReadTaxSubject uses to tell a first read from a repeat.
            return this.Envelope.Header.taxpayer;
        }

        /// <summary>
        /// Nastavi osnovne podatke dokumenta
        /// </summary>
        /// <param name="taxSubject">davčni zavezanec</param>
        /// <param name="periodStart">začetek obdobja</param>
        /// <param name="periodEnd">konec obdobja</param>
        /// <param name="economicZone">ekonomska zona</param>
        public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
        {
            // The taxpayer and both period bounds are written before the zone switch, so an
            // unsupported zone throws with these already changed and the activity codes left as
            // they were.
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DOD_DDPO.PeriodStart = new DateTime?(periodStart);
            this.Envelope.Body.DOD_DDPO.PeriodEnd = new DateTime?(periodEnd);
            EconomicZoneEnum economicZone2 = economicZone;
            // Writes the same flag and number pairs as SetEconomicZone, and GetEconomicZone reads
            // them back; for example Zone2 stores true and 2, which GetEconomicZone turns back
            // into Zone2.
            switch (economicZone2)
            {
                case EconomicZoneEnum.NoZone:
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
                    // NoZone clears the number to null rather than 0; GetEconomicZone never looks
                    // at the number while the flag is false.
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = new int?();
                    break;

                case EconomicZoneEnum.Zone1:
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
                    break;

                case EconomicZoneEnum.Zone2:
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
                    break;

                case EconomicZoneEnum.Summa:
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
                    break;

                default:
                    throw new ApplicationException(string.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone));
            }
            // The same activityCode fills both fields; a later ReadTaxSubject overwrites
            // ActivitySkdCode with ActivityCode or ActivityCodeOld depending on the period year,
            // but leaves PredominantActivityCode as set here.
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
        }
    
        /// <remarks/>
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
        /// nastavi envelope v root class
        /// </summary>
        /// <param name="envelope">EDP-COMMON</param>
        public void SetEnvelope(IEnvelope envelope)
        {
            // A direct cast: an IEnvelope of any other type throws InvalidCastException, while
            // null passes the cast and leaves Envelope null for every later accessor.
            this.Envelope = (Envelope)envelope;
        }

        /// <summary>
        /// vrne envelope objekt
        /// </summary>
        /// <returns>EDP-COMMON</returns>
        public IEnvelope GetEnvelope()
        {
            // Returns the held Envelope itself under its interface type, so SetEnvelope on another
            // root with this value makes both roots share one envelope.
            return this.Envelope;
        }
        /// <summary>
        /// nastavi začetek obdobja v obrazec
        /// </summary>
        /// <param name="perodStart">začetek obdobja</param>
        public void SetPeriodStart(DateTime perodStart)
        {
            // Stored without checking it against PeriodEnd, so a start after the end is accepted
            // here and passed on as-is to the Period built by GetDocumentKey.
            this.Envelope.Body.DOD_DDPO.PeriodStart = new DateTime?(perodStart);
        }
        /// <summary>
        /// nastavi konec obdobja v obrazec
        /// </summary>
        /// <param name="periodEnd">konec obdobja</param>
        public void SetPeriodEnd(DateTime periodEnd)
        {
            // PeriodEnd drives more than this form field: ReadTaxSubject picks the activity code
            // by its year, and GetImportantData derives every due date except one from it.
            this.Envelope.Body.DOD_DDPO.PeriodEnd = new DateTime?(periodEnd);
        }

        /// <summary>
        /// nastavi tip subjekta
        /// </summary>
        /// <remarks>1 = Tax payer situated in Republic of Slovenia 
        /// 2 = Legal personhood under another regulation - project company or investment fund</remarks>
        public void SetTaxPayerTypeType()
        {
            // Writes PO unconditionally, the same value ReadTaxSubject writes; the header taxpayer
            // must already exist, or this throws NullReferenceException.
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
        }

        /// <summary>
        /// nastavi ekonomsko cono v edavek root podatke
        /// </summary>
        /// <param name="economicZone">tip ekonomske cone</param>
        public void SetEconomicZone(EconomicZoneEnum economicZone)
        {
            // Uses the same mapping as SetDocumentKey but returns from each case; a value outside
            // the four named members, for example an integer cast to the enum, leaves the switch
            // and reaches the exception.
            switch (economicZone)
            {
                case EconomicZoneEnum.NoZone:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = new int?();
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
                    return;

                case EconomicZoneEnum.Zone1:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    return;

                case EconomicZoneEnum.Zone2:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    return;

                case EconomicZoneEnum.Summa:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    return;
            }
            // Only undefined enum values get here, since each named member returns inside the
            // switch.
            throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", economicZone)); 
        }

        /// <summary>
        /// Prebere tip Edp davčnega zavezanca in poskrbi za
        /// prenos podatkov v pravi EDP-Common obrazec
        /// </summary>
        /// <param name="taxSubject">Tip davcnega zavezanca</param>
        /// <param name="period">Obdobje za katero izdelamo DOD</param>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			// The is test accepts CorporateTaxSubject and any subclass of it; any other subject
			// type is rejected before the header is touched.
			if (!(taxSubject is Quataza.Common.CorporateTaxSubject))
			{
				throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType())); 
			}
            Quataza.Common.CorporateTaxSubject taxp = (CorporateTaxSubject) taxSubject;

			// osnovni podatki - header
			bool isNewTaxPayer = false;
			// Evaluated before Item is overwritten a few lines down; moved after that assignment,
			// it would see the new tax number and report a new taxpayer only when TaxNumber itself
			// is empty.
			if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "")
			{
				isNewTaxPayer = true;
			}
			// These four header fields are overwritten on every call, first or not, so the latest
			// subject data always replaces the earlier one.
			this.Envelope.Header.taxpayer.name = taxp.Name;
			this.Envelope.Header.taxpayer.Item = taxp.TaxNumber;
			this.Envelope.Header.taxpayer.address1 = taxp.Address;
			this.Envelope.Header.taxpayer.maticnaStevilka = taxp.ImmatriculationNumber;

			if (isNewTaxPayer == true)
			{
				// Normalizes RegistrationNumber to exactly seven characters: null or empty becomes
				// seven zeros, shorter values are padded, longer ones cut.
				if (taxp.ImmatriculationNumber == null || taxp.ImmatriculationNumber.Length == 0)
				{
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
				}
				else if (taxp.ImmatriculationNumber.Length < 7)
				{
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = taxp.ImmatriculationNumber;
					// Pads on the right with the character 0 until the length reaches seven, so
					// "12345" becomes "1234500".
					while (this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length < 7)
					{
						this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber + "0";
					}
				}
				else
				{
					// Keeps the first seven characters, so "123456789" becomes "1234567"; a value
					// of exactly seven characters ends here and is kept whole.
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = taxp.ImmatriculationNumber.Substring(0, 7);
				}
				// Resident, TypeOfDocument and ProgramSignature, like RegistrationNumber, are set
				// only on the first read; later calls keep whatever those fields hold by then.
				this.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
				this.Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
				this.Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias";
			}

			//nastavimo tip DOD in vse ostalo
			if (this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
			{
				this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxp.ActivityCodeOld;
			}
			else
			{
				this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxp.ActivityCode;
			}
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;

			// The subject's tax office branch and community go to MetaData rather than the form,
			// so they travel alongside the envelope when serialized.
			this.MetaData.TaxOfficeBranchCode = taxp.TaxOfficeBranchCode;
            this.MetaData.CommunityCode = taxp.Community;
        }

        /// <summary>
        /// prebere maksimalen znesek vracila dohodnine v obrazcu
        /// </summary>
        /// <returns>znesek vracila dohodnine - dokumenta</returns>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            // Returns E1020 only when it has a value above zero: 120.50 gives 120.50, while null,
            // 0 or -50 all give 0.
            decimal? returnOfAdvancedPaymentAmount = this.Envelope.Body.DOD_DDPO.E1020;
            if (returnOfAdvancedPaymentAmount.HasValue)
            {
                decimal? returnOfAdvancedPaymentAmount2 = this.Envelope.Body.DOD_DDPO.E1020;
                if (returnOfAdvancedPaymentAmount2.GetValueOrDefault() > 0M && returnOfAdvancedPaymentAmount2.HasValue)
                {
                    return this.Envelope.Body.DOD_DDPO.E1020.Value;
                }
            }
            return 0M;
        }

        /// <summary>
        /// Prebere maksimalen znesek plačila dohodnine v obrazcu
        /// </summary>
        /// <returns>znesek plačila dohodnine - dokumenta</returns>
        public decimal PaymentAmmount()
        {
            // Applies the same rule to E1010: a positive amount comes back unchanged, and null,
            // zero or a negative amount such as -200 give 0.
            decimal? paymentAmount = this.Envelope.Body.DOD_DDPO.E1010;
            if (paymentAmount.HasValue)
            {
                decimal? paymentAmount2 = this.Envelope.Body.DOD_DDPO.E1010;
                if (paymentAmount2.GetValueOrDefault() > 0M && paymentAmount2.HasValue)
                {
                    return this.Envelope.Body.DOD_DDPO.E1010.Value;
                }
            }
            return 0M;
        }

        /// <summary>
        /// Prebere vrsto obdavčitve
        /// </summary>
        /// <returns>opis vrste obdavčitve</returns>
        public string GetAssessmentOfTaxDescription()
        {
            string assesmentOfTaxDescription = "Nedoločeno";
            return assesmentOfTaxDescription;
        }

        /// <summary>
        /// vrne DocumentKey v root objektu
        /// </summary>
        /// <returns>Document Identifier</returns>
        public DocumentKey GetDocumentKey()
        {
            // A new key on every call, built from MetaData's processing type, status and archive
            // number, the header tax number, the period and the zone; it throws whatever
            // GetPeriodStart, GetPeriodEnd or GetEconomicZone throw when the form is incomplete.
            return new DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
        }

        /// <summary>
        /// odgovor pove, ali je dokument priložen v root objektu
        /// </summary>
        /// <param name="attachment">Logical Top level Element</param>
        /// <returns>true če je bil dokument v root objektu že priložen, false v nasprotnem</returns>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
        {
            // Matches on exact runtime type, so an instance of a subclass of an attachment type
            // does not match its parent's slot; the slots are checked in the listed order, the
            // first match wins, and each slot must be non-null since GetType is called on it.
            Type attachmentType = attachment.GetType();
            if ((this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att04.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att05.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att06a.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att08.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att09.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att10.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att11.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att12.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att13.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att14.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att15.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att16.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att17.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att18.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att19.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
            }
            if ((this.Envelope.Body.DOD_DDPO.Att20.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt20;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
            }
            if ((this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attachmentType))
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
            }
            // An attachment whose type matches none of the 25 slots ends here; keep this list,
            // SetAttachmentEnclosed and the flags copied in GetImportantData in step when a slot
            // is added.
            throw new System.ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString())); 
        }

        /// <summary>
        /// nastavi dokument priloge v root objektu
        /// </summary>
        /// <param name="attachment">Element tipa dokumenta</param>
        /// <param name="enclosed">Podatek ali je priloga vsebovana v predloženem Davčnem obračunu</param>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
        {
            // Finds the slot by the same exact-type comparison as IsAttachmentEnclosed; with
            // enclosed false the slot is replaced by a new empty instance, discarding its data,
            // and because that instance has the same type, later lookups for it still match.
            Type attachmentType = attachment.GetType();
            if ((this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
                // With enclosed true the existing attachment data stays as it is; only the flag
                // changes.
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att03a = new Att03a();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att04.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att04 = new Att04();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att05.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att05 = new Att05();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att06a.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att06a = new Att06a();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07a = new Att07a();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07b = new Att07b();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att08.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att08 = new Att08();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att09.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att09 = new Att09();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att10.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att10 = new Att10();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att11.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att11 = new Att11();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att12.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att12 = new Att12();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att13.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att13 = new Att13();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att14.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att14 = new Att14();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att15.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att15 = new Att15();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att16.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att16 = new Att16();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att17.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att17 = new Att17();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att18.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att18 = new Att18();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att19.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att19 = new Att19();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.Att20.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt20 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att20 = new Att20();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttPomur1 = new AttPomur1();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttPomur2 = new AttPomur2();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttZSRR1 = new AttZSRR1();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttZSRR2 = new AttZSRR2();
                }
            }
            else if ((this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attachmentType))
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttZDavP4 = new AttZDavP4();
                }
            }
            else
            {
                // Mirrors the exception in IsAttachmentEnclosed for types without a slot; no flag
                // has been changed when it is thrown.
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
            }
        }

        /// <summary>
        /// nastavi edp obrazec davčnega zavezanca
        /// </summary>
        /// <param name="edptaxPayer">edp obrazec davčnega zavezanca</param>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            // Replaces the header taxpayer object; if the new one already carries a non-empty
            // Item, a later ReadTaxSubject treats the taxpayer as known and skips the first-read
            // defaults.
            this.Envelope.Header.taxpayer = edptaxPayer;
        }
        
        /// <summary>
        /// vrne podatke dokumenta edavek - obrazec 
        /// </summary>
        public ImportantData GetImportantData()
        {
            // Builds a fresh summary on each call; it only reads the form and MetaData and changes
            // neither of them.
            ImportantData importantData = new ImportantData();
            DOD_DDPO obrazec = this.Envelope.Body.DOD_DDPO;

            // Zero selects Dejanski with E180 as Odhodki; any other value selects Normirani with
            // E182.
            if (obrazec.UgotavljanjeNorm.VrstaOdhodkov == 0)
            {
                importantData.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Dejanski;
                importantData.Odhodki = obrazec.E180;
            }
            else
            {
                importantData.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Normirani;
                importantData.Odhodki = obrazec.E182;
            }
            
            // These amounts are copied raw, nulls and negatives included, unlike PaymentAmmount
            // and ReturnOfAdvancedPaymentAmount, which turn anything not above zero into 0;
            // Vracilo taken from E1020 here later feeds the Valuta choice.
            importantData.Prihodki = obrazec.E10;
            importantData.DavcnoPriznaniPrihodki = obrazec.E170;
            importantData.DavcnoPriznaniOdhodki = obrazec.E650;
            importantData.DavcnaOsnova = obrazec.E780;
            importantData.DavcnaIzguba = obrazec.E790;
            importantData.OsnovaZaDavek = obrazec.E940;
            importantData.Davek = obrazec.E950;
            importantData.DavcnaObveznost = obrazec.E980;
            importantData.OsnovaZaAkontacijo = obrazec.E1030;
            importantData.Doplacilo = obrazec.E1010;
            importantData.Vracilo = obrazec.E1020;
            importantData.Akontacija = obrazec.E1040;
            importantData.MesecniObrok = obrazec.E1050;
            importantData.TrimesecniObrok = obrazec.E1060;            

            importantData.TypeOfDocument = obrazec.TypeOfDocument;

            // IsNorm, IsVlogaNorm and IsPrenehanjeNorm are only ever set to true in this method;
            // when a condition is false the flag keeps whatever value ImportantData starts with.
            if (obrazec.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                importantData.IsNorm = true;
            }            
            
            if (obrazec.UgotavljanjeNorm.IsNormNextYear)
            {
                importantData.IsVlogaNorm = true;
            }

            if (obrazec.UgotavljanjeNorm.IsNotNormNextYear)
            {
                importantData.IsPrenehanjeNorm = true;
            }
                        
            // One flag per attachment slot, taken from the same Enclosed fields that
            // IsAttachmentEnclosed and SetAttachmentEnclosed use, plus IsDradetro from
            // StatementSendToDradetro.
            importantData.AllMyAttachements = new ImportantData.AllAttachements();
            importantData.AllMyAttachements.IsAtt03a = obrazec.EnclosedAtt03a;
            importantData.AllMyAttachements.IsAtt04 = obrazec.EnclosedAtt04;
            importantData.AllMyAttachements.IsAtt05 = obrazec.EnclosedAtt05;
            importantData.AllMyAttachements.IsAtt06a = obrazec.EnclosedAtt06a;
            importantData.AllMyAttachements.IsAtt07a = obrazec.EnclosedAtt07a;
            importantData.AllMyAttachements.IsAtt07a1 = obrazec.EnclosedAtt07a1;
            importantData.AllMyAttachements.IsAtt07b = obrazec.EnclosedAtt07b;
            importantData.AllMyAttachements.IsAtt08 = obrazec.EnclosedAtt08;
            importantData.AllMyAttachements.IsAtt09 = obrazec.EnclosedAtt09;
            importantData.AllMyAttachements.IsAtt10 = obrazec.EnclosedAtt10;
            importantData.AllMyAttachements.IsAtt11 = obrazec.EnclosedAtt11;
            importantData.AllMyAttachements.IsAtt12 = obrazec.EnclosedAtt12;
            importantData.AllMyAttachements.IsAtt13 = obrazec.EnclosedAtt13;
            importantData.AllMyAttachements.IsAtt14 = obrazec.EnclosedAtt14;
            importantData.AllMyAttachements.IsAtt15 = obrazec.EnclosedAtt15;
            importantData.AllMyAttachements.IsAtt16 = obrazec.EnclosedAtt16;
            importantData.AllMyAttachements.IsAtt17 = obrazec.EnclosedAtt17;
            importantData.AllMyAttachements.IsAtt18 = obrazec.EnclosedAtt18;
            importantData.AllMyAttachements.IsAtt19 = obrazec.EnclosedAtt19;
            importantData.AllMyAttachements.IsAtt20 = obrazec.EnclosedAtt20;
            importantData.AllMyAttachements.IsAttPomur1 = obrazec.EnclosedAttPomur1;
            importantData.AllMyAttachements.IsAttPomur2 = obrazec.EnclosedAttPomur2;
            importantData.AllMyAttachements.IsAttZSRR1 = obrazec.EnclosedAttZSRR1;
            importantData.AllMyAttachements.IsAttZSRR2 = obrazec.EnclosedAttZSRR2;
            importantData.AllMyAttachements.IsAttZDavP4 = obrazec.EnclosedAttZDavP4;
            importantData.AllMyAttachements.IsDradetro = obrazec.StatementSendToDradetro;
                        

            DOD_DDPO.AssessmentOfTaxStatusData vrstaObracuna = obrazec.AssessmentOfTaxStatus;
            importantData.VrstaObracuna = new ImportantData.VrstaObracunaData();

            // All classification codes start at 0 and K9 at an empty string, so a code whose case
            // is not matched below comes out as 0 or empty.
            importantData.VrstaObracuna.K1 = 0;
            importantData.VrstaObracuna.K2 = 0;
            importantData.VrstaObracuna.K3 = 0;
            importantData.VrstaObracuna.K4 = 0;            
            importantData.VrstaObracuna.K9 = "";

            // The status flags are tested in the order regular, status change, debt enforcement,
            // dissolving; the first true one sets K1 to 1, 2, 3 or 4 and decides RokOddaje, and
            // every branch assigns RokOddaje.
            if (vrstaObracuna.IsAssessmentOfTaxRegular)
            {
                importantData.VrstaObracuna.K1 = 1;
                // AddMonths keeps the day number but clamps it to the target month's length, so a
                // period ending on the 31st with a 30-day month three months later gives a due
                // date on the 30th before WorkdayHelper.ThisOrNextWorkdayDate is applied.
                importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));

                // RegularYear, FiskalYear and TransitionPeriod give K2 of 1, 2 and 3; any other
                // detail value leaves K2 at 0.
                if (vrstaObracuna.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    importantData.VrstaObracuna.K2 = 1;
                }
                else if (vrstaObracuna.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    importantData.VrstaObracuna.K2 = 2;
                }
                else if (vrstaObracuna.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    importantData.VrstaObracuna.K2 = 3;
                }
            }
            else if (vrstaObracuna.IsStatusChange)
            {
            	// The due date counts 30 days from RegistrationDate when one is present and 3
            	// months from PeriodEnd otherwise; K1 is 2 either way.
            	if(vrstaObracuna.StatusChangeDetails.RegistrationDate != null)
            	{
            		//we are not sure if he entered this parameter or not...
            		importantData.VrstaObracuna.K1 = 2;
            		importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(vrstaObracuna.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
            	}
            	else
            	{
            		importantData.VrstaObracuna.K1 = 2;
            		importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
            	}

                // Join, Divide, SpinOff, SpinOut and PropertyTransfer give K2 of 1 to 5; any other
                // value leaves K2 at 0.
                if (vrstaObracuna.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    importantData.VrstaObracuna.K2 = 1;
                }
                else if (vrstaObracuna.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    importantData.VrstaObracuna.K2 = 2;
                }
                else if (vrstaObracuna.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                {
                    importantData.VrstaObracuna.K2 = 3;
                }
                else if (vrstaObracuna.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                {
                    importantData.VrstaObracuna.K2 = 4;
                }
                else if (vrstaObracuna.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
                {
                    importantData.VrstaObracuna.K2 = 5;
                }

                // K9 is "a" for Transmission and "b" for Acquiring; any other value keeps the
                // empty string.
                if (vrstaObracuna.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    importantData.VrstaObracuna.K9 = "a";
                }
                else if (vrstaObracuna.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    importantData.VrstaObracuna.K9 = "b";
                }
            }
            else if (vrstaObracuna.IsDebtEnforcement)
            {
                // Debt enforcement sets no K2 or K3 and counts 21 days from PeriodEnd.
                importantData.VrstaObracuna.K1 = 3;
                importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(21));
            }
            else if (vrstaObracuna.IsDissolvingCorporation)
            {
                // Within dissolving, bankruptcy is tested before liquidation, then
                // ReductionProcess and OtherTermination; the first that applies sets K2 to 1, 2, 3
                // or 4, and when none applies K2 stays 0 with a 3-month due date.
                importantData.VrstaObracuna.K1 = 4;
                
                if (vrstaObracuna.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    importantData.VrstaObracuna.K2 = 1;
                    // Bankruptcy Before, During and After give K3 of 1, 2 and 3 with due dates
                    // PeriodEnd plus 2 months and 1 day, plus 3 months, and plus 16 days; any
                    // other value that is not None keeps K3 at 0 with 3 months.
                    if (vrstaObracuna.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                    {
                        importantData.VrstaObracuna.K3 = 1;
                        // Months are added before the day: for a period ending on the 30th of a
                        // 30-day month whose second following month has 31 days this gives the
                        // 31st of that month, while adding the day first would give the 1st of the
                        // month after.
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(2).AddDays(1));
                    }
                    else if (vrstaObracuna.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                    {
                    	importantData.VrstaObracuna.K3 = 2;
                    	importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
					}
                    else if (vrstaObracuna.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                    {
                        importantData.VrstaObracuna.K3 = 3;
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(16));
                    }
                    else
                    {
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
                    }
                }
                else if (vrstaObracuna.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    // Liquidation follows the same K3 scheme as bankruptcy, except that Before
                    // counts 21 days from PeriodEnd instead of 2 months and 1 day.
                    importantData.VrstaObracuna.K2 = 2;
                    if (vrstaObracuna.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    {
                        importantData.VrstaObracuna.K3 = 1;
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(21));
                    }
                    else if (vrstaObracuna.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                    {
                    	importantData.VrstaObracuna.K3 = 2;
                    	importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
					}
                    else if (vrstaObracuna.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                    {
                        importantData.VrstaObracuna.K3 = 3;
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(16));
                    }
                    else
                    {
                        importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
                    }
                }
                else if (vrstaObracuna.DissolvingCorporationDetails.ReductionProcess)
                {
                    // ReductionProcess and OtherTermination each count 31 days from PeriodEnd and
                    // set no K3.
                    importantData.VrstaObracuna.K2 = 3;
                    importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(31));
                }
                else if (vrstaObracuna.DissolvingCorporationDetails.OtherTermination)
                {
                    importantData.VrstaObracuna.K2 = 4;
                    importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddDays(31));
                }
                else
                {
                    importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
                }
            }
            else
            {
                // None of the four status flags is set, so K1 stays 0 and the due date falls back
                // to PeriodEnd plus 3 months.
                importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(obrazec.PeriodEnd.Value.AddMonths(3));
            }

            
            // Regular returns, and dissolving returns with K3 equal to 2 (bankruptcy or
            // liquidation During), take a value date 30 days after a base date; every other case
            // uses the base date itself, and both groups choose the base the same way.
            if (importantData.VrstaObracuna.K1 == 1 || (importantData.VrstaObracuna.K1 == 4 && importantData.VrstaObracuna.K3 == 2))
            {
                // Example: a regular return not yet received, with RokOddaje already past and
                // Vracilo null or not above zero, takes the else branch and gets RokOddaje plus 30
                // days passed to WorkdayHelper.ThisOrNextPaydayDate.
                if (this.MetaData.FirstReceivedOn == null)
                {
                    // DateTime.Now.Date is the local date with the time cut off, so while
                    // FirstReceivedOn is unset the result depends on the day the method runs.
                    DateTime today = DateTime.Now.Date;
                    // Both comparisons are lifted over nullables: a null Vracilo counts as no
                    // refund, and a null RokOddaje would compare false, though every branch above
                    // assigns it.
                    if (importantData.RokOddaje > today || importantData.Vracilo > 0)
                    {
                        // due date still ahead or a refund is claimed: count from today
                        importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(today.AddDays(30));
                    }
                    else 
                    {
                        importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value.AddDays(30));
                    }
                }
                else if (importantData.RokOddaje > MetaData.FirstReceivedOn || importantData.Vracilo > 0)
                {
                    // due date after the first receipt or a refund is claimed: count from the first receipt
                    importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value.AddDays(30));
                }
                else
                {
                    // otherwise count from the due date
                    importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value.AddDays(30));
                }
            }
            else
            {
            	// The same base choice as above but without the added 30 days; for example a debt
            	// enforcement return first received before its RokOddaje gets FirstReceivedOn
            	// passed to WorkdayHelper.ThisOrNextPaydayDate.
            	if (this.MetaData.FirstReceivedOn == null)
            	{
            		// As above, the local date without time, so the outcome can change from one
            		// day to the next until FirstReceivedOn is recorded.
            		DateTime today = DateTime.Now.Date;
            		if (importantData.RokOddaje > today || importantData.Vracilo > 0)
            		{
            			// due date still ahead or a refund is claimed: use today
            			importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(today);
            		}
            		else
            		{
            			// otherwise use the due date
            			importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value);
            		}
            	}
            	else if (importantData.RokOddaje > MetaData.FirstReceivedOn || importantData.Vracilo > 0)
            	{
            		// due date after the first receipt or a refund is claimed: use the first receipt
            		importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value);
            	}
            	else
            	{
            		// otherwise use the due date
            		importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value);
            	}
            }

            return importantData;
        }

        /// <summary>
        /// vrne podatke o prejšnjih obdobjih v obrazcu
        /// </summary>
        /// <returns>period data in object</returns>
        public PreviousPeriodsData GetPreviousPeriodsData()
        {
            // Collects, per attachment, the rows of earlier periods as ValueInPeriod arrays; each
            // attachment reads its own value column, and every attachment slot used must be
            // non-null.
            Quataza.Common.PreviousPeriodsData previousPeriods = new Quataza.Common.PreviousPeriodsData();

            Att05 att05 = this.Envelope.Body.DOD_DDPO.Att05;
            // Rows are listed from N20 down to N, and the output keeps that order, skipping rows
            // where PeriodStart or PeriodEnd is missing, so the output can be shorter than the
            // list.
            INPeriodRow[] att05Periods = new INPeriodRow[21] { att05.N20, att05.N19, att05.N18, att05.N17, att05.N16, att05.N15, att05.N14, att05.N13, att05.N12, att05.N11, att05.N10, att05.N9, att05.N8, att05.N7, att05.N6, att05.N5, att05.N4, att05.N3, att05.N2, att05.N1, att05.N };
            ArrayList att05Values = new ArrayList();
            // foreach casts each INPeriodRow to the concrete row type, so a row of any other type
            // throws InvalidCastException.
            foreach (Att05.PeriodAtt05Data period in att05Periods)
            {
                if (period.PeriodStart.HasValue && period.PeriodEnd.HasValue)
                {
                    ValueInPeriod valueInPeriod = new ValueInPeriod();
                    valueInPeriod.PeriodStart = period.PeriodStart;
                    valueInPeriod.PeriodEnd = period.PeriodEnd;
                    // Att05 contributes its E60 column as the period value.
                    valueInPeriod.PerValue = period.E60;
                    att05Values.Add(valueInPeriod);
                }
            }
            // ToArray with a type gives a typed ValueInPeriod array, empty rather than null when
            // no row qualified.
            previousPeriods.PeriodsOfAtt05Values = (ValueInPeriod[])att05Values.ToArray(typeof(ValueInPeriod));

            ArrayList att06Values = new ArrayList();
            previousPeriods.PeriodsOfAtt06Values = (ValueInPeriod[])att06Values.ToArray(typeof(ValueInPeriod));

            Att06a att06a = this.Envelope.Body.DOD_DDPO.Att06a;
            // Att06a rows N7 down to N, filtered on both bounds like Att05, contribute E100.
            INPeriodRow[] att06aPeriods = new INPeriodRow[8] { att06a.N7, att06a.N6, att06a.N5, att06a.N4, att06a.N3, att06a.N2, att06a.N1, att06a.N };
            ArrayList att06aValues = new ArrayList();
            foreach (Att06a.PeriodAtt06aData period in att06aPeriods)
            {
                if (period.PeriodStart.HasValue && period.PeriodEnd.HasValue)
                {
                    ValueInPeriod valueInPeriod = new ValueInPeriod();
                    valueInPeriod.PeriodStart = period.PeriodStart;
                    valueInPeriod.PeriodEnd = period.PeriodEnd;
                    valueInPeriod.PerValue = period.E100;
                    att06aValues.Add(valueInPeriod);
                }
            }
            previousPeriods.PeriodsOfAtt06aValues = (ValueInPeriod[])att06aValues.ToArray(typeof(ValueInPeriod));

            Att07a att07a = this.Envelope.Body.DOD_DDPO.Att07a;
            // Att07a rows N7 down to N contribute E80.
            INPeriodRow[] att07aPeriods = new INPeriodRow[8] { att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
            ArrayList att07aValues = new ArrayList();
            foreach (Att07a.PeriodAtt07aData period in att07aPeriods)
            {
                if (period.PeriodStart.HasValue && period.PeriodEnd.HasValue)
                {
                    ValueInPeriod valueInPeriod = new ValueInPeriod();
                    valueInPeriod.PeriodStart = period.PeriodStart;
                    valueInPeriod.PeriodEnd = period.PeriodEnd;
                    valueInPeriod.PerValue = period.E80;
                    att07aValues.Add(valueInPeriod);
                }
            }
            previousPeriods.PeriodsOfAtt07aValues = (ValueInPeriod[])att07aValues.ToArray(typeof(ValueInPeriod));

            Att07b att07b = this.Envelope.Body.DOD_DDPO.Att07b;
            // Att07b uses the same rows and the same E80 column as Att07a.
            INPeriodRow[] att07bPeriods = new INPeriodRow[8] { att07b.N7, att07b.N6, att07b.N5, att07b.N4, att07b.N3, att07b.N2, att07b.N1, att07b.N };
            ArrayList att07bValues = new ArrayList();
            foreach (Att07b.PeriodAtt07bData period in att07bPeriods)
            {
                if (period.PeriodStart.HasValue && period.PeriodEnd.HasValue)
                {
                    ValueInPeriod valueInPeriod = new ValueInPeriod();
                    valueInPeriod.PeriodStart = period.PeriodStart;
                    valueInPeriod.PeriodEnd = period.PeriodEnd;
                    valueInPeriod.PerValue = period.E80;
                    att07bValues.Add(valueInPeriod);
                }
            }
            previousPeriods.PeriodsOfAtt07bValues = (ValueInPeriod[])att07bValues.ToArray(typeof(ValueInPeriod));

            // Only table B of Att09 is read, rows N4 down to N, with E60 as the value.
            Att09.TableBData att09 = this.Envelope.Body.DOD_DDPO.Att09.TableB;
            INPeriodRow[] att09Periods = new INPeriodRow[5] { att09.N4, att09.N3, att09.N2, att09.N1, att09.N };
            ArrayList att09Values = new ArrayList();
            foreach (Att09.TableBData.PeriodAtt09Data period in att09Periods)
            {
                if (period.PeriodStart.HasValue && period.PeriodEnd.HasValue)
                {
                    ValueInPeriod valueInPeriod = new ValueInPeriod();
                    valueInPeriod.PeriodStart = period.PeriodStart;
                    valueInPeriod.PeriodEnd = period.PeriodEnd;
                    valueInPeriod.PerValue = period.E60;
                    att09Values.Add(valueInPeriod);
                }
            }
            previousPeriods.PeriodsOfAtt09Values = (ValueInPeriod[])att09Values.ToArray(typeof(ValueInPeriod));

            Att18 att18 = this.Envelope.Body.DOD_DDPO.Att18;
            ArrayList att18Values = new ArrayList();
            // Unlike the other attachments, every Att18 row is taken in table order with no check
            // on its bounds, so rows with null PeriodStart or PeriodEnd are copied through with
            // E90 as the value.
            foreach (Att18.RowData row in att18.Table)
            {
                ValueInPeriod valueInPeriod = new ValueInPeriod();
                valueInPeriod.PeriodStart = row.PeriodStart;
                valueInPeriod.PeriodEnd = row.PeriodEnd;
                valueInPeriod.PerValue = row.E90;
                att18Values.Add(valueInPeriod);
            }
            previousPeriods.PeriodsOfAtt18Values = (ValueInPeriod[])att18Values.ToArray(typeof(ValueInPeriod));

            return previousPeriods;
        }
    }
}

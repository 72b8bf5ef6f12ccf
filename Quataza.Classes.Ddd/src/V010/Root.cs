/*
 * Keeps one return form, with its attachments and metadata, in an XML-serializable root, and turns
 * reads and updates into direct access on Envelope.Body.DDD_DDD and Envelope.Header.taxpayer. Each
 * attachment method matches the caller's Type, or the runtime type of the given instance, against
 * the current Att* instances in one fixed order. It then reads or writes the Enclosed* flag with
 * the same suffix, and may swap in a fresh empty instance. ReadTaxSubject fills the header and, on
 * the first fill only, the body's subject fields. GetImportantData and GetPreviousPeriodsData
 * build new summary objects from the form and leave it unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010
{
	/// <summary>
	/// Root element for XmlSerializer; both serialized properties have setters and start with new
	/// instances, so a new Root is usable at once and deserialization replaces them whole. Every
	/// IRoot method below reaches through Envelope.Body.DDD_DDD or Envelope.Header, so those
	/// objects must be non-null when the methods run.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	public class Root : BaseClass, IRoot, IDataObject
	{  
		/// <summary>
		/// Order=0 makes the envelope the first child element, ahead of MetaData (Order=1), and it
		/// is written in the namespace named by the attribute.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_10.xsd")]
		public Envelope Envelope
		{
            get { return _envelope; }
			set { _envelope = value; }
		}

        /// <summary>
        /// Starts with a new Envelope so the Envelope.Body paths used throughout the class resolve
        /// before SetEnvelope or deserialization supplies one.
        /// </summary>
        private Envelope _envelope = new Envelope();

        #region IRoot Members
        /// <summary>
        /// Hands out the live body form, not a copy, so changes made by the caller show up in later
        /// calls on this Root.
        /// </summary>
        public Quataza.Common.MainDocumentBaseClass GetDocument()
        {
            return this.Envelope.Body.DDD_DDD;
        }

        public DateTime GetPeriodStart()
        {
            // Reading .Value throws InvalidOperationException while PeriodStart has no value, so a
            // period must be set first, through SetDocumentKey, SetPeriodStart or deserialization.
            return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
        }

        public DateTime GetPeriodEnd()
        {
            // Same rule as GetPeriodStart: an unset PeriodEnd throws rather than returning a
            // default date.
            return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }

        public EconomicZoneEnum GetEconomicZone()
        {
            // The zone is fixed; SetEconomicZone accepts only this value, so a get after a
            // successful set always returns the same zone.
            return EconomicZoneEnum.NoZone;
        }

        public taxPayerType GetEdpTaxPayer()
        {
            // Returns the header taxpayer that SetDocumentKey, SetEdpTaxPayer and ReadTaxSubject
            // all write.
            return this.Envelope.Header.taxpayer;
        }

        /// <summary>
        /// Sklop globalnih sprememb.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
        {            
            // Assigns the given taxpayer to the header and sets both period bounds on the body
            // form, so GetPeriodStart and GetPeriodEnd work after this call.
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;

            // Appends one activity code on every call and never clears the list; ReadTaxSubject
            // adds its own code only while the list is empty, so a code placed here stops
            // ReadTaxSubject from adding one.
            DDD_DDD.ActivityCodes activity = new DDD_DDD.ActivityCodes();
            activity.ActivityCode = taxSubject.activityCode;
            this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(activity);
        }

        /// <summary>
        /// Serialized after Envelope; GetDocumentKey, ReadTaxSubject and GetImportantData read or
        /// write ProcessingType, DocStatus, ArchiveNo, CommunityCode and FirstReceivedOn on this
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MetaData MetaData
        {
            get { return _metaData; }
            set { _metaData = value; }
        }

        private MetaData _metaData = new MetaData();

        /// <summary>
        /// Returns the body form first, then every attachment in the same fixed order that the
        /// if-chains below test. Attachments are listed whether or not their Enclosed flag is set;
        /// an array slot is null only if that property is null.
        /// </summary>
        public object[] GetAllDocuments()
        {
            object[] array = new object[] { this.Envelope.Body.DDD_DDD                     
                        , this.Envelope.Body.DDD_DDD.Att01d
                        , this.Envelope.Body.DDD_DDD.Att01n
						, this.Envelope.Body.DDD_DDD.Att03
						, this.Envelope.Body.DDD_DDD.Att04
						, this.Envelope.Body.DDD_DDD.Att05
						, this.Envelope.Body.DDD_DDD.Att06
						, this.Envelope.Body.DDD_DDD.Att07a
						, this.Envelope.Body.DDD_DDD.Att08a
						, this.Envelope.Body.DDD_DDD.Att08a1
						, this.Envelope.Body.DDD_DDD.Att08b
						, this.Envelope.Body.DDD_DDD.Att09
						, this.Envelope.Body.DDD_DDD.Att10
						, this.Envelope.Body.DDD_DDD.Att11                         
						, this.Envelope.Body.DDD_DDD.Att12
						, this.Envelope.Body.DDD_DDD.Att13
						, this.Envelope.Body.DDD_DDD.Att13a
						, this.Envelope.Body.DDD_DDD.Att14a
						, this.Envelope.Body.DDD_DDD.Att14b
						, this.Envelope.Body.DDD_DDD.Att15
						, this.Envelope.Body.DDD_DDD.AttZSRR1
						, this.Envelope.Body.DDD_DDD.AttZSRR2
						, this.Envelope.Body.DDD_DDD.AttZDavP4 };
            
            return array;
        }

        /// <summary>
        /// Resets one attachment to a new empty instance of the same class, then clears its
        /// Enclosed flag. The match uses Type equality with the runtime type of each current
        /// attachment, so a base or derived type does not match, and any other type throws
        /// ApplicationException. Every attachment tested before the match must be non-null, since
        /// GetType is called on it.
        /// </summary>
        public void DeleteAttachment(Type attachmentType)
        {
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType())
                this.Envelope.Body.DDD_DDD.Att01d = new Att01d();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType())
                this.Envelope.Body.DDD_DDD.Att01n = new Att01n();                
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
                this.Envelope.Body.DDD_DDD.Att03 = new Att03();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
                this.Envelope.Body.DDD_DDD.Att04 = new Att04();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
                this.Envelope.Body.DDD_DDD.Att05 = new Att05();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
                this.Envelope.Body.DDD_DDD.Att06 = new Att06();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
                this.Envelope.Body.DDD_DDD.Att07a = new Att07a();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
                this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
                this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();                
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
                this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
                this.Envelope.Body.DDD_DDD.Att09 = new Att09();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
                this.Envelope.Body.DDD_DDD.Att10 = new Att10();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
                this.Envelope.Body.DDD_DDD.Att11 = new Att11();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
                this.Envelope.Body.DDD_DDD.Att12 = new Att12();                
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
                this.Envelope.Body.DDD_DDD.Att13 = new Att13();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
                this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
                this.Envelope.Body.DDD_DDD.Att14a = new Att14a();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
                this.Envelope.Body.DDD_DDD.Att14b = new Att14b();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType())
                this.Envelope.Body.DDD_DDD.Att15 = new Att15();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType())
                this.Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();					        
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType())
                this.Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
                this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();					 
            else
                throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
            // Runs only after the reset. The new instance has the same runtime type, so the type
            // lookup inside SetAttachmentEnclosedProp still finds the same attachment.
            SetAttachmentEnclosedProp(attachmentType, false);
        }

        /// <summary>
        /// Changes only the Enclosed* flag and leaves the attachment's data as it is; a new flag
        /// value of false still keeps the old content, unlike SetAttachmentEnclosed and
        /// DeleteAttachment, which both replace it.
        /// </summary>
        public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
        {
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt01d = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt01n = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
            }                
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
            }                
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14a = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14b = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt15 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = isEnclosed;
            }					        
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = isEnclosed;
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
            }
            else
                throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }

        /// <summary>
        /// Reads the Enclosed* flag for the attachment whose current runtime type equals
        /// attachmentType. Types are tested in the GetAllDocuments order, and an unmatched type
        /// throws ApplicationException.
        /// </summary>
        public bool GetAttachmentEnclosedProp(Type attachmentType)
        {
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt15;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            else 
                throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }

        /// <summary>
        /// The cast throws InvalidCastException if the IEnvelope is any other class; the previous
        /// envelope and all its attachments are replaced, not merged.
        /// </summary>
        public void SetEnvelope(IEnvelope envelope)
        {
            this.Envelope = (Envelope)envelope;            
        }

        /// <summary>
        /// Returns the live envelope, so changes made through it affect this Root.
        /// </summary>
        public IEnvelope GetEnvelope()
        {
            return this.Envelope;
        }

        public void SetPeriodStart(DateTime perodStart)
        {
            // Changes only the body form; the period used by GetDocumentKey comes from the same
            // field, so the key changes with it.
            this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }
        public void SetPeriodEnd(DateTime periodEnd)
        {
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }

        /// <summary>
        /// Nastavi TaxpayerTypeType = FO
        /// </summary>
        public void SetTaxPayerTypeType()
        {
            // Sets only the enum value on the current header taxpayer; ReadTaxSubject sets this
            // value together with taxpayerTypeSpecified.
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
            
        }

        public void SetEconomicZone(EconomicZoneEnum economicZone)
        {
            // Validation only: any other zone throws ApplicationException, and the accepted zone
            // needs no write because GetEconomicZone returns it as a constant.
            if (economicZone != EconomicZoneEnum.NoZone)
                throw new ApplicationException("Ekonomske cone niso podprte.");
        }

        /// <summary>
        /// Copies the subject's name, tax number, addresses, registration and residency data into
        /// the header for the given period. Body fields are written only while the header tax
        /// number is still empty. ReadTaxSubject needs a non-null taxSubject and a PeriodEnd
        /// already set on the body form; without a PeriodEnd it throws when it reaches the
        /// activity-code step.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
        {
            // Looked up before any field is written; its VersionNumber and ApplicationType are
            // used only for the country-code check further down.
            FormDescription formDescription = FormsLoader.GetFormDescription(this);

            // Rejects other subject types before the header is touched, so a wrong type leaves the
            // form unchanged.
            if (!(taxSubject is NaturalTaxSubject))
                throw new ApplicationException(String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));

            NaturalTaxSubject naturalTaxSubject = (NaturalTaxSubject) taxSubject;

            // Checked before the tax number is overwritten: an empty or null header Item marks the
            // first fill, and only then are the body's registration number, community, document
            // type and residency written. Later calls refresh the header and leave those body
            // values as the user may have edited them.
            bool setFinalDDDStuff = false;
            if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "")
                setFinalDDDStuff = true;

            this.Envelope.Header.taxpayer.name = naturalTaxSubject.Name;
            this.Envelope.Header.taxpayer.Item = naturalTaxSubject.TaxNumber;
            this.Envelope.Header.taxpayer.address1 = naturalTaxSubject.Address;

            NaturalTaxSubjectActivityHistory taxSubjectHistory;
            NaturalTaxSubjectActivity taxSubjectActivity;
            // The activity and history objects returned for the period are used without null
            // checks, so the subject must have data for this period.
            naturalTaxSubject.GetActivityAndHistory(period, out taxSubjectActivity, out taxSubjectHistory);
            
            // address1 comes from the subject itself, while address2 comes from the period's
            // history record.
            this.Envelope.Header.taxpayer.address2 = taxSubjectHistory.Address;
            this.Envelope.Header.taxpayer.maticnaStevilka = taxSubjectActivity.ImmatriculationNumber;

            if (setFinalDDDStuff)
            {
                // Forces RegistrationNumber to exactly seven characters. An empty or null source
                // becomes seven zeros; a shorter one is padded on the right with zeros, so "12345"
                // becomes "1234500"; a longer one is cut to its first seven characters, so
                // "123456789" becomes "1234567".
                if (taxSubjectActivity.ImmatriculationNumber == null || taxSubjectActivity.ImmatriculationNumber.Length == 0)
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
                else if (taxSubjectActivity.ImmatriculationNumber.Length < 7)
                {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = taxSubjectActivity.ImmatriculationNumber;
                    while (this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7)
                        this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber + "0";
                }                
                else
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = taxSubjectActivity.ImmatriculationNumber.Substring(0, 7);

                // Body-only values written on the first fill; TypeOfDocument is a single space,
                // and GetImportantData copies it out unchanged.
                this.Envelope.Body.DDD_DDD.CommunityCode = taxSubjectHistory.Community;                
                this.Envelope.Body.DDD_DDD.TypeOfDocument = " ";
                this.Envelope.Body.DDD_DDD.ProgramSignature = "Quataza Fineus";
            }

            // stara sifra dejavnosti - za obdobja pred letom 2008
            if (this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count == 0)
            {
                // Reads PeriodEnd.Value, which throws if the body period end was never set.
                DDD_DDD.ActivityCodes codeList = new DDD_DDD.ActivityCodes();
                if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)
                    codeList.ActivityCode = taxSubjectHistory.ActivityCodeOld;
                else
                    codeList.ActivityCode = taxSubjectHistory.ActivityCode;

                this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(codeList);
            }


            // The subject counts as resident when the history country code is one of four fixed
            // codes, including three spaces, or when the register rejects it for this form version
            // and application type. Because || stops at the first true test, the register is
            // consulted only for other codes.
            if (taxSubjectHistory.CountryCode == "000" || taxSubjectHistory.CountryCode == "999" || taxSubjectHistory.CountryCode == "705" || taxSubjectHistory.CountryCode == "   " || !Quataza.Common.Registers.Registers.IsCountryCodeValid(taxSubjectHistory.CountryCode, formDescription.VersionNumber, formDescription.ApplicationType))
            {
                this.Envelope.Header.taxpayer.resident = true;
                // Residents carry no country in the header; the body's CountryForNonResident is
                // cleared the same way, but only on the first fill.
                this.Envelope.Header.taxpayer.countryID = null;

                if (setFinalDDDStuff)
                {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = null;
                }
            }
            else
            {
                this.Envelope.Header.taxpayer.resident = false;
                // Non-residents keep their history country code in the header, and on the first
                // fill the body copies that same header value.
                this.Envelope.Header.taxpayer.countryID = taxSubjectHistory.CountryCode;

                if (setFinalDDDStuff)
                {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = this.Envelope.Header.taxpayer.countryID;
                }
            }

            // Written on every call, unlike the body CommunityCode, so MetaData follows the latest
            // history record even after the first fill.
            this.MetaData.CommunityCode = taxSubjectHistory.Community;

            // Sets the value and its Specified flag together; with XmlSerializer a member named
            // taxpayerTypeSpecified controls whether taxpayerType is written out.
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
            this.Envelope.Header.taxpayer.taxpayerTypeSpecified = true;

        }

        /// <summary>
        /// Reads E850 from Att01d when VrstaOdhodkov is Dejanski and from Att01n otherwise;
        /// a missing, zero or negative value gives 0, so E850 = -15.50 returns 0 and E850 = 120.00
        /// returns 120.00.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                return (this.Envelope.Body.DDD_DDD.Att01d.E850.HasValue && this.Envelope.Body.DDD_DDD.Att01d.E850 > 0) ? this.Envelope.Body.DDD_DDD.Att01d.E850.Value : 0;
            else
                return (this.Envelope.Body.DDD_DDD.Att01n.E850.HasValue && this.Envelope.Body.DDD_DDD.Att01n.E850 > 0) ? this.Envelope.Body.DDD_DDD.Att01n.E850.Value : 0;
        }   
  
        /// <summary>
        /// Same rule as ReturnOfAdvancedPaymentAmount but on E840: the same attachment choice, and
        /// only a positive value is returned, otherwise 0.
        /// </summary>
        public decimal PaymentAmmount()
        {
            if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                return (this.Envelope.Body.DDD_DDD.Att01d.E840.HasValue && this.Envelope.Body.DDD_DDD.Att01d.E840 > 0) ? this.Envelope.Body.DDD_DDD.Att01d.E840.Value : 0;
            else
                return (this.Envelope.Body.DDD_DDD.Att01n.E840.HasValue && this.Envelope.Body.DDD_DDD.Att01n.E840 > 0) ? this.Envelope.Body.DDD_DDD.Att01n.E840.Value : 0;
        }       
     
        public string GetAssessmentOfTaxDescription()
        {
            // The method returns null on every call.
            string kvote = null;

            return kvote;
        }

        public DocumentKey GetDocumentKey()
        {
            // Built from MetaData, the header tax number (Item) and the body period, so it throws
            // while PeriodStart or PeriodEnd is unset; the zone part is always the constant from
            // GetEconomicZone.
            return new DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
        }

        /// <summary>
        /// Same lookup as GetAttachmentEnclosedProp but keyed by an instance; only its runtime type
        /// counts, so any instance of a matching class gives the same answer, and an unknown class
        /// throws ApplicationException.
        /// </summary>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
        {
            Type tipPriloge = attachment.GetType();
            if (this.Envelope.Body.DDD_DDD.Att01d.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
            else if (this.Envelope.Body.DDD_DDD.Att01n.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
            else if (this.Envelope.Body.DDD_DDD.Att03.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            else if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
            else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            else if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
            else if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
            else if (this.Envelope.Body.DDD_DDD.Att15.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt15;
            else if (this.Envelope.Body.DDD_DDD.AttZSRR1.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            else if (this.Envelope.Body.DDD_DDD.AttZSRR2.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            else if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == tipPriloge)
                return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            else
                throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Sets the Enclosed flag for the attachment whose class matches the given instance.
        /// Passing false also replaces the stored attachment with a new empty one, so clearing a
        /// flag discards entered data, while true keeps the current content. The instance passed in
        /// is only used for its type and is never stored.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
        {
            Type tipPriloge = attachment.GetType();
            if (this.Envelope.Body.DDD_DDD.Att01d.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt01d = enclosed;
                // The replacement has the same runtime type, so later type lookups on this
                // attachment keep matching.
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att01d = new Att01d();
            }
            else if (this.Envelope.Body.DDD_DDD.Att01n.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt01n = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att01n = new Att01n();
            }                
            else if (this.Envelope.Body.DDD_DDD.Att03.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att03 = new Att03();
            }
            else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att04 = new Att04();
            }
            else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att05 = new Att05();
            }
            else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att06 = new Att06();
            }
            else if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att07a = new Att07a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
            }                
            else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
            }
            else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;                
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att09 = new Att09();
            }
            else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att10 = new Att10();
            }
            else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att11 = new Att11();
            }
            else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att12 = new Att12();
            }                
            else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att13 = new Att13();
            }
            else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att14a = new Att14a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14b = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att14b = new Att14b();
            }
            else if (this.Envelope.Body.DDD_DDD.Att15.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt15 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att15 = new Att15();
            }
            else if (this.Envelope.Body.DDD_DDD.AttZSRR1.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();
            }					        
            else if (this.Envelope.Body.DDD_DDD.AttZSRR2.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
            }
            else if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == tipPriloge)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
            }					 
            else 
                throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            // Replaces the header taxpayer as a whole; unlike ReadTaxSubject it writes no body
            // fields.
            this.Envelope.Header.taxpayer = edptaxPayer;                
        }

        /// <summary>
        /// Builds a new ImportantData from the current form without changing the form. It copies
        /// the key amounts, the attachment flags, child and employee rows from enclosed
        /// attachments, and the status codes. It then derives RokOddaje from the status and its
        /// dates, and Valuta from RokOddaje, the refund and the date first received.
        /// </summary>
        public ImportantData GetImportantData()
        {
            ImportantData result = new ImportantData();
            DDD_DDD obrazec = this.Envelope.Body.DDD_DDD;

            // Att01d is read when VrstaOdhodkov equals Dejanski and Att01n otherwise; both
            // branches copy the same E-codes into the same result fields, and only the Att01n
            // branch sets IsNorm.
            if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                result.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Dejanski;
                result.Prihodki = obrazec.Att01d.E10;
                result.DavcnoPriznaniPrihodki = obrazec.Att01d.E130;
                result.Odhodki = obrazec.Att01d.E140;
                result.DavcnoPriznaniOdhodki = obrazec.Att01d.E500;
                result.DavcnaOsnova = obrazec.Att01d.E630;
                result.DavcnaIzguba = obrazec.Att01d.E640;
                result.OsnovaZaDavek = obrazec.Att01d.E770;
                result.Davek = obrazec.Att01d.E780;
                result.DavcnaObveznost = obrazec.Att01d.E810;
                result.Doplacilo = obrazec.Att01d.E840;
                result.Vracilo = obrazec.Att01d.E850;
                result.OsnovaZaAkontacijo = obrazec.Att01d.E860;
                result.Akontacija = obrazec.Att01d.E870;
                result.MesecniObrok = obrazec.Att01d.E880;
                result.TrimesecniObrok = obrazec.Att01d.E890;
            }
            else
            {
                result.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Normirani;
                result.Prihodki = obrazec.Att01n.E10;
                result.DavcnoPriznaniPrihodki = obrazec.Att01n.E130;
                result.Odhodki = obrazec.Att01n.E140;
                result.DavcnoPriznaniOdhodki = obrazec.Att01n.E500;
                result.DavcnaOsnova = obrazec.Att01n.E630;
                result.DavcnaIzguba = obrazec.Att01n.E640;
                result.OsnovaZaDavek = obrazec.Att01n.E770;
                result.Davek = obrazec.Att01n.E780;
                result.DavcnaObveznost = obrazec.Att01n.E810;
                result.Doplacilo = obrazec.Att01n.E840;
                result.Vracilo = obrazec.Att01n.E850;
                result.OsnovaZaAkontacijo = obrazec.Att01n.E860;
                result.Akontacija = obrazec.Att01n.E870;
                result.MesecniObrok = obrazec.Att01n.E880;
                result.TrimesecniObrok = obrazec.Att01n.E890;
                result.IsNorm = true;
            }

            // The two MannerChange flags are checked on their own, so both result flags can be
            // true together; a false flag leaves the result field at its default.
            if (this.Envelope.Body.DDD_DDD.MannerChange.IsNormNextYear)
                result.IsVlogaNorm = true;
            if (this.Envelope.Body.DDD_DDD.MannerChange.IsNotNormNextYear)
                result.IsPrenehanjeNorm = true;

            result.TypeOfDocument = obrazec.TypeOfDocument;

            // A new AllAttachements object receives a one-to-one copy of every Enclosed* flag,
            // plus StatementSendToDradetro as IsDradetro.
            result.AllMyAttachements = new ImportantData.AllAttachements();
            result.AllMyAttachements.IsAtt01d = this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
            result.AllMyAttachements.IsAtt01n = this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
            result.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            result.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            result.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            result.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            result.AllMyAttachements.IsAtt07a = this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
            result.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            result.AllMyAttachements.IsAtt08a1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            result.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            result.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            result.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            result.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            result.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            result.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            result.AllMyAttachements.IsAtt13a = this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            result.AllMyAttachements.IsAtt14a = this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
            result.AllMyAttachements.IsAtt14b = this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
            result.AllMyAttachements.IsAtt15 = this.Envelope.Body.DDD_DDD.EnclosedAtt15;
            result.AllMyAttachements.IsAttZSRR1 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            result.AllMyAttachements.IsAttZSRR2 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            result.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            result.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;

            // The list is always created, so callers get an empty list, not null, when Att13 is
            // not enclosed or has no rows.
            result.ChildrenTable = new List<ImportantData.ChildrenData>();
            // Rows are read only when Att13 is enclosed, so data left in a non-enclosed attachment
            // never reaches the result.
            if (this.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13 children = this.Envelope.Body.DDD_DDD.Att13;
                foreach (Att13.RowData otrok in children.Table)
                {
                    ImportantData.ChildrenData wData = new ImportantData.ChildrenData();
                    wData.TaxNo = otrok.TaxNo;
                    wData.YearOfBirth = otrok.YearOfBirth;
                    wData.FamilyRelationship = otrok.FamilyRelationship.ToString();
                    result.ChildrenTable.Add(wData);
                }
            }

            // Employees from Att09 tables A, B and C and from AttZSRR1 go into one list; each
            // entry's Att and Table strings record its source.
            result.Zaposleni = new List<ImportantData.EnZaposlen>();
            if (this.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                foreach (Att09.RowAData zaposlen in this.Envelope.Body.DDD_DDD.Att09.TableA)
                {
                    ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
                    data.Att = "09";
                    data.Table = "A";
                    data.TaxNumber = zaposlen.TaxNo;
                    data.EmployeeDate = zaposlen.EmploymentDate;
                    result.Zaposleni.Add(data);
                }

                // Table B rows have no employment date to copy, so EmployeeDate stays at its
                // default for these entries.
                foreach (Att09.RowBData zaposlen in this.Envelope.Body.DDD_DDD.Att09.TableB)
                {
                    ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
                    data.Att = "09";
                    data.Table = "B";
                    data.TaxNumber = zaposlen.TaxNo;
                    result.Zaposleni.Add(data);
                }

                foreach (Att09.RowCData zaposlen in this.Envelope.Body.DDD_DDD.Att09.TableC)
                {
                    ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
                    data.Att = "09";
                    data.Table = "C";
                    data.TaxNumber = zaposlen.TaxNo;
                    data.EmployeeDate = zaposlen.EmploymentDate;
                    result.Zaposleni.Add(data);
                }
            }

            if (this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                // AttZSRR1 has one table, so its entries carry an empty Table string instead of a
                // letter.
                foreach (AttZSRR1.RowData zaposlen in this.Envelope.Body.DDD_DDD.AttZSRR1.Table)
                {
                    ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
                    data.Att = "ZSRR1";
                    data.Table = "";
                    data.TaxNumber = zaposlen.TaxNo;
                    data.EmployeeDate = zaposlen.EmploymentDate;
                    result.Zaposleni.Add(data);
                }
            }

            // vrsta obracuna in rok oddaje
            DDD_DDD.AssessmentOfTaxStatusData status = this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus;
            // Every code starts at 0 and K9 at an empty string, so any branch below that does not
            // set a code leaves this default.
            result.VrstaObracuna = new ImportantData.VrstaObracunaData();
            result.VrstaObracuna.K1 = 0;
            result.VrstaObracuna.K2 = 0;
            result.VrstaObracuna.K3 = 0;
            result.VrstaObracuna.K4 = 0;
            result.VrstaObracuna.K9 = "";

            // Every RokOddaje rule below counts from this date or from an event date; an unset
            // PeriodEnd throws here.
            DateTime periodEnd = obrazec.PeriodEnd.Value;

            // The status flags are tested in this order and the first true one decides K1 and
            // RokOddaje. With PeriodEnd 31 Dec 2010 the regular case gives 31 Mar 2011 before the
            // workday adjustment; AddMonths clamps to month end, so 30 Nov plus 3 months gives the
            // last day of February.
            if (status.IsAssessmentOfTaxRegular)
            {
                result.VrstaObracuna.K1 = 1;
                result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(3));
            }
            else if (status.IsRegularTermination)
            {
                result.VrstaObracuna.K1 = 2;
                DateTime? izbris = status.RegularTerminationDetails.RegistryRemovalDate;
                // No removal date counts 60 days from PeriodEnd. A removal date of 31 December
                // counts 3 months from PeriodEnd. Any other date counts 60 days from the removal
                // date, so 15 Jun 2010 gives 14 Aug 2010.
                if (!izbris.HasValue)
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(60));
                else if (izbris.Value.Month == 12 && izbris.Value.Day == 31)
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(3));
                else
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(izbris.Value.AddDays(60));
            }
            else if (status.IsExtraordinaryTermination)
            {
                result.VrstaObracuna.K1 = 3;
                if (status.ExtraordinaryTerminationDetails.IsDeath)
                {
                    result.VrstaObracuna.K9 = "a";
                    DateTime? smrt = status.ExtraordinaryTerminationDetails.DateOfDeath;
                    // No date of death counts 60 days from PeriodEnd. A death on 31 December, or
                    // on any day other than PeriodEnd, counts 3 months from PeriodEnd. Only a
                    // death on PeriodEnd itself, and not on 31 December, counts 60 days from the
                    // date of death, so 10 May 2010 as both dates gives 9 Jul 2010.
                    if (!smrt.HasValue)
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(60));
                    else if ((smrt.Value.Month == 12 && smrt.Value.Day == 31) || smrt.Value != periodEnd)
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(3));
                    else
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(smrt.Value.AddDays(60));
                }
                else if (status.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    result.VrstaObracuna.K9 = "b";
                    // This case adds 59 days, not 60, counting from the bankruptcy date when set
                    // and from PeriodEnd otherwise; K9 becomes "b".
                    DateTime? stecaj = status.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy;
                    if (!stecaj.HasValue)
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(59));
                    else
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(stecaj.Value.AddDays(59));
                }
                else
                {
                    // Extraordinary termination with neither flag leaves K9 empty and counts 60
                    // days from PeriodEnd.
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(60));
                }
            }
            else if (status.IsStatusChange)
            {
                result.VrstaObracuna.K1 = 4;
                // A status change counts 30 days from the registration date when present,
                // otherwise from PeriodEnd, so a registration on 1 Mar 2010 gives 31 Mar 2010
                // before the workday adjustment.
                DateTime? vpis = status.StatusChangeDetails.RegistrationDate;
                if (!vpis.HasValue)
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(30));
                else
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(vpis.Value.AddDays(30));

                // K2 records which kind of change was chosen and K3 which variant inside it; each
                // variant adds one DrugaDruzba entry with that variant's tax number. If no variant
                // flag is set, K3 stays 0 and nothing is added.
                if (status.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    result.VrstaObracuna.K2 = 1;
                    if (status.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
                    {
                        result.VrstaObracuna.K3 = 1;
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(status.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 2));
                    }
                    else if (status.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                    {
                        result.VrstaObracuna.K3 = 2;
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(status.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 2));
                    }
                }
                else if (status.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    result.VrstaObracuna.K2 = 2;
                    if (status.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        result.VrstaObracuna.K3 = 1;
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(status.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 2));
                    }
                    else if (status.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                    {
                        result.VrstaObracuna.K3 = 2;
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(status.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 2));
                    }
                }

                // DoMarca is tested first, so if both flags are true, K9 is "a".
                if (status.StatusChangeDetails.DoMarca)
                    result.VrstaObracuna.K9 = "a";
                else if (status.StatusChangeDetails.OdMarca)
                    result.VrstaObracuna.K9 = "b";
            }
            else if (status.IsCompanyTransfer)
            {
                result.VrstaObracuna.K1 = 5;
                // The ZGD check sets K2 = 1, but the checks after it overwrite that value whenever
                // a natural or legal transfer is also flagged: both give 9, natural only gives 2
                // and legal only gives 3.
                if (status.CompanyTransferDetails.IsTransferZGD)
                    result.VrstaObracuna.K2 = 1;

                if (status.CompanyTransferDetails.IsTransferFizicna && status.CompanyTransferDetails.IsTransferPravna)
                    result.VrstaObracuna.K2 = 9;
                else if (status.CompanyTransferDetails.IsTransferFizicna)
                    result.VrstaObracuna.K2 = 2;
                else if (status.CompanyTransferDetails.IsTransferPravna)
                    result.VrstaObracuna.K2 = 3;

                if (status.CompanyTransferDetails.IsTransferZGD)
                    result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(status.CompanyTransferDetails.ZGDTransferData.TaxNumber, 1));

                // Every row of each flagged list is added, so TabDruga can hold several entries,
                // in the order ZGD, natural, then legal.
                if (status.CompanyTransferDetails.IsTransferFizicna)
                {
                    foreach (DDD_DDD.TransferData tsd in status.CompanyTransferDetails.FizicnaTransferData)
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(tsd.TaxNumber, 1));
                }

                if (status.CompanyTransferDetails.IsTransferPravna)
                {
                    foreach (DDD_DDD.TransferData tsd in status.CompanyTransferDetails.PravnaTransferData)
                        result.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(tsd.TaxNumber, 2));
                }

                if (status.CompanyTransferDetails.DoMarca)
                    result.VrstaObracuna.K9 = "a";
                else if (status.CompanyTransferDetails.OdMarca)
                    result.VrstaObracuna.K9 = "b";

                // A ZGD transfer counts 30 days from the transfer start, or from PeriodEnd when no
                // start is set. Other transfers follow the termination pattern: 60 days from
                // PeriodEnd with no date, 3 months from PeriodEnd for a 31 December start,
                // otherwise 60 days from the start date.
                DateTime? zacetekPrenosa = status.CompanyTransferDetails.TransferStartDate;
                if (status.CompanyTransferDetails.IsTransferZGD)
                {
                    if (!zacetekPrenosa.HasValue)
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(30));
                    else
                        result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(zacetekPrenosa.Value.AddDays(30));
                }
                else if (!zacetekPrenosa.HasValue)
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(60));
                else if (zacetekPrenosa.Value.Month == 12 && zacetekPrenosa.Value.Day == 31)
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(3));
                else
                    result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(zacetekPrenosa.Value.AddDays(60));
            }
            else if (status.IsDebtEnforcement)
            {
                // Counts only 21 days from PeriodEnd, with no event date involved.
                result.VrstaObracuna.K1 = 6;
                result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddDays(21));
            }
            else if (status.IsAfterTermination)
            {
                result.VrstaObracuna.K1 = 7;
                // Fixed to 31 March of the year after PeriodEnd, so PeriodEnd 31 Dec 2010 gives 31
                // Mar 2011 before the workday adjustment.
                int zacetnoLetoNaprej = periodEnd.Year + 1;
                result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(new DateTime(zacetnoLetoNaprej, 3, 31));
            }
            else
            {
                // Reached when no status flag is set: K1 stays 0, and the deadline uses the same
                // 3-month rule as the regular case.
                result.VrstaObracuna.K1 = 0;
                result.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(3));
            }

            // datum prejema je lahko dalj časa nazaj, valuto naredimo konsistentno
            DateTime received;
            // Without a stored receipt date the current day is used, so the Valuta of an unfiled
            // return can change from one day to the next.
            if (!this.MetaData.FirstReceivedOn.HasValue)
                received = DateTime.Today;
            else
                received = this.MetaData.FirstReceivedOn.Value;

            // Valuta counts 30 days from the receipt date when the return came in before RokOddaje
            // or a positive refund exists, and otherwise 30 days from RokOddaje. For example,
            // RokOddaje 31 Mar, receipt 10 Apr and no refund give 30 Apr, which is then passed to
            // ThisOrNextPaydayDate.
            if (result.RokOddaje.Value > received || (result.Vracilo.HasValue && result.Vracilo > 0))
                result.Valuta = WorkdayHelper.ThisOrNextPaydayDate(received.AddDays(30));
            else
                result.Valuta = WorkdayHelper.ThisOrNextPaydayDate(result.RokOddaje.Value.AddDays(30));

            return result;
        }

        #endregion

        #region IRoot Members


        /// <summary>
        /// Collects the dated values of earlier periods from Att06, Att07a, Att08a and Att10 table
        /// B into four ValueInPeriod arrays. Each block builds the same kind of loop over its own
        /// row type and value field, and the form is not changed.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData()
        {
            DDD_DDD obrazec = this.Envelope.Body.DDD_DDD;
            PreviousPeriodsData result = new PreviousPeriodsData();            

            // 06
            {
                Att06 priloga = obrazec.Att06;
                // Rows are listed from N20 down to N, and the output keeps this order, so skipped
                // rows leave no gaps and array indexes do not match row names.
                INPeriodRow[] tabela = new INPeriodRow[] {
              priloga.N20      
            , priloga.N19
            , priloga.N18
            , priloga.N17
            , priloga.N16
            , priloga.N15
            , priloga.N14
            , priloga.N13
            , priloga.N12
            , priloga.N11
            , priloga.N10
            , priloga.N9
            , priloga.N8
            , priloga.N7
            , priloga.N6
            , priloga.N5
            , priloga.N4
            , priloga.N3
            , priloga.N2
            , priloga.N1
            , priloga.N};

                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < tabela.Length; i++)
                {
                    // The cast expects every row to be a PeriodAtt006Data and throws
                    // InvalidCastException for any other INPeriodRow; a null row would fail on the
                    // HasValue check below.
                    Att06.PeriodAtt006Data vrsta = (Att06.PeriodAtt006Data)tabela[i];
                    // A row counts only when both bounds are set; PerValue is copied even when E50
                    // itself is empty.
                    if (vrsta.PeriodStart.HasValue && vrsta.PeriodEnd.HasValue)
                    {
                        ValueInPeriod vip = new ValueInPeriod();
                        vip.PeriodStart = vrsta.PeriodStart;
                        vip.PeriodEnd = vrsta.PeriodEnd;
                        vip.PerValue = vrsta.E50;
                        arrayList.Add(vip);
                    }
                }
                // ToArray with the element type gives a typed ValueInPeriod[], so the cast cannot
                // fail; with no complete rows the result is an empty array, not null.
                result.PeriodsOfAtt06Values = (ValueInPeriod[])arrayList.ToArray(typeof(ValueInPeriod));
            }

            // 07a
            {
                Att07a priloga = obrazec.Att07a;
                // Seven rows from N6 down to N, read the same way as Att06 but taking E100 as the
                // value.
                INPeriodRow[] tabela = new INPeriodRow[] {      
              priloga.N6
            , priloga.N5
            , priloga.N4
            , priloga.N3
            , priloga.N2
            , priloga.N1
            , priloga.N};

                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < tabela.Length; i++)
                {
                    Att07a.PeriodAtt07aData vrsta = (Att07a.PeriodAtt07aData)tabela[i];
                    if (vrsta.PeriodStart.HasValue && vrsta.PeriodEnd.HasValue)
                    {
                        ValueInPeriod vip = new ValueInPeriod();
                        vip.PeriodStart = vrsta.PeriodStart;
                        vip.PeriodEnd = vrsta.PeriodEnd;
                        vip.PerValue = vrsta.E100;                        
                        arrayList.Add(vip);
                    }
                }
                result.PeriodsOfAtt07aValues = (ValueInPeriod[])arrayList.ToArray(typeof(ValueInPeriod));
            }


            // 08a
            {
                Att08a priloga = obrazec.Att08a;
                // Same seven-row layout as Att07a, with PeriodAtt008aData rows and E70 as the
                // value.
                INPeriodRow[] tabela = new INPeriodRow[] {      
              priloga.N6
            , priloga.N5
            , priloga.N4
            , priloga.N3
            , priloga.N2
            , priloga.N1
            , priloga.N};

                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < tabela.Length; i++)
                {
                    Att08a.PeriodAtt008aData vrsta = (Att08a.PeriodAtt008aData)tabela[i];
                    if (vrsta.PeriodStart.HasValue && vrsta.PeriodEnd.HasValue)
                    {
                        ValueInPeriod vip = new ValueInPeriod();
                        vip.PeriodStart = vrsta.PeriodStart;
                        vip.PeriodEnd = vrsta.PeriodEnd;
                        vip.PerValue = vrsta.E70;                        
                        arrayList.Add(vip);
                    }
                }
                result.PeriodsOfAtt08aValues = (ValueInPeriod[])arrayList.ToArray(typeof(ValueInPeriod));
            }


            // 10
            {
                // Only table B of Att10 is read, with four rows from N3 down to N and E60 as the
                // value.
                Att10.TableBData priloga = obrazec.Att10.TableB;
                INPeriodRow[] tabela = new INPeriodRow[] { priloga.N3
            , priloga.N2
            , priloga.N1
            , priloga.N };

                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < tabela.Length; i++)
                {
                    Att10.TableBData.PeriodAtt10Data vrsta = (Att10.TableBData.PeriodAtt10Data)tabela[i];
                    if (vrsta.PeriodStart.HasValue && vrsta.PeriodEnd.HasValue)
                    {
                        ValueInPeriod vip = new ValueInPeriod();
                        vip.PeriodStart = vrsta.PeriodStart;
                        vip.PeriodEnd = vrsta.PeriodEnd;
                        vip.PerValue = vrsta.E60;                        
                        arrayList.Add(vip);
                    }
                }
                result.PeriodsOfAtt10Values = (ValueInPeriod[])arrayList.ToArray(typeof(ValueInPeriod));
            }

            // All four arrays are set by this point, each possibly empty.
            return result;
        }


        #endregion
    }
}

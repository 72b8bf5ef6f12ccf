/*
 * Holds one self-employed person's annual business-income return, made of a header with the
 * taxpayer record and the main DDD_DDD document with sixteen attachment objects and matching
 * EnclosedAttXX flags, and serializes it to XML together with the processing metadata. Callers
 * fill it by setting the period (SetDocumentKey or SetPeriodStart/SetPeriodEnd) before
 * ReadTaxSubject, which needs PeriodEnd to choose the activity code. Attachments are found by
 * comparing a requested Type with the runtime type of each current attachment instance, so every
 * attachment property must stay non-null for the lookups to work. The reporting methods only read
 * the document: GetImportantData gathers key figures, flags and value dates, and
 * GetPreviousPeriodsData gathers per-period rows from five attachments.
 */
namespace Quataza.Classes.Ddd.V004
{
	using System;
	using System.Xml.Serialization;
    using System.Collections;

	/// <remarks/>
	[XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(IsNullable = false)]
	public class Root : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject
    {
		/// <summary>
		/// Created with the object, so MetaData is never null on a fresh Root; ReadTaxSubject
		/// writes the community code into it and GetDocumentKey and GetImportantData read it.
		/// </summary>
		private Quataza.Common.MetaData _metaData = new Quataza.Common.MetaData();
		/// <summary>
		/// Created with the object so that Header and Body can be reached at once; nearly every
		/// method dereferences Envelope.Body.DDD_DDD or Envelope.Header.taxpayer without a null
		/// check.
		/// </summary>
		private Envelope _envelope = new Envelope();

        /// <summary>
        /// Order=0 makes the serializer write the envelope before the MetaData element, which has
        /// Order=1.
        /// </summary>
        [XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_4.xsd", Order=0)]
		public Envelope Envelope
		{
			get
			{
                return this._envelope;
			}
			set
			{
                this._envelope = value;
			}
		}

        #region IRoot Members

        /// <summary>
        /// Get main document of the xml tax file.
        /// </summary>
        /// <returns></returns>
        public Quataza.Common.MainDocumentBaseClass GetDocument()
        {
            // Returns the main return object itself and not a copy, so changes made through the
            // result also change this file.
            return this.Envelope.Body.DDD_DDD;
        }

        /// <summary>
        /// Return the time period of the tax return.
        /// </summary>
        /// <returns></returns>
        public DateTime GetPeriodStart()
        {
          // Reading .Value throws InvalidOperationException when PeriodStart has not been set yet.
          return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
        }

        /// <summary>
        /// Like GetPeriodStart, this throws when PeriodEnd is unset; GetDocumentKey calls both, so
        /// both must be set before a key is built.
        /// </summary>
        public DateTime GetPeriodEnd()
        {
            return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }

        /// <summary>
        /// Get economic zone.
        /// </summary>
        /// <returns></returns>
        public Quataza.Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone()
        {
            // Always Domestic, whatever was passed to SetDocumentKey or SetEconomicZone, because
            // this return supports no other zone.
            return Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
        }

        /// <summary>
        /// Get Tax Subject - this is not a standard object!!!
        /// </summary>
        /// <returns></returns>
        /// <see cref="Quataza.Common.TaxSubject"/>
        public Quataza.Common.taxPayerType GetEdpTaxPayer()
        {
            // Returns the header's taxpayer record by reference; GetDocumentKey takes the tax
            // number from its Item.
            return this.Envelope.Header.taxpayer;
        }

        /// <summary>
        /// Set document key.
        /// </summary>
        /// <param name="taxSubject"></param>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <param name="economicZone"></param>
        public void SetDocumentKey(Quataza.Common.taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            // The taxpayer object is stored as given and not copied, so later changes the caller
            // makes to it show up in the header too.
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
            // The economicZone argument is not used; the activity code on the return is copied
            // from the taxpayer record so that both carry the same value.
            this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
        }
        #endregion

        #region IXmlTaxFileRoot Members

        /// <summary>
        /// Serialized after the envelope; GetImportantData reads FirstReceivedOn from it and
        /// GetDocumentKey reads ProcessingType, DocStatus and ArchiveNo from it.
        /// </summary>
        [XmlElement(Order=1)]
        public Quataza.Common.MetaData MetaData
        {
            get { return this._metaData; }
            set { this._metaData = value; }
        }

        /// <summary>
        /// Get all documents of the file.
        /// </summary>
        /// <returns></returns>
        public object[] GetAllDocuments()
        {
            // Puts the main document first and then every attachment in a fixed order, whether or
            // not its EnclosedAttXX flag is set, so callers must check the flags themselves to
            // skip blank attachments.
            return new object[] { 
                this.Envelope.Body.DDD_DDD,
                this.Envelope.Body.DDD_DDD.Att03,
                this.Envelope.Body.DDD_DDD.Att04,
                this.Envelope.Body.DDD_DDD.Att05,
                this.Envelope.Body.DDD_DDD.Att06,
                this.Envelope.Body.DDD_DDD.Att07,
                this.Envelope.Body.DDD_DDD.Att08a,
                this.Envelope.Body.DDD_DDD.Att08a1,
                this.Envelope.Body.DDD_DDD.Att08b,
                this.Envelope.Body.DDD_DDD.Att08b1,
                this.Envelope.Body.DDD_DDD.Att09,
                this.Envelope.Body.DDD_DDD.Att10,
                this.Envelope.Body.DDD_DDD.Att11,
                this.Envelope.Body.DDD_DDD.Att12,
                this.Envelope.Body.DDD_DDD.Att13, 
                this.Envelope.Body.DDD_DDD.Att13a,
                this.Envelope.Body.DDD_DDD.Att14
            };
        }

        /// <summary>
        /// Delete attachment.
        /// </summary>
        /// <param name="attachmentType"></param>
        public void DeleteAttachment(Type attachmentType)
        {
            // Clearing works by putting a new, empty instance of the matching type in place of the
            // old one instead of null, which keeps the type lookups used by the other methods
            // working. An unknown type throws before anything is changed.
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
                this.Envelope.Body.DDD_DDD.Att03 = new Att03();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
                this.Envelope.Body.DDD_DDD.Att04 = new Att04();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
                this.Envelope.Body.DDD_DDD.Att05 = new Att05();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
                this.Envelope.Body.DDD_DDD.Att06 = new Att06();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
                this.Envelope.Body.DDD_DDD.Att07 = new Att07();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
                this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
                this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
                this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
                this.Envelope.Body.DDD_DDD.Att08b1 = new Att08b1();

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
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())
                this.Envelope.Body.DDD_DDD.Att14 = new Att14();
            else
                throw new System.ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));

            // After the content is reset, the enclosed flag is cleared through the same type
            // lookup. The new instance has the same type as the requested one, so this call finds
            // the same attachment.
            this.SetAttachmentEnclosedProp(attachmentType, false);
        }

        /// <summary>
        /// Set the enclosed property of the attachment to true or false.
        /// </summary>
        /// <param name="attachmentType"></param>
        /// <param name="isEnclosed"></param>
        public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
        {
            // Each branch sets just the one flag and returns, so the first attachment whose
            // current runtime type equals attachmentType wins; the attachment content itself is
            // not touched.
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
                return;
            }
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14 = isEnclosed;
                return;
            }
            // Reached only when no attachment's runtime type matched; the message includes the
            // full type name.
            throw new System.ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }

        /// <summary>
        /// Get the enclosed property bool value from type.
        /// </summary>
        /// <param name="attachmentType"></param>
        /// <returns></returns>
        public bool GetAttachmentEnclosedProp(Type attachmentType)
        {
            // Works the same way as SetAttachmentEnclosedProp but reads the flag. For example,
            // typeof(Att09) returns EnclosedAtt09.
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;

            if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14;

            // Thrown for a type that is not one of the sixteen attachments, so callers cannot take
            // a false result to mean the attachment is unknown.
            throw new System.ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }

        /// <summary>
        /// Set envelope
        /// </summary>
        /// <param name="envelope"></param>
        public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope)
        {
            // The direct cast throws InvalidCastException when the IEnvelope implementation is not
            // this return's Envelope type.
            this.Envelope = (Envelope)envelope;
        }

        public Quataza.Common.Interfaces.IEnvelope GetEnvelope()
        {
            return this.Envelope;
        }

        public void SetPeriodStart(DateTime perodStart)
        {
            // Sets only the body's period. Unlike SetDocumentKey, it leaves the taxpayer and the
            // activity code as they are.
            this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }

        public void SetPeriodEnd(DateTime periodEnd)
        {
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }

        public void SetTaxPayerTypeType()
        {
            // Always marks the header taxpayer as type FO. The header taxpayer object must already
            // exist.
            this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
        }

        public void SetEconomicZone(Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            // Only checks the zone and stores nothing. Any zone other than Domestic throws, which
            // keeps this in line with GetEconomicZone.
            if (economicZone != Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone)
                throw new ApplicationException("Ekonomske cone niso podprte.");
        }

        /// <summary>
        /// Read tax subject and period info to tax return.
        /// </summary>
        /// <param name="taxSubject"></param>
        /// <param name="period"></param>
        public void ReadTaxSubject(Quataza.Common.TaxSubjectBaseClass taxSubject, Quataza.Common.Period period)
        {
            // The form description is loaded first because its VersionNumber and ApplicationType
            // are needed later to check the country code against the registers.
            Quataza.Common.FormDescription formDescription = Quataza.Common.FormsLoader.GetFormDescription(this);
            // Only natural-person taxpayers are accepted; any other TaxSubjectBaseClass throws,
            // and the message names the type that was passed in.
            if (!(taxSubject is Quataza.Common.NaturalTaxSubject))
                throw new ApplicationException(String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
       
            Quataza.Common.NaturalTaxSubject t = (Quataza.Common.NaturalTaxSubject)taxSubject;
            this.Envelope.Header.taxpayer.name = t.Name;
            // The tax number goes into the header's Item field, which GetDocumentKey later reads
            // as the taxpayer's identity.
            this.Envelope.Header.taxpayer.Item = t.TaxNumber;
            this.Envelope.Header.taxpayer.address1 = t.Address;

            Quataza.Common.NaturalTaxSubjectActivityHistory naturalTaxSubjectActivityHistory;
            Quataza.Common.NaturalTaxSubjectActivity naturalTaxSubjectActivity;
            // Picks the activity and its history entry that apply to the given period; the second
            // address, the registration number, the activity code, the country and the community
            // all come from these two objects.
            t.GetActivityAndHistory(period, out naturalTaxSubjectActivity, out naturalTaxSubjectActivityHistory);

            this.Envelope.Header.taxpayer.address2 = naturalTaxSubjectActivityHistory.Address;
            this.Envelope.Header.taxpayer.maticnaStevilka = naturalTaxSubjectActivity.ImmatriculationNumber;

            // PeriodEnd must already be set, because .Value throws otherwise. Periods ending
            // before the year 2008 take ActivityCodeOld and later ones take ActivityCode, so a
            // return for the 2007 period uses the old code.
            if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)
                this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCodeOld;
            else
                this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCode;

            // Sets the same taxpayer type as SetTaxPayerTypeType.
            this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;

            // 2016.07.11 - V kolikor je vpisana šifra 705 se postavi rezident true in se ne izpolni tristevilčnega kratica DURS,
            // 2016.07.11 - V kolikor država ne obstaja v šifrantu se davčno postavi na rezidentstvo.
            if (naturalTaxSubjectActivityHistory.CountryCode == "000" || naturalTaxSubjectActivityHistory.CountryCode == "999" ||
                naturalTaxSubjectActivityHistory.CountryCode == "705" || naturalTaxSubjectActivityHistory.CountryCode == "   " ||
                !Quataza.Common.Registers.Registers.IsCountryCodeValid(naturalTaxSubjectActivityHistory.CountryCode, formDescription.VersionNumber, formDescription.ApplicationType))
            {
                // Reached when the country code is one of the listed special codes or is not valid
                // in the register for this form version; such taxpayers are marked resident with
                // no country ID.
                this.Envelope.Header.taxpayer.resident = true;
                this.Envelope.Header.taxpayer.countryID = null;
            }
            else
            {
                // Any other code that the register accepts marks the taxpayer as non-resident and
                // stores the code as the country ID.
                this.Envelope.Header.taxpayer.resident = false;
                this.Envelope.Header.taxpayer.countryID = naturalTaxSubjectActivityHistory.CountryCode;
            }
            // Set community code in metadata
            this.MetaData.CommunityCode = naturalTaxSubjectActivityHistory.Community;
        }

        /// <summary>
        /// Return amount for return of the advanced payment.
        /// </summary>
        /// <returns></returns>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            // Returns E850 only when it has a positive value. For example, E850 of 120.50 gives
            // 120.50, while null, 0 or -5 all give 0.
            if (this.Envelope.Body.DDD_DDD.E850 != null &&
                this.Envelope.Body.DDD_DDD.E850 > 0 &&
                this.Envelope.Body.DDD_DDD.E850.HasValue)
                return this.Envelope.Body.DDD_DDD.E850.Value;

            // Zero means there is no refund; it is also returned for negative stored values.
            return 0;
        }

        /// <summary>
        /// Return amount for payment.
        /// </summary>
        /// <returns></returns>
        public decimal PaymentAmmount()
        {
            // Same rule for E840 as ReturnOfAdvancedPaymentAmount uses for E850: 300 gives 300,
            // while null or anything not above zero gives 0.
            if (this.Envelope.Body.DDD_DDD.E840 != null &&
                this.Envelope.Body.DDD_DDD.E840 > 0 &&
                this.Envelope.Body.DDD_DDD.E840.HasValue)
                return this.Envelope.Body.DDD_DDD.E840.Value;

            return 0;
        }

        public string GetAssessmentOfTaxDescription()
        {
            // This return has no assessment description, so the method always returns null.
            string assessmentOfTax = null;
            return assessmentOfTax;
        }

        /// <summary>
        /// This is how submiter should distinguish between 2 EDP entities.
        /// </summary>
        /// <returns></returns>
        public Quataza.Common.DocumentKey GetDocumentKey()
        {
            // Builds the key from the metadata's processing type, status and archive number, the
            // header tax number, the period and the zone. Two returns are told apart only by these
            // values, so the period and the taxpayer must be set before this is called.
            return new Quataza.Common.DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo,
                                                    this.GetEdpTaxPayer().Item,
                                                    new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()),
                                                    this.GetEconomicZone());
        }

        /// <summary>
        /// Return tur if attachment is enclosed in the document, otherwise false.
        /// </summary>
        /// <param name="attachment"></param>
        /// <returns></returns>
        public bool IsAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment)
        {
            // Uses the attachment's runtime type, so passing an instance has the same effect as
            // passing its type to GetAttachmentEnclosedProp. Only the exception message differs.
            System.Type t = attachment.GetType();
            if (this.Envelope.Body.DDD_DDD.Att03.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            if (this.Envelope.Body.DDD_DDD.Att04.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            if (this.Envelope.Body.DDD_DDD.Att05.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            if (this.Envelope.Body.DDD_DDD.Att06.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            if (this.Envelope.Body.DDD_DDD.Att07.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
            if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            if (this.Envelope.Body.DDD_DDD.Att08b1.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;
            if (this.Envelope.Body.DDD_DDD.Att09.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            if (this.Envelope.Body.DDD_DDD.Att10.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            if (this.Envelope.Body.DDD_DDD.Att11.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            if (this.Envelope.Body.DDD_DDD.Att12.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            if (this.Envelope.Body.DDD_DDD.Att13.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            if (this.Envelope.Body.DDD_DDD.Att14.GetType() == t)
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14;
            // The message here differs from the one used by the Type-based methods, but both throw
            // ApplicationException.
            throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Set attachement enclosed or completly remove it from attachment.
        /// </summary>
        /// <param name="attachment"></param>
        /// <param name="enclosed"></param>
        public void SetAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment, bool enclosed)
        {
            // Enclosing only sets the flag and keeps the current content. Un-enclosing also puts a
            // blank instance in place of the content, so data entered in an attachment is lost
            // once it is marked not enclosed.
            System.Type t = attachment.GetType();
            if (this.Envelope.Body.DDD_DDD.Att03.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
                // The new instance has the same type, so later lookups for this attachment still
                // match.
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att03 = new Att03();
            }
            else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att04 = new Att04();
            }
            else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att05 = new Att05();
            }
            else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att06 = new Att06();
            }
            else if (this.Envelope.Body.DDD_DDD.Att07.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att07 = new Att07();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
            }
            else if (this.Envelope.Body.DDD_DDD.Att08b1.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att08b1 = new Att08b1();
            }
            else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att09 = new Att09();
            }
            else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att10 = new Att10();
            }
            else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att11 = new Att11();
            }
            else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att12 = new Att12();
            }
            else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att13 = new Att13();
            }
            else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
            }
            else if (this.Envelope.Body.DDD_DDD.Att14.GetType() == t)
            {
                this.Envelope.Body.DDD_DDD.EnclosedAtt14 = enclosed;
                if (!enclosed)
                    this.Envelope.Body.DDD_DDD.Att14 = new Att14();
            }
            else
                throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        public void SetEdpTaxPayer(Quataza.Common.taxPayerType edptaxPayer)
        {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }

        public Quataza.Common.ImportantData GetImportantData()
        {
            // Builds a new summary object each time it is called. It only reads from the return
            // and never changes it.
            Quataza.Common.ImportantData importantData = new Quataza.Common.ImportantData();

            // Taken once into a local so the many field reads below all come from the same main
            // document.
            DDD_DDD ddd = this.Envelope.Body.DDD_DDD;

            // Important data
            importantData.Prihodki = ddd.E10;
            // Income and recognised income are copied from E10 and E130 as they stand, including
            // null.
            importantData.DavcnoPriznaniPrihodki = ddd.E130;
            
            importantData.Odhodki = ddd.E140;
            // Expenses come from E140 and recognised expenses from E500.
            importantData.DavcnoPriznaniOdhodki = ddd.E500;
            
            importantData.DavcnaOsnova = ddd.E630;
            // Tax base and tax loss come from E630 and E640.
            importantData.DavcnaIzguba = ddd.E640;
            
            importantData.OsnovaZaDavek = ddd.E770;
            // The base for the tax and the tax itself come from E770 and E780.
            importantData.Davek = ddd.E780;
            
            importantData.DavcnaObveznost = ddd.E810;
            importantData.Doplacilo = ddd.E840;
            // Liability, payment and refund come from E810, E840 and E850 as stored, without the
            // positive-only rule of PaymentAmmount and ReturnOfAdvancedPaymentAmount.
            importantData.Vracilo = ddd.E850;
            
            importantData.OsnovaZaAkontacijo = ddd.E860;
            importantData.Akontacija = ddd.E870;
            importantData.MesecniObrok = ddd.E880;
            // Advance-payment base, advance payment, and monthly and quarterly instalments come
            // from E860 to E890.
            importantData.TrimesecniObrok = ddd.E890;

            // Copies all sixteen enclosed flags, plus StatementSendToDradetro, so the summary shows
            // which attachments belong to the return.
            importantData.AllMyAttachements = new Quataza.Common.ImportantData.AllAttachements();
            importantData.AllMyAttachements.IsAtt03 = ddd.EnclosedAtt03;
            importantData.AllMyAttachements.IsAtt04 = ddd.EnclosedAtt04;
            importantData.AllMyAttachements.IsAtt05 = ddd.EnclosedAtt05;
            importantData.AllMyAttachements.IsAtt06 = ddd.EnclosedAtt06;
            importantData.AllMyAttachements.IsAtt07 = ddd.EnclosedAtt07;
            importantData.AllMyAttachements.IsAtt08a = ddd.EnclosedAtt08a;
            importantData.AllMyAttachements.IsAtt08a1 = ddd.EnclosedAtt08a1;
            importantData.AllMyAttachements.IsAtt08b = ddd.EnclosedAtt08b;
            importantData.AllMyAttachements.IsAtt08b1 = ddd.EnclosedAtt08b1;
            importantData.AllMyAttachements.IsAtt09 = ddd.EnclosedAtt09;
            importantData.AllMyAttachements.IsAtt10 = ddd.EnclosedAtt10;
            importantData.AllMyAttachements.IsAtt11 = ddd.EnclosedAtt11;
            importantData.AllMyAttachements.IsAtt12 = ddd.EnclosedAtt12;
            importantData.AllMyAttachements.IsAtt13 = ddd.EnclosedAtt13;
            importantData.AllMyAttachements.IsAtt13a = ddd.EnclosedAtt13a;
            importantData.AllMyAttachements.IsAtt14 = ddd.EnclosedAtt14;
            importantData.AllMyAttachements.IsDradetro = ddd.StatementSendToDradetro;

            // Always starts as an empty list, so callers get an empty list and never null when
            // Att13 is not enclosed.
            importantData.ChildrenTable = new System.Collections.Generic.List<Quataza.Common.ImportantData.ChildrenData>();

            // Rows of Att13 are read only when its flag is set, so a blank or un-enclosed Att13
            // never adds children. Its Table must be non-null whenever the flag is set.
            if (ddd.EnclosedAtt13)
            {
                Att13 ddd_att13 = ddd.Att13;
                foreach (Att13.RowData rowData in ddd_att13.Table)
                {
                    Quataza.Common.ImportantData.ChildrenData child = new Quataza.Common.ImportantData.ChildrenData();
                    child.TaxNo = rowData.TaxNo;
                    child.YearOfBirth = rowData.YearOfBirth;
                    // The relationship is stored as its ToString() text, not as the typed value.
                    child.FamilyRelationship = rowData.FamilyRelationship.ToString();
                    importantData.ChildrenTable.Add(child);
                }
            }

            // The filing deadline is three months after PeriodEnd; AddMonths moves the day back to
            // the month's last day when needed. PeriodEnd must be set or .Value throws.
            importantData.RokOddaje = ddd.PeriodEnd.Value.AddMonths(3);
            // When the return was first received before the deadline, or there is a positive
            // refund, the value date is the receipt date plus 30 days; otherwise it is the
            // deadline plus 30 days. For example, a return received after the deadline with no
            // refund gets its value date 30 days after the deadline. A return not yet received
            // (no FirstReceivedOn) takes the deadline branch.
            if (this.MetaData.FirstReceivedOn != null && (importantData.RokOddaje > this.MetaData.FirstReceivedOn ||
                importantData.Vracilo > 0))
                importantData.Valuta = this.MetaData.FirstReceivedOn.Value.AddDays(30);
            else
                importantData.Valuta = importantData.RokOddaje.Value.AddDays(30);

            // This return has no calculation-type data, so K1 to K4 are always 0 and K9 is always
            // an empty string.
            importantData.VrstaObracuna = new Quataza.Common.ImportantData.VrstaObracunaData();
            importantData.VrstaObracuna.K1 = 0;
            importantData.VrstaObracuna.K2 = 0;
            importantData.VrstaObracuna.K3 = 0;
            importantData.VrstaObracuna.K4 = 0;
            importantData.VrstaObracuna.K9 = "";

            return importantData;
        }

        public Quataza.Common.PreviousPeriodsData GetPreviousPeriodsData()
        {
            // Each block below works the same way: it lists an attachment's period rows from the
            // highest-numbered one down to N, keeps the rows that have both a start and an end
            // date, and turns them into a typed ValueInPeriod array in that order.
            DDD_DDD ddd = this.Envelope.Body.DDD_DDD;
            Quataza.Common.PreviousPeriodsData ppData = new Quataza.Common.PreviousPeriodsData();

            // DDD attachement 06
            Att06 att06 = ddd.Att06;
            // Att06 has eight period rows, N7 to N. Its value for each period is taken from E50.
            Quataza.Common.Interfaces.INPeriodRow[] periodArray = { att06.N7, att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };
            ArrayList periodsOfAtt06ValueList = new System.Collections.ArrayList();
            for (int i = 0; i < periodArray.Length; i++)
            {
                // Each row is cast to its concrete row type to reach the dates and the value. A
                // row of any other INPeriodRow type would throw InvalidCastException.
                Att06.PeriodAtt006Data att006PerData = (Att06.PeriodAtt006Data)periodArray[i];

                // A row with only one of its dates set is skipped. For example, if only N1 and N
                // are complete, the Att06 result holds two entries, N1 first.
                if (att006PerData.PeriodStart != null && att006PerData.PeriodEnd != null)
                {
                    Quataza.Common.ValueInPeriod perValue = new Quataza.Common.ValueInPeriod();
                    perValue.PeriodStart = att006PerData.PeriodStart;
                    perValue.PeriodEnd = att006PerData.PeriodEnd;
                    perValue.PerValue = att006PerData.E50;
                    periodsOfAtt06ValueList.Add(perValue);
                }
            }
            // ToArray with the element type gives a ValueInPeriod[] rather than object[], so the
            // cast succeeds. With no complete rows the result is an empty array, not null.
            ppData.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])periodsOfAtt06ValueList.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // DDD attachement 07
            Att07 att07 = ddd.Att07;
            // Att07 has six period rows, N5 to N, and its value is taken from E80.
            Quataza.Common.Interfaces.INPeriodRow[] periodArray07 = { att07.N5, att07.N4, att07.N3, att07.N2, att07.N1, att07.N };
            ArrayList periodsOfAtt07ValueList = new System.Collections.ArrayList();
            for (int i = 0; i < periodArray07.Length; i++)
            {
                Att07.PeriodAtt007Data att007PerData = (Att07.PeriodAtt007Data)periodArray07[i];

                if (att007PerData.PeriodStart != null && att007PerData.PeriodEnd != null)
                {
                    Quataza.Common.ValueInPeriod perValue = new Quataza.Common.ValueInPeriod();
                    perValue.PeriodStart = att007PerData.PeriodStart;
                    perValue.PeriodEnd = att007PerData.PeriodEnd;
                    perValue.PerValue = att007PerData.E80;
                    periodsOfAtt07ValueList.Add(perValue);
                }
            }
            ppData.PeriodsOfAtt07Values = (Quataza.Common.ValueInPeriod[])periodsOfAtt07ValueList.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // DDD attachement 08a
            Att08a att08a = ddd.Att08a;
            // Att08a has six period rows, and its value is taken from E70.
            Quataza.Common.Interfaces.INPeriodRow[] periodArray08a = { att08a.N5, att08a.N4, att08a.N3, att08a.N2, att08a.N1, att08a.N };
            ArrayList periodsOfAtt08aValueList = new System.Collections.ArrayList();
            for (int i = 0; i < periodArray08a.Length; i++)
            {
                Att08a.PeriodAtt008aData att008aPerData = (Att08a.PeriodAtt008aData)periodArray08a[i];

                if (att008aPerData.PeriodStart != null && att008aPerData.PeriodEnd != null)
                {
                    Quataza.Common.ValueInPeriod perValue = new Quataza.Common.ValueInPeriod();
                    perValue.PeriodStart = att008aPerData.PeriodStart;
                    perValue.PeriodEnd = att008aPerData.PeriodEnd;
                    perValue.PerValue = att008aPerData.E70;
                    periodsOfAtt08aValueList.Add(perValue);
                }
            }
            ppData.PeriodsOfAtt08aValues = (Quataza.Common.ValueInPeriod[])periodsOfAtt08aValueList.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // DDD attachement 08b
            Att08b att08b = ddd.Att08b;
            // Att08b uses the same six rows and the same E70 field as Att08a, but fills a separate
            // result array.
            Quataza.Common.Interfaces.INPeriodRow[] periodArray08b = { att08b.N5, att08b.N4, att08b.N3, att08b.N2, att08b.N1, att08b.N };
            ArrayList periodsOfAtt08bValueList = new System.Collections.ArrayList();
            for (int i = 0; i < periodArray08b.Length; i++)
            {
                Att08b.PeriodAtt008bData att008bPerData = (Att08b.PeriodAtt008bData)periodArray08b[i];

                if (att008bPerData.PeriodStart != null && att008bPerData.PeriodEnd != null)
                {
                    Quataza.Common.ValueInPeriod perValue = new Quataza.Common.ValueInPeriod();
                    perValue.PeriodStart = att008bPerData.PeriodStart;
                    perValue.PeriodEnd = att008bPerData.PeriodEnd;
                    perValue.PerValue = att008bPerData.E70;
                    periodsOfAtt08bValueList.Add(perValue);
                }
            }
            ppData.PeriodsOfAtt08bValues = (Quataza.Common.ValueInPeriod[])periodsOfAtt08bValueList.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // DDD attachement 10
            Att10.TableBData att10TableB = ddd.Att10.TableB;
            // For Att10 only table B is read. It has four period rows, N3 to N, and its value is
            // taken from E60.
            Quataza.Common.Interfaces.INPeriodRow[] periodArray10 = { att10TableB.N3, att10TableB.N2, att10TableB.N1, att10TableB.N };
            ArrayList periodsOfAtt10ValueList = new System.Collections.ArrayList();
            for (int i = 0; i < periodArray10.Length; i++)
            {
                // Here the row type is nested inside TableBData, so the cast targets that nested
                // type.
                Att10.TableBData.PeriodAtt10Data att10PerData = (Att10.TableBData.PeriodAtt10Data)periodArray10[i];

                if (att10PerData.PeriodStart != null && att10PerData.PeriodEnd != null)
                {
                    Quataza.Common.ValueInPeriod perValue = new Quataza.Common.ValueInPeriod();
                    perValue.PeriodStart = att10PerData.PeriodStart;
                    perValue.PeriodEnd = att10PerData.PeriodEnd;
                    perValue.PerValue = att10PerData.E60;
                    periodsOfAtt10ValueList.Add(perValue);
                }
            }
            ppData.PeriodsOfAtt10Values = (Quataza.Common.ValueInPeriod[])periodsOfAtt10ValueList.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // Att08a1, Att08b1 and the other attachments are not read here; only the five arrays
            // above are filled.
            return ppData;
        }

        #endregion
    }
}

/*
 * Adapts an XML-serializable tax return document for a corporate tax subject to the shared root
 * and data-object interfaces. The root holds an envelope, whose header carries the taxpayer and
 * whose body holds the DOD_DDPO return, and a MetaData block serialized after it. Setters write
 * the period, economic zone and taxpayer data into that tree, and getters read them back, with the
 * zone stored as a flag plus a number from 1 to 3. Attachment methods find an attachment slot by
 * matching runtime types and read or write its enclosed flag. Summary methods copy selected E
 * fields into ImportantData and valid per-period attachment rows into PreviousPeriodsData, and
 * almost every member dereferences Envelope.Body.DOD_DDPO directly.
 */
using System;
using System.Collections;

using System.Xml;
using System.Xml.Serialization;

using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Util;
using System.Security.Cryptography;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V002
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	public class Root : BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject
	{
		/// <summary>
		/// Created eagerly so that MetaData is non-null on a freshly constructed or deserialized
		/// root unless a caller assigns null later.
		/// </summary>
		private MetaData _metaData = new MetaData();
		/// <summary>
		/// Created eagerly for the same reason; any Header and Body objects come from the Envelope
		/// constructor, which every DOD_DDPO access below depends on.
		/// </summary>
		private Envelope _envelope = new Envelope();
 
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_4.xsd", Order=0)]
		public Envelope Envelope 
		{
			// XmlSerializer writes and expects this element first (Order 0) and MetaData second
			// (Order 1); once one element sets Order, every serialized element of the class must
			// set it too.
			get 
			{
                return _envelope;
			}
			set 
			{
                _envelope = value;
			}
		}

		#region IRoot Interface Implemetation

		/// <summary>
		/// Returns the return body itself, so a caller that edits the result edits this root's data
		/// directly.
		/// </summary>
		public Quataza.Common.MainDocumentBaseClass GetDocument()
		{
            return Envelope.Body.DOD_DDPO;
		}

		/// <summary>
		/// Calls .Value on the stored start, so reading it before any start has been set fails at
		/// this call.
		/// </summary>
		public DateTime GetPeriodStart()
		{
            return Envelope.Body.DOD_DDPO.PeriodStart.Value;
		}

		public DateTime GetPeriodEnd()
		{
            return Envelope.Body.DOD_DDPO.PeriodEnd.Value;
		}

		/// <summary>
		/// Reverses the mapping written by SetEconomicZone and SetDocumentKey: a false flag gives
		/// NoZone whatever number is stored, otherwise 1 gives Zone1, 2 gives Zone2 and 3 gives
		/// Summa. A stored 4 with the flag set throws an ApplicationException, and GetDocumentKey
		/// passes that exception on.
		/// </summary>
		public EconomicZoneEnum GetEconomicZone()
		{
            if (Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone == false)
				return EconomicZoneEnum.NoZone;
			
			if (Envelope.Body.DOD_DDPO.EconomicZoneNo == 1)
				return EconomicZoneEnum.Zone1;

			else if (Envelope.Body.DOD_DDPO.EconomicZoneNo == 2)
				return EconomicZoneEnum.Zone2;

			else if (Envelope.Body.DOD_DDPO.EconomicZoneNo == 3)
				return EconomicZoneEnum.Summa;
							
			else
				throw new System.ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", Envelope.Body.DOD_DDPO.EconomicZoneNo));
		}

		/// <summary>
		/// Returns the header taxpayer object by reference; GetDocumentKey reads its Item as the
		/// tax number.
		/// </summary>
		public taxPayerType GetEdpTaxPayer()
		{
            return Envelope.Header.taxpayer;
		}

		/// <summary>
		/// Sets the taxpayer, both period bounds and the zone in one call. The zone switch runs
		/// before the activity codes are copied, so an unsupported zone throws after the taxpayer
		/// and period have already been replaced, which leaves the document partly updated.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
            Envelope.Header.taxpayer = taxSubject;

			Envelope.Body.DOD_DDPO.PeriodStart  = periodStart;
			Envelope.Body.DOD_DDPO.PeriodEnd    = periodEnd;
			
			// Same mapping as SetEconomicZone: NoZone clears the number and the flag, and Zone1,
			// Zone2 and Summa set the flag together with the numbers 1, 2 and 3.
			switch (economicZone)
			{
					
				case EconomicZoneEnum.NoZone:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					Envelope.Body.DOD_DDPO.EconomicZoneNo     = null;
					break;

				case EconomicZoneEnum.Zone1:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo     = 1;
					break;

				case EconomicZoneEnum.Zone2:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo     = 2;
					break;

				case EconomicZoneEnum.Summa:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo     = 3;
					break;

				default:
					throw new System.ApplicationException(String.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone));
			}

            // Both activity code fields receive the same code from the taxpayer. ReadTaxSubject,
            // by contrast, picks between the old and new codes by the period's end year.
            Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
            Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;		
		}

        /// <summary>
        /// Serialized as the second child element, after Envelope.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MetaData MetaData
        {
            get { return _metaData; }
            set { _metaData = value; }
        }

        /// <summary>
        /// The cast needs this namespace's concrete Envelope type; any other IEnvelope
        /// implementation throws InvalidCastException here.
        /// </summary>
        public void SetEnvelope(IEnvelope envelope)
        {
            this.Envelope = (Envelope)envelope;
        }

        public IEnvelope GetEnvelope()
        {
            return this.Envelope;
        }

        /// <summary>
        /// Changes only the stored start and leaves the zone, taxpayer and activity codes as they
        /// were, unlike SetDocumentKey.
        /// </summary>
        public void SetPeriodStart(DateTime perodStart)
        {
            this.Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
        }

        public void SetPeriodEnd(DateTime periodEnd)
        {
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
        }

        /// <summary>
        /// Requires the header to already hold a taxpayer object; the call changes only its type
        /// field.
        /// </summary>
        public void SetTaxPayerTypeType()
        {
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
        }

        /// <summary>
        /// Writes the number before the flag, while SetDocumentKey does the reverse. Both end in
        /// the same state, and an unknown enum value throws before either field changes.
        /// </summary>
        public void SetEconomicZone(EconomicZoneEnum economicZone)
        {
            switch (economicZone)
            {
                case EconomicZoneEnum.NoZone:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
                    break;

                case EconomicZoneEnum.Zone1:  // 1 - Prosta cona
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;

                case EconomicZoneEnum.Zone2:  // 2 - Tehnoloski park
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;

                case EconomicZoneEnum.Summa:  // 3 - Zunanjska trgovinksa cona
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;

                default:
                    throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", economicZone));
            }
        }

        /// <summary>
        /// Copies name, tax number, address and registration number from the subject into the
        /// header, and the tax office branch and community into MetaData. Any other subject type
        /// throws before anything is written. The end period must already be set, because its year
        /// selects which activity code is stored.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
        {
            if (!(taxSubject is Quataza.Common.CorporateTaxSubject))
                throw new System.ApplicationException(String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType()));

            Quataza.Common.CorporateTaxSubject corporateTaxSubject = (Quataza.Common.CorporateTaxSubject)taxSubject;

            Envelope.Header.taxpayer.name = corporateTaxSubject.Name;
            Envelope.Header.taxpayer.Item = corporateTaxSubject.TaxNumber;
            Envelope.Header.taxpayer.address1 = corporateTaxSubject.Address;
            Envelope.Header.taxpayer.maticnaStevilka = corporateTaxSubject.ImmatriculationNumber;

            // A period ending in 2007 stores ActivityCodeOld, and one ending in 2008 or later
            // stores ActivityCode. With no end date set, .Value throws at this point, after the
            // header fields have already been copied.
            if (Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
                Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCodeOld;
            else
                Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCode;

            // The taxpayer type is set to PO here, as the subject is always a legal person.
            Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;

            // These two values reach only MetaData, not the envelope, so they go out in the
            // separate MetaData element.
            MetaData.TaxOfficeBranchCode = corporateTaxSubject.TaxOfficeBranchCode;
            MetaData.CommunityCode = corporateTaxSubject.Community;
        }

        /// <summary>
        /// Returns E1020 only when it holds a positive value; null, zero or a negative amount such
        /// as -5 all give 0.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            if (Envelope.Body.DOD_DDPO.E1020 != null && Envelope.Body.DOD_DDPO.E1020 > 0)
                return Envelope.Body.DOD_DDPO.E1020.Value;

            return 0;
        }

        /// <summary>
        /// Same rule for E1010: 120.50 is returned as it is, while null or 0 gives 0.
        /// </summary>
        public decimal PaymentAmmount()
        {
            if (Envelope.Body.DOD_DDPO.E1010 != null && Envelope.Body.DOD_DDPO.E1010 > 0)
                return Envelope.Body.DOD_DDPO.E1010.Value;

            return 0;
        }

        public string GetAssessmentOfTaxDescription()
        {
            // The description comes from the enum value's description through EnumUtil, read
            // through the backing field rather than the Envelope property.
            string assessmentOfTaxDes = EnumUtil.GetDescription(_envelope.Body.DOD_DDPO.AssessmentOfTaxType);
            return assessmentOfTaxDes;
        }

        /// <summary>
        /// Builds the key from the MetaData processing type, status and archive number, the
        /// taxpayer's Item, the period and the zone. It fails if either period bound is unset or
        /// the stored zone number is invalid.
        /// </summary>
        public DocumentKey GetDocumentKey()
        {
            return new DocumentKey(this.MetaData.ProcessingType,
                                   this.MetaData.DocStatus,
                                   this.MetaData.ArchiveNo,
                                   this.GetEdpTaxPayer().Item,
                                   new Period(this.GetPeriodStart(), this.GetPeriodEnd()),
                                   this.GetEconomicZone());
        }

        /// <summary>
        /// Compares the argument's runtime type with the runtime type of each stored attachment in
        /// turn and returns the enclosed flag of the first match. Every Att slot up to the matching
        /// one must be non-null, and a type matching no slot throws an ApplicationException.
        /// </summary>
        public bool IsAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment)
        {
            Type attType = attachment.GetType();

            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;

            if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt04;

            if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt05;

            if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt06;

            if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;

            if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;

            if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt08;

            if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt09;

            if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt10;

            if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt11;

            if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt12;

            if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt13;

            if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt14;

            if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt15;

            if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt16;

            if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == attType)
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            
            throw new System.ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Finds the slot the same way IsAttachmentEnclosed does and sets its flag. Clearing the
        /// flag also replaces the slot with a new empty instance, which discards any data entered
        /// for it; the new instance has the same type, so later lookups still match.
        /// </summary>
        public void SetAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment, bool enclosed)
        {
            Type attType = attachment.GetType();

            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;

                // Only false resets the slot; setting true keeps whatever content the slot already
                // has.
                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att03a = new Att03a();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att04 = new Att04();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att05 = new Att05();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt06 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att06 = new Att06();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att07a = new Att07a();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att07b = new Att07b();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att08 = new Att08();
            }


            else if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att09 = new Att09();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att10 = new Att10();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att11 = new Att11();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att12 = new Att12();
            }



            else if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att13 = new Att13();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att14 = new Att14();
            }
            
            else if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att15 = new Att15();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att16 = new Att16();
            }

            else if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == attType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;

                if (enclosed == false)
                    this.Envelope.Body.DOD_DDPO.Att17 = new Att17();
            }
            
            else
                throw new System.ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));            
        }

        /// <summary>
        /// Replaces the header taxpayer outright, unlike ReadTaxSubject, which fills in fields of
        /// the existing object.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }

        /// <summary>
        /// Copies the key return totals and every attachment's enclosed flag into a new
        /// ImportantData, then derives the filing deadline and payment value date. The return body
        /// is read through the local dod and through the full property path, and both refer to the
        /// same object.
        /// </summary>
        public ImportantData GetImportantData()
        {
            ImportantData importantData = new ImportantData();
            DOD_DDPO dod = this.Envelope.Body.DOD_DDPO;

            // Each E field is assigned directly, so a null amount in the return stays null in the
            // summary.
            importantData.Prihodki = dod.E10;
            importantData.DavcnoPriznaniPrihodki = dod.E170;
            importantData.Odhodki = dod.E180;
            importantData.DavcnoPriznaniOdhodki = dod.E650;
            importantData.DavcnaOsnova = dod.E780;
            importantData.DavcnaIzguba = dod.E790;
            importantData.OsnovaZaDavek = dod.E940;
            importantData.Davek = dod.E950;
            importantData.DavcnaObveznost = dod.E980;
            importantData.Doplacilo = dod.E1010;
            importantData.Vracilo = dod.E1020;
            importantData.OsnovaZaAkontacijo = dod.E1030;
            importantData.Akontacija = dod.E1040;
            importantData.MesecniObrok = dod.E1050;
            importantData.TrimesecniObrok = dod.E1060;

            importantData.AllMyAttachements = new ImportantData.AllAttachements();

            importantData.AllMyAttachements.IsAtt03a = this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            importantData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            importantData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            importantData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DOD_DDPO.EnclosedAtt06;
            importantData.AllMyAttachements.IsAtt07a = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            importantData.AllMyAttachements.IsAtt07b = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            importantData.AllMyAttachements.IsAtt08 = this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            importantData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            importantData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            importantData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            importantData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            importantData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            importantData.AllMyAttachements.IsAtt14 = this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            importantData.AllMyAttachements.IsAtt15 = this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            importantData.AllMyAttachements.IsAtt16 = this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            importantData.AllMyAttachements.IsAtt17 = this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            // The statement flag is copied into the same attachment-flag group as the Att flags.
            importantData.AllMyAttachements.IsDradetro = this.Envelope.Body.DOD_DDPO.StatementSendToDradetro;
   
            // valuta predloga v roku
            importantData.RokOddaje = dod.PeriodEnd.Value.AddMonths(3);
            // Payment value date: 30 days after first receipt when the return arrived before the
            // deadline or a refund is claimed, otherwise 30 days after the deadline. Example:
            // period end 31 Dec, deadline 31 Mar; received 15 Mar gives 14 Apr, received 20 Apr
            // with no refund gives 30 Apr. If FirstReceivedOn is null the deadline branch is
            // taken.
            if(MetaData.FirstReceivedOn != null && (importantData.RokOddaje > MetaData.FirstReceivedOn || (importantData.Vracilo != null && importantData.Vracilo > 0)))
                importantData.Valuta = MetaData.FirstReceivedOn.Value.AddDays(30);
            else
                importantData.Valuta = importantData.RokOddaje.Value.AddDays(30);

            // No calculation-type data comes from this return, so every K value is set to 0 and K9
            // to an empty string.
            importantData.VrstaObracuna = new ImportantData.VrstaObracunaData();
            importantData.VrstaObracuna.K1 = 0;
            importantData.VrstaObracuna.K2 = 0;
            importantData.VrstaObracuna.K3 = 0;
            importantData.VrstaObracuna.K4 = 0;
            importantData.VrstaObracuna.K9 = "";

            return importantData;
        }

       /// <summary>
       /// Turns the dated rows of attachments 5, 6, 7a, 7b and table B of attachment 9 into
       /// ValueInPeriod arrays, with E690 copied as a single field. Each attachment's rows are
       /// listed from N8, N6, N7 or N4 down to N, and that order is kept in the output.
       /// </summary>
       public PreviousPeriodsData GetPreviousPeriodsData()
        {
            DOD_DDPO dod = this.Envelope.Body.DOD_DDPO;
            PreviousPeriodsData previousPeriodData = new PreviousPeriodsData();

            // Unlike the arrays below, this is a plain copy of one return field.
            previousPeriodData.Field11dot1 = dod.E690;

            // Att05 - Plačani davki iz preteklih obdobij zmanjšani za prejete vračlo v času trajanja obdobja obračuna
            Att05 att05 = dod.Att05;
            // Nine rows, N8 down to N, each read for its E60 value.
            Quataza.Common.Interfaces.INPeriodRow[] periodsAtt05 = {att05.N8, att05.N7, att05.N6, att05.N5, att05.N4, att05.N3, att05.N2, att05.N1, att05.N};

            ArrayList tmpAtt05List = new ArrayList();
            for(int i=0; i < periodsAtt05.Length; i++)
            {
                // The cast requires every row to be the concrete Att05 period type; a row of any
                // other INPeriodRow type throws InvalidCastException.
                Att05.PeriodAtt05Data dt = (Att05.PeriodAtt05Data)periodsAtt05[i];

                // Rows that lack either a start or an end are skipped, so a row with only a start
                // contributes nothing.
                if(dt.PeriodStart != null && dt.PeriodEnd != null)
                {
                    ValueInPeriod value = new ValueInPeriod();
                    value.PeriodStart = dt.PeriodStart;
                    value.PeriodEnd = dt.PeriodEnd;
                    value.PerValue = dt.E60;
                    tmpAtt05List.Add(value);
                }
            }
 
            // ToArray with an element type returns a typed array, which is empty rather than null
            // when no row qualified.
            previousPeriodData.PeriodsOfAtt05Values = (Quataza.Common.ValueInPeriod[])tmpAtt05List.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // Att06 - Vračilo preplačanih davkov iz preteklih obdobij v času trajanja obdobja obračuna
            Att06 att06 = dod.Att06;
            // Seven rows, N6 down to N, each read for its E90 value.
            Quataza.Common.Interfaces.INPeriodRow[] periodsAtt06 = {att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N};

            ArrayList tmpAtt06List = new ArrayList();
            for(int i=0; i < periodsAtt06.Length; i++)
            {
                // Same filter as for attachment 5: only rows with both bounds set are kept.
                Att06.PeriodAtt06Data dt = (Att06.PeriodAtt06Data)periodsAtt06[i];

                if(dt.PeriodStart != null && dt.PeriodEnd != null)
                {
                    ValueInPeriod value = new ValueInPeriod();
                    value.PeriodStart = dt.PeriodStart;
                    value.PeriodEnd = dt.PeriodEnd;
                    value.PerValue = dt.E90;
                    tmpAtt06List.Add(value);
                }
            }
            
            previousPeriodData.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])tmpAtt06List.ToArray(typeof(Quataza.Common.ValueInPeriod));


            // Att07
            Att07a att07a = dod.Att07a;
            // Eight rows, N7 down to N; both attachment 7 variants take their value from E80.
            Quataza.Common.Interfaces.INPeriodRow[] periodsAtt07a = {att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N};

            ArrayList tmpAtt07aList = new ArrayList();
            for(int i=0; i < periodsAtt07a.Length; i++)
            {
                // The cast requires the Att07a period row type.
                Att07a.PeriodAtt07aData dt = (Att07a.PeriodAtt07aData)periodsAtt07a[i];

                if(dt.PeriodStart != null && dt.PeriodEnd != null)
                {
                    ValueInPeriod value = new ValueInPeriod();
                    value.PeriodStart = dt.PeriodStart;
                    value.PeriodEnd = dt.PeriodEnd;
                    value.PerValue = dt.E80;
                    tmpAtt07aList.Add(value);
                }
            }

            previousPeriodData.PeriodsOfAtt07aValues = (Quataza.Common.ValueInPeriod[])tmpAtt07aList.ToArray(typeof(Quataza.Common.ValueInPeriod));


            // Att07b
            Att07b att07b = dod.Att07b;
            // Same shape as attachment 7a: eight rows, values from E80.
            Quataza.Common.Interfaces.INPeriodRow[] periodsAtt07b = {att07b.N7, att07b.N6, att07b.N5, att07b.N4, att07b.N3, att07b.N2, att07b.N1, att07b.N};

            ArrayList tmpAtt07bList = new ArrayList();
            for(int i=0; i < periodsAtt07b.Length; i++)
            {
                // The cast requires the Att07b period row type, distinct from the Att07a one.
                Att07b.PeriodAtt07bData dt = (Att07b.PeriodAtt07bData)periodsAtt07b[i];

                if(dt.PeriodStart != null && dt.PeriodEnd != null)
                {
                    ValueInPeriod value = new ValueInPeriod();
                    value.PeriodStart = dt.PeriodStart;
                    value.PeriodEnd = dt.PeriodEnd;
                    value.PerValue = dt.E80;
                    tmpAtt07bList.Add(value);
                }
            }

            previousPeriodData.PeriodsOfAtt07bValues = (Quataza.Common.ValueInPeriod[])tmpAtt07bList.ToArray(typeof(Quataza.Common.ValueInPeriod));


            // Att09tableB
            Att09.TableBData att09tableB = dod.Att09.TableB;
            // Only table B of attachment 9 is read: five rows, N4 down to N, values from E60.
            Quataza.Common.Interfaces.INPeriodRow[] periodsAtt09 = {att09tableB.N4, att09tableB.N3, att09tableB.N2, att09tableB.N1, att09tableB.N};

            ArrayList tmpAtt09List = new ArrayList();
            for(int i=0; i < periodsAtt09.Length; i++)
            {
                // A row in the nested table B type is required; Att09 and its TableB must both be
                // non-null.
                Att09.TableBData.PeriodAtt09Data dt = (Att09.TableBData.PeriodAtt09Data)periodsAtt09[i];

                if(dt.PeriodStart != null && dt.PeriodEnd != null)
                {
                    ValueInPeriod value = new ValueInPeriod();
                    value.PeriodStart = dt.PeriodStart;
                    value.PeriodEnd = dt.PeriodEnd;
                    value.PerValue = dt.E60;
                    tmpAtt09List.Add(value);
                }
            }
 
            // Empty when no table B row has both period bounds set.
            previousPeriodData.PeriodsOfAtt09Values = (Quataza.Common.ValueInPeriod[])tmpAtt09List.ToArray(typeof(Quataza.Common.ValueInPeriod));


            // Every array property is assigned before return, so callers receive arrays that may
            // be empty but are never null.
            return previousPeriodData;
        }
        #endregion
    }
}

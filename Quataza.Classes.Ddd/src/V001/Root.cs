/*
 * Wraps one tax return as an XML-serializable root that holds an Envelope and a MetaData block.
 * The Envelope's header carries the taxpayer, and its body carries the DDD_DDD main document with
 * attachment slots Att03 to Att13. SetDocumentKey or ReadTaxSubject fill the header's taxpayer
 * data and the body's periods and activity code. The period end must be set before ReadTaxSubject,
 * GetDocumentKey or GetImportantData read it. Attachments are addressed either by runtime type or
 * by the instance held in a slot, and each slot has an EnclosedAttNN flag that the delete and
 * enclose methods keep in step with its content.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using System.Collections;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;



namespace Quataza.Classes.Ddd.V001
{


        /// <summary>
        /// Serialized as an anonymous type under a non-nullable root element. It implements IRoot
        /// and IDataObject by delegating every call to the Envelope's header and body.
        /// </summary>
        [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
	public class Root:BaseClass,IRoot,IDataObject
	{
		#region Private and  Public mamebr varibles

		/// <summary>
		/// Created up front so a new Root always has a MetaData to read and serialize; the setter
		/// or deserialization replaces it whole.
		/// </summary>
		private MetaData _metaData = new MetaData();

		/// <summary>
		/// Created up front like _metaData; everything below reaches the header and body through
		/// it.
		/// </summary>
		private Envelope _envelope = new Envelope();
		#endregion


		#region opis in predpis davka
		/// <summary>
		/// Once one member sets Order, XmlSerializer requires Order on every serialized member, so
		/// a new element here needs an Order as well; Envelope is written before MetaData.
		/// </summary>
		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/DDD_DDD_2.xsd", Order = 0)]
		public Envelope Envelope
		{
			get
			{
				return _envelope;
			}
			set
			{
				_envelope = value;
			}
		}


        /// <summary>
        /// Hands out the DDD_DDD main document typed as its base class.
        /// </summary>
        public MainDocumentBaseClass GetDocument()
        {
            return Envelope.Body.DDD_DDD;
        }





        /// <summary>
        /// PeriodStart is nullable, so .Value throws InvalidOperationException until a start date
        /// has been set.
        /// </summary>
        public DateTime GetPeriodStart()
        {
            return Envelope.Body.DDD_DDD.PeriodStart.Value;
        }



        /// <summary>
        /// Throws the same way as GetPeriodStart while PeriodEnd is unset.
        /// </summary>
        public DateTime GetPeriodEnd()
        {
            return Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }



        /// <summary>
        /// Returns a fixed value that ignores the document; SetEconomicZone accepts only this same
        /// value, so the two stay consistent.
        /// </summary>
        public Quataza.Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone()
        {
            return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
        }



        /// <summary>
        /// Returns the header's taxpayer object itself, so changes made through it edit this
        /// document.
        /// </summary>
        public taxPayerType GetEdpTaxPayer()
        {
            return Envelope.Header.taxpayer;
        }

		#endregion

		#region metaData in Attachments

		/// <summary>
		/// Order 1 places MetaData after the Envelope in the XML.
		/// </summary>
		[XmlElement(Order = 1)]
		public MetaData MetaData
		{
			get
			{
				return _metaData;
			}
			set
			{
				_metaData = value;
			}
		}
		#endregion






        #region Public methods


        /// <summary>
        /// Stores the taxpayer reference itself, not a copy, and copies its activityCode into the
        /// body. For example, a taxpayer whose activityCode is A sets TaxSubjectExt.ActivityCode to
        /// A.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            Envelope.Header.taxpayer = taxSubject;
            Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
            Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
        }
        #endregion




        /// <summary>
        /// Returns 12 entries, the main document followed by Att03 through Att13. The array holds
        /// the instances current at the call, so a slot replaced later still leaves the old object
        /// in an array fetched earlier.
        /// </summary>
        public object[] GetAllDocuments()
        {
            object[] allDocuments = new object[]{ Envelope.Body.DDD_DDD , Envelope.Body.DDD_DDD.Att03,
                                                         Envelope.Body.DDD_DDD.Att04 ,Envelope.Body.DDD_DDD.Att05,Envelope.Body.DDD_DDD.Att06,
                                                         Envelope.Body.DDD_DDD.Att07 ,Envelope.Body.DDD_DDD.Att08,Envelope.Body.DDD_DDD.Att09,
                                                         Envelope.Body.DDD_DDD.Att10 ,Envelope.Body.DDD_DDD.Att11,Envelope.Body.DDD_DDD.Att12,
                                                         Envelope.Body.DDD_DDD.Att13 };

            return allDocuments;
        }

        /// <summary>
        /// Matches the given type against the runtime type of each slot's current object, in order
        /// from Att03 to Att13, so an empty slot would fail on GetType. The matching slot gets a
        /// fresh empty instance. A type that matches no slot throws before anything changes.
        /// </summary>
        public void DeleteAttachment(Type attachmentType)
        {
            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
            {
                Envelope.Body.DDD_DDD.Att03 = new Att03();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
            {
                Envelope.Body.DDD_DDD.Att04 = new Att04();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
            {
                Envelope.Body.DDD_DDD.Att05 = new Att05();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
            {
                Envelope.Body.DDD_DDD.Att06 = new Att06();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07.GetType())
            {
                Envelope.Body.DDD_DDD.Att07 = new Att07();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08.GetType())
            {
                Envelope.Body.DDD_DDD.Att08 = new Att08();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
            {
                Envelope.Body.DDD_DDD.Att09 = new Att09();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
            {
                Envelope.Body.DDD_DDD.Att10 = new Att10();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
            {
                Envelope.Body.DDD_DDD.Att11 = new Att11();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
            {
                Envelope.Body.DDD_DDD.Att12 = new Att12();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
            {
                Envelope.Body.DDD_DDD.Att13 = new Att13();
            }
            else
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));


            // Runs only after a slot was reset, so the content and its enclosed flag are cleared
            // together. Passing the type is still valid because the new instance has the same
            // type.
            SetAttachmentEnclosedProp(attachmentType, false);
        }

        /// <summary>
        /// Changes only the flag and leaves the attachment's content as it is, unlike
        /// SetAttachmentEnclosed, which also empties the slot when clearing it. The type match
        /// works as in DeleteAttachment.
        /// </summary>
        public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
        {
            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt08 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
            {
                Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
            }
            else
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }

        /// <summary>
        /// Reads the flag for the slot whose current runtime type equals the argument; an unknown
        /// type throws rather than returning false.
        /// </summary>
        public bool GetAttachmentEnclosedProp(Type attachmentType)
        {
            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt07;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt08;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            else
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
        }


        /// <summary>
        /// Casts the IEnvelope to this namespace's Envelope, so any other implementation fails with
        /// InvalidCastException.
        /// </summary>
        public void SetEnvelope(IEnvelope envelope)
        {
            Envelope = (Envelope)envelope;
        }



        public IEnvelope GetEnvelope()
        {
            return Envelope;
        }



        /// <summary>
        /// Writes the value as given, with no check against PeriodEnd.
        /// </summary>
        public void SetPeriodStart(DateTime perodStart)
        {
            Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }



        public void SetPeriodEnd(DateTime periodEnd)
        {
            Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }



        /// <summary>
        /// Forces the taxpayer kind to PP on the existing header taxpayer, which must already be
        /// present.
        /// </summary>
        public void SetTaxPayerTypeType()
        {
            Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
        }



        /// <summary>
        /// Accepts only CorporateTax and throws for any other zone; nothing is stored, because
        /// GetEconomicZone always returns that value.
        /// </summary>
        public void SetEconomicZone(Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            if (economicZone != Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone)
                throw new ApplicationException("Ekonomske cone niso podprte.");
        }



        /// <summary>
        /// Copies a natural person's data into the header for the given period. The body's
        /// PeriodEnd must already be set, because the activity-code choice below reads its .Value.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
        {
            FormDescription formDescription = FormsLoader.GetFormDescription(this);

            // Anything other than a NaturalTaxSubject is rejected before the header is touched.
            if (!(taxSubject is NaturalTaxSubject))
                throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));

            NaturalTaxSubject nTaxSubject = (NaturalTaxSubject)taxSubject;

            // isto za vse fizicne osebe
            Envelope.Header.taxpayer.name = nTaxSubject.Name;
            Envelope.Header.taxpayer.Item = nTaxSubject.TaxNumber;                 // davcna ali enotna davcna stevilka
            Envelope.Header.taxpayer.address1 = nTaxSubject.Address;               // stalno prebivalisce


            NaturalTaxSubjectActivityHistory naTaxSubjectActivityHistory;
            NaturalTaxSubjectActivity naTaxSubjectActivity;

            // Picks the activity record and its history entry for the period; both results are
            // used below without a null check.
            nTaxSubject.GetActivityAndHistory(period, out naTaxSubjectActivity, out naTaxSubjectActivityHistory);
            Envelope.Header.taxpayer.address2 = naTaxSubjectActivityHistory.Address;      // zacasno prebivalisce
            Envelope.Header.taxpayer.maticnaStevilka = naTaxSubjectActivity.ImmatriculationNumber;


            // Periods ending before 2008 take ActivityCodeOld and later ones take ActivityCode.
            // For example, a period ending in 2007 gets the old code.
            if (Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)
                Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naTaxSubjectActivityHistory.ActivityCodeOld;
            else
                Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naTaxSubjectActivityHistory.ActivityCode;


            // Set here as well, so callers need not call SetTaxPayerTypeType after this method.
            Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;


            // The four listed codes, one of them three spaces, mark the taxpayer as resident and
            // clear countryID. Any other code, including an empty string, marks them non-resident
            // and stores the code as countryID.
            if (naTaxSubjectActivityHistory.CountryCode == "000" || naTaxSubjectActivityHistory.CountryCode == "999" || naTaxSubjectActivityHistory.CountryCode == "705" || naTaxSubjectActivityHistory.CountryCode == "   ")
            {
                    Envelope.Header.taxpayer.resident = true;
                    Envelope.Header.taxpayer.countryID = null;
            }
            else
            {
                Envelope.Header.taxpayer.resident = false;
                Envelope.Header.taxpayer.countryID = naTaxSubjectActivityHistory.CountryCode;
            }
        }

        /// <summary>
        /// Returns E850 only when it holds a positive value; null, zero or negative gives 0. For
        /// example, E850 = -12 returns 0 and E850 = 40 returns 40.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            if (Envelope.Body.DDD_DDD.E850 != null && Envelope.Body.DDD_DDD.E850 > 0 && Envelope.Body.DDD_DDD.E850 != null)
            {
                return Envelope.Body.DDD_DDD.E850.Value;
            }
            else
                return 0;
        }

        /// <summary>
        /// Same rule for E840: a positive value is returned, and anything else, null included,
        /// gives 0.
        /// </summary>
        public decimal PaymentAmmount()
        {
            if (Envelope.Body.DDD_DDD.E840 != null && Envelope.Body.DDD_DDD.E840 > 0 && Envelope.Body.DDD_DDD.E840 != null)
            {
                return Envelope.Body.DDD_DDD.E840.Value;
            }
            else
                return 0;
        }

        /// <summary>
        /// Always returns null, so callers must accept a missing description.
        /// </summary>
        public string GetAssessmentOfTaxDescription()
        {
            return null;
        }



        /// <summary>
        /// Builds the key from MetaData's processing type, status and archive number, the header
        /// taxpayer's Item and the period. It throws while either period date is unset.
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
        #region IRoot Members



        /// <summary>
        /// Finds the slot by comparing the given object with the objects currently held in the
        /// slots rather than by type. An object that was replaced after it was fetched, or never
        /// came from this document, ends in the exception.
        /// </summary>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
        {
            if (Envelope.Body.DDD_DDD.Att03 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            else if (Envelope.Body.DDD_DDD.Att04 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            else if (Envelope.Body.DDD_DDD.Att05 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            else if (Envelope.Body.DDD_DDD.Att06 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            else if (Envelope.Body.DDD_DDD.Att07 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt07;
            }
            else if (Envelope.Body.DDD_DDD.Att08 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt08;
            }
            else if (Envelope.Body.DDD_DDD.Att09 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            else if (Envelope.Body.DDD_DDD.Att10 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            else if (Envelope.Body.DDD_DDD.Att11 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            else if (Envelope.Body.DDD_DDD.Att12 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            else if (Envelope.Body.DDD_DDD.Att13 == attachment)
            {
                return Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            else
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Sets the matching slot's flag. When clearing it, the method also swaps in a fresh empty
        /// attachment, so the content is discarded.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
        {
            if (Envelope.Body.DDD_DDD.Att03 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
                // After this replacement the passed object is no longer the one held in the slot,
                // so passing it again will not find a match.
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att03 = new Att03();
            }
            else if (Envelope.Body.DDD_DDD.Att04 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att04 = new Att04();
            }
            else if (Envelope.Body.DDD_DDD.Att05 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att05 = new Att05();
            }
            else if (Envelope.Body.DDD_DDD.Att06 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att06 = new Att06();
            }
            else if (Envelope.Body.DDD_DDD.Att07 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att07 = new Att07();
            }
            else if (Envelope.Body.DDD_DDD.Att08 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt08 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att08 = new Att08();
            }
            else if (Envelope.Body.DDD_DDD.Att09 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att09 = new Att09();
            }
            else if (Envelope.Body.DDD_DDD.Att10 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att10 = new Att10();
            }
            else if (Envelope.Body.DDD_DDD.Att11 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att11 = new Att11();
            }
            else if (Envelope.Body.DDD_DDD.Att12 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att12 = new Att12();
            }
            else if (Envelope.Body.DDD_DDD.Att13 == attachment)
            {
                Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
                if (!enclosed)
                    Envelope.Body.DDD_DDD.Att13 = new Att13();
            }
            else
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }





        /// <summary>
        /// Replaces the header taxpayer with the given reference, the counterpart of
        /// GetEdpTaxPayer.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }



        #endregion





        //! Vrne pomembne podatke iz obrazca
        //! Uporabljajo se v ImportantDataControls, TransferDataSubmitEmailControl in BatchZip
        /*!
          \return Skupek pomemebnih podatkov
           */
        public ImportantData GetImportantData()
        {
            // Collects figures, enclosure flags and derived due dates into an ImportantData object
            // for display and export.
            ImportantData data = new ImportantData();
            DDD_DDD document = this.Envelope.Body.DDD_DDD;

            // The E-fields are copied unchanged, so nulls stay null in the result.
            data.Prihodki = document.E10;
            data.DavcnoPriznaniPrihodki = document.E130;
            data.Odhodki = document.E140;
            data.DavcnoPriznaniOdhodki = document.E500;
            data.DavcnaOsnova = document.E630;
            data.DavcnaIzguba = document.E640;
            data.OsnovaZaDavek = document.E770;
            data.Davek = document.E780;
            data.DavcnaObveznost = document.E810;
            data.Doplacilo = document.E840;
            data.Vracilo = document.E850;
            data.OsnovaZaAkontacijo = document.E860;
            data.Akontacija = document.E870;
            data.MesecniObrok = document.E880;
            data.TrimesecniObrok = document.E890;



            // Copies each EnclosedAttNN flag and one more statement flag from the document.
            data.AllMyAttachements = new ImportantData.AllAttachements();
            data.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            data.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            data.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            data.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            data.AllMyAttachements.IsAtt07 = this.Envelope.Body.DDD_DDD.EnclosedAtt07;
            data.AllMyAttachements.IsAtt08 = this.Envelope.Body.DDD_DDD.EnclosedAtt08;
            data.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            data.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            data.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            data.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            data.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            data.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;



            // The filing deadline is three months after the period end. AddMonths clamps to the
            // month's last day, so a period ending on 30 November gives a deadline on the last day
            // of February.
            data.RokOddaje = document.PeriodEnd.Value.AddMonths(3);

            // The payment date is receipt plus 30 days when the return arrived before the deadline
            // or when a positive refund is due; otherwise it is the deadline plus 30 days. For
            // example, a return received 10 days late with no refund gets deadline plus 30. If
            // FirstReceivedOn is null the deadline branch is used.
            if( MetaData.FirstReceivedOn != null && (data.RokOddaje > MetaData.FirstReceivedOn
                    || (data.Vracilo != null && data.Vracilo > 0 )))
                data.Valuta = MetaData.FirstReceivedOn.Value.AddDays(30);
            else
                data.Valuta = data.RokOddaje.Value.AddDays(30);


            // The calculation-kind codes are always zero and an empty K9 for this form.
            data.VrstaObracuna = new ImportantData.VrstaObracunaData();
            data.VrstaObracuna.K1 = 0;
            data.VrstaObracuna.K2 = 0;
            data.VrstaObracuna.K3 = 0;
            data.VrstaObracuna.K4 = 0;
            data.VrstaObracuna.K9 = "";
            return data;            
        }



        /// <summary>
        /// Lists earlier periods' values from Att06 and Att07 as ValueInPeriod arrays.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData()
        {

            DDD_DDD ddd = this.Envelope.Body.DDD_DDD;

            PreviousPeriodsData data = new PreviousPeriodsData();            

            // attachment 06
            Att06 att6 = ddd.Att06;
            // Eight rows are taken in the order N7 down to N, and that order is kept in the
            // output.
            INPeriodRow[] periodsBase = new INPeriodRow[] { att6.N7, att6.N6, att6.N5, att6.N4, att6.N3, att6.N2, att6.N1, att6.N };
            ArrayList periods = new ArrayList();
            // Each row is cast to Att06.PeriodAtt006Data. A row lacking either date is skipped, so
            // if only N1 and N are dated the result has two entries with N1 first.
            foreach (Att06.PeriodAtt006Data row in periodsBase)
            {
                if (row.PeriodStart != null && row.PeriodEnd != null)
                {
                    ValueInPeriod val = new ValueInPeriod();

                    val.PeriodStart = row.PeriodStart;
                    val.PeriodEnd = row.PeriodEnd;
                    // E50 is passed through CurrencyHelper.ConvertSITToEUR before it is stored.
                    val.PerValue = CurrencyHelper.ConvertSITToEUR(row.E50);

                    periods.Add(val);
                }
            }
            data.PeriodsOfAtt06Values = (ValueInPeriod[])periods.ToArray(typeof(ValueInPeriod));

            // attachment 07
            Att07 att7 = ddd.Att07;
            // Att07 has seven rows, N6 to N, handled like Att06 but reading E80. A fresh ArrayList
            // is used so no Att06 entries carry over.
            INPeriodRow[] rows7 = new INPeriodRow[] { att7.N6, att7.N5, att7.N4, att7.N3, att7.N2, att7.N1, att7.N };
            periods = new ArrayList();
            foreach (Att07.PeriodAtt007Data row in rows7)
            {
                if (row.PeriodStart != null && row.PeriodEnd != null)
                {
                    ValueInPeriod val = new ValueInPeriod();

                    val.PeriodStart = row.PeriodStart;
                    val.PeriodEnd = row.PeriodEnd;
                    val.PerValue = CurrencyHelper.ConvertSITToEUR(row.E80);

                    periods.Add(val);
                }
            }
            // ToArray creates a new typed array, so the ArrayList is not shared with the result.
            data.PeriodsOfAtt07Values = (ValueInPeriod[])periods.ToArray(typeof(ValueInPeriod));


            return data;
        }




    }
}

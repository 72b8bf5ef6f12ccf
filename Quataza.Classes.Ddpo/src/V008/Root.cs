/*
 * Holds one XML-serializable return as an Envelope, with a header taxpayer and a DOD_DDPO body,
 * and a MetaData block, and gives typed reads and writes over them. SetDocumentKey and
 * SetEconomicZone always write the zone flag and zone number together, and GetEconomicZone and
 * GetDocumentKey read that pair back. The attachment methods find an attachment's enclosed flag by
 * its runtime type. GetImportantData builds a summary with a filing deadline and a payment date
 * from the body figures and the return-kind flags. GetPreviousPeriodsData collects dated
 * per-period values from several attachments. Most methods reach Envelope.Header or
 * Envelope.Body.DOD_DDPO without null checks, and several read PeriodEnd.Value, so the period must
 * be set before ReadTaxSubject, GetDocumentKey or GetImportantData run.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V008
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
	public class Root:BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject
	{
		/// <summary>
		/// Starts as a new Envelope so a freshly created root can be filled at once. The getters
		/// and setters below dereference Header or Body.DOD_DDPO with no null checks, so whatever
		/// the setter or SetEnvelope stores must carry those parts before any of them is called.
		/// </summary>
		private Envelope _envelope = new Envelope();
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_10.xsd", Order=0)]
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


		/// <summary>
		/// Returns the body's DOD_DDPO object as the main document; GetImportantData,
		/// GetPreviousPeriodsData and all the setters in this class work on that same object.
		/// </summary>
		public Quataza.Common.MainDocumentBaseClass GetDocument()
		{
			return this.Envelope.Body.DOD_DDPO;
		}

		/// <summary>
		/// Reads the nullable start date through Value, so it must have been set by SetDocumentKey
		/// or SetPeriodStart, or come from a loaded document, before this is called.
		/// </summary>
		public DateTime GetPeriodStart()
		{
			return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
		}

		/// <summary>
		/// Same precondition as GetPeriodStart. The end date is also the base for every filing
		/// deadline in GetImportantData and picks the activity code in ReadTaxSubject.
		/// </summary>
		public DateTime GetPeriodEnd()
		{
			return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
		}

		public EconomicZoneEnum GetEconomicZone()
		{
			// A taxpayer that is not a zone user maps to NonResidentTaxPayer whatever
			// EconomicZoneNo holds; zone numbers 1 to 3 must stay in step with SetDocumentKey and
			// SetEconomicZone.
			if (!this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
			{
				// The zone number is not read on this path, so a number left next to a false flag
				// is ignored.
				return EconomicZoneEnum.NoZone;
			}
			// Stored numbers map back to the enum in reverse of SetEconomicZone: 1 to Zone1, 2 to
			// Zone2, 3 to Summa. A stored 3, for example, comes back as Summa.
			switch (this.Envelope.Body.DOD_DDPO.EconomicZoneNo)
			{
				case 1:
					return EconomicZoneEnum.Zone1;
				case 2:
					return EconomicZoneEnum.Zone2;
				case 3:
					return EconomicZoneEnum.Summa;
			}
			// A zone user with a number outside 1 to 3, or with no number, ends up here.
			throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", this.Envelope.Body.DOD_DDPO.EconomicZoneNo));
		}

		/// <summary>
		/// The Item of this taxpayer is the tax number that GetDocumentKey puts into the key and
		/// that ReadTaxSubject uses to detect a first fill.
		/// </summary>
		public taxPayerType GetEdpTaxPayer()
		{
			return this.Envelope.Header.taxpayer;
		}

		/// <summary>
		/// Replaces the header taxpayer object and sets both period dates, then writes the zone
		/// flag and number pair. An unsupported zone value throws only after the taxpayer and both
		/// dates have been stored, so the document is left partly updated in that case.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			this.Envelope.Header.taxpayer = taxSubject;
			this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
			this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
			// The flag and number are set together so GetEconomicZone can read the choice back.
			// Zone2, for example, stores true and 2, and NoZone stores false and a null number.
			switch (economicZone)
			{
				case EconomicZoneEnum.NoZone:
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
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
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone  = true;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					break;
				default:
					throw new ApplicationException(string.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone));
			}
			// Both activity fields take the same code from the header taxpayer, unlike
			// ReadTaxSubject, which picks the old or new code by period year.
			this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
			this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
		}

		/// <summary>
		/// Starts as a new MetaData. GetDocumentKey reads its processing type, status and archive
		/// number, GetImportantData reads FirstReceivedOn, and ReadTaxSubject writes the office
		/// branch and community codes. It is serialized after the Envelope element.
		/// </summary>
		private MetaData _metaData = new MetaData();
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

		#region IRoot Members

		/// <summary>
		/// The explicit cast accepts only the concrete Envelope type; any other IEnvelope
		/// implementation throws InvalidCastException, and null passes the cast and is stored.
		/// </summary>
		public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope)
		{
			this.Envelope = (Envelope)envelope;
		}

		/// <summary>
		/// Hands out the stored Envelope itself, so changes made through the interface reach this
		/// root.
		/// </summary>
		public Quataza.Common.Interfaces.IEnvelope GetEnvelope()
		{
			return this.Envelope;
		}
        
		/// <summary>
		/// Only the start date changes. The zone, the taxpayer and the activity codes are left as
		/// they are.
		/// </summary>
		public void SetPeriodStart(DateTime perodStart)
		{
			this.Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
		}

		/// <summary>
		/// Changing the end date after ReadTaxSubject does not pick the activity code again;
		/// ReadTaxSubject must run again for the code to follow the new year.
		/// </summary>
		public void SetPeriodEnd(DateTime periodEnd)
		{
			this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
		}

		/// <summary>
		/// Unlike ReadTaxSubject, this does not set taxpayerTypeSpecified. Under the XmlSerializer
		/// Specified pattern, the value is only written once that flag is true.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			// 1 = REZIDENT
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
		}

		/// <summary>
		/// Writes the same flag and number pairs as SetDocumentKey but touches nothing else. An
		/// unsupported value throws before any field changes.
		/// </summary>
		public void SetEconomicZone( EconomicZoneEnum economicZone )
		{
			switch( economicZone )
			{
				case EconomicZoneEnum.NoZone:
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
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
				default:
					throw new ApplicationException(
						string.Format("Neveljavna ekonomska cona '{0}'", economicZone)
					);
			}
		}
        
		/// <summary>
		/// Fills the header taxpayer, the extended subject data and the metadata office and
		/// community codes from a corporate tax subject.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			// Only a CorporateTaxSubject is accepted; any other subject type throws.
			if (taxSubject is CorporateTaxSubject)
			{
				// The is-test also accepts subclasses of CorporateTaxSubject, so this cast cannot
				// fail.
				CorporateTaxSubject cTaxSubject = (CorporateTaxSubject) taxSubject;

				// The flag is true when the header had no tax number yet, i.e. on first fill; only
				// then are the registration number, residency, document type and program signature
				// written, so later calls do not overwrite them.
				bool hasTaxSubject = false;
				// An empty string counts the same as null, so a header whose tax number was
				// cleared is treated as a first fill again.
				if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "")
				{
					hasTaxSubject = true;
				}

				// These four header fields are overwritten on every call, while the body fields in
				// the block below are written only on a first fill.
				this.Envelope.Header.taxpayer.name = cTaxSubject.Name;
				this.Envelope.Header.taxpayer.Item = cTaxSubject.TaxNumber;
				this.Envelope.Header.taxpayer.address1 = cTaxSubject.Address;
				this.Envelope.Header.taxpayer.maticnaStevilka = cTaxSubject.ImmatriculationNumber;
				if (hasTaxSubject)
				{
					// The registration number is always stored as exactly 7 characters: empty
					// becomes seven zeros, shorter values are padded with zeros on the right (e.g.
					// "12345" becomes "1234500"), longer ones are cut to the first 7.
					if (cTaxSubject.ImmatriculationNumber == null || cTaxSubject.ImmatriculationNumber.Length == 0)
					{
						// If the registration number is empty
						this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
					}
					else if (cTaxSubject.ImmatriculationNumber.Length < 7)
					{
						// If the registration number is shorter than 7 it needs to be 0 padded
						this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = cTaxSubject.ImmatriculationNumber;
						while (this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length < 7)
						{
							this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber + "0";
						}
					}
					else
					{
						// Only take the first 7 digits
						this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = cTaxSubject.ImmatriculationNumber.Substring(0, 7);
					}
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
					// TypeOfDocument gets a single space, not an empty string, and
					// GetImportantData passes this value on unchanged.
					this.Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
					this.Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias";
				}
				// Periods ending before 2008 use the old activity code; later ones use the current
				// code.
				if ( this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008 )
				{
					// PeriodEnd must already be set, since the year test reads PeriodEnd.Value.
					// This code overwrites the one SetDocumentKey stored, but
					// PredominantActivityCode is left as it was.
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = cTaxSubject.ActivityCodeOld;
				}
				else
				{
					this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = cTaxSubject.ActivityCode;
				}
				// 1 = REZIDENT
				this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
				// Without this flag the serializer leaves taxpayerType out of the XML.
				this.Envelope.Header.taxpayer.taxpayerTypeSpecified = true;
				// The office branch and community codes go to MetaData, not the envelope, and are
				// replaced on every call, first fill or not.
				MetaData.TaxOfficeBranchCode = cTaxSubject.TaxOfficeBranchCode;
				MetaData.CommunityCode = cTaxSubject.Community;
			}
			else
			{
				throw new ApplicationException(
					string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType())
				);
			}
		}

		/// <summary>
		/// Reads E1020, which GetImportantData also reports, unclamped, as Vracilo.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			// Only a positive refund is returned; null, zero or negative values give 0.
			if (this.Envelope.Body.DOD_DDPO.E1020 != null && this.Envelope.Body.DOD_DDPO.E1020 > 0)
			{
				return this.Envelope.Body.DOD_DDPO.E1020.Value;
			}
			return 0;
		}

		/// <summary>
		/// Reads E1010, which GetImportantData also reports, unclamped, as Doplacilo.
		/// </summary>
		public decimal PaymentAmmount()
		{
			// Only a positive payment amount is returned; null, zero or negative values give 0.
			if (this.Envelope.Body.DOD_DDPO.E1010 != null && this.Envelope.Body.DOD_DDPO.E1010 > 0)
			{
				return this.Envelope.Body.DOD_DDPO.E1010.Value;
			}
			return 0;
		}

		public string GetAssessmentOfTaxDescription()
		{
			string returnValue = "Nedoločeno";
			return returnValue;
		}

		/// <summary>
		/// Calls GetPeriodStart, GetPeriodEnd and GetEconomicZone, so building a key throws when
		/// either date is unset or when the document marks a zone user with a number outside 1 to
		/// 3.
		/// </summary>
		public DocumentKey GetDocumentKey()
		{
			return new DocumentKey(
				this.MetaData.ProcessingType,
				this.MetaData.DocStatus,
				this.MetaData.ArchiveNo,
				this.GetEdpTaxPayer().Item,
				new Period(
					this.GetPeriodStart(),
					this.GetPeriodEnd()
				),
				this.GetEconomicZone()
			);
		}

		#region Attachments
		/// <summary>
		/// Attachments are matched by their runtime type against the stored instances, so each
		/// attachment field must always hold an object of its own type; a null field here would
		/// throw.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			// Only the passed object's exact runtime type is used, never its contents. The
			// equality test means an instance of a subclass of an attachment type matches no
			// branch. The first field whose type equals it decides the result.
			Type attachmentType = attachment.GetType();
			if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att06a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att18.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att19.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
			}
			else if (this.Envelope.Body.DOD_DDPO.Att20.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAtt20;
			}
			else if (this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
			}
			else if (this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attachmentType)
			{
				return this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
			}
			// A type that matches no attachment field throws instead of returning false.
			throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			// Passing true only sets the flag and keeps whatever data the attachment field already
			// holds; the passed object itself is never stored in the document.
			Type attachmentType = attachment.GetType();
			if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
				// Marking an attachment as not enclosed also replaces its data with a new empty
				// instance, so entered values are lost and a later re-enclose starts blank.
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att03a = new Att03a(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att04 = new Att04(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att05 = new Att05(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att06a.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att06a = new Att06a(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07a = new Att07a(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07b = new Att07b(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att08 = new Att08(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att09 = new Att09(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att10 = new Att10(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att11 = new Att11(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att12 = new Att12(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att13 = new Att13(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att14 = new Att14(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att15 = new Att15(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att16 = new Att16(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att17 = new Att17(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att18.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att18 = new Att18(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att19.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att19 = new Att19(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.Att20.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAtt20 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att20 = new Att20(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.AttPomur1 = new AttPomur1(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.AttPomur2 = new AttPomur2(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.AttZSRR1 = new AttZSRR1(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.AttZSRR2 = new AttZSRR2(); }
			}
			else if (this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attachmentType)
			{
				this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
				if (!enclosed) { this.Envelope.Body.DOD_DDPO.AttZDavP4 = new AttZDavP4(); }
			}
			else
			{
				// An unknown type throws before any flag or attachment field is changed.
				throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
			}
		}
		#endregion // Attachments

		/// <summary>
		/// Replaces the whole header taxpayer object. Unlike SetDocumentKey, it leaves the activity
		/// codes in TaxSubjectExt as they are.
		/// </summary>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			this.Envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Collects the key figures, enclosed attachment flags, return kind codes, filing deadline
		/// (RokOddaje) and payment date (Valuta) for this return.
		/// </summary>
		public ImportantData GetImportantData()
		{
			ImportantData returnValue = new ImportantData();
			// Later steps read Envelope.Body.DOD_DDPO directly; that is the same object as this
			// alias.
			DOD_DDPO dataSource = this.Envelope.Body.DOD_DDPO;

			// Any expense kind other than real expenses reports the normed expenses E182 instead
			// of E180.
			if ( dataSource.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski )
			{
				returnValue.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Dejanski;
				returnValue.Odhodki = dataSource.E180;
			}
			else
			{
				returnValue.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Normirani;
				returnValue.Odhodki = dataSource.E182;
			}
			// Figures are copied as they stand, without the clamping that PaymentAmmount and
			// ReturnOfAdvancedPaymentAmount apply, so Doplacilo and Vracilo may be null, zero or
			// negative here.
			returnValue.Prihodki = dataSource.E10;
			returnValue.DavcnoPriznaniPrihodki = dataSource.E170;
			returnValue.DavcnoPriznaniOdhodki = dataSource.E650;
			returnValue.DavcnaOsnova = dataSource.E780;
			returnValue.DavcnaIzguba = dataSource.E790;
			returnValue.OsnovaZaDavek = dataSource.E940;
			returnValue.Davek = dataSource.E950;
			returnValue.DavcnaObveznost = dataSource.E980;
			returnValue.OsnovaZaAkontacijo = dataSource.E1030;
			returnValue.Doplacilo = dataSource.E1010;
			returnValue.Vracilo = dataSource.E1020;
			returnValue.Akontacija = dataSource.E1040;
			returnValue.MesecniObrok = dataSource.E1050;
			returnValue.TrimesecniObrok = dataSource.E1060;
			returnValue.TypeOfDocument = dataSource.TypeOfDocument;
			
			// IsNorm is set only for the Normirani value, which is checked separately from the
			// real/normed choice above.
			if ( this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				returnValue.IsNorm = true; 
			} 
			// The two next-year flags are read independently, so both can end up true. These
			// output flags are only ever set to true here; otherwise they keep whatever
			// ImportantData starts them with.
			if ( this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear)
			{
				returnValue.IsVlogaNorm = true; 
			} 
			if ( this.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear)
			{
				returnValue.IsPrenehanjeNorm = true; 
			}

            // Each flag copies the Enclosed field of the same name, and IsDradetro copies
            // StatementSendToDradetro. A new attachment type needs a line here as well as a branch
            // in both attachment methods.
            returnValue.AllMyAttachements = new ImportantData.AllAttachements();
            returnValue.AllMyAttachements.IsAtt03a = this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
			returnValue.AllMyAttachements.IsAtt04 = this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
			returnValue.AllMyAttachements.IsAtt05 = this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
			returnValue.AllMyAttachements.IsAtt06a = this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
			returnValue.AllMyAttachements.IsAtt07a = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
			returnValue.AllMyAttachements.IsAtt07a1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
			returnValue.AllMyAttachements.IsAtt07b = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
			returnValue.AllMyAttachements.IsAtt08 = this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
			returnValue.AllMyAttachements.IsAtt09 = this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
			returnValue.AllMyAttachements.IsAtt10 = this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
			returnValue.AllMyAttachements.IsAtt11 = this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
			returnValue.AllMyAttachements.IsAtt12 = this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
			returnValue.AllMyAttachements.IsAtt13 = this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
			returnValue.AllMyAttachements.IsAtt14 = this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
			returnValue.AllMyAttachements.IsAtt15 = this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
			returnValue.AllMyAttachements.IsAtt16 = this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
			returnValue.AllMyAttachements.IsAtt17 = this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
			returnValue.AllMyAttachements.IsAtt18 = this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
			returnValue.AllMyAttachements.IsAtt19 = this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
			returnValue.AllMyAttachements.IsAtt20 = this.Envelope.Body.DOD_DDPO.EnclosedAtt20;
			returnValue.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
			returnValue.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
			returnValue.AllMyAttachements.IsAttZSRR1 = this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
			returnValue.AllMyAttachements.IsAttZSRR2 = this.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
			returnValue.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
			returnValue.AllMyAttachements.IsDradetro = this.Envelope.Body.DOD_DDPO.StatementSendToDradetro;

			// The four Is flags below are tested in a fixed order: regular, status change, debt
			// enforcement, then dissolving. Only the first true one counts, so flags set after it
			// are ignored.
			DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = this.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
			returnValue.VrstaObracuna = new ImportantData.VrstaObracunaData();
			// K1 = 0 - Nedoločena
			returnValue.VrstaObracuna.K1 = 0;
			// K2 and K3 stay 0 and K9 stays empty unless a branch below sets them. A regular
			// return with none of the three listed details, for example, keeps K2 = 0.
			returnValue.VrstaObracuna.K2 = 0;
			returnValue.VrstaObracuna.K3 = 0;
			returnValue.VrstaObracuna.K4 = 0;
			returnValue.VrstaObracuna.K9 = "";
			if ( assessmentOfTaxStatus.IsAssessmentOfTaxRegular )
			{
				// K1 = 1 - Redna oddaja
				returnValue.VrstaObracuna.K1 = 1;
				// A regular return is due three months after the period end, moved to the next
				// workday if needed; for a period ending 31 Dec the base date is 31 Mar.
				returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));

				// Regular details map RegularYear to 1, FiskalYear to 2 and TransitionPeriod to 3.
				if ( assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear )
				{
					returnValue.VrstaObracuna.K2 = 1;
				}
				else if ( assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear )
				{
					returnValue.VrstaObracuna.K2 = 2;
				}
				else if ( assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod )
				{
					returnValue.VrstaObracuna.K2 = 3;
				}
			}
			else if ( assessmentOfTaxStatus.IsStatusChange )
			{
				// K1 = 2 - Sprememba statusa
				returnValue.VrstaObracuna.K1 = 2;
				// if regDate != null ? 30 dni : dej. konca dav. obd. + 3 mesece
				if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
				{
					// With no registration date, the three-month default applies. With a
					// registration date of 10 Mar, the 30-day rule in the else branch gives 9 Apr
					// before the workday shift.
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
				}
				else
				{
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
				}


				// Status change types map Join to 1, Divide to 2, SpinOff to 3, SpinOut to 4 and
				// PropertyTransfer to 5; any other value leaves K2 at 0.
				if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join )
				{
					returnValue.VrstaObracuna.K2 = 1;
				}
				else if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide )
				{
					returnValue.VrstaObracuna.K2 = 2;
				}
				else if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff )
				{
					returnValue.VrstaObracuna.K2 = 3;
				}
				else if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut )
				{
					returnValue.VrstaObracuna.K2 = 4;
				}
				else if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer )
				{
					returnValue.VrstaObracuna.K2 = 5;
				}

				// K9 is a for Transmission and b for Acquiring; any other value leaves it empty.
				if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission )
				{
					returnValue.VrstaObracuna.K9 = "a";
				}
				else if ( assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring )
				{
					returnValue.VrstaObracuna.K9 = "b";
				}
			}
			else if ( assessmentOfTaxStatus.IsDebtEnforcement )
			{
				// K1 = 3 - Izvršba
				returnValue.VrstaObracuna.K1 = 3;
				// Debt enforcement is due 21 days after the period end; a period ending 10 Jan
				// gives 31 Jan before the workday shift.
				returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(21));
			}
			else if ( assessmentOfTaxStatus.IsDissolvingCorporation )
			{
				// K1 = 4 - Prenehanje
				returnValue.VrstaObracuna.K1 = 4;

				// Bankruptcy is checked before liquidation, so when both are set only the
				// bankruptcy branch counts. K2 is 1 for bankruptcy, 2 for liquidation, 3 for
				// capital reduction and 4 for other termination.
				if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None )
				{
					// Stečaj
					returnValue.VrstaObracuna.K2 = 1;

					if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before )
					{
						// pred odločitvijo da se ne bo izvedel stečaj
						returnValue.VrstaObracuna.K3 = 1;
						// Before the bankruptcy decision the deadline is two months and one day
						// after the period end; for a period ending 31 Jan that gives 1 Apr before
						// the workday shift.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(2).AddDays(1));
					}
					else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During )
					{
						// v času stečaja
						returnValue.VrstaObracuna.K3 = 2;
						// K3 = 2 here, and in the liquidation During branch, is what selects the
						// 30-day payment-date rule further down.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
					}
					else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After )
					{
						// po zaključku stečaja
						returnValue.VrstaObracuna.K3 = 3;
						// After bankruptcy ends the deadline is 16 days after the period end;
						// liquidation below uses the same offsets.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(16));
					}
					else
					{
						// A bankruptcy value other than Before, During or After keeps K3 = 0 and
						// gets the three-month default.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
					}
				}
				else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None )
				{
					// Prisilna poravnava
					returnValue.VrstaObracuna.K2 = 2;

					if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before )
					{
						// pred sklepom o začetku prisilne poravnave
						returnValue.VrstaObracuna.K3 = 1;
						// Liquidation Before is due 21 days after the period end, unlike
						// bankruptcy Before, which takes two months and a day; a period ending 10
						// Jan gives 31 Jan.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(21));
					}
					else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During )
					{
						// v času prisilne poravnave
						returnValue.VrstaObracuna.K3 = 2;
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
					}
					else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After )
					{
						// po zaključku prisilne poravnave
						returnValue.VrstaObracuna.K3 = 3;
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(16));
					}
					else
					{
						// A liquidation value other than Before, During or After keeps K3 = 0 and
						// falls back to three months.
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
					}
				}
				else if  ( assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess )
				{
					// Postopek zmanjšanja osnovnega kapitala
					returnValue.VrstaObracuna.K2 = 3;
					// Capital reduction and other terminations are both due 31 days after the
					// period end.
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(31));
				}
				else if ( assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination )
				{
					// Drug način prenehanja
					returnValue.VrstaObracuna.K2 = 4;
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddDays(31));
				}
				else
				{
					// A dissolving return with none of the four details set keeps K2 = 0 and gets
					// the three-month default.
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
				}

			}
			else
			{
				// Returns of no known kind keep K1 = 0 and get the default three-month deadline.
				returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3));
			}

			// ==================== VALUTA ====================
			if (returnValue.VrstaObracuna.K1 == 1 || 
				(returnValue.VrstaObracuna.K1 == 4 && returnValue.VrstaObracuna.K3 == 2))
			{
				// Until the return has a first received date, today's date stands in for it, so
				// the result can change from day to day before submission.
				if (this.MetaData.FirstReceivedOn == null)
				{
					DateTime now = DateTime.Now.Date;
					// The base date is today when the deadline is still ahead or when there is a
					// refund (Vracilo above zero); otherwise it is the deadline, so a late return
					// without a refund is dated from the deadline.
					if (returnValue.RokOddaje > now || (returnValue.Vracilo != null && returnValue.Vracilo > 0))
					{
						// For example, with a deadline of 31 Mar, today 15 Mar and no refund, the
						// base is today; 15 Mar plus 30 days gives 14 Apr, then
						// ThisOrNextPaydayDate shifts it.
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(now.AddDays(30));
					}
					else
					{
						// For example, with a deadline of 31 Mar passed by 20 Apr and no refund,
						// the base is the deadline; 31 Mar plus 30 days gives 30 Apr before the
						// payday shift.
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(returnValue.RokOddaje.Value.AddDays(30));
					}
				}
				else
				{
					// Same rule as above, with the first received date in place of today; a null
					// RokOddaje makes this comparison false, so the else branch would read
					// RokOddaje.Value.
					if (returnValue.RokOddaje > this.MetaData.FirstReceivedOn || (returnValue.Vracilo != null && returnValue.Vracilo > 0))
					{
						// Here the first received date is the base; the 30 days are added to it
						// before the payday shift.
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value.AddDays(30));
					}
					else
					{
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(returnValue.RokOddaje.Value.AddDays(30));
					}
				}
			}
			else if (returnValue.VrstaObracuna.K1 == 0 || returnValue.VrstaObracuna.K1 == 2 || returnValue.VrstaObracuna.K1 == 3 || 
					(returnValue.VrstaObracuna.K1 == 4 && returnValue.VrstaObracuna.K3 != 2))
			{
				// This group uses the same choice of base date as the first group but adds no 30
				// days: Valuta is the base date itself moved to the next payday. The code above
				// gives K1 only values 0 to 4, so the two conditions together cover every case and
				// Valuta is always assigned.
				if (this.MetaData.FirstReceivedOn == null)
				{
					DateTime now = DateTime.Now.Date;
					// Every branch of the return-kind selection above assigns RokOddaje, so the
					// comparison here always has a deadline to test against.
					if (returnValue.RokOddaje > now || (returnValue.Vracilo != null && returnValue.Vracilo > 0))
					{
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(now);
					}
					else
					{
						// For example, with a debt enforcement deadline of 31 Jan already passed
						// and no refund, Valuta is 31 Jan shifted to a payday.
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(returnValue.RokOddaje.Value);
					}
				}
				else
				{
					// The test is strict, so when the return was received exactly on the deadline
					// the else branch takes RokOddaje as the base.
					if (returnValue.RokOddaje > this.MetaData.FirstReceivedOn || (returnValue.Vracilo != null && returnValue.Vracilo > 0))
					{
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value);
					}
					else
					{
						returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(returnValue.RokOddaje.Value);
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Gathers the per-period values from the loss and relief attachments for the earlier
		/// periods listed in each of them.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			// Each section below reads a fixed set of period rows from one attachment. It keeps
			// the rows whose start and end dates are both set, except for Att18, and turns each
			// kept row into a ValueInPeriod.
			DOD_DDPO source = this.Envelope.Body.DOD_DDPO;
			PreviousPeriodsData returnValue = new PreviousPeriodsData();

			// Att05
			Att05 att05 = source.Att05;
			// Rows are placed oldest first, from N20 down to the current period N, so the result
			// keeps that order.
			Quataza.Common.Interfaces.INPeriodRow[] att05Periods = new Quataza.Common.Interfaces.INPeriodRow[21];
			att05Periods[0] = att05.N20;
			att05Periods[1] = att05.N19;
			att05Periods[2] = att05.N18;
			att05Periods[3] = att05.N17;
			att05Periods[4] = att05.N16;
			att05Periods[5] = att05.N15;
			att05Periods[6] = att05.N14;
			att05Periods[7] = att05.N13;
			att05Periods[8] = att05.N12;
			att05Periods[9] = att05.N11;
			att05Periods[10] = att05.N10;
			att05Periods[11] = att05.N9;
			att05Periods[12] = att05.N8;
			att05Periods[13] = att05.N7;
			att05Periods[14] = att05.N6;
			att05Periods[15] = att05.N5;
			att05Periods[16] = att05.N4;
			att05Periods[17] = att05.N3;
			att05Periods[18] = att05.N2;
			att05Periods[19] = att05.N1;
			att05Periods[20] = att05.N;

			ArrayList periodsAtt05Values = new ArrayList();
			for(int i=0; i<att05Periods.Length; i++)
			{
				// Each row must be a non-null PeriodAtt05Data, since the cast and the date check
				// both dereference it.
				Att05.PeriodAtt05Data period = (Att05.PeriodAtt05Data) att05Periods[i];
				// Rows with no start or end date are skipped, so the result may hold fewer entries
				// than rows, or none.
				if(period.PeriodStart != null && period.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpPeriod;
					tmpPeriod = new Quataza.Common.ValueInPeriod();
					tmpPeriod.PeriodStart = period.PeriodStart;
					tmpPeriod.PeriodEnd = period.PeriodEnd;
					// Each attachment supplies a different column: E60 here and for Att09 table B,
					// E100 for Att06a, E80 for Att07a and Att07b, and E90 for Att18.
					tmpPeriod.PerValue = period.E60;
					periodsAtt05Values.Add(tmpPeriod);
				}
			}
			// ToArray with the element type gives a typed array; when no rows are kept it is a
			// zero-length array, not null.
			returnValue.PeriodsOfAtt05Values = (Quataza.Common.ValueInPeriod[]) periodsAtt05Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att06
			ArrayList periodsAtt06Values = new ArrayList();
			returnValue.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[]) periodsAtt06Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att06a
			Att06a att06a = source.Att06a;
			// Att06a supplies eight rows, N7 down to N, placed oldest first like Att05.
			Quataza.Common.Interfaces.INPeriodRow[] att06aPeriods = new Quataza.Common.Interfaces.INPeriodRow[8];
			att06aPeriods[0] = att06a.N7;
			att06aPeriods[1] = att06a.N6;
			att06aPeriods[2] = att06a.N5;
			att06aPeriods[3] = att06a.N4;
			att06aPeriods[4] = att06a.N3;
			att06aPeriods[5] = att06a.N2;
			att06aPeriods[6] = att06a.N1;
			att06aPeriods[7] = att06a.N;

			ArrayList periodsAtt06aValues = new ArrayList();
			for(int i=0; i<att06aPeriods.Length; i++)
			{
				Att06a.PeriodAtt06aData period = (Att06a.PeriodAtt06aData) att06aPeriods[i];
				if(period.PeriodStart != null && period.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpPeriod;
					tmpPeriod = new Quataza.Common.ValueInPeriod();
					tmpPeriod.PeriodStart = period.PeriodStart;
					tmpPeriod.PeriodEnd = period.PeriodEnd;
					tmpPeriod.PerValue = period.E100;
					periodsAtt06aValues.Add(tmpPeriod);
				}
			}
			returnValue.PeriodsOfAtt06aValues = (Quataza.Common.ValueInPeriod[]) periodsAtt06aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att07a
			Att07a att07a = source.Att07a;
			// Att07a uses the same eight-row layout as Att06a, with E80 taken from each kept row.
			Quataza.Common.Interfaces.INPeriodRow[] att07aPeriods = new Quataza.Common.Interfaces.INPeriodRow[8];
			att07aPeriods[0] = att07a.N7;
			att07aPeriods[1] = att07a.N6;
			att07aPeriods[2] = att07a.N5;
			att07aPeriods[3] = att07a.N4;
			att07aPeriods[4] = att07a.N3;
			att07aPeriods[5] = att07a.N2;
			att07aPeriods[6] = att07a.N1;
			att07aPeriods[7] = att07a.N;

			ArrayList periodsAtt07aValues = new ArrayList();
			for(int i=0; i<att07aPeriods.Length; i++)
			{
				Att07a.PeriodAtt07aData period = (Att07a.PeriodAtt07aData) att07aPeriods[i];
				if(period.PeriodStart != null && period.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpPeriod;
					tmpPeriod = new Quataza.Common.ValueInPeriod();
					tmpPeriod.PeriodStart = period.PeriodStart;
					tmpPeriod.PeriodEnd = period.PeriodEnd;
					tmpPeriod.PerValue = period.E80;
					periodsAtt07aValues.Add(tmpPeriod);
				}
			}
			returnValue.PeriodsOfAtt07aValues = (Quataza.Common.ValueInPeriod[]) periodsAtt07aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att07b
			Att07b att07b = source.Att07b;
			// Att07b mirrors Att07a, with the same eight rows and the same E80 column.
			Quataza.Common.Interfaces.INPeriodRow[] att07bPeriods = new Quataza.Common.Interfaces.INPeriodRow[8];
			att07bPeriods[0] = att07b.N7;
			att07bPeriods[1] = att07b.N6;
			att07bPeriods[2] = att07b.N5;
			att07bPeriods[3] = att07b.N4;
			att07bPeriods[4] = att07b.N3;
			att07bPeriods[5] = att07b.N2;
			att07bPeriods[6] = att07b.N1;
			att07bPeriods[7] = att07b.N;

			ArrayList periodsAtt07bValues = new ArrayList();
			for(int i=0; i<att07bPeriods.Length; i++)
			{
				Att07b.PeriodAtt07bData period = (Att07b.PeriodAtt07bData) att07bPeriods[i];
				if(period.PeriodStart != null && period.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpPeriod;
					tmpPeriod = new Quataza.Common.ValueInPeriod();
					tmpPeriod.PeriodStart = period.PeriodStart;
					tmpPeriod.PeriodEnd = period.PeriodEnd;
					tmpPeriod.PerValue = period.E80;
					periodsAtt07bValues.Add(tmpPeriod);
				}
			}
			returnValue.PeriodsOfAtt07bValues = (Quataza.Common.ValueInPeriod[]) periodsAtt07bValues.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att09
			Att09.TableBData att09 = source.Att09.TableB;
			// Only table B of Att09 is read. It has five rows, N4 down to N, oldest first.
			Quataza.Common.Interfaces.INPeriodRow[] att09Periods = new Quataza.Common.Interfaces.INPeriodRow[5];
			att09Periods[0] = att09.N4;
			att09Periods[1] = att09.N3;
			att09Periods[2] = att09.N2;
			att09Periods[3] = att09.N1;
			att09Periods[4] = att09.N;

			ArrayList periodsAtt09Values = new ArrayList();
			for(int i=0; i<att09Periods.Length; i++)
			{
				Att09.TableBData.PeriodAtt09Data period = (Att09.TableBData.PeriodAtt09Data) att09Periods[i];
				if(period.PeriodStart != null && period.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpPeriod;
					tmpPeriod = new Quataza.Common.ValueInPeriod();
					tmpPeriod.PeriodStart = period.PeriodStart;
					tmpPeriod.PeriodEnd = period.PeriodEnd;
					tmpPeriod.PerValue = period.E60;
					periodsAtt09Values.Add(tmpPeriod);
				}
			}
			returnValue.PeriodsOfAtt09Values = (Quataza.Common.ValueInPeriod[]) periodsAtt09Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // Att18
            Att18 att18 = source.Att18;
            // Rows keep the order of att18.Table, not the oldest-first layout of the fixed rows
            // above, and foreach casts each element to RowData.
            ArrayList periodsAtt18Values = new ArrayList();
            // Every Att18 row is taken, with no check for empty dates as the other attachments
            // have.
            foreach (Att18.RowData att18Row in att18.Table)
            {
                Quataza.Common.ValueInPeriod tmpPeriod;
                tmpPeriod = new Quataza.Common.ValueInPeriod();
                tmpPeriod.PeriodStart = att18Row.PeriodStart;
                tmpPeriod.PeriodEnd = att18Row.PeriodEnd;
                tmpPeriod.PerValue = att18Row.E90;
                periodsAtt18Values.Add(tmpPeriod);
            }
            returnValue.PeriodsOfAtt18Values = (Quataza.Common.ValueInPeriod[])periodsAtt18Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

            // Every array in the result is non-null, but any of them may be empty.
            return returnValue;
		}
		#endregion
	}
}

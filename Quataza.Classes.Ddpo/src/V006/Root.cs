/*
 * Wraps one corporate income tax return (the DOD_DDPO body inside an Envelope) together with its
 * MetaData, and exposes it through IRoot and IDataObject for reading, keying and filling. Setters
 * write the taxpayer header, the period and the economic zone into the envelope. ReadTaxSubject
 * then copies a CorporateTaxSubject in and reads PeriodEnd, so the period must already be set.
 * Summary methods derive payment figures, filing deadlines, value dates, attachment flags and
 * earlier-period rows from the same body. The body, header and each attachment slot must already
 * exist, because the members dereference them without checks.
 */
using System;
using System.Collections;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V006 {
	
	/// <summary>
	/// The attributes make this type the XML document root. The serializer writes Envelope before
	/// MetaData because of the Order values 0 and 1 on those properties.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class Root : BaseClass, IRoot, IDataObject {
		
		/// <summary>
		/// Created eagerly, so a freshly constructed Root already has an Envelope object before any
		/// deserialization or SetEnvelope call.
		/// </summary>
		private Envelope _envelope = new Envelope();

		/// <summary>
		/// Created eagerly as well; ReadTaxSubject and GetDocumentKey write and read it without a
		/// null check.
		/// </summary>
		private MetaData _metaData = new MetaData();
		
		/// <summary>
		/// Holds the whole return. Most members below reach through Envelope.Body.DOD_DDPO, so
		/// replacing the envelope changes what all of them see.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_8.xsd", Order=0)]
		public Envelope Envelope {
			get {
				return this._envelope;
			}
			set {
				this._envelope = value;
			}
		}
		/// <summary>
		/// Returns the body typed as the shared base class, so callers can handle this return
		/// without knowing its concrete type.
		/// </summary>
		public MainDocumentBaseClass GetDocument() {
			return Envelope.Body.DOD_DDPO;
		}
		/// <summary>
		/// Reads .Value, so the body's PeriodStart must hold a value before this is called, for
		/// example after SetDocumentKey or SetPeriodStart.
		/// </summary>
		public DateTime GetPeriodStart() {
			return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
		}
		public DateTime GetPeriodEnd() {
			return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
		}
		/// <summary>
		/// Reverses the mapping written by SetEconomicZone and SetDocumentKey. A false flag wins
		/// over any stored number. When the flag is not false, only the numbers 1, 2 and 3 map to a
		/// zone; any other number, including none, throws.
		/// </summary>
		public EconomicZoneEnum GetEconomicZone()
		{
			// With the flag false, the result is NoZone even if an old EconomicZoneNo is still
			// present.
			if(this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone == false) {return EconomicZoneEnum.NoZone;}
			if(Envelope.Body.DOD_DDPO.EconomicZoneNo==1 && Envelope.Body.DOD_DDPO.EconomicZoneNo!=null) { return EconomicZoneEnum.Zone1;}
			if(Envelope.Body.DOD_DDPO.EconomicZoneNo==2 && Envelope.Body.DOD_DDPO.EconomicZoneNo!=null) {return EconomicZoneEnum.Zone2;}
			if(Envelope.Body.DOD_DDPO.EconomicZoneNo==3 && Envelope.Body.DOD_DDPO.EconomicZoneNo!=null) {return EconomicZoneEnum.Summa;}
			// Reached when the flag allows zones but the number is outside 1 to 3. For example, a
			// stored 4 ends here, and so does GetDocumentKey, which calls this method.
			throw new ApplicationException($"Neveljavna ekonomska cona '{Envelope.Body.DOD_DDPO.EconomicZoneNo}'");
		}
		public taxPayerType GetEdpTaxPayer()
		{
			return Envelope.Header.taxpayer;
		}
				
		/// <summary>
		/// Sets the fields that identify the return: the header taxpayer, both period bounds, the
		/// zone flag and number pair, and both activity codes. A call to ReadTaxSubject that
		/// follows will overwrite ActivitySkdCode but leave PredominantActivityCode as set here.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			this.Envelope.Header.taxpayer = taxSubject;
			this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
			this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
			
			// Writes the flag and the number together so that GetEconomicZone can read them back.
			// Zone1, Zone2 and Summa store 1, 2 and 3, and NoZone stores no number.
			switch(economicZone) 
			{
				case EconomicZoneEnum.NoZone :
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
					break;
				case EconomicZoneEnum.Zone1 :
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
					break;
				case EconomicZoneEnum.Zone2 :
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
					break;
				case EconomicZoneEnum.Summa :
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					break;
				default :
					throw new ApplicationException($"Nepodprta vrednost '{economicZone}' za tip 'EconomicZoneEnum'.");
			}

			// Both codes come from the same taxSubject.activityCode, so they start out equal until
			// ReadTaxSubject replaces ActivitySkdCode.
			Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
			Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
		}

		/// <summary>
		/// Processing data kept beside the envelope. It feeds GetDocumentKey, and its
		/// FirstReceivedOn drives the value-date choice in GetImportantData.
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
		public void SetEnvelope(IEnvelope envelope)
		{
			// The cast accepts only this namespace's Envelope type. Any other IEnvelope
			// implementation throws an InvalidCastException, while null passes through and leaves
			// Envelope null.
			Envelope = (Envelope) envelope;
		}
		
		public IEnvelope GetEnvelope()
		{
			return Envelope;
		}
		
		/// <summary>
		/// Updates only the body period. Neither the header nor MetaData is touched.
		/// </summary>
		public void SetPeriodStart(DateTime perodStart)
		{
			Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
		}

		public void SetPeriodEnd(DateTime periodEnd)
		{
			Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
		}
	
		/// <summary>
		/// Needs Header.taxpayer to be non-null. ReadTaxSubject sets the same PO value itself, so
		/// this is needed only when that method is not used.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
		}

		/// <summary>
		/// Same mapping as the switch in SetDocumentKey, without touching the taxpayer or the
		/// period. Any enum value outside the four cases throws.
		/// </summary>
		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			switch(economicZone) 
			{
				case EconomicZoneEnum.NoZone :
					Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					break;
				case EconomicZoneEnum.Zone1 :
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				case EconomicZoneEnum.Zone2 :
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				case EconomicZoneEnum.Summa :
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				default :
					throw new ApplicationException($"Neveljavna ekonomska cona '{economicZone}'");
			}
		}

		/// <summary>
		/// Copies a corporate subject into the header, body and MetaData. PeriodEnd must be set
		/// before this call, because the activity-code choice reads PeriodEnd.Value.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			// Only CorporateTaxSubject is accepted, so any other subclass throws before anything
			// is written. A null taxSubject fails on the message's GetType() call instead.
			if(!(taxSubject is CorporateTaxSubject))  {throw new ApplicationException($"Nepravilen tip davčnega zavezanca '{taxSubject.GetType()}'. Pravilen tip je 'CorporateTaxSubject'.");}
			CorporateTaxSubject corpTaxSubject = (CorporateTaxSubject) taxSubject;
			
			bool bNull = false;
			if(Envelope.Header.taxpayer.Item==null || Envelope.Header.taxpayer.Item=="") {bNull = true;}

			// The header is overwritten on every call, whether the defaults below run or not.
			Envelope.Header.taxpayer.name = corpTaxSubject.Name;
			Envelope.Header.taxpayer.Item = corpTaxSubject.TaxNumber;
			Envelope.Header.taxpayer.address1 = corpTaxSubject.Address;
			Envelope.Header.taxpayer.maticnaStevilka = corpTaxSubject.ImmatriculationNumber;

			// The defaults run only for a header that had no tax number, which keeps a user's
			// later edits to the registration number, residency and document type on repeat calls.
			if(bNull)
			{
				// The registration number is normalised to exactly seven characters. An empty or
				// missing number becomes seven zeros.
				if(corpTaxSubject.ImmatriculationNumber==null || corpTaxSubject.ImmatriculationNumber.Length==0)
				{
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
				}
				else if(corpTaxSubject.ImmatriculationNumber.Length<7)
				{
					// Shorter numbers are padded with zeros on the right. For example, "12345"
					// becomes "1234500".
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = corpTaxSubject.ImmatriculationNumber;
					
					// The loop appends one "0" per pass until the length reaches seven. At most
					// six passes are needed, since the input holds at least one character.
					while(Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length<7)
					{
						Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber += "0";
					}
				}
				else
				{
					// Longer numbers keep only their first seven characters. For example,
					// "123456789" becomes "1234567".
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = corpTaxSubject.ImmatriculationNumber.Substring(0,7);
				}
				
				Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
				Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
				Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias";
			}

			// The code chosen depends on the year of the period end: periods ending before the
			// threshold year in this test use ActivityCodeOld, and later ones use ActivityCode.
			if(Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
			{
				Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corpTaxSubject.ActivityCodeOld;
			}
			else
			{
				Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corpTaxSubject.ActivityCode;
			}

			// The taxpayer type is set to PO here, as the subject is always a legal person.
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;

			// set meta data
			this.MetaData.TaxOfficeBranchCode = corpTaxSubject.TaxOfficeBranchCode;
			this.MetaData.CommunityCode = corpTaxSubject.Community;
		}
		/// <summary>
		/// Only a positive E1020 is returned. A missing value, zero or a negative value all give 0.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			if(this.Envelope.Body.DOD_DDPO.E1020 !=null && this.Envelope.Body.DOD_DDPO.E1020>0) {return Envelope.Body.DOD_DDPO.E1020.Value;}
			return 0;
		}

		/// <summary>
		/// Same rule as above, applied to E1010: a missing value, zero or a negative value gives 0.
		/// </summary>
		public decimal PaymentAmmount()
		{
			if(this.Envelope.Body.DOD_DDPO.E1010 !=null && this.Envelope.Body.DOD_DDPO.E1010>0) {return Envelope.Body.DOD_DDPO.E1010.Value;}
			return 0;
		}
		/// <summary>
		/// The result does not depend on the document. Every call returns the same fixed text.
		/// </summary>
		public string GetAssessmentOfTaxDescription() {
			string assessmentOfTaxTypeStr = "Nedoločeno";
			return assessmentOfTaxTypeStr;
		}
		/// <summary>
		/// The key combines MetaData identifiers, the header tax number, the body period and the
		/// zone. It throws whenever GetPeriodStart, GetPeriodEnd or GetEconomicZone would throw.
		/// </summary>
		public DocumentKey GetDocumentKey()
		{
			return new DocumentKey(MetaData.ProcessingType, MetaData.DocStatus, MetaData.ArchiveNo, GetEdpTaxPayer().Item, new Period(GetPeriodStart(), GetPeriodEnd()), GetEconomicZone());
		}
			
		/// <summary>
		/// The attachment's runtime type is compared, by exact equality, with the runtime type of
		/// each attachment slot in the body, and the first match returns that slot's Enclosed flag.
		/// A subclass instance matches no slot. Every slot checked before the match must be
		/// non-null, since GetType is called on it.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			Type type = attachment.GetType();
			
			if(Envelope.Body.DOD_DDPO.Att03a.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt03a;
			}
			else if (Envelope.Body.DOD_DDPO.Att04.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt04;
			}
			else if (Envelope.Body.DOD_DDPO.Att05.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt05;
			}
			else if (Envelope.Body.DOD_DDPO.Att06.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt06;
			}
			else if (Envelope.Body.DOD_DDPO.Att06a.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt06a;
			}
			else if (Envelope.Body.DOD_DDPO.Att07a.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt07a;
			}
			else if (Envelope.Body.DOD_DDPO.Att07a1.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
			}
			else if (Envelope.Body.DOD_DDPO.Att07b.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt07b;
			}
			else if (Envelope.Body.DOD_DDPO.Att07b1.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
			}
			else if (Envelope.Body.DOD_DDPO.Att08.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt08;
			}
			else if (Envelope.Body.DOD_DDPO.Att09.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt09;
			}
			else if (Envelope.Body.DOD_DDPO.Att10.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt10;
			}
			else if (Envelope.Body.DOD_DDPO.Att11.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt11;
			}
			else if (Envelope.Body.DOD_DDPO.Att12.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt12;
			}
			else if (Envelope.Body.DOD_DDPO.Att13.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt13;
			}
			else if (Envelope.Body.DOD_DDPO.Att14.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt14;
			}
			else if (Envelope.Body.DOD_DDPO.Att15.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt15;
			}
			else if (Envelope.Body.DOD_DDPO.Att16.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt16;
			}
			else if (Envelope.Body.DOD_DDPO.Att17.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt17;
			}
			else if (Envelope.Body.DOD_DDPO.Att18.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt18;
			}
			else if (Envelope.Body.DOD_DDPO.Att19.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAtt19;
			}
			else if (Envelope.Body.DOD_DDPO.AttPomur1.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
			}
			else if (Envelope.Body.DOD_DDPO.AttPomur2.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
			}
    			else if (Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
			}
    			else if (Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
			}
			else if (Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == type)
			{
				return Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
			}
			else
			{
				// Reached when no slot's type equals the argument's type. Nothing in the body is
				// changed.
				throw new ApplicationException($"Neveljavna priloga '{attachment.GetType().ToString()}'.");  
			}
		}   	
		/// <summary>
		/// Uses the same type matching as IsAttachmentEnclosed, but writes the flag instead of
		/// reading it. Setting true keeps the attachment's current data. Setting false also
		/// replaces the slot with a fresh instance, so all data entered in that attachment is
		/// discarded.
		/// </summary>
		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			Type type = attachment.GetType();
			if(Envelope.Body.DOD_DDPO.Att03a.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
				// The new instance keeps the slot non-null, so later type matching on this slot
				// still works after its data is cleared.
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att03a = new Att03a();}
			}
			else if (Envelope.Body.DOD_DDPO.Att04.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att04 = new Att04();}
			}
			else if (Envelope.Body.DOD_DDPO.Att05.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att05 = new Att05();}
			}
			else if (Envelope.Body.DOD_DDPO.Att06.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt06 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att06 = new Att06();}
			}
			else if (Envelope.Body.DOD_DDPO.Att06a.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att06a = new Att06a();}
			}
			else if (Envelope.Body.DOD_DDPO.Att07a.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att07a = new Att07a();}
			}
			else if (Envelope.Body.DOD_DDPO.Att07a1.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1();}
			}
			else if (Envelope.Body.DOD_DDPO.Att07b.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att07b = new Att07b();}
			}
			else if (Envelope.Body.DOD_DDPO.Att07b1.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07b1 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att07b1 = new Att07b1();}
			}
			else if (Envelope.Body.DOD_DDPO.Att08.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att08 = new Att08();}
			}
			else if (Envelope.Body.DOD_DDPO.Att09.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att09 = new Att09();}
			}
			else if (Envelope.Body.DOD_DDPO.Att10.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att10 = new Att10();}
			}
			else if (Envelope.Body.DOD_DDPO.Att11.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att11 = new Att11();}
			}
			else if (Envelope.Body.DOD_DDPO.Att12.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att12 = new Att12();}
			}
			else if (Envelope.Body.DOD_DDPO.Att13.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att13 = new Att13();}
			}
			else if (Envelope.Body.DOD_DDPO.Att14.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att14 = new Att14();}
			}
			else if (Envelope.Body.DOD_DDPO.Att15.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att15 = new Att15();}
			}
			else if (Envelope.Body.DOD_DDPO.Att16.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att16 = new Att16();}
			}
			else if (Envelope.Body.DOD_DDPO.Att17.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att17 = new Att17();}
			}
			else if (Envelope.Body.DOD_DDPO.Att18.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att18 = new Att18();}
			}
			else if (Envelope.Body.DOD_DDPO.Att19.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.Att19 = new Att19();}
			}
			else if (Envelope.Body.DOD_DDPO.AttPomur1.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAttPomur1 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.AttPomur1 = new AttPomur1();}
			}
			else if (Envelope.Body.DOD_DDPO.AttPomur2.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAttPomur2 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.AttPomur2 = new AttPomur2();}
			}
	    		else if (Envelope.Body.DOD_DDPO.AttZSRR1.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.AttZSRR1 = new AttZSRR1();}
			}
	    		else if (Envelope.Body.DOD_DDPO.AttZSRR2.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.AttZSRR2 = new AttZSRR2();}
			}
			else if (Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == type)
			{
				Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
				if(!enclosed) {Envelope.Body.DOD_DDPO.AttZDavP4 = new AttZDavP4();}
			}
			else
			{
				throw new ApplicationException($"Neveljavna priloga '{attachment.GetType().ToString()}'.");  
			}
		}
		/// <summary>
		/// Replaces the header taxpayer object as a whole. Unlike SetDocumentKey, this leaves the
		/// body activity codes unchanged.
		/// </summary>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			Envelope.Header.taxpayer = edptaxPayer;
		}

		
		
		/// <summary>
		/// Builds a summary of the return. It holds the main amounts, the flags of the enclosed
		/// attachments, a K1/K2/K3/K9 code for the type of assessment, a filing deadline
		/// (RokOddaje) and a value date (Valuta). The deadline is chosen from the assessment
		/// status, and the value date is then chosen from the deadline and
		/// MetaData.FirstReceivedOn.
		/// </summary>
		public ImportantData GetImportantData()
		{
			ImportantData importantData = new ImportantData();
			DOD_DDPO data = Envelope.Body.DOD_DDPO;

			// Body fields are copied as they stand, with no null handling. Missing amounts stay
			// missing in the summary.
			importantData.Prihodki = data.E10;
			importantData.DavcnoPriznaniPrihodki = data.E170;
			importantData.Odhodki = data.E180;
			importantData.DavcnoPriznaniOdhodki = data.E650;
			importantData.DavcnaOsnova = data.E780;
			importantData.DavcnaIzguba = data.E790;
			importantData.OsnovaZaDavek = data.E940;
			importantData.Davek = data.E950;
			importantData.DavcnaObveznost = data.E980;
			importantData.OsnovaZaAkontacijo = data.E1030;
			importantData.Doplacilo = data.E1010;
			importantData.Vracilo = data.E1020;
			importantData.Akontacija = data.E1040;
			importantData.MesecniObrok = data.E1050;
			importantData.TrimesecniObrok = data.E1060;
			importantData.TypeOfDocument = data.TypeOfDocument;
			
			// priloge na dokumentu
			importantData.AllMyAttachements = new ImportantData.AllAttachements();
			importantData.AllMyAttachements.IsAtt03a = Envelope.Body.DOD_DDPO.EnclosedAtt03a;
			importantData.AllMyAttachements.IsAtt04 = Envelope.Body.DOD_DDPO.EnclosedAtt04;
			importantData.AllMyAttachements.IsAtt05 = Envelope.Body.DOD_DDPO.EnclosedAtt05;
			importantData.AllMyAttachements.IsAtt06 = Envelope.Body.DOD_DDPO.EnclosedAtt06;
			importantData.AllMyAttachements.IsAtt06a = Envelope.Body.DOD_DDPO.EnclosedAtt06a;
			importantData.AllMyAttachements.IsAtt07a = Envelope.Body.DOD_DDPO.EnclosedAtt07a;
			importantData.AllMyAttachements.IsAtt07a1 = Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
			importantData.AllMyAttachements.IsAtt07b = Envelope.Body.DOD_DDPO.EnclosedAtt07b;
			importantData.AllMyAttachements.IsAtt07b1 = Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
			importantData.AllMyAttachements.IsAtt08 = Envelope.Body.DOD_DDPO.EnclosedAtt08;
			importantData.AllMyAttachements.IsAtt09 = Envelope.Body.DOD_DDPO.EnclosedAtt09;
			importantData.AllMyAttachements.IsAtt10 = Envelope.Body.DOD_DDPO.EnclosedAtt10;
			importantData.AllMyAttachements.IsAtt11 = Envelope.Body.DOD_DDPO.EnclosedAtt11;
			importantData.AllMyAttachements.IsAtt12 = Envelope.Body.DOD_DDPO.EnclosedAtt12;
			importantData.AllMyAttachements.IsAtt13 = Envelope.Body.DOD_DDPO.EnclosedAtt13;
			importantData.AllMyAttachements.IsAtt14 = Envelope.Body.DOD_DDPO.EnclosedAtt14;
			importantData.AllMyAttachements.IsAtt15 = Envelope.Body.DOD_DDPO.EnclosedAtt15;
			importantData.AllMyAttachements.IsAtt16 = Envelope.Body.DOD_DDPO.EnclosedAtt16;
			importantData.AllMyAttachements.IsAtt17 = Envelope.Body.DOD_DDPO.EnclosedAtt17;
			importantData.AllMyAttachements.IsAtt18 = Envelope.Body.DOD_DDPO.EnclosedAtt18;
			importantData.AllMyAttachements.IsAtt19 = Envelope.Body.DOD_DDPO.EnclosedAtt19;
			importantData.AllMyAttachements.IsAttPomur1 = Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
			importantData.AllMyAttachements.IsAttPomur2 = Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
			importantData.AllMyAttachements.IsAttZSRR1 = Envelope.Body.DOD_DDPO.EnclosedAttZSRR1;
			importantData.AllMyAttachements.IsAttZSRR2 = Envelope.Body.DOD_DDPO.EnclosedAttZSRR2;
			importantData.AllMyAttachements.IsAttZDavP4 = Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
			// This flag comes from StatementSendToDradetro rather than from an Enclosed flag.
			importantData.AllMyAttachements.IsDradetro = Envelope.Body.DOD_DDPO.StatementSendToDradetro;

			// The status object is read without a null check, so the body must carry one.
			DOD_DDPO.AssessmentOfTaxStatusData assessmentOfTaxStatus = data.AssessmentOfTaxStatus;
			importantData.VrstaObracuna = new ImportantData.VrstaObracunaData();
			// Every code starts at 0 or empty. A status with no true flag, or with details
			// matching no branch below, keeps these defaults.
			importantData.VrstaObracuna.K1 = 0;
			importantData.VrstaObracuna.K2 = 0;
			importantData.VrstaObracuna.K3 = 0;
			importantData.VrstaObracuna.K4 = 0;
			importantData.VrstaObracuna.K9 = "";

			// The flags are tested in this order and only the first true one counts. A return
			// flagged both regular and dissolving is coded as regular.
			if(assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
			{
				importantData.VrstaObracuna.K1 = 1;
				// AddMonths clamps to the length of the target month, so a period ending on a
				// month's 31st can give a 30th or an earlier day before the workday helper adjusts
				// it.
				importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddMonths(3));
				
				if(assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
				{
					importantData.VrstaObracuna.K2 = 1;
				}
				else if(assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
				{
					importantData.VrstaObracuna.K2 = 2;
				}
				else if(assessmentOfTaxStatus.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
				{
					importantData.VrstaObracuna.K2 = 3;
				}
			}
			else if(assessmentOfTaxStatus.IsStatusChange)
			{
				// K2 takes the values 1 to 5 in the order Join, Divide, SpinOff, SpinOut and
				// PropertyTransfer. K9 is then set independently from the second type.
				importantData.VrstaObracuna.K1 = 2;
				// In this case the deadline counts from the status change's registration date, not
				// from the period end, and that date must have a value.
				importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
				
				if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
				{
					importantData.VrstaObracuna.K2 = 1;
				}
				else if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
				{
					importantData.VrstaObracuna.K2 = 2;
				}
				else if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
				{
					importantData.VrstaObracuna.K2 = 3;
				}
				else if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
				{
					importantData.VrstaObracuna.K2 = 4;
				}
				else if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer)
				{
					importantData.VrstaObracuna.K2 = 5;
				}

				// For example, a Divide that is also Acquiring gives K1 = 2, K2 = 2 and K9 = "b".
				if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
				{
					importantData.VrstaObracuna.K9 = "a";
				}
				else if(assessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
				{
					importantData.VrstaObracuna.K9 = "b";
				}
			}
			else if(assessmentOfTaxStatus.IsDebtEnforcement)
			{
				// The deadline is 21 days after the period end, and K2 and K3 stay 0.
				importantData.VrstaObracuna.K1 = 3;
				importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(21)); 
			}
			else if(assessmentOfTaxStatus.IsDissolvingCorporation)
			{
				// Bankruptcy is checked before liquidation, and both before the reduction and
				// other-termination flags, so the first one set decides K2.
				importantData.VrstaObracuna.K1 = 4;

				// K3 follows the phase: Before = 1, During = 2, After = 3. Each phase has its own
				// deadline offset from the period end.
				if(assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy!=DOD_DDPO.BankruptcyEnum.None)
				{
					importantData.VrstaObracuna.K2 = 1;	
					if(assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
					{
						importantData.VrstaObracuna.K3 = 1;
						// Before-phase deadline: two months plus one day after the period end.
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddMonths(2).AddDays(1));	
					}
					else if(assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
					{
						importantData.VrstaObracuna.K3 = 2;
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddMonths(3));	
					}
					else if(assessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
					{
						importantData.VrstaObracuna.K3 = 3;
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(16));	
					}
				}
				else if(assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation!=DOD_DDPO.LiquidationEnum.None)
				{
					// For example, a liquidation in the Before phase gives K1 = 4, K2 = 2 and K3 =
					// 1, with a deadline 21 days after the period end.
					importantData.VrstaObracuna.K2 = 2;	
					if(assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
					{
						importantData.VrstaObracuna.K3 = 1;
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(21));	
					}
					else if(assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
					{
						importantData.VrstaObracuna.K3 = 2;
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddMonths(3));	
					}
					else if(assessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
					{
						importantData.VrstaObracuna.K3 = 3;
						importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(16));	
					}
				}
				else if(assessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess==true)
				{
					importantData.VrstaObracuna.K2 = 3;
					// The reduction and other-termination cases both use 31 days and leave K3 at
					// 0.
					importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(31));	
				}
				else if(assessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination==true)
				{
					importantData.VrstaObracuna.K2 = 4;
					importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddDays(31));	
				}
				else
				{
					// A dissolving return with none of the details set keeps K2 = 0 but still gets
					// a deadline of three months after the period end.
					importantData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(data.PeriodEnd.Value.AddMonths(3));
				}
			}

			// Regular returns, and dissolving returns in the During phase of bankruptcy or
			// liquidation, add 30 days to their base date. All other returns use the base date
			// itself.
			if((importantData.VrstaObracuna.K1 == 1) || 
				(importantData.VrstaObracuna.K1 == 4 && importantData.VrstaObracuna.K3 == 2))
			{
				// regular annual && dissolving corp between stats && (vracilo > 0 || rok oddaje > prejeta napoved)
				if(this.MetaData.FirstReceivedOn != null && (importantData.RokOddaje > this.MetaData.FirstReceivedOn || importantData.Vracilo>0))
				{
					// A return not yet received (no FirstReceivedOn) takes the fallback branch, as
					// does a null Vracilo with a date test that fails. The fallback branch then calls
					// RokOddaje.Value, which requires RokOddaje to have been set above.
					importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value.AddDays(30));
				}
				else
				{
					// This branch is reached when the return is not yet received, or arrived on or
					// after the deadline with no positive refund. The value date then counts from
					// the deadline. For example, a deadline on day 1 gives day 31, shifted to a
					// payday.
					importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value.AddDays(30));
				}
			}
			else
			{
				// The test is the same as above, without the 30 days. Comparisons with a missing
				// RokOddaje or Vracilo evaluate to false, so in that case the value date comes
				// from the deadline.
				if(this.MetaData.FirstReceivedOn != null && (importantData.RokOddaje > this.MetaData.FirstReceivedOn || importantData.Vracilo>0))
				{
					importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value);
				}
				else
				{
					importantData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value);
				}
			}

			return importantData;
		}
		/// <summary>
		/// Collects (start, end, value) rows from several attachments for use as earlier-period
		/// data. Each attachment yields one array. The rows keep their listed order, from the
		/// highest-numbered row down to the row N.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			DOD_DDPO dhdp = Envelope.Body.DOD_DDPO;

			PreviousPeriodsData prevData = new PreviousPeriodsData();

			// ATTACHMENT 05 ///////////////////////////////////////////////////////////////////		
			Att05 att05 = dhdp.Att05;
			// The order of the rows in this list becomes the order of the output array.
			INPeriodRow[] att05Tabela = new INPeriodRow[] {att05.N20, 
																											 att05.N19,
																											 att05.N18,
																											 att05.N17,
																											 att05.N16,
																											 att05.N15, 
																											 att05.N14,
																											 att05.N13,
																											 att05.N12,
																											 att05.N11,
																											 att05.N10,
																											 att05.N9, 
																											 att05.N8,
																											 att05.N7,
																											 att05.N6,
																											 att05.N5,
																											 att05.N4,
																											 att05.N3, 
																											 att05.N2,
																											 att05.N1,
																											 att05.N};

			ArrayList arrAtt05 = new ArrayList();
			for(int i=0; i<att05Tabela.Length; i++)
			{
				// Each row is cast to the attachment's concrete row type. A row of any other type
				// throws an InvalidCastException.
				Att05.PeriodAtt05Data prPer = (Att05.PeriodAtt05Data) att05Tabela[i];
				// Only rows with both bounds set are kept. For example, if only N and N1 are
				// filled, the result holds two entries, with N1 first.
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E60;
					arrAtt05.Add(valPer);
				}
			}
			// ToArray with a type argument returns a typed ValueInPeriod array, which is empty
			// rather than null when no row qualifies.
			prevData.PeriodsOfAtt05Values = (ValueInPeriod[]) arrAtt05.ToArray(typeof(ValueInPeriod));
			

			// ATTACHMENT 06 ///////////////////////////////////////////////////////////////////		
			Att06 att06 = dhdp.Att06;
			// Same pattern as the attachment 05 block, with seven rows, taking E90 as the value.
			INPeriodRow[] att06Tabela = new INPeriodRow[] {att06.N6,
																											 att06.N5,
																											 att06.N4,
																											 att06.N3,
																											 att06.N2,
																											 att06.N1,
																											 att06.N };
			ArrayList arrAtt06 = new ArrayList();
			for(int i=0; i<att06Tabela.Length; i++)
			{
				Att06.PeriodAtt06Data prPer = (Att06.PeriodAtt06Data) att06Tabela[i];
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E90;
					arrAtt06.Add(valPer);
				}
			}
			prevData.PeriodsOfAtt06Values = (ValueInPeriod[]) arrAtt06.ToArray(typeof(ValueInPeriod));

			// ATTACHMENT 06a ///////////////////////////////////////////////////////////////////		
			Att06a att06a = dhdp.Att06a;
			INPeriodRow[] att06aTabela = new INPeriodRow[] {att06a.N6,
																											 att06a.N5,
																											 att06a.N4,
																											 att06a.N3,
																											 att06a.N2,
																											 att06a.N1,
																											 att06a.N };
			ArrayList arrAtt06a = new ArrayList();
			for(int i=0; i<att06aTabela.Length; i++)
			{
				Att06a.PeriodAtt06aData prPer = (Att06a.PeriodAtt06aData) att06aTabela[i];
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E100;
					arrAtt06a.Add(valPer);
				}
			}
			prevData.PeriodsOfAtt06aValues = (ValueInPeriod[]) arrAtt06a.ToArray(typeof(ValueInPeriod));


			// ATTACHMENT 07a ///////////////////////////////////////////////////////////////////		
			Att07a att07a = dhdp.Att07a;
			INPeriodRow[] att07aTabela = new INPeriodRow[] {att07a.N7,
																											 att07a.N6,
																											 att07a.N5,
																											 att07a.N4,
																											 att07a.N3,
																											 att07a.N2,
																											 att07a.N1,
																											 att07a.N };
			ArrayList arrAtt07a = new ArrayList();
			for(int i=0; i<att07aTabela.Length; i++)
			{
				Att07a.PeriodAtt07aData prPer = (Att07a.PeriodAtt07aData) att07aTabela[i];
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E80;
					arrAtt07a.Add(valPer);
				}
			}
			prevData.PeriodsOfAtt07aValues = (ValueInPeriod[]) arrAtt07a.ToArray(typeof(ValueInPeriod));


			// ATTACHMENT 07b ///////////////////////////////////////////////////////////////////		
			Att07b att07b = dhdp.Att07b;
			INPeriodRow[] att07bTabela = new INPeriodRow[] {att07b.N7,
																											 att07b.N6,
																											 att07b.N5,
																											 att07b.N4,
																											 att07b.N3,
																											 att07b.N2,
																											 att07b.N1,
																											 att07b.N };
			ArrayList arrAtt07b = new ArrayList();
			for(int i=0; i<att07bTabela.Length; i++)
			{
				Att07b.PeriodAtt07bData prPer = (Att07b.PeriodAtt07bData) att07bTabela[i];
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E80;
					arrAtt07b.Add(valPer);
				}
			}
			prevData.PeriodsOfAtt07bValues = (ValueInPeriod[]) arrAtt07b.ToArray(typeof(ValueInPeriod));



			// ATTACHMENT 09, TABLE B ///////////////////////////////////////////////////////////////////		
			Att09.TableBData att09TableB = dhdp.Att09.TableB;
			// Only table B of attachment 09 is read, with five rows, taking E60 as the value.
			INPeriodRow[] att09Tabela = new INPeriodRow[] {	att09TableB.N4,
																											att09TableB.N3,
																											att09TableB.N2,
																											att09TableB.N1,
																											att09TableB.N};
			ArrayList arrAtt09 = new ArrayList();
			for(int i=0; i<att09Tabela.Length; i++)
			{
				Att09.TableBData.PeriodAtt09Data prPer = (Att09.TableBData.PeriodAtt09Data) att09Tabela[i];
				if(prPer.PeriodStart!=null && prPer.PeriodEnd!=null)
				{
					ValueInPeriod valPer = new ValueInPeriod();
      					valPer.PeriodStart = prPer.PeriodStart; 
					valPer.PeriodEnd = prPer.PeriodEnd;
					valPer.PerValue = prPer.E60;
					arrAtt09.Add(valPer);
				}
			}
			prevData.PeriodsOfAtt09Values = (ValueInPeriod[]) arrAtt09.ToArray(typeof(ValueInPeriod));

			// ATTACHMENT 18 ///////////////////////////////////////////////////////////////////		
			Att18 att18 = dhdp.Att18;
			ArrayList arrAtt18 = new ArrayList();
			// Unlike the fixed-row blocks, every row of this table is taken, with no check that
			// its bounds are set.
			foreach(Att18.RowData rowAtt18 in att18.Table)
			{
				ValueInPeriod valPer = new ValueInPeriod();
      				valPer.PeriodStart = rowAtt18.PeriodStart; 
				valPer.PeriodEnd = rowAtt18.PeriodEnd;
				valPer.PerValue = rowAtt18.E90;
				arrAtt18.Add(valPer);
			}
			prevData.PeriodsOfAtt18Values = (ValueInPeriod[]) arrAtt18.ToArray(typeof(ValueInPeriod));
			
			return prevData;
		}

	}
}

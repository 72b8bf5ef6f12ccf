/*
 * Wraps one XML-serialized tax return, an Envelope with a Header and a Body.DOD_DDPO document,
 * together with a MetaData record. It exposes that return through typed getters and setters for
 * the period, the economic zone, the taxpayer and attachment flags. ReadTaxSubject copies a
 * CorporateTaxSubject into the header and, only on the first fill, into TaxSubjectExt.
 * GetImportantData and GetPreviousPeriodsData project the document into summary objects. Nearly
 * every member dereferences Envelope.Body.DOD_DDPO directly, so the envelope and its nested parts
 * must already exist, and methods reading PeriodEnd need the period set first.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
	/// <summary>
	/// Serialized as a root element with no nullable form; Envelope is written first and MetaData
	/// second, as their Order values fix.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
	public class Root : BaseClass, IRoot, IDataObject
	{
		/// <summary>
		/// Both fields start as fresh instances so a newly constructed Root can be read and filled
		/// without a null check; deserialization or the setters may replace them.
		/// </summary>
		private MetaData _metaData = new MetaData();
		private Envelope _envelope = new Envelope();

		#region Public Properties

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_6.xsd", Order = 0)]
		public Envelope Envelope
		{
			get
			{	return this._envelope;	}
			set
			{	this._envelope = value;	}
		}

		/// <summary>
		/// Returns the DOD_DDPO body as its base class, the same object the other methods here
		/// mutate.
		/// </summary>
		public MainDocumentBaseClass GetDocument()
		{
			return Envelope.Body.DOD_DDPO;
		}


		/// <summary>
		/// Reads PeriodStart through Value, so the start must have been assigned (by SetDocumentKey
		/// or SetPeriodStart) before this is called.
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
		/// Inverse of SetEconomicZone: the flag is checked first, so a false flag gives NoZone
		/// whatever EconomicZoneNo holds; otherwise 1, 2 and 3 map to Zone1, Zone2 and Summa, and
		/// any other number, null included, throws.
		/// </summary>
		public EconomicZoneEnum GetEconomicZone()
		{
			if( !Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
				return EconomicZoneEnum.NoZone;

			if( Envelope.Body.DOD_DDPO.EconomicZoneNo == 1)
				return EconomicZoneEnum.Zone1;

			if( Envelope.Body.DOD_DDPO.EconomicZoneNo == 2)
				return EconomicZoneEnum.Zone2;

			if( Envelope.Body.DOD_DDPO.EconomicZoneNo == 3)
				return EconomicZoneEnum.Summa;

			throw new ApplicationException( String.Format("Neveljavna ekonomska cona '{0}'", Envelope.Body.DOD_DDPO.EconomicZoneNo) );
		}

		public taxPayerType GetEdpTaxPayer()
		{
			return Envelope.Header.taxpayer;
		}

		/// <summary>
		/// Sets the taxpayer, period and zone in one call, then copies the taxpayer's activityCode
		/// into both activity fields of TaxSubjectExt. A later ReadTaxSubject overwrites
		/// ActivitySkdCode from the corporate subject, so call order decides which code survives.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone )
		{
			Envelope.Header.taxpayer = taxSubject;
			Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
			Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
			
			// Same mapping as SetEconomicZone; the flag and number are always written together so
			// GetEconomicZone reads back the value passed in.
			switch( economicZone )
			{
				case EconomicZoneEnum.NoZone:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
					break;

				case EconomicZoneEnum.Zone1:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
					break;

				case EconomicZoneEnum.Zone2:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
					break;

				case EconomicZoneEnum.Summa:
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					break;

				default:
					// Reached only for an enum value outside the four handled ones; the header and
					// period are already written by then, so a throw leaves them changed.
					throw new ApplicationException( String.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone) );
			}

			Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
			Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public Quataza.Common.MetaData MetaData
		{
			get
			{	return this._metaData;	}
			set
			{	this._metaData = value;	}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Uses a direct cast, so an IEnvelope of any other class throws InvalidCastException; a
		/// null passes the cast and leaves Envelope null.
		/// </summary>
		public void SetEnvelope(IEnvelope envelope)
		{
			Envelope = (Envelope)envelope;
		}

		public IEnvelope GetEnvelope()
		{
			return Envelope;
		}

		public void SetPeriodStart(DateTime perodStart)
		{
			Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
		}

		public void SetPeriodEnd(DateTime periodEnd)
		{
			Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
		}

		/// <summary>
		/// Forces the taxpayer type of the existing header taxpayer to PO; the header taxpayer must
		/// already be set.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
		}

		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			switch( economicZone )
			{
				case EconomicZoneEnum.NoZone:
					Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					break;
				
				case EconomicZoneEnum.Zone1:
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;

				case EconomicZoneEnum.Zone2:
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;

				case EconomicZoneEnum.Summa:
					Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;

				default:
					throw new ApplicationException( String.Format("Neveljavna ekonomska cona '{0}'", economicZone) );
			}
		}

		/// <summary>
		/// Fills the header taxpayer from a CorporateTaxSubject and derives activity code and
		/// metadata. It reads PeriodEnd, so the period must be set before this call.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			if( ! (taxSubject is CorporateTaxSubject ))
				throw new ApplicationException( String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType()) );

			CorporateTaxSubject corporateTaxSubject = (CorporateTaxSubject)taxSubject;

			// Captured before the tax number is overwritten below; an empty or null Item marks a
			// first fill, and only then are the registration number, resident flag and document
			// type initialised, so later calls keep edits to those fields.
			bool doInitS2 = false;
			if( Envelope.Header.taxpayer.Item == null || Envelope.Header.taxpayer.Item == "" )
				doInitS2 = true;

			Envelope.Header.taxpayer.name = corporateTaxSubject.Name;
			Envelope.Header.taxpayer.Item = corporateTaxSubject.TaxNumber;
			Envelope.Header.taxpayer.address1 = corporateTaxSubject.Address;
			Envelope.Header.taxpayer.maticnaStevilka = corporateTaxSubject.ImmatriculationNumber;

			if( doInitS2 )
			{
				// Registration number is normalised to exactly seven characters: null or empty
				// gives "0000000", "12345" is right-padded to "1234500", and "123456789" is cut to
				// "1234567".
				if( corporateTaxSubject.ImmatriculationNumber == null ||  corporateTaxSubject.ImmatriculationNumber.Length == 0 )
				{
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
				}
				else if( corporateTaxSubject.ImmatriculationNumber.Length < 7 )
				{
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = corporateTaxSubject.ImmatriculationNumber;
					while( Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length < 7 )
						Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber + "0";
				}
				else
				{
					Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = corporateTaxSubject.ImmatriculationNumber.Substring(0,7);
				}

				Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
				// A single space is written rather than an empty string.
				Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
			}

			// The period end year picks between the old and the current activity code; this
			// overrides the value SetDocumentKey placed in ActivitySkdCode.
			if( Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
			{
				Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCodeOld;
			}
			else
			{
				Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCode;
			}

			// Podjetje
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;

			this.MetaData.TaxOfficeBranchCode = corporateTaxSubject.TaxOfficeBranchCode;
			MetaData.CommunityCode = corporateTaxSubject.Community;
		}

		/// <summary>
		/// Returns E1020 only when it is set and positive; null, zero or a negative value such as
		/// -5 all give 0.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			if( Envelope.Body.DOD_DDPO.E1020 != null && Envelope.Body.DOD_DDPO.E1020 > 0)
				return (decimal)Envelope.Body.DOD_DDPO.E1020;
			return 0;		
		}

		/// <summary>
		/// Same rule applied to E1010: null or non-positive yields 0.
		/// </summary>
		public decimal PaymentAmmount()
		{
			if( Envelope.Body.DOD_DDPO.E1010 != null && Envelope.Body.DOD_DDPO.E1010 > 0)
				return (decimal)Envelope.Body.DOD_DDPO.E1010;
			return 0;		
		}
		
		public string GetAssessmentOfTaxDescription()
		{
			return EnumUtil.GetDescription(this._envelope.Body.DOD_DDPO.AssessmentOfTaxType);
		}

		/// <summary>
		/// Builds the key from MetaData and the getters above, so it throws whenever
		/// GetPeriodStart, GetPeriodEnd or GetEconomicZone would, including an unmapped zone
		/// number.
		/// </summary>
		public DocumentKey GetDocumentKey()
		{
			return new DocumentKey(MetaData.ProcessingType, MetaData.DocStatus, MetaData.ArchiveNo, GetEdpTaxPayer().Item, new Period(GetPeriodStart(), GetPeriodEnd()), GetEconomicZone());
		}

		#endregion

		/// <summary>
		/// Matches the attachment by exact runtime type against each attachment slot in turn and
		/// returns that slot's Enclosed flag; the first match wins. Every slot is dereferenced
		/// until a match is found, so each must be non-null, and a type matching no slot throws.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{	
			Type attType = attachment.GetType();
			
			if( Envelope.Body.DOD_DDPO.Att03a.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt03a;

			if( Envelope.Body.DOD_DDPO.Att04.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt04;

			if( Envelope.Body.DOD_DDPO.Att05.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt05;

			if( Envelope.Body.DOD_DDPO.Att06.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt06;

			if( Envelope.Body.DOD_DDPO.Att06a.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt06a;

			if( Envelope.Body.DOD_DDPO.Att07a.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt07a;

			if( Envelope.Body.DOD_DDPO.Att07a1.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt07a1;

			if( Envelope.Body.DOD_DDPO.Att07b.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt07b;

			if( Envelope.Body.DOD_DDPO.Att07b1.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt07b1;

			if( Envelope.Body.DOD_DDPO.Att08.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt08;

			if( Envelope.Body.DOD_DDPO.Att09.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt09;

			if( Envelope.Body.DOD_DDPO.Att10.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt10;

			if( Envelope.Body.DOD_DDPO.Att11.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt11;

			if( Envelope.Body.DOD_DDPO.Att12.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt12;

			if( Envelope.Body.DOD_DDPO.Att13.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt13;

			if( Envelope.Body.DOD_DDPO.Att14.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt14;

			if( Envelope.Body.DOD_DDPO.Att15.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt15;

			if( Envelope.Body.DOD_DDPO.Att16.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt16;

			if( Envelope.Body.DOD_DDPO.Att17.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt17;

			if( Envelope.Body.DOD_DDPO.Att18.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt18;

			if( Envelope.Body.DOD_DDPO.Att19.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAtt19;

			if( Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attType )
				return Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;

			throw new ApplicationException( String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString() ));
		}
		
		/// <summary>
		/// Uses the same type-matching order as IsAttachmentEnclosed. Setting enclosed to false
		/// also replaces the slot with a new empty instance, discarding any data entered for that
		/// attachment; setting it to true keeps the existing data.
		/// </summary>
		public void SetAttachmentEnclosed( AttachmentBaseClass attachment, bool enclosed )
		{	
			Type attType = attachment.GetType();
			
			if( Envelope.Body.DOD_DDPO.Att03a.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att03a = new Att03a();
			}
			else if( Envelope.Body.DOD_DDPO.Att04.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att04 = new Att04();
			}
			else if( Envelope.Body.DOD_DDPO.Att05.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att05 = new Att05();
			}
			else if( Envelope.Body.DOD_DDPO.Att06.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt06 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att06 = new Att06();
			}
			else if( Envelope.Body.DOD_DDPO.Att06a.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att06a = new Att06a();
			}
			else if( Envelope.Body.DOD_DDPO.Att07a.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att07a = new Att07a();
			}
			else if( Envelope.Body.DOD_DDPO.Att07a1.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1();
			}
			else if( Envelope.Body.DOD_DDPO.Att07b.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att07b = new Att07b();
			}
			else if( Envelope.Body.DOD_DDPO.Att07b1.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt07b1 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att07b1 = new Att07b1();
			}
			else if( Envelope.Body.DOD_DDPO.Att08.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att08 = new Att08();
			}
			else if( Envelope.Body.DOD_DDPO.Att09.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att09 = new Att09();
			}
			else if( Envelope.Body.DOD_DDPO.Att10.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att10 = new Att10();
			}
			else if( Envelope.Body.DOD_DDPO.Att11.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att11 = new Att11();
			}
			else if( Envelope.Body.DOD_DDPO.Att12.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att12 = new Att12();
			}
			else if( Envelope.Body.DOD_DDPO.Att13.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att13 = new Att13();
			}
			else if( Envelope.Body.DOD_DDPO.Att14.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att14 = new Att14();
			}
			else if( Envelope.Body.DOD_DDPO.Att15.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att15 = new Att15();
			}
			else if( Envelope.Body.DOD_DDPO.Att16.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att16 = new Att16();
			}
			else if( Envelope.Body.DOD_DDPO.Att17.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att17 = new Att17();
			}
			else if( Envelope.Body.DOD_DDPO.Att18.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att18 = new Att18();
			}
			else if( Envelope.Body.DOD_DDPO.Att19.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.Att19 = new Att19();
			}
			else if( Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == attType )
			{
				Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
				if( !enclosed )
					Envelope.Body.DOD_DDPO.AttZDavP4 = new Quataza.Classes.Ddpo.V004.AttZDavP4();
			}
			else
			{
				throw new ApplicationException( String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString() ));
			}
		}

		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			this.Envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Copies selected E fields and every attachment flag into a new ImportantData, then
		/// derives a deadline and a value date. Nullable values are copied as they are; no defaults
		/// are applied here.
		/// </summary>
		public ImportantData GetImportantData()
		{
			ImportantData id = new ImportantData();
			DOD_DDPO dod = this.Envelope.Body.DOD_DDPO;
				id.Prihodki = dod.E10;
				id.DavcnoPriznaniPrihodki = dod.E170;
				id.Odhodki = dod.E180;
				id.DavcnoPriznaniOdhodki = dod.E650;
				id.DavcnaOsnova = dod.E780;
				id.DavcnaIzguba = dod.E790;
				id.OsnovaZaDavek = dod.E940;
				id.Davek = dod.E950;
				id.DavcnaObveznost = dod.E980;
				id.Doplacilo = dod.E1010;
				id.Vracilo = dod.E1020;
				id.OsnovaZaAkontacijo = dod.E1030;
				id.Akontacija = dod.E1040;
				id.MesecniObrok = dod.E1050;
				id.TrimesecniObrok = dod.E1060;

				id.TypeOfDocument = dod.TypeOfDocument;

			#region Priloge
			id.AllMyAttachements = new ImportantData.AllAttachements();
			id.AllMyAttachements.IsAtt03a = this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
			id.AllMyAttachements.IsAtt04 = this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
			id.AllMyAttachements.IsAtt05 = this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
			id.AllMyAttachements.IsAtt06 = this.Envelope.Body.DOD_DDPO.EnclosedAtt06;
			id.AllMyAttachements.IsAtt06a = this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
			id.AllMyAttachements.IsAtt07a = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
			id.AllMyAttachements.IsAtt07a1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
			id.AllMyAttachements.IsAtt07b = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
			id.AllMyAttachements.IsAtt07b1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
			id.AllMyAttachements.IsAtt08 = this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
			id.AllMyAttachements.IsAtt09 = this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
			id.AllMyAttachements.IsAtt10 = this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
			id.AllMyAttachements.IsAtt11 = this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
			id.AllMyAttachements.IsAtt12 = this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
			id.AllMyAttachements.IsAtt13 = this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
			id.AllMyAttachements.IsAtt14 = this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
			id.AllMyAttachements.IsAtt15 = this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
			id.AllMyAttachements.IsAtt16 = this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
			id.AllMyAttachements.IsAtt17 = this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
			id.AllMyAttachements.IsAtt18 = this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
			id.AllMyAttachements.IsAtt19 = this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
			id.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
			id.AllMyAttachements.IsDradetro = this.Envelope.Body.DOD_DDPO.StatementSendToDradetro;
			#endregion
			// Deadline is PeriodEnd plus three months; AddMonths clamps to the month's last day,
			// so a period ending on day 31 lands on day 30 when the target month has 30 days.
			id.RokOddaje = dod.PeriodEnd.Value.AddMonths(3);
			// Value date is 30 days after first receipt when the return arrived before the
			// deadline or shows a refund; otherwise it is 30 days after the deadline. A null
			// FirstReceivedOn takes the deadline branch.
			if( this.MetaData.FirstReceivedOn != null && (id.RokOddaje > this.MetaData.FirstReceivedOn || (id.Vracilo != null && id.Vracilo > 0)) )
				id.Valuta = this.MetaData.FirstReceivedOn.Value.AddDays(30);
			else 
				id.Valuta = id.RokOddaje.Value.AddDays(30);

			// Oznake vrste obdobja
			id.VrstaObracuna = new ImportantData.VrstaObracunaData();
			// The period-kind markers are always reset to zero and an empty string; nothing in the
			// document feeds them.
			id.VrstaObracuna.K1 = 0;
			id.VrstaObracuna.K2 = 0;
			id.VrstaObracuna.K3 = 0;
			id.VrstaObracuna.K4 = 0;
			id.VrstaObracuna.K9 = "";

			return id;
		}

		/// <summary>
		/// Gathers per-period values from attachments 05, 06, 06a, 07a, 07b, 09 (table B) and 18
		/// into ValueInPeriod arrays, one array per attachment.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			DOD_DDPO myData = this.Envelope.Body.DOD_DDPO;
			PreviousPeriodsData periodData = new PreviousPeriodsData();

			// 05 - Obračunane plače za zaposlene
			Att05 Data_Att05 = myData.Att05;
			// Rows are listed from the oldest prior period to the current one, N, and the output
			// keeps this order; Att05 has twelve rows here.
			INPeriodRow[] Data_Att05_A = new INPeriodRow[] {
												 Data_Att05.N11,Data_Att05.N10,Data_Att05.N9,Data_Att05.N8,Data_Att05.N7,
												 Data_Att05.N6,Data_Att05.N5,Data_Att05.N4,Data_Att05.N3,
												 Data_Att05.N2,Data_Att05.N1,Data_Att05.N};
			System.Collections.ArrayList arList_05 = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att05_A.Length; i++)
			{
				// Each row is cast to the attachment's concrete row type to reach its fields; a
				// row of another type would throw InvalidCastException.
				Att05.PeriodAtt05Data row_05 = (Att05.PeriodAtt05Data)Data_Att05_A[i];
				// A row is kept only when both its start and its end are set, so the result can be
				// shorter than the row list, or empty when no prior periods were filled.
				if( row_05.PeriodStart != null && row_05.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_05.PeriodStart;
					vip.PeriodEnd = row_05.PeriodEnd;
					// Att05 reports E60 as its period value; each attachment below takes its own
					// column.
					vip.PerValue = row_05.E60;
					arList_05.Add( vip );
				}
			}
			periodData.PeriodsOfAtt05Values = (ValueInPeriod[])arList_05.ToArray(typeof(ValueInPeriod));

			// 06 - Obračunani drugi dohodki
			Att06 Data_Att06 = myData.Att06;
			// Seven rows for Att06, read as E90.
			INPeriodRow[] Data_Att06_A = new INPeriodRow[] {
												 Data_Att06.N6,Data_Att06.N5,Data_Att06.N4,Data_Att06.N3,
												 Data_Att06.N2,Data_Att06.N1,Data_Att06.N};
			System.Collections.ArrayList arList_06 = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att06_A.Length; i++)
			{
				Att06.PeriodAtt06Data row_06 = (Att06.PeriodAtt06Data)Data_Att06_A[i];
				if( row_06.PeriodStart != null && row_06.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_06.PeriodStart;
					vip.PeriodEnd = row_06.PeriodEnd;
					vip.PerValue = row_06.E90;
					arList_06.Add( vip );
				}
			}
			periodData.PeriodsOfAtt06Values = (ValueInPeriod[])arList_06.ToArray(typeof(ValueInPeriod));

			// 06a - Obračunani prejemki imetnikov kapitalskih deležev v družbi
			Att06a Data_Att06a = myData.Att06a;
			// Seven rows for Att06a, read as E100.
			INPeriodRow[] Data_Att06a_A = new INPeriodRow[] {
												  Data_Att06a.N6,Data_Att06a.N5,Data_Att06a.N4,Data_Att06a.N3,
												  Data_Att06a.N2,Data_Att06a.N1,Data_Att06a.N};
			System.Collections.ArrayList arList_06a = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att06a_A.Length; i++)
			{
				Att06a.PeriodAtt06aData row_06a = (Att06a.PeriodAtt06aData)Data_Att06a_A[i];
				if( row_06a.PeriodStart != null && row_06a.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_06a.PeriodStart;
					vip.PeriodEnd = row_06a.PeriodEnd;
					vip.PerValue = row_06a.E100;
					arList_06a.Add( vip );
				}
			}
			periodData.PeriodsOfAtt06aValues = (ValueInPeriod[])arList_06a.ToArray(typeof(ValueInPeriod));

			// 07a - Obračunani dohodki za določena opravljena dela
			Att07a Data_Att07a = myData.Att07a;
			// Eight rows for Att07a, read as E80.
			INPeriodRow[] Data_Att07a_A = new INPeriodRow[] {
												   Data_Att07a.N7,Data_Att07a.N6,Data_Att07a.N5,Data_Att07a.N4,
												   Data_Att07a.N3,Data_Att07a.N2,Data_Att07a.N1,Data_Att07a.N};
			System.Collections.ArrayList arList_07a = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att07a_A.Length; i++)
			{
				Att07a.PeriodAtt07aData row_07a = (Att07a.PeriodAtt07aData)Data_Att07a_A[i];
				if( row_07a.PeriodStart != null && row_07a.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_07a.PeriodStart;
					vip.PeriodEnd = row_07a.PeriodEnd;
					vip.PerValue = row_07a.E80;
					arList_07a.Add( vip );
				}
			}
			periodData.PeriodsOfAtt07aValues = (ValueInPeriod[])arList_07a.ToArray(typeof(ValueInPeriod));

			// 07b - Obračunani dohodki po pogodbi o delu
			Att07b Data_Att07b = myData.Att07b;
			// Eight rows for Att07b, also read as E80.
			INPeriodRow[] Data_Att07b_A = new INPeriodRow[] {
												   Data_Att07b.N7,Data_Att07b.N6,Data_Att07b.N5,
												   Data_Att07b.N4,Data_Att07b.N3,Data_Att07b.N2,Data_Att07b.N1,Data_Att07b.N                                        };
			System.Collections.ArrayList arList_07b = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att07b_A.Length; i++)
			{
				Att07b.PeriodAtt07bData row_07b = (Att07b.PeriodAtt07bData)Data_Att07b_A[i];
				if( row_07b.PeriodStart != null && row_07b.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_07b.PeriodStart;
					vip.PeriodEnd = row_07b.PeriodEnd;
					vip.PerValue = row_07b.E80;
					arList_07b.Add( vip );
				}
			}
			periodData.PeriodsOfAtt07bValues = (ValueInPeriod[])arList_07b.ToArray(typeof(ValueInPeriod));

			// 09 - Obračunani dohodki, ki so opredeljeni v ustreznih predpisih s posebnostmi glede davka
			Att09.TableBData Data_Att09 = myData.Att09.TableB;
			INPeriodRow[] Data_Att09_A = new INPeriodRow[] {
												  Data_Att09.N4,Data_Att09.N3,Data_Att09.N2,Data_Att09.N1,Data_Att09.N};
			System.Collections.ArrayList arList_09 = new System.Collections.ArrayList();
			for( int i=0; i<Data_Att09_A.Length; i++)
			{
				Att09.TableBData.PeriodAtt09Data row_09 = (Att09.TableBData.PeriodAtt09Data)Data_Att09_A[i];
				if( row_09.PeriodStart != null && row_09.PeriodEnd != null )
				{
					Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
					vip.PeriodStart = row_09.PeriodStart;
					vip.PeriodEnd = row_09.PeriodEnd;
					vip.PerValue = row_09.E60;
					arList_09.Add( vip );
				}
			}
			periodData.PeriodsOfAtt09Values = (ValueInPeriod[])arList_09.ToArray(typeof(ValueInPeriod));

			// 18 - Povečanje davčne osnove zaradi prikritega izplačila dobička v družbi
			Att18 Data_Att18 = myData.Att18;
			System.Collections.ArrayList arList_18 = new System.Collections.ArrayList();
			
			// Unlike the fixed-row attachments, every Att18 table row is taken, with no check that
			// its start and end are set, so entries with null periods can appear.
			foreach( Att18.RowData rowData in Data_Att18.Table )
			{	
				Quataza.Common.ValueInPeriod vip = new ValueInPeriod();
				vip.PeriodStart = rowData.PeriodStart;
				vip.PeriodEnd = rowData.PeriodEnd;
				vip.PerValue = rowData.E90;
				arList_18.Add( vip );
			}
			// ArrayList.ToArray with the element type produces a typed ValueInPeriod array, which
			// the cast then accepts.
			periodData.PeriodsOfAtt18Values = (ValueInPeriod[])arList_18.ToArray(typeof(ValueInPeriod));

			return periodData;
		}

		
	}
}

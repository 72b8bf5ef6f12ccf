/*
 * Wraps a DDPO-3 corporate income tax return for XML serialization by pairing an Envelope with
 * MetaData. The Envelope holds a header with the taxpayer and a body with the DOD_DDPO form, and
 * nearly every method walks Envelope.Body.DOD_DDPO, so that tree must be populated before any
 * call. GetDocumentKey combines the period, economic zone and taxpayer accessors, and
 * SetDocumentKey, SetEconomicZone and ReadTaxSubject write those same fields back. ReadTaxSubject
 * reads PeriodEnd, so the period has to be set before it runs. Fifteen attachments each have a
 * matching Enclosed flag on the form, found either by runtime type or by the instance the form
 * holds.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Helpers;
using System.Xml;

namespace Quataza.Classes.Ddpo.V001
{
	/// <summary>
	/// Declaration of corporate income tax for the fiscal year ending in year _________ (DDPO-3)
	/// </summary>
	[XmlRoot(IsNullable=false), XmlType(AnonymousType=true)]
	public class Root : BaseClass, IRoot, IDataObject
	{
		/// <summary>
		/// XmlSerializer writes Envelope first (Order 0) in the schema namespace, then MetaData
		/// (Order 1); once Order is used, every other serialized member added here needs an Order
		/// as well.
		/// </summary>
		[XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_3.xsd", 
			Order=0)]
		public Envelope Envelope
		{
			get {return _envelope;}
			set {_envelope = value;}
		}
		#region IFormRoot Members
		/// <summary>
		/// Returns the DOD_DDPO form itself, so callers see the same object that the other methods
		/// change.
		/// </summary>
		public MainDocumentBaseClass GetDocument()
		{
			return this.Envelope.Body.DOD_DDPO;
		}
		/// <summary>
		/// Reading Value on the nullable PeriodStart throws InvalidOperationException when no
		/// period start has been set.
		/// </summary>
		public DateTime GetPeriodStart()
		{
			return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
		}
		/// <summary>
		/// Like GetPeriodStart, this throws InvalidOperationException while PeriodEnd is unset.
		/// </summary>
		public DateTime GetPeriodEnd()
		{
			return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
		}
		public EconomicZoneEnum GetEconomicZone()
		{
			// This is the inverse of the mapping in SetDocumentKey and SetEconomicZone: a false
			// flag gives NoZone whatever the number, and otherwise 1, 2 and 3 give Zone1, Zone2
			// and Summa. Any other number, for example 4 or null with the flag set, reaches the
			// exception below.
			if (this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone == false)
				return EconomicZoneEnum.NoZone;
			else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1)
			{
				return EconomicZoneEnum.Zone1;
			}
			else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 2)
			{
				return EconomicZoneEnum.Zone2;
			}
			else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3)
			{
				return EconomicZoneEnum.Summa;
			}
			throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", this.Envelope.Body.DOD_DDPO.EconomicZoneNo));	
		}
		public taxPayerType GetEdpTaxPayer()
		{
			return this.Envelope.Header.taxpayer;
		}
		/// <summary>
		/// Replaces the whole header taxpayer object, not single fields, then writes the period and
		/// the zone pair. A zone value outside the four cases throws after the taxpayer and period
		/// have already been written.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			// Set taxSubject
			this.Envelope.Header.taxpayer = taxSubject;

			// Set period
			this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
			this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;

			// Set economicZone
			switch (economicZone)
			{
				// Each case writes both the flag and the number, so GetEconomicZone reads back the
				// same value; NoZone clears the number to null.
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
					this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					break;
				default:
					throw new ApplicationException(String.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone));
			}

			// Both activity codes come from the same taxpayer activityCode, unlike ReadTaxSubject,
			// which picks between two codes by the year of PeriodEnd.
			this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
			this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
		}
		#endregion
				
		/// <summary>
		/// Metadata
		/// </summary>
		/// <remarks>Schema order: 1</remarks>
		[XmlElement(Order=1)]
		public Quataza.Common.MetaData MetaData
		{
			get { return _metaData;}
			set {_metaData = value; }
		}
		/// <summary>
		/// Metadata
		/// </summary>
		private MetaData _metaData = new MetaData();
		/// <summary>
		/// Both backing fields start as new instances, so Envelope and MetaData are not null on a
		/// freshly built Root.
		/// </summary>
		private Envelope _envelope = new Envelope();

		#region IRoot Members
		/// <summary>
		/// Returns sixteen entries: the main form first, then the fifteen attachments from Att03a
		/// to Att16. Each attachment is included whatever its Enclosed flag says.
		/// </summary>
		public object[] GetAllDocuments()
		{
			return new Object[]
				{
					this.Envelope.Body.DOD_DDPO,
					this.Envelope.Body.DOD_DDPO.Att03a,
					this.Envelope.Body.DOD_DDPO.Att04,
					this.Envelope.Body.DOD_DDPO.Att05,
					this.Envelope.Body.DOD_DDPO.Att06,
					this.Envelope.Body.DOD_DDPO.Att07a,
					this.Envelope.Body.DOD_DDPO.Att07b,
					this.Envelope.Body.DOD_DDPO.Att08,
					this.Envelope.Body.DOD_DDPO.Att09,
					this.Envelope.Body.DOD_DDPO.Att10,
					this.Envelope.Body.DOD_DDPO.Att11,
					this.Envelope.Body.DOD_DDPO.Att12,
					this.Envelope.Body.DOD_DDPO.Att13,
					this.Envelope.Body.DOD_DDPO.Att14,
					this.Envelope.Body.DOD_DDPO.Att15,
					this.Envelope.Body.DOD_DDPO.Att16
				};
		}

		/// <summary>
		/// Matches attachmentType against the exact runtime type of each attachment the form holds;
		/// a base or derived type does not match. The first match is replaced by a new empty
		/// instance. SetAttachmentEnclosedProp then finds the new instance by the same type and
		/// clears its flag, so the content and the flag stay consistent.
		/// </summary>
		public void DeleteAttachment(Type attachmentType)
		{
			DOD_DDPO document = this.Envelope.Body.DOD_DDPO;
			if (attachmentType == document.Att03a.GetType())
				document.Att03a = new Att03a();
			else if (attachmentType == document.Att04.GetType())
				document.Att04 = new Att04();
			else if (attachmentType == document.Att05.GetType())
				document.Att05 = new Att05();
			else if (attachmentType == document.Att06.GetType())
				document.Att06 = new Att06();
			else if (attachmentType == document.Att07a.GetType())
				document.Att07a = new Att07a();
			else if (attachmentType == document.Att07b.GetType())
				document.Att07b = new Att07b();
			else if (attachmentType == document.Att08.GetType())
				document.Att08 = new Att08();
			else if (attachmentType == document.Att09.GetType())
				document.Att09 = new Att09();
			else if (attachmentType == document.Att10.GetType())
				document.Att10 = new Att10();
			else if (attachmentType == document.Att11.GetType())
				document.Att11 = new Att11();
			else if (attachmentType == document.Att12.GetType())
				document.Att12 = new Att12();
			else if (attachmentType == document.Att13.GetType())
				document.Att13 = new Att13();
			else if (attachmentType == document.Att14.GetType())
				document.Att14 = new Att14();
			else if (attachmentType == document.Att15.GetType())
				document.Att15 = new Att15();
			else if (attachmentType == document.Att16.GetType())
				document.Att16 = new Att16();
			else
				throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));

			SetAttachmentEnclosedProp(attachmentType, false);
		}

		/// <summary>
		/// Uses the same type-matching chain as DeleteAttachment but changes only the flag, leaving
		/// the attachment content as it is; an unmatched type throws.
		/// </summary>
		public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
		{
			DOD_DDPO document = this.Envelope.Body.DOD_DDPO;
			if (attachmentType == document.Att03a.GetType())
				document.EnclosedAtt03a = isEnclosed;
			else if (attachmentType == document.Att04.GetType())
				document.EnclosedAtt04 = isEnclosed;
			else if (attachmentType == document.Att05.GetType())
				document.EnclosedAtt05 = isEnclosed;
			else if (attachmentType == document.Att06.GetType())
				document.EnclosedAtt06 = isEnclosed;
			else if (attachmentType == document.Att07a.GetType())
				document.EnclosedAtt07a = isEnclosed;
			else if (attachmentType == document.Att07b.GetType())
				document.EnclosedAtt07b = isEnclosed;
			else if (attachmentType == document.Att08.GetType())
				document.EnclosedAtt08 = isEnclosed;
			else if (attachmentType == document.Att09.GetType())
				document.EnclosedAtt09 = isEnclosed;
			else if (attachmentType == document.Att10.GetType())
				document.EnclosedAtt10 = isEnclosed;
			else if (attachmentType == document.Att11.GetType())
				document.EnclosedAtt11 = isEnclosed;
			else if (attachmentType == document.Att12.GetType())
				document.EnclosedAtt12 = isEnclosed;
			else if (attachmentType == document.Att13.GetType())
				document.EnclosedAtt13 = isEnclosed;
			else if (attachmentType == document.Att14.GetType())
				document.EnclosedAtt14 = isEnclosed;
			else if (attachmentType == document.Att15.GetType())
				document.EnclosedAtt15 = isEnclosed;
			else if (attachmentType == document.Att16.GetType())
				document.EnclosedAtt16 = isEnclosed;
			else
				throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}


		/// <summary>
		/// Type-based read of an Enclosed flag; it uses the same order of checks as the setters and
		/// throws for a type that none of the fifteen attachments has.
		/// </summary>
		public bool GetAttachmentEnclosedProp(Type attachmentType)
		{
			DOD_DDPO document = this.Envelope.Body.DOD_DDPO;
			if (attachmentType == document.Att03a.GetType())
				return document.EnclosedAtt03a;
			if (attachmentType == document.Att04.GetType())
				return document.EnclosedAtt04;
			if (attachmentType == document.Att05.GetType())
				return document.EnclosedAtt05;
			if (attachmentType == document.Att06.GetType())
				return document.EnclosedAtt06;
			if (attachmentType == document.Att07a.GetType())
				return document.EnclosedAtt07a;
			if (attachmentType == document.Att07b.GetType())
				return document.EnclosedAtt07b;
			if (attachmentType == document.Att08.GetType())
				return document.EnclosedAtt08;
			if (attachmentType == document.Att09.GetType())
				return document.EnclosedAtt09;
			if (attachmentType == document.Att10.GetType())
				return document.EnclosedAtt10;
			if (attachmentType == document.Att11.GetType())
				return document.EnclosedAtt11;
			if (attachmentType == document.Att12.GetType())
				return document.EnclosedAtt12;
			if (attachmentType == document.Att13.GetType())
				return document.EnclosedAtt13;
			if (attachmentType == document.Att14.GetType())
				return document.EnclosedAtt14;
			if (attachmentType == document.Att15.GetType())
				return document.EnclosedAtt15;
			if (attachmentType == document.Att16.GetType())
				return document.EnclosedAtt16;
			throw new ApplicationException(String.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}


		/// <summary>
		/// The cast accepts only this assembly's Envelope; any other IEnvelope implementation
		/// raises InvalidCastException.
		/// </summary>
		public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope)
		{
			this.Envelope = (Envelope)envelope; 
		}

		public Quataza.Common.Interfaces.IEnvelope GetEnvelope()
		{
			return this.Envelope;
		}


		#endregion

		/// <summary>
		/// Changes only the form period; the header taxpayer and the zone are left untouched.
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
		/// Sets the type on the taxpayer object that is already in the header, so it must be called
		/// after any SetEdpTaxPayer or SetDocumentKey that replaces that object. ReadTaxSubject
		/// sets the same value at its end.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
		}

		/// <summary>
		/// Uses the same number mapping as SetDocumentKey, but leaves the taxpayer and the period
		/// alone.
		/// </summary>
		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			switch (economicZone)
			{
				case EconomicZoneEnum.NoZone:
					this._envelope.Body.DOD_DDPO.EconomicZoneNo = null;
					this._envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
					break;
				case EconomicZoneEnum.Zone1:
					this._envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
					this._envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				case EconomicZoneEnum.Zone2:
					this._envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
					this._envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				case EconomicZoneEnum.Summa:
					this._envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
					this._envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
					break;
				default:
					throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", economicZone));
			}
		}

		/// <summary>
		/// Copies name, tax number, address and registration number onto the existing header
		/// taxpayer. The period argument plays no part; the activity code choice depends on the
		/// PeriodEnd already stored on the form.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			if (!(taxSubject is CorporateTaxSubject))
				throw new ApplicationException( String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType()));

			CorporateTaxSubject corporateTaxSubject = (CorporateTaxSubject)taxSubject;
			this._envelope.Header.taxpayer.name = corporateTaxSubject.Name;
			this._envelope.Header.taxpayer.Item = corporateTaxSubject.TaxNumber;
			this._envelope.Header.taxpayer.address1 = corporateTaxSubject.Address;
			this._envelope.Header.taxpayer.maticnaStevilka = corporateTaxSubject.ImmatriculationNumber;
			// Needs PeriodEnd to be set, or Value throws. A period ending in 2007 takes
			// ActivityCodeOld, and one ending in 2008 or later takes ActivityCode.
			if (this._envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
				this._envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCodeOld;
			else
				this._envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateTaxSubject.ActivityCode;
			this._envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
		}

		/// <summary>
		/// Returns E1020 only when it has a value above zero. For example, null, 0 and -5 all give
		/// 0, while 120.50 gives 120.50.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			if ( 
				this.Envelope.Body.DOD_DDPO.E1020 != null
				&&  this.Envelope.Body.DOD_DDPO.E1020 > 0
				)
				return (decimal)this.Envelope.Body.DOD_DDPO.E1020;
			else
				return 0;
		}

		/// <summary>
		/// Same rule as ReturnOfAdvancedPaymentAmount applied to E1010: null or a non-positive
		/// value returns 0.
		/// </summary>
		public decimal PaymentAmmount()
		{
			if (	this.Envelope.Body.DOD_DDPO.E1010 != null
				&&	this.Envelope.Body.DOD_DDPO.E1010 > 0)
				return (decimal)this.Envelope.Body.DOD_DDPO.E1010;
			else
				return 0;
		}
	
		/// <summary>
		/// Passes the form's AssessmentOfTaxType to EnumUtil.GetDescription and returns its result
		/// unchanged.
		/// </summary>
		public string GetAssessmentOfTaxDescription()
		{
			string aots = EnumUtil.GetDescription(_envelope.Body.DOD_DDPO.AssessmentOfTaxType);
			return aots;
		}

		/// <summary>
		/// Builds the key from MetaData plus the header tax number (taxpayer Item), the form period
		/// and the zone. It therefore throws wherever GetPeriodStart, GetPeriodEnd or
		/// GetEconomicZone would throw.
		/// </summary>
		public Quataza.Common.DocumentKey GetDocumentKey()
		{
			return new DocumentKey(
				this.MetaData.ProcessingType,
				this.MetaData.DocStatus,
				this.MetaData.ArchiveNo,
				this.GetEdpTaxPayer().Item,
				new Period(this.GetPeriodStart(), this.GetPeriodEnd()),
				this.GetEconomicZone());
		}

		#region IRoot Members
		/// <summary>
		/// Compares the given object with each attachment the form currently holds, rather than
		/// comparing types as GetAttachmentEnclosedProp does. An object the form no longer holds
		/// reaches the exception.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			DOD_DDPO document = this.Envelope.Body.DOD_DDPO;
			if (document.Att03a == attachment)
				return document.EnclosedAtt03a;
			if (document.Att04 == attachment)
				return document.EnclosedAtt04;
			if (document.Att05 == attachment)
				return document.EnclosedAtt05;
			if (document.Att06 == attachment)
				return document.EnclosedAtt06;
			if (document.Att07a == attachment)
				return document.EnclosedAtt07a;
			if (document.Att07b == attachment)
				return document.EnclosedAtt07b;
			if (document.Att08 == attachment)
				return document.EnclosedAtt08;
			if (document.Att09 == attachment)
				return document.EnclosedAtt09;
			if (document.Att10 == attachment)
				return document.EnclosedAtt10;
			if (document.Att11 == attachment)
				return document.EnclosedAtt11;
			if (document.Att12 == attachment)
				return document.EnclosedAtt12;
			if (document.Att13 == attachment)
				return document.EnclosedAtt13;
			if (document.Att14 == attachment)
				return document.EnclosedAtt14;
			if (document.Att15 == attachment)
				return document.EnclosedAtt15;
			if (document.Att16 == attachment)
				return document.EnclosedAtt16;
			throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		/// <summary>
		/// Setting enclosed to false also replaces the matched attachment with an empty instance.
		/// After that, the caller's object is no longer held by the form, and passing it again to
		/// IsAttachmentEnclosed or to this method throws. Setting true keeps the content.
		/// </summary>
		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			DOD_DDPO document = this.Envelope.Body.DOD_DDPO;
			if (document.Att03a == attachment)
			{
				document.EnclosedAtt03a = enclosed;
				if (!enclosed)
					document.Att03a = new Att03a();
			}
			else if (document.Att04 == attachment)
			{
				document.EnclosedAtt04 = enclosed;
				if (!enclosed)
					document.Att04 = new Att04();
			}
			else if (document.Att05 == attachment)
			{
				document.EnclosedAtt05 = enclosed;
				if (!enclosed)
					document.Att05 = new Att05();
			}
			else if (document.Att06 == attachment)
			{
				document.EnclosedAtt06 = enclosed;
				if (!enclosed)
					document.Att06 = new Att06();
			}
			else if (document.Att07a == attachment)
			{
				document.EnclosedAtt07a = enclosed;
				if (!enclosed)
					document.Att07a = new Att07a();
			}
			else if (document.Att07b == attachment)
			{
				document.EnclosedAtt07b = enclosed;
				if (!enclosed)
					document.Att07b = new Att07b();
			}
			else if (document.Att08 == attachment)
			{
				document.EnclosedAtt08 = enclosed;
				if (!enclosed)
					document.Att08 = new Att08();
			}
			else if (document.Att09 == attachment)
			{
				document.EnclosedAtt09 = enclosed;
				if (!enclosed)
					document.Att09 = new Att09();
			}
			else if (document.Att10 == attachment)
			{
				document.EnclosedAtt10 = enclosed;
				if (!enclosed)
					document.Att10 = new Att10();
			}
			else if (document.Att11 == attachment)
			{
				document.EnclosedAtt11 = enclosed;
				if (!enclosed)
					document.Att11 = new Att11();
			}
			else if (document.Att12 == attachment)
			{
				document.EnclosedAtt12 = enclosed;
				if (!enclosed)
					document.Att12 = new Att12();
			}
			else if (document.Att13 == attachment)
			{
				document.EnclosedAtt13 = enclosed;
				if (!enclosed)
					document.Att13 = new Att13();
			}
			else if (document.Att14 == attachment)
			{
				document.EnclosedAtt14 = enclosed;
				if (!enclosed)
					document.Att14 = new Att14();
			}
			else if (document.Att15 == attachment)
			{
				document.EnclosedAtt15 = enclosed;
				if (!enclosed)
					document.Att15 = new Att15();
			}
			else if (document.Att16 == attachment)
			{
				document.EnclosedAtt16 = enclosed;
				if (!enclosed)
					document.Att16 = new Att16();
			}
			else
				throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		#endregion
		/// <summary>
		/// Replaces the header taxpayer object outright, so earlier changes made through
		/// SetTaxPayerTypeType or ReadTaxSubject are lost unless the new object carries them.
		/// </summary>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			this._envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Copies selected form totals, derived dates and the attachment flags into a new
		/// ImportantData. It reads PeriodEnd.Value, so the period must be set before calling it.
		/// </summary>
		public ImportantData GetImportantData()
		{
			DOD_DDPO form = this.Envelope.Body.DOD_DDPO;
			ImportantData id = new ImportantData();

			// BASIC DATA
			id.Prihodki					= form.E10;
			id.DavcnoPriznaniPrihodki	= form.E170;
			id.Odhodki					= form.E180;
			id.DavcnoPriznaniOdhodki	= form.E650;
			id.DavcnaOsnova				= form.E780;
			id.DavcnaIzguba				= form.E790;
			id.OsnovaZaDavek			= form.E940;
			id.Davek					= form.E950;
			id.DavcnaObveznost			= form.E980;
			id.Doplacilo				= form.E1010;
			id.Vracilo					= form.E1020;
			id.OsnovaZaAkontacijo		= form.E1030;
			id.Akontacija				= form.E1040;
			id.MesecniObrok				= form.E1050;
			id.TrimesecniObrok			= form.E1060;
			// AddMonths clamps to the length of the target month, so a period ending 30 November
			// gives the last day of February.
			id.RokOddaje				= form.PeriodEnd.Value.AddMonths(3);
			// Filing is due three months after the period end, e.g. a period ending 31 Dec is due
			// 31 Mar. The payment date is thirty days after first receipt when the return arrived
			// before that due date or shows a refund, otherwise thirty days after the due date. A
			// return not yet received (null FirstReceivedOn) takes the due-date branch.
			if (MetaData.FirstReceivedOn != null && (id.RokOddaje > MetaData.FirstReceivedOn || id.Vracilo > 0))
				id.Valuta				= MetaData.FirstReceivedOn.Value.AddDays(30);
			else
				id.Valuta				= id.RokOddaje.Value.AddDays(30);

			// PRILOGE
			id.AllMyAttachements = new ImportantData.AllAttachements();
			// The flags are copied even when the attachment content is empty, so they reflect the
			// Enclosed properties and not the data.
			id.AllMyAttachements.IsAtt03a = form.EnclosedAtt03a;
			id.AllMyAttachements.IsAtt04 = form.EnclosedAtt04;
			id.AllMyAttachements.IsAtt05 = form.EnclosedAtt05;
			id.AllMyAttachements.IsAtt06 = form.EnclosedAtt06;
			id.AllMyAttachements.IsAtt07a = form.EnclosedAtt07a;
			id.AllMyAttachements.IsAtt07b = form.EnclosedAtt07b;
			id.AllMyAttachements.IsAtt08 = form.EnclosedAtt08;
			id.AllMyAttachements.IsAtt09 = form.EnclosedAtt09;
			id.AllMyAttachements.IsAtt10 = form.EnclosedAtt10;
			id.AllMyAttachements.IsAtt11 = form.EnclosedAtt11;
			id.AllMyAttachements.IsAtt12 = form.EnclosedAtt12;
			id.AllMyAttachements.IsAtt13 = form.EnclosedAtt13;
			id.AllMyAttachements.IsAtt14 = form.EnclosedAtt14;
			id.AllMyAttachements.IsAtt15 = form.EnclosedAtt15;
			id.AllMyAttachements.IsAtt16 = form.EnclosedAtt16;
			// Whether the statement was sent to DRADETRO is reported together with the attachment
			// flags.
			id.AllMyAttachements.IsDradetro = form.StatementSendToDradetro;

			// This form fills the calculation-type block with fixed values: zero for K1 to K4 and
			// an empty string for K9.
			id.VrstaObracuna = new ImportantData.VrstaObracunaData();
			id.VrstaObracuna.K1 = 0;
			id.VrstaObracuna.K2 = 0;
			id.VrstaObracuna.K3 = 0;
			id.VrstaObracuna.K4 = 0;
			id.VrstaObracuna.K9 = "";

			return id;
		}

		/// <summary>
		/// Collects attachment 3a indicators and, for attachments 5, 6, 7a and 7b, one
		/// ValueInPeriod per row that has both period dates. Each amount is passed through
		/// CurrencyHelper.ConvertSITToEUR before it is stored.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			DOD_DDPO mDdpo = this.Envelope.Body.DOD_DDPO;
			PreviousPeriodsData previousPeriodsData = new PreviousPeriodsData();

			// att3aPppi is assigned only when E200 has a value and otherwise keeps its default.
			if (mDdpo.Att03a.TableA.E200.HasValue)
				previousPeriodsData.att3aPppi = CurrencyHelper.ConvertSITToEUR(mDdpo.Att03a.TableA.E200);
			// A lifted comparison against null is false, so a missing E170 or E180 gives false,
			// the same as zero or a negative value.
			previousPeriodsData.IsAtt3a15 = mDdpo.Att03a.TableA.E170 > 0;
			previousPeriodsData.IsAtt3a16 = mDdpo.Att03a.TableA.E180 > 0;

			// Attachment 5
			Att05 att05 = mDdpo.Att05;
			// Rows are taken in the order N9 down to N, and the result keeps that order. For
			// example, if only N1 and N have both dates, the array holds two entries, N1 first.
			INPeriodRow[] att05Rows = new INPeriodRow[]
				{
					att05.N9, att05.N8, att05.N7, att05.N6, att05.N5,
					att05.N4, att05.N3, att05.N2, att05.N1, att05.N
				};
			ArrayList att05Values = new ArrayList();
			// The foreach casts each INPeriodRow to PeriodAtt05Data, so a row of any other
			// implementing type throws InvalidCastException.
			foreach (Att05.PeriodAtt05Data row in att05Rows)
			{
				if (row.PeriodStart.HasValue && row.PeriodEnd.HasValue)
				{
					ValueInPeriod valueInPeriod = new ValueInPeriod();
					valueInPeriod.PeriodStart = row.PeriodStart;
					valueInPeriod.PeriodEnd = row.PeriodEnd;
					valueInPeriod.PerValue = CurrencyHelper.ConvertSITToEUR(row.E60);
					att05Values.Add(valueInPeriod);
				}
			}
			// ArrayList.ToArray with the element type yields a typed ValueInPeriod array, which is
			// empty when no row has both dates.
			previousPeriodsData.PeriodsOfAtt05Values = (ValueInPeriod[])att05Values.ToArray(typeof(ValueInPeriod));

			// Attachment 6
			Att06 att06 = mDdpo.Att06;
			// Attachment 6 has seven rows, N6 to N, and contributes E90 from each complete row.
			INPeriodRow[] att06Rows = new INPeriodRow[]
				{
					att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N
				};
			ArrayList att06Values = new ArrayList();
			foreach (Att06.PeriodAtt06Data row in att06Rows)
			{
				if (row.PeriodStart.HasValue && row.PeriodEnd.HasValue)
				{
					ValueInPeriod valueInPeriod = new ValueInPeriod();
					valueInPeriod.PeriodStart = row.PeriodStart;
					valueInPeriod.PeriodEnd = row.PeriodEnd;
					valueInPeriod.PerValue = CurrencyHelper.ConvertSITToEUR(row.E90);
					att06Values.Add(valueInPeriod);
				}
			}
			previousPeriodsData.PeriodsOfAtt06Values = (ValueInPeriod[])att06Values.ToArray(typeof(ValueInPeriod));

			// Attachment 7a
			Att07a att07a = mDdpo.Att07a;
			// Attachment 7a has seven rows and contributes E80 from each complete row, the same
			// field and filter as attachment 7b below.
			INPeriodRow[] att07aRows = new INPeriodRow[]
				{
					att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N
				};
			ArrayList att07aValues = new ArrayList();
			foreach (Att07a.PeriodAtt07aData row in att07aRows)
			{
				if (row.PeriodStart.HasValue && row.PeriodEnd.HasValue)
				{
					ValueInPeriod valueInPeriod = new ValueInPeriod();
					valueInPeriod.PeriodStart = row.PeriodStart;
					valueInPeriod.PeriodEnd = row.PeriodEnd;
					valueInPeriod.PerValue = CurrencyHelper.ConvertSITToEUR(row.E80);
					att07aValues.Add(valueInPeriod);
				}
			}
			previousPeriodsData.PeriodsOfAtt07aValues = (ValueInPeriod[])att07aValues.ToArray(typeof(ValueInPeriod));

			// Attachment 7b
			Att07b att07b = mDdpo.Att07b;
			// Attachment 7b mirrors 7a with its own row type; each foreach cast must match the
			// attachment it iterates, or it throws InvalidCastException.
			INPeriodRow[] att07bRows = new INPeriodRow[]
				{
					att07b.N6, att07b.N5, att07b.N4, att07b.N3, att07b.N2, att07b.N1, att07b.N
				};
			ArrayList att07bValues = new ArrayList();
			foreach (Att07b.PeriodAtt07bData row in att07bRows)
			{
				if (row.PeriodStart.HasValue && row.PeriodEnd.HasValue)
				{
					ValueInPeriod valueInPeriod = new ValueInPeriod();
					valueInPeriod.PeriodStart = row.PeriodStart;
					valueInPeriod.PeriodEnd = row.PeriodEnd;
					valueInPeriod.PerValue = CurrencyHelper.ConvertSITToEUR(row.E80);
					att07bValues.Add(valueInPeriod);
				}
			}
			previousPeriodsData.PeriodsOfAtt07bValues = (ValueInPeriod[])att07bValues.ToArray(typeof(ValueInPeriod));

			return previousPeriodsData;

		}

	}//EO class
}//EO namespace

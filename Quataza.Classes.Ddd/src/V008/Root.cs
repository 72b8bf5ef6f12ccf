/*
 * Keeps one return as an XML-serializable pair of Envelope and MetaData, and every other member
 * reads or writes through Envelope.Body.DDD_DDD and Envelope.Header.taxpayer. Attachments are
 * fixed slots on the document, each paired with an Enclosed flag. The type-dispatch methods find a
 * slot by comparing the requested type with the runtime type of the instance currently in each
 * slot, so every slot must hold a non-null instance. ReadTaxSubject copies taxpayer and activity
 * data into header and body, and fills registration details only the first time a tax number is
 * set. GetImportantData summarises the figures from whichever of Att01d or Att01n matches
 * VrstaOdhodkov, derives RokOddaje from the assessment kind, then derives Valuta from RokOddaje
 * and the receipt date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddd.V008
{
	/// <summary>
	/// Serialized as the document root; IsNullable = false keeps the root from being written as a
	/// nil element, and AnonymousType keeps the class from being emitted as a named schema type.
	/// </summary>
	[XmlRootAttribute(IsNullable = false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class Root : BaseClass, IRoot, IDataObject
	{
		#region IRoot implementation

		/// <summary>
		/// Written first (Order 0) in the return schema's namespace. The backing field is created
		/// with the object, so Envelope is non-null on a freshly constructed Root until a caller
		/// assigns null.
		/// </summary>
		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/DDD_DDD_8.xsd", Order = 0)]
		public Envelope Envelope { get { return _envelope; } set { _envelope = value; } }

		/// <summary>
		/// Returns the main document itself, the same object that GetAllDocuments places first in
		/// its array.
		/// </summary>
		public MainDocumentBaseClass GetDocument()
		{
			return Envelope.Body.DDD_DDD;
		}
		/// <summary>
		/// Reads the nullable start with .Value, so it throws InvalidOperationException while the
		/// document has no start date; GetDocumentKey inherits this behaviour.
		/// </summary>
		public DateTime GetPeriodStart()
		{
			return Envelope.Body.DDD_DDD.PeriodStart.Value;
		}
		/// <summary>
		/// Throws InvalidOperationException the same way when PeriodEnd is unset; ReadTaxSubject
		/// and GetImportantData also read PeriodEnd.Value and fail in that case too.
		/// </summary>
		public DateTime GetPeriodEnd()
		{
			return Envelope.Body.DDD_DDD.PeriodEnd.Value;
		}
		/// <summary>
		/// Always reports notEcEnabled; SetEconomicZone rejects every other value, so there is
		/// never a stored zone to read back.
		/// </summary>
		public EconomicZoneEnum GetEconomicZone()
		{
			EconomicZoneEnum economicZone = EconomicZoneEnum.NoZone;
			return economicZone;
		}

		/// <summary>
		/// GetDocumentKey takes the tax number from Item on the object returned here.
		/// </summary>
		public taxPayerType GetEdpTaxPayer()
		{
			return Envelope.Header.taxpayer;
		}
		/// <summary>
		/// Sets the taxpayer and both period dates, then appends one ActivityCodes entry built from
		/// the taxpayer's activityCode. The append is unconditional, so two calls leave two
		/// entries. ReadTaxSubject adds its own code only while the list is empty, so a code added
		/// here takes precedence over the one it would derive.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			Envelope.Header.taxpayer = taxSubject;
			Envelope.Body.DDD_DDD.PeriodStart = periodStart;
			Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;

			DDD_DDD.ActivityCodes al = new DDD_DDD.ActivityCodes();
			al.ActivityCode = taxSubject.activityCode;
			Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(al);
		}
		/// <summary>
		/// Written after Envelope (Order 1); carries the processing state that other members read,
		/// such as ProcessingType, DocStatus, ArchiveNo, CommunityCode and FirstReceivedOn.
		/// </summary>
		[XmlElement(Order = 1)]
		public MetaData MetaData { get { return _metaData; } set { _metaData = value; } }

		/// <summary>
		/// Returns the main document followed by every attachment slot in one fixed order, the same
		/// order the type-dispatch methods test. Slots are included whether or not their Enclosed
		/// flag is set.
		/// </summary>
		public object[] GetAllDocuments()
		{
			return new object[]
				{
					Envelope.Body.DDD_DDD,
					Envelope.Body.DDD_DDD.Att01d,
					Envelope.Body.DDD_DDD.Att01n,
					Envelope.Body.DDD_DDD.Att03,
					Envelope.Body.DDD_DDD.Att04,
					Envelope.Body.DDD_DDD.Att05,
					Envelope.Body.DDD_DDD.Att06,
					Envelope.Body.DDD_DDD.Att07a,
					Envelope.Body.DDD_DDD.Att08a,
					Envelope.Body.DDD_DDD.Att08a1,
					Envelope.Body.DDD_DDD.Att08b,
					Envelope.Body.DDD_DDD.Att09,
					Envelope.Body.DDD_DDD.Att10,
					Envelope.Body.DDD_DDD.Att11,
					Envelope.Body.DDD_DDD.Att12,
					Envelope.Body.DDD_DDD.Att13,
					Envelope.Body.DDD_DDD.Att13a,
					Envelope.Body.DDD_DDD.Att14a,
					Envelope.Body.DDD_DDD.Att14b,
					Envelope.Body.DDD_DDD.Att15,
					Envelope.Body.DDD_DDD.AttPomur1,
					Envelope.Body.DDD_DDD.AttPomur2,
					Envelope.Body.DDD_DDD.AttZSRR1,
					Envelope.Body.DDD_DDD.AttZSRR2,
					Envelope.Body.DDD_DDD.AttZDavP4,
				};
		}

		/// <summary>
		/// Replaces the slot whose current instance has exactly the given runtime type with a new
		/// empty instance, then clears its Enclosed flag. A type that matches no slot throws
		/// ApplicationException before anything changes. The flag step still finds the same slot
		/// because the replacement has the same type as the instance it replaced.
		/// </summary>
		public void DeleteAttachment(Type attachmentType)
		{
			if (attachmentType == Envelope.Body.DDD_DDD.Att01d.GetType())
				Envelope.Body.DDD_DDD.Att01d = new Att01d();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att01n.GetType())
				Envelope.Body.DDD_DDD.Att01n = new Att01n();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
				Envelope.Body.DDD_DDD.Att03 = new Att03();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
				Envelope.Body.DDD_DDD.Att04 = new Att04();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
				Envelope.Body.DDD_DDD.Att05 = new Att05();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
				Envelope.Body.DDD_DDD.Att06 = new Att06();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType())
				Envelope.Body.DDD_DDD.Att07a = new Att07a();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType())
				Envelope.Body.DDD_DDD.Att08a = new Att08a();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType())
				Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType())
				Envelope.Body.DDD_DDD.Att08b = new Att08b();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
				Envelope.Body.DDD_DDD.Att09 = new Att09();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
				Envelope.Body.DDD_DDD.Att10 = new Att10();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
				Envelope.Body.DDD_DDD.Att11 = new Att11();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
				Envelope.Body.DDD_DDD.Att12 = new Att12();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
				Envelope.Body.DDD_DDD.Att13 = new Att13();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType())
				Envelope.Body.DDD_DDD.Att13a = new Att13a();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType())
				Envelope.Body.DDD_DDD.Att14a = new Att14a();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType())
				Envelope.Body.DDD_DDD.Att14b = new Att14b();
			else if (attachmentType == Envelope.Body.DDD_DDD.Att15.GetType())
				Envelope.Body.DDD_DDD.Att15 = new Att15();
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType())
				Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType())
				Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType())
				Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType())
				Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType())
				Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
			else
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));

			// Reached only after a slot matched, since an unknown type has already thrown; the
			// lookup repeats the comparison against the freshly created instance.
			SetAttachmentEnclosedProp(attachmentType, false);
		}

		/// <summary>
		/// Sets only the Enclosed flag of the matching slot and leaves its content as it is. By
		/// contrast, SetAttachmentEnclosed also empties the content when the flag is cleared. An
		/// unknown type throws ApplicationException.
		/// </summary>
		public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
		{
			if (attachmentType == Envelope.Body.DDD_DDD.Att01d.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt01d = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att01n.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt01n = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt14a = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt14b = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att15.GetType())
				Envelope.Body.DDD_DDD.EnclosedAtt15 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType())
				Envelope.Body.DDD_DDD.EnclosedAttPomur1 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType())
				Envelope.Body.DDD_DDD.EnclosedAttPomur2 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType())
				Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType())
				Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = isEnclosed;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType())
				Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
			else
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}

		/// <summary>
		/// Reads the Enclosed flag for a type. It gives the same answer as IsAttachmentEnclosed,
		/// which takes an instance instead and uses a different message when it throws for an
		/// unknown type.
		/// </summary>
		public bool GetAttachmentEnclosedProp(Type attachmentType)
		{
			if (attachmentType == Envelope.Body.DDD_DDD.Att01d.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt01d;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att01n.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt01n;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt03;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt04;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt05;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt06;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt07a;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt08a;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt08b;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt09;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt10;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt11;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt12;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt13;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt13a;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt14a;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt14b;
			else if (attachmentType == Envelope.Body.DDD_DDD.Att15.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAtt15;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
			else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType())
				return Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			else
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}


		/// <summary>
		/// Casts to the concrete Envelope, so any other IEnvelope implementation throws
		/// InvalidCastException; the object passed in becomes the stored envelope.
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
		/// Sets only the start date; unlike SetDocumentKey it leaves the taxpayer and the activity
		/// code list alone.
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
		/// Marks the header taxpayer as FO, the same value ReadTaxSubject writes; Header.taxpayer
		/// has to be present first, because the assignment goes through it.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
		}

		/// <summary>
		/// Only validates: notEcEnabled is accepted and nothing is stored, while any other zone
		/// throws ApplicationException.
		/// </summary>
		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			if (economicZone != EconomicZoneEnum.NoZone)
				throw new ApplicationException("Ekonomske cone niso podprte.");
		}

		/// <summary>
		/// Copies a natural-person subject into header and body. Name, tax number, addresses and
		/// immatriculation number are overwritten on every call. Registration number, community
		/// code, TypeOfDocument and ProgramSignature are written only when the header had no tax
		/// number before the call. An activity code is added only to an empty list, and residency
		/// is recomputed every time.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			// Loaded before the type check because its VersionNumber and ApplicationType are
			// needed later to validate the country code against the registers for this form.
			FormDescription formData = FormsLoader.GetFormDescription(this);

			// Only NaturalTaxSubject is accepted; any other subject type throws
			// ApplicationException before anything in the envelope is written.
			if (!(taxSubject is NaturalTaxSubject))
				throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));

			NaturalTaxSubject naturalSubject = (NaturalTaxSubject)taxSubject;

			// Decided before the tax number is copied in below, because the test must see Item as
			// it was; null and empty both count as unset. After the first call Item holds a
			// number, so later calls skip the first-fill block.
			bool overWriteSomeValues = false;
			if (Envelope.Header.taxpayer.Item == null || Envelope.Header.taxpayer.Item == "")
				overWriteSomeValues = true;

			Envelope.Header.taxpayer.name = naturalSubject.Name;
			Envelope.Header.taxpayer.Item = naturalSubject.TaxNumber;
			Envelope.Header.taxpayer.address1 = naturalSubject.Address;

			NaturalTaxSubjectActivityHistory activityHistory;
			NaturalTaxSubjectActivity activity;
			// Fetches the activity and its history entry for the given period; the history
			// supplies address2, the community, the activity codes and the country code used
			// below.
			naturalSubject.GetActivityAndHistory(period, out activity, out activityHistory);

			Envelope.Header.taxpayer.address2 = activityHistory.Address;
			Envelope.Header.taxpayer.maticnaStevilka = activity.ImmatriculationNumber;

			//zajete samo ob poskusu sprememba iz osnutka v dokončno (to se zgodi samo z Silvestrom)
			if (overWriteSomeValues)
			{
				// Normalises the registration number to exactly seven characters. Null or empty
				// becomes "0000000". Shorter values are right-padded with zeros, so "12345"
				// becomes "1234500". Longer values keep their first seven characters, so
				// "123456789" becomes "1234567".
				if (activity.ImmatriculationNumber == null || activity.ImmatriculationNumber.Length == 0)
					Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
				else if (activity.ImmatriculationNumber.Length < 7)
				{
					Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = activity.ImmatriculationNumber;
					// Appends one zero per pass until the length reaches seven; the loop starts
					// from at least one character because the empty case was handled above.
					while (Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7)
						Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber += "0";
				}
				else
					Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = activity.ImmatriculationNumber.Substring(0, 7);

				Envelope.Body.DDD_DDD.CommunityCode = activityHistory.Community;
				// A single space is written here; GetImportantData later passes TypeOfDocument
				// through unchanged.
				Envelope.Body.DDD_DDD.TypeOfDocument = " ";
				Envelope.Body.DDD_DDD.ProgramSignature = "Quataza Misalia";
			}
			// Adds a code only when none is present, so repeated calls, or an earlier
			// SetDocumentKey, keep the existing list. Periods ending before 2008 take
			// ActivityCodeOld and later ones ActivityCode; for example, a period ending in 2007
			// takes the old code.
			if (Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count == 0)
			{
				DDD_DDD.ActivityCodes ac = new DDD_DDD.ActivityCodes();
				if (Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)
					ac.ActivityCode = activityHistory.ActivityCodeOld;
				else
					ac.ActivityCode = activityHistory.ActivityCode;
				Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(ac);
			}

			// Set to FO on every call, whatever the header held before.
			Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;

			// The subject counts as resident when the history country code is one of the listed
			// codes or three spaces, or when it is not valid in the registers for this form's
			// version and application type. Only a valid code outside that list makes a
			// non-resident. Header and body residency are set together here, so the two always
			// agree after this call.
			if (activityHistory.CountryCode == "000" || activityHistory.CountryCode == "999" || activityHistory.CountryCode == "705" || activityHistory.CountryCode == "   "
				|| !Registers.IsCountryCodeValid(activityHistory.CountryCode, formData.VersionNumber, formData.ApplicationType))
			{
				Envelope.Header.taxpayer.resident = true;
				Envelope.Header.taxpayer.countryID = null;
				Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
				Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = null;
			}
			else
			{
				Envelope.Header.taxpayer.resident = false;
				Envelope.Header.taxpayer.countryID = activityHistory.CountryCode;
				Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
				// Copied from the header value just set, so body and header carry the same country
				// code.
				Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = Envelope.Header.taxpayer.countryID;
			}

			// Written on every call, unlike the body CommunityCode, which is set only on first
			// fill.
			MetaData.CommunityCode = activityHistory.Community;
		}

		/// <summary>
		/// Reads E850 from Att01d when VrstaOdhodkov is dejanski; any other value reads it from
		/// Att01n. A null, zero or negative E850 gives 0. GetImportantData exposes this same field
		/// as Vracilo.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			if (Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (Envelope.Body.DDD_DDD.Att01d.E850 != null)
				{
					if (Envelope.Body.DDD_DDD.Att01d.E850 > 0)
						return Envelope.Body.DDD_DDD.Att01d.E850.Value; //v vec
				}
				return 0; //ne dobi ničesar nazaj
			}
			else // VrstaOdhodkov = normativni
			{
				if (Envelope.Body.DDD_DDD.Att01n.E850 != null)
				{
					if (Envelope.Body.DDD_DDD.Att01n.E850 > 0)
						return Envelope.Body.DDD_DDD.Att01n.E850.Value; //v vec
				}
				return 0; //ne dobi ničesar nazaj
			}
		}

		/// <summary>
		/// Uses the same selection as ReturnOfAdvancedPaymentAmount but reads E840, the field
		/// GetImportantData exposes as Doplacilo. Only a positive value is returned; null, zero or
		/// negative give 0.
		/// </summary>
		public decimal PaymentAmmount()
		{
			if (Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (Envelope.Body.DDD_DDD.Att01d.E840 != null)
				{
					if (Envelope.Body.DDD_DDD.Att01d.E840 > 0)
						return Envelope.Body.DDD_DDD.Att01d.E840.Value; //v manj
				}
				return 0; //ne dobi ničesar nazaj
			}
			else // VrstaOdhodkov = normativni
			{
				if (Envelope.Body.DDD_DDD.Att01n.E840 != null)
				{
					if (Envelope.Body.DDD_DDD.Att01n.E840 > 0)
						return Envelope.Body.DDD_DDD.Att01n.E840.Value; //v manj
				}
				return 0; //ne dobi ničesar nazaj
			}
		}

		public string GetAssessmentOfTaxDescription()
		{
			string ret = null;

			return ret;
		}

		/// <summary>
		/// Built from the MetaData processing fields, the header tax number and the period.
		/// GetPeriodStart and GetPeriodEnd throw if either date is unset, and the economic zone is
		/// always notEcEnabled.
		/// </summary>
		public DocumentKey GetDocumentKey()
		{
			return new DocumentKey(MetaData.ProcessingType, MetaData.DocStatus, MetaData.ArchiveNo, GetEdpTaxPayer().Item, new Period(GetPeriodStart(), GetPeriodEnd()), GetEconomicZone());
		}

		/// <summary>
		/// Dispatches on the attachment's runtime type, testing it against the instance in each
		/// slot in the same order as GetAllDocuments; a type with no slot throws
		/// ApplicationException.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			Type attachmentType = attachment.GetType();

			if (Envelope.Body.DDD_DDD.Att01d.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt01d;
			else if (Envelope.Body.DDD_DDD.Att01n.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt01n;
			else if (Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt03;
			else if (Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt04;
			else if (Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt05;
			else if (Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt06;
			else if (Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt07a;
			else if (Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt08a;
			else if (Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			else if (Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt08b;
			else if (Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt09;
			else if (Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt10;
			else if (Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt11;
			else if (Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt12;
			else if (Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt13;
			else if (Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt13a;
			else if (Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt14a;
			else if (Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt14b;
			else if (Envelope.Body.DDD_DDD.Att15.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAtt15;
			else if (Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			else if (Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			else if (Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
			else if (Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
			else if (Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType)
				return Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		/// <summary>
		/// Sets the Enclosed flag of the matching slot. Passing false also replaces the slot's
		/// content with a new empty instance, so data entered in that attachment is gone once it is
		/// unmarked. Passing true keeps the current content.
		/// </summary>
		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			Type attachmentType = attachment.GetType();

			if (Envelope.Body.DDD_DDD.Att01d.GetType() == attachmentType)
			{
				// The flag is set first and the reset follows; the new instance keeps the slot's
				// type, so later lookups by type still find this slot.
				Envelope.Body.DDD_DDD.EnclosedAtt01d = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att01d = new Att01d();
			}
			else if (Envelope.Body.DDD_DDD.Att01n.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt01n = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att01n = new Att01n();
			}
			else if (Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att03 = new Att03();
			}
			else if (Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att04 = new Att04();
			}
			else if (Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att05 = new Att05();
			}
			else if (Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att06 = new Att06();
			}
			else if (Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att07a = new Att07a();
			}
			else if (Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att08a = new Att08a();
			}
			else if (Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
			}
			else if (Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att08b = new Att08b();
			}
			else if (Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att09 = new Att09();
			}
			else if (Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att10 = new Att10();
			}
			else if (Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att11 = new Att11();
			}
			else if (Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att12 = new Att12();
			}
			else if (Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att13 = new Att13();
			}
			else if (Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att13a = new Att13a();
			}
			else if (Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt14a = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att14a = new Att14a();
			}
			else if (Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt14b = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att14b = new Att14b();
			}
			else if (Envelope.Body.DDD_DDD.Att15.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAtt15 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.Att15 = new Att15();
			}
			else if (Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAttPomur1 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
			}
			else if (Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAttPomur2 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
			}
			else if (Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();
			}
			else if (Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
			}
			else if (Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType)
			{
				Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed;
				if (!enclosed)
					Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
			}
			else
				throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		/// <summary>
		/// Replaces the whole header taxpayer object; nothing in the body, such as the activity
		/// code list or the residency fields, is updated to match.
		/// </summary>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			Envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Builds a summary in three stages. First it copies figures and flags from the return,
		/// then it collects child and employee tables from enclosed attachments, and last it
		/// records the assessment kind and derives RokOddaje and Valuta from it.
		/// </summary>
		public ImportantData GetImportantData()
		{
			ImportantData returnValue = new ImportantData();

			DDD_DDD dddDDD = Envelope.Body.DDD_DDD;

			// dejanski reads every figure from Att01d; any other value reads the same E-fields
			// from Att01n and also sets IsNorm, so IsNorm is true only on the normativni side. The
			// figures are read whether or not the attachment is enclosed.
			if (Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				returnValue.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Dejanski;
				returnValue.Prihodki = dddDDD.Att01d.E10;
				returnValue.DavcnoPriznaniPrihodki = dddDDD.Att01d.E130;
				returnValue.Odhodki = dddDDD.Att01d.E140;
				returnValue.DavcnoPriznaniOdhodki = dddDDD.Att01d.E500;
				returnValue.DavcnaOsnova = dddDDD.Att01d.E630;
				returnValue.DavcnaIzguba = dddDDD.Att01d.E640;
				returnValue.OsnovaZaDavek = dddDDD.Att01d.E770;
				returnValue.Davek = dddDDD.Att01d.E780;
				returnValue.DavcnaObveznost = dddDDD.Att01d.E810;
				returnValue.Doplacilo = dddDDD.Att01d.E840;
				returnValue.Vracilo = dddDDD.Att01d.E850;
				returnValue.OsnovaZaAkontacijo = dddDDD.Att01d.E860;
				returnValue.Akontacija = dddDDD.Att01d.E870;
				returnValue.MesecniObrok = dddDDD.Att01d.E880;
				returnValue.TrimesecniObrok = dddDDD.Att01d.E890;
			}
			else
			{
				returnValue.VrstaOdhodkov = ImportantData.VrstaOdhodkovEnum.Normirani;
				returnValue.Prihodki = dddDDD.Att01n.E10;
				returnValue.DavcnoPriznaniPrihodki = dddDDD.Att01n.E130;
				returnValue.Odhodki = dddDDD.Att01n.E140;
				returnValue.DavcnoPriznaniOdhodki = dddDDD.Att01n.E500;
				returnValue.DavcnaOsnova = dddDDD.Att01n.E630;
				returnValue.DavcnaIzguba = dddDDD.Att01n.E640;
				returnValue.OsnovaZaDavek = dddDDD.Att01n.E770;
				returnValue.Davek = dddDDD.Att01n.E780;
				returnValue.DavcnaObveznost = dddDDD.Att01n.E810;
				returnValue.Doplacilo = dddDDD.Att01n.E840;
				returnValue.Vracilo = dddDDD.Att01n.E850;
				returnValue.OsnovaZaAkontacijo = dddDDD.Att01n.E860;
				returnValue.Akontacija = dddDDD.Att01n.E870;
				returnValue.MesecniObrok = dddDDD.Att01n.E880;
				returnValue.TrimesecniObrok = dddDDD.Att01n.E890;
				returnValue.IsNorm = true;
			}

			// Both flags can be true at once; each is copied on its own and stays at its default
			// when its source is false.
			if (Envelope.Body.DDD_DDD.MannerChange.IsNormNextYear)
				returnValue.IsVlogaNorm = true;
			if (Envelope.Body.DDD_DDD.MannerChange.IsNotNormNextYear)
				returnValue.IsPrenehanjeNorm = true;

			returnValue.TypeOfDocument = dddDDD.TypeOfDocument;

			// Mirrors every Enclosed flag, plus StatementSendToDradetro as IsDradetro, so callers can
			// tell which attachments are part of the return.
			returnValue.AllMyAttachements = new ImportantData.AllAttachements();
			returnValue.AllMyAttachements.IsAtt01d = Envelope.Body.DDD_DDD.EnclosedAtt01d;
			returnValue.AllMyAttachements.IsAtt01n = Envelope.Body.DDD_DDD.EnclosedAtt01n;
			returnValue.AllMyAttachements.IsAtt03 = Envelope.Body.DDD_DDD.EnclosedAtt03;
			returnValue.AllMyAttachements.IsAtt04 = Envelope.Body.DDD_DDD.EnclosedAtt04;
			returnValue.AllMyAttachements.IsAtt05 = Envelope.Body.DDD_DDD.EnclosedAtt05;
			returnValue.AllMyAttachements.IsAtt06 = Envelope.Body.DDD_DDD.EnclosedAtt06;
			returnValue.AllMyAttachements.IsAtt07a = Envelope.Body.DDD_DDD.EnclosedAtt07a;
			returnValue.AllMyAttachements.IsAtt08a = Envelope.Body.DDD_DDD.EnclosedAtt08a;
			returnValue.AllMyAttachements.IsAtt08a1 = Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			returnValue.AllMyAttachements.IsAtt08b = Envelope.Body.DDD_DDD.EnclosedAtt08b;
			returnValue.AllMyAttachements.IsAtt09 = Envelope.Body.DDD_DDD.EnclosedAtt09;
			returnValue.AllMyAttachements.IsAtt10 = Envelope.Body.DDD_DDD.EnclosedAtt10;
			returnValue.AllMyAttachements.IsAtt11 = Envelope.Body.DDD_DDD.EnclosedAtt11;
			returnValue.AllMyAttachements.IsAtt12 = Envelope.Body.DDD_DDD.EnclosedAtt12;
			returnValue.AllMyAttachements.IsAtt13 = Envelope.Body.DDD_DDD.EnclosedAtt13;
			returnValue.AllMyAttachements.IsAtt13a = Envelope.Body.DDD_DDD.EnclosedAtt13a;
			returnValue.AllMyAttachements.IsAtt14a = Envelope.Body.DDD_DDD.EnclosedAtt14a;
			returnValue.AllMyAttachements.IsAtt14b = Envelope.Body.DDD_DDD.EnclosedAtt14b;
			returnValue.AllMyAttachements.IsAtt15 = Envelope.Body.DDD_DDD.EnclosedAtt15;
			returnValue.AllMyAttachements.IsAttPomur1 = Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			returnValue.AllMyAttachements.IsAttPomur2 = Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			returnValue.AllMyAttachements.IsAttZSRR1 = Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
			returnValue.AllMyAttachements.IsAttZSRR2 = Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
			returnValue.AllMyAttachements.IsAttZDavP4 = Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			returnValue.AllMyAttachements.IsDradetro = Envelope.Body.DDD_DDD.StatementSendToDradetro;

			// Child rows come only from an enclosed Att13; when the flag is off the list stays
			// empty even if Att13 still holds rows.
			returnValue.ChildrenTable = new List<ImportantData.ChildrenData>();
			if (Envelope.Body.DDD_DDD.EnclosedAtt13)
			{
				var Att13 = Envelope.Body.DDD_DDD.Att13;
				foreach (var row in Att13.Table)
				{
					var child = new ImportantData.ChildrenData();
					child.TaxNo = row.TaxNo;
					child.YearOfBirth = row.YearOfBirth;
					child.FamilyRelationship = row.FamilyRelationship.ToString();
					returnValue.ChildrenTable.Add(child);
				}
			}

			// Employees are collected from up to five tables in this order: Att09 tables A, B and
			// C, then AttPomur1, then AttZSRR1, each only when its attachment is enclosed. Att and
			// Table record where a row came from, and the same tax number appearing in several
			// tables is kept each time.
			returnValue.Zaposleni = new List<ImportantData.EnZaposlen>();
			if (Envelope.Body.DDD_DDD.EnclosedAtt09)
			{
				foreach (var row in Envelope.Body.DDD_DDD.Att09.TableA)
				{
					var employee = new ImportantData.EnZaposlen();
					employee.Att = "09";
					employee.Table = "A";
					employee.TaxNumber = row.TaxNo;
					employee.EmployeeDate = row.EmploymentDate;
					returnValue.Zaposleni.Add(employee);
				}
				// Table B rows carry no employment date, so EmployeeDate is left at its default
				// for them.
				foreach (var row in Envelope.Body.DDD_DDD.Att09.TableB)
				{
					var employee = new ImportantData.EnZaposlen();
					employee.Att = "09";
					employee.Table = "B";
					employee.TaxNumber = row.TaxNo;
					returnValue.Zaposleni.Add(employee);
				}
				foreach (var row in Envelope.Body.DDD_DDD.Att09.TableC)
				{
					var employee = new ImportantData.EnZaposlen();
					employee.Att = "09";
					employee.Table = "C";
					employee.TaxNumber = row.TaxNo;
					employee.EmployeeDate = row.EmploymentDate;
					returnValue.Zaposleni.Add(employee);
				}
			}
			if (Envelope.Body.DDD_DDD.EnclosedAttPomur1)
			{
				foreach (var row in Envelope.Body.DDD_DDD.AttPomur1.Table)
				{
					var employee = new ImportantData.EnZaposlen();
					employee.Att = "Pomur1";
					// These attachments have a single table, so Table is set empty, which sets
					// their rows apart from Att09 rows.
					employee.Table = "";
					employee.TaxNumber = row.TaxNo;
					employee.EmployeeDate = row.EmploymentDate;
					returnValue.Zaposleni.Add(employee);
				}
			}
			if (Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
			{
				foreach (var row in Envelope.Body.DDD_DDD.AttZSRR1.Table)
				{
					var employee = new ImportantData.EnZaposlen();
					employee.Att = "ZSRR1";
					employee.Table = "";
					employee.TaxNumber = row.TaxNo;
					employee.EmployeeDate = row.EmploymentDate;
					returnValue.Zaposleni.Add(employee);
				}
			}

			{

				// The status flags below are tested in a fixed order and the first true one wins.
				// If several are set, only the earliest in the chain decides K1 and RokOddaje.
				DDD_DDD.AssessmentOfTaxStatusData assessmentOfTaxStatus = Envelope.Body.DDD_DDD.AssessmentOfTaxStatus;

				returnValue.VrstaObracuna = new ImportantData.VrstaObracunaData();
				// K1 to K4 start at 0, so any code a branch does not set stays 0 in the result.
				returnValue.VrstaObracuna.K1 = 0;
				returnValue.VrstaObracuna.K2 = 0;
				returnValue.VrstaObracuna.K3 = 0;
				returnValue.VrstaObracuna.K4 = 0;
				returnValue.VrstaObracuna.K9 = ""; //tukaj ne smem uporabiti null


				/* Rok oddaje se nastavlja glede na obračun na DURS. Obstajajo 3 različni načini: 

					* - redna odmera, redna prekinitev, nadomestilo redne prekinitve (rdecei tiskanici), ter 

					* - ostanek redne prekinitve in izredno prenehanje (rumenei tiskanici), 

					* - vpis v ali izpis iz Registra pri prehodu iz glavnega v neglavni proračun oziroma obratno (zelenei tiskanici). 

					*/
				if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular)
				{
					// Regular assessment: PeriodEnd plus three months, moved forward to a workday;
					// a period ending at year end lands at the end of March.
					returnValue.VrstaObracuna.K1 = 1;
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
				}
				else if (assessmentOfTaxStatus.IsRegularTermination)
				{
					// With no removal date the deadline is PeriodEnd plus 60 days. A removal on
					// the last day of the year is treated like a regular assessment, giving
					// PeriodEnd plus three months. Any other removal date counts 60 days from that
					// date.
					returnValue.VrstaObracuna.K1 = 2;
					if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate == null)
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(60));
					else if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Month == 12 &&
							 assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Day == 31)
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
					else
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.AddDays(60));
				}
				else if (assessmentOfTaxStatus.IsExtraordinaryTermination)
				{
					// Death sets K9 to "a" and personal bankruptcy sets it to "b". Any other
					// extraordinary termination leaves K9 empty and takes PeriodEnd plus 60 days.
					returnValue.VrstaObracuna.K1 = 3;
					if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
					{
						returnValue.VrstaObracuna.K9 = "a";
						// A missing date gives PeriodEnd plus 60 days. A year-end date, or any
						// date other than PeriodEnd, gives PeriodEnd plus three months. Only a
						// death date equal to PeriodEnd and not on the last day of the year counts
						// 60 days from that date.
						if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath == null)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(60));
						else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Month == 12 &&
								 assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Day == 31)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
						else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value != dddDDD.PeriodEnd.Value)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
						else
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(60));
					}
					else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
					{
						returnValue.VrstaObracuna.K9 = "b";
						// Bankruptcy counts 59 days, from the bankruptcy date when one is given
						// and from PeriodEnd otherwise.
						if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(59));
						else
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value.AddDays(59));
					}
					else
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(60));
				}
				else if (assessmentOfTaxStatus.IsStatusChange)
				{
					// The deadline is 30 days from RegistrationDate, or from PeriodEnd when none
					// is given. K2 is 1 or 2 for the two detail kinds and K3 is 1 or 2 for the
					// sub-case, and each sub-case adds one TabDruga entry with the other party's
					// tax number and 2 as second argument. With no sub-case flag, K3 stays 0 and
					// nothing is added.
					returnValue.VrstaObracuna.K1 = 4;
					if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null)
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(30));
					else
						returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));

					if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
					{
						returnValue.VrstaObracuna.K2 = 1;
						if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba)
						{
							returnValue.VrstaObracuna.K3 = 1;
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 2));
						}
						else if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
						{
							returnValue.VrstaObracuna.K3 = 2;
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 2));
						}
					}
					else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
					{
						returnValue.VrstaObracuna.K2 = 2;
						if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
						{
							returnValue.VrstaObracuna.K3 = 1;
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 2));
						}
						else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
						{
							returnValue.VrstaObracuna.K3 = 2;
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 2));
						}
					}

					// DoMarca is checked first, so with both flags set K9 becomes "a"; with
					// neither set it stays empty.
					if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca)
						returnValue.VrstaObracuna.K9 = "a";
					else if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca)
						returnValue.VrstaObracuna.K9 = "b";
				}
				else if (assessmentOfTaxStatus.IsCompanyTransfer)
				{
					// K2 is first set to 1 for IsTransferZGD, then overwritten when either other
					// flag is set: Fizicna and Pravna together give 9, Fizicna alone gives 2 and
					// Pravna alone gives 3. For example, ZGD with Fizicna ends at K2 = 2, ZGD
					// alone keeps 1, and no flags keep 0.
					returnValue.VrstaObracuna.K1 = 5;

					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
						returnValue.VrstaObracuna.K2 = 1;
					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna && assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
						returnValue.VrstaObracuna.K2 = 9;
					else if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
						returnValue.VrstaObracuna.K2 = 2;
					else if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
						returnValue.VrstaObracuna.K2 = 3;

					// Every flagged kind adds its parties to TabDruga: one ZGD entry and each
					// Fizicna entry with 1, each Pravna entry with 2, so one transfer can add
					// several rows.
					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
						returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber, 1));
					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
					{
						foreach (var item in assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(item.TaxNumber, 1));
					}
					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
					{
						foreach (var item in assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
							returnValue.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(item.TaxNumber, 2));
					}

					if (assessmentOfTaxStatus.CompanyTransferDetails.DoMarca)
						returnValue.VrstaObracuna.K9 = "a";
					else if (assessmentOfTaxStatus.CompanyTransferDetails.OdMarca)
						returnValue.VrstaObracuna.K9 = "b";
					// A ZGD transfer counts 30 days from TransferStartDate, or from PeriodEnd when
					// no start date is given. Otherwise the 60-day rule applies, and a start date
					// on the last day of the year falls back to PeriodEnd plus three months.
					if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD)
					{
						if (!assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.HasValue)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(30));
						else
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(30));
					}
					else
					{
						if (!assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.HasValue)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(60));
						else if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Month == 12 && assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Day == 31)
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
						else
							returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(60));
					}
				}
				else if (assessmentOfTaxStatus.IsDebtEnforcement)
				{
					// Debt enforcement: PeriodEnd plus 21 days, moved forward to a workday.
					returnValue.VrstaObracuna.K1 = 6;
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddDays(21));
				}
				else if (assessmentOfTaxStatus.IsAfterTermination)
				{
					returnValue.VrstaObracuna.K1 = 7;
					// After termination the deadline is the last day of March in the year after
					// PeriodEnd's year, moved forward to a workday, whatever the month PeriodEnd
					// falls in.
					int year = dddDDD.PeriodEnd.Value.Year + 1;
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(new DateTime(year, 3, 31));
				}
				else
				{
					// No status flag set: K1 stays 0 and the regular three-month deadline applies.
					returnValue.VrstaObracuna.K1 = 0;
					returnValue.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(dddDDD.PeriodEnd.Value.AddMonths(3));
				}

				//Valuta
				DateTime tempDate;
				// Valuta is counted from the first receipt date in MetaData, or from today when
				// the return has not been received yet, so for an unreceived return the result
				// moves from day to day.
				if (MetaData.FirstReceivedOn == null)
					tempDate = DateTime.Today;
				else
					tempDate = MetaData.FirstReceivedOn.Value;


				// Every branch above assigns RokOddaje, so .Value always has a value here. When
				// the deadline is still after the reference date, or Vracilo is positive, Valuta
				// is the reference date plus 30 days. Otherwise it counts 30 days from the
				// deadline. For example, a return received 10 days late with no refund gets the
				// deadline plus 30, which is 20 days after receipt, before ThisOrNextPaydayDate
				// adjusts it.
				if (returnValue.RokOddaje.Value > tempDate || returnValue.Vracilo > 0)
				{
					returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(tempDate.AddDays(30));
				}
				else
				{
					returnValue.Valuta = WorkdayHelper.ThisOrNextPaydayDate(returnValue.RokOddaje.Value.AddDays(30));
				}

				return returnValue;
			}
		}

		/// <summary>
		/// Collects earlier-period values from Att06, Att07a, Att08a and table B of Att10. Each row
		/// array runs from the highest-numbered row down to N, and that order is kept in the
		/// result. Rows missing PeriodStart or PeriodEnd are dropped, so an attachment with only N
		/// filled yields a one-element array.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			DDD_DDD dddDDD = Envelope.Body.DDD_DDD;
			PreviousPeriodsData returnValue = new PreviousPeriodsData();

			Att06 att6 = dddDDD.Att06;

			// Each row is cast to its attachment's concrete row type to reach E50; an INPeriodRow
			// of another type would throw InvalidCastException.
			var periodsOfAtt006 =
				from v in new INPeriodRow[] { att6.N20, att6.N19, att6.N18, att6.N17, att6.N16, att6.N15, att6.N14, att6.N13, att6.N12, att6.N11, att6.N10, att6.N9, att6.N8, att6.N7, att6.N6, att6.N5, att6.N4, att6.N3, att6.N2, att6.N1, att6.N }
				let att006 = (Att06.PeriodAtt006Data)v
				where att006.PeriodStart != null && att006.PeriodEnd != null
				select new ValueInPeriod { PeriodStart = att006.PeriodStart, PeriodEnd = att006.PeriodEnd, PerValue = att006.E50 };
			returnValue.PeriodsOfAtt06Values = periodsOfAtt006.ToArray();

			Att07a att7 = dddDDD.Att07a;
			// Same pattern over six rows, keeping E100 as the value.
			var periodsOfAtt007 =
				from v in new INPeriodRow[] { att7.N5, att7.N4, att7.N3, att7.N2, att7.N1, att7.N }
				let att007 = (Att07a.PeriodAtt07aData)v
				where att007.PeriodStart != null && att007.PeriodEnd != null
				select new ValueInPeriod { PeriodStart = att007.PeriodStart, PeriodEnd = att007.PeriodEnd, PerValue = att007.E100 };
			returnValue.PeriodsOfAtt07aValues = periodsOfAtt007.ToArray();

			Att08a att8 = dddDDD.Att08a;
			// Same pattern over six rows, keeping E70 as the value.
			var periodsOfAtt008 =
				from v in new INPeriodRow[] { att8.N5, att8.N4, att8.N3, att8.N2, att8.N1, att8.N }
				let att008 = (Att08a.PeriodAtt008aData)v
				where att008.PeriodStart != null && att008.PeriodEnd != null
				select new ValueInPeriod { PeriodStart = att008.PeriodStart, PeriodEnd = att008.PeriodEnd, PerValue = att008.E70 };
			returnValue.PeriodsOfAtt08aValues = periodsOfAtt008.ToArray();

			// The period rows of Att10 are taken from table B only; four rows, keeping E60 as the
			// value.
			Att10.TableBData att1B = dddDDD.Att10.TableB;
			var periodsOfAtt010 =
				from v in new INPeriodRow[] { att1B.N3, att1B.N2, att1B.N1, att1B.N }
				let att010 = (Att10.TableBData.PeriodAtt10Data)v
				where att010.PeriodStart != null && att010.PeriodEnd != null
				select new ValueInPeriod { PeriodStart = att010.PeriodStart, PeriodEnd = att010.PeriodEnd, PerValue = att010.E60 };
			returnValue.PeriodsOfAtt10Values = periodsOfAtt010.ToArray();

			return returnValue;
		}
		#endregion

		/// <summary>
		/// Both fields are initialised at construction so MetaData and Envelope are non-null on a
		/// new Root; deserialization or the property setters replace them.
		/// </summary>
		private MetaData _metaData = new MetaData();

		private Envelope _envelope = new Envelope();


		/// <summary>
		/// XmlSerializer needs a public parameterless constructor; the field initialisers do all
		/// the setup.
		/// </summary>
		public Root()
		{
		}
	}
}

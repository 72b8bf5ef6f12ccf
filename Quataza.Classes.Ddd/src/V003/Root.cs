/*
 * Wraps one annual business-income tax return in the envelope-and-metadata shape that
 * XmlSerializer writes out, with the root holding an Envelope (a header with the taxpayer, and a
 * body with the DDD_DDD form) and a MetaData block. Callers fill the header and period through
 * SetDocumentKey or ReadTaxSubject, switch attachments on and off through the enclosed flags, then
 * read summaries back through GetImportantData, GetPreviousPeriodsData and GetDocumentKey. Every
 * attachment lookup matches the runtime type of the attachment instance held on the form, so all
 * Att fields must be non-null for any of these lookups to work. The period fields must be set
 * before anything that reads them with .Value.
 */
namespace Quataza.Classes.Ddd.V003
{
	using System;
	using System.Xml.Serialization;
	using Quataza.Common;
	using Quataza.Classes.Common.Enumerators;
	using Quataza.Common.Registers;
	using Quataza.Common.Interfaces;

	/// <summary>
	/// Anonymous XML type with a non-nullable root element, so XmlSerializer always writes the root
	/// element and never writes it with xsi:nil.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	public class Root : BaseClass , IRoot , IDataObject 
	{
		/// <summary>
		/// Created up front so MetaData is non-null on a new root; the public setter can still
		/// replace it with null.
		/// </summary>
		private MetaData _metaData = new MetaData();

		/// <summary>
		/// Created up front so Envelope is non-null on a new root; almost every method below
		/// dereferences Envelope.Header or Envelope.Body.DDD_DDD without a null check.
		/// </summary>
		private Envelope _envelope = new Envelope();

		/// <summary>
		/// Order=0 makes the envelope the first child element, ahead of MetaData at Order=1, and
		/// places it in the schema's own namespace; the serialized element order must follow these
		/// Order values.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_3b.xsd")]
		public Envelope Envelope 
		{
			get {
				return this._envelope;
			}
			set {
				this._envelope = value;
			}
		}

		/// <summary>
		/// Returns the main form as the shared base type, so callers can work with it without
		/// knowing this version's DDD_DDD class.
		/// </summary>
		public MainDocumentBaseClass GetDocument()
		{
			MainDocumentBaseClass doc = this.Envelope.Body.DDD_DDD;
			return doc;
		}

		/// <summary>
		/// The .Value throws InvalidOperationException while PeriodStart is unset, so this works
		/// only after SetPeriodStart, SetDocumentKey or deserialization has filled it; GetPeriodEnd
		/// below has the same rule for PeriodEnd.
		/// </summary>
		public DateTime GetPeriodStart()
		{
			return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
		}

		public DateTime GetPeriodEnd()
		{
			return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
		}

		/// <summary>
		/// Always reports Undefined; SetEconomicZone rejects every other value, so the zone stays
		/// Undefined for this form.
		/// </summary>
		public EconomicZoneEnum GetEconomicZone()
		{
			return EconomicZoneEnum.NoZone;
		}

		/// <summary>
		/// Returns the live header object, not a copy, so changes the caller makes to it change
		/// this return.
		/// </summary>
		public taxPayerType GetEdpTaxPayer()
		{
			return this.Envelope.Header.taxpayer;
		}

		
		/// <summary>
		/// Sets the taxpayer, both period bounds and the form's activity code in one step;
		/// economicZone is accepted for the interface but not stored.
		/// </summary>
		public void SetDocumentKey(taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			this.Envelope.Header.taxpayer = taxSubject;
			this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
			this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
			// The activity code is copied from the taxpayer onto the form body, so both places
			// carry the same code right after this call.
			this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
		}

		/// <summary>
		/// Serialized as the second child element, after Envelope; no namespace is given here, so
		/// it takes the default namespace of its context.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public MetaData MetaData 
		{
			get 
			{
				return this._metaData;
			}
			set 
			{
				this._metaData = value;
			}
		}

		/// <summary>
		/// Returns the main form first and then every attachment in a fixed order (Att03 to Att14,
		/// with Att08a before Att08b), whether or not its enclosed flag is set.
		/// </summary>
		public object[] GetAllDocuments()
		{
			return new object[] {
				this.Envelope.Body.DDD_DDD,
				this.Envelope.Body.DDD_DDD.Att03,
				this.Envelope.Body.DDD_DDD.Att04,
				this.Envelope.Body.DDD_DDD.Att05,
				this.Envelope.Body.DDD_DDD.Att06,
				this.Envelope.Body.DDD_DDD.Att07,
				this.Envelope.Body.DDD_DDD.Att08a,
				this.Envelope.Body.DDD_DDD.Att08b,
				this.Envelope.Body.DDD_DDD.Att09,
				this.Envelope.Body.DDD_DDD.Att10,
				this.Envelope.Body.DDD_DDD.Att11,
				this.Envelope.Body.DDD_DDD.Att12,
				this.Envelope.Body.DDD_DDD.Att13,
				this.Envelope.Body.DDD_DDD.Att14
			};
		}

		/// <summary>
		/// Resets an attachment to a fresh, empty instance and clears its enclosed flag, so its
		/// earlier data is dropped, not just hidden.
		/// </summary>
		public void DeleteAttachment(Type attachmentType)
		{
			// Matching compares against the runtime type of the instance now held, so a null
			// attachment field earlier in the chain throws NullReferenceException before later
			// types are checked.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) {
				this.Envelope.Body.DDD_DDD.Att03 = new Att03();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) {
				this.Envelope.Body.DDD_DDD.Att04 = new Att04();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) {
				this.Envelope.Body.DDD_DDD.Att05 = new Att05();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) {
				this.Envelope.Body.DDD_DDD.Att06 = new Att06();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType()) {
				this.Envelope.Body.DDD_DDD.Att07 = new Att07();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) {
				this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) {
				this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) {
				this.Envelope.Body.DDD_DDD.Att09 = new Att09();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) {
				this.Envelope.Body.DDD_DDD.Att10 = new Att10();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) {
				this.Envelope.Body.DDD_DDD.Att11 = new Att11();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) {
				this.Envelope.Body.DDD_DDD.Att12 = new Att12();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) {
				this.Envelope.Body.DDD_DDD.Att13 = new Att13();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType()) {
				this.Envelope.Body.DDD_DDD.Att14 = new Att14();
			}
			else {
				// An unknown type throws before anything has changed, so a failed call leaves the
				// form untouched.
				throw new System.ApplicationException(
					string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
			// The lookup here runs against the new instance, which has the same type as the one it
			// replaced, so the matching branch is found again and its flag goes to false.
			this.SetAttachmentEnclosedProp(attachmentType, false);
		}

		/// <summary>
		/// Changes only the enclosed flag and keeps the attachment's data; to clear the data as
		/// well, use DeleteAttachment or SetAttachmentEnclosed with false.
		/// </summary>
		public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed)
		{
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt14 = isEnclosed;
			}
			else {
				throw new System.ApplicationException(
					string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
		}

		/// <summary>
		/// Takes a Type, where IsAttachmentEnclosed takes an instance; both read the same
		/// EnclosedAttXX flags, but their exception messages differ.
		/// </summary>
		public bool GetAttachmentEnclosedProp(Type attachmentType)
		{
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType()) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14;
			}
			else {
				throw new System.ApplicationException(
					string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
		}

		/// <summary>
		/// The hard cast throws InvalidCastException for any IEnvelope that is not this version's
		/// Envelope class.
		/// </summary>
		public void SetEnvelope(IEnvelope envelope)
		{
			this.Envelope = (Envelope)envelope;
		}

		public IEnvelope GetEnvelope()
		{
			return this.Envelope;
		}

		public void SetPeriodStart(DateTime perodStart)
		{
			this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
		}

		public void SetPeriodEnd(DateTime periodEnd)
		{
			this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
		}

		/// <summary>
		/// Sets the same fixed taxpayer type that ReadTaxSubject assigns; it needs a non-null
		/// header taxpayer.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
		}

		/// <summary>
		/// Accepts only Undefined and throws for every other zone; nothing is stored, which matches
		/// GetEconomicZone always returning Undefined.
		/// </summary>
		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			if (economicZone != EconomicZoneEnum.NoZone) {
				throw new System.ApplicationException("Ekonomske cone niso podprte.");
			}
		}

		/// <summary>
		/// Fills the header and activity code from a taxpayer for one period. The period end must
		/// already be set, because it decides which activity code is used. The form description is
		/// loaded first because the country-code check below needs its version number and
		/// application type.
		/// </summary>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			//Benefit
			FormDescription thisVersionDescription = FormsLoader.GetFormDescription(this);
			//EndBenefit

			if (!(taxSubject is NaturalTaxSubject)) {
				throw new ApplicationException(
					string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
			}
			// Only NaturalTaxSubject is accepted; any other subclass is rejected above before any
			// header field is written.
			NaturalTaxSubject taxSubjectCast = (NaturalTaxSubject)taxSubject;

			this.Envelope.Header.taxpayer.name = taxSubjectCast.Name;
			this.Envelope.Header.taxpayer.Item = taxSubjectCast.TaxNumber;
			this.Envelope.Header.taxpayer.address1 = taxSubjectCast.Address;

			
			NaturalTaxSubjectActivityHistory naturalTaxSubjectActivityHistory;
			NaturalTaxSubjectActivity naturalTaxSubjectActivity;
			// Picks out the activity record and the history record that apply to the given period;
			// address2, the registration number, activity code, country and community all come
			// from these two records.
			taxSubjectCast.GetActivityAndHistory(period, out naturalTaxSubjectActivity, out naturalTaxSubjectActivityHistory);

			this.Envelope.Header.taxpayer.address2 = naturalTaxSubjectActivityHistory.Address;
			this.Envelope.Header.taxpayer.maticnaStevilka = naturalTaxSubjectActivity.ImmatriculationNumber;

			// An unset PeriodEnd falls back to new DateTime(), year 1, which is below the
			// threshold, so it takes ActivityCodeOld; a period ending in the threshold year or
			// later takes ActivityCode.
			if ((this.Envelope.Body.DDD_DDD.PeriodEnd ?? new System.DateTime()).Year < 2008)
			{
				this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCodeOld;
			}
			else
			{
				this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCode;
			}
			//Benefit
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;

			// Treated as resident when the country code is domestic, resident, Slovenia, blank, or
			// not valid for this form version; a valid foreign code such as a neighbouring
			// country's makes the taxpayer non-resident.
			if (naturalTaxSubjectActivityHistory.CountryCode == StateRegister.DomesticaCountryCode ||
				naturalTaxSubjectActivityHistory.CountryCode == StateRegister.ResidentCountryCode ||
				naturalTaxSubjectActivityHistory.CountryCode == StateRegister.SloveniaCountryCode ||
				naturalTaxSubjectActivityHistory.CountryCode == StateRegister.BlankCountryCode ||
				!Quataza.Common.Registers.Registers.IsCountryCodeValid(naturalTaxSubjectActivityHistory.CountryCode, thisVersionDescription.VersionNumber, thisVersionDescription.ApplicationType))
			{
				// A resident gets a null countryID so the element is left out; a non-resident
				// carries its country code instead.
				this.Envelope.Header.taxpayer.resident = true;
				this.Envelope.Header.taxpayer.countryID = null;
			}
			else
			{
				this.Envelope.Header.taxpayer.resident = false;
				this.Envelope.Header.taxpayer.countryID = naturalTaxSubjectActivityHistory.CountryCode;
			}
			//EndBenefit
			//Upon a request from Davcna uprava
			this.MetaData.CommunityCode = naturalTaxSubjectActivityHistory.Community;
		}

		/// <summary>
		/// Returns the refund amount E850 only when it is positive: null gives 0, -5 gives 0, 120
		/// gives 120.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			decimal kepValue = (this.Envelope.Body.DDD_DDD.E850 ?? 0) > 0 ? this.Envelope.Body.DDD_DDD.E850.Value : 0;

			return kepValue;
		}

		/// <summary>
		/// The same rule applied to the payment amount E840, so a negative or missing value never
		/// comes back as a payment due.
		/// </summary>
		public decimal PaymentAmmount()
		{
			decimal kepValue = (this.Envelope.Body.DDD_DDD.E840 ?? 0) > 0 ? this.Envelope.Body.DDD_DDD.E840.Value : 0;

			return kepValue;

		}

		/// <summary>
		/// Always returns null; this form version supplies no assessment description.
		/// </summary>
		public string GetAssessmentOfTaxDescription()
		{
			string result = null;

			return result;
		}

		/// <summary>
		/// Builds the key from the metadata processing type, status and archive number, the
		/// taxpayer's tax number (header Item) and the period; it throws if either period bound is
		/// unset or the header taxpayer is null.
		/// </summary>
		public DocumentKey GetDocumentKey()
		{
			DocumentKey key = new DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus,
											  this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item,
											  new Period(this.GetPeriodStart(), this.GetPeriodEnd()),
											  this.GetEconomicZone());
			return key;
		}

		/// <summary>
		/// Matches on the attachment instance's exact runtime type; an instance of a type not held
		/// on this form throws ApplicationException instead of returning false.
		/// </summary>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			Type attType = attachment.GetType();
			if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			}
			else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			}
			else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			}
			else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			}
			else if (this.Envelope.Body.DDD_DDD.Att07.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			}
			else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			}
			else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			}
			else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			}
			else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			}
			else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			}
			else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			}
			else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			}
			else if (this.Envelope.Body.DDD_DDD.Att14.GetType() == attType) {
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14;
			}
			else {
				throw new ApplicationException(
					string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
			}
		}

		/// <summary>
		/// Sets the enclosed flag for the matching attachment; setting it to false also replaces
		/// the attachment with an empty instance, so unticking an attachment discards what was
		/// entered in it.
		/// </summary>
		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			Type attType = attachment.GetType();
			if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
				// Setting the flag to true keeps the existing data, so enabling an attachment
				// again after a reset starts from the empty instance.
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att03 = new Att03();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att04 = new Att04();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att05 = new Att05();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att06 = new Att06();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att07.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att07 = new Att07();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att09 = new Att09();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att10 = new Att10();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att11 = new Att11();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att12 = new Att12();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att13 = new Att13();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att14.GetType() == attType) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt14 = enclosed;
				if (!enclosed) {
					this.Envelope.Body.DDD_DDD.Att14 = new Att14();
				}
			}
			else {
				throw new ApplicationException(
					string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
			}
		}

		/// <summary>
		/// Replaces the header taxpayer object as a whole, without copying it; nothing on the body,
		/// such as the activity code, is updated here.
		/// </summary>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			this.Envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Collects the headline totals, the attachment flags, the children table, the filing
		/// deadline and the value date into one summary object for overviews.
		/// </summary>
		public ImportantData GetImportantData()
		{
			ImportantData impData = new ImportantData();
			DDD_DDD doc = this.Envelope.Body.DDD_DDD;

			// Each summary field takes the form field with the same meaning; the nullable values
			// are copied as they are, so a missing total stays null and is not turned into zero.
			impData.Prihodki = doc.E10;
			impData.DavcnoPriznaniPrihodki = doc.E130;
			impData.Odhodki = doc.E140;
			impData.DavcnoPriznaniOdhodki = doc.E500;
			impData.DavcnaOsnova = doc.E630;
			impData.DavcnaIzguba = doc.E640;
			impData.OsnovaZaDavek = doc.E770;
			impData.Davek = doc.E780;
			impData.DavcnaObveznost = doc.E810;
			impData.Doplacilo = doc.E840;
			impData.Vracilo = doc.E850;
			impData.OsnovaZaAkontacijo = doc.E860;
			impData.Akontacija = doc.E870;
			impData.MesecniObrok = doc.E880;
			impData.TrimesecniObrok = doc.E890;

			// Copies all thirteen enclosed flags plus the flag for the financial statement being
			// sent.
			impData.AllMyAttachements = new ImportantData.AllAttachements();
			impData.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			impData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			impData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			impData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			impData.AllMyAttachements.IsAtt07 = this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			impData.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			impData.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			impData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			impData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			impData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			impData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			impData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			impData.AllMyAttachements.IsAtt14 = this.Envelope.Body.DDD_DDD.EnclosedAtt14;
			impData.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;
			//preberi tabelo otrok
			impData.ChildrenTable = new System.Collections.Generic.List<ImportantData.ChildrenData>();
			// Children rows are read only when Att13 is enclosed; otherwise the list stays empty
			// rather than null.
			if (this.Envelope.Body.DDD_DDD.EnclosedAtt13) {
				Att13 att = this.Envelope.Body.DDD_DDD.Att13;
				foreach (Att13.RowData ch in att.Table) {
					ImportantData.ChildrenData chd = new ImportantData.ChildrenData();
					chd.TaxNo = ch.TaxNo;
					chd.YearOfBirth = ch.YearOfBirth;
					chd.FamilyRelationship = ch.FamilyRelationship.ToString();
					impData.ChildrenTable.Add(chd);
				}
			}

			//Benefit
			impData.RokOddaje = doc.PeriodEnd.Value.AddMonths(3);
			//Benefit
			if (this.MetaData.FirstReceivedOn != null && (impData.RokOddaje > this.MetaData.FirstReceivedOn || impData.Vracilo != null && (impData.Vracilo ?? 0) > decimal.Zero)) {
				// The deadline is PeriodEnd plus three months, and AddMonths clamps to the month's
				// last day, so a 31st becomes the 30th or 31st. When the return arrived before the
				// deadline, or a positive refund is due, the value date is first receipt plus 30
				// days; a return not yet received takes the deadline branch.
				impData.Valuta = this.MetaData.FirstReceivedOn.Value.AddDays(30);
			}
			else {
				// A return not yet received, or received on or after the deadline with no refund,
				// gets deadline plus 30 days, so filing late never moves the value date later than
				// that.
				impData.Valuta = impData.RokOddaje.Value.AddDays(30);
			}
			//EndBenefit
			impData.VrstaObracuna = new ImportantData.VrstaObracunaData();
			// The calculation-type fields are always zero, with an empty K9; no form data feeds
			// them.
			impData.VrstaObracuna.K1 = 0;
			impData.VrstaObracuna.K2 = 0;
			impData.VrstaObracuna.K3 = 0;
			impData.VrstaObracuna.K4 = 0;
			impData.VrstaObracuna.K9 = "";
			return impData;
		}

		/// <summary>
		/// Gathers the earlier-period values from attachments 06, 07, 08a, 08b and table B of 10
		/// into ValueInPeriod arrays, ordered oldest first. It reads them whatever their enclosed
		/// flags are.
		/// </summary>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			DDD_DDD doc = this.Envelope.Body.DDD_DDD;
			PreviousPeriodsData result = new PreviousPeriodsData();

			var att06 = doc.Att06;
			// Rows are listed from N7 down to N so the result runs oldest to newest; if only N1
			// and N have both bounds set, the array holds two entries, N1 then N.
			Att06.PeriodAtt006Data[] att06Periods = new Att06.PeriodAtt006Data[] {
					att06.N7, att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N
				};
			System.Collections.ArrayList arr = new System.Collections.ArrayList();
			foreach (Att06.PeriodAtt006Data pt in att06Periods) {
				// A row is kept only when both period bounds are set; a row with just one bound is
				// dropped without error.
				if (pt.PeriodStart != null && pt.PeriodEnd != null) {
					var d = new Quataza.Common.ValueInPeriod();
					d.PeriodStart = pt.PeriodStart;
					d.PeriodEnd = pt.PeriodEnd;
					d.PerValue = pt.E50;
					arr.Add(d);
				}
			}
			// The typed ToArray converts the untyped ArrayList into a ValueInPeriod array; an
			// empty list gives an empty array, not null.
			result.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])arr.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att07, Att08a and Att08b follow the same pattern with six rows each (N5 to N); they
			// take E80, E70 and E70 as the period value.
			var att07 = doc.Att07;
			Att07.PeriodAtt007Data[] att07Periods = new Att07.PeriodAtt007Data[] {
					att07.N5, att07.N4, att07.N3, att07.N2, att07.N1, att07.N
				};
			arr = new System.Collections.ArrayList();
			foreach (Att07.PeriodAtt007Data pt in att07Periods) {
				if (pt.PeriodStart != null && pt.PeriodEnd != null) {
					var d = new Quataza.Common.ValueInPeriod();
					d.PeriodStart = pt.PeriodStart;
					d.PeriodEnd = pt.PeriodEnd;
					d.PerValue = pt.E80;
					arr.Add(d);
				}
			}
			result.PeriodsOfAtt07Values = (Quataza.Common.ValueInPeriod[])arr.ToArray(typeof(Quataza.Common.ValueInPeriod));

			var t8a = doc.Att08a;
			Att08a.PeriodAtt008aData[] att08aPeriods = new Att08a.PeriodAtt008aData[] {
					t8a.N5, t8a.N4, t8a.N3, t8a.N2, t8a.N1, t8a.N
				};
			arr = new System.Collections.ArrayList();
			foreach (Att08a.PeriodAtt008aData pt in att08aPeriods) {
				if (pt.PeriodStart != null && pt.PeriodEnd != null) {
					var d = new Quataza.Common.ValueInPeriod();
					d.PeriodStart = pt.PeriodStart;
					d.PeriodEnd = pt.PeriodEnd;
					d.PerValue = pt.E70;
					arr.Add(d);
				}
			}
			result.PeriodsOfAtt08aValues = (Quataza.Common.ValueInPeriod[])arr.ToArray(typeof(Quataza.Common.ValueInPeriod));

			var t8b = doc.Att08b;
			Att08b.PeriodAtt008bData[] att08bPeriods = new Att08b.PeriodAtt008bData[] {
					t8b.N5, t8b.N4, t8b.N3, t8b.N2, t8b.N1, t8b.N
				};
			arr = new System.Collections.ArrayList();
			foreach (Att08b.PeriodAtt008bData pt in att08bPeriods) {
				if (pt.PeriodStart != null && pt.PeriodEnd != null) {
					var d = new Quataza.Common.ValueInPeriod();
					d.PeriodStart = pt.PeriodStart;
					d.PeriodEnd = pt.PeriodEnd;
					d.PerValue = pt.E70;
					arr.Add(d);
				}
			}
			result.PeriodsOfAtt08bValues = (Quataza.Common.ValueInPeriod[])arr.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Only table B of Att10 holds period rows, four of them (N3 to N), and E60 is the
			// value taken from each.
			var att10TableB = doc.Att10.TableB;
			Att10.TableBData.PeriodAtt10Data[] att10Periods = new Att10.TableBData.PeriodAtt10Data[] {
					att10TableB.N3, att10TableB.N2, att10TableB.N1, att10TableB.N
				};
			arr = new System.Collections.ArrayList();
			foreach (Att10.TableBData.PeriodAtt10Data pt in att10Periods) {
				if (pt.PeriodStart != null && pt.PeriodEnd != null) {
					var d = new Quataza.Common.ValueInPeriod();
					d.PeriodStart = pt.PeriodStart;
					d.PeriodEnd = pt.PeriodEnd;
					d.PerValue = pt.E60;
					arr.Add(d);
				}
			}
			result.PeriodsOfAtt10Values = (Quataza.Common.ValueInPeriod[])arr.ToArray(typeof(Quataza.Common.ValueInPeriod));

			return result;
		}

	}
}

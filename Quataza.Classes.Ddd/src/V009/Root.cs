/*
 * Holds one tax return as an Envelope whose Header carries the taxpayer and whose Body carries the
 * DDD_DDD main document, with 24 attachment slots, each paired with an Enclosed flag, plus a
 * MetaData block. The attachment methods find a slot by comparing a runtime type with the type of
 * the object currently in each slot, checked in one fixed order; clearing a slot means putting a
 * fresh instance in it. ReadTaxSubject copies taxpayer data into the header every time, but fills
 * body defaults only on the first call, detected by an empty header tax number. GetImportantData
 * derives the summary figures, the filing deadline (RokOddaje) and the value date (Valuta).
 * GetPreviousPeriodsData collects carryforward rows. Envelope, Body, DDD_DDD and every attachment
 * slot must be non-null, and the period end must be set before the key and deadline methods run.
 */
namespace Quataza.Classes.Ddd.V009
{
	using System.Xml.Serialization;


	/// <summary>
	/// Marks the class as the XML root element; IsNullable=false means XmlSerializer never writes
	/// the root as a nil element, and AnonymousType=true means no named schema type is emitted for
	/// it.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class Root : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject
	{
		/// <summary>
		/// Serialized first (Order=0), in the namespace given in the attribute; MetaData follows
		/// with Order=1, so the two elements always appear in this order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_9.xsd", Order=0)]
		public Envelope Envelope {
			get {
				return this._envelope;
			}
			set {
				// Accepts any value, including null; nearly every other method dereferences
				// Envelope.Body.DDD_DDD without a check, so a null here makes later calls throw
				// NullReferenceException.
				this._envelope = value;
			}
		}

		/// <summary>
		/// The main document is returned as its base type, so callers need no knowledge of this
		/// version's DDD_DDD class.
		/// </summary>
		public Quataza.Common.MainDocumentBaseClass GetDocument()
		{
			return this.Envelope.Body.DDD_DDD;
		}

		public System.DateTime GetPeriodStart()
		{
			// Reads .Value directly, so the period start has to be set (by SetDocumentKey,
			// SetPeriodStart or deserialization) before this is called.
			return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
		}

		public System.DateTime GetPeriodEnd()
		{
			// Same precondition as GetPeriodStart: the period end must already hold a value.
			return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
		}

		public Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone()
		{
			// The zone is fixed and is not read from any stored field; SetEconomicZone rejects
			// every other zone, so the value reported here and the value accepted there always
			// agree.
			return Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
		}

		public Quataza.Common.taxPayerType GetEdpTaxPayer()
		{
			// Returns the header object itself, so changes made by the caller show up in this
			// document.
			return this.Envelope.Header.taxpayer;
		}

		/// <summary>
		/// The economicZone argument is not used here; only the taxpayer, the period bounds and one
		/// activity code are written.
		/// </summary>
		public void SetDocumentKey(Quataza.Common.taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, Classes.Common.Enumerators.EconomicZoneEnum economicZone)
		{
			// Replaces the whole header taxpayer; ReadTaxSubject later treats a non-empty Item on
			// it as a sign that the body defaults were already filled.
			this.Envelope.Header.taxpayer = taxSubject;
			this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
			this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
			// Appends without checking for existing entries, so calling this twice leaves two
			// activity codes. ReadTaxSubject adds its own code only when the list is empty, so
			// after this call it adds none.
			DDD_DDD.ActivityCodes tmpActiviy = new DDD_DDD.ActivityCodes();
			tmpActiviy.ActivityCode = taxSubject.activityCode;
			this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(tmpActiviy);
		}

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Quataza.Common.MetaData MetaData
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
		/// Initialized at construction so a new Root already has a MetaData block; XmlSerializer
		/// replaces it through the setter when reading.
		/// </summary>
		private Quataza.Common.MetaData _metaData = new Quataza.Common.MetaData();

		/// <summary>
		/// Initialized so a new Root has an Envelope; whether Header, Body and DDD_DDD exist inside
		/// it depends on Envelope's own constructor.
		/// </summary>
		private Envelope _envelope = new Envelope();

		/// <summary>
		/// Lists the main document first, then the 24 attachments in the same order used by every
		/// type-dispatch chain below.
		/// </summary>
		public object[] GetAllDocuments()
		{
			return new object[] {
												this.Envelope.Body.DDD_DDD,
												this.Envelope.Body.DDD_DDD.Att01d,
												this.Envelope.Body.DDD_DDD.Att01n,
												this.Envelope.Body.DDD_DDD.Att03,
												this.Envelope.Body.DDD_DDD.Att04,
												this.Envelope.Body.DDD_DDD.Att05,
												this.Envelope.Body.DDD_DDD.Att06,
												this.Envelope.Body.DDD_DDD.Att07a,
												this.Envelope.Body.DDD_DDD.Att08a,
												this.Envelope.Body.DDD_DDD.Att08a1,
												this.Envelope.Body.DDD_DDD.Att08b,
												this.Envelope.Body.DDD_DDD.Att09,
												this.Envelope.Body.DDD_DDD.Att10,
												this.Envelope.Body.DDD_DDD.Att11,
												this.Envelope.Body.DDD_DDD.Att12,
												this.Envelope.Body.DDD_DDD.Att13,
												this.Envelope.Body.DDD_DDD.Att13a,
												this.Envelope.Body.DDD_DDD.Att14a,
												this.Envelope.Body.DDD_DDD.Att14b,
												this.Envelope.Body.DDD_DDD.Att15,
												this.Envelope.Body.DDD_DDD.AttPomur1,
												this.Envelope.Body.DDD_DDD.AttPomur2,
												this.Envelope.Body.DDD_DDD.AttZSRR1,
												this.Envelope.Body.DDD_DDD.AttZSRR2,
												this.Envelope.Body.DDD_DDD.AttZDavP4
						};
		}

		/// <summary>
		/// Finds the slot whose current object has exactly attachmentType as its runtime type (a
		/// derived type does not match), replaces it with a new empty instance, then clears its
		/// Enclosed flag. An unknown type throws ApplicationException before anything changes.
		/// </summary>
		public void DeleteAttachment(System.Type attachmentType)
		{
			// The first matching slot wins; GetType on a slot that holds null would throw
			// NullReferenceException, so all slots must be populated.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType()) this.Envelope.Body.DDD_DDD.Att01d = new Att01d();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType()) this.Envelope.Body.DDD_DDD.Att01n = new Att01n();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) this.Envelope.Body.DDD_DDD.Att03 = new Att03();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) this.Envelope.Body.DDD_DDD.Att04 = new Att04();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) this.Envelope.Body.DDD_DDD.Att05 = new Att05();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) this.Envelope.Body.DDD_DDD.Att06 = new Att06();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType()) this.Envelope.Body.DDD_DDD.Att07a = new Att07a();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType()) this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) this.Envelope.Body.DDD_DDD.Att09 = new Att09();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) this.Envelope.Body.DDD_DDD.Att10 = new Att10();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) this.Envelope.Body.DDD_DDD.Att11 = new Att11();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) this.Envelope.Body.DDD_DDD.Att12 = new Att12();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) this.Envelope.Body.DDD_DDD.Att13 = new Att13();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType()) this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType()) this.Envelope.Body.DDD_DDD.Att14a = new Att14a();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType()) this.Envelope.Body.DDD_DDD.Att14b = new Att14b();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType()) this.Envelope.Body.DDD_DDD.Att15 = new Att15();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType()) this.Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType()) this.Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType()) this.Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType()) this.Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType()) this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
			else throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));

			// Runs after the reset; the new instance has the same type, so the second lookup finds
			// the same slot and clears its flag.
			this.SetAttachmentEnclosedProp(attachmentType, false);
		}

		/// <summary>
		/// Changes only the flag and leaves the attachment data alone, unlike
		/// SetAttachmentEnclosed, which also discards the data when the flag is turned off.
		/// </summary>
		public void SetAttachmentEnclosedProp(System.Type attachmentType, bool isEnclosed)
		{
			// Same dispatch order as DeleteAttachment; an unmatched type throws at the end of the
			// chain without changing any flag.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt01d = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt01n = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt14a = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt14b = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAtt15 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAttPomur1 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAttPomur2 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = isEnclosed;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType()) this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
			else throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}

		/// <summary>
		/// Keyed by Type, whereas IsAttachmentEnclosed is keyed by an instance; both read the same
		/// flags.
		/// </summary>
		public bool GetAttachmentEnclosedProp(System.Type attachmentType)
		{
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att01d.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att01n.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att15.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAtt15;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR1.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZSRR2.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType()) return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			else throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
		}

		public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope)
		{
			// The cast throws InvalidCastException if the envelope belongs to a different form
			// version.
			this.Envelope = (Envelope)envelope;
		}

		public Quataza.Common.Interfaces.IEnvelope GetEnvelope()
		{
			return this.Envelope;
		}

		/// <summary>
		/// Writes only the body period; the header, the activity codes and MetaData are left
		/// unchanged.
		/// </summary>
		public void SetPeriodStart(System.DateTime perodStart)
		{
			this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
		}

		public void SetPeriodEnd(System.DateTime periodEnd)
		{
            // GetImportantData and ReadTaxSubject both read this value, so the deadline and the
            // activity-code choice follow it.
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
		}

		/// <summary>
		/// Sets the type but leaves taxpayerTypeSpecified as it is; under XmlSerializer's Specified
		/// convention, the value is written only when that flag is true, which ReadTaxSubject sets.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
		}

		public void SetEconomicZone(Classes.Common.Enumerators.EconomicZoneEnum economicZone)
		{
			// The only zone accepted is also the only one GetEconomicZone reports, and accepting
			// it stores nothing.
			if (economicZone != Classes.Common.Enumerators.EconomicZoneEnum.NoZone) throw new System.ApplicationException("Ekonomske cone niso podprte.");
		}

		/// <summary>
		/// Fills the header from a natural taxpayer on every call, and fills the body defaults
		/// (registration number, community, document type, signature, residency mirror) only on the
		/// first fill. A non-natural subject throws ApplicationException before anything is
		/// written.
		/// </summary>
		public void ReadTaxSubject(Quataza.Common.TaxSubjectBaseClass taxSubject, Quataza.Common.Period period)
		{
            // Loaded up front, but used only by the country-code validity check further down.
            Quataza.Common.FormDescription formDesc = Quataza.Common.FormsLoader.GetFormDescription(this);

			// A null taxSubject fails the is test and then throws NullReferenceException inside
			// GetType while the message is built.
			if (!(taxSubject is Quataza.Common.NaturalTaxSubject)) throw new System.ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
			Quataza.Common.NaturalTaxSubject ts = (Quataza.Common.NaturalTaxSubject)taxSubject;
            
            // Must be decided before the header Item is overwritten a few lines below; otherwise
            // every call would look like a repeat fill.
            bool obForPersonFirst = false;

			// An empty header tax number marks the first fill. A later call finds it set and so
			// keeps user edits to the body defaults.
			if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "") obForPersonFirst = true;

			// Name, tax number and first address line are overwritten on every call, whether or
			// not this is the first fill.
			this.Envelope.Header.taxpayer.name = ts.Name;
			this.Envelope.Header.taxpayer.Item = ts.TaxNumber;
			this.Envelope.Header.taxpayer.address1 = ts.Address;

            Quataza.Common.NaturalTaxSubjectActivityHistory tsHist;
            Quataza.Common.NaturalTaxSubjectActivity tsActv;
            // Picks the activity and history records that apply to the given period; both outputs
            // are used below without a null check.
            ts.GetActivityAndHistory(period, out tsActv, out tsHist); 
			this.Envelope.Header.taxpayer.address2 = tsHist.Address;

			// The header keeps the raw number; the body receives a version normalized to exactly
			// seven characters below.
			this.Envelope.Header.taxpayer.maticnaStevilka = tsActv.ImmatriculationNumber;

			if (obForPersonFirst)
			{
				// Normalization examples: null or empty gives seven zero characters; "123" is
				// padded on the right to "1230000"; "123456789" is cut to "1234567".
				if (tsActv.ImmatriculationNumber == null || tsActv.ImmatriculationNumber.Length == 0) this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
				else if (tsActv.ImmatriculationNumber.Length < 7)
				{
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = tsActv.ImmatriculationNumber;
					// Appends one character per pass until the length reaches seven, so it runs at
					// most six times.
					while (this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7)
					{
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber += "0";
					}
				}
				else this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = tsActv.ImmatriculationNumber.Substring(0, 7);

				// Community, a single-space document type and the fixed program signature are
				// written only on the first fill.
				this.Envelope.Body.DDD_DDD.CommunityCode = tsHist.Community;
				this.Envelope.Body.DDD_DDD.TypeOfDocument = " ";
				this.Envelope.Body.DDD_DDD.ProgramSignature = "Quataza Fineus";
			}

			// Only an empty list is filled, so an activity code placed by SetDocumentKey or an
			// earlier call is never replaced.
			if (this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count == 0)
			{
				DDD_DDD.ActivityCodes tmpActiviy = new DDD_DDD.ActivityCodes();
				// Periods ending before 2008 take ActivityCodeOld and later periods take
				// ActivityCode; this needs PeriodEnd to have a value.
				if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008) tmpActiviy.ActivityCode = tsHist.ActivityCodeOld;
				else tmpActiviy.ActivityCode = tsHist.ActivityCode;

				this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(tmpActiviy);
			}

			// The history country code is treated as resident when it is one of the listed
			// literals, is three blanks, or is rejected by the register check for this form
			// version and application type. An invalid code therefore makes the taxpayer resident
			// instead of raising an error.
			if (tsHist.CountryCode == "000" || tsHist.CountryCode == "999" || tsHist.CountryCode == "705" || tsHist.CountryCode == "   " || !Quataza.Common.Registers.Registers.IsCountryCodeValid(tsHist.CountryCode, formDesc.VersionNumber, formDesc.ApplicationType))
			{
				// A resident header carries no countryID, so any country from an earlier call is
				// removed.
				this.Envelope.Header.taxpayer.resident = true;
				this.Envelope.Header.taxpayer.countryID = null;
				if (obForPersonFirst)
				{
					// The body residency fields follow the header only on the first fill; later
					// calls change the header alone.
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = null;
				}
			}
			else
			{
				this.Envelope.Header.taxpayer.resident = false;
				// A non-resident header stores the history country code as it is.
				this.Envelope.Header.taxpayer.countryID = tsHist.CountryCode;
				if (obForPersonFirst)
				{
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
					// Copied from the header value just written, so on the first fill the header
					// and body hold the same code.
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = this.Envelope.Header.taxpayer.countryID;
				}
			}

			// MetaData's community is refreshed on every call, while the body CommunityCode is set
			// only on the first fill, so the two can differ after the history changes.
			this.MetaData.CommunityCode = tsHist.Community;

			// Set in both branches above. Setting the Specified flag makes XmlSerializer write the
			// type element.
			this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
			this.Envelope.Header.taxpayer.taxpayerTypeSpecified = true;
		}

		/// <summary>
		/// Reads E850 from Att01d when VrstaOdhodkov is Item1, and from Att01n for any other value.
		/// Only a positive amount is returned: null, 0 or -5 all give 0m, while 120.50 gives
		/// 120.50.
		/// </summary>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (this.Envelope.Body.DDD_DDD.Att01d.E850 != null && this.Envelope.Body.DDD_DDD.Att01d.E850 > 0m && this.Envelope.Body.DDD_DDD.Att01d.E850 != null) return this.Envelope.Body.DDD_DDD.Att01d.E850.Value;
				else return 0m;
			}
			else
			{
				if (this.Envelope.Body.DDD_DDD.Att01n.E850 != null && this.Envelope.Body.DDD_DDD.Att01n.E850 > 0m && this.Envelope.Body.DDD_DDD.Att01n.E850 != null) return this.Envelope.Body.DDD_DDD.Att01n.E850.Value;
				else return 0m;
			}
		}

		/// <summary>
		/// Same selection and sign rule as ReturnOfAdvancedPaymentAmount, applied to E840.
		/// </summary>
		public decimal PaymentAmmount()
		{
			if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (this.Envelope.Body.DDD_DDD.Att01d.E840 != null && this.Envelope.Body.DDD_DDD.Att01d.E840 > 0m && this.Envelope.Body.DDD_DDD.Att01d.E840 != null) return this.Envelope.Body.DDD_DDD.Att01d.E840.Value;
				else return 0m;
			}
			else
			{
				if (this.Envelope.Body.DDD_DDD.Att01n.E840 != null && this.Envelope.Body.DDD_DDD.Att01n.E840 > 0m && this.Envelope.Body.DDD_DDD.Att01n.E840 != null) return this.Envelope.Body.DDD_DDD.Att01n.E840.Value;
				else return 0m;
			}
		}

		public string GetAssessmentOfTaxDescription()
		{
			string ret = null;
			return ret;
		}

		/// <summary>
		/// Built from MetaData's processing type, status and archive number, the header tax number,
		/// the period and the fixed zone. Both period bounds and the header taxpayer must be set.
		/// </summary>
		public Quataza.Common.DocumentKey GetDocumentKey()
		{
			return new Quataza.Common.DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
		}

		/// <summary>
		/// Matches on the runtime type of the given instance, using the same slot order as the
		/// other dispatch chains; a null attachment throws NullReferenceException, and an unmatched
		/// type throws ApplicationException.
		/// </summary>
		public bool IsAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment)
		{
            System.Type attachmentType = attachment.GetType();

            if (this.Envelope.Body.DDD_DDD.Att01d.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
            }
            else if (this.Envelope.Body.DDD_DDD.Att01n.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
            }
            else if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            else if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            }
            else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            }
            else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            }
            else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            }
            else if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
            }
            else if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
            }
            else if (this.Envelope.Body.DDD_DDD.Att15.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAtt15;
            }
            else if (this.Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
            }
            else if (this.Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
            }
            else if (this.Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            }
            
            else if (this.Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            }
            else if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType)
            {
                return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            }
            else throw new System.ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		/// <summary>
		/// Setting the flag to true keeps the existing slot data; setting it to false also replaces
		/// the slot with a fresh instance, so unchecking an attachment discards its entries.
		/// </summary>
		public void SetAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment, bool enclosed)
		{
			System.Type attachmentType = attachment.GetType();

			// The flag is written before the reset. Both act on the same slot, so their order does
			// not change the outcome.
			if (this.Envelope.Body.DDD_DDD.Att01d.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt01d = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att01d = new Att01d(); }
			else if (this.Envelope.Body.DDD_DDD.Att01n.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt01n = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att01n = new Att01n(); }
			else if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att03 = new Att03(); }
			else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att04 = new Att04(); }
			else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att05 = new Att05(); }
			else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att06 = new Att06(); }
			else if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att07a = new Att07a(); }
			else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att08a = new Att08a(); }
			else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1(); }
			else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att08b = new Att08b(); }
			else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att09 = new Att09(); }
			else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att10 = new Att10(); }
			else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att11 = new Att11(); }
			else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att12 = new Att12(); }
			else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att13 = new Att13(); }
			else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att13a = new Att13a(); }
			else if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt14a = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att14a = new Att14a(); }
			else if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt14b = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att14b = new Att14b(); }
			else if (this.Envelope.Body.DDD_DDD.Att15.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAtt15 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.Att15 = new Att15(); }
			else if (this.Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAttPomur1 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1(); }
			else if (this.Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAttPomur2 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2(); }
			else if (this.Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1(); }
			else if (this.Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2(); }
			else if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType) { this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed; if (!enclosed) this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4(); }
			else throw new System.ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
		}

		/// <summary>
		/// Replaces the whole header taxpayer. If the new object already has a tax number in Item,
		/// a later ReadTaxSubject treats the document as already filled and skips the body
		/// defaults.
		/// </summary>
		public void SetEdpTaxPayer(Quataza.Common.taxPayerType edptaxPayer)
		{
			this.Envelope.Header.taxpayer = edptaxPayer;
		}

		/// <summary>
		/// Builds the overview: the main figures from Att01d or Att01n, attachment flags, children,
		/// employees, a calculation-type code set in VrstaObracuna, the filing deadline RokOddaje
		/// and the value date Valuta. Nothing in the document is changed.
		/// </summary>
		public Quataza.Common.ImportantData GetImportantData()
		{
			Quataza.Common.ImportantData ret = new Quataza.Common.ImportantData();

			// A local alias for the same body object that the long this.Envelope.Body.DDD_DDD
			// paths also reach.
			DDD_DDD doc = this.Envelope.Body.DDD_DDD;

			// Item1 selects Att01d; every other value of VrstaOdhodkov falls through to the Att01n
			// branch.
			if (this.Envelope.Body.DDD_DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				ret.VrstaOdhodkov = Quataza.Common.ImportantData.VrstaOdhodkovEnum.Dejanski;
				// Figures are copied as stored, nullable and unfiltered, so unlike
				// ReturnOfAdvancedPaymentAmount a zero or negative Vracilo can come through here.
				ret.Prihodki = doc.Att01d.E10;
				ret.DavcnoPriznaniPrihodki = doc.Att01d.E130;
				ret.Odhodki = doc.Att01d.E140;
				ret.DavcnoPriznaniOdhodki = doc.Att01d.E500;
				ret.DavcnaOsnova = doc.Att01d.E630;
				ret.DavcnaIzguba = doc.Att01d.E640;
				ret.OsnovaZaDavek = doc.Att01d.E770;
				ret.Davek = doc.Att01d.E780;
				ret.DavcnaObveznost = doc.Att01d.E810;
				ret.Doplacilo = doc.Att01d.E840;
				ret.Vracilo = doc.Att01d.E850;
				ret.OsnovaZaAkontacijo = doc.Att01d.E860;
				ret.Akontacija = doc.Att01d.E870;
				ret.MesecniObrok = doc.Att01d.E880;
				ret.TrimesecniObrok = doc.Att01d.E890;
			}
			else
			{
				// Same fifteen fields in the same order as the Att01d branch, read from Att01n
				// instead.
				ret.VrstaOdhodkov = Quataza.Common.ImportantData.VrstaOdhodkovEnum.Normirani;
				ret.Prihodki = doc.Att01n.E10;
				ret.DavcnoPriznaniPrihodki = doc.Att01n.E130;
				ret.Odhodki = doc.Att01n.E140;
				ret.DavcnoPriznaniOdhodki = doc.Att01n.E500;
				ret.DavcnaOsnova = doc.Att01n.E630;
				ret.DavcnaIzguba = doc.Att01n.E640;
				ret.OsnovaZaDavek = doc.Att01n.E770;
				ret.Davek = doc.Att01n.E780;
				ret.DavcnaObveznost = doc.Att01n.E810;
				ret.Doplacilo = doc.Att01n.E840;
				ret.Vracilo = doc.Att01n.E850;
				ret.OsnovaZaAkontacijo = doc.Att01n.E860;
				ret.Akontacija = doc.Att01n.E870;
				ret.MesecniObrok = doc.Att01n.E880;
				ret.TrimesecniObrok = doc.Att01n.E890;
				// Set only in this branch; after the Att01d branch IsNorm keeps the value a new
				// ImportantData starts with.
				ret.IsNorm = true;
			}

 			// The two MannerChange flags are tested separately, so both result flags can end up
 			// true.
 			if (this.Envelope.Body.DDD_DDD.MannerChange.IsNormNextYear)
			{
				ret.IsVlogaNorm = true;
			}

			if (this.Envelope.Body.DDD_DDD.MannerChange.IsNotNormNextYear)
			{
				ret.IsPrenehanjeNorm = true;
			}
       
			// Copied as stored; after a first ReadTaxSubject this is a single space unless it was
			// changed later.
			ret.TypeOfDocument = doc.TypeOfDocument;


            // Each Is flag mirrors the matching Enclosed flag; IsDradetro comes from
            // StatementSendToDradetro instead of an attachment flag.
            ret.AllMyAttachements = new Quataza.Common.ImportantData.AllAttachements();
			ret.AllMyAttachements.IsAtt01d = this.Envelope.Body.DDD_DDD.EnclosedAtt01d;
			ret.AllMyAttachements.IsAtt01n = this.Envelope.Body.DDD_DDD.EnclosedAtt01n;
			ret.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			ret.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			ret.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			ret.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			ret.AllMyAttachements.IsAtt07a = this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			ret.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			ret.AllMyAttachements.IsAtt08a1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			ret.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			ret.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			ret.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			ret.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			ret.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			ret.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			ret.AllMyAttachements.IsAtt13a = this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			ret.AllMyAttachements.IsAtt14a = this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
			ret.AllMyAttachements.IsAtt14b = this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
			ret.AllMyAttachements.IsAtt15 = this.Envelope.Body.DDD_DDD.EnclosedAtt15;
			ret.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			ret.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			ret.AllMyAttachements.IsAttZSRR1 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
			ret.AllMyAttachements.IsAttZSRR2 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
			ret.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			ret.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;

			// The list is always created, so callers get an empty list rather than null when Att13
			// is not enclosed. Rows left in an Att13 that is not enclosed are ignored.
			ret.ChildrenTable = new System.Collections.Generic.List<Quataza.Common.ImportantData.ChildrenData>();
			if (this.Envelope.Body.DDD_DDD.EnclosedAtt13)
			{
				Att13 tableData = this.Envelope.Body.DDD_DDD.Att13;
				foreach (Att13.RowData rowData in tableData.Table)
				{
					Quataza.Common.ImportantData.ChildrenData ChildData = new Quataza.Common.ImportantData.ChildrenData();

					ChildData.TaxNo = rowData.TaxNo;
					ChildData.YearOfBirth = rowData.YearOfBirth;
					// The relationship value is passed on as its ToString text, not as the typed
					// value.
					ChildData.FamilyRelationship =  rowData.FamilyRelationship.ToString();

					ret.ChildrenTable.Add(ChildData);
				}
			}


			// Employee entries are gathered in a fixed order: Att09 tables A, B and C, then
			// AttPomur1, then AttZSRR1. Each entry is tagged with its attachment and table. For
			// example, two rows in table A and one in table B give entries tagged 09/A, 09/A and
			// 09/B. The same person appearing in several sources is not merged.
			ret.Zaposleni = new System.Collections.Generic.List<Quataza.Common.ImportantData.EnZaposlen>();
			if (this.Envelope.Body.DDD_DDD.EnclosedAtt09)
			{
				// Rows are read only when the attachment is enclosed, as with the children table.
				foreach (Att09.RowAData rowData in this.Envelope.Body.DDD_DDD.Att09.TableA)
				{
					Quataza.Common.ImportantData.EnZaposlen tmpEnZaposlen = new Quataza.Common.ImportantData.EnZaposlen();
					tmpEnZaposlen.Att = "09";
					tmpEnZaposlen.Table = "A";
					tmpEnZaposlen.TaxNumber = rowData.TaxNo;
					tmpEnZaposlen.EmployeeDate = rowData.EmploymentDate;
					ret.Zaposleni.Add(tmpEnZaposlen);
				}
				// Table B rows carry no employment date, so EmployeeDate stays at its default for
				// these entries.
				foreach (Att09.RowBData rowData in this.Envelope.Body.DDD_DDD.Att09.TableB)
				{
					Quataza.Common.ImportantData.EnZaposlen tmpEnZaposlen = new Quataza.Common.ImportantData.EnZaposlen();
					tmpEnZaposlen.Att = "09";
					tmpEnZaposlen.Table = "B";
					tmpEnZaposlen.TaxNumber = rowData.TaxNo;
					ret.Zaposleni.Add(tmpEnZaposlen);
				}
				foreach (Att09.RowCData rowData in this.Envelope.Body.DDD_DDD.Att09.TableC)
				{
					Quataza.Common.ImportantData.EnZaposlen tmpEnZaposlen = new Quataza.Common.ImportantData.EnZaposlen();
					tmpEnZaposlen.Att = "09";
					tmpEnZaposlen.Table = "C";
					tmpEnZaposlen.TaxNumber = rowData.TaxNo;
					tmpEnZaposlen.EmployeeDate = rowData.EmploymentDate;
					ret.Zaposleni.Add(tmpEnZaposlen);
				}
			}
			if (this.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
			{
				foreach (AttPomur1.RowData rowData in this.Envelope.Body.DDD_DDD.AttPomur1.Table)
				{
					Quataza.Common.ImportantData.EnZaposlen tmpEnZaposlen = new Quataza.Common.ImportantData.EnZaposlen();
					tmpEnZaposlen.Att = "Pomur1";
					// These attachments have a single table, so the table tag is an empty string.
					tmpEnZaposlen.Table = "";
					tmpEnZaposlen.TaxNumber = rowData.TaxNo;
					tmpEnZaposlen.EmployeeDate = rowData.EmploymentDate;
					ret.Zaposleni.Add(tmpEnZaposlen);
				}
			}

			if (this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
			{
				foreach (AttZSRR1.RowData rowData in this.Envelope.Body.DDD_DDD.AttZSRR1.Table)
				{
					Quataza.Common.ImportantData.EnZaposlen tmpEnZaposlen = new Quataza.Common.ImportantData.EnZaposlen();
					tmpEnZaposlen.Att = "ZSRR1";
					tmpEnZaposlen.Table = "";
					tmpEnZaposlen.TaxNumber = rowData.TaxNo;
					tmpEnZaposlen.EmployeeDate = rowData.EmploymentDate;
					ret.Zaposleni.Add(tmpEnZaposlen);
				}
			}



			// The status flags below are tested in a fixed priority (regular, regular termination,
			// extraordinary termination, status change, transfer, enforcement, after termination),
			// and the first one that is true decides K1 and the deadline.
			DDD_DDD.AssessmentOfTaxStatusData assessmentOfTaxStatus = this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus;

			ret.VrstaObracuna = new Quataza.Common.ImportantData.VrstaObracunaData();

			// Defaults used when a branch does not overwrite them; K4 is not assigned anywhere
			// else in this method.
			ret.VrstaObracuna.K1 = 0;
			ret.VrstaObracuna.K2 = 0;
			ret.VrstaObracuna.K3 = 0;
			ret.VrstaObracuna.K4 = 0;
			ret.VrstaObracuna.K9 = "";




			if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular == true)
			{
				ret.VrstaObracuna.K1 = 1;

				// Period end plus three calendar months. AddMonths clamps the day, so a period
				// ending on day 31 lands on day 30 when the target month has only 30 days.
				ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
			}

			else if (assessmentOfTaxStatus.IsRegularTermination == true)
			{
				ret.VrstaObracuna.K1 = 2;

				// With no removal date, the deadline is 60 days after the period end.
				if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(60)); //Če rok pade na soboto, nedeljo ali na praznik, se rok izteče prvi naslednji delovni dan.
				else
				{

					// A removal on the last day of December uses the three-month rule from the
					// period end; any other removal date gives 60 days after the removal itself.
					if (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Month == 12 && assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Day == 31)
					{
						ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
					}
					else
					{
						ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.AddDays(60));
					}

				}
			}

			else if (assessmentOfTaxStatus.IsExtraordinaryTermination == true)
			{
				// Covers three cases: death sets K9 to "a", personal bankruptcy sets it to "b",
				// and neither leaves it empty with 60 days from the period end.
				ret.VrstaObracuna.K1 = 3;




				if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath == true)
				{
					ret.VrstaObracuna.K9 = "a";

					// Without a date of death, the deadline is 60 days after the period end.
					if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(60));
					else if ((assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Month == 12 && assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Day == 31) || assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value != doc.PeriodEnd.Value)
					{

						// Reached when the death falls on the last day of December or on any day
						// other than the period end; in both cases the deadline is the period end
						// plus three months.
						ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
					}
					else ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(60)); //Če rok pade na soboto, nedeljo ali na praznik, se rok izteče prvi naslednji delovni dan.
				}



				else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy == true)
				{
					ret.VrstaObracuna.K9 = "b";

					// Bankruptcy uses 59 days, not 60, counted from the bankruptcy date when it is
					// set and from the period end otherwise.
					if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(59));
					else ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value.AddDays(59)); //Če rok pade na soboto, nedeljo ali na praznik, se rok izteče prvi naslednji delovni dan.
				}
				else
				{
					ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(60));
				}



			}

			else if (assessmentOfTaxStatus.IsStatusChange == true)
			{
				// The deadline is 30 days after the registration date, or after the period end
				// when that date is missing. K2 and K3 are then set from the company kind and the
				// change kind.
				ret.VrstaObracuna.K1 = 4;




				if (assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(30));
				else ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30)); //Če rok pade na soboto, nedeljo ali na praznik, se rok izteče prvi naslednji delovni dan.





				// K2 is 1 or 2 depending on which company-kind flag is true, and K3 is 1 for a new
				// entity or 2 for joining an existing one. The other entity's tax number is added
				// to TabDruga with 2 as the second argument.
				if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba == true)
				{

					ret.VrstaObracuna.K2 = 1;

					if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapitalskaDruzba == true)
					{
						ret.VrstaObracuna.K3 = 1;

						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData.TaxNumber, 2));
					}
					else if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi == true)
					{
						ret.VrstaObracuna.K3 = 2;

						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 2));
					}
				}
				else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba == true)
				{

					ret.VrstaObracuna.K2 = 2;

					if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba == true)
					{
						ret.VrstaObracuna.K3 = 1;

						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 2));
					}
					else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi == true)
					{
						ret.VrstaObracuna.K3 = 2;

						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 2));
					}

				}


				// DoMarca takes precedence: when both flags are true, K9 becomes "a".
				if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca == true)
				{
					ret.VrstaObracuna.K9 = "a";
				}
				else if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca == true)
				{
					ret.VrstaObracuna.K9 = "b";
				}
			}

			else if (assessmentOfTaxStatus.IsCompanyTransfer == true)
			{
				// K2 is first set to 1 for a ZGD transfer, then overwritten by the natural and
				// legal-person checks. For example, ZGD plus a natural-person transfer ends with
				// K2 = 2, and both person kinds together give 9.
				ret.VrstaObracuna.K1 = 5;

				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD == true)
				{
					ret.VrstaObracuna.K2 = 1;
				}

				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna == true && assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna == true)
				{
					ret.VrstaObracuna.K2 = 9;
				}
				else if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna == true)
				{
					ret.VrstaObracuna.K2 = 2;
				}
				else if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna == true)
				{
					ret.VrstaObracuna.K2 = 3;
				}

				// TabDruga receives the ZGD tax number first (second argument 1), then every
				// natural-person transfer (1), then every legal-person transfer (2), in list
				// order.
				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD == true)
				{
					ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData.TaxNumber, 1));
				}

				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna == true)
				{
					foreach (DDD_DDD.TransferData td in assessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
					{
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(td.TaxNumber, 1));
					}
				}
				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna == true)
				{
					foreach (DDD_DDD.TransferData td in assessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
					{
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(td.TaxNumber, 2));
					}
				}




				// As with a status change, DoMarca wins when both flags are true.
				if (assessmentOfTaxStatus.CompanyTransferDetails.DoMarca == true)
				{
					ret.VrstaObracuna.K9 = "a";
				}
				else if (assessmentOfTaxStatus.CompanyTransferDetails.OdMarca == true)
				{
					ret.VrstaObracuna.K9 = "b";
				}


				// A ZGD transfer gets 30 days from the transfer start, or from the period end when
				// no start date is set.
				if (assessmentOfTaxStatus.CompanyTransferDetails.IsTransferZGD == true)
				{
					if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(30));
					else ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(30));


				}
				else
				{
					// Other transfers follow the termination rule: 60 days from the period end
					// without a start date, the period end plus three months for a start on the
					// last day of December, otherwise 60 days after the start.
					if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate == null) ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(60));
					else if (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Month == 12 && assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Day == 31)
					{
						ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
					}
					else
					{
						ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(60));
					}
				}
			}
			else if (assessmentOfTaxStatus.IsDebtEnforcement == true)
			{
				ret.VrstaObracuna.K1 = 6;

				// Enforcement gets 21 days after the period end.
				ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(21));
			}
			else if (assessmentOfTaxStatus.IsAfterTermination == true)
			{
				ret.VrstaObracuna.K1 = 7;

				// The deadline is fixed at the 31st of March of the year after the period end's
				// year: a period ending in year Y gives the 31st of March of Y+1, before the
				// workday adjustment.
				int tmpYear = doc.PeriodEnd.Value.Year + 1;
				ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(new System.DateTime(tmpYear, 3, 31));
			}
			else
			{
				// No status flag is set; K1 stays 0 and the deadline follows the regular
				// three-month rule.
				ret.VrstaObracuna.K1 = 0;

				ret.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
			}







    		// The reference date is the first receipt date when one is recorded; otherwise it is
    		// the local machine's current date, so an unsent return can show a different value
    		// date on each day it is opened.
    		System.DateTime TodayOrReceivedOn;
            if (this.MetaData.FirstReceivedOn == null)
            {
                TodayOrReceivedOn = System.DateTime.Today;
            }
            else
            {
                TodayOrReceivedOn = this.MetaData.FirstReceivedOn.Value;
            }


    		// Every branch above assigns RokOddaje, so .Value has a value here. While the deadline
    		// is still later than the reference date, or when a positive refund is due, the value
    		// date counts 30 days from the reference date; otherwise it counts 30 days from the
    		// deadline. For example, with no refund and a receipt 10 days after the deadline, the
    		// value date is the deadline plus 30 days.
    		if (ret.RokOddaje.Value > TodayOrReceivedOn || (ret.Vracilo != null && ret.Vracilo > 0))
    		{
    			// ThisOrNextPaydayDate receives the reference date plus 30 days.
    			ret.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(TodayOrReceivedOn.AddDays(30));
    		}
    		else
    		{
    			// ThisOrNextPaydayDate receives the deadline plus 30 days.
    			ret.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(ret.RokOddaje.Value.AddDays(30));
    		}

			return ret;
		}

		/// <summary>
		/// Collects carryforward values from Att06, Att07a, Att08a and Att10 table B, reading the
		/// attachments whether or not they are enclosed. Each source keeps its rows in listed
		/// order, from the highest-numbered N row down to N. A row is kept only when both period
		/// bounds are set, and its single value field becomes PerValue.
		/// </summary>
		public Quataza.Common.PreviousPeriodsData GetPreviousPeriodsData()
		{
			DDD_DDD doc = this.Envelope.Body.DDD_DDD;
			Quataza.Common.PreviousPeriodsData ret = new Quataza.Common.PreviousPeriodsData();


			// Att6
			Att06 odmeraOD1 = doc.Att06;

			// Twenty-one rows are listed, N20 first and N last; the output keeps this order minus
			// any skipped rows.
			Quataza.Common.Interfaces.INPeriodRow[] attr = 
					{
						odmeraOD1.N20, 	
						odmeraOD1.N19, 	
						odmeraOD1.N18, 	
						odmeraOD1.N17, 	
						odmeraOD1.N16, 	
						odmeraOD1.N15, 	
						odmeraOD1.N14, 	
						odmeraOD1.N13, 	
						odmeraOD1.N12, 	
						odmeraOD1.N11, 	
						odmeraOD1.N10, 	
						odmeraOD1.N9, 	
						odmeraOD1.N8, 	
						odmeraOD1.N7, 	
						odmeraOD1.N6, 	
						odmeraOD1.N5, 	
						odmeraOD1.N4, 	
						odmeraOD1.N3, 	
						odmeraOD1.N2, 	
						odmeraOD1.N1, 	
						odmeraOD1.N
					};

			System.Collections.ArrayList tmp = new System.Collections.ArrayList();
			// The foreach casts each element to the concrete row type, so an element of another
			// type throws InvalidCastException, and a null element throws when its PeriodStart is
			// read.
			foreach (Att06.PeriodAtt006Data row in attr)
			{
				// A row with only one bound set is dropped, just like an empty row.
				if (row.PeriodStart != null && row.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpValueInPeriod = new Quataza.Common.ValueInPeriod();
					tmpValueInPeriod.PeriodStart = row.PeriodStart;
					tmpValueInPeriod.PeriodEnd = row.PeriodEnd;
					tmpValueInPeriod.PerValue = row.E50;

					tmp.Add(tmpValueInPeriod);
				}
			}


			// ToArray with an element type returns a typed array; an empty list gives an empty
			// array, not null.
			ret.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])tmp.ToArray(typeof(Quataza.Common.ValueInPeriod));
			// Att6 - END

			// Att7
			Att07a odmeraNOPR = doc.Att07a;

			// Six rows, N5 down to N; the kept value is E100.
			Quataza.Common.Interfaces.INPeriodRow[] att07aPeriods = 
					{
						odmeraNOPR.N5, 	
						odmeraNOPR.N4, 	
						odmeraNOPR.N3, 	
						odmeraNOPR.N2, 	
						odmeraNOPR.N1, 	
						odmeraNOPR.N
					};

			System.Collections.ArrayList att07aValues = new System.Collections.ArrayList();
			foreach (Att07a.PeriodAtt07aData row in att07aPeriods)
			{
				if (row.PeriodStart != null && row.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpValueInPeriod = new Quataza.Common.ValueInPeriod();
					tmpValueInPeriod.PeriodStart = row.PeriodStart;
					tmpValueInPeriod.PeriodEnd = row.PeriodEnd;
					tmpValueInPeriod.PerValue = row.E100;

					att07aValues.Add(tmpValueInPeriod);
				}
			}


			ret.PeriodsOfAtt07aValues = (Quataza.Common.ValueInPeriod[])att07aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));
			// Att7 - END

			// Att8
			Att08a odmeraTuji = doc.Att08a;

			// Six rows, N5 down to N; the kept value is E70.
			Quataza.Common.Interfaces.INPeriodRow[] att08aPeriods = 
					{
						odmeraTuji.N5, 	
						odmeraTuji.N4, 	
						odmeraTuji.N3, 	
						odmeraTuji.N2, 	
						odmeraTuji.N1, 	
						odmeraTuji.N
					};

			System.Collections.ArrayList att08aValues = new System.Collections.ArrayList();
			foreach (Att08a.PeriodAtt008aData row in att08aPeriods)
			{
				if (row.PeriodStart != null && row.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpValueInPeriod = new Quataza.Common.ValueInPeriod();
					tmpValueInPeriod.PeriodStart = row.PeriodStart;
					tmpValueInPeriod.PeriodEnd = row.PeriodEnd;
					tmpValueInPeriod.PerValue = row.E70;

					att08aValues.Add(tmpValueInPeriod);
				}
			}


			ret.PeriodsOfAtt08aValues = (Quataza.Common.ValueInPeriod[])att08aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));
			// Att8 - END

			// Att10B
			Att10.TableBData odmeraOBD = doc.Att10.TableB;

			// Four rows from table B, N3 down to N; the kept value is E60.
			Quataza.Common.Interfaces.INPeriodRow[] att10Periods = 
					{
						odmeraOBD.N3, 	
						odmeraOBD.N2, 	
						odmeraOBD.N1, 	
						odmeraOBD.N
					};

			System.Collections.ArrayList att10Values = new System.Collections.ArrayList();
			foreach (Att10.TableBData.PeriodAtt10Data row in att10Periods)
			{
				if (row.PeriodStart != null && row.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod tmpValueInPeriod = new Quataza.Common.ValueInPeriod();
					tmpValueInPeriod.PeriodStart = row.PeriodStart;
					tmpValueInPeriod.PeriodEnd = row.PeriodEnd;
					tmpValueInPeriod.PerValue = row.E60;

					att10Values.Add(tmpValueInPeriod);
				}
			}


			// All four arrays are always assigned, possibly empty, before the result is returned.
			ret.PeriodsOfAtt10Values = (Quataza.Common.ValueInPeriod[])att10Values.ToArray(typeof(Quataza.Common.ValueInPeriod));
			// Att10B - END

			return ret;
		}
	}
}

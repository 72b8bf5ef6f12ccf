/*
 * Wraps one corporate tax return for XML serialization: a root that holds an Envelope (a header
 * with the taxpayer, a body with the DOD_DDPO return form) followed by a MetaData block. It
 * exposes that content through the IRoot and IDataObject accessors. Callers set or read the
 * document key (taxpayer, period, economic zone), copy a CorporateTaxSubject into the document
 * with ReadTaxSubject, and switch attachments between enclosed and not enclosed. GetImportantData
 * reduces the form to summary amounts, a filing deadline and a value date, and
 * GetPreviousPeriodsData flattens the period tables of several attachments into ValueInPeriod
 * arrays. Most methods walk Envelope.Header.taxpayer or Envelope.Body.DOD_DDPO without null
 * checks, so those parts must exist before the calls.
 */
namespace Quataza.Classes.Ddpo.V005
{
    using System;
    using System.Xml.Serialization;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;

    /// <summary>
    /// XmlSerializer treats this class as an anonymous schema type and writes it as a non-nullable
    /// root element. The Order values on Envelope (0) and MetaData (1) fix their output sequence.
    /// Once Order is used on one serialized member, XmlSerializer expects it on every serialized
    /// member, so any new serialized property needs an Order value too.
    /// </summary>
    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class Root : BaseClass, IRoot, IDataObject
    {
        /// <summary>
        /// Serialized in the schema namespace given in the attribute, while MetaData has no
        /// namespace of its own. The getter returns the backing field, which starts as a new
        /// Envelope, so it is non-null until a caller assigns null here or through SetEnvelope.
        /// </summary>
        [XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_7.xsd", Order=0)]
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
        /// Returns the body's DOD_DDPO form as the common base type. This is the same object that
        /// the other methods here read and change.
        /// </summary>
        public MainDocumentBaseClass GetDocument()
        {
            return this.Envelope.Body.DOD_DDPO;
        }

        /// <summary>
        /// Reads PeriodStart through .Value, so the period must already be set, for example by
        /// SetPeriodStart or SetDocumentKey. GetDocumentKey depends on this method and on
        /// GetPeriodEnd.
        /// </summary>
        public DateTime GetPeriodStart()
        {
            return this.Envelope.Body.DOD_DDPO.PeriodStart.Value;
        }

        public DateTime GetPeriodEnd()
        {
            return this.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
        }

        /// <summary>
        /// Maps the stored flag and number back to the enum, the reverse of SetEconomicZone. A
        /// false flag gives NoZone whatever the number holds. With the flag true, 1 gives Zone1, 2
        /// gives Zone2 and 3 gives Summa.
        /// </summary>
        public EconomicZoneEnum GetEconomicZone()
        {
            if (!this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                return EconomicZoneEnum.NoZone;
            }
            else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo.HasValue)
            {
                return EconomicZoneEnum.Zone1;
            }
            else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 2 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo.HasValue)
            {
                return EconomicZoneEnum.Zone2;
            }
            else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3 && this.Envelope.Body.DOD_DDPO.EconomicZoneNo.HasValue)
            {
                return EconomicZoneEnum.Summa;
            }
            else
            {
                // Reached when the flag is true but the number is missing or outside 1 to 3, for
                // example 4. GetDocumentKey does not catch this exception, so it propagates from
                // there as well.
                throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", this.Envelope.Body.DOD_DDPO.EconomicZoneNo));
            }
        }

        /// <summary>
        /// Returns the header taxpayer object itself. GetDocumentKey reads its Item, which
        /// ReadTaxSubject fills with the tax number.
        /// </summary>
        public taxPayerType GetEdpTaxPayer()
        {
            return this.Envelope.Header.taxpayer;
        }

        /// <summary>
        /// Writes every part of the key in one call (taxpayer, period start and end, zone), so
        /// GetDocumentKey afterwards reads back the same values. The given taxpayer object replaces
        /// the header taxpayer instead of being merged into it.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
        {
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;

            // Uses the same mapping as SetEconomicZone. NoZone clears the number to null, and
            // GetEconomicZone then decides NoZone from the flag alone.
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
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
                    break;
                default:
                    // An enum value outside the four handled members throws here. By then the
                    // taxpayer and the period above are already stored, while the zone and
                    // activity codes are left as they were.
                    throw new ApplicationException(string.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZone));
            }

            // Both activity fields take the taxpayer's activityCode whatever the period year.
            // ReadTaxSubject instead chooses between ActivityCode and ActivityCodeOld by
            // PeriodEnd.
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
        }

        /// <summary>
        /// Serialized after the envelope. It starts as a new MetaData, and ReadTaxSubject,
        /// GetDocumentKey and GetImportantData all dereference it without a null check.
        /// </summary>
        [XmlElement(Order=1)]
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
        /// The cast needs this namespace's concrete Envelope. Any other IEnvelope implementation
        /// raises InvalidCastException, and a null argument stores null, which breaks most of the
        /// methods here.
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
        /// Changes only the start date. Zone, taxpayer and activity codes stay as they are, unlike
        /// with SetDocumentKey.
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
        /// Sets only the taxpayer kind, to PO, on the existing header taxpayer; ReadTaxSubject also
        /// sets this same value on each call.
        /// </summary>
        public void SetTaxPayerTypeType()
        {
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
        }

        /// <summary>
        /// Keeps the flag and the number consistent. NoZone stores false with a null number, and
        /// each other member stores true with 1, 2 or 3, which are the pairs GetEconomicZone
        /// accepts.
        /// </summary>
        public void SetEconomicZone(EconomicZoneEnum economicZone)
        {
            switch (economicZone)
            {
                case EconomicZoneEnum.NoZone:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = null;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
                    break;
                case EconomicZoneEnum.Zone1:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 1;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;
                case EconomicZoneEnum.Zone2:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 2;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;
                case EconomicZoneEnum.Summa:
                    this.Envelope.Body.DOD_DDPO.EconomicZoneNo = 3;
                    this.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = true;
                    break;
                default:
                    // An unhandled enum value throws before anything is written, so the stored
                    // zone stays unchanged.
                    throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'", economicZone));
            }
        }

        /// <summary>
        /// Copies a corporate taxpayer into the header, the form body and MetaData, and fills some
        /// defaults only on the first call for an envelope. PeriodEnd must be set before this call,
        /// because the choice of activity code below reads it through .Value.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
        {
            if (!(taxSubject is CorporateTaxSubject))
            {
                // Only a CorporateTaxSubject, or a subclass of it, passes the type check above.
                // Any other subject type throws here before the document is touched.
                throw new ApplicationException(String.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'.", taxSubject.GetType()));
            }
            CorporateTaxSubject ct = (CorporateTaxSubject)taxSubject;

            // If envelope is new set some more information
            bool newEnvelope = false;
            // An envelope counts as new when its header Item is null or empty. This test must run
            // before Item receives the tax number below; moved after that copy, it would treat
            // every envelope as old and skip the defaults.
            if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "")
            {
                newEnvelope = true;
            }

            // These four header fields are overwritten on every call, whether the envelope is new
            // or not.
            this.Envelope.Header.taxpayer.name = ct.Name;
            this.Envelope.Header.taxpayer.Item = ct.TaxNumber;
            this.Envelope.Header.taxpayer.address1 = ct.Address;
            this.Envelope.Header.taxpayer.maticnaStevilka = ct.ImmatriculationNumber;

            if (newEnvelope)
            {
                // Forces the registration number to exactly seven characters. Null or empty
                // becomes seven zeros; a shorter value is padded with zeros on the right, so 12345
                // becomes 1234500; a longer value is cut to its first seven characters, so
                // 123456789 becomes 1234567.
                if (ct.ImmatriculationNumber == null || ct.ImmatriculationNumber.Length == 0)
                {
                    this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = "0000000";
                }
                else if (ct.ImmatriculationNumber.Length < 7)
                {
                    this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = ct.ImmatriculationNumber;
                    while (this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber.Length < 7)
                    {
                        this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber + "0";
                    }
                }
                else
                {
                    this.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber = ct.ImmatriculationNumber.Substring(0, 7);
                }
                // Residency, document type and program signature are set only for a new envelope,
                // so later calls leave whatever the document already holds in these fields.
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident = true;
                this.Envelope.Body.DOD_DDPO.TypeOfDocument = " ";
                this.Envelope.Body.DOD_DDPO.ProgramSignature ="Quataza Pelias";
            }

            // Choose right activity code. For periods ending in 2008 or later use NACE 2008 (ActivityCode),
            // for earlier periods use NACE 2002 (ActivityCodeOld).
            if (this.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
            {
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = ct.ActivityCodeOld;
            }
            else
            {
                this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = ct.ActivityCode;
            }
            
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
            // MetaData receives the branch and community codes on every call, whether the envelope
            // is new or not.
            MetaData.TaxOfficeBranchCode = ct.TaxOfficeBranchCode;
            MetaData.CommunityCode = ct.Community;
        }

        /// <summary>
        /// Returns E1020 only when it is present and positive. Null, zero and negative amounts all
        /// give 0, so a stored -150 returns 0.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            if (this.Envelope.Body.DOD_DDPO.E1020 != null && this.Envelope.Body.DOD_DDPO.E1020 > 0)
            {
                return this.Envelope.Body.DOD_DDPO.E1020.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same rule for E1010: a present positive amount is returned, and a null, zero or negative
        /// one gives 0.
        /// </summary>
        public decimal PaymentAmmount()
        {
            if (this.Envelope.Body.DOD_DDPO.E1010 != null && this.Envelope.Body.DOD_DDPO.E1010 > 0)
            {
                return this.Envelope.Body.DOD_DDPO.E1010.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the same fixed text on each call and reads nothing from the document.
        /// </summary>
        public string GetAssessmentOfTaxDescription()
        {
            string description = "Nedoločeno";

            return description;
        }

        /// <summary>
        /// Builds the key from the MetaData processing type, status and archive number, the header
        /// taxpayer Item, and the period and zone read back from the form. It therefore throws
        /// wherever GetPeriodStart, GetPeriodEnd or GetEconomicZone throw.
        /// </summary>
        public DocumentKey GetDocumentKey()
        {
            return new DocumentKey(MetaData.ProcessingType, MetaData.DocStatus, MetaData.ArchiveNo, GetEdpTaxPayer().Item, new Period(GetPeriodStart(), GetPeriodEnd()), GetEconomicZone());
        }

        /// <summary>
        /// Identifies the attachment by exact runtime type, not by content. Each attachment
        /// property of the form is compared in a fixed order, and the Enclosed flag paired with the
        /// first property of the same type is returned. A subclass instance does not match its base
        /// type, and the properties compared before a match are dereferenced, so they must be
        /// non-null.
        /// </summary>
        public Boolean IsAttachmentEnclosed(AttachmentBaseClass attachment)
        {
            Type atType = attachment.GetType();
            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            }
            if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            }
            if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            }
            if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt06;
            }
            if (this.Envelope.Body.DOD_DDPO.Att06a.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
            }
            if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            }
            if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            }
            if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            }
            if (this.Envelope.Body.DOD_DDPO.Att07b1.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
            }
            if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            }
            if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            }
            if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            }
            if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            }
            if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            }
            if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            }
            if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            }
            if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            }
            if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            }
            if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            }
            if (this.Envelope.Body.DOD_DDPO.Att18.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
            }
            if (this.Envelope.Body.DOD_DDPO.Att19.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
            }
            if (this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
            }
            if (this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
            }
            if (this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == atType)
            {
                return this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
            }

            // No property has the argument's type, so the lookup fails with the type name in the
            // message.
            throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Matches the attachment the same way IsAttachmentEnclosed does. Setting true only changes
        /// the flag. Setting false also replaces the attachment with a new empty instance, so its
        /// entered data is lost and a later true does not restore it.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, Boolean enclosed)
        {
            Type atType = attachment.GetType();
            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
                if (!enclosed)
                {
                    // Clearing by replacement, not by assigning null, keeps the property non-null,
                    // which the GetType comparisons here and in IsAttachmentEnclosed need. Every
                    // branch below follows the same pattern.
                    this.Envelope.Body.DOD_DDPO.Att03a = new Att03a();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att04 = new Att04();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att05 = new Att05();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt06 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att06 = new Att06();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att06a.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt06a = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att06a = new Att06a();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07a = new Att07a();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07b = new Att07b();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att07b1.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att07b1 = new Att07b1();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att08 = new Att08();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att09 = new Att09();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att10 = new Att10();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att11 = new Att11();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att12 = new Att12();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att13 = new Att13();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att14 = new Att14();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att15 = new Att15();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att16 = new Att16();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att17 = new Att17();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att18.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt18 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att18 = new Att18();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att19.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt19 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.Att19 = new Att19();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.AttPomur1.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttPomur1 = new AttPomur1();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.AttPomur2.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttPomur2 = new AttPomur2();
                }
            }
            else if (this.Envelope.Body.DOD_DDPO.AttZDavP4.GetType() == atType)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = enclosed;
                if (!enclosed)
                {
                    this.Envelope.Body.DOD_DDPO.AttZDavP4 = new AttZDavP4();
                }
            }
            else
            {
                // Reached when no property has the argument's type. No flag or attachment has been
                // changed at this point.
                throw new ApplicationException(String.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
            }
        }

        /// <summary>
        /// Replaces the whole header taxpayer object, while ReadTaxSubject updates fields on the
        /// existing one.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }

        /// <summary>
        /// Copies summary amounts and attachment flags, then classifies the assessment into codes
        /// K1, K2, K3 and K9. From that kind it derives the filing deadline RokOddaje, and finally
        /// the value date Valuta from the deadline, the refund and MetaData.FirstReceivedOn.
        /// </summary>
        public ImportantData GetImportantData()
        {
            ImportantData iData = new ImportantData();
            DOD_DDPO doc = this.Envelope.Body.DOD_DDPO;

            // Amounts are copied straight from the numbered form fields. Doplacilo and Vracilo are
            // the raw E1010 and E1020, so, unlike PaymentAmmount and
            // ReturnOfAdvancedPaymentAmount, they may be null or negative.
            iData.Prihodki = doc.E10;
            iData.DavcnoPriznaniPrihodki = doc.E170;
            iData.Odhodki = doc.E180;
            iData.DavcnoPriznaniOdhodki = doc.E650;
            iData.DavcnaOsnova = doc.E780;
            iData.DavcnaIzguba = doc.E790;
            iData.OsnovaZaDavek = doc.E940;
            iData.Davek = doc.E950;
            iData.DavcnaObveznost = doc.E980;
            iData.OsnovaZaAkontacijo = doc.E1030;
            iData.Doplacilo = doc.E1010;
            iData.Vracilo = doc.E1020;
            iData.Akontacija = doc.E1040;
            iData.MesecniObrok = doc.E1050;
            iData.TrimesecniObrok = doc.E1060;
            iData.TypeOfDocument = doc.TypeOfDocument;
            // The attachment flags are read straight from the form's Enclosed fields. They
            // therefore match what IsAttachmentEnclosed reports for each attachment.
            iData.AllMyAttachements = new ImportantData.AllAttachements();
            iData.AllMyAttachements.IsAtt03a = this.Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            iData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DOD_DDPO.EnclosedAtt04;
            iData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DOD_DDPO.EnclosedAtt05;
            iData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DOD_DDPO.EnclosedAtt06;
            iData.AllMyAttachements.IsAtt06a = this.Envelope.Body.DOD_DDPO.EnclosedAtt06a;
            iData.AllMyAttachements.IsAtt07a = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            iData.AllMyAttachements.IsAtt07a1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            iData.AllMyAttachements.IsAtt07b = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            iData.AllMyAttachements.IsAtt07b1 = this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
            iData.AllMyAttachements.IsAtt08 = this.Envelope.Body.DOD_DDPO.EnclosedAtt08;
            iData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DOD_DDPO.EnclosedAtt09;
            iData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DOD_DDPO.EnclosedAtt10;
            iData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DOD_DDPO.EnclosedAtt11;
            iData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DOD_DDPO.EnclosedAtt12;
            iData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DOD_DDPO.EnclosedAtt13;
            iData.AllMyAttachements.IsAtt14 = this.Envelope.Body.DOD_DDPO.EnclosedAtt14;
            iData.AllMyAttachements.IsAtt15 = this.Envelope.Body.DOD_DDPO.EnclosedAtt15;
            iData.AllMyAttachements.IsAtt16 = this.Envelope.Body.DOD_DDPO.EnclosedAtt16;
            iData.AllMyAttachements.IsAtt17 = this.Envelope.Body.DOD_DDPO.EnclosedAtt17;
            iData.AllMyAttachements.IsAtt18 = this.Envelope.Body.DOD_DDPO.EnclosedAtt18;
            iData.AllMyAttachements.IsAtt19 = this.Envelope.Body.DOD_DDPO.EnclosedAtt19;
            iData.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur1;
            iData.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DOD_DDPO.EnclosedAttPomur2;
            iData.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4;
            iData.AllMyAttachements.IsDradetro = this.Envelope.Body.DOD_DDPO.StatementSendToDradetro;

            // The assessment data is dereferenced without a null check, and only the details
            // object of the matched kind is read below.
            DOD_DDPO.AssessmentOfTaxStatusData assess = this.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
            // Codes start at 0 and K9 starts empty, so any kind or detail that is not matched
            // below keeps these values. K3 is set only in the bankruptcy and liquidation branches.
            iData.VrstaObracuna = new ImportantData.VrstaObracunaData();
            iData.VrstaObracuna.K1 = 0;
            iData.VrstaObracuna.K2 = 0;
            iData.VrstaObracuna.K3 = 0;
            iData.VrstaObracuna.K4 = 0;
            iData.VrstaObracuna.K9 = "";
            // The four assessment flags are tested in this order, and the first true one decides.
            // If none is true, K1 stays 0 and RokOddaje is not assigned in this method.
            if (assess.IsAssessmentOfTaxRegular)
            {
                iData.VrstaObracuna.K1 = 1;
                // For a regular return the deadline is PeriodEnd plus three calendar months, then
                // passed through ThisOrNextWorkdayDate. AddMonths clamps the day, so the 30th of
                // November plus three months gives the last day of February.
                iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
                // K2 records the regular variant: 1 for a regular year, 2 for a fiscal year, 3 for
                // a transition period.
                if (assess.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear)
                {
                    iData.VrstaObracuna.K2 = 1;
                }
                else if (assess.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear)
                {
                    iData.VrstaObracuna.K2 = 2;
                }
                else if (assess.AssessmentOfTaxRegularDetails == DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod)
                {
                    iData.VrstaObracuna.K2 = 3;
                }
            }
            else if (assess.IsStatusChange)
            {
                iData.VrstaObracuna.K1 = 2;
                // For a status change the deadline is 30 days after the registration date of the
                // change, not a date derived from PeriodEnd. StatusChangeType1 then sets K2 to 1,
                // 2 or 3 for join, divide or spin-off.
                iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assess.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
                if (assess.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join)
                {
                    iData.VrstaObracuna.K2 = 1;
                }
                else if (assess.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide)
                {
                    iData.VrstaObracuna.K2 = 2;
                }
                else if (assess.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                {
                    iData.VrstaObracuna.K2 = 3;
                }
                // K9 is set independently of K2: a for transmission, b for acquiring. Any other
                // value leaves it empty.
                if (assess.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Transmission)
                {
                    iData.VrstaObracuna.K9 = "a";
                }
                else if (assess.StatusChangeDetails.StatusChangeType2 == DOD_DDPO.StatusChangeTypeEnum2.Acquiring)
                {
                    iData.VrstaObracuna.K9 = "b";
                }
            }
        else if (assess.IsDebtEnforcement)
            {
                // For debt enforcement the deadline is 21 days after PeriodEnd, and K2 and K3 stay
                // 0.
                iData.VrstaObracuna.K1 = 3;
                iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(21));
            }
            else if (assess.IsDissolvingCorporation)
            {
                // For dissolution, bankruptcy is tested before liquidation, then the reduction
                // process, then other termination; the first applicable one sets K2 to 1 through
                // 4. If none applies, the deadline falls back to PeriodEnd plus three months and
                // K2 stays 0.
                iData.VrstaObracuna.K1 = 4;
                if (assess.DissolvingCorporationDetails.Bankruptcy != DOD_DDPO.BankruptcyEnum.None)
                {
                    iData.VrstaObracuna.K2 = 1;
                    if (assess.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.Before)
                    {
                        iData.VrstaObracuna.K3 = 1;
                        // Before bankruptcy, the deadline is two months and one day after
                        // PeriodEnd, so a period ending on the 15th gives the 16th two months
                        // later. During uses three months, and After uses 16 days.
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(2).AddDays(1));
                    }
                    else if (assess.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.During)
                    {
                        iData.VrstaObracuna.K3 = 2;
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
                    }
                    else if (assess.DissolvingCorporationDetails.Bankruptcy == DOD_DDPO.BankruptcyEnum.After)
                    {
                        iData.VrstaObracuna.K3 = 3;
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(16));
                    }
                }
                else if (assess.DissolvingCorporationDetails.Liquidation != DOD_DDPO.LiquidationEnum.None)
                {
                    iData.VrstaObracuna.K2 = 2;
                    if (assess.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.Before)
                    {
                        iData.VrstaObracuna.K3 = 1;
                        // Liquidation Before uses 21 days, not the two months and a day of
                        // bankruptcy Before. During and After use the same offsets as bankruptcy.
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(21));
                    }
                    else if (assess.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.During)
                    {
                        iData.VrstaObracuna.K3 = 2;
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
                    }
                    else if (assess.DissolvingCorporationDetails.Liquidation == DOD_DDPO.LiquidationEnum.After)
                    {
                        iData.VrstaObracuna.K3 = 3;
                        iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(16));
                    }
                }
                else if (assess.DissolvingCorporationDetails.ReductionProcess)
                {
                    // The reduction process and other termination both use 31 days after PeriodEnd
                    // and leave K3 at 0.
                    iData.VrstaObracuna.K2 = 3;
                    iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(31));
                }
                else if (assess.DissolvingCorporationDetails.OtherTermination)
                {
                    iData.VrstaObracuna.K2 = 4;
                    iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddDays(31));
                }
                else
                {
                    iData.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(doc.PeriodEnd.Value.AddMonths(3));
                }
            }
            // Calculate the value date
            if ((iData.VrstaObracuna.K1 == 1) || ((iData.VrstaObracuna.K1 == 4) && (iData.VrstaObracuna.K3 == 2)))
            {
                // The base date is the first receipt date when the return arrived before its
                // deadline or carries a refund; otherwise it is the deadline. For example, with a
                // deadline of 31 Mar, a return first received on 15 Mar gets the base date 15 Mar,
                // giving 14 Apr for a regular return. A return received on 10 Apr with no refund
                // gets the base date 31 Mar, giving 30 Apr. A return not yet received (no
                // FirstReceivedOn) gets the deadline as its base date.
                if (MetaData.FirstReceivedOn != null && ((iData.RokOddaje > MetaData.FirstReceivedOn) || (iData.Vracilo != null && iData.Vracilo > 0)))
                {
                    // The 30-day addition applies only to regular returns and to dissolutions with
                    // K3 equal to 2, meaning during bankruptcy or liquidation. Value dates go
                    // through ThisOrNextPaydayDate, while deadlines go through
                    // ThisOrNextWorkdayDate.
                    iData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value.AddDays(30));
                }
                else
                {
                    iData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(iData.RokOddaje.Value.AddDays(30));
                }
            }
            else
            {
                // The other kinds use the base date itself, without the 30 days. A debt
                // enforcement return received before its deadline gets its receipt date, and one
                // received late without a refund gets the deadline.
                if (MetaData.FirstReceivedOn != null && ((iData.RokOddaje > MetaData.FirstReceivedOn) || (iData.Vracilo != null && iData.Vracilo > 0)))
                {
                    iData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(MetaData.FirstReceivedOn.Value);
                }
                else
                {
                    iData.Valuta = WorkdayHelper.ThisOrNextPaydayDate(iData.RokOddaje.Value);
                }
            }
            return iData;
        }

        /// <summary>
        /// Flattens the period rows of attachments 05, 06, 06a, 07a, 07b, table B of 09, and 18
        /// into one ValueInPeriod array each. Each array takes one chosen numbered field of the
        /// rows as PerValue.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData()
        {
            DOD_DDPO doc = this.Envelope.Body.DOD_DDPO;
            PreviousPeriodsData previousPeriodsData = new PreviousPeriodsData();
            // Att05
            Att05 Att05 = doc.Att05;
            // Twelve rows are placed from N11 down to N, and the output keeps that order. Each row
            // is cast to the Att05 row type, so a row of another INPeriodRow type raises
            // InvalidCastException.
            INPeriodRow[] values = new INPeriodRow[12];
            values[0] = Att05.N11;
            values[1] = Att05.N10;
            values[2] = Att05.N9;
            values[3] = Att05.N8;
            values[4] = Att05.N7;
            values[5] = Att05.N6;
            values[6] = Att05.N5;
            values[7] = Att05.N4;
            values[8] = Att05.N3;
            values[9] = Att05.N2;
            values[10] = Att05.N1;
            values[11] = Att05.N;
            INPeriodRow[] rows = values;
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            for (int i = 0; i < rows.Length; i++)
            {
                Att05.PeriodAtt05Data r = (Att05.PeriodAtt05Data)rows[i];
                // A row missing either date is skipped, so the result can be shorter than twelve
                // entries or empty. E60 is copied without any check.
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E60;
                    list.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt05Values = (ValueInPeriod[])list.ToArray(typeof(ValueInPeriod));

            // Att06
            Att06 Att06 = doc.Att06;
            // Same pattern with seven rows from N6 to N, taking E90. Att06a below also has seven
            // rows but takes E100.
            INPeriodRow[] values2 = new INPeriodRow[7];
            values2[0] = Att06.N6;
            values2[1] = Att06.N5;
            values2[2] = Att06.N4;
            values2[3] = Att06.N3;
            values2[4] = Att06.N2;
            values2[5] = Att06.N1;
            values2[6] = Att06.N;
            INPeriodRow[] rows2 = values2;
            System.Collections.ArrayList list2 = new System.Collections.ArrayList();
            for (int i = 0; i < rows2.Length; i++)
            {
                Att06.PeriodAtt06Data r = (Att06.PeriodAtt06Data)rows2[i];
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E90;
                    list2.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt06Values = (ValueInPeriod[])list2.ToArray(typeof(ValueInPeriod));

            // Att06a
            Att06a Att06a = doc.Att06a;
            INPeriodRow[] values3 = new INPeriodRow[7];
            values3[0] = Att06a.N6;
            values3[1] = Att06a.N5;
            values3[2] = Att06a.N4;
            values3[3] = Att06a.N3;
            values3[4] = Att06a.N2;
            values3[5] = Att06a.N1;
            values3[6] = Att06a.N;
            INPeriodRow[] rows3 = values3;
            System.Collections.ArrayList list3 = new System.Collections.ArrayList();
            for (int i = 0; i < rows3.Length; i++)
            {
                Att06a.PeriodAtt06aData r = (Att06a.PeriodAtt06aData)rows3[i];
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E100;
                    list3.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt06aValues = (ValueInPeriod[])list3.ToArray(typeof(ValueInPeriod));

            // Att07a
            Att07a Att07a = doc.Att07a;
            // Att07a and Att07b below each have eight rows, from N7 to N, and both take E80.
            INPeriodRow[] values4 = new INPeriodRow[8];
            values4[0] = Att07a.N7;
            values4[1] = Att07a.N6;
            values4[2] = Att07a.N5;
            values4[3] = Att07a.N4;
            values4[4] = Att07a.N3;
            values4[5] = Att07a.N2;
            values4[6] = Att07a.N1;
            values4[7] = Att07a.N;
            INPeriodRow[] rows4 = values4;
            System.Collections.ArrayList list4 = new System.Collections.ArrayList();
            for (int i = 0; i < rows4.Length; i++)
            {
                Att07a.PeriodAtt07aData r = (Att07a.PeriodAtt07aData)rows4[i];
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E80;
                    list4.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt07aValues = (ValueInPeriod[])list4.ToArray(typeof(ValueInPeriod));

            // Att07b
            Att07b Att07b = doc.Att07b;
            INPeriodRow[] values5 = new INPeriodRow[8];
            values5[0] = Att07b.N7;
            values5[1] = Att07b.N6;
            values5[2] = Att07b.N5;
            values5[3] = Att07b.N4;
            values5[4] = Att07b.N3;
            values5[5] = Att07b.N2;
            values5[6] = Att07b.N1;
            values5[7] = Att07b.N;
            INPeriodRow[] rows5 = values5;
            System.Collections.ArrayList list5 = new System.Collections.ArrayList();
            for (int i = 0; i < rows5.Length; i++)
            {
                Att07b.PeriodAtt07bData r = (Att07b.PeriodAtt07bData)rows5[i];
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E80;
                    list5.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt07bValues = (ValueInPeriod[])list5.ToArray(typeof(ValueInPeriod));

            // Att09
            Att09.TableBData Att09B = doc.Att09.TableB;
            // Only table B of Att09 is read: five rows from N4 to N, taking E60.
            INPeriodRow[] values6 = new INPeriodRow[5];
            values6[0] = Att09B.N4;
            values6[1] = Att09B.N3;
            values6[2] = Att09B.N2;
            values6[3] = Att09B.N1;
            values6[4] = Att09B.N;
            INPeriodRow[] rows6 = values6;
            System.Collections.ArrayList list6 = new System.Collections.ArrayList();
            for (int i = 0; i < rows6.Length; i++)
            {
                Att09.TableBData.PeriodAtt09Data r = (Att09.TableBData.PeriodAtt09Data)rows6[i];
                if (r.PeriodStart != null && r.PeriodEnd != null)
                {
                    ValueInPeriod dvip = new ValueInPeriod();
                    dvip.PeriodStart = r.PeriodStart;
                    dvip.PeriodEnd = r.PeriodEnd;
                    dvip.PerValue = r.E60;
                    list6.Add(dvip);
                }
            }
            previousPeriodsData.PeriodsOfAtt09Values = (ValueInPeriod[])list6.ToArray(typeof(ValueInPeriod));

            // Att18
            Att18 Att18 = doc.Att18;
            System.Collections.ArrayList list7 = new System.Collections.ArrayList();
            // Att18 differs from the others. Every row of its Table is copied, with no check on
            // the dates, and E90 becomes the value.
            for (int i = 0; i < Att18.Table.Count; i++)
            {
                ValueInPeriod dvip = new ValueInPeriod();
                dvip.PeriodStart = Att18.Table[i].PeriodStart;
                dvip.PeriodEnd = Att18.Table[i].PeriodEnd;
                dvip.PerValue = Att18.Table[i].E90;
                list7.Add(dvip);
            }
            previousPeriodsData.PeriodsOfAtt18Values = (ValueInPeriod[])list7.ToArray(typeof(ValueInPeriod));

            return previousPeriodsData;
        }

        /// <summary>
        /// Initialized at construction, so MetaData is non-null on a new object until a setter
        /// assigns null.
        /// </summary>
        private MetaData _metaData = new MetaData();

        /// <summary>
        /// A new Envelope here; most methods in this class dereference its Header, Header.taxpayer
        /// and Body.DOD_DDPO without checks, so those must exist on the object this field holds.
        /// </summary>
        private Envelope _envelope = new Envelope();

    }
}

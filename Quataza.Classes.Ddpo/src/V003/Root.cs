/*
 * Wraps a tax return that is serialized to XML as an Envelope (a header holding the taxpayer and a
 * body holding the DOD_DDPO document) followed by a MetaData block, and exposes it through the
 * IRoot and IDataObject interfaces. Nearly every member reaches straight through
 * Envelope.Body.DOD_DDPO, so the envelope, its body and that document must already exist when they
 * are called. The setters write the parts of the document key (taxpayer, period and economic
 * zone), and GetDocumentKey reads them back, with the zone stored as a flag plus a number that
 * GetEconomicZone turns back into the enum. ReadTaxSubject reads PeriodEnd, so the period has to
 * be set before it is called. GetImportantData and GetPreviousPeriodsData copy selected values,
 * attachment flags and prior-period rows into summary objects.
 */
#pragma warning disable 1591

namespace Quataza.Classes.Ddpo.V003
{
    using System;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Xml;

    using Quataza.Common;
    using Quataza.Common.Util;
    using Classes.Common.Enumerators;
    using Interfaces = Quataza.Common.Interfaces;

    using BaseClass = Quataza.Common.BaseClass;

    /// <summary>
    /// AnonymousType keeps the class from producing a named schema type, and IsNullable=false means
    /// XmlSerializer writes the root as a plain element and never as xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Root : BaseClass, Interfaces.IRoot, Interfaces.IDataObject
    {
        /// <summary>
        /// Both fields start as new instances, so a freshly built Root can be filled in through the
        /// setters right away. XmlSerializer replaces them through the property setters when it
        /// reads a document.
        /// </summary>
        private MetaData _metaData = new MetaData();
        private Envelope _envelope = new Envelope();

        /// <summary>
        /// The element order is fixed by Order=0 here and Order=1 on MetaData. XmlSerializer
        /// rejects a type where some serialized members carry Order and others do not, so any new
        /// serialized member needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DOD_DDPO_5.xsd", Order=0)]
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
        /// Returns the body document as its base class, so callers outside this version can handle
        /// it without knowing the concrete DOD_DDPO type.
        /// </summary>
        public MainDocumentBaseClass GetDocument()
        {
            return this.Envelope.Body.DOD_DDPO;
        }

        /// <summary>
        /// Reads Value from the stored period start, so PeriodStart must have been set. An empty
        /// value throws instead of returning a default.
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
        /// This maps the stored flag and zone number back to the enum and is the inverse of the
        /// switch statements in SetDocumentKey and SetEconomicZone. For example, Summa is stored as
        /// the flag true with the number 3 and comes back as Summa. All three places must change
        /// together if the mapping changes.
        /// </summary>
        public EconomicZoneEnum GetEconomicZone()
        {
            if (Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone == false)
            {
                return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
            }
            else
            {
                if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1)
                {
                    return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Zone1;
                }
                else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 2)
                {
                    return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Zone2;
                }
                else if (this.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3)
                {
                    return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Summa;
                }
                else
                {
                    // When the flag is true but the number is outside 1 to 3, the method throws
                    // and names the bad number instead of guessing a zone. GetDocumentKey lets
                    // this exception through.
                    throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", this.Envelope.Body.DOD_DDPO.EconomicZoneNo));
                }
            }
        }

        public taxPayerType GetEdpTaxPayer()
        {
            return Envelope.Header.taxpayer;
        }


        /// <summary>
        /// Sets every part of the key that GetDocumentKey reads, except the metadata values. The
        /// taxpayer object is stored as given, so later changes the caller makes to that object
        /// show up in the header.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, EconomicZoneEnum economicZone)
        {
            Envelope.Header.taxpayer = taxSubject;

            this.Envelope.Body.DOD_DDPO.PeriodStart = periodStart;
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;

            // This uses the same enum-to-storage mapping as SetEconomicZone. NoZone clears the
            // number to null, so an old zone number never stays behind with the flag set to false.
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
                    throw new ApplicationException(string.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'."
                                                                 , economicZone));
            }

            // Both activity fields take the same activityCode from the taxpayer. ReadTaxSubject
            // later sets only ActivitySkdCode, and it uses a rule based on the year.
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = taxSubject.activityCode;
            this.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = taxSubject.activityCode;
        }


        /// <summary>
        /// Metadata travels in the same XML root as the envelope. ReadTaxSubject writes the branch
        /// and community codes here, and GetDocumentKey and GetImportantData read processing,
        /// status, archive and receipt values from it.
        /// </summary>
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
        /// The cast means only this version's concrete Envelope is accepted. Any other IEnvelope
        /// implementation throws InvalidCastException.
        /// </summary>
        public void SetEnvelope(Interfaces.IEnvelope envelope)
        {
            this.Envelope = (Envelope)envelope;
        }

        public Interfaces.IEnvelope GetEnvelope()
        {
            return this.Envelope;
        }

        public void SetPeriodStart(DateTime perodStart)
        {
            this.Envelope.Body.DOD_DDPO.PeriodStart = perodStart;
        }

        public void SetPeriodEnd(DateTime periodEnd)
        {
            this.Envelope.Body.DOD_DDPO.PeriodEnd = periodEnd;
        }

        /// <summary>
        /// Changes only the type of the taxpayer object already in the header, so a taxpayer must
        /// be present before this call. ReadTaxSubject sets the same value by itself.
        /// </summary>
        public void SetTaxPayerTypeType()
        {
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;
        }

        /// <summary>
        /// Same mapping as SetDocumentKey, but the number and flag are assigned in the opposite
        /// order. Nothing reads them between the two writes, so the order has no effect.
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
                    throw new ApplicationException(string.Format("Neveljavna ekonomska cona '{0}'", economicZone));
            }
        }

        /// <summary>
        /// Only a CorporateTaxSubject is accepted, and any other subclass throws before anything is
        /// written. The period argument is not read. The activity code rule uses the PeriodEnd
        /// already stored in the document, so the period has to be set first.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
        {
            if (!(taxSubject is CorporateTaxSubject))
            {
                throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'CorporateTaxSubject'."
                                                             , taxSubject.GetType()));
            }
            var corporateSubject = (CorporateTaxSubject)taxSubject;
            Envelope.Header.taxpayer.name = corporateSubject.Name;
            Envelope.Header.taxpayer.Item = corporateSubject.TaxNumber;
            Envelope.Header.taxpayer.address1 = corporateSubject.Address;
            Envelope.Header.taxpayer.maticnaStevilka = corporateSubject.ImmatriculationNumber;

            // Periods ending in a year before the threshold take ActivityCodeOld, and later ones
            // take ActivityCode. For example, a period that ends in the year before the cutoff
            // uses the old code, and a period that ends in the cutoff year uses the new one.
            if (Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2008)
            {
                Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateSubject.ActivityCodeOld;
            }
            else
            {
                Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = corporateSubject.ActivityCode;
            }
            
            Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.PO;

            // Tax office and community codes go into MetaData, not into the envelope header, so
            // they are serialized after the Envelope element.
            MetaData.TaxOfficeBranchCode = corporateSubject.TaxOfficeBranchCode;
            MetaData.CommunityCode = corporateSubject.Community;
        }

        /// <summary>
        /// Returns E1020 only when it has a value above zero. A null, zero or negative value such
        /// as -50 gives 0, so callers can add the result without checking for null.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount()
        {
            if (Envelope.Body.DOD_DDPO.E1020 != null && Envelope.Body.DOD_DDPO.E1020 > 0)
            {
                return Envelope.Body.DOD_DDPO.E1020.Value;
            }
            return 0;
        }

        /// <summary>
        /// Uses the same rule on E1010: a null or non-positive value gives 0. For example, 120.50
        /// is returned as it is, and -3 becomes 0.
        /// </summary>
        public decimal PaymentAmmount()
        {
            if (Envelope.Body.DOD_DDPO.E1010 != null && Envelope.Body.DOD_DDPO.E1010 > 0)
            {
                return Envelope.Body.DOD_DDPO.E1010.Value;
            }
            return 0;
        }

        public string GetAssessmentOfTaxDescription()
        {
            return EnumUtil.GetDescription(_envelope.Body.DOD_DDPO.AssessmentOfTaxType);
        }

        /// <summary>
        /// Builds the key from three metadata values, the header taxpayer's Item, the two period
        /// ends and the zone. It throws if either period end is empty or the stored zone number is
        /// invalid.
        /// </summary>
        public DocumentKey GetDocumentKey()
        {
            return new DocumentKey(MetaData.ProcessingType,
                                   MetaData.DocStatus,
                                   MetaData.ArchiveNo,
                                   GetEdpTaxPayer().Item,
                                   new Period(GetPeriodStart(),GetPeriodEnd()),
                                   GetEconomicZone());
        }

        /// <summary>
        /// An attachment matches when its exact runtime type equals the runtime type of the
        /// document's attachment in that slot, so a subclass instance does not match. The checks
        /// run in order and the first match wins. Every Att property must be non-null for the
        /// checks to reach the later slots. A type with no slot throws.
        /// </summary>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
        {
            Type type = attachment.GetType();
            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt03a; }
            if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt04; }
            if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt05; }
            if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt06; }
            if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a; }
            if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1; }
            if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b; }
            if (this.Envelope.Body.DOD_DDPO.Att07b1.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1; }
            if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt08; }
            if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt09; }
            if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt10; }
            if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt11; }
            if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt12; }
            if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt13; }
            if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt14; }
            if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt15; }
            if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt16; }
            if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == type) { return this.Envelope.Body.DOD_DDPO.EnclosedAtt17; }
            
            throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
        }

        /// <summary>
        /// Uses the same exact-type matching as IsAttachmentEnclosed. Setting enclosed to false
        /// also replaces that attachment with a new empty instance, which throws away its data but
        /// keeps the slot non-null and of the same type, so later matching still works. Setting it
        /// to true keeps the existing data.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
        {
            Type type = attachment.GetType();
            if (this.Envelope.Body.DOD_DDPO.Att03a.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt03a = enclosed;
                if (!enclosed) {this.Envelope.Body.DOD_DDPO.Att03a = new Att03a();}
                
            }
            else if (this.Envelope.Body.DOD_DDPO.Att04.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt04 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att04 = new Att04(); }}
            else if (this.Envelope.Body.DOD_DDPO.Att05.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt05 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att05 = new Att05(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att06.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt06 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att06 = new Att06(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att07a.GetType() == type) 
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07a = new Att07a(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att07a1.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07a1 = new Att07a1(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att07b.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07b = new Att07b(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att07b1.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att07b1 = new Att07b1(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att08.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt08 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att08 = new Att08(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att09.GetType() == type) 
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt09 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att09 = new Att09(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att10.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt10 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att10 = new Att10(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att11.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt11 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att11 = new Att11(); }
            }
            else if (this.Envelope.Body.DOD_DDPO.Att12.GetType() == type) 
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt12 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att12 = new Att12(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att13.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt13 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att13 = new Att13(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att14.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt14 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att14 = new Att14(); }
                
            }
            else if (this.Envelope.Body.DOD_DDPO.Att15.GetType() == type) 
            { 
                this.Envelope.Body.DOD_DDPO.EnclosedAtt15 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att15 = new Att15(); }
                }
            else if (this.Envelope.Body.DOD_DDPO.Att16.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt16 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att16 = new Att16(); }
                
            }
            else if (this.Envelope.Body.DOD_DDPO.Att17.GetType() == type)
            {
                this.Envelope.Body.DOD_DDPO.EnclosedAtt17 = enclosed;
                if (!enclosed) { this.Envelope.Body.DOD_DDPO.Att17 = new Att17(); }

            }
            else
            {
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
            }
        }

        /// <summary>
        /// Replaces the header taxpayer reference as a whole, while SetTaxPayerTypeType and
        /// ReadTaxSubject change fields on whatever object is there.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer)
        {
            Envelope.Header.taxpayer = edptaxPayer;
        }

        /// <summary>
        /// Copies the main result fields one for one into a new ImportantData, together with the
        /// enclosure flag of each attachment and the StatementSendToDradetro flag. It then works
        /// out the two derived dates and resets the VrstaObracuna block to fixed defaults.
        /// </summary>
        public Quataza.Common.ImportantData GetImportantData()
        {
            Quataza.Common.ImportantData impData = new Quataza.Common.ImportantData();
            Quataza.Classes.Ddpo.V003.DOD_DDPO mainData = Envelope.Body.DOD_DDPO;

            impData.Prihodki = mainData.E10;
            impData.DavcnoPriznaniPrihodki = mainData.E170;
            impData.Odhodki = mainData.E180;
            impData.DavcnoPriznaniOdhodki = mainData.E650;
            impData.DavcnaOsnova = mainData.E780;
            impData.DavcnaIzguba = mainData.E790;
            impData.OsnovaZaDavek = mainData.E940;
            impData.Davek = mainData.E950;
            impData.DavcnaObveznost = mainData.E980;
            impData.Doplacilo = mainData.E1010;
            impData.Vracilo = mainData.E1020;
            impData.OsnovaZaAkontacijo = mainData.E1030;
            impData.Akontacija = mainData.E1040;
            impData.MesecniObrok = mainData.E1050;
            impData.TrimesecniObrok = mainData.E1060;

            #region attachmentData
            impData.AllMyAttachements = new Quataza.Common.ImportantData.AllAttachements();
            impData.AllMyAttachements.IsAtt03a = Envelope.Body.DOD_DDPO.EnclosedAtt03a;
            impData.AllMyAttachements.IsAtt04 = Envelope.Body.DOD_DDPO.EnclosedAtt04;
            impData.AllMyAttachements.IsAtt05 = Envelope.Body.DOD_DDPO.EnclosedAtt05;
            impData.AllMyAttachements.IsAtt06 = Envelope.Body.DOD_DDPO.EnclosedAtt06;
            impData.AllMyAttachements.IsAtt07a = Envelope.Body.DOD_DDPO.EnclosedAtt07a;
            impData.AllMyAttachements.IsAtt07a1 = Envelope.Body.DOD_DDPO.EnclosedAtt07a1;
            impData.AllMyAttachements.IsAtt07b = Envelope.Body.DOD_DDPO.EnclosedAtt07b;
            impData.AllMyAttachements.IsAtt07b1 = Envelope.Body.DOD_DDPO.EnclosedAtt07b1;
            impData.AllMyAttachements.IsAtt08 = Envelope.Body.DOD_DDPO.EnclosedAtt08;
            impData.AllMyAttachements.IsAtt09 = Envelope.Body.DOD_DDPO.EnclosedAtt09;
            impData.AllMyAttachements.IsAtt10 = Envelope.Body.DOD_DDPO.EnclosedAtt10;
            impData.AllMyAttachements.IsAtt11 = Envelope.Body.DOD_DDPO.EnclosedAtt11;
            impData.AllMyAttachements.IsAtt12 = Envelope.Body.DOD_DDPO.EnclosedAtt12;
            impData.AllMyAttachements.IsAtt13 = Envelope.Body.DOD_DDPO.EnclosedAtt13;
            impData.AllMyAttachements.IsAtt14 = Envelope.Body.DOD_DDPO.EnclosedAtt14;
            impData.AllMyAttachements.IsAtt15 = Envelope.Body.DOD_DDPO.EnclosedAtt15;
            impData.AllMyAttachements.IsAtt16 = Envelope.Body.DOD_DDPO.EnclosedAtt16;
            impData.AllMyAttachements.IsAtt17 = Envelope.Body.DOD_DDPO.EnclosedAtt17;
            impData.AllMyAttachements.IsDradetro = Envelope.Body.DOD_DDPO.StatementSendToDradetro;
            #endregion

            // The deadline is PeriodEnd plus three calendar months. AddMonths keeps the day of the
            // month but clamps it to the length of the target month, so a period ending on day 30
            // maps to day 28 or 29 when the target month is February. PeriodEnd must have a value.
            impData.RokOddaje = mainData.PeriodEnd.Value.AddMonths(3);
            // Valuta is 30 days after first receipt when the return arrived before the deadline or
            // a refund is claimed, otherwise 30 days after the deadline. If FirstReceivedOn is
            // null the deadline branch is taken.
            if (MetaData.FirstReceivedOn != null && (impData.RokOddaje > MetaData.FirstReceivedOn
                || (impData.Vracilo != null && impData.Vracilo > 0)))
            {
                // Worked case: if the deadline is later than FirstReceivedOn, Valuta is
                // FirstReceivedOn plus 30 days. A positive Vracilo also takes this branch even
                // when the return arrived late.
                impData.Valuta = MetaData.FirstReceivedOn.Value.AddDays(30);
            }
            else
            {
                // Reached when there is no receipt date, or when the return arrived on or after
                // the deadline and no positive refund is claimed.
                impData.Valuta = impData.RokOddaje.Value.AddDays(30);
            }
            
            // The VrstaObracuna values are always reset to zero and an empty K9, whatever the
            // document contains.
            impData.VrstaObracuna = new Quataza.Common.ImportantData.VrstaObracunaData();
            impData.VrstaObracuna.K1 = 0;
            impData.VrstaObracuna.K2 = 0;
            impData.VrstaObracuna.K3 = 0;
            impData.VrstaObracuna.K4 = 0;
            impData.VrstaObracuna.K9 = "";

            return impData;
        }

        /// <summary>
        /// Collects dated prior-period values from attachments 05, 06, 07a, 07b and from table B of
        /// attachment 09. Each block lists the rows from the highest-numbered N row down to N and
        /// keeps that order in the output. Field11dot1 is copied straight from E690.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData()
        {
            DOD_DDPO mainData = Envelope.Body.DOD_DDPO;
            PreviousPeriodsData prevPeriodData = new PreviousPeriodsData();
            prevPeriodData.Field11dot1 = mainData.E690;
            #region att05
            {
                Att05 att05 = mainData.Att05;
                // Att05 supplies nine rows, N8 through N. Each one is later cast to
                // PeriodAtt05Data, so a row of another INPeriodRow type would throw
                // InvalidCastException.
                Interfaces.INPeriodRow[] att05RowData = new Interfaces.INPeriodRow[] { att05.N8, att05.N7, att05.N6, att05.N5, att05.N4, att05.N3, att05.N2, att05.N1, att05.N };

                ArrayList att05PeriodsData = new ArrayList();
                for (int i = 0; i < att05RowData.Length; i++)
                {
                    Att05.PeriodAtt05Data data = (Att05.PeriodAtt05Data)att05RowData[i];
                    // A row counts only when both its start and its end are set. A row with just
                    // one of them is left out, and E60 is copied whether or not it has a value.
                    if (data.PeriodStart != null && data.PeriodEnd != null)
                    {
                        ValueInPeriod valInP = new ValueInPeriod();
                        valInP.PeriodStart = data.PeriodStart;
                        valInP.PeriodEnd = data.PeriodEnd;
                        valInP.PerValue = data.E60;
                        att05PeriodsData.Add(valInP);
                    }
                }
                // ToArray with an element type returns a typed ValueInPeriod array. When every row
                // was skipped, the result is an empty array and not null.
                prevPeriodData.PeriodsOfAtt05Values = (ValueInPeriod[])att05PeriodsData.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region att06
            {
                Att06 att06 = mainData.Att06;
                // Att06 has seven rows, N6 through N, and each row contributes its E90 value.
                Interfaces.INPeriodRow[] att06RowData = new Interfaces.INPeriodRow[] { att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };

                ArrayList att06PeriodsData = new ArrayList();
                for (int i = 0; i < att06RowData.Length; i++)
                {
                    Att06.PeriodAtt06Data data = (Att06.PeriodAtt06Data)att06RowData[i];
                    if (data.PeriodStart != null && data.PeriodEnd != null)
                    {
                        ValueInPeriod valInP = new ValueInPeriod();
                        valInP.PeriodStart = data.PeriodStart;
                        valInP.PeriodEnd = data.PeriodEnd;
                        valInP.PerValue = data.E90;
                        att06PeriodsData.Add(valInP);
                    }
                }
                prevPeriodData.PeriodsOfAtt06Values = (ValueInPeriod[])att06PeriodsData.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region att07a
            {
                Att07a att07a = mainData.Att07a;
                // Att07a has eight rows, N7 through N, and each row contributes its E80 value.
                Interfaces.INPeriodRow[] att07aRowData = new Interfaces.INPeriodRow[] { att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };

                ArrayList att07aPeriodsData = new ArrayList();
                for (int i = 0; i < att07aRowData.Length; i++)
                {
                    Att07a.PeriodAtt07aData data = (Att07a.PeriodAtt07aData)att07aRowData[i];
                    if (data.PeriodStart != null && data.PeriodEnd != null)
                    {
                        ValueInPeriod valInP = new ValueInPeriod();
                        valInP.PeriodStart = data.PeriodStart;
                        valInP.PeriodEnd = data.PeriodEnd;
                        valInP.PerValue = data.E80;
                        att07aPeriodsData.Add(valInP);
                    }
                }
                prevPeriodData.PeriodsOfAtt07aValues = (ValueInPeriod[])att07aPeriodsData.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region att07b
            {
                Att07b att07b = mainData.Att07b;
                // Att07b has the same eight-row layout and E80 field as Att07a, but it fills a
                // separate result array.
                Interfaces.INPeriodRow[] att07bRowData = new Interfaces.INPeriodRow[] { att07b.N7, att07b.N6, att07b.N5, att07b.N4, att07b.N3, att07b.N2, att07b.N1, att07b.N };

                ArrayList att07bPeriodsData = new ArrayList();
                for (int i = 0; i < att07bRowData.Length; i++)
                {
                    Att07b.PeriodAtt07bData data = (Att07b.PeriodAtt07bData)att07bRowData[i];
                    if (data.PeriodStart != null && data.PeriodEnd != null)
                    {
                        ValueInPeriod valInP = new ValueInPeriod();
                        valInP.PeriodStart = data.PeriodStart;
                        valInP.PeriodEnd = data.PeriodEnd;
                        valInP.PerValue = data.E80;
                        att07bPeriodsData.Add(valInP);
                    }
                }
                prevPeriodData.PeriodsOfAtt07bValues = (ValueInPeriod[])att07bPeriodsData.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region att09
            {
                // For attachment 09, only table B is read, with five rows from N4 through N. Each
                // kept row contributes E60.
                Att09.TableBData att09 = mainData.Att09.TableB;
                Interfaces.INPeriodRow[] att09RowData = new Interfaces.INPeriodRow[] { att09.N4, att09.N3, att09.N2, att09.N1, att09.N };

                ArrayList att09PeriodsData = new ArrayList();
                for (int i = 0; i < att09RowData.Length; i++)
                {
                    Att09.TableBData.PeriodAtt09Data data = (Att09.TableBData.PeriodAtt09Data)att09RowData[i];
                    if (data.PeriodStart != null && data.PeriodEnd != null)
                    {
                        ValueInPeriod valInP = new ValueInPeriod();
                        valInP.PeriodStart = data.PeriodStart;
                        valInP.PeriodEnd = data.PeriodEnd;
                        valInP.PerValue = data.E60;
                        att09PeriodsData.Add(valInP);
                    }
                }
                prevPeriodData.PeriodsOfAtt09Values = (ValueInPeriod[])att09PeriodsData.ToArray(typeof(ValueInPeriod));
            }
            #endregion

            // Every one of the five arrays is set, possibly empty, so callers can go through them
            // without checking for null.
            return prevPeriodData;
        }
    }
}

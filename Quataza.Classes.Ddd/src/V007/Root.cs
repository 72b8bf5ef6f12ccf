/*
 * Maps one annual return, together with its header and attachments, onto an XML-serializable
 * object tree, and exposes it through the shared document interfaces. Root holds an Envelope,
 * whose header carries the taxpayer and whose body holds the main DDD_DDD record, plus a MetaData
 * block for processing state. Attachment operations find their target by comparing a runtime type
 * against the type of each attachment instance already in the body, so every attachment property
 * must hold an object before these methods run. ReadTaxSubject fills the header and, only on first
 * use, several body fields. GetImportantData derives summary figures, a filing deadline and a
 * payment date from the body, and GetPreviousPeriodsData gathers dated values from earlier
 * periods.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007 {
    /// <summary>
    /// Serialized as a non-nullable root element. XmlSerializer writes Envelope before MetaData
    /// because of the Order values on those two properties.
    /// </summary>
    [XmlRoot(IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class Root : BaseClass, IRoot, IDataObject {

        /// <summary>
        /// Created at construction, so MetaData is not null on a new instance unless the setter is
        /// later given null.
        /// </summary>
        private MetaData _metaData = new MetaData();
        /// <summary>
        /// Created at construction, so the many Envelope.Body.DDD_DDD chains below do not fail on
        /// the envelope itself for a new instance.
        /// </summary>
        private Envelope _envelope = new Envelope();

        /// <summary>
        /// Order 0 puts the envelope ahead of MetaData in the XML. Its elements are written in the
        /// namespace given here, not in the root's namespace.
        /// </summary>
        [XmlElement(Order = 0, Namespace = "http://edavki.durs.si/Documents/Schemas/DDD_DDD_7.xsd")]
        public Envelope Envelope {
            get { return _envelope; }
            set {
                this._envelope = value;
            }
        }

        #region IRoot Members

        /// <summary>
        /// Returns the main DDD_DDD record itself, not a copy, so callers that change it change
        /// this return.
        /// </summary>
        public MainDocumentBaseClass GetDocument() {
            return Envelope.Body.DDD_DDD;
        }

        /// <summary>
        /// Reads the nullable PeriodStart through .Value, so it throws InvalidOperationException
        /// when no period start has been set.
        /// </summary>
        public DateTime GetPeriodStart() {
            return Envelope.Body.DDD_DDD.PeriodStart.Value;
        }

        /// <summary>
        /// Throws InvalidOperationException in the same way when PeriodEnd is unset.
        /// </summary>
        public DateTime GetPeriodEnd() {
            return Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }

        /// <summary>
        /// Returns NoEconomicZone in every case, which agrees with SetEconomicZone rejecting all
        /// other values.
        /// </summary>
        public Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone() {
            return Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
        }


        /// <summary>
        /// Returns the header's taxpayer object by reference. GetDocumentKey reads its Item field
        /// as the tax number.
        /// </summary>
        public taxPayerType GetEdpTaxPayer() {
            return Envelope.Header.taxpayer;
        }

        /// <summary>
        /// Writes the taxpayer into the header and the period into the body. It also copies the
        /// taxpayer's activity code into TaxSubjectExt, so both places start with the same code.
        /// The economicZone argument takes no part in any of these assignments.
        /// </summary>
        public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, Classes.Common.Enumerators.EconomicZoneEnum economicZone) {
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
            this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
        }

        [XmlElement(Order = 1)]
        public MetaData MetaData {
            get { return _metaData; }
            set {
                this._metaData = value;
            }
        }

        /// <summary>
        /// Returns the main record at index 0, followed by the 21 attachment objects at indexes 1
        /// to 21, in a fixed order. Callers that index into this array rely on that order, so a new
        /// attachment must be added at a known position and the array size raised to match.
        /// </summary>
        public object[] GetAllDocuments() {
            // 22 is one main document plus 21 attachments. Every index from 0 to 21 is assigned
            // below.
            object[] documents = new object[22];
            documents[0] = Envelope.Body.DDD_DDD;
            documents[1] = Envelope.Body.DDD_DDD.Att03;
            documents[2] = Envelope.Body.DDD_DDD.Att04;
            documents[3] = Envelope.Body.DDD_DDD.Att05;
            documents[4] = Envelope.Body.DDD_DDD.Att06;
            documents[5] = Envelope.Body.DDD_DDD.Att07a;
            documents[6] = Envelope.Body.DDD_DDD.Att08a;
            documents[7] = Envelope.Body.DDD_DDD.Att08a1;
            documents[8] = Envelope.Body.DDD_DDD.Att08b;
            documents[9] = Envelope.Body.DDD_DDD.Att09;
            documents[10] = Envelope.Body.DDD_DDD.Att10;
            documents[11] = Envelope.Body.DDD_DDD.Att11;
            documents[12] = Envelope.Body.DDD_DDD.Att12;
            documents[13] = Envelope.Body.DDD_DDD.Att13;
            documents[14] = Envelope.Body.DDD_DDD.Att13a;
            documents[15] = Envelope.Body.DDD_DDD.Att14a;
            documents[16] = Envelope.Body.DDD_DDD.Att14b;
            documents[17] = Envelope.Body.DDD_DDD.AttPomur1;
            documents[18] = Envelope.Body.DDD_DDD.AttPomur2;
            documents[19] = Envelope.Body.DDD_DDD.AttZSRR1;
            documents[20] = Envelope.Body.DDD_DDD.AttZSRR2;
            documents[21] = Envelope.Body.DDD_DDD.AttZDavP4;

            return documents;
        }

        /// <summary>
        /// Resets an attachment by replacing it with a freshly constructed object of the same
        /// class, then marks it as not enclosed. The match is on the runtime type of the instance
        /// now held in each property, so a type that matches none of them throws
        /// ApplicationException. In that case nothing is changed.
        /// </summary>
        public void DeleteAttachment(System.Type attachmentType) {

            // Calling GetType on the current instance means this line throws
            // NullReferenceException if Att03 is null. The same holds for each later property the
            // chain reaches before it finds a match.
            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType()) {
                Envelope.Body.DDD_DDD.Att03 = new Quataza.Classes.Ddd.V007.Att03();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType()) {
                Envelope.Body.DDD_DDD.Att04 = new Quataza.Classes.Ddd.V007.Att04();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType()) {
                Envelope.Body.DDD_DDD.Att05 = new Quataza.Classes.Ddd.V007.Att05();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType()) {
                Envelope.Body.DDD_DDD.Att06 = new Quataza.Classes.Ddd.V007.Att06();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType()) {
                Envelope.Body.DDD_DDD.Att07a = new Quataza.Classes.Ddd.V007.Att07a();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType()) {
                Envelope.Body.DDD_DDD.Att08a = new Quataza.Classes.Ddd.V007.Att08a();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType()) {
                Envelope.Body.DDD_DDD.Att08a1 = new Quataza.Classes.Ddd.V007.Att08a1();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType()) {
                Envelope.Body.DDD_DDD.Att08b = new Quataza.Classes.Ddd.V007.Att08b();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType()) {
                Envelope.Body.DDD_DDD.Att09 = new Quataza.Classes.Ddd.V007.Att09();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType()) {
                Envelope.Body.DDD_DDD.Att10 = new Quataza.Classes.Ddd.V007.Att10();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType()) {
                Envelope.Body.DDD_DDD.Att11 = new Quataza.Classes.Ddd.V007.Att11();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType()) {
                Envelope.Body.DDD_DDD.Att12 = new Quataza.Classes.Ddd.V007.Att12();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType()) {
                Envelope.Body.DDD_DDD.Att13 = new Quataza.Classes.Ddd.V007.Att13();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType()) {
                Envelope.Body.DDD_DDD.Att13a = new Quataza.Classes.Ddd.V007.Att13a();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType()) {
                Envelope.Body.DDD_DDD.Att14a = new Quataza.Classes.Ddd.V007.Att14a();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType()) {
                Envelope.Body.DDD_DDD.Att14b = new Quataza.Classes.Ddd.V007.Att14b();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType()) {
                Envelope.Body.DDD_DDD.AttPomur1 = new Quataza.Classes.Ddd.V007.AttPomur1();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType()) {
                Envelope.Body.DDD_DDD.AttPomur2 = new Quataza.Classes.Ddd.V007.AttPomur2();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType()) {
                Envelope.Body.DDD_DDD.AttZSRR1 = new Quataza.Classes.Ddd.V007.AttZSRR1();
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType()) {
                Envelope.Body.DDD_DDD.AttZSRR2 = new Quataza.Classes.Ddd.V007.AttZSRR2();
            }
           

            else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType()) {
                Envelope.Body.DDD_DDD.AttZDavP4 = new Quataza.Classes.Ddd.V007.AttZDavP4();
            }

            else {
                // Every branch above has reset one attachment. The chain is exhausted, so the type
                // is reported in the message and the enclosed flags are left unchanged.
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
            }
            // This must run after the replacement. The new object has the same class as the old
            // one, so the second type lookup in SetAttachmentEnclosedProp still finds the same
            // attachment and clears its flag.
            this.SetAttachmentEnclosedProp(attachmentType, false);
        }

        /// <summary>
        /// Sets only the Enclosed flag that pairs with the matched attachment and leaves the
        /// attachment data alone. Unlike SetAttachmentEnclosed, passing false here does not clear
        /// the data.
        /// </summary>
        public void SetAttachmentEnclosedProp(Type attachmentType, bool isEnclosed) {

            // The order of this chain mirrors DeleteAttachment and GetAttachmentEnclosedProp. Each
            // new attachment needs a branch in all of them, or that type will throw.
            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt14a = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAtt14b = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAttPomur1 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAttPomur2 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = isEnclosed;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType()) {
                Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
            }

            else {
                // An unmatched type throws before any flag is written, so the body stays
                // unchanged.
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
            }
        }

        /// <summary>
        /// Returns the stored Enclosed flag for the attachment whose current instance has the given
        /// runtime type. It throws ApplicationException when no attachment matches.
        /// </summary>
        public bool GetAttachmentEnclosedProp(Type attachmentType) {

            if (attachmentType == Envelope.Body.DDD_DDD.Att03.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att04.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att05.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att06.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att07a.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt07a;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08a;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08a1.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att08b.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08b;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att09.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att10.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att11.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att12.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att13a.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt13a;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14a.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt14a;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.Att14b.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAtt14b;
            }

            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur1.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAttPomur1;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttPomur2.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAttPomur2;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR1.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZSRR2.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            }
            else if (attachmentType == Envelope.Body.DDD_DDD.AttZDavP4.GetType()) {
                return Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            }

            else {
                // Reached only when none of the 21 types match. No default value is returned.
                throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
            }
        }

        /// <summary>
        /// The cast requires this schema's own Envelope class. Any other IEnvelope implementation
        /// throws InvalidCastException here.
        /// </summary>
        public void SetEnvelope(IEnvelope envelope) {
            this.Envelope = (Envelope)envelope;
        }

        /// <summary>
        /// Returns the live envelope, so changes made through it show up in this Root.
        /// </summary>
        public IEnvelope GetEnvelope() {
            return this.Envelope;
        }

        /// <summary>
        /// Writes the body's period start directly. It does not touch the header or MetaData.
        /// </summary>
        public void SetPeriodStart(DateTime perodStart) {
            this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }

        /// <summary>
        /// Writes the body's period end, which later drives the deadline calculations in
        /// GetImportantData and the year test in ReadTaxSubject.
        /// </summary>
        public void SetPeriodEnd(DateTime periodEnd) {
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }

        /// <summary>
        /// Overwrites only the taxpayer type in the header. ReadTaxSubject sets the same value
        /// again on every call.
        /// </summary>
        public void SetTaxPayerTypeType() {
            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO; // vedno je fizična oseba (D-MFO)
        }

        /// <summary>
        /// Validates only and stores nothing. Any zone other than NoEconomicZone throws
        /// ApplicationException, and NoEconomicZone returns without effect.
        /// </summary>
        public void SetEconomicZone(Classes.Common.Enumerators.EconomicZoneEnum economicZone) {
            if (economicZone != Classes.Common.Enumerators.EconomicZoneEnum.NoZone) {
                throw new ApplicationException("Ekonomske cone niso podprte.");
            }
        }

        /// <summary>
        /// Copies a natural-person taxpayer into the header, and on first use into body fields, for
        /// the given period. A header whose tax number Item is null or empty counts as first use,
        /// so later calls refresh the header but leave RegistrationNumber, CommunityCode,
        /// TypeOfDocument and ProgramSignature as they are. Residency in TaxSubjectExt follows the
        /// same rule, while the header residency fields are rewritten on every call.
        /// </summary>
        public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period) {
            // The form description is fetched before the type check because its version number and
            // application type are needed later by the country code validation.
            FormDescription formDescription = FormsLoader.GetFormDescription(this);
            // Only NaturalTaxSubject is accepted. Any other subclass throws ApplicationException
            // naming the received type, and nothing is written before the throw.
            if (!(taxSubject is NaturalTaxSubject)) {
                throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
            }
            NaturalTaxSubject naturalTaxSubject = (NaturalTaxSubject)taxSubject;
            // First use is detected from the header tax number. The test has to come before the
            // assignment of Item a few lines below, because after that assignment the field is no
            // longer empty.
            bool isFirstTime = false;
            if ((this.Envelope.Header.taxpayer.Item == null) || (this.Envelope.Header.taxpayer.Item == "")) {
                isFirstTime = true;
            }

            // These three header fields come straight from the subject and are overwritten on
            // every call, including on repeat calls.
            this.Envelope.Header.taxpayer.name = naturalTaxSubject.Name;
            this.Envelope.Header.taxpayer.Item = naturalTaxSubject.TaxNumber;
            this.Envelope.Header.taxpayer.address1 = naturalTaxSubject.Address;
            NaturalTaxSubjectActivityHistory naturalPersonHistory;
            NaturalTaxSubjectActivity naturalPersonActivity;
            // Picks the activity and history record that apply to the given period. address2, the
            // registration number, the community and the country code all come from these two
            // objects.
            naturalTaxSubject.GetActivityAndHistory(period, out naturalPersonActivity, out naturalPersonHistory);
            this.Envelope.Header.taxpayer.address2 = naturalPersonHistory.Address;
            // The header keeps the registration number exactly as given, while the body's
            // RegistrationNumber below is fixed to seven characters.
            this.Envelope.Header.taxpayer.maticnaStevilka = naturalPersonActivity.ImmatriculationNumber;

            if (isFirstTime) {
                // A null or empty registration number becomes seven zeros, so the body field
                // always has seven characters on first use.
                if ((naturalPersonActivity.ImmatriculationNumber == null) || (naturalPersonActivity.ImmatriculationNumber.Length == 0)) {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
                }
                else {
                    // Shorter numbers are padded on the right with zeros. For example, "12345"
                    // goes through the loop twice and becomes "1234500".
                    if (naturalPersonActivity.ImmatriculationNumber.Length < 7) {
                        this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = naturalPersonActivity.ImmatriculationNumber;
                        while (this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7) {
                            this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber + "0";
                        }
                    }
                    else {
                        // Longer numbers are cut to their first seven characters. For example,
                        // "123456789" becomes "1234567", and a number of exactly seven characters
                        // is kept unchanged.
                        this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = naturalPersonActivity.ImmatriculationNumber.Substring(0, 7);
                    }
                }
                // Set only on first use. MetaData.CommunityCode at the end of the method is
                // refreshed on every call instead.
                this.Envelope.Body.DDD_DDD.CommunityCode = naturalPersonHistory.Community;
                this.Envelope.Body.DDD_DDD.TypeOfDocument = " ";
                this.Envelope.Body.DDD_DDD.ProgramSignature = "Quataza Fineus";
            }

            // Chooses the activity code by the year of the body's period end. A period ending in
            // 2007 takes ActivityCodeOld, and one ending in 2008 or later takes ActivityCode.
            // PeriodEnd must be set, or .Value throws InvalidOperationException.
            if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008) {
                this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalPersonHistory.ActivityCodeOld;
            }
            else {
                this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalPersonHistory.ActivityCode;
            }

            this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO; // vedno je fizična oseba (D-MFO)
            // The taxpayer counts as resident for any of the listed codes, for a three-space code,
            // or for a code the register reports as invalid. Only a valid code outside this list
            // makes the taxpayer non-resident.
            if ((naturalPersonHistory.CountryCode == "000") ||
                (naturalPersonHistory.CountryCode == "999") ||
                (naturalPersonHistory.CountryCode == "705") ||// Slovenija
                (naturalPersonHistory.CountryCode == "   ") ||
                (!Quataza.Common.Registers.Registers.IsCountryCodeValid(naturalPersonHistory.CountryCode, formDescription.VersionNumber, formDescription.ApplicationType))) {
                // davčni rezident
                this.Envelope.Header.taxpayer.resident = true;
                // Residents carry no country in the header, so countryID is cleared even if an
                // earlier call set it.
                this.Envelope.Header.taxpayer.countryID = null;
                // TaxSubjectExt residency is copied only on first use, so on repeat calls it can
                // differ from the header values just written.
                if (isFirstTime) {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = null;
                }
            }
            else {
                //davčni nerezident
                this.Envelope.Header.taxpayer.resident = false;
                // For a non-resident the history's country code goes into the header. On first use
                // it is then copied from the header into TaxSubjectExt.
                this.Envelope.Header.taxpayer.countryID = naturalPersonHistory.CountryCode;
                if (isFirstTime) {
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
                    this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = this.Envelope.Header.taxpayer.countryID;
                }
            }
            // Written on every call, so MetaData follows the latest history record even when the
            // body's CommunityCode was set on an earlier call.
            this.MetaData.CommunityCode = naturalPersonHistory.Community;
        }

        /// <summary>
        /// Returns E850 only when it has a value greater than zero. Null, zero or negative values
        /// all give 0, so for example an E850 of -20 returns 0.
        /// </summary>
        public decimal ReturnOfAdvancedPaymentAmount() {
            if (this.Envelope.Body.DDD_DDD.E850 != null && this.Envelope.Body.DDD_DDD.E850 > 0 &&
                this.Envelope.Body.DDD_DDD.E850.HasValue) {
                return this.Envelope.Body.DDD_DDD.E850.Value;
            }
            return 0;
        }

        /// <summary>
        /// Returns E840 under the same rule: a positive value is passed through, and null, zero or
        /// negative values give 0.
        /// </summary>
        public decimal PaymentAmmount() {
            if (this.Envelope.Body.DDD_DDD.E840 != null && this.Envelope.Body.DDD_DDD.E840 > 0 &&
                this.Envelope.Body.DDD_DDD.E840.HasValue) {
                return this.Envelope.Body.DDD_DDD.E840.Value;
            }
            return 0;
        }


        /// <summary>
        /// Returns null in every case, because description is never assigned before the return.
        /// </summary>
        public string GetAssessmentOfTaxDescription() {
            string description = null;

            return description;
        }

        /// <summary>
        /// Builds the key from MetaData's processing type, status and archive number, the header
        /// tax number and the body period. It throws when either period date is unset, since
        /// GetPeriodStart and GetPeriodEnd read .Value.
        /// </summary>
        public DocumentKey GetDocumentKey() {
            return new DocumentKey(this.MetaData.ProcessingType,
                                        this.MetaData.DocStatus,
                                        this.MetaData.ArchiveNo,
                                        this.GetEdpTaxPayer().Item,
                                        new Period(this.GetPeriodStart(), this.GetPeriodEnd()),
                                        this.GetEconomicZone());
        }

        /// <summary>
        /// Reports the Enclosed flag for an attachment object by matching its runtime type. A null
        /// attachment throws NullReferenceException on GetType, and an unknown type throws
        /// ApplicationException.
        /// </summary>
        public bool IsAttachmentEnclosed(AttachmentBaseClass attachment) {


            // Read once and reused, so each comparison below checks the passed object's class
            // against the class of the instance stored in the body.
            Type attachmentType = attachment.GetType();

            if (Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt03;
            }
            else if (Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt04;
            }
            else if (Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt05;
            }
            else if (Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt06;
            }
            else if (Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt07a;
            }
            else if (Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08a;
            }
            else if (Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            }
            else if (Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt08b;
            }
            else if (Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt09;
            }
            else if (Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt10;
            }
            else if (Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt11;
            }
            else if (Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt12;
            }
            else if (Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt13;
            }
            else if (Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt13a;
            }
            else if (Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt14a;
            }
            else if (Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAtt14b;
            }
            else if (Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAttPomur1;
            }
            else if (Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAttPomur2;
            }
            else if (Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            }
            else if (Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            }
            else if (Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType) {
                return Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            }
            
            else {
                // Reached when the object is of none of the 21 attachment classes, for example the
                // main DDD_DDD record or another schema's attachment.
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
            }
        }

        /// <summary>
        /// Sets an attachment's Enclosed flag. Setting it to false also replaces that attachment
        /// with a new empty object, so any data entered in it is lost, while setting it to true
        /// keeps the existing data.
        /// </summary>
        public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed) {


            // The passed object itself is not stored. Only its type selects which body property to
            // change.
            Type attachmentType = attachment.GetType();

            // The flag is written before the content is reset. Both steps use the same branch, so
            // the flag and the content stay in step.
            if (Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
                // Clearing the attachment here means a later re-enclose starts from a blank
                // attachment rather than from the old values.
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att03 = new Att03();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att04 = new Att04();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att05 = new Att05();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att06 = new Att06();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att07a = new Att07a();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att08a = new Att08a();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType) { 
                Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att08b = new Att08b();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att09 = new Att09();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att10 = new Att10();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType) { 
                Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att11 = new Att11();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att12 = new Att12();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att13 = new Att13();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att13a = new Att13a();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt14a = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att14a = new Att14a();
                }
            }
            else if (Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAtt14b = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.Att14b = new Att14b();
                }
            }
            else if (Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAttPomur1 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
                }
            }
            else if (Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAttPomur2 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
                }
            }
            else if (Envelope.Body.DDD_DDD.AttZSRR1.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAttZSRR1 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.AttZSRR1 = new AttZSRR1();
                }
            }
            else if (Envelope.Body.DDD_DDD.AttZSRR2.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAttZSRR2 = enclosed;
                if (!enclosed) {
                    Envelope.Body.DDD_DDD.AttZSRR2 = new AttZSRR2();
                }
            }
            else if (Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType) {
                Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed;
                if (!enclosed)
                {
                    Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
                }
            }

            
            else
            {
                // Throws without changing any flag or content when the class is not one of the 21
                // attachments.
                throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString()));
            }
        }

        /// <summary>
        /// Replaces the header taxpayer wholesale. A later ReadTaxSubject call treats the new
        /// object as first use when its Item is null or empty.
        /// </summary>
        public void SetEdpTaxPayer(taxPayerType edptaxPayer) {
            this.Envelope.Header.taxpayer = edptaxPayer;
        }

        /// <summary>
        /// Builds a fresh ImportantData summary in one pass over the body: the main figures, the
        /// enclosed flags, child and employee rows, the kind of return, the filing deadline
        /// (RokOddaje) and the payment date (Valuta). Nothing in the body is changed. PeriodEnd
        /// must be set, because most deadline branches read its .Value.
        /// </summary>
        public ImportantData GetImportantData() {
            ImportantData importantData = new ImportantData();
            // A local alias for the main record. Later lines mix this alias with the full Envelope
            // path, and both refer to the same object.
            Quataza.Classes.Ddd.V007.DDD_DDD xml = this.Envelope.Body.DDD_DDD;


            // These figures are copied as stored, including nulls, without the positive-only
            // filtering that ReturnOfAdvancedPaymentAmount and PaymentAmmount apply.
            importantData.Prihodki = xml.E10;
            importantData.DavcnoPriznaniPrihodki = xml.E130;
            importantData.Odhodki = xml.E140;
            importantData.DavcnoPriznaniOdhodki = xml.E500;
            importantData.DavcnaOsnova = xml.E630;
            importantData.DavcnaIzguba = xml.E640;
            importantData.OsnovaZaDavek = xml.E770;
            importantData.Davek = xml.E780;
            importantData.DavcnaObveznost = xml.E810;
            importantData.Doplacilo = xml.E840;
            importantData.Vracilo = xml.E850;
            importantData.OsnovaZaAkontacijo = xml.E860;
            importantData.Akontacija = xml.E870;
            importantData.MesecniObrok = xml.E880;
            importantData.TrimesecniObrok = xml.E890;

            // Copies the document type text. ReadTaxSubject sets it to a single space on first
            // use.
            importantData.TypeOfDocument = xml.TypeOfDocument;

            // Copies each stored Enclosed flag, not whether the attachment holds data. A filled
            // attachment with its flag off is reported as not enclosed.
            importantData.AllMyAttachements = new ImportantData.AllAttachements();
            importantData.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
            importantData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
            importantData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
            importantData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
            importantData.AllMyAttachements.IsAtt07a = this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
            importantData.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
            importantData.AllMyAttachements.IsAtt08a1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
            importantData.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
            importantData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
            importantData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
            importantData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
            importantData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
            importantData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
            importantData.AllMyAttachements.IsAtt13a = this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
            importantData.AllMyAttachements.IsAtt14a = this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
            importantData.AllMyAttachements.IsAtt14b = this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
            importantData.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
            importantData.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
            importantData.AllMyAttachements.IsAttZSRR1 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1;
            importantData.AllMyAttachements.IsAttZSRR2 = this.Envelope.Body.DDD_DDD.EnclosedAttZSRR2;
            importantData.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
            // This flag comes from the body's StatementSendToDradetro field rather than from an
            // attachment.
            importantData.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;

            

            // Created even when Att13 is not enclosed, so callers get an empty list rather than
            // null.
            importantData.ChildrenTable = new System.Collections.Generic.List<ImportantData.ChildrenData>();
            if (this.Envelope.Body.DDD_DDD.EnclosedAtt13) {
                Quataza.Classes.Ddd.V007.Att13 att13 = xml.Att13;
                // Each Att13 table row becomes one child entry, with the family relationship
                // turned into its string form.
                foreach (Quataza.Classes.Ddd.V007.Att13.RowData rd in att13.Table) {
                    ImportantData.ChildrenData dat = new ImportantData.ChildrenData();
                    dat.TaxNo = rd.TaxNo;
                    dat.YearOfBirth = rd.YearOfBirth;
                    dat.FamilyRelationship = rd.FamilyRelationship.ToString();
                    importantData.ChildrenTable.Add(dat);
                }
            }


            // Gathers employees from up to three attachments into one list. Each entry is tagged
            // with its source attachment in Att and, for Att09, its table letter. Attachments
            // whose flag is off are skipped even when they hold rows.
            importantData.Zaposleni = new System.Collections.Generic.List<ImportantData.EnZaposlen>();
            if (this.Envelope.Body.DDD_DDD.EnclosedAtt09) {
                foreach (Att09.RowAData rd in this.Envelope.Body.DDD_DDD.Att09.TableA) {
                    ImportantData.EnZaposlen dat = new ImportantData.EnZaposlen();
                    dat.Att = "09";
                    dat.Table = "A";
                    dat.TaxNumber = rd.TaxNo;
                    dat.EmployeeDate = rd.EmploymentDate;
                    importantData.Zaposleni.Add(dat);
                }
                // Table B rows carry no employment date, so EmployeeDate keeps whatever default
                // EnZaposlen gives it.
                foreach (Att09.RowBData rd in this.Envelope.Body.DDD_DDD.Att09.TableB) {
                    ImportantData.EnZaposlen dat = new ImportantData.EnZaposlen();
                    dat.Att = "09";
                    dat.Table = "B";
                    dat.TaxNumber = rd.TaxNo;
                    importantData.Zaposleni.Add(dat);
                }
                foreach (Att09.RowCData rd in this.Envelope.Body.DDD_DDD.Att09.TableC) {
                    ImportantData.EnZaposlen dat = new ImportantData.EnZaposlen();
                    dat.Att = "09";
                    dat.Table = "C";
                    dat.TaxNumber = rd.TaxNo;
                    dat.EmployeeDate = rd.EmploymentDate;
                    importantData.Zaposleni.Add(dat);
                }
            }
            // Pomur1 and ZSRR1 have a single table each, so Table is set to an empty string for
            // them.
            if (this.Envelope.Body.DDD_DDD.EnclosedAttPomur1) {
                foreach (AttPomur1.RowData rd in this.Envelope.Body.DDD_DDD.AttPomur1.Table) {
                    ImportantData.EnZaposlen dat = new ImportantData.EnZaposlen();
                    dat.Att = "Pomur1";
                    dat.Table = "";
                    dat.TaxNumber = rd.TaxNo;
                    dat.EmployeeDate = rd.EmploymentDate;
                    importantData.Zaposleni.Add(dat);
                }
            }
            if (this.Envelope.Body.DDD_DDD.EnclosedAttZSRR1) {
                foreach (AttZSRR1.RowData rd in this.Envelope.Body.DDD_DDD.AttZSRR1.Table) {
                    ImportantData.EnZaposlen dat = new ImportantData.EnZaposlen();
                    dat.Att = "ZSRR1";
                    dat.Table = "";
                    dat.TaxNumber = rd.TaxNo;
                    dat.EmployeeDate = rd.EmploymentDate;
                    importantData.Zaposleni.Add(dat);
                }
            }


            // The first matching status flag below decides the kind of return stored in K1,
            // together with its sub-codes and the deadline. Later flags are not checked once one
            // branch is taken.
            DDD_DDD.AssessmentOfTaxStatusData assessmentOfTaxStatus = this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus;
            // K1 to K4 start at 0 and K9 starts empty, so a branch that does not set them leaves
            // these defaults. K4 is not set by any branch.
            importantData.VrstaObracuna = new ImportantData.VrstaObracunaData();
            importantData.VrstaObracuna.K1 = 0;
            importantData.VrstaObracuna.K2 = 0;
            importantData.VrstaObracuna.K3 = 0;
            importantData.VrstaObracuna.K4 = 0;
            importantData.VrstaObracuna.K9 = "";
            // rok oddaja in valuta se izračuna na podlagi tega kaj je zavezanec izbral kot vrsto obračuna.
            if (assessmentOfTaxStatus.IsAssessmentOfTaxRegular) {
                // A regular return is due three months after the period end, moved forward by
                // ThisOrNextWorkdayDate if that day is not a workday.
                importantData.VrstaObracuna.K1 = 1;
                importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
            }
            else if (assessmentOfTaxStatus.IsRegularTermination) {
                importantData.VrstaObracuna.K1 = 2;
                // A removal on the last day of December uses the normal three-month deadline from
                // the period end. Any other removal date gets 60 days from that date instead.
                if ((assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Month == 12) && (assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Day == 31)) {
                    importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
                }
                else {
                    // RegistryRemovalDate must be set here, since .Value throws
                    // InvalidOperationException when it is null.
                    importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate.Value.AddDays(60));
                }
            }
            else if (assessmentOfTaxStatus.IsExtraordinaryTermination) {
                importantData.VrstaObracuna.K1 = 3;
                // For death, the 60-day deadline from the date of death applies only when death
                // falls exactly on the period end and that day is not the last day of December.
                // Every other case keeps the three-month deadline from the period end.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath) {
                    importantData.VrstaObracuna.K9 = "a";
                    if ((assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Month == 12) && (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Day == 31)) {
                        importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
                    }
                    else if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value != xml.PeriodEnd.Value) {
                        // A date of death that differs from the period end also leads to period
                        // end plus three months, the same result as the December case above.
                        importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
                    }
                    else {
                        importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(60));
                    }
                }
                // This is a separate if, not an else. When both death and bankruptcy are flagged,
                // it overwrites K9 with "b" and replaces the deadline with the bankruptcy one.
                if (assessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy) {
                    importantData.VrstaObracuna.K9 = "b";
                    // Bankruptcy uses 59 days from DateOfPersonalBankruptcy, one day fewer than
                    // the other date-based deadlines in this method, before the workday
                    // adjustment.
                    importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value.AddDays(59));
                }
            }
            else if (assessmentOfTaxStatus.IsStatusChange) {
                importantData.VrstaObracuna.K1 = 4;
                // The deadline for a status change is 30 days after the registration date,
                // whichever sub-case below applies.
                importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
                // K2 is 1 for the GospodarskaDruzba branch and 2 for the NiGospodarskaDruzba
                // branch, and K3 is 1 or 2 for its two sub-options. If neither flag is set, K2 and
                // K3 stay 0 and TabDruga gains no entry.
                if (assessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba) {
                    importantData.VrstaObracuna.K2 = 1;
                    if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba) {
                        importantData.VrstaObracuna.K3 = 1;
                        // TabDruga is used without being created here, so ImportantData must
                        // supply the list when VrstaObracunaData is built. Every status-change
                        // entry is tagged 2.
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapatalskaDruzbaData.TaxNumber, 2));
                    }
                    else if (assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi) {
                        importantData.VrstaObracuna.K3 = 2;
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 2));
                    }
                }
                else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba) {
                    importantData.VrstaObracuna.K2 = 2;
                    if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba) {
                        importantData.VrstaObracuna.K3 = 1;
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 2));
                    }
                    else if (assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi) {
                        importantData.VrstaObracuna.K3 = 2;
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(assessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 2));
                    }
                }
                // DoMarca sets K9 to "a" and OdMarca sets it to "b". If neither flag is set, K9
                // stays empty.
                if (assessmentOfTaxStatus.StatusChangeDetails.DoMarca) {
                    importantData.VrstaObracuna.K9 = "a";
                }
                else if (assessmentOfTaxStatus.StatusChangeDetails.OdMarca){
                    importantData.VrstaObracuna.K9 = "b";
                }
            }
            else if (assessmentOfTaxStatus.IsCompanyTransfer) {
                importantData.VrstaObracuna.K1 = 5;
                // K2 is 9 when both transfer kinds are flagged, 2 for Fizicna only and 3 for
                // Pravna only. It stays 0 when neither is flagged.
                if (this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna && this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) {
                    importantData.VrstaObracuna.K2 = 9;
                }
                else if (this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) {
                    importantData.VrstaObracuna.K2 = 2;
                }
                else if (this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) {
                    importantData.VrstaObracuna.K2 = 3;
                }
                // As with removal, a transfer start on the last day of December keeps the
                // three-month deadline from the period end. Any other start date gives 60 days
                // from that date.
                if ((assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Month == 12) && (assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.Day == 31)) {
                    importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
                }
                else {
                    importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(assessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(60));
                }
                // Both lists are added when both flags are set. Fizicna entries are tagged 1 and
                // Pravna entries are tagged 2.
                if (this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna) {
                    foreach (DDD_DDD.TransferData td in this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData) {
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(td.TaxNumber, 1));
                    }
                }
                if (this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna) {
                    foreach (DDD_DDD.TransferData td in this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData) {
                        importantData.VrstaObracuna.TabDruga.Add(new ImportantData.DrugaDruzba(td.TaxNumber, 2));
                    }
                }
            }
            else if (assessmentOfTaxStatus.IsDebtEnforcement) {
                importantData.VrstaObracuna.K1 = 6;
                // Debt enforcement uses the shortest deadline, 21 days after the period end, moved
                // to a workday if needed.
                importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddDays(21));
            }
            else {
                // With no status flag set, the result matches the regular case's deadline but K1
                // is left at 0.
                importantData.VrstaObracuna.K1 = 0;
                importantData.RokOddaje = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(xml.PeriodEnd.Value.AddMonths(3));
            }

            // Lifted comparisons on nullable dates are false when either side is null, so the
            // first branch is taken when the deadline is later than FirstReceivedOn, or when the
            // refund is positive and FirstReceivedOn is set. For example, a return first received
            // before its deadline gets a payment date 30 days after receipt, and a late one gets
            // 30 days after the deadline.
            if (importantData.RokOddaje > this.MetaData.FirstReceivedOn || (this.MetaData.FirstReceivedOn.HasValue && importantData.Vracilo != null && importantData.Vracilo > 0)) {
                // ThisOrNextPaydayDate moves the 30-day date on to a payday, the same way the
                // deadlines are moved on to a workday.
                importantData.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value.AddDays(30));
            }
            else {
                importantData.Valuta = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextPaydayDate(importantData.RokOddaje.Value.AddDays(30));
            }

            // Returns a new object built on each call. Editing it does not change the return.
            return importantData;
        }

        /// <summary>
        /// Collects earlier-period values from the period tables of Att06, Att07a, Att08a and Att10
        /// table B. Each result holds only the rows that have both a start and an end date, ordered
        /// from the oldest row to the current one N. Rows are read whether or not their attachment
        /// is enclosed.
        /// </summary>
        public PreviousPeriodsData GetPreviousPeriodsData() {
            // Each PeriodsOf array below is set to a typed array, which is empty rather than null
            // when no row is dated.
            PreviousPeriodsData previousPeriods = new PreviousPeriodsData();

            DDD_DDD ddd = Envelope.Body.DDD_DDD;

            #region Att06
            {
                // Att06 holds the current period N and twenty earlier ones, N1 to N20, which gives
                // 21 rows.
                Att06 att06 = ddd.Att06;
                // Filled in reverse name order, so N20 lands at index 0 and N at index 20, which
                // makes the output run from oldest to newest.
                INPeriodRow[] prevPeriods = new INPeriodRow[21];
                prevPeriods[0] = att06.N20;
                prevPeriods[1] = att06.N19;
                prevPeriods[2] = att06.N18;
                prevPeriods[3] = att06.N17;
                prevPeriods[4] = att06.N16;
                prevPeriods[5] = att06.N15;
                prevPeriods[6] = att06.N14;
                prevPeriods[7] = att06.N13;
                prevPeriods[8] = att06.N12;
                prevPeriods[9] = att06.N11;
                prevPeriods[10] = att06.N10;
                prevPeriods[11] = att06.N9;
                prevPeriods[12] = att06.N8;
                prevPeriods[13] = att06.N7;
                prevPeriods[14] = att06.N6;
                prevPeriods[15] = att06.N5;
                prevPeriods[16] = att06.N4;
                prevPeriods[17] = att06.N3;
                prevPeriods[18] = att06.N2;
                prevPeriods[19] = att06.N1;
                prevPeriods[20] = att06.N;

                // A fresh list per block keeps the values of each attachment separate.
                System.Collections.ArrayList periodsList = new System.Collections.ArrayList();

                // Each row is cast to the attachment's concrete row class. A row of another class
                // throws InvalidCastException, and a null row throws NullReferenceException on the
                // HasValue check.
                for (int i = 0; i < prevPeriods.Length; i++) {
                    Att06.PeriodAtt006Data npd = (Att06.PeriodAtt006Data)prevPeriods[i];
                    // Rows missing either date are skipped. For example, if only N and N1 are
                    // dated, the result has two entries: N1 first, then N.
                    if (npd.PeriodStart.HasValue && npd.PeriodEnd.HasValue) {
                        ValueInPeriod pri = new ValueInPeriod();
                        pri.PeriodStart = npd.PeriodStart;
                        pri.PeriodEnd = npd.PeriodEnd;
                        // For Att06 the carried value is E50. The other blocks carry E100, E70 and
                        // E60 from their own row classes.
                        pri.PerValue = npd.E50;
                        periodsList.Add(pri);
                    }
                }

                // ToArray with a type argument is what makes the result a ValueInPeriod array. A
                // plain ToArray would return object[], and this cast would then fail.
                previousPeriods.PeriodsOfAtt06Values = (ValueInPeriod[])periodsList.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region Att07a
            {
                // Att07a keeps only six rows, N5 down to N, with the same oldest-first order and
                // the same rule for skipping undated rows.
                Att07a att07a = ddd.Att07a;
                INPeriodRow[] prevPeriods = new INPeriodRow[6];
                prevPeriods[0] = att07a.N5;
                prevPeriods[1] = att07a.N4;
                prevPeriods[2] = att07a.N3;
                prevPeriods[3] = att07a.N2;
                prevPeriods[4] = att07a.N1;
                prevPeriods[5] = att07a.N;

                System.Collections.ArrayList periodsList = new System.Collections.ArrayList();

                for (int i = 0; i < prevPeriods.Length; i++) {
                    Att07a.PeriodAtt07aData npd = (Att07a.PeriodAtt07aData)prevPeriods[i];
                    if (npd.PeriodStart.HasValue && npd.PeriodEnd.HasValue) {
                        ValueInPeriod pri = new ValueInPeriod();
                        pri.PeriodStart = npd.PeriodStart;
                        pri.PeriodEnd = npd.PeriodEnd;
                        // Att07a rows contribute E100 as their value.
                        pri.PerValue = npd.E100;
                        periodsList.Add(pri);
                    }
                }

                previousPeriods.PeriodsOfAtt07aValues = (ValueInPeriod[])periodsList.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region Att08a
            {
                // Att08a has the same six-row layout as Att07a but takes E70 from its rows.
                Att08a att08a = ddd.Att08a;
                INPeriodRow[] prevPeriods = new INPeriodRow[6];
                prevPeriods[0] = att08a.N5;
                prevPeriods[1] = att08a.N4;
                prevPeriods[2] = att08a.N3;
                prevPeriods[3] = att08a.N2;
                prevPeriods[4] = att08a.N1;
                prevPeriods[5] = att08a.N;

                System.Collections.ArrayList periodsList = new System.Collections.ArrayList();

                for (int i = 0; i < prevPeriods.Length; i++) {
                    Att08a.PeriodAtt008aData npd = (Att08a.PeriodAtt008aData)prevPeriods[i];
                    if (npd.PeriodStart.HasValue && npd.PeriodEnd.HasValue) {
                        ValueInPeriod pri = new ValueInPeriod();
                        pri.PeriodStart = npd.PeriodStart;
                        pri.PeriodEnd = npd.PeriodEnd;
                        pri.PerValue = npd.E70;
                        periodsList.Add(pri);
                    }
                }

                previousPeriods.PeriodsOfAtt08aValues = (ValueInPeriod[])periodsList.ToArray(typeof(ValueInPeriod));
            }
            #endregion
            #region Att10TabB
            {
                // The period rows sit in Att10's table B rather than on the attachment itself, and
                // there are four of them, N3 to N.
                Att10.TableBData Att10B = ddd.Att10.TableB;
                INPeriodRow[] prevPeriods = new INPeriodRow[4];
                prevPeriods[0] = Att10B.N3;
                prevPeriods[1] = Att10B.N2;
                prevPeriods[2] = Att10B.N1;
                prevPeriods[3] = Att10B.N;

                System.Collections.ArrayList periodsList = new System.Collections.ArrayList();

                for (int i = 0; i < prevPeriods.Length; i++) {
                    Att10.TableBData.PeriodAtt10Data npd = (Att10.TableBData.PeriodAtt10Data)prevPeriods[i];
                    if (npd.PeriodStart.HasValue && npd.PeriodEnd.HasValue) {
                        ValueInPeriod pri = new ValueInPeriod();
                        pri.PeriodStart = npd.PeriodStart;
                        pri.PeriodEnd = npd.PeriodEnd;
                        pri.PerValue = npd.E60;
                        periodsList.Add(pri);
                    }
                }

                // Att10 values come from E60 of each dated table B row.
                previousPeriods.PeriodsOfAtt10Values = (ValueInPeriod[])periodsList.ToArray(typeof(ValueInPeriod));
            }
            #endregion

            // Returns a new object on each call. The arrays it holds are fresh, but their
            // PeriodStart, PeriodEnd and PerValue fields are copied from the attachment rows.
            return previousPeriods;
        }
        #endregion
    }

}

/*
 * Declares the later attachment and closing header members of the DOD_DDPO document model, which
 * XmlSerializer writes and reads in the fixed sequence set by the XmlElement Order values 197 to
 * 223. Each enclosure from Att15 onward is a pair: a bool flag whose setter first asks
 * OnPropertyChanging and only then stores the value and raises OnPropertyChanged, followed in XML
 * order by the attachment object, whose setter just stores the reference. Caption attributes
 * attach display texts to members, and their Doc and ShortDoc flags mark which text belongs to
 * those outputs. Nested BaseClass types hold the extra taxpayer data, the method of determining
 * the tax base, and the assessment status, whose status-change part carries a list of companies.
 * Every attachment and nested data object is created together with its owner, so each one starts
 * non-null.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        #region "Document data"
        /// <summary>
        /// Attachments Att03a through Att13 are held here only as private fields, with no
        /// serialized member in this file; each is constructed with the document, so none starts
        /// null.
        /// </summary>
        private Att03a _att03a = new Att03a();
        private Att04 _att04 = new Att04();
        private Att05 _att05 = new Att05();
        private Att06a _att06a = new Att06a();
        private Att07a _att07a = new Att07a();
        private Att07a1 _att07a1 = new Att07a1();
        private Att07b _att07b = new Att07b();
        private Att08 _att08 = new Att08();
        private Att09 _att09 = new Att09();
        private Att10 _att10 = new Att10();
        private Att11 _att11 = new Att11();
        private Att12 _att12 = new Att12();
        private Att13 _att13 = new Att13();
        private Att14 _att14 = new Att14();
        /// <summary>
        /// Order 197 places Att14 just before the enclosure pairs that start at 198. Once any
        /// member of a type uses Order, XmlSerializer requires it on every serialized member, and
        /// the values may not repeat, so a new member needs a number that fits this sequence.
        /// </summary>
        [XmlElement(Order = 197)]
        public Att14 Att14 { get { return _att14; } set { _att14 = value; } }

        #endregion "Document data"

        #region "Enclosures"
        /// <summary>
        /// The enclosure flag for attachment 15 sits at order 198, directly ahead of its data at
        /// 199. The setter stores the value only when OnPropertyChanging returns true, so a handler
        /// can veto the change, and OnPropertyChanged fires only after the field has been updated.
        /// </summary>
        [XmlElement(Order = 198)]
        [Caption("Priložena priloga 15", Doc = true, ShortDoc = true)]
        [Caption("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", Order = 1)]
        public bool EnclosedAtt15 { get { return _enclosedAtt15; } set { if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value)) { _enclosedAtt15 = value; OnPropertyChanged("EnclosedAtt15"); } } }
        /// <summary>
        /// Created eagerly, so Att15 returns an object even while EnclosedAtt15 is false.
        /// </summary>
        private Att15 _att15 = new Att15();
        /// <summary>
        /// Unlike the flag, replacing the attachment object raises no change notification, and
        /// nothing here ties the object to EnclosedAtt15.
        /// </summary>
        [XmlElement(Order = 199)]
        public Att15 Att15 { get { return _att15; } set { _att15 = value; } }

        /// <summary>
        /// For attachments 15 to 20 the flag's order is 198 + 2 × (N − 15), and the data takes the
        /// next number. For attachment 16 that gives 200, with the data at 201.
        /// </summary>
        [XmlElement(Order = 200)]
        [Caption("Priložena priloga 16", Doc = true, ShortDoc = true)]
        [Caption("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", Order = 1)]
        public bool EnclosedAtt16 { get { return _enclosedAtt16; } set { if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value)) { _enclosedAtt16 = value; OnPropertyChanged("EnclosedAtt16"); } } }
        /// <summary>
        /// Eagerly built, like every attachment object, so callers can read its members without a
        /// null check on a new document.
        /// </summary>
        private Att16 _att16 = new Att16();
        /// <summary>
        /// Replaced by plain assignment, without going through OnPropertyChanging, so no handler
        /// can veto it.
        /// </summary>
        [XmlElement(Order = 201)]
        public Att16 Att16 { get { return _att16; } set { _att16 = value; } }

        /// <summary>
        /// Worked from the formula: attachment 17 gives 198 + 2 × 2 = 202 for the flag and 203 for
        /// its data.
        /// </summary>
        [XmlElement(Order = 202)]
        [Caption("Priložena priloga 17", Doc = true, ShortDoc = true)]
        [Caption("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", Order = 1)]
        public bool EnclosedAtt17 { get { return _enclosedAtt17; } set { if (OnPropertyChanging("EnclosedAtt17", _enclosedAtt17, value)) { _enclosedAtt17 = value; OnPropertyChanged("EnclosedAtt17"); } } }
        /// <summary>
        /// Starts as a fresh instance, independent of whether EnclosedAtt17 is set.
        /// </summary>
        private Att17 _att17 = new Att17();
        /// <summary>
        /// Plain setter with no notification, the same as the other attachment objects.
        /// </summary>
        [XmlElement(Order = 203)]
        public Att17 Att17 { get { return _att17; } set { _att17 = value; } }

        /// <summary>
        /// Attachment 18 gives 198 + 2 × 3 = 204 for the flag and 205 for the data.
        /// </summary>
        [XmlElement(Order = 204)]
        [Caption("Priložena priloga 18", Doc = true, ShortDoc = true)]
        [Caption("Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob", Order = 1)]
        public bool EnclosedAtt18 { get { return _enclosedAtt18; } set { if (OnPropertyChanging("EnclosedAtt18", _enclosedAtt18, value)) { _enclosedAtt18 = value; OnPropertyChanged("EnclosedAtt18"); } } }
        /// <summary>
        /// Constructed with the document, so a freshly created DOD_DDPO already holds an empty
        /// Att18.
        /// </summary>
        private Att18 _att18 = new Att18();
        /// <summary>
        /// Replacing the reference does not touch EnclosedAtt18, so the flag and the object can be
        /// changed independently.
        /// </summary>
        [XmlElement(Order = 205)]
        public Att18 Att18 { get { return _att18; } set { _att18 = value; } }

        /// <summary>
        /// Attachment 19 gives 198 + 2 × 4 = 206 for the flag, with its data at 207.
        /// </summary>
        [XmlElement(Order = 206)]
        [Caption("Priložena priloga 19", Doc = true, ShortDoc = true)]
        [Caption("Priloga 19 – Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala", Order = 1)]
        public bool EnclosedAtt19 { get { return _enclosedAtt19; } set { if (OnPropertyChanging("EnclosedAtt19", _enclosedAtt19, value)) { _enclosedAtt19 = value; OnPropertyChanged("EnclosedAtt19"); } } }
        /// <summary>
        /// Eagerly created, so Att19 is non-null from the start.
        /// </summary>
        private Att19 _att19 = new Att19();
        /// <summary>
        /// No change notification on assignment.
        /// </summary>
        [XmlElement(Order = 207)]
        public Att19 Att19 { get { return _att19; } set { _att19 = value; } }

        /// <summary>
        /// Attachment 20 gives 198 + 2 × 5 = 208, the last pair of the numbered attachments; the
        /// AttPomur pairs continue from 210.
        /// </summary>
        [XmlElement(Order = 208)]
        [Caption("Priložena priloga 20", Doc = true, ShortDoc = true)]
        [Caption("Priloga 20 – Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov", Order = 1)]
        public bool EnclosedAtt20 { get { return _enclosedAtt20; } set { if (OnPropertyChanging("EnclosedAtt20", _enclosedAtt20, value)) { _enclosedAtt20 = value; OnPropertyChanged("EnclosedAtt20"); } } }
        /// <summary>
        /// Built with the document, as with the other attachment objects.
        /// </summary>
        private Att20 _att20 = new Att20();
        /// <summary>
        /// Plain setter with no veto and no notification.
        /// </summary>
        [XmlElement(Order = 209)]
        public Att20 Att20 { get { return _att20; } set { _att20 = value; } }

        /// <summary>
        /// The Doc and ShortDoc caption of this flag points the user to AttZSRR1 instead of
        /// describing the attachment, yet the flag and its object still occupy orders 210 and 211
        /// and keep the usual vetoable setter.
        /// </summary>
        [XmlElement(Order = 210)]
        [Caption("ZRPPR1015 - Priloga 1", Order = 1)]
        [Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR1", Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur1 { get { return _enclosedAttPomur1; } set { if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value)) { _enclosedAttPomur1 = value; OnPropertyChanged("EnclosedAttPomur1"); } } }
        /// <summary>
        /// Still constructed eagerly, even though its caption directs the data elsewhere.
        /// </summary>
        private AttPomur1 _attPomur1 = new AttPomur1();
        /// <summary>
        /// Plain setter with no notification.
        /// </summary>
        [XmlElement(Order = 211)]
        public AttPomur1 AttPomur1 { get { return _attPomur1; } set { _attPomur1 = value; } }

        /// <summary>
        /// Same arrangement as AttPomur1: the caption refers to AttZSRR2, and the pair keeps orders
        /// 212 and 213.
        /// </summary>
        [XmlElement(Order = 212)]
        [Caption("ZRPPR1015 - Priloga 2", Order = 1)]
        [Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR2", Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur2 { get { return _enclosedAttPomur2; } set { if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value)) { _enclosedAttPomur2 = value; OnPropertyChanged("EnclosedAttPomur2"); } } }
        /// <summary>
        /// Eagerly created, so AttPomur2 is non-null from the start.
        /// </summary>
        private AttPomur2 _attPomur2 = new AttPomur2();
        /// <summary>
        /// Assignment raises no change events.
        /// </summary>
        [XmlElement(Order = 213)]
        public AttPomur2 AttPomur2 { get { return _attPomur2; } set { _attPomur2 = value; } }

        /// <summary>
        /// Here the long caption is the Doc and ShortDoc text and the short one carries Order = 1,
        /// which is the reverse of the Pomur flags above; the pair uses orders 214 and 215.
        /// </summary>
        [XmlElement(Order = 214)]
        [Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", Doc = true, ShortDoc = true)]
        [Caption("Uredba RDP - Priloga 1", Order = 1)]
        public bool EnclosedAttZSRR1 { get { return _enclosedAttZSRR1; } set { if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value)) { _enclosedAttZSRR1 = value; OnPropertyChanged("EnclosedAttZSRR1"); } } }
        /// <summary>
        /// Constructed with the document, independent of EnclosedAttZSRR1.
        /// </summary>
        private AttZSRR1 _attZSRR1 = new AttZSRR1();
        /// <summary>
        /// Plain setter with no notification.
        /// </summary>
        [XmlElement(Order = 215)]
        public AttZSRR1 AttZSRR1 { get { return _attZSRR1; } set { _attZSRR1 = value; } }

        /// <summary>
        /// Mirrors AttZSRR1 at orders 216 and 217.
        /// </summary>
        [XmlElement(Order = 216)]
        [Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", Doc = true, ShortDoc = true)]
        [Caption("Uredba RDP - Priloga 2", Order = 1)]
        public bool EnclosedAttZSRR2 { get { return _enclosedAttZSRR2; } set { if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value)) { _enclosedAttZSRR2 = value; OnPropertyChanged("EnclosedAttZSRR2"); } } }
        /// <summary>
        /// Eagerly created like the others.
        /// </summary>
        private AttZSRR2 _attZSRR2 = new AttZSRR2();
        /// <summary>
        /// No veto or notification on replacement.
        /// </summary>
        [XmlElement(Order = 217)]
        public AttZSRR2 AttZSRR2 { get { return _attZSRR2; } set { _attZSRR2 = value; } }

        /// <summary>
        /// CbCR enclosure flag at 218, with its data at 219.
        /// </summary>
        [XmlElement(Order = 218)]
        [Caption("Priložena Priloga CbCR", Doc = true, ShortDoc = true)]
        [Caption("Priloga CbCR", Order = 1)]
        public bool EnclosedAttCbCR { get { return _enclosedAttCbCR; } set { if (OnPropertyChanging("EnclosedAttCbCR", _enclosedAttCbCR, value)) { _enclosedAttCbCR = value; OnPropertyChanged("EnclosedAttCbCR"); } } }
        /// <summary>
        /// Created with the document, so it exists even while EnclosedAttCbCR is false.
        /// </summary>
        private AttCbCR _attCbCR = new AttCbCR();
        /// <summary>
        /// Plain setter.
        /// </summary>
        [XmlElement(Order = 219)]
        public AttCbCR AttCbCR { get { return _attCbCR; } set { _attCbCR = value; } }

        /// <summary>
        /// The last enclosure pair, at 220 and 221; the property names use ZDavP4 while the
        /// captions name a different form, so search by the property name when tracing this
        /// attachment.
        /// </summary>
        [XmlElement(Order = 220)]
        [Caption("Priložen Obrazec Samoprijava-1", Doc = true, ShortDoc = true)]
        [Caption("Obrazec Samoprijava-1", Order = 1)]
        public bool EnclosedAttZDavP4 { get { return _enclosedAttZDavP4; } set { if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value)) { _enclosedAttZDavP4 = value; OnPropertyChanged("EnclosedAttZDavP4"); } } }
        /// <summary>
        /// Eagerly constructed.
        /// </summary>
        private AttZDavP4 _attZDavP4 = new AttZDavP4();
        /// <summary>
        /// Replacement raises no change notification.
        /// </summary>
        [XmlElement(Order = 221)]
        public AttZDavP4 AttZDavP4 { get { return _attZDavP4; } set { _attZDavP4 = value; } }
        #endregion "Enclosures"

        /// <summary>
        /// MaxChars = 10 is declared only through the Format attribute. The setter itself neither
        /// checks nor truncates the length, so a longer value is stored as given.
        /// </summary>
        [XmlElement(Order = 222)]
        [Caption("Vrsta obračuna.", Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        public string TypeOfDocument { get { return _typeOfDocument; } set { if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value)) { _typeOfDocument = value; OnPropertyChanged("TypeOfDocument"); } } }

        /// <summary>
        /// Order 223 makes this the last element written from this file; its Format carries no
        /// length limit.
        /// </summary>
        [XmlElement(Order = 223)]
        [Caption("Program ali avtor, ki je pripravil dokument.", Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String)]
        public string ProgramSignature { get { return _programSignature; } set { if (OnPropertyChanging("ProgramSignature", _programSignature, value)) { _programSignature = value; OnPropertyChanged("ProgramSignature"); } } }

        /// <summary>
        /// XmlIgnore keeps this out of the XML, and the override returns the constant "001" for
        /// every instance, whatever the document's state.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "001"; } }

        #region "Pomožni razredi"

        /// <summary>
        /// Holds the extra taxpayer data, created with the document; the nested class it uses is
        /// declared directly below.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        /// <summary>
        /// AnonymousType = true stops XmlSerializer from emitting a named schema type for this
        /// class, so it appears only inline under its owning element.
        /// </summary>
        [Caption("Dodatni podatki o zavezancu", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// A new instance starts with null here, even though the Format marks it Required, so
            /// the value must be assigned before any required-field check can pass.
            /// </summary>
            private string _activitySkdCode;
            /// <summary>
            /// Order numbering restarts at 0 inside each nested type, because the sequence applies
            /// per type.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta dejavnosti (po SKD):", Order = 0)]
            [Caption("Šifra dej. po SKD", Order = 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", Order = 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivitySkdCode { get { return _activitySkdCode; } set { if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value)) { _activitySkdCode = value; OnPropertyChanged("ActivitySkdCode"); } } }

            /// <summary>
            /// Declared the same way as ActivitySkdCode, with the same Format arguments, 5, 5 and
            /// Required, so the two codes share one shape.
            /// </summary>
            private string _predominantActivityCode;
            /// <summary>
            /// Order 1 keeps the predominant activity code directly after the activity code in the
            /// XML.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Vrsta pretežne dejavnosti:", Order = 0)]
            [Caption("Šifra pret. dej.", Order = 1, ShortDoc = true)]
            [Caption("Šifra vrste pretežne dejavnosti", Order = 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string PredominantActivityCode { get { return _predominantActivityCode; } set { if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value)) { _predominantActivityCode = value; OnPropertyChanged("PredominantActivityCode"); } } }

            /// <summary>
            /// Unlike the two activity codes, this has no length arguments and is not Required; its
            /// captions use Order 0 and 2, leaving 1 unused.
            /// </summary>
            private string _registrationNumber;
            [XmlElement(Order = 2)]
            [Caption("Matična številka", Order = 0, ShortDoc = true)]
            [Caption("Matična številka obrata", Order = 2, Doc = true)]
            [Format(FormatTypeEnum.String)]
            public string RegistrationNumber { get { return _registrationNumber; } set { if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value)) { _registrationNumber = value; OnPropertyChanged("RegistrationNumber"); } } }

            /// <summary>
            /// The default is false, so a new instance reads as non-resident until it is set.
            /// </summary>
            private bool _resident;
            /// <summary>
            /// The Doc caption has Order 0 and the ShortDoc caption has Order 1, so each output
            /// picks its own text.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:", Order = 0, Doc = true)]
            [Caption("Rezident", Order = 1, ShortDoc = true)]
            public bool Resident { get { return _resident; } set { if (OnPropertyChanging("Resident", _resident, value)) { _resident = value; OnPropertyChanged("Resident"); } } }
        }

        /// <summary>
        /// The nested class behind this field has the same class Caption text as
        /// AssessmentOfTaxStatusData, so the two cannot be told apart by that caption alone.
        /// </summary>
        private VrstaOdhodkovData _ugotavljanjeNorm = new VrstaOdhodkovData();
        [Caption("Vrsta oddanega obračuna", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class VrstaOdhodkovData : BaseClass
        {
            /// <summary>
            /// Until it is assigned, this holds the enum's zero value.
            /// </summary>
            private VrstaOdhodkovEnum _vrstaOdhodkov;
            /// <summary>
            /// The enum carries the chosen method; it does not depend on either of the two
            /// next-year flags below.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Način ugotavljanja davčne osnove v obdobju, za katerega zavezanec predlaga obračun:", Order = 0, Doc = true, ShortDoc = true)]
            public VrstaOdhodkovEnum VrstaOdhodkov { get { return _vrstaOdhodkov; } set { if (OnPropertyChanging("VrstaOdhodkov", _vrstaOdhodkov, value)) { _vrstaOdhodkov = value; OnPropertyChanged("VrstaOdhodkov"); } } }

            /// <summary>
            /// This flag and IsNotNormNextYear are stored independently, and this class enforces no
            /// relation between them, so both can be true at once.
            /// </summary>
            private bool _isNormNextYear;
            [XmlElement(Order = 1)]
            [Caption("Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: ", Order = 0, Doc = true, ShortDoc = true)]
            public bool IsNormNextYear { get { return _isNormNextYear; } set { if (OnPropertyChanging("IsNormNextYear", _isNormNextYear, value)) { _isNormNextYear = value; OnPropertyChanged("IsNormNextYear"); } } }

            /// <summary>
            /// Independent of IsNormNextYear, with its own vetoable setter.
            /// </summary>
            private bool _isNotNormNextYear;
            [XmlElement(Order = 2)]
            [Caption("Obvestilo o prenehanju ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju:", Order = 0, Doc = true, ShortDoc = true)]
            public bool IsNotNormNextYear { get { return _isNotNormNextYear; } set { if (OnPropertyChanging("IsNotNormNextYear", _isNotNormNextYear, value)) { _isNotNormNextYear = value; OnPropertyChanged("IsNotNormNextYear"); } } }
        }

        /// <summary>
        /// Created with the document, so the assessment status and its nested detail objects exist
        /// from the start.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();
        [Caption("Vrsta oddanega obračuna", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// Pairs with AssessmentOfTaxRegularDetails: the flag says whether the assessment is
            /// regular, and the enum that follows holds the detail.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            [XmlElement(Order = 0)]
            [Caption("Redni davčni obračun (358. člen ZDavP-2)", Order = 0, Doc = true, ShortDoc = true)]
            public bool IsAssessmentOfTaxRegular { get { return _isAssessmentOfTaxRegular; } set { if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value)) { _isAssessmentOfTaxRegular = value; OnPropertyChanged("IsAssessmentOfTaxRegular"); } } }

            /// <summary>
            /// Holds the enum's zero value until it is set, whatever IsAssessmentOfTaxRegular says.
            /// </summary>
            private AssessmentOfTaxRegularEnum _assessmentOfTaxRegularDetails;
            [XmlElement(Order = 1)]
            [Caption("Redni davčni obračun (358. člen ZDavP-2) - podatki", Order = 0, Doc = true, ShortDoc = true)]
            public AssessmentOfTaxRegularEnum AssessmentOfTaxRegularDetails { get { return _assessmentOfTaxRegularDetails; } set { if (OnPropertyChanging("AssessmentOfTaxRegularDetails", _assessmentOfTaxRegularDetails, value)) { _assessmentOfTaxRegularDetails = value; OnPropertyChanged("AssessmentOfTaxRegularDetails"); } } }

            /// <summary>
            /// Pairs with StatusChangeDetails below; the details object exists even while this flag
            /// is false.
            /// </summary>
            private bool _isStatusChange;
            [XmlElement(Order = 2)]
            [Caption("Davčni obračun v primeru statusnih sprememb", Order = 0, Doc = true, ShortDoc = true)]
            public bool IsStatusChange { get { return _isStatusChange; } set { if (OnPropertyChanging("IsStatusChange", _isStatusChange, value)) { _isStatusChange = value; OnPropertyChanged("IsStatusChange"); } } }

            /// <summary>
            /// Replacing the whole object goes through this vetoable setter. Edits to its members,
            /// such as AssessmentDate, raise events on the StatusChangeData instance, not on this
            /// class.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            [XmlElement(Order = 3)]
            [Caption("Statusne spremembe", Order = 1, ShortDoc = true)]
            [Caption("Davčni obračun v primeru statusnih sprememb - podatki", Order = 0, Doc = true)]
            public StatusChangeData StatusChangeDetails { get { return _statusChangeDetails; } set { if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value)) { _statusChangeDetails = value; OnPropertyChanged("StatusChangeDetails"); } } }

            /// <summary>
            /// Unlike the status-change and dissolution flags, this flag has no accompanying
            /// details object.
            /// </summary>
            private bool _isDebtEnforcement;
            [XmlElement(Order = 4)]
            [Caption("Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)", Order = 0, Doc = true)]
            [Caption("Prisilna poravnava", Order = 1, ShortDoc = true)]
            public bool IsDebtEnforcement { get { return _isDebtEnforcement; } set { if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value)) { _isDebtEnforcement = value; OnPropertyChanged("IsDebtEnforcement"); } } }

            /// <summary>
            /// Pairs with DissolvingCorporationDetails, which is always present because it is
            /// created eagerly.
            /// </summary>
            private bool _isDissolvingCorporation;
            [XmlElement(Order = 5)]
            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", Order = 0, Doc = true, ShortDoc = true)]
            public bool IsDissolvingCorporation { get { return _isDissolvingCorporation; } set { if (OnPropertyChanging("IsDissolvingCorporation", _isDissolvingCorporation, value)) { _isDissolvingCorporation = value; OnPropertyChanged("IsDissolvingCorporation"); } } }

            /// <summary>
            /// Constructed with its owner, so readers get an object even when
            /// IsDissolvingCorporation is false.
            /// </summary>
            private DissolvingCorporationData _dissolvingCorporationDetails = new DissolvingCorporationData();
            [XmlElement(Order = 6)]
            [Caption("Prenehanje", Order = 1, ShortDoc = true)]
            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca - podatki", Order = 0, Doc = true)]
            public DissolvingCorporationData DissolvingCorporationDetails { get { return _dissolvingCorporationDetails; } set { if (OnPropertyChanging("DissolvingCorporationDetails", _dissolvingCorporationDetails, value)) { _dissolvingCorporationDetails = value; OnPropertyChanged("DissolvingCorporationDetails"); } } }
        }

        /// <summary>
        /// No outer field holds this type; it is reached only through
        /// AssessmentOfTaxStatusData.StatusChangeDetails.
        /// </summary>
        [Caption("Statusne spremembe", Order = 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// A null value means no date has been entered; a value is stored as given, including
            /// any time component, while the Format attribute only declares it as date-only.
            /// </summary>
            private DateTime? _assessmentDate;
            [XmlElement(Order = 0)]
            [Caption("Obračunski dan:", Order = 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? AssessmentDate { get { return _assessmentDate; } set { if (OnPropertyChanging("AssessmentDate", _assessmentDate, value)) { _assessmentDate = value; OnPropertyChanged("AssessmentDate"); } } }

            /// <summary>
            /// Independent of AssessmentDate; nothing here orders the two dates.
            /// </summary>
            private DateTime? _registrationDate;
            [XmlElement(Order = 1)]
            [Caption("Dan vpisa spremembe v register:", Order = 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDate { get { return _registrationDate; } set { if (OnPropertyChanging("RegistrationDate", _registrationDate, value)) { _registrationDate = value; OnPropertyChanged("RegistrationDate"); } } }

            /// <summary>
            /// Holds the enum's zero value until it is set.
            /// </summary>
            private StatusChangeTypeEnum1 _statusChangeType1;
            [XmlElement(Order = 2)]
            [Caption("Združitev/razdelitev/oddelitev/izčlenitev/prenos", Order = 0, Doc = true, ShortDoc = true)]
            public StatusChangeTypeEnum1 StatusChangeType1 { get { return _statusChangeType1; } set { if (OnPropertyChanging("StatusChangeType1", _statusChangeType1, value)) { _statusChangeType1 = value; OnPropertyChanged("StatusChangeType1"); } } }

            /// <summary>
            /// A separate enum from StatusChangeType1, set on its own.
            /// </summary>
            private StatusChangeTypeEnum2 _statusChangeType2;
            [XmlElement(Order = 3)]
            [Caption("Prenosna/prevzemna družba", Order = 0, Doc = true, ShortDoc = true)]
            public StatusChangeTypeEnum2 StatusChangeType2 { get { return _statusChangeType2; } set { if (OnPropertyChanging("StatusChangeType2", _statusChangeType2, value)) { _statusChangeType2 = value; OnPropertyChanged("StatusChangeType2"); } } }

            /// <summary>
            /// Starts as an empty list rather than null.
            /// </summary>
            private StatusChangeCompaniesData _statusChangeCompaniesDetails = new StatusChangeCompaniesData();
            /// <summary>
            /// XmlArray writes a wrapper element with one child per list item; the items are named
            /// CompaniesData, which matches both the class and its XmlType name. Adding items goes
            /// through BaseList, and only replacing the whole list passes through this setter.
            /// </summary>
            [XmlArray(Order = 4)]
            [Caption("Družbe v transakciji", Order = 0, Doc = true, ShortDoc = true)]
            public StatusChangeCompaniesData StatusChangeCompaniesDetails { get { return _statusChangeCompaniesDetails; } set { if (OnPropertyChanging("StatusChangeCompaniesDetails", _statusChangeCompaniesDetails, value)) { _statusChangeCompaniesDetails = value; OnPropertyChanged("StatusChangeCompaniesDetails"); } } }
        }

        /// <summary>
        /// The empty body gives BaseList&lt;CompaniesData&gt; a concrete named type that the
        /// serializer and the property above can use.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatusChangeCompaniesData : BaseList<CompaniesData> { }
        [XmlType("CompaniesData", AnonymousType = true)]
        public partial class CompaniesData : BaseClass
        {
            /// <summary>
            /// IsAcquired and IsAcquiringOrNew are separate flags, so a company can have both, or
            /// neither, set.
            /// </summary>
            private bool _isAcquired;
            [XmlElement(Order = 0)]
            [Caption("Prevzete družbe v transakciji", Order = 0, Doc = true)]
            [Caption("Prevzete", Order = 1, ShortDoc = true)]
            public bool IsAcquired { get { return _isAcquired; } set { if (OnPropertyChanging("IsAcquired", _isAcquired, value)) { _isAcquired = value; OnPropertyChanged("IsAcquired"); } } }

            /// <summary>
            /// Independent of IsAcquired; its captions follow the same Doc and ShortDoc split.
            /// </summary>
            private bool _isAcquiringOrNew;
            [XmlElement(Order = 1)]
            [Caption("Prevzemne/novoustanovljene družbe v transakciji", Order = 0, Doc = true)]
            [Caption("Prevzemne", Order = 1, ShortDoc = true)]
            public bool IsAcquiringOrNew { get { return _isAcquiringOrNew; } set { if (OnPropertyChanging("IsAcquiringOrNew", _isAcquiringOrNew, value)) { _isAcquiringOrNew = value; OnPropertyChanged("IsAcquiringOrNew"); } } }

            /// <summary>
            /// The explicit null is the same as the default; a company's name starts unset.
            /// </summary>
            private string _name = null;
            [XmlElement(Order = 2)]
            [Caption("Naziv", Order = 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String)]
            public string Name { get { return _name; } set { if (OnPropertyChanging("Name", _name, value)) { _name = value; OnPropertyChanged("Name"); } } }

            private string _taxNumber;
        }

        /// <summary>
        /// Both nullable decimals start at 25 rather than null; new decimal(25) has the same value
        /// as the literal 25m.
        /// </summary>
        private decimal? _e950Per = new decimal(25);
        private decimal? _e1040Per = new decimal(25);

        #endregion "Pomožni razredi"
    }
}

/*
 * Serializable model for the later part of a DOD_DDPO return: pairs of a bool "enclosed" flag and
 * an attachment object for attachments 14 to 20 and five further named attachments, two closing
 * string fields, and nested data classes for taxpayer details, the expense method, the kind of
 * return, status changes and dissolution. Each flag, string, enum and nested-object setter in
 * these classes passes the old and new value to OnPropertyChanging, and writes the field and calls
 * OnPropertyChanged only when that returns true. XmlElement Order values 197 to 221 fix where
 * these members appear in the serialized DOD_DDPO, while each nested class numbers its own
 * elements from 0. Backing fields are initialized with new objects at construction, so getters
 * return non-null objects until a caller assigns null.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Every attachment is a pair: an EnclosedAttNN flag followed by the AttNN data object,
        /// with consecutive Order numbers. XmlSerializer writes elements in Order, so inserting a
        /// new attachment means renumbering everything after it.
        /// </summary>
        [XmlElement(Order = 197)]
        public Att14 Att14 { get { return _att14; } set{ _att14 = value; } }

        /// <summary>
        /// The first Caption takes no level argument and is the one marked for both Doc and
        /// ShortDoc output; the second, at level 1, carries the full attachment title. Every
        /// attachment flag below repeats this two-caption shape with its own texts.
        /// </summary>
        [Caption("Priložena priloga 15", Doc = true, ShortDoc = true)]
        [Caption("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", 1)]
        [XmlElement(Order = 198)]
		public bool EnclosedAtt15
		{
			// The flag and Att15 are stored in separate fields, so setting EnclosedAtt15 never
			// creates, clears or checks the Att15 object, and assigning Att15 never changes the
			// flag.
			get { return _enclosedAtt15; }
			set
			{
                // The pattern used by every setter: OnPropertyChanging receives the old and new
                // value and may refuse the change; only when it returns true is the field written
                // and OnPropertyChanged raised. Writing the field first would leave a rejected
                // value in place.
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
                {
					// Assigning before notifying matters, since listeners reading EnclosedAtt15
					// inside OnPropertyChanged must see the new value.
					_enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
			}
		 }

        /// <summary>
        /// Order 199 puts the attachment 15 data right after its flag at 198. This setter writes
        /// the field directly with no OnPropertyChanging or OnPropertyChanged call, so replacing
        /// the whole object is not reported the way flag changes are.
        /// </summary>
        [XmlElement(Order = 199)]
        public Att15 Att15 { get{ return _att15; } set{ _att15 = value; } }

        /// <summary>
        /// From 198 to 219 the numbering alternates strictly: even Order values are the Enclosed
        /// flags and odd values are the data objects, so Order 200 here is the flag and 201 is
        /// Att16.
        /// </summary>
        [Caption("Priložena priloga 16", Doc = true, ShortDoc = true)]
        [Caption("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", 1)]
        [XmlElement(Order = 200)]
        public bool EnclosedAtt16
        {
            // The getter only reads the field; whether the flag is true is never derived from the
            // contents of Att16.
            get { return _enclosedAtt16; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value))
                {
                    _enclosedAtt16 = value;
                    OnPropertyChanged("EnclosedAtt16");
                }
            }
        }

        /// <summary>
        /// If a caller assigns null here, XmlSerializer writes no Att16 element, while
        /// EnclosedAtt16 is still written at Order 200, because a bool always has a value to emit.
        /// </summary>
        [XmlElement(Order = 201)]
        public Att16 Att16 { get { return _att16; } set { _att16 = value; } }

        /// <summary>
        /// The renumbering needed when an attachment is inserted reaches as far as ProgramSignature
        /// at 221, the last ordered member in this part of the class, so both trailing string
        /// fields shift too.
        /// </summary>
        [Caption("Priložena priloga 17", Doc = true, ShortDoc = true)]
        [Caption("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", 1)]
        [XmlElement(Order = 202)]
        public bool EnclosedAtt17
        {
            get { return _enclosedAtt17; }
            set
            {
                // The property name is passed as a literal string, so it must match the property
                // exactly; any listener that matches OnPropertyChanged notifications by name would
                // stop seeing this property if it were renamed without updating both strings.
                if (OnPropertyChanging("EnclosedAtt17", _enclosedAtt17, value))
                {
                    _enclosedAtt17 = value;
                    OnPropertyChanged("EnclosedAtt17");
                }
            }
        }

        /// <summary>
        /// Att17 at 203 follows its flag at 202; like the other attachment data setters, assignment
        /// is direct and unnotified.
        /// </summary>
        [XmlElement(Order = 203)]
        public Att17 Att17 { get { return _att17; } set { _att17 = value; } }

        /// <summary>
        /// Order 204 continues the even-numbered flag sequence; the level-1 caption again holds the
        /// full attachment title while the unlevelled one is the short "enclosed" label.
        /// </summary>
        [Caption("Priložena priloga 18", Doc = true, ShortDoc = true)]
        [Caption("Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob", 1)]
        [XmlElement(Order = 204)]
        public bool EnclosedAtt18
        {
            get { return _enclosedAtt18; }
            set
            {
                // When OnPropertyChanging returns false nothing is written and OnPropertyChanged
                // does not fire, so the getter keeps returning the old value: setting true on a
                // false flag whose change is refused leaves it false and raises no notification.
                if (OnPropertyChanging("EnclosedAtt18", _enclosedAtt18, value))
                {
                    _enclosedAtt18 = value;
                    OnPropertyChanged("EnclosedAtt18");
                }
            }
        }

        /// <summary>
        /// Att18 sits at Order 205, directly after its flag at 204.
        /// </summary>
        [XmlElement(Order = 205)]
        public Att18 Att18 { get { return _att18; } set { _att18 = value; } }

        /// <summary>
        /// Flag for attachment 19 at Order 206; it is read and written independently of the Att19
        /// object that follows at 207.
        /// </summary>
        [Caption("Priložena priloga 19", Doc = true, ShortDoc = true)]
        [Caption("Priloga 19 – Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala", 1)]
        [XmlElement(Order = 206)]
        public bool EnclosedAtt19
        {
            get { return _enclosedAtt19; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt19", _enclosedAtt19, value))
                {
                    _enclosedAtt19 = value;
                    OnPropertyChanged("EnclosedAtt19");
                }
            }
        }

        /// <summary>
        /// Att19 at Order 207; assigning null here drops its element from the output while
        /// EnclosedAtt19 is still written.
        /// </summary>
        [XmlElement(Order = 207)]
        public Att19 Att19 { get { return _att19; } set { _att19 = value; } }

        /// <summary>
        /// This flag at Order 208 is a separate field from IsNormNextYear in VrstaOdhodkovData
        /// further down, whose caption covers similar ground; setting one never sets the other.
        /// </summary>
        [Caption("Priložena priloga 20", Doc = true, ShortDoc = true)]
        [Caption("Priloga 20 – Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov", 1)]
        [XmlElement(Order = 208)]
        public bool EnclosedAtt20
        {
            get { return _enclosedAtt20; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt20", _enclosedAtt20, value))
                {
                    _enclosedAtt20 = value;
                    OnPropertyChanged("EnclosedAtt20");
                }
            }
        }

        /// <summary>
        /// Att20 at Order 209 closes the run of numbered attachments 14 to 20.
        /// </summary>
        [XmlElement(Order = 209)]
        public Att20 Att20 { get { return _att20; } set { _att20 = value; } }

        /// <summary>
        /// From here the attachments are named rather than numbered, but they keep the same layout:
        /// a flag at an even Order, here 210, followed by its data object at the next odd Order.
        /// </summary>
        [Caption("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", Doc = true, ShortDoc = true)]
        [Caption("ZRPPR1015 - Priloga 1", 1)]
        [XmlElement(Order = 210)]
        public bool EnclosedAttPomur1
        {
            get { return _enclosedAttPomur1; }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value))
                {
                    _enclosedAttPomur1 = value;
                    OnPropertyChanged("EnclosedAttPomur1");
                }
            }
        }

        /// <summary>
        /// AttPomur1 at Order 211 directly follows its flag at 210.
        /// </summary>
        [XmlElement(Order = 211)]
        public AttPomur1 AttPomur1 { get { return _attPomur1; } set { _attPomur1 = value; } }

        /// <summary>
        /// Second attachment of the same regional group, flag at Order 212; it is independent of
        /// EnclosedAttPomur1, so either, both or neither may be true.
        /// </summary>
        [Caption("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", Doc = true, ShortDoc = true)]
        [Caption("ZRPPR1015 - Priloga 2", 1)]
        [XmlElement(Order = 212)]
        public bool EnclosedAttPomur2
        {
            get { return _enclosedAttPomur2; }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value))
                {
                    _enclosedAttPomur2 = value;
                    OnPropertyChanged("EnclosedAttPomur2");
                }
            }
        }

        /// <summary>
        /// AttPomur2 at Order 213, assigned directly without change notification like the other
        /// attachment objects.
        /// </summary>
        [XmlElement(Order = 213)]
        public AttPomur2 AttPomur2 { get { return _attPomur2; } set { _attPomur2 = value; } }

        /// <summary>
        /// First attachment of the next group, flag at Order 214, following the same two-caption
        /// and gated-setter pattern as the numbered attachments.
        /// </summary>
        [Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči (27. člen ZSRR-2)", Doc = true, ShortDoc = true)]
        [Caption("ZSRR - Priloga 1", 1)]
        [XmlElement(Order = 214)]
        public bool EnclosedAttZSRR1
        {
            get { return _enclosedAttZSRR1; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value))
                {
                    _enclosedAttZSRR1 = value;
                    OnPropertyChanged("EnclosedAttZSRR1");
                }
            }
        }

        /// <summary>
        /// AttZSRR1 at Order 215 follows its flag.
        /// </summary>
        [XmlElement(Order = 215)]
        public AttZSRR1 AttZSRR1 { get { return _attZSRR1; } set { _attZSRR1 = value; } }

        /// <summary>
        /// Flag at Order 216, independent of EnclosedAttZSRR1.
        /// </summary>
        [Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", Doc = true, ShortDoc = true)]
        [Caption("ZSRR - Priloga 2", 1)]
        [XmlElement(Order = 216)]
        public bool EnclosedAttZSRR2
        {
            get { return _enclosedAttZSRR2; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value))
                {
                    _enclosedAttZSRR2 = value;
                    OnPropertyChanged("EnclosedAttZSRR2");
                }
            }
        }

        /// <summary>
        /// AttZSRR2 at Order 217, directly after its flag at 216.
        /// </summary>
        [XmlElement(Order = 217)]
        public AttZSRR2 AttZSRR2 { get { return _attZSRR2; } set { _attZSRR2 = value; } }

        /// <summary>
        /// The last attachment pair starts at Order 218; unlike the other named attachments, both
        /// its captions are marked differently, the unlevelled one for Doc and ShortDoc and the
        /// level-1 one as the title.
        /// </summary>
        [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        [XmlElement(Order = 218)]
        public bool EnclosedAttZDavP4
        {
            get { return _enclosedAttZDavP4; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value))
                {
                    _enclosedAttZDavP4 = value;
                    OnPropertyChanged("EnclosedAttZDavP4");
                }
            }
        }

        /// <summary>
        /// AttZDavP4 at Order 219 is the last attachment element before the two trailing string
        /// fields.
        /// </summary>
        [XmlElement(Order = 219)]
        public AttZDavP4 AttZDavP4 { get { return _attZDavP4; } set { _attZDavP4 = value; } }

        /// <summary>
        /// MaxChars limits the return type to 10 characters; the setter itself does not enforce
        /// this, so it is left to whatever reads the Format attribute.
        /// </summary>
        [Caption("Vrsta obračuna.", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 220)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        public string TypeOfDocument
        {
            // A null string is not written as an element by XmlSerializer, so while TypeOfDocument
            // is unset, nothing appears at Order 220.
            get { return _typeOfDocument; }
            set
            {
                if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value))
                {
                    _typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        /// <summary>
        /// No length limit is declared for the signature, unlike TypeOfDocument.
        /// </summary>
        [Caption("Program ali avtor, ki je pripravil dokument.", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 221)]
        [Format(FormatTypeEnum.String)]
        public string ProgramSignature
        {
            // Order 221 makes this the last element written from the members in this part of
            // DOD_DDPO; like TypeOfDocument, a null value produces no element.
            get { return _programSignature; }
            set
            {
                // Any string, including an empty one, reaches the field whenever
                // OnPropertyChanging allows it; no trimming or validation happens in the setter.
                if (OnPropertyChanging("ProgramSignature", _programSignature, value))
                {
                    _programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }

        /// <summary>
        /// AnonymousType keeps XmlSerializer from emitting a separate named schema type for this
        /// nested class; the same holds for the other nested data classes below.
        /// </summary>
        [Caption("Dodatni podatki o zavezancu", Doc = true)]
        [XmlType(AnonymousType=true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// All four backing fields start at their type defaults, null for the three strings and
            /// false for Resident, so a new TaxSubjectExtData serializes only the Resident element
            /// until values are assigned.
            /// </summary>
            private string _activitySkdCode;
            private string _predominantActivityCode;
            private string _registrationNumber;
            private bool _resident;

            /// <summary>
            /// The caption levels 0, 1 and 2 give progressively longer texts for the same field;
            /// Doc and ShortDoc choose which level appears in each printed form.
            /// </summary>
            [Caption("Vrsta dejavnosti (po SKD):", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivitySkdCode
            {
                // The Format attribute declares this property Required, but the setter accepts
                // null or any string, so a missing activity code is caught only by code that reads
                // the Format attribute.
                get { return _activitySkdCode; }
                set
                {
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value))
                    {
                        _activitySkdCode = value;
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }

            /// <summary>
            /// Attribute order in source differs from ActivitySkdCode, Format before XmlElement
            /// here, which has no effect because the order of attributes on a member carries no
            /// meaning; element Order 1 places this second inside TaxSubjectExtData.
            /// </summary>
            [Caption("Vrsta pretežne dejavnosti:", 0)]
            [Caption("Šifra pret. dej.", 1, ShortDoc = true) ]
            [Caption("Šifra vrste pretežne dejavnosti" , 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            [XmlElement(Order = 1)]
            public string PredominantActivityCode
            {
                get { return _predominantActivityCode; }
                set
                {
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }

            /// <summary>
            /// RegistrationNumber has captions at levels 0 and 2 only, with no level 1 entry, and
            /// its Format sets neither length nor Required, unlike the two activity codes above it.
            /// </summary>
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String)]
            [Caption("Matična številka", 0, ShortDoc = true)]
            [Caption("Matična številka obrata", 2, Doc = true)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set
                {
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Resident is a plain bool, so an unanswered question cannot be told apart from false.
            /// </summary>
            [Caption("Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:", 0, Doc = true)]
            [Caption("Rezident", 1, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public bool Resident
            {
                get { return _resident; }
                set
                {
                    // Because Resident is a value type, the old and new values handed to
                    // OnPropertyChanging are boxed bools, so any comparison it makes is on their
                    // values.
                    if (OnPropertyChanging("Resident", _resident, value))
                    {
                        _resident = value;
                        OnPropertyChanged("Resident");
                    }
                }
            }
        }

        /// <summary>
        /// The nested data objects are created eagerly so bindings and serialization never meet a
        /// null on a fresh return; a caller that assigns null later removes the element from the
        /// output.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();

        /// <summary>
        /// Both "next year" flags live side by side; nothing here forbids setting notice and
        /// withdrawal together.
        /// </summary>
        [Caption("Vrsta oddanega obračuna", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class VrstaOdhodkovData : BaseClass
        {
            /// <summary>
            /// The enum field starts at default(VrstaOdhodkovEnum), the member numbered 0 if one
            /// exists, so VrstaOdhodkov always has a value to serialize even when nobody chose one;
            /// the two flags start false.
            /// </summary>
            private VrstaOdhodkovEnum _vrstaOdhodkov;
            private bool _isNormNextYear;
            private bool _isNotNormNextYear;

            /// <summary>
            /// This caption has no level argument and sets both Doc and ShortDoc, so the same text
            /// serves both printed forms; the same holds for the two flags below.
            /// </summary>
            [Caption("Način ugotavljanja davčne osnove v obdobju, za katerega zavezanec predlaga obračun:", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public VrstaOdhodkovEnum VrstaOdhodkov
            {
                get { return _vrstaOdhodkov; }
                set
                {
                    if (OnPropertyChanging("VrstaOdhodkov", _vrstaOdhodkov, value))
                    {
                        _vrstaOdhodkov = value;
                        OnPropertyChanged("VrstaOdhodkov");
                    }
                }
            }

            /// <summary>
            /// IsNormNextYear is written at Order 1 and IsNotNormNextYear at Order 2, so both flags
            /// are always present in the XML, even when false.
            /// </summary>
            [Caption("Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: ", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public bool IsNormNextYear
            {
                get { return _isNormNextYear; }
                set
                {
                    if (OnPropertyChanging("IsNormNextYear", _isNormNextYear, value))
                    {
                        _isNormNextYear = value;
                        OnPropertyChanged("IsNormNextYear");
                    }
                }
            }

            [Caption("Obvestilo o prenehanju ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju:", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public bool IsNotNormNextYear
            {
                get { return _isNotNormNextYear; }
                set
                {
                    if (OnPropertyChanging("IsNotNormNextYear", _isNotNormNextYear, value))
                    {
                        _isNotNormNextYear = value;
                        OnPropertyChanged("IsNotNormNextYear");
                    }
                }
            }
        }

        /// <summary>
        /// One VrstaOdhodkovData is created with each DOD_DDPO, so its enum and two flags exist
        /// from the start and serialize with their default values until edited.
        /// </summary>
        private VrstaOdhodkovData _ugotavljanjeNorm = new VrstaOdhodkovData();

        /// <summary>
        /// This class carries exactly the same caption text as VrstaOdhodkovData, so both nested
        /// types show the same heading wherever captions are displayed.
        /// </summary>
        [Caption("Vrsta oddanega obračuna", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {        
            /// <summary>
            /// The detail objects are allocated up front, so their elements appear in the XML even
            /// when the matching flag is false.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            /// <summary>
            /// Like VrstaOdhodkov, this enum starts at its default value and is serialized at Order
            /// 1 whether or not IsAssessmentOfTaxRegular is true.
            /// </summary>
            private AssessmentOfTaxRegularEnum _assessmentOfTaxRegularDetails;
            private bool _isStatusChange;
            /// <summary>
            /// StatusChangeData and DissolvingCorporationData are nested in the same outer class,
            /// which lets this class refer to them before their definitions appear.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            /// <summary>
            /// Element order alternates flags and details: flag 0, enum 1, flag 2, object 3, flag
            /// 4, flag 5, object 6; IsDebtEnforcement at Order 4 is the only kind of return with no
            /// detail member.
            /// </summary>
            private bool _isDebtEnforcement;
            private bool _isDissolvingCorporation;
            private DissolvingCorporationData _dissolvingCorporationDetails = new DissolvingCorporationData();

            [Caption("Redni davčni obračun (358. člen ZDavP-2)", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public bool IsAssessmentOfTaxRegular
            {
                get { return _isAssessmentOfTaxRegular; }
                set
                {
                    if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value))
                    {
                        _isAssessmentOfTaxRegular = value;
                        OnPropertyChanged("IsAssessmentOfTaxRegular");
                    }
                }
            }

            /// <summary>
            /// The detail enum goes through the same OnPropertyChanging gate as the flags, so a
            /// refused change leaves the previous enum value and raises no notification.
            /// </summary>
            [Caption("Redni davčni obračun (358. člen ZDavP-2) - podatki", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public AssessmentOfTaxRegularEnum AssessmentOfTaxRegularDetails
            {
                get { return _assessmentOfTaxRegularDetails; }
                set
                {
                    if (OnPropertyChanging("AssessmentOfTaxRegularDetails", _assessmentOfTaxRegularDetails, value))
                    {
                        _assessmentOfTaxRegularDetails = value;
                        OnPropertyChanged("AssessmentOfTaxRegularDetails");
                    }
                }
            }

            [Caption("Davčni obračun v primeru statusnih sprememb", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public bool IsStatusChange
            {
                get { return _isStatusChange; }
                set
                {
                    if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
                    {
                        _isStatusChange = value;
                        OnPropertyChanged("IsStatusChange");
                    }
                }
            }

            /// <summary>
            /// The main caption is marked for Doc only, and a separate level-1 caption supplies the
            /// shorter ShortDoc label; DissolvingCorporationDetails and IsDebtEnforcement use the
            /// same split.
            /// </summary>
            [Caption("Davčni obračun v primeru statusnih sprememb - podatki", Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public StatusChangeData StatusChangeDetails
            {
                // Until replaced, this returns the instance created with the field; editing its
                // properties changes that instance in place and raises notifications from
                // StatusChangeData's own setters, not from StatusChangeDetails.
                get { return _statusChangeDetails; }
                set
                {
                    // For reference-type properties OnPropertyChanging receives the old and new
                    // objects; whether replacing one with an equal copy counts as a change depends
                    // on its comparison.
                    if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value))
                    {
                        _statusChangeDetails = value;
                        OnPropertyChanged("StatusChangeDetails");
                    }
                }
            }

            /// <summary>
            /// A flag with no detail object: setting it true records only the flag and adds no
            /// further elements to the output.
            /// </summary>
            [Caption("Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)", Doc = true)]
            [Caption("Prisilna poravnava", 1, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public bool IsDebtEnforcement
            {
                get { return _isDebtEnforcement; }
                set
                {
                    if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value))
                    {
                        _isDebtEnforcement = value;
                        OnPropertyChanged("IsDebtEnforcement");
                    }
                }
            }

            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public bool IsDissolvingCorporation
            {
                get { return _isDissolvingCorporation; }
                set
                {
                    if (OnPropertyChanging("IsDissolvingCorporation", _isDissolvingCorporation, value))
                    {
                        _isDissolvingCorporation = value;
                        OnPropertyChanged("IsDissolvingCorporation");
                    }
                }
            }

            /// <summary>
            /// If a caller assigns null and OnPropertyChanging accepts it, XmlSerializer writes no
            /// element at Order 6, while IsDissolvingCorporation at Order 5 is still written.
            /// </summary>
            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca - podatki", Doc = true)]
            [Caption("Prenehanje", 1, ShortDoc = true)]
            [XmlElement(Order = 6)]
            public DissolvingCorporationData DissolvingCorporationDetails
            {
                get { return _dissolvingCorporationDetails; }
                set
                {
                    if (OnPropertyChanging("DissolvingCorporationDetails", _dissolvingCorporationDetails, value))
                    {
                        _dissolvingCorporationDetails = value;
                        OnPropertyChanged("DissolvingCorporationDetails");
                    }
                }
            }
        }

        /// <summary>
        /// Every kind of return has its own flag here and the flags are independent booleans, so
        /// nothing in this class stops more than one being set at once.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();

        /// <summary>
        /// StatusChangeData bundles two dates, two enum selections and one company list for a
        /// status change; each AssessmentOfTaxStatusData starts with one instance of it.
        /// </summary>
        [Caption("Statusne spremembe", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType=true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// The dates are nullable so that an unentered date stays null instead of becoming
            /// DateTime.MinValue; Format with Date controls how they are shown.
            /// </summary>
            private DateTime? _assessmentDate;
            private DateTime? _registrationDate;
            /// <summary>
            /// Both enum fields start at the default of their enum types, so StatusChangeType1 and
            /// StatusChangeType2 are always written, unlike the dates, which stay null until set.
            /// </summary>
            private StatusChangeTypeEnum1 _statusChangeType1;
            private StatusChangeTypeEnum2 _statusChangeType2;
            private StatusChangeCompaniesData _statusChangeCompaniesDetails = new StatusChangeCompaniesData();

            /// <summary>
            /// DateWithoutTime in Format is a display rule only; the stored DateTime? keeps any
            /// time part a caller assigns, and XmlSerializer writes the value as a full date-time.
            /// </summary>
            [Caption("Obračunski dan:", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? AssessmentDate
            {
                get { return _assessmentDate; }
                set
                {
                    if (OnPropertyChanging("AssessmentDate", _assessmentDate, value))
                    {
                        _assessmentDate = value;
                        OnPropertyChanged("AssessmentDate");
                    }
                }
            }

            /// <summary>
            /// The two dates are set independently; nothing here checks whether RegistrationDate
            /// falls before or after AssessmentDate.
            /// </summary>
            [Caption("Dan vpisa spremembe v register:", Doc = true, ShortDoc = true)]
            [XmlElement(Order=1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDate
            {
                get { return _registrationDate; }
                set
                {
                    if (OnPropertyChanging("RegistrationDate", _registrationDate, value))
                    {
                        _registrationDate = value;
                        OnPropertyChanged("RegistrationDate");
                    }
                }
            }

            [Caption("Združitev/razdelitev/oddelitev/izčlenitev/prenos", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public StatusChangeTypeEnum1 StatusChangeType1
            {
                get { return _statusChangeType1; }
                set
                {
                    if (OnPropertyChanging("StatusChangeType1", _statusChangeType1, value))
                    {
                        _statusChangeType1 = value;
                        OnPropertyChanged("StatusChangeType1");
                    }
                }
            }

            [Caption("Prenosna/prevzemna družba", Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public StatusChangeTypeEnum2 StatusChangeType2
            {
                get { return _statusChangeType2; }
                set
                {
                    if (OnPropertyChanging("StatusChangeType2", _statusChangeType2, value))
                    {
                        _statusChangeType2 = value;
                        OnPropertyChanged("StatusChangeType2");
                    }
                }
            }

            /// <summary>
            /// XmlArray rather than XmlElement makes the list a wrapper element holding its items.
            /// </summary>
            [Caption("Družbe v transakciji", Doc = true, ShortDoc = true)]
            [XmlArray(Order = 4)]
            public StatusChangeCompaniesData StatusChangeCompaniesDetails
            {
                // Items added to the returned list go into that list object directly and never
                // pass through this setter, so StatusChangeCompaniesDetails raises a change
                // notification only when the list object itself is replaced.
                get { return _statusChangeCompaniesDetails; }
                set
                {
                    if (OnPropertyChanging("StatusChangeCompaniesDetails", _statusChangeCompaniesDetails, value))
                    {
                        _statusChangeCompaniesDetails = value;
                        OnPropertyChanged("StatusChangeCompaniesDetails");
                    }
                }
            }
        }

        /// <summary>
        /// An empty subclass of BaseList gives the company list its own type name for
        /// XmlSerializer; StatusChangeDetails marks it with XmlArray, so each item becomes a child
        /// element inside one wrapper rather than repeating siblings.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatusChangeCompaniesData : BaseList<CompaniesData>
        {
        }

        /// <summary>
        /// The explicit type name "CompaniesData" fixes the element name used for list items, so
        /// renaming the class does not change the XML.
        /// </summary>
        [XmlType("CompaniesData", AnonymousType = true)]
        public class CompaniesData : BaseClass
        {
            /// <summary>
            /// A company entry can be flagged acquired, acquiring or new, or both, since the two
            /// are separate booleans.
            /// </summary>
            private bool _isAcquired;
            private bool _isAcquiringOrNew;
            /// <summary>
            /// Name and TaxNumber start null; a CompaniesData with neither still serializes,
            /// writing its two flags and omitting the two string elements.
            /// </summary>
            private string _name;
            private string _taxNumber;

            [Caption("Prevzete družbe v transakciji", Doc = true)]
            [Caption("Prevzete", 1, ShortDoc = true)]
            [XmlElement(Order=0)]
            public bool IsAcquired
            {
                // The getter returns the stored flag; nothing reads IsAcquiringOrNew here, so both
                // flags can be true or both false at once.
                get { return _isAcquired; }
                set
                {
                    if (OnPropertyChanging("IsAcquired", _isAcquired, value))
                    {
                        _isAcquired = value;
                        OnPropertyChanged("IsAcquired");
                    }
                }
            }

            [Caption("Prevzemne/novoustanovljene družbe v transakciji", Doc = true)]
            [Caption("Prevzemne", 1, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public bool IsAcquiringOrNew
            {
                get { return _isAcquiringOrNew; }
                set
                {
                    if (OnPropertyChanging("IsAcquiringOrNew", _isAcquiringOrNew, value))
                    {
                        _isAcquiringOrNew = value;
                        OnPropertyChanged("IsAcquiringOrNew");
                    }
                }
            }

            /// <summary>
            /// Name has no MaxChars in its Format, unlike TaxNumber, so any length passes through
            /// here and through the setter.
            /// </summary>
            [Caption("Naziv", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 2)]
            public string Name
            {
                get { return _name; }
                set
                {
                    if (OnPropertyChanging("Name", _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }

            /// <summary>
            /// A tax number is capped at 20 characters and kept as a string, so leading zeros
            /// survive.
            /// </summary>
            [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars=20)]
            [XmlElement(Order = 3)]
            public string TaxNumber
            {
                get { return _taxNumber; }
                set
                {
                    if (OnPropertyChanging("TaxNumber", _taxNumber, value))
                    {
                        _taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }
        }

        [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public partial class DissolvingCorporationData : BaseClass
        {
            /// <summary>
            /// Two enum fields and two flags describe the way the taxpayer ceases; the enums start
            /// at their default values and the flags start false.
            /// </summary>
            private BankruptcyEnum _bankruptcy;
            private LiquidationEnum _liquidation;
            private bool _reductionProcess;
            private bool _otherTermination;
        }

        /// <summary>
        /// Both percentages start at 25 rather than null, so a new return carries that value until
        /// something overwrites it; a null here is a legitimate state distinct from zero.
        /// </summary>
        private System.Nullable<decimal> _e950Per = 25;
        /// <summary>
        /// System.Nullable&lt;decimal&gt; is the same type as decimal?; the int literal 25 converts
        /// implicitly to decimal and then to the nullable, and this field is set independently of
        /// _e950Per even though both start at 25.
        /// </summary>
        private System.Nullable<decimal> _e1040Per = 25;

        /// <summary>
        /// Attachments 03a through 13 are created here too, while their properties lie in another
        /// part of DOD_DDPO.
        /// </summary>
        private Att03a _att03a = new Att03a();
        /// <summary>
        /// Each attachment object is created when DOD_DDPO is constructed, so a fresh return
        /// already holds a non-null object for every attachment, whether or not its Enclosed flag
        /// is set.
        /// </summary>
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

        /// <summary>
        /// Backing fields for the properties at Orders 197 to 209 above; since those setters skip
        /// OnPropertyChanging, these fields are replaced without any notification.
        /// </summary>
        private Att14 _att14 = new Att14();
        private Att15 _att15 = new Att15();
        private Att16 _att16 = new Att16();
        private Att17 _att17 = new Att17();
        private Att18 _att18 = new Att18();
        private Att19 _att19 = new Att19();
        private Att20 _att20 = new Att20();

        /// <summary>
        /// Backing fields for AttPomur1 and AttPomur2 at Orders 211 and 213.
        /// </summary>
        private AttPomur1 _attPomur1 = new AttPomur1();
        private AttPomur2 _attPomur2 = new AttPomur2();

        /// <summary>
        /// Backing fields for AttZSRR1 and AttZSRR2 at Orders 215 and 217.
        /// </summary>
        private AttZSRR1 _attZSRR1 = new AttZSRR1();
        private AttZSRR2 _attZSRR2 = new AttZSRR2();

        /// <summary>
        /// Backing field for AttZDavP4 at Order 219, the last attachment object created with the
        /// document.
        /// </summary>
        private AttZDavP4 _attZDavP4 = new AttZDavP4();
        /// <summary>
        /// CobolId is a fixed identifier that is not part of the XML; XmlIgnore keeps XmlSerializer
        /// from trying to write a getter-only property.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // The getter holds no state: every instance and every call returns the same
            // three-character string.
            get { return "001"; }
        }
    }
}

using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Obrazec 04.802 - Definicija strukture XML obrazca Obračun davka od dohodkov pravnih oseb (obrazec DDPO), verzije 8  
    /// </summary>  
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// CobolId is fixed for this form type and never depends on instance data; changing it
        /// changes how every DDPO document is identified downstream.
        /// </summary>
        [XmlIgnore] public override string CobolId
        {
            get { return "001"; }
        }

        /// <summary>
        ///     Druge posebnosti, glede na to, ali je zavezanec povezana družba ali ni.
        /// </summary>
        [XmlElement(Order = 195)]
        public Att13 Att13
        {
            // The attachment objects are assigned without change notification, unlike the Enclosed
            // flags, so replacing one raises no PropertyChanged event.
            get
            {
                return _att13;
            }
            set
            {
                _att13 = value;
            }
        }

        /// <summary>
        ///     Priloga 14 je priložena (ali priloga 14 : Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom)
        /// </summary>
        [XmlElement(Order = 196), Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true), Caption("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
        public bool EnclosedAtt14
        {
            get
            {
                return _enclosedAtt14;
            }

            set
            {
                // The new value is stored and PropertyChanged raised only when OnPropertyChanging
                // returns true; if it returns false, the assignment is silently dropped. Every
                // Enclosed flag and data property below follows this pattern.
                if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value))
                {
                    _enclosedAtt14 = value;
                    OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        /// <summary>
        /// XmlSerializer emits elements in Order, so each attachment sits right after its Enclosed
        /// flag; reordering or renumbering changes the XML layout the tax authority expects.
        /// </summary>
        [XmlElement(Order = 197)]
        public Att14 Att14
        {
            get
            {
                return _att14;
            }
            set
            {
                _att14 = value;
            }
        }

        /// <summary>
        ///     Priloga 15 je priložena (ali priloga 15 : Podatki v zvezi s posojili  med povezanimi osebami)
        /// </summary>
        [XmlElement(Order = 198), Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true), Caption("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", 1)]
        public bool EnclosedAtt15
        {
            get
            {
                return _enclosedAtt15;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
                {
                    _enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        /// <summary>
        /// Att15 is always serialized, even when EnclosedAtt15 is false, because the field starts
        /// as a new instance and is never nulled here.
        /// </summary>
        [XmlElement(Order = 199)]
        public Att15 Att15
        {
            get
            {
                return _att15;
            }
            set
            {
                _att15 = value;
            }
        }

        /// <summary>
        ///     Priloga 16 je priložena (ali priloga 16 : Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 )
        /// </summary>
        [XmlElement(Order = 200), Caption("Priložena priloga 16", 0, Doc = true, ShortDoc = true), Caption("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", 1)]
        public bool EnclosedAtt16
        {
            get
            {
                return _enclosedAtt16;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value))
                {
                    _enclosedAtt16 = value;
                    OnPropertyChanged("EnclosedAtt16");
                }
            }
        }

        [XmlElement(Order = 201)]
        public Att16 Att16
        {
            get
            {
                return _att16;
            }
            set
            {
                _att16 = value;
            }
        }

        /// <summary>
        ///     Priloga 17 je priložena (ali priloga 17 : Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2)
        /// </summary>
        [XmlElement(Order = 202), Caption("Priložena priloga 17", 0, Doc = true, ShortDoc = true), Caption("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", 1)]
        public bool EnclosedAtt17
        {
            get
            {
                return _enclosedAtt17;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt17", _enclosedAtt17, value))
                {
                    _enclosedAtt17 = value;
                    OnPropertyChanged("EnclosedAtt17");
                }
            }
        }

        [XmlElement(Order = 203)]
        public Att17 Att17
        {
            get
            {
                return _att17;
            }
            set
            {
                _att17 = value;
            }
        }

        /// <summary>
        ///     Priloga 18 je priložena (ali priloga 18 : Podatki v zvezi z olajšavo po ZUDDob)
        /// </summary>
        [XmlElement(Order = 204), Caption("Priložena priloga 18", 0, Doc = true, ShortDoc = true), Caption("Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob", 1)]
        public bool EnclosedAtt18
        {
            get
            {
                return _enclosedAtt18;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt18", _enclosedAtt18, value))
                {
                    _enclosedAtt18 = value;
                    OnPropertyChanged("EnclosedAtt18");
                }
            }
        }

        [XmlElement(Order = 205)]
        public Att18 Att18
        {
            get
            {
                return _att18;
            }
            set
            {
                _att18 = value;
            }
        }

        /// <summary>
        ///     Priloga 19 je priložena (ali priloga 19 : Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala)
        /// </summary>
        [XmlElement(Order = 206), Caption("Priložena priloga 19", 0, Doc = true, ShortDoc = true), Caption("Priloga 19 – Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala", 1)]
        public bool EnclosedAtt19
        {
            get
            {
                return _enclosedAtt19;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt19", _enclosedAtt19, value))
                {
                    _enclosedAtt19 = value;
                    OnPropertyChanged("EnclosedAtt19");
                }
            }
        }

        [XmlElement(Order = 207)]
        public Att19 Att19
        {
            get
            {
                return _att19;
            }
            set
            {
                _att19 = value;
            }
        }

        /// <summary>
        ///     Priloga 20 je priložena (ali priloga 20 : Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov)
        /// </summary>
        [XmlElement(Order = 208), Caption("Priložena priloga 20", 0, Doc = true, ShortDoc = true), Caption("Priloga 20 – Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov", 1)]
        public bool EnclosedAtt20
        {
            get
            {
                return _enclosedAtt20;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAtt20", _enclosedAtt20, value))
                {
                    _enclosedAtt20 = value;
                    OnPropertyChanged("EnclosedAtt20");
                }
            }
        }

        [XmlElement(Order = 209)]
        public Att20 Att20
        {
            get
            {
                return _att20;
            }
            set
            {
                _att20 = value;
            }
        }

        /// <summary>
        ///     ZRPPR1015 - Priloga 1 je priložena, ali pa priložitev te priloge ni več dovoljena; podatki morajo biti izpolnjeni v prilogi AttZSRR1/AttZSRR2
        /// </summary>
        [XmlElement(Order = 210), Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR1", 0, Doc = true, ShortDoc = true), Caption("ZRPPR1015 - Priloga 1", 1)]
        public bool EnclosedAttPomur1
        {
            // The caption at index 0 is the warning text, not a title; index 1 holds the short
            // name, in contrast to the numbered attachments above.
            get
            {
                return _enclosedAttPomur1;
            }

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
        /// AttPomur1 is still serialized by default, because its field is initialized to a new
        /// instance.
        /// </summary>
        [XmlElement(Order = 211)]
        public AttPomur1 AttPomur1
        {
            get
            {
                return _attPomur1;
            }
            set
            {
                _attPomur1 = value;
            }
        }

        /// <summary>
        ///     ZRPPR1015 - Priloga 2 je priložena, ali pa priložitev te priloge ni več dovoljena; podatki morajo biti izpolnjeni v prilogi AttZSRR1/AttZSRR2
        /// </summary>
        [XmlElement(Order = 212), Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR2", 0, Doc = true, ShortDoc = true), Caption("ZRPPR1015 - Priloga 2", 1)]
        public bool EnclosedAttPomur2
        {
            get
            {
                return _enclosedAttPomur2;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value))
                {
                    _enclosedAttPomur2 = value;
                    OnPropertyChanged("EnclosedAttPomur2");
                }
            }
        }

        [XmlElement(Order = 213)]
        public AttPomur2 AttPomur2
        {
            get
            {
                return _attPomur2;
            }
            set
            {
                _attPomur2 = value;
            }
        }

        /// <summary>
        ///     Uredba o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje priloga 1 je priložena
        /// </summary>
        [XmlElement(Order = 214), Caption("Uredba RDP - Priloga 1", 1), Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZSRR1
        {
            // Here the caption indexes are swapped relative to the attribute order: index 1 holds
            // the short name and index 0 the long description.
            get
            {
                return _enclosedAttZSRR1;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value))
                {
                    _enclosedAttZSRR1 = value;
                    OnPropertyChanged("EnclosedAttZSRR1");
                }
            }
        }

        [XmlElement(Order = 215)]
        public AttZSRR1 AttZSRR1
        {
            get
            {
                return _attZSRR1;
            }
            set
            {
                _attZSRR1 = value;
            }
        }

        /// <summary>
        ///     Uredba o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje: priloga 2 je priložena
        /// </summary>
        [XmlElement(Order = 216), Caption("Uredba RDP - Priloga 2", 1), Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZSRR2
        {
            get
            {
                return _enclosedAttZSRR2;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value))
                {
                    _enclosedAttZSRR2 = value;
                    OnPropertyChanged("EnclosedAttZSRR2");
                }
            }
        }

        [XmlElement(Order = 217)]
        public AttZSRR2 AttZSRR2
        {
            get
            {
                return _attZSRR2;
            }
            set
            {
                _attZSRR2 = value;
            }
        }

        /// <summary>
        ///     PRILOGA 4 Pravilnika o izvajanju ZDaVP priložena
        /// </summary>
        [XmlElement(Order = 218), Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1), Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZDavP4
        {
            get
            {
                return _enclosedAttZDavP4;
            }

            set
            {
                if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value))
                {
                    _enclosedAttZDavP4 = value;
                    OnPropertyChanged("EnclosedAttZDavP4");
                }
            }
        }

        [XmlElement(Order = 219)]
        public AttZDavP4 AttZDavP4
        {
            get
            {
                return _attZDavP4;
            }
            set
            {
                _attZDavP4 = value;
            }
        }

        /// <summary>
        /// Format limits TypeOfDocument to at most 10 alphanumeric characters; the setter itself
        /// does not enforce that limit.
        /// </summary>
        [XmlElement(Order = 220), Format(FormatTypeEnum.String, MaxChars=10), Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        public string TypeOfDocument
        {
            get
            {
                return _typeOfDocument;
            }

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
        ///     Program ali avtor, ki je pripravil dokument.
        /// </summary>
        [XmlElement(Order = 221), Format(FormatTypeEnum.String), Caption("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
        public string ProgramSignature
        {
            // ProgramSignature has no MaxChars, so any length is accepted by the format.
            get
            {
                return _programSignature;
            }

            set
            {
                if (OnPropertyChanging("ProgramSignature", _programSignature, value))
                {
                    _programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }
    }
 
}

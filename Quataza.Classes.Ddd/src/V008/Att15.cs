/*
 * Holds one tax-form attachment as an object that XmlSerializer writes as XML. It has three
 * top-level yes/no statements, a nullable year and two nested groups of four yes/no statements.
 * Every setter follows the same gate. It first passes the property name, the current value and the
 * proposed value to OnPropertyChanging. Only when that returns true does it store the value and
 * call OnPropertyChanged with the same name. The two nested groups are created along with the
 * attachment, so a new instance already holds both groups, with every flag false.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
    /// <summary>
    /// Six Caption attributes sit on the class, told apart by the second argument (0 to 5); only
    /// the entry with index 1 sets the Doc and ShortDoc flags.
    /// </summary>
    [Caption("Priloga 15", 1, Doc = true, ShortDoc = true)]
    [Caption("PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 0)]
    [Caption("V skladu z določbo prvega odstavka 308. člena ZDavP-2 in v povezavi s tretjim ali šestim odstavkom 48. člena ZDoh-2:", 4)]
    [Caption("in moji prihodki iz dejavnosti, ugotovljeni po pravilih o računovodenju, v davčnem letu pred tem davčnim letom ne presegajo 50.000 eurov", 5)]
    [Caption("III.\tIzjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (48/(13) ZDoh-2).", 2)]
    [Caption("OPOZORILO: Priglasitev, ki je opravljena po zakonskem roku za predložitev obračuna, davčni organ s sklepom zavrže (308/(3) ZDavP-2). Zavezanec, ki dve zaporedni leti ne izpolnjuje pogojev iz tretjega ali šestega odstavka 48. člena ZDoh-2, mora za davčno leto ugotavljati davčno osnovo na podlagi dejanskih prihodkov in odhodkov in voditi ustrezne poslovne knjige, evidence in poslovno poročilo, ki jih je dolžan voditi za ugotavljanje davčne osnove na podlagi dejanskih prihodkov in odhodkov (48/(14) ZDoh-2).", 3)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// The three statement flags start false; no code here links them to each other or to the
        /// year.
        /// </summary>
        private bool _isI;
        /// <summary>
        /// Nullable, so "no year entered" stays separate from any number; null is also its starting
        /// value.
        /// </summary>
        private int? _yearNorm;
        private bool _isII;
        private bool _isIII;
        /// <summary>
        /// These groups are created here rather than on demand, so code that reads
        /// TableAStatements.Is2_a_1 on a new attachment gets no null reference unless a setter
        /// later assigned null.
        /// </summary>
        private IzjavaIIAStatements _tableAStatements = new IzjavaIIAStatements();
        private IzjavaIIBStatements _tableBStatements = new IzjavaIIBStatements();

        /// <summary>
        /// The Order values 0 to 5 fix the sequence of elements in the serialized XML. Once Order
        /// is used on one element member of a class, XmlSerializer requires it on all of them, so
        /// any new serialized property here needs its own Order.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("I.\tIzjavljam, da želim v davčnem letu", 1)]
        [Caption("ugotavljati davčno osnovo z upoštevanjem normiranih odhodkov v višini 70% prihodkov, in sicer do preklica", 2)]
        [Caption("Izjava I", 0, Doc = true, ShortDoc = true)]
        [Caption("oziroma do davčnega obdobja, ko ne bom več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov. (*Vpiše se leto, ki sledi koledarskemu letu, za katerega se oddaja obračun akontacije dohodnine od dohodka iz dejavnosti.)", 3)]
        public bool IsI
        {
            get { return _isI; }
            // If OnPropertyChanging returns false, the field keeps its old value and no change
            // notification is raised. The field is assigned before OnPropertyChanged, so handlers
            // that read IsI see the new value.
            set
            {
                if (OnPropertyChanging("IsI", _isI, value))
                {
                    _isI = value;
                    OnPropertyChanged("IsI");
                }
            }
        }

        [XmlElement(Order = 1)]
        [Caption("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]
        [Caption("Leto", 0, ShortDoc = true, ShortCut = true)]
        [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
        public int? YearNorm
        {
            get { return _yearNorm; }
            set
            {
                // Because both values are int?, the gate gets null for a year that was never set
                // and null again when the year is cleared.
                if (OnPropertyChanging("YearNorm", _yearNorm, value))
                {
                    _yearNorm = value;
                    OnPropertyChanged("YearNorm");
                }
            }
        }

        [XmlElement(Order = 2)]
        [Caption("Izjava II", 0, Doc = true, ShortDoc = true)]
        [Caption("II.\tIzjavljam, da izpolnjujem pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, ki so določeni z zakonom, ki ureja dohodnino in sicer", 1)]
        public bool IsII
        {
            get { return _isII; }
            set
            {
                if (OnPropertyChanging("IsII", _isII, value))
                {
                    _isII = value;
                    OnPropertyChanged("IsII");
                }
            }
        }

        [XmlElement(Order = 3)]
        [Caption("A.\tda nisem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov", 1)]
        [Caption("Izjava II A", 0, Doc = true, ShortDoc = true)]
        public IzjavaIIAStatements TableAStatements
        {
            get { return _tableAStatements; }
            set
            {
                if (OnPropertyChanging("TableAStatements", _tableAStatements, value))
                {
                    _tableAStatements = value;
                    OnPropertyChanged("TableAStatements");
                }
            }
        }

        [XmlElement(Order = 4)]
        [Caption("B.\tda sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        [Caption("Izjave II B", 0, Doc = true, ShortDoc = true)]
        public IzjavaIIBStatements TableBStatements
        {
            get { return _tableBStatements; }
            set
            {
                if (OnPropertyChanging("TableBStatements", _tableBStatements, value))
                {
                    _tableBStatements = value;
                    OnPropertyChanged("TableBStatements");
                }
            }
        }

        [XmlElement(Order = 5)]
        [Caption("III.\tIzjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (48/(13) ZDoh-2).", 1)]
        [Caption("Izjave III", 0, Doc = true, ShortDoc = true)]
        public bool IsIII
        {
            get { return _isIII; }
            set
            {
                if (OnPropertyChanging("IsIII", _isIII, value))
                {
                    _isIII = value;
                    OnPropertyChanged("IsIII");
                }
            }
        }

        [XmlIgnore]
        public override string CobolId => "015";

        /// <summary>
        /// AnonymousType keeps this nested class from being emitted as a separately named type in a
        /// generated schema, so its elements are described inline under TableAStatements.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIAStatements : BaseClass
        {
            private bool _is2_a_1;
            private bool _is2_a_2;
            private bool _is2_a_3;
            private bool _is2_a_4;

            /// <summary>
            /// Order restarts at 0 here because element sequencing applies within each serialized
            /// type, not across the whole attachment.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("ponovno začel opravljati dejavnost potem, ko sem v obdobju šestih mesecih pred tem prenehal z opravljanjem dejavnosti;", 1, Doc = true)]
            [Caption("Ponovno opravljanje dejavnosti", 0, ShortDoc = true)]
            public bool Is2_a_1
            {
                get { return _is2_a_1; }
                set
                {
                    // The name strings passed to the gate are literals. If a property is renamed
                    // without updating them, the gate and any listeners still receive the old
                    // name.
                    if (OnPropertyChanging("Is2_a_1", _is2_a_1, value))
                    {
                        _is2_a_1 = value;
                        OnPropertyChanged("Is2_a_1");
                    }
                }
            }
            [XmlElement(Order = 1)]
            [Caption("ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 1, Doc = true)]
            [Caption("Družba po tujem pravu", 0, ShortDoc = true)]
            public bool Is2_a_2
            {
                get { return _is2_a_2; }
                set
                {
                    if (OnPropertyChanging("Is2_a_2", _is2_a_2, value))
                    {
                        _is2_a_2 = value;
                        OnPropertyChanged("Is2_a_2");
                    }
                }
            }
            [XmlElement(Order = 2)]
            [Caption("preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža ali na fizično osebo, ki opravlja dejavnost;", 1, Doc = true)]
            [Caption("Prenos na drugo osebo", 0, ShortDoc = true)]
            public bool Is2_a_3
            {
                get { return _is2_a_3; }
                set
                {
                    if (OnPropertyChanging("Is2_a_3", _is2_a_3, value))
                    {
                        _is2_a_3 = value;
                        OnPropertyChanged("Is2_a_3");
                    }
                }
            }
            [XmlElement(Order = 3)]
            [Caption("začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe;", 1, Doc = true)]
            [Caption("Prenos od druge osebe", 0, ShortDoc = true)]
            public bool Is2_a_4
            {
                get { return _is2_a_4; }
                set
                {
                    if (OnPropertyChanging("Is2_a_4", _is2_a_4, value))
                    {
                        _is2_a_4 = value;
                        OnPropertyChanged("Is2_a_4");
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors IzjavaIIAStatements: it has four flags with the same gated setters and the same
        /// anonymous XML type, ordered 0 to 3.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIBStatements : BaseClass
        {
            private bool _is2_b_1;
            private bool _is2_b_2;
            private bool _is2_b_3;
            private bool _is2_b_4;
            /// <summary>
            /// Is2_b_1 through Is2_b_4 line up by position with Is2_a_1 through Is2_a_4. Each pair
            /// refers to the same event, with the B version adding the revenue condition, although
            /// no code links the pairs.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("ponovno začel opravljati dejavnost, ki sem jo v roku šestih mesecev pred tem prenehal opravljati in prihodki doseženi pred prenehanjem opravljanja dejavnosti, ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom, za katero uveljavljam ugotavljanje davčne osnove na podlagi normiranih odhodkov ne presegajo 50.000 eurov.", 1, Doc = true)]
            [Caption("Ponovno opravljanje dejavnosti", 0, ShortDoc = true)]
            public bool Is2_b_1
            {
                get { return _is2_b_1; }
                set
                {
                    if (OnPropertyChanging("Is2_b_1", _is2_b_1, value))
                    {
                        _is2_b_1 = value;
                        OnPropertyChanged("Is2_b_1");
                    }
                }
            }
            [XmlElement(Order = 1)]
            [Caption("ustanovil družbo, zavod ali primerljivo osebo po tujem pravu in prihodki družbe, zavoda ali primerljive osebe po tujem pravu, ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom, za katero uveljavljam ugotavljanje davčne osnove na podlagi normiranih odhodkov ne presegajo 50.000 eurov.", 1, Doc = true)]
            [Caption("Družba po tujem pravu", 0, ShortDoc = true)]
            public bool Is2_b_2
            {
                get { return _is2_b_2; }
                set
                {
                    if (OnPropertyChanging("Is2_b_2", _is2_b_2, value))
                    {
                        _is2_b_2 = value;
                        OnPropertyChanged("Is2_b_2");
                    }
                }
            }
            [XmlElement(Order = 2)]
            [Caption("se preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža, ali na fizično osebo, ki opravlja dejavnost in prihodki osebe, ki je prevzela del podjetja zavezanca, ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom, za katero uveljavljam ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov ne presegajo 50.000 eurov.", 1, Doc = true)]
            [Caption("Prenos na drugo osebo", 0, ShortDoc = true)]
            public bool Is2_b_3
            {
                get { return _is2_b_3; }
                set
                {
                    if (OnPropertyChanging("Is2_b_3", _is2_b_3, value))
                    {
                        _is2_b_3 = value;
                        OnPropertyChanged("Is2_b_3");
                    }
                }
            }
            [XmlElement(Order = 3)]
            [Caption("začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe in prihodki osebe, ki je prenesla podjetje ali del podjetja, ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom za katero uveljavljam ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov ne presegajo 50.000 eurov.", 1, Doc = true)]
            [Caption("Prenos od druge osebe", 0, ShortDoc = true)]
            public bool Is2_b_4
            {
                get { return _is2_b_4; }
                set
                {
                    // Like every other setter here, it returns without change or notification when
                    // the gate says no, so the stored flag only reflects values the gate accepted.
                    if (OnPropertyChanging("Is2_b_4", _is2_b_4, value))
                    {
                        _is2_b_4 = value;
                        OnPropertyChanged("Is2_b_4");
                    }
                }
            }
        }
    }
}

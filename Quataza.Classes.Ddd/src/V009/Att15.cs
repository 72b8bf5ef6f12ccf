/*
 * Holds the filer's answers for this attachment as XML-serializable properties. Every setter
 * follows the same steps: it asks OnPropertyChanging whether the change may happen, stores the
 * value, then raises OnPropertyChanged. When the application type is not Windows, statements II.A
 * and II.B act as a pair where only one can be checked. The three revenue-threshold choices inside
 * each nested statement table act the same way. In both cases, setting one option to true sets the
 * others to false through their own setters, so each of those changes is gated and notified too.
 * The cascade runs only when a value becomes true, so clearing an option never sets off a further
 * cascade and the chain stops after one level.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;
using Enumerators = Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// AnonymousType stops the serializer from emitting this class as a named schema type. Each
    /// Caption's second argument orders its texts, and the Doc and ShortDoc flags mark which texts
    /// go with which output.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 0)]
    [Caption("Priloga 15", 1, Doc = true, ShortDoc = true)]
    [Caption("III.\tIzjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (trinajsti odstavek 48. člena ZDoh-2).", 2)]
    [Caption("OPOZORILO: Priglasitev, ki je opravljena po zakonskem roku za predložitev obračuna, davčni organ s sklepom zavrže (tretji odstavek 308. člena ZDavP-2). Zavezanec, ki dve zaporedni leti ne izpolnjuje pogojev iz tretjega ali šestega odstavka 48. člena ZDoh-2, mora za davčno leto ugotavljati davčno osnovo na podlagi dejanskih prihodkov in odhodkov in voditi ustrezne poslovne knjige, evidence in poslovno poročilo, ki jih je dolžan voditi za ugotavljanje davčne osnove na podlagi dejanskih prihodkov in odhodkov (štirinajsti odstavek 48. člena ZDoh-2).", 3)]
    [Caption("V skladu z določbo prvega odstavka 308. člena ZDavP-2 in v povezavi s tretjim ali šestim odstavkom 48. člena ZDoh-2:", 4)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// Backing fields for the properties below. The bool fields start false, so every statement
        /// begins unchecked.
        /// </summary>
        private bool _isI;
        /// <summary>
        /// Null means no year has been entered. A nullable int keeps an empty field apart from any
        /// real year.
        /// </summary>
        private int? _yearNorm;
        private bool _isII;
        private bool _isII_A;
        private bool _isII_B;
        /// <summary>
        /// Both statement tables are created when the object is built, so the II.A and II.B setters
        /// can reach into them right after construction.
        /// </summary>
        private IzjavaIIAStatements _tableAStatements = new IzjavaIIAStatements();
        private IzjavaIIBStatements _tableBStatements = new IzjavaIIBStatements();
        private bool _isIII;


        /// <summary>
        /// Order 0 makes this the first element written and expected by XmlSerializer. The rest
        /// follow by their Order values.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Izjava I", 0, Doc = true, ShortDoc = true)]
        [Caption("I.   Izjavljam, da želim v davčnem letu", 1)]
        [Caption("* ugotavljati davčno osnovo z upoštevanjem normiranih odhodkov, in sicer do preklica oziroma do davčnega obdobja,", 2)]
        [Caption("ko ne bom več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov.", 3)]
        [Caption("(*Vpiše se leto, ki sledi koledarskemu letu, za katerega se oddaja obračun akontacije dohodnine od dohodka iz dejavnosti.)", 4)]
        public bool IsI
        {
            get { return _isI; }
            set
            {
                // If OnPropertyChanging returns false, the old value stays and no change
                // notification is raised. Every setter in this class uses this same gate.
                if (OnPropertyChanging("IsI", _isI, value))
                {
                    _isI = value;
                    OnPropertyChanged("IsI");
                }
            }
        }

        /// <summary>
        /// Order 1 places the year right after statement I. Format marks it as a year value, and
        /// the ShortCut caption gives the short label.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Leto", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
        public int? YearNorm
        {
            get { return _yearNorm; }
            set
            {
                if (OnPropertyChanging("YearNorm", _yearNorm, value))
                {
                    _yearNorm = value;
                    OnPropertyChanged("YearNorm");
                }
            }
        }


        /// <summary>
        /// Statement II has no cascade. Changing it never touches the II.A or II.B flags or their
        /// tables, so those stay as they were even when IsII becomes false.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Izjava II", 0, Doc = true, ShortDoc = true)]
        [Caption("II.   Izjavljam, da izpolnjujem pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, ki so določeni z zakonom, ki ureja dohodnino, in sicer", 1)]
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
        [Caption("Izjava II.A", 0, Doc = true, ShortDoc = true)]
        [Caption("A. da nisem v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        public bool IsII_A
        {
            // The value is stored and announced before the cascade runs. Listeners therefore see
            // IsII_A change before IsII_B and the B table are cleared.
            get { return _isII_A; }
            set
            {
                if (OnPropertyChanging("IsII_A", _isII_A, value))
                {
                    _isII_A = value;
                    OnPropertyChanged("IsII_A");
                    // Outside the Windows application type, checking II.A unchecks II.B and all
                    // three B thresholds. Example: with IsII_B and Is2_b_5_2 true, setting IsII_A
                    // to true first sets IsII_B to false. Because that value is false, the IsII_B
                    // setter does not cascade back. Then Is2_b_5_2 is cleared. On Windows nothing
                    // is cleared, so both statements can be true at once.
                    if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                    {
                        IsII_B = false;
                        // The chained assignment calls the setters from the innermost out:
                        // Is2_b_5_3, then Is2_b_5_2, then Is2_b_5_1, each with false.
                        // TableBStatements must be non-null here because it is dereferenced.
                        TableBStatements.Is2_b_5_1 = TableBStatements.Is2_b_5_2 = TableBStatements.Is2_b_5_3 = false;
                    }
                }
            }
        }

        [XmlElement(Order = 4)]
        [Caption("Izjava II.A", 0, Doc = true, ShortDoc = true)]
        [Caption("A.\tda nisem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov", 1)]
        [Caption("- ponovno začel opravljati dejavnost potem, ko sem v obdobju šestih mesecih pred tem prenehal z opravljanjem dejavnosti;", 2)]
        [Caption("- ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 3)]
        [Caption("- preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža ali na fizično osebo, ki opravlja dejavnost;", 4)]
        [Caption("- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe;", 5)]
        [Caption("in moji prihodki iz dejavnosti, ugotovljeni po pravilih o računovodenju, v davčnem letu pred tem davčnim letom", 6)]
        public IzjavaIIAStatements TableAStatements
        {
            get { return _tableAStatements; }
            set
            {
                // Replacing the whole table runs no cascade. The new table keeps whatever flags it
                // carries, even if IsII_B is already true.
                if (OnPropertyChanging("TableAStatements", _tableAStatements, value))
                {
                    _tableAStatements = value;
                    OnPropertyChanged("TableAStatements");
                }
            }
        }

        [XmlElement(Order = 5)]
        [Caption("Izjava II.B", 0, Doc = true, ShortDoc = true)]
        [Caption("B. da sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        public bool IsII_B
        {
            get { return _isII_B; }
            set
            {
                if (OnPropertyChanging("IsII_B", _isII_B, value))
                {
                    // Mirrors IsII_A: the value is stored and announced first, then the opposite
                    // statement and its table are cleared.
                    _isII_B = value;
                    OnPropertyChanged("IsII_B");
                    // Outside Windows, checking II.B unchecks II.A and clears every A threshold in
                    // the order Is2_a_5_3, Is2_a_5_2, Is2_a_5_1. TableAStatements must be non-null
                    // for this step. Setting IsII_B to false clears nothing.
                    if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                    {
                        IsII_A = false;
                        TableAStatements.Is2_a_5_1 = TableAStatements.Is2_a_5_2 = TableAStatements.Is2_a_5_3 = false;
                    }
                }
            }
        }

        [XmlElement(Order = 6)]
        [Caption("Izjave II B", 0, Doc = true, ShortDoc = true)]
        [Caption("B.\tda sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        [Caption("- ponovno začel opravljati dejavnost, ki sem jo v roku šestih mesecev pred tem prenehal opravljati;", 2)]
        [Caption("- ustanovil družbo, zavod ali primerljivo osebo po tujem pravu;", 3)]
        [Caption("- se preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža, ali na fizično osebo, ki opravlja dejavnost;", 4)]
        [Caption("- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe", 5)]
        [Caption("in ob tem prihodki doseženi pred prenehanjem opravljanja dejavnosti ali prihodki družbe, zavoda ali primerljive osebe po tujem pravu ali prihodki osebe, ki je prevzela del podjetja zavezanca ali prihodki osebe, ki je prenesla podjetje ali del podjetja ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom, za katero uveljavljam ugotavljanje davčne osnove na podlagi normiranih odhodkov", 6)]
        public IzjavaIIBStatements TableBStatements
        {
            get { return _tableBStatements; }
            set
            {
                // Like the TableAStatements setter, this swaps the reference with no check against
                // IsII_A.
                if (OnPropertyChanging("TableBStatements", _tableBStatements, value))
                {
                    _tableBStatements = value;
                    OnPropertyChanged("TableBStatements");
                }
            }
        }

        [XmlElement(Order = 7)]
        [Caption("Izjave III", 0, Doc = true, ShortDoc = true)]
        [Caption("III.   Izjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (trinajsti odstavek 48. člena ZDoh-2).", 1)]
        public bool IsIII
        {
            // Statement III is a standalone flag with no cascade in either direction.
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
        
        /// <summary>
        /// XmlIgnore keeps this constant out of the serialized XML. The getter returns the same
        /// literal on every call.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "015"; }
        }

        /// <summary>
        /// Three revenue thresholds for statement II.A. Outside Windows, at most one of them stays
        /// true after any setter call. BaseClass supplies the OnPropertyChanging and
        /// OnPropertyChanged pair these setters depend on.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIAStatements : BaseClass
        {
            private bool _is2_a_5_1;
            private bool _is2_a_5_2;
            private bool _is2_a_5_3;

            /// <summary>
            /// Orders 4 to 6 only set the sequence of elements inside this nested type's XML
            /// element. They are independent of the outer class's numbering.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Izjava II.A, prihodki ne presegajo 50.000 eurov,", 0, ShortDoc = true)]
            [Caption("ne presegajo 50.000 eurov,", 1, Doc = true)]
            public bool Is2_a_5_1
            {
                get { return _is2_a_5_1; }
                set
                {
                    if (OnPropertyChanging("Is2_a_5_1", _is2_a_5_1, value))
                    {
                        _is2_a_5_1 = value;
                        OnPropertyChanged("Is2_a_5_1");
                        // Checking this option clears the other two. Example: with Is2_a_5_3 true,
                        // setting Is2_a_5_1 to true sets Is2_a_5_2 to false and then Is2_a_5_3 to
                        // false. Those false assignments do not cascade again. Unchecking never
                        // turns another option on, so all three can be false at once.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_a_5_2 = false;
                            Is2_a_5_3 = false;
                        }
                    }
                }
            }

            [XmlElement(Order = 5)]
            [Caption("Izjava II.A, prihodki med 50.000 in 100.000 eurov, zavarovane osebe", 0, ShortDoc = true)]
            [Caption("presegajo 50.000 eurov vendar ne presegajo 100.000 eurov in sem imel v preteklem koledarskem letu v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, obvezno zavarovano eno ali več oseb za polni delovni čas, neprekinjeno najmanj pet mesecev,", 1, Doc = true)]
            public bool Is2_a_5_2
            {
                get { return _is2_a_5_2; }
                set
                {
                    if (OnPropertyChanging("Is2_a_5_2", _is2_a_5_2, value))
                    {
                        _is2_a_5_2 = value;
                        OnPropertyChanged("Is2_a_5_2");
                        // Same mutual exclusion as above: the second threshold clears the first
                        // and third.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_a_5_1 = false;
                            Is2_a_5_3 = false;
                        }
                    }
                }
            }
            
            [XmlElement(Order = 6)]
            [Caption("Izjava II.A, prihodki do 100.000 eurov, kmečko gospodinjstvo", 0, ShortDoc = true)]
            [Caption("ne presegajo 100.000 eurov na nosilca in na drugega člana kmečkega gospodinjstva, ki je vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet oziroma član kmečkega gospodarstva, v skladu z zakonom, ki ureja obvezno pokojninsko in invalidsko zavarovanje;", 1, Doc = true)]
            public bool Is2_a_5_3
            {
                get { return _is2_a_5_3; }
                set
                {
                    if (OnPropertyChanging("Is2_a_5_3", _is2_a_5_3, value))
                    {
                        _is2_a_5_3 = value;
                        OnPropertyChanged("Is2_a_5_3");
                        // Checking the third threshold clears the first two. Nothing here touches
                        // IsII_A, so a threshold can be checked while II.A itself is unchecked.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_a_5_1 = false;
                            Is2_a_5_2 = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A separate copy of the A table for statement II.B, with its own fields. The only link
        /// between the two tables is that IsII_A clears this one and IsII_B clears the A table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIBStatements : BaseClass
        {
            private bool _is2_b_5_1;
            private bool _is2_b_5_2;
            private bool _is2_b_5_3;

            [XmlElement(Order = 4)]
            [Caption("Izjava II.B, prihodki ne presegajo 50.000 eurov,", 0, ShortDoc = true)]
            [Caption("ne presegajo 50.000 eurov,", 1, Doc = true)]
            public bool Is2_b_5_1
            {
                get { return _is2_b_5_1; }
                set
                {
                    if (OnPropertyChanging("Is2_b_5_1", _is2_b_5_1, value))
                    {
                        _is2_b_5_1 = value;
                        OnPropertyChanged("Is2_b_5_1");
                        // Outside Windows this keeps at most one B threshold true. Only setting a
                        // value to true clears the others.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_b_5_2 = false;
                            Is2_b_5_3 = false;
                        }
                    }
                }
            }

            [XmlElement(Order = 5)]
            [Caption("Izjava II.B, prihodki med 50.000 in 100.000 eurov, zavarovane osebe", 0, ShortDoc = true)]
            [Caption("presegajo 50.000 eurov vendar ne presegajo 100.000 eurov in je bila v preteklem koledarskem letu v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, obvezno zavarovana ena ali več oseb za polni delovni čas, neprekinjeno najmanj pet mesecev,", 1, Doc = true)]
            public bool Is2_b_5_2
            {
                get { return _is2_b_5_2; }
                set
                {
                    if (OnPropertyChanging("Is2_b_5_2", _is2_b_5_2, value))
                    {
                        _is2_b_5_2 = value;
                        OnPropertyChanged("Is2_b_5_2");
                        // The second B threshold clears the first and third. It does not touch
                        // IsII_B or the A table.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_b_5_1 = false;
                            Is2_b_5_3 = false;
                        }
                    }
                }
            }


            [XmlElement(Order = 6)]
            [Caption("Izjava II.B, prihodki do 100.000 eurov, kmečko gospodinjstvo", 0, ShortDoc = true)]
            [Caption("ne presegajo 100.000 eurov na nosilca in na drugega člana kmečkega gospodinjstva, ki je vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet oziroma član kmečkega gospodarstva, v skladu z zakonom, ki ureja obvezno pokojninsko in invalidsko zavarovanje.", 1, Doc = true)]
            public bool Is2_b_5_3
            {
                get { return _is2_b_5_3; }
                set
                {
                    if (OnPropertyChanging("Is2_b_5_3", _is2_b_5_3, value))
                    {
                        _is2_b_5_3 = value;
                        OnPropertyChanged("Is2_b_5_3");
                        // The third B threshold clears the first two. Setting it to false leaves
                        // the others unchanged.
                        if (value && Config.AppType != Enumerators.AppTypeEnum.FrontEnd)
                        {
                            Is2_b_5_1 = false;
                            Is2_b_5_2 = false;
                        }
                    }
                }
            }
        }
    }
}

/*
 * Records a notification form as a set of yes/no declarations and two year fields, serialized to
 * XML in a fixed order with change notification. There is no row table: every member is a single
 * scalar. The declarations follow the structure that the class captions describe, with statement
 * I, statement II.1 plus either II.2 a) or b), and statement III.1 or III.2 a) or b). Each setter
 * asks OnPropertyChanging first and writes the field and raises OnPropertyChanged only when it
 * returns true. None of the setters look at one another.
 */
using System.Xml.Serialization;


using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// The captions are declared out of index order (5 before 3). Each one carries its own numeric
    /// index, and that index is what tells them apart. The index 5 caption spells out which
    /// statements are to be marked together.
    /// </summary>
    [Caption("Priloga 20", 1, ShortDoc = true, Doc = true)]
    [Caption("PRIGLASITEV UGOTAVLJANJA DAVČNE OSNOVE Z UPOŠTEVANJEM NORMIRANIH ODHODKOV", 0)]
    [Caption("Na podlagi 67.b člena Zakona o davku od dohodkov pravnih oseb (Uradni list RS, št. 117/06, 56/08, 76/08, 5/09, 96/09, 110/09 – ZDavP-2B, 43/10, 59/11, 24/12, 30/12, 94/12, 81/13, 50/14, 23/15 in 82/15; v nadaljnjem besedilu: ZDDPO-2) in 382.a člena Zakona o davčnem postopku  (Uradni list RS, št. 13/11 – uradno prečiščeno besedilo, 32/12, 94/12, 101/13 – ZDavNepr, 111/13, 25/14 - ZFU, 40/14 – ZIN-B, 90/14 in 91/15):", 2)]
    [Caption("LLLL je davčno obdobje, za katerega je predložen ta davčni obračun.", 4)]
    [Caption("Zavezanci podajo priglasitev tako, da označijo izjavo, navedeno pod točko I., izjavo, navedeno pod točko II. (izjavo pod točko II.1. in ustrezno izjavo pod točko II.2., t.j. izjavo a) ali izjavo b)) ter ustrezno izjavo, navedeno pod točko III. (izjavo pod točko III.1. ali izjavo pod točko III.2., t.j. izjavo a) ali izjavo b)).", 5)]
    [Caption("Način izpolnitve priglasitve:", 3)]




    public class Att20 : AttachmentBaseClass
    {


        /// <summary>
        /// Plain bool, so an unset declaration is false and serializes as false rather than being
        /// omitted.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Izjava I", 0, ShortDoc = true, Doc = true)]

        [Caption("I.", 2)]

        [Caption("Izjavljam, da bo davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov", 1)]

        public bool Is_I
        {
            get
            {
                return _is_I;
            }
            set
            {
                // When OnPropertyChanging refuses, the flag keeps its old value and no changed
                // event is raised.
                if (OnPropertyChanging("Is_I", _is_I, value))
                {
                    this._is_I = value;
                    this.OnPropertyChanged("Is_I");
                }
            }
        }
        private bool _is_I;



        /// <summary>
        /// The ShortDoc caption (index 0) and the Doc caption (index 1) differ for this field. The
        /// captions at 2 and 3 frame the value as the year after LLLL, the tax period.
        /// </summary>
        [XmlElement(Order = 1)]

        [Caption("Leto pričetka normiranstva", 0, ShortDoc = true)]
        [Caption("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]

        [Caption("Izjavljam, da bo zgoraj navedeni davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov za davčno obdobje, ki se začne s 1. 1.", 2)]
        [Caption("(LLLL+1), in za naslednja davčna obdobja do preklica oziroma do davčnega obdobja, ko ne bo več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov.", 3)]

        [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
        public int? YearNorm
        {
            // Nullable, so a year that was never entered is kept separate from zero. The Format
            // attribute asks for plain text, but the property itself stores only an int.
            get
            {
                return _yearNorm;
            }
            set
            {
                if (OnPropertyChanging("YearNorm", _yearNorm, value))
                {
                    this._yearNorm = value;
                    this.OnPropertyChanged("YearNorm");
                }
            }
        }
        private int? _yearNorm;




        [XmlElement(Order = 2)]
        [Caption("Izjava II.1", 0, ShortDoc = true, Doc = true)]

        [Caption("Izjavljam, da zgoraj navedeni davčni zavezanec izpolnjuje pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in sicer:", 1)]
        [Caption("1. da je davčni zavezanec družba po zakonu, ki ureja gospodarske družbe oziroma družbi primerljiva tuja oseba za poslovno enoto, ki jo ima v Sloveniji,", 2)]

        public bool Is_II_1
        {
            get
            {
                return _is_II_1;
            }
            set
            {
                if (OnPropertyChanging("Is_II_1", _is_II_1, value))
                {
                    this._is_II_1 = value;
                    this.OnPropertyChanged("Is_II_1");
                }
            }
        }
        private bool _is_II_1;



        /// <summary>
        /// The year LLLL that statements II.2 a) and b) refer to. Only the value is stored; nothing
        /// checks it against YearNorm.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Leto, v katerem prihodki niso presegli 50.000 evrov ", 1, Doc = true)]
        [Caption("Leto prihodkov pod mejo", 0, ShortDoc = true)]

        [Caption("2. da v koledarskem letu", 2)]
        [Caption("(LLLL) prihodki, ugotovljeni po pravilih o računovodenju, pri zavezancu:", 3)]

        [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
        public int? Statement2_year
        {
            get
            {
                return _statement2_year;
            }
            set
            {
                if (OnPropertyChanging("Statement2_year", _statement2_year, value))
                {
                    this._statement2_year = value;
                    this.OnPropertyChanged("Statement2_year");
                }
            }
        }
        private int? _statement2_year;





        /// <summary>
        /// Alternative a) to Is_II_2_b. The class caption calls for one or the other, but the two
        /// setters are independent, so both or neither can end up true.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("Izjava II.2.a", 0, ShortDoc = true, Doc = true)]

        [Caption("a) ne presegajo 50.000 eurov,", 2)]

        public bool Is_II_2_a
        {
            get
            {
                return _is_II_2_a;
            }
            set
            {
                if (OnPropertyChanging("Is_II_2_a", _is_II_2_a, value))
                {
                    this._is_II_2_a = value;
                    this.OnPropertyChanged("Is_II_2_a");
                }
            }
        }
        private bool _is_II_2_a;




        /// <summary>
        /// Alternative b). It includes the 50,000 to 100,000 revenue band and the insurance
        /// condition, and is set without reference to Is_II_2_a.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Izjava II.2.b", 0, ShortDoc = true, Doc = true)]

        [Caption("b) presegajo 50.000 eurov, vendar ne presegajo 100.000 eurov in je bila v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", 1)]
        [Caption("V primeru poslovne enote se pogoj glede prihodkov nanaša na celotne prihodke zavezanca nerezidenta. Prav tako se obvezno zavarovanje vsaj ene osebe za polni delovni čas neprekinjeno najmanj pet mesecev v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, nanaša na zaposlitev pri nerezidentu.", 2)]

        public bool Is_II_2_b
        {
            get
            {
                return _is_II_2_b;
            }
            set
            {
                if (OnPropertyChanging("Is_II_2_b", _is_II_2_b, value))
                {
                    this._is_II_2_b = value;
                    this.OnPropertyChanged("Is_II_2_b");
                }
            }
        }
        private bool _is_II_2_b;




        /// <summary>
        /// Statement III.1, the alternative to the III.2 pair. As with section II, no setter clears
        /// or checks the others.
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("Izjava III.1", 0, ShortDoc = true, Doc = true)]

        [Caption("1. Izjavljam, da zgoraj navedeni davčni zavezanec v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov ni:", 1)]

        [Caption("ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 2)]
        [Caption("se preoblikoval s prenosom enega ali več obratov na fizično osebo, ki opravlja dejavnost, če je ta fizična oseba predhodno imela delež v zavezancu, ali na družbo, s pridobitvijo lastniškega deleža;", 3)]
        [Caption("pričel poslovati na podlagi prenosa enega ali več obratov od druge fizične ali pravne osebe.", 4)]

        public bool Is_III_1
        {
            get
            {
                return _is_III_1;
            }
            set
            {
                if (OnPropertyChanging("Is_III_1", _is_III_1, value))
                {
                    this._is_III_1 = value;
                    this.OnPropertyChanged("Is_III_1");
                }
            }
        }
        private bool _is_III_1;




        /// <summary>
        /// Alternative a) under III.2. Its caption indexes 2 to 6 are declared out of numeric
        /// order.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("Izjava III.2.a", 0, ShortDoc = true, Doc = true)]

        [Caption("2. Izjavljam, da so zaradi okoliščine, določene v prvem odstavku 67.d člena ZDDPO-2 (navedene pod III.1.), do katere je prišlo v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov, med prihodki zavezanca po 67.b členu ZDDPO-2 upoštevani tudi prihodki, navedeni v drugem odstavku 67.d člena ZDDPO-2:", 1)]

        [Caption("prihodki zgoraj navedenega zavezanca in družbe, ki je prevzela enega ali več obratov zavezanca,", 3)]
        [Caption("prihodki zgoraj navedenega zavezanca in osebe, ki je prenesla enega ali več obratov na zavezanca,", 4)]
        [Caption("prihodki zgoraj navedenega zavezanca in družbe, zavoda ali primerljive osebe po tujem pravu, ugotovljeni po pravilih o računovodenju,", 2)]
        [Caption("doseženi v koledarskem letu pred davčnim obdobjem, za katero se uveljavlja ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in ti skupaj:", 5)]
        [Caption("a) ne presegajo 50.000 eurov,", 6)]

        public bool Is_III_2_a
        {
            get
            {
                return _is_III_2_a;
            }
            set
            {
                if (OnPropertyChanging("Is_III_2_a", _is_III_2_a, value))
                {
                    this._is_III_2_a = value;
                    this.OnPropertyChanged("Is_III_2_a");
                }
            }
        }
        private bool _is_III_2_a;




        /// <summary>
        /// Alternative b) under III.2; it can be true at the same time as Is_III_2_a because
        /// nothing couples them.
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("Izjava III.2.b", 0, ShortDoc = true, Doc = true)]

        [Caption("b) presegajo 50.000 eurov, vendar ne presegajo 100.000 eurov in je bila v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", 6)]

        public bool Is_III_2_b
        {
            get
            {
                return _is_III_2_b;
            }
            set
            {
                if (OnPropertyChanging("Is_III_2_b", _is_III_2_b, value))
                {
                    this._is_III_2_b = value;
                    this.OnPropertyChanged("Is_III_2_b");
                }
            }
        }
        private bool _is_III_2_b;








        /// <summary>
        /// XmlIgnore keeps the fixed code out of the XML explicitly. Being read-only, it would also
        /// be skipped by XmlSerializer without the attribute.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "020";
            }
        }


    }

}

/*
 * Holds the answers for attachment 15 as change-tracked, XML-serialized properties: a year field,
 * statements I, II and III, and two nested groups of income-threshold flags under statements II.A
 * and II.B. Every setter calls OnPropertyChanging first. Only when that call returns true does it
 * store the value and raise OnPropertyChanged. Outside the Individual application type, the
 * setters keep choices exclusive: setting II.A clears II.B and its three flags, setting II.B does
 * the reverse, and setting one threshold flag clears its two siblings. Properties are written to
 * XML in their Order values, so the serialized layout follows the form's sections.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V010
{
    [Caption("PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 0)]
    [Caption("V skladu z določbo prvega odstavka 308. člena ZDavP-2 in v povezavi s tretjim ali šestim odstavkom 48. člena ZDoh-2:", 4)]
    [Caption("Priloga 15", 1, Doc = true, ShortDoc = true)]
    [Caption("III.\tIzjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (trinajsti odstavek 48. člena ZDoh-2).", 2)]
    [Caption("OPOZORILO: Priglasitev, ki je opravljena po zakonskem roku za predložitev obračuna, davčni organ s sklepom zavrže (tretji odstavek 308. člena ZDavP-2). Zavezanec, ki dve zaporedni leti ne izpolnjuje pogojev iz tretjega ali šestega odstavka 48. člena ZDoh-2, mora za davčno leto ugotavljati davčno osnovo na podlagi dejanskih prihodkov in odhodkov in voditi ustrezne poslovne knjige, evidence in poslovno poročilo, ki jih je dolžan voditi za ugotavljanje davčne osnove na podlagi dejanskih prihodkov in odhodkov (štirinajsti odstavek 48. člena ZDoh-2).", 3)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// Backing field for statement I; like every field here, it is written only through its
        /// property setter, so each change goes through the OnPropertyChanging check and
        /// notification.
        /// </summary>
        private bool _isI;
        [Caption("* ugotavljati davčno osnovo z upoštevanjem normiranih odhodkov, in sicer do preklica oziroma do davčnega obdobja,", 2)]
        [Caption("Izjava I", 0, Doc = true, ShortDoc = true)]
        [Caption("I.   Izjavljam, da želim v davčnem letu", 1)]
        [XmlElement(Order = 0)]
        [Caption("ko ne bom več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov.", 3)]
        [Caption("(*Vpiše se leto, ki sledi koledarskemu letu, za katerega se oddaja obračun akontacije dohodnine od dohodka iz dejavnosti.)", 4)]
        public bool IsI { get { return _isI; } set { if (OnPropertyChanging("IsI", _isI, value)) { _isI = value; OnPropertyChanged("IsI"); } } }


        /// <summary>
        /// Nullable so an unanswered year is null rather than 0; the setter stores any int as given
        /// and does not compare it with other fields.
        /// </summary>
        private int? _yearNorm;
        [XmlElement(Order = 1)]
        [Caption("Leto", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
        public int? YearNorm { get { return _yearNorm; } set { if (OnPropertyChanging("YearNorm", _yearNorm, value)) { _yearNorm = value; OnPropertyChanged("YearNorm"); } } }

        /// <summary>
        /// Statement II heads sections II.A and II.B, but its setter neither sets nor clears them;
        /// all exclusivity logic sits in IsII_A, IsII_B and the nested flag setters.
        /// </summary>
        private bool _isII;

        [Caption("II.   Izjavljam, da izpolnjujem pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, ki so določeni z zakonom, ki ureja dohodnino, in sicer", 1)]
        [XmlElement(Order = 2)]
        [Caption("Izjava II", 0, Doc = true, ShortDoc = true)]
        public bool IsII { get { return _isII; } set { if (OnPropertyChanging("IsII", _isII, value)) { _isII = value; OnPropertyChanged("IsII"); } } }


        private bool _isII_A;
        /// <summary>
        /// Setting true outside Individual mode clears IsII_B and all three II.B threshold flags.
        /// Those setters receive false, so they clear nothing further and no loop arises. Example:
        /// with IsII_B and Is2_b_5_2 true, setting IsII_A = true leaves IsII_A true and IsII_B and
        /// Is2_b_5_1 to Is2_b_5_3 false. TableBStatements is dereferenced here, so it must be
        /// non-null at that moment. Setting false clears nothing. In Individual mode nothing is
        /// cleared, so A and B can both be true.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Izjava II.A", 0, Doc = true, ShortDoc = true)]
        [Caption("A. da nisem v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        public bool IsII_A { get { return _isII_A; } set { if (OnPropertyChanging("IsII_A", _isII_A, value)) { _isII_A = value; OnPropertyChanged("IsII_A"); if (value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { IsII_B = false; TableBStatements.Is2_b_5_1 = TableBStatements.Is2_b_5_2 = TableBStatements.Is2_b_5_3 = false; } } } }


		/// <summary>
		/// Created eagerly so the IsII_B setter can clear its flags without a null check; assigning
		/// a new instance replaces the whole group, including its flags.
		/// </summary>
		private IzjavaIIAStatements _tableAStatements = new IzjavaIIAStatements();
        [XmlElement(Order = 4)]
        [Caption("Izjava II.A", 0, Doc = true, ShortDoc = true)]
        [Caption("A.\tda nisem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov", 1)]
        [Caption("- ponovno začel opravljati dejavnost potem, ko sem v obdobju šestih mesecih pred tem prenehal z opravljanjem dejavnosti;", 2)]
        [Caption("- ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 3)]
        [Caption("- preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža ali na fizično osebo, ki opravlja dejavnost;", 4)]
        [Caption("- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe;", 5)]
        [Caption("in moji prihodki iz dejavnosti, ugotovljeni po pravilih o računovodenju, v davčnem letu pred tem davčnim letom", 6)]
        public IzjavaIIAStatements TableAStatements { get { return _tableAStatements; } set { if (OnPropertyChanging("TableAStatements", _tableAStatements, value)) { _tableAStatements = value; OnPropertyChanged("TableAStatements"); } } }


        private bool _isII_B;
        /// <summary>
        /// Works like IsII_A in the other direction: true outside Individual mode clears IsII_A and
        /// the three II.A flags. XmlSerializer assigns through these setters as it reads IsII_A,
        /// TableAStatements, IsII_B and TableBStatements in Order. So a document with both IsII_A
        /// and IsII_B true loads with only IsII_B true, and the II.A flags just read are cleared
        /// again.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Izjava II.B", 0, Doc = true, ShortDoc = true)]
        [Caption("B. da sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        public bool IsII_B { get { return _isII_B; } set { if (OnPropertyChanging("IsII_B", _isII_B, value)) { _isII_B = value; OnPropertyChanged("IsII_B"); if (value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { IsII_A = false; TableAStatements.Is2_a_5_1 = TableAStatements.Is2_a_5_2 = TableAStatements.Is2_a_5_3 = false; } } } }

        /// <summary>
        /// Eagerly created like TableAStatements; the IsII_A setter relies on it being non-null.
        /// </summary>
        private IzjavaIIBStatements _tableBStatements = new IzjavaIIBStatements();
        [Caption("- ustanovil družbo, zavod ali primerljivo osebo po tujem pravu;", 3)]
        [Caption("Izjave II B", 0, Doc = true, ShortDoc = true)]
        [Caption("B.\tda sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov:", 1)]
        [Caption("- ponovno začel opravljati dejavnost, ki sem jo v roku šestih mesecev pred tem prenehal opravljati;", 2)]
        [Caption("in ob tem prihodki doseženi pred prenehanjem opravljanja dejavnosti ali prihodki družbe, zavoda ali primerljive osebe po tujem pravu ali prihodki osebe, ki je prevzela del podjetja zavezanca ali prihodki osebe, ki je prenesla podjetje ali del podjetja ugotovljeni po pravilih o računovodenju, v davčnem letu pred davčnim letom, za katero uveljavljam ugotavljanje davčne osnove na podlagi normiranih odhodkov", 6)]
        [Caption("- se preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža, ali na fizično osebo, ki opravlja dejavnost;", 4)]
        [Caption("- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge osebe", 5)]
        [XmlElement(Order = 6)]
        public IzjavaIIBStatements TableBStatements { get { return _tableBStatements; } set { if (OnPropertyChanging("TableBStatements", _tableBStatements, value)) { _tableBStatements = value; OnPropertyChanged("TableBStatements"); } } }

        /// <summary>
        /// Statement III stands alone; no other setter reads or clears it.
        /// </summary>
        private bool _isIII;
        [XmlElement(Order = 7)]
        [Caption("Izjave III", 0, Doc = true, ShortDoc = true)]
        [Caption("III.   Izjavljam, da bom ugotavljal prihodke iz tretjega ali šestega odstavka 48. člena ZDoh-2 tudi za vsako naslednje davčno leto, za katero bom želel še naprej ugotavljati davčno osnovo z upoštevanjem dejanskih prihodkov in normiranih odhodkov (trinajsti odstavek 48. člena ZDoh-2).", 1)]
		public bool IsIII { get { return _isIII; } set { if (OnPropertyChanging("IsIII", _isIII, value)) { _isIII = value; OnPropertyChanged("IsIII"); } } }

        /// <summary>
        /// Kept out of the XML; it returns a fixed identifier for this attachment type, overriding
        /// the base class member.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "015"; } }

        /// <summary>
        /// Nested group of the three II.A income-threshold flags; AnonymousType keeps it from being
        /// emitted as a named XML schema type. Its Order values start at 4, but only their relative
        /// order sets the element sequence.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIAStatements : BaseClass
        {
            private bool _is2_a_5_1;
            /// <summary>
            /// Setting true outside Individual mode clears the other two flags, so at most one of
            /// the three stays true there. Example: with Is2_a_5_3 true, setting Is2_a_5_1 = true
            /// sets Is2_a_5_2 and Is2_a_5_3 to false; those setters get false and clear nothing.
            /// Setting false clears nothing, so all three may be false. When loading XML with
            /// several true, the last one read stays true.
            /// </summary>
            [Caption("Izjava II.A, prihodki ne presegajo 50.000 eurov,", 0, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Caption("ne presegajo 50.000 eurov,", 1, Doc = true)]
            public bool Is2_a_5_1 { get { return _is2_a_5_1; } set { if (OnPropertyChanging("Is2_a_5_1", _is2_a_5_1, value)) { _is2_a_5_1 = value; OnPropertyChanged("Is2_a_5_1"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_a_5_2 = false; Is2_a_5_3 = false; } } } }

            private bool _is2_a_5_2;
            /// <summary>
            /// Same rule for the middle threshold: true clears Is2_a_5_1 and Is2_a_5_3.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Izjava II.A, prihodki med 50.000 in 100.000 eurov, zavarovane osebe", 0, ShortDoc = true)]
			[Caption("presegajo 50.000 eurov vendar ne presegajo 100.000 eurov in sem imel v preteklem koledarskem letu v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, obvezno zavarovano eno ali več oseb za polni delovni čas, neprekinjeno najmanj pet mesecev,", 1, Doc = true)]
            public bool Is2_a_5_2 { get { return _is2_a_5_2; } set { if (OnPropertyChanging("Is2_a_5_2", _is2_a_5_2, value)) { _is2_a_5_2 = value; OnPropertyChanged("Is2_a_5_2"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_a_5_1 = false; Is2_a_5_3 = false; } } } }

            private bool _is2_a_5_3;
            /// <summary>
            /// Same rule for the farm-household threshold: true clears Is2_a_5_1 and Is2_a_5_2.
            /// </summary>
            [XmlElement(Order = 6)]
			[Caption("Izjava II.A, prihodki do 100.000 eurov, kmečko gospodinjstvo", 0, ShortDoc = true)]
			[Caption("ne presegajo 100.000 eurov na nosilca in na drugega člana kmečkega gospodinjstva, ki je vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet oziroma član kmečkega gospodarstva, v skladu z zakonom, ki ureja obvezno pokojninsko in invalidsko zavarovanje;", 1, Doc = true)]
			public bool Is2_a_5_3 { get { return _is2_a_5_3; } set { if (OnPropertyChanging("Is2_a_5_3", _is2_a_5_3, value)) { _is2_a_5_3 = value; OnPropertyChanged("Is2_a_5_3"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_a_5_1 = false; Is2_a_5_2 = false; } } } }


        }


        /// <summary>
        /// Same structure and clearing rules as IzjavaIIAStatements, applied to section II.B;
        /// setting IsII_A true clears all three of these flags.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IzjavaIIBStatements : BaseClass
        {
            private bool _is2_b_5_1;
            /// <summary>
            /// True outside Individual mode clears Is2_b_5_2 and Is2_b_5_3.
            /// </summary>
            [Caption("Izjava II.B, prihodki ne presegajo 50.000 eurov,", 0, ShortDoc = true)]
            [XmlElement(Order = 4)]
			[Caption("ne presegajo 50.000 eurov,", 1, Doc = true)]
            public bool Is2_b_5_1 { get { return _is2_b_5_1; } set { if (OnPropertyChanging("Is2_b_5_1", _is2_b_5_1, value)) { _is2_b_5_1 = value; OnPropertyChanged("Is2_b_5_1"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_b_5_2 = false; Is2_b_5_3 = false; } } } }

            private bool _is2_b_5_2;
            /// <summary>
            /// True outside Individual mode clears Is2_b_5_1 and Is2_b_5_3.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Izjava II.B, prihodki med 50.000 in 100.000 eurov, zavarovane osebe", 0, ShortDoc = true)]
			[Caption("presegajo 50.000 eurov vendar ne presegajo 100.000 eurov in je bila v preteklem koledarskem letu v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, obvezno zavarovana ena ali več oseb za polni delovni čas, neprekinjeno najmanj pet mesecev,", 1, Doc = true)]
            public bool Is2_b_5_2 { get { return _is2_b_5_2; } set { if (OnPropertyChanging("Is2_b_5_2", _is2_b_5_2, value)) { _is2_b_5_2 = value; OnPropertyChanged("Is2_b_5_2"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_b_5_1 = false; Is2_b_5_3 = false; } } } }

            private bool _is2_b_5_3;
            /// <summary>
            /// True outside Individual mode clears Is2_b_5_1 and Is2_b_5_2.
            /// </summary>
            [XmlElement(Order = 6)]
			[Caption("Izjava II.B, prihodki do 100.000 eurov, kmečko gospodinjstvo", 0, ShortDoc = true)]
			[Caption("ne presegajo 100.000 eurov na nosilca in na drugega člana kmečkega gospodinjstva, ki je vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet oziroma član kmečkega gospodarstva, v skladu z zakonom, ki ureja obvezno pokojninsko in invalidsko zavarovanje.", 1, Doc = true)]
			public bool Is2_b_5_3 { get { return _is2_b_5_3; } set { if (OnPropertyChanging("Is2_b_5_3", _is2_b_5_3, value)) { _is2_b_5_3 = value; OnPropertyChanged("Is2_b_5_3"); if(value && Config.AppType != Classes.Common.Enumerators.AppTypeEnum.FrontEnd) { Is2_b_5_1 = false; Is2_b_5_2 = false; } } } }


        }
    }
}

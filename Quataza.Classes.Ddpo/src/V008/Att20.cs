/*
 * Holds the notification for finding the tax base with standardised expenses as a set of statement
 * flags and two years, written to XML in the Order given on each member. Each Boolean marks
 * whether one numbered statement is ticked: I, II.1, II.2.a, II.2.b, III.1, III.2.a or III.2.b.
 * YearNorm and Statement2_year hold the years the statements refer to. The class caption with
 * index 5 describes the expected combination. It is statement I, then II.1 with either II.2.a or
 * II.2.b, then either III.1 or one of III.2.a and III.2.b. The class stores each flag on its own
 * and does not enforce that combination. Setters write the field and raise OnPropertyChanged only
 * when OnPropertyChanging returns true, and no value here goes through RoundUp.
 */
using System;
using System.Xml;
using System.Windows;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	/// <summary>
	/// Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov
    /// </summary>
	
	[CaptionAttribute("Priloga 20", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PRIGLASITEV UGOTAVLJANJA DAVČNE OSNOVE Z UPOŠTEVANJEM NORMIRANIH ODHODKOV", 0)]
	[CaptionAttribute("Na podlagi 67.b člena Zakona o davku od dohodkov pravnih oseb (Uradni list RS, št. 117/06, 56/08, 76/08, 5/09, 96/09, 110/09 – ZDavP-2B, 43/10, 59/11, 24/12, 30/12, 94/12, 81/13, 50/14, 23/15 in 82/15; v nadaljnjem besedilu: ZDDPO-2) in 382.a člena Zakona o davčnem postopku  (Uradni list RS, št. 13/11 – uradno prečiščeno besedilo, 32/12, 94/12, 101/13 – ZDavNepr, 111/13, 25/14 - ZFU, 40/14 – ZIN-B, 90/14 in 91/15):", 2)]
	[CaptionAttribute("Zavezanci podajo priglasitev tako, da označijo izjavo, navedeno pod točko I., izjavo, navedeno pod točko II. (izjavo pod točko II.1. in ustrezno izjavo pod točko II.2., t.j. izjavo a) ali izjavo b)) ter ustrezno izjavo, navedeno pod točko III. (izjavo pod točko III.1. ali izjavo pod točko III.2., t.j. izjavo a) ali izjavo b)).", 5)]
	[CaptionAttribute("Način izpolnitve priglasitve:", 3)]
	[CaptionAttribute("LLLL je davčno obdobje, za katerega je predložen ta davčni obračun.", 4)]
	public class Att20: AttachmentBaseClass
	{
		// Is_I
		private Boolean _is_I;
		/// <summary>
		/// The flag is a plain Boolean, not Nullable, so an unticked statement is false by default
		/// and XmlSerializer writes it as a false element rather than omitting it.
		/// </summary>
		[XmlElement(Order = 0)]
		[CaptionAttribute("I.", 2)]
		[CaptionAttribute("Izjava I", 0, ShortDoc =true, Doc = true)]
		[CaptionAttribute("Izjavljam, da bo davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov", 1)]
		public Boolean Is_I    { get { return _is_I;}   set { if (OnPropertyChanging("Is_I", _is_I, value)) { _is_I   = value;  OnPropertyChanged("Is_I"); }}}
		
		// YearNorm
		private Nullable<int> _yearNorm;
		/// <summary>
		/// The captions place this year after "1. 1." with the hint LLLL+1, so it is the year after
		/// the period the return covers, from which standardised expenses start. A null value is
		/// written as a nil element.
		/// </summary>
		[XmlElement(Order = 1)]
		[Format(FormatTypeEnum.Int, IntAsPlainText = true)]
		[CaptionAttribute("Izjavljam, da bo zgoraj navedeni davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov za davčno obdobje, ki se začne s 1. 1.", 2)]
		[CaptionAttribute("(LLLL+1), in za naslednja davčna obdobja do preklica oziroma do davčnega obdobja, ko ne bo več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov.", 3)]
		[CaptionAttribute("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]
		[CaptionAttribute("Leto pričetka normiranstva", 0, ShortDoc = true)]
		public Nullable<int> YearNorm    { get { return _yearNorm;}   set { if (OnPropertyChanging("YearNorm", _yearNorm, value)) { _yearNorm   = value;  OnPropertyChanged("YearNorm"); }}}
		
		// Is_II_1
		private Boolean _is_II_1;
		/// <summary>
		/// Statement II.1 is the first condition. Statement2_year together with either II.2.a or
		/// II.2.b forms the second.
		/// </summary>
		[XmlElement(Order = 2)]
		[CaptionAttribute("Izjavljam, da zgoraj navedeni davčni zavezanec izpolnjuje pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in sicer:", 1)]
		[CaptionAttribute("1. da je davčni zavezanec družba po zakonu, ki ureja gospodarske družbe oziroma družbi primerljiva tuja oseba za poslovno enoto, ki jo ima v Sloveniji,", 2)]
		[CaptionAttribute("Izjava II.1", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_II_1    { get { return _is_II_1;}   set { if (OnPropertyChanging("Is_II_1", _is_II_1, value)) { _is_II_1   = value;  OnPropertyChanged("Is_II_1"); }}}
		
		// Statement2_year
		private Nullable<int> _statement2_year;
		/// <summary>
		/// Year LLLL of the revenue test. In the captions, II.2.a is the case of revenue up to
		/// 50,000 euro. II.2.b is the case of revenue above 50,000 but not above 100,000, with at
		/// least one person insured full-time for five months without a break.
		/// </summary>
		[XmlElement(Order = 3)]
		[Format(FormatTypeEnum.Int, IntAsPlainText = true)]
		[CaptionAttribute("2. da v koledarskem letu", 2)]
		[CaptionAttribute("(LLLL) prihodki, ugotovljeni po pravilih o računovodenju, pri zavezancu:", 3)]
		[CaptionAttribute("Leto, v katerem prihodki niso presegli 50.000 evrov ", 1, Doc = true)]
		[CaptionAttribute("Leto prihodkov pod mejo", 0, ShortDoc = true)]
		public Nullable<int> Statement2_year    { get { return _statement2_year;}   set { if (OnPropertyChanging("Statement2_year", _statement2_year, value)) { _statement2_year   = value;  OnPropertyChanged("Statement2_year"); }}}
		
		// Is_II_2_a
		private Boolean _is_II_2_a;
		/// <summary>
		/// II.2.a and II.2.b are alternatives in the captions, but each has its own flag, and
		/// setting one does not clear the other.
		/// </summary>
		[XmlElement(Order = 4)]
		[CaptionAttribute("a) ne presegajo 50.000 eurov,", 2)]
		[CaptionAttribute("Izjava II.2.a", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_II_2_a    { get { return _is_II_2_a;}   set { if (OnPropertyChanging("Is_II_2_a", _is_II_2_a, value)) { _is_II_2_a   = value;  OnPropertyChanged("Is_II_2_a"); }}}
		
		// Is_II_2_b
		private Boolean _is_II_2_b;
		[XmlElement(Order = 5)]
		[CaptionAttribute("b) presegajo 50.000 eurov, vendar ne presegajo 100.000 eurov in je bila v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", 1)]
		[CaptionAttribute("V primeru poslovne enote se pogoj glede prihodkov nanaša na celotne prihodke zavezanca nerezidenta. Prav tako se obvezno zavarovanje vsaj ene osebe za polni delovni čas neprekinjeno najmanj pet mesecev v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, nanaša na zaposlitev pri nerezidentu.", 2)]
		[CaptionAttribute("Izjava II.2.b", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_II_2_b    { get { return _is_II_2_b;}   set { if (OnPropertyChanging("Is_II_2_b", _is_II_2_b, value)) { _is_II_2_b   = value;  OnPropertyChanged("Is_II_2_b"); }}}
		
		// Is_III_1
		private Boolean _is_III_1;
		/// <summary>
		/// III.1 states that none of the listed events happened in the 18 months before the
		/// notification: founding an entity, transferring units, or starting business from a
		/// transfer. The class caption offers III.2.a or III.2.b as the alternative.
		/// </summary>
		[XmlElement(Order = 6)]
		[CaptionAttribute("1. Izjavljam, da zgoraj navedeni davčni zavezanec v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov ni:", 1)]
		[CaptionAttribute("ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 2)]
		[CaptionAttribute("se preoblikoval s prenosom enega ali več obratov na fizično osebo, ki opravlja dejavnost, če je ta fizična oseba predhodno imela delež v zavezancu, ali na družbo, s pridobitvijo lastniškega deleža;", 3)]
		[CaptionAttribute("pričel poslovati na podlagi prenosa enega ali več obratov od druge fizične ali pravne osebe.", 4)]
		[CaptionAttribute("Izjava III.1", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_III_1    { get { return _is_III_1;}   set { if (OnPropertyChanging("Is_III_1", _is_III_1, value)) { _is_III_1   = value;  OnPropertyChanged("Is_III_1"); }}}
		
		// Is_III_2_a
		private Boolean _is_III_2_a;
		/// <summary>
		/// III.2.a and III.2.b repeat the 50,000 and 100,000 euro thresholds of II.2. Here they
		/// apply to the combined revenue of the taxpayer and the other entity described in the
		/// captions, for the year before the period being claimed.
		/// </summary>
		[XmlElement(Order = 7)]
		[CaptionAttribute("2. Izjavljam, da so zaradi okoliščine, določene v prvem odstavku 67.d člena ZDDPO-2 (navedene pod III.1.), do katere je prišlo v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov, med prihodki zavezanca po 67.b členu ZDDPO-2 upoštevani tudi prihodki, navedeni v drugem odstavku 67.d člena ZDDPO-2:", 1)]
		[CaptionAttribute("a) ne presegajo 50.000 eurov,", 6)]
		[CaptionAttribute("prihodki zgoraj navedenega zavezanca in družbe, zavoda ali primerljive osebe po tujem pravu, ugotovljeni po pravilih o računovodenju,", 2)]
		[CaptionAttribute("prihodki zgoraj navedenega zavezanca in družbe, ki je prevzela enega ali več obratov zavezanca,", 3)]
		[CaptionAttribute("prihodki zgoraj navedenega zavezanca in osebe, ki je prenesla enega ali več obratov na zavezanca,", 4)]
		[CaptionAttribute("doseženi v koledarskem letu pred davčnim obdobjem, za katero se uveljavlja ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in ti skupaj:", 5)]
		[CaptionAttribute("Izjava III.2.a", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_III_2_a    { get { return _is_III_2_a;}   set { if (OnPropertyChanging("Is_III_2_a", _is_III_2_a, value)) { _is_III_2_a   = value;  OnPropertyChanged("Is_III_2_a"); }}}
		
		// Is_III_2_b
		private Boolean _is_III_2_b;
		[XmlElement(Order = 8)]
		[CaptionAttribute("b) presegajo 50.000 eurov, vendar ne presegajo 100.000 eurov in je bila v skladu s predpisi, ki urejajo pokojninsko in invalidsko zavarovanje, pri zavezancu obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", 6)]
		[CaptionAttribute("Izjava III.2.b", 0, ShortDoc =true, Doc = true)]
		public Boolean Is_III_2_b    { get { return _is_III_2_b;}   set { if (OnPropertyChanging("Is_III_2_b", _is_III_2_b, value)) { _is_III_2_b   = value;  OnPropertyChanged("Is_III_2_b"); }}}


		/// <summary>
		/// XmlIgnore keeps CobolId out of the serialized XML; it returns the fixed identifier
		/// "020", matching the attachment number.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get {
				return "020";
			}}
	}
}

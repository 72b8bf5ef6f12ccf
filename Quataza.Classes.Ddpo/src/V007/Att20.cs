/*
 * Holds the answers of one attachment form as six serializable properties: four yes/no statements
 * and two nullable years, which the XML serializer writes in the order set by XmlElement Order 0
 * to 5. Every setter follows the same two-step protocol inherited from AttachmentBaseClass. It
 * first asks OnPropertyChanging with the property name, the old value and the new value. Only when
 * that returns true does it store the value and then raise OnPropertyChanged. Caption attributes
 * carry the display and documentation texts for each property, and CobolId returns a fixed
 * identifier for the attachment.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
   /// <summary>
   /// Priloga 20
   /// </summary>
   [Caption("PRIGLASITEV ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov", 0)]
   [Caption("Na podlagi 67.b člena Zakona o davku od dohodkov pravnih oseb (Uradni list RS, št. 117/06, 56/08, 76/08, 5/09, 96/09, 110/09 – ZDavP-2B, 43/10, 59/11, 24/12, 30/12, 94/12 in 81/13; v nadaljnjem besedilu: ZDDPO-2) in  382.a člena Zakona o davčnem postopku  (Uradni list RS, št. 13/11 – uradno prečiščeno besedilo, 32/12 in 94/12) v povezavi z 98. členom Zakona o spremembah in dopolnitvah Zakona o davčnem postopku (Uradni list RS, št. 94/12)", 2)]
   [Caption("Priloga 20", 1, Doc = true, ShortDoc = true)]
   public class Att20 : AttachmentBaseClass
   {

      /// <summary>
      /// Izjavljam, da bo davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov
      /// </summary>
      [Caption("Izjavljam, da bo davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov", 1)]
      [Caption("Izjava I", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 0)]
      public bool Is_I
      {
         get
         {
            return _is_I;
         }

         set
         {
            // If OnPropertyChanging returns false, the new value is dropped: the field keeps its
            // old value and no OnPropertyChanged is raised.
            if (OnPropertyChanging("Is_I", _is_I, value))
            {
               // The field is assigned before OnPropertyChanged is raised, so any handler that
               // reads Is_I during the notification already sees the new value.
               _is_I = value;
               OnPropertyChanged("Is_I");
            }
         }
      }

      /// <summary>
      /// Nullable, so an unanswered year stays distinct from any real year. Format asks for an
      /// integer with IntAsPlainText set.
      /// </summary>
      [Caption("Leto pričetka normiranstva", 0, ShortDoc = true)]
      [Caption("Leto ugotavljanja davčno osnove z upoštevanjem normiranih odhodkov", 1, Doc = true)]
      [Caption("Izjavljam, da bo zgoraj navedeni davčni zavezanec ugotavljal davčno osnovo z upoštevanjem normiranih odhodkov za davčno obdobje, ki se začne s 1. 1.", 2)]
      [Caption("(LLLL+1), in za naslednja davčna obdobja do preklica oziroma do davčnega obdobja, ko ne bo več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov.", 3)]
      [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
      [XmlElement(Order = 1)]
      public int? YearNorm
      {
         get
         {
            return _yearNorm;
         }

         set
         {
            // Old and new int? values go to OnPropertyChanging as they are, so null is accepted or
            // rejected like any year.
            if (OnPropertyChanging("YearNorm", _yearNorm, value))
            {
               _yearNorm = value;
               OnPropertyChanged("YearNorm");
            }
         }
      }

      /// <summary>
      /// Six Caption attributes with indexes 0 to 5 are attached. Index 0 is the short name flagged
      /// for Doc and ShortDoc, and the others split the statement text into parts.
      /// </summary>
      [Caption("da je davčni zavezanec družba po zakonu, ki ureja gospodarske družbe oziroma družbi primerljiva tuja oseba za poslovno enoto, ki jo ima v Sloveniji,", 2)]
      [Caption("Izjava II", 0, ShortDoc = true, Doc = true)]
      [Caption("Izjavljam, da zgoraj navedeni davčni zavezanec izpolnjuje pogoje za ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in sicer:", 1)]
      [Caption("da v koledarskem letu ", 3)]
      [Caption("prihodki, ugotovljeni po pravilih o računovodenju, pri zavezancu niso presegli 50.000 eurov.", 4)]
      [Caption("V primeru poslovne enote se ta pogoj nanaša na celotne prihodke zavezanca nerezidenta.", 5)]
      [XmlElement(Order = 2)]
      public bool Is_II
      {
         get
         {
            return _is_II;
         }

         set
         {
            if (OnPropertyChanging("Is_II", _is_II, value))
            {
               _is_II = value;
               OnPropertyChanged("Is_II");
            }
         }
      }

      /// <summary>
      /// Leto, v katerem prihodki niso presegli 50.000 evrov 
      /// </summary>
      [Caption("prihodki, ugotovljeni po pravilih o računovodenju, pri zavezancu niso presegli 50.000 eurov. V primeru poslovne enote se ta pogoj nanaša na celotne prihodke zavezanca nerezidenta", 2)]
      [Caption("Leto prihodkov pod mejo", 0, ShortDoc = true)]
      [Caption("Leto, v katerem prihodki niso presegli 50.000 evrov ", 1, Doc = true)]
      [Format(FormatTypeEnum.Int, IntAsPlainText = true)]
      [XmlElement(Order = 3)]
      public int? Statement2_year
      {
         get
         {
            return _statement2_year;
         }

         set
         {
            // Same protocol as YearNorm: a null year is a valid new value, and nothing here checks
            // the range or the relation to YearNorm.
            if (OnPropertyChanging("Statement2_year", _statement2_year, value))
            {
               _statement2_year = value;
               OnPropertyChanged("Statement2_year");
            }
         }
      }

      /// <summary>
      /// da v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov ni:
      /// </summary>
      [Caption("1. Izjavljam, da zgoraj navedeni davčni zavezanec v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov ni:", 1)]
      [Caption("ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;", 2)]
      [Caption("se preoblikoval s prenosom enega ali več obratov na fizično osebo, ki opravlja dejavnost, če je ta fizična oseba predhodno imela delež v zavezancu, ali na družbo, s pridobitvijo lastniškega deleža;", 3)]
      [Caption("pričel poslovati na podlagi prenosa enega ali več obratov od druge fizične ali pravne osebe.", 4)]
      [Caption("Izjava III.1", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 4)]
      public bool Is_III_1
      {
         get
         {
            return _is_III_1;
         }

         set
         {
            // A rejected change leaves _is_III_1 as it was, so Is_III_1 and Is_III_2 can hold any
            // combination; no rule between them is enforced here.
            if (OnPropertyChanging("Is_III_1", _is_III_1, value))
            {
               _is_III_1 = value;
               OnPropertyChanged("Is_III_1");
            }
         }
      }

      /// <summary>
      /// 2. Izjavljam, da so zaradi okoliščine, določene v prvem odstavku 67.d člena ZDDPO-2 (navedene pod III.1.), do katere je prišlo v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov, med prihodki zavezanca po 67.b členu ZDDPO-2 upoštevani tudi prihodki, navedeni v drugem odstavku 67.d člena ZDDPO-2
      /// </summary>
      [Caption("2. Izjavljam, da so zaradi okoliščine, določene v prvem odstavku 67.d člena ZDDPO-2 (navedene pod III.1.), do katere je prišlo v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov, med prihodki zavezanca po 67.b členu ZDDPO-2 upoštevani tudi prihodki, navedeni v drugem odstavku 67.d člena ZDDPO-2", 1)]
      [Caption("prihodki zgoraj navedenega zavezanca in družbe, zavoda ali primerljive osebe po tujem pravu, ugotovljeni po pravilih o računovodenju,", 2)]
      [Caption("prihodki zgoraj navedenega zavezanca in družbe, ki je prevzela enega ali več obratov zavezanca,", 3)]
      [Caption("prihodki zgoraj navedenega zavezanca in osebe, ki je prenesla enega ali več obratov na zavezanca,", 4)]
      [Caption("doseženi v koledarskem letu pred davčnim obdobjem, za katero se uveljavlja ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov, in ti skupaj ne presegajo 50.000 eurov.", 5)]
      [Caption("Izjava III.2", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 5)]
      public bool Is_III_2
      {
         get
         {
            return _is_III_2;
         }

         set
         {
            if (OnPropertyChanging("Is_III_2", _is_III_2, value))
            {
               _is_III_2 = value;
               OnPropertyChanged("Is_III_2");
            }
         }
      }

      /// <summary>
      /// XmlIgnore keeps this identifier out of the serialized XML. It is read-only and returns the
      /// same three-character string on every call.
      /// </summary>
      [XmlIgnore]
      public override string CobolId
      {
         get
         {
            return "020";
         }
      }

      /// <summary>
      /// Backing fields start as false and null, so a new object reports every statement unchecked
      /// and both years unset until a setter accepts a value.
      /// </summary>
      private bool _is_I;
      private int? _yearNorm;
      private bool _is_II;
      private int? _statement2_year;
      private bool _is_III_1;
      private bool _is_III_2;
   }
}

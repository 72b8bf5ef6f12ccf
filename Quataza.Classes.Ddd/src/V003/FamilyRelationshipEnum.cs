/*
 * Lists the relationship codes a supported family member can have, each with a short code caption
 * at index 0 and longer descriptive captions. There are no XmlEnum attributes, so XmlSerializer
 * writes each member by its name and a row carries A1 through A5, B, C or D in its XML.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V003
{
    public partial class Att13
    {
        /// <summary>
        /// Member order sets the underlying values 0 to 7, and A1 is the value of an unset field.
        /// Reordering members changes both the code a default row gets and the stored numeric
        /// values.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FamilyRelationshipEnum
        {
            [Caption("Otrok do 18. leta starosti", 1, Doc = true)]
            [Caption("A1", 0, ShortCut = true)]
            A1,
            /// <summary>
            /// A2 to A5 carry a shortened caption at index 1 and the full text at index 2 marked
            /// Doc. A1, B, C and D have a single long caption at index 1 marked Doc instead.
            /// </summary>
            [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]
            [Caption("Otrok od 18. do 26. leta starosti, ki nadaljuje šolanje na srednji, višji ali visoki stopnji", 2, Doc = true)]
            [Caption("A2", 0, ShortCut = true)]
            A2,
            [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)]
            [Caption("Otrok po 26. letu starosti, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true)]
            [Caption("A3", 0, ShortCut = true)]
            A3,
            /// <summary>
            /// The attributes are listed in a different order than on A2 and A3, but the caption
            /// set is the same: full text at index 2 with Doc and shortened text at index 1.
            /// </summary>
            [Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc = true)]
            [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)]
            [Caption("A4", 0, ShortCut = true)]
            A4,
            [Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)]
            [Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc = true)]
            [Caption("A5", 0, ShortCut = true)]
            A5,
            [Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc = true)]
            [Caption("B", 0, ShortCut = true)]
            B,
            [Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc = true)]
            [Caption("C", 0, ShortCut = true)]
            C,
            [Caption("Starši oziroma posvojitelji zavezanca.", 1, Doc = true)]
            [Caption("D", 0, ShortCut = true)]
            D
        }
    }
}

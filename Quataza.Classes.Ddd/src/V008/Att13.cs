/*
 * Holds the dependent family members attachment with the code "013" as one TableData list of
 * RowData rows. Each row holds a name, birth year, tax number, relationship code and support
 * months. Every setter in the attachment and its rows uses the same guard: it passes the old and
 * new value to OnPropertyChanging, and only when that returns true does it store the value and
 * raise OnPropertyChanged. The class checks nothing else itself. Labels, input rules and XML
 * element order live only in the Caption, Format and XmlElement attributes.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
    #region Annotations

    // The attachment carries three captions, with indices 0 to 2. Only the one at index 1 is
    // flagged Doc and ShortDoc.
    [Serializable, Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0)]
    [Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
    [Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
    #endregion

    public class Att13 : AttachmentBaseClass
    {
        /// <summary>
        /// XmlArray writes the rows inside one wrapper element, one child per row. It comes first
        /// among the attachment's serialized members.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // A false result from OnPropertyChanging skips both the assignment and
                // OnPropertyChanged, so the previous list stays in place. Every other setter here
                // follows the same steps.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;

                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// The identifier is a fixed string. XmlIgnore keeps it out of the serialized XML, and it
        /// has no setter.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "013"; }
        }
        /// <summary>
        /// Starts as an empty list, so a new attachment can take rows without a null check. The
        /// setter still accepts null.
        /// </summary>
        private TableData _table = new TableData();

        #region Types

        /// <summary>
        /// Adds nothing to BaseList&lt;RowData&gt;. It gives the row list its own serializable
        /// type.
        /// </summary>
        [Serializable, XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name differs from the one on Att13a.RowData, so the two nested
        /// classes both named RowData do not share an XML type name.
        /// </summary>
        [Serializable, XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// The only row field marked Required. It must hold 1 to 50 characters, and
            /// ValidateCalculation is switched off for it.
            /// </summary>
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("1.", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;

                        OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _nameSurname;

            /// <summary>
            /// Nullable, so null means not entered. The format only demands a non-negative integer,
            /// so no range of years is enforced here. Here ShortDoc sits on the number caption
            /// rather than the text caption, unlike NameSurname.
            /// </summary>
            [Caption("Leto rojstva", 1, Doc = true)]
            [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 1)]
            public int? YearOfBirth
            {
                get { return _yearOfBirth; }
                set
                {
                    if (OnPropertyChanging("YearOfBirth", _yearOfBirth, value))
                    {
                        _yearOfBirth = value;

                        OnPropertyChanged("YearOfBirth");
                    }
                }
            }
            private int? _yearOfBirth;

            /// <summary>
            /// Uses the TaxNo format but, unlike NameSurname, has no Required flag. Its number
            /// caption is "3" with no trailing dot, as is the one for FamilyRelationship.
            /// </summary>
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo)]
            [XmlElement(Order = 2)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;

                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            private string _taxNo;

            /// <summary>
            /// Not nullable and without a Format attribute, so a new row already holds the enum's
            /// zero value, A1, before anything is chosen.
            /// </summary>
            [Caption("Sorodstveno razmerje", 1, Doc = true, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            public FamilyRelationshipEnum FamilyRelationship
            {
                get { return _familyRelationship; }
                set
                {
                    if (OnPropertyChanging("FamilyRelationship", _familyRelationship, value))
                    {
                        _familyRelationship = value;

                        OnPropertyChanged("FamilyRelationship");
                    }
                }
            }
            private FamilyRelationshipEnum _familyRelationship;

            /// <summary>
            /// Only the non-negative integer rule applies. Nothing in this class limits the value
            /// to a month range or compares it with SupportToMonth.
            /// </summary>
            [Caption("Vzdrževan od meseca", 1, Doc = true)]
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 4)]
            public int? SupportFromMonth
            {
                get { return _supportFromMonth; }
                set
                {
                    if (OnPropertyChanging("SupportFromMonth", _supportFromMonth, value))
                    {
                        _supportFromMonth = value;

                        OnPropertyChanged("SupportFromMonth");
                    }
                }
            }
            private int? _supportFromMonth;

            /// <summary>
            /// Same rules as SupportFromMonth. ShortDoc again sits on the number caption.
            /// </summary>
            [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vzdrževan do meseca", 1, Doc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 5)]
            public int? SupportToMonth
            {
                get { return _supportToMonth; }
                set
                {
                    if (OnPropertyChanging("SupportToMonth", _supportToMonth, value))
                    {
                        _supportToMonth = value;

                        OnPropertyChanged("SupportToMonth");
                    }
                }
            }
            private int? _supportToMonth;
        }

        /// <summary>
        /// XmlSerializer writes enum members by name (A1 … E), not by number. The explicit values 0
        /// to 8 keep the numeric order fixed. Index 0 always holds the short code. A2 to A5 add a
        /// long Doc text at index 2 and a shortened text at index 1, while the others have a single
        /// text at index 1.
        /// </summary>
        [Serializable, XmlType(AnonymousType = true)]
        public enum FamilyRelationshipEnum
        {
            #region Annotations

            [Caption("Otrok do 18. leta starosti", 1, Doc = true)]
            [Caption("A1", 0, ShortCut = true)]

            #endregion
            A1 = 0,

            #region Annotations

            [Caption("Otrok od 18. do 26. leta starosti, neprekinjeno ali s prekinitvijo do enega leta nadaljuje šolanje na srednji, višji ali visoki stopnji, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana", 2, Doc = true)]
            [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]
            [Caption("A2", 0, ShortCut = true)]
            #endregion
            A2 = 1,

            #region Annotations

            [Caption("Otrok po 26. letu starosti, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true)]
            [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)]
            [Caption("A3", 0, ShortCut = true)]
            #endregion
            A3 = 2,

            #region Annotations

            [Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc = true)]
            [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)]
            [Caption("A4", 0, ShortCut = true)]

            #endregion
            A4 = 3,

            #region Annotations

            [Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc = true)]
            [Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)]
            [Caption("A5", 0, ShortCut = true)]
            #endregion
            A5 = 4,

            #region Annotations

            [Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc = true)]
            [Caption("B", 0, ShortCut = true)]

            #endregion
            B = 5,

            #region Annotations

            [Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc = true)]
            [Caption("C", 0, ShortCut = true)]

            #endregion
            C = 6,

            #region Annotations

            [Caption("Starši oziroma posvojitelji zavezanca.", 1, Doc = true)]
            [Caption("D", 0, ShortCut = true)]

            #endregion
            D = 7,

            #region Annotations

            /// <summary>
            /// The last member, 8. Its text caption, like the others, is at index 1 with Doc set.
            /// </summary>
            [Caption("Drug član kmečkega gospodinjstva.", 1, Doc = true)]
            [Caption("E", 0, ShortCut = true)]
            #endregion
            E = 8,
        }
        #endregion
    }
}

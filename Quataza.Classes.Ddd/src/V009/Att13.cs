/*
 * Holds the dependent-family-member attachment as one list of rows. Each row records a person's
 * name, year of birth, tax number, relationship code, and the first and last month of support.
 * Every setter follows the same pattern: it calls OnPropertyChanging with the old and new value,
 * and only when that returns true does it store the field and raise OnPropertyChanged. A refused
 * change therefore leaves the row untouched and sends no notification. XmlSerializer writes the
 * table and each row's fields in the fixed sequence set by the Order values. The Caption and
 * Format attributes carry the Slovenian form labels and input rules alongside the data.
 */
namespace Quataza.Classes.Ddd.V009
{
    using System.Xml.Serialization;
    using Quataza.Common;

    /// <summary>
    /// The three captions put the form heading before the attachment, the member-list label after
    /// it, and the attachment number at its start. Only the attachment number is flagged for both
    /// Doc and ShortDoc output.
    /// </summary>
    [Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", CaptionPositionEnum.BeforeBegin)]
    [Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", CaptionPositionEnum.AfterEnd)]
    [Caption("Priloga 13", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true)]
    public class Att13 : AttachmentBaseClass
    {
        /// <summary>
        /// The table starts as an empty list rather than null, so rows can be added at once and an
        /// attachment with no members still serialises a Table.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// XmlArray writes the list as one wrapper element with a child per row. Replacing the
        /// whole list goes through the same change check as a single field, so a refused
        /// replacement keeps the old list and its rows.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

        /// <summary>
        /// XmlIgnore keeps this identifier out of the XML. The value is a constant for the
        /// attachment and does not depend on the rows.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "013"; } }
        #region TableData
        /// <summary>
        /// AnonymousType keeps the nested list from becoming a named XML schema type;
        /// BaseList&lt;RowData&gt; supplies the list behaviour.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }
        #endregion

        #region RowData
        /// <summary>
        /// The explicit XML type name matters because Att13a also nests a class called RowData.
        /// XmlSerializer rejects two types with the same XML name in one namespace, so dropping or
        /// duplicating this name can break serialisation when both attachments are used together.
        /// </summary>
        [XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _nameSurname;
            #region Properties

            /// <summary>
            /// The Format attribute declares the name as required SafeString text of 1 to 50
            /// characters, with ValidateCalculation switched off.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Ime in priimek", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true),
             Caption("1.", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
            public string NameSurname { get { return _nameSurname; } set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } } }

            /// <summary>
            /// Nullable, so a year that was never entered stays distinct from an entered value such
            /// as zero.
            /// </summary>
            private int? _yearOfBirth;
            [XmlElement(Order = 1)]
            [Caption("Leto rojstva", CaptionPositionEnum.AfterBegin, Doc = true),
             Caption("2.", CaptionPositionEnum.BeforeBegin, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            public int? YearOfBirth { get { return _yearOfBirth; } set { if (OnPropertyChanging("YearOfBirth", _yearOfBirth, value)) { _yearOfBirth = value; OnPropertyChanged("YearOfBirth"); } } }

            /// <summary>
            /// Carries the TaxNo format but, unlike the name, is not flagged Required.
            /// </summary>
            private string _taxNo;
            [XmlElement(Order = 2)]
            [Caption("Davčna številka", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true),
             Caption("3", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

            /// <summary>
            /// Not nullable, so a new row holds A1, the enum's first member, until another
            /// relationship is assigned. XmlSerializer writes the value as the member name, for
            /// example A2 or E.
            /// </summary>
            private FamilyRelationshipEnum _familyRelationship;
            [XmlElement(Order = 3)]
            [Caption("Sorodstveno razmerje", CaptionPositionEnum.AfterBegin, Doc = true, ShortDoc = true),
             Caption("4", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            public FamilyRelationshipEnum FamilyRelationship { get { return _familyRelationship; } set { if (OnPropertyChanging("FamilyRelationship", _familyRelationship, value)) { _familyRelationship = value; OnPropertyChanged("FamilyRelationship"); } } }

            /// <summary>
            /// Start and end of support are separate nullable months, so a row may give one, both
            /// or neither. Each setter stores whatever value passes the change check, without
            /// comparing it to the other month.
            /// </summary>
            private int? _supportFromMonth;
            [XmlElement(Order = 4)]
            [Caption("Vzdrževan od meseca", CaptionPositionEnum.AfterBegin, Doc = true),
             Caption("5.", CaptionPositionEnum.BeforeBegin, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            public int? SupportFromMonth { get { return _supportFromMonth; } set { if (OnPropertyChanging("SupportFromMonth", _supportFromMonth, value)) { _supportFromMonth = value; OnPropertyChanged("SupportFromMonth"); } } }

            private int? _supportToMonth;
            [XmlElement(Order = 5)]
            [Caption("Vzdrževan do meseca", CaptionPositionEnum.AfterBegin, Doc = true),
             Caption("6.", CaptionPositionEnum.BeforeBegin, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            public int? SupportToMonth { get { return _supportToMonth; } set { if (OnPropertyChanging("SupportToMonth", _supportToMonth, value)) { _supportToMonth = value; OnPropertyChanged("SupportToMonth"); } } }
            #endregion
        }
        #endregion

        #region enum FamilyRelationshipEnum
        /// <summary>
        /// XmlSerializer writes and reads each value by its member name, so renaming a member
        /// changes the XML text and stops older documents from loading. The BeforeBegin captions
        /// repeat each code as a shortcut, while the other captions hold the Slovenian description.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FamilyRelationshipEnum
        {
            [Caption("A1", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Otrok do 18. leta starosti", CaptionPositionEnum.AfterBegin, Doc = true)]
            A1,

            /// <summary>
            /// A2 to A5 each carry an abbreviated AfterBegin text and a full AfterEnd text, and
            /// only the full one is marked Doc. A1, by contrast, has a single description that is
            /// also the Doc text.
            /// </summary>
            [Caption("A2", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", CaptionPositionEnum.AfterBegin)]
            [Caption("Otrok od 18. do 26. leta starosti, neprekinjeno ali s prekinitvijo do enega leta nadaljuje šolanje na srednji, višji ali visoki stopnji, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana", CaptionPositionEnum.AfterEnd, Doc = true)]
            A2,

            [Caption("A3", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", CaptionPositionEnum.AfterBegin)]
            [Caption("Otrok po 26. letu starosti, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", CaptionPositionEnum.AfterEnd, Doc = true)]
            A3,

            [Caption("A4", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", CaptionPositionEnum.AfterBegin)]
            [Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", CaptionPositionEnum.AfterEnd, Doc = true)]
            A4,

            [Caption("A5", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", CaptionPositionEnum.AfterBegin)]
            [Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", CaptionPositionEnum.AfterEnd, Doc = true)]
            A5,

            /// <summary>
            /// From B onward each code again has a single Doc description. They cover a child
            /// unable to work, a spouse or partner who neither works nor runs an activity, parents
            /// or adoptive parents, and another member of the farm household.
            /// </summary>
            [Caption("B", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", CaptionPositionEnum.AfterBegin, Doc = true)]
            B,

            [Caption("C", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", CaptionPositionEnum.AfterBegin, Doc = true)]
            C,

            [Caption("D", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Starši oziroma posvojitelji zavezanca.", CaptionPositionEnum.AfterBegin, Doc = true)]
            D,

            [Caption("E", CaptionPositionEnum.BeforeBegin, ShortCut = true)]
            [Caption("Drug član kmečkega gospodinjstva.", CaptionPositionEnum.AfterBegin, Doc = true)]
            E
        }

        #endregion

    }

}

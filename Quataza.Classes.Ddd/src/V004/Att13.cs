/*
 * Models the attachment that lists supported family members, one row per person with name, birth
 * year, tax number, relationship code and the first and last month of support. The attachment
 * holds a single row table, and the rows' elements are written in the sequence fixed by their
 * Order values. Caption and Format attributes supply labels and field rules for display and
 * checks. Every setter follows one pattern: it passes the old and new value to OnPropertyChanging,
 * and only when that returns true does it store the value and raise OnPropertyChanged, so a
 * refused change leaves both the field and listeners untouched.
 */
namespace Quataza.Classes.Ddd.V004;

using System;
using System.Xml.Serialization;
using Quataza.Common;

[Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", CaptionLevel.Zero)]
[Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", CaptionLevel.Two)]
[Caption("Priloga 13", CaptionLevel.One, Doc = true, ShortDoc = true)]
public class Att13 : AttachmentBaseClass
{
    /// <summary>
    /// Serialized as an XML array wrapper with one child element per row, and placed first in the
    /// attachment.
    /// </summary>
    [XmlArray(Order = 0)]
    public TableData Table
    {
        get => this._table;
        set
        {
            // Replacing the whole list goes through this guard. Rows added to or removed from the
            // existing list never pass through this setter.
            if (this.OnPropertyChanging("Table", this._table, value))
            {
                this._table = value;
                this.OnPropertyChanged("Table");
            }
        }
    }

    /// <summary>
    /// Excluded from XML so the identifier is never written as an element of the attachment.
    /// </summary>
    [XmlIgnore]
    public override string CobolId => "013";

    /// <summary>
    /// Starts as an empty list, so a new attachment exposes a non-null table with zero rows.
    /// </summary>
    private TableData _table = new TableData();

    /// <summary>
    /// Empty subclass that gives the generic row list a concrete, anonymous XML type for the
    /// serializer.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    /// <summary>
    /// The explicit XML type name keeps this nested RowData apart from the other attachments'
    /// RowData classes, which would otherwise share a type name for the serializer.
    /// </summary>
    [XmlType("Att13TableRowData", AnonymousType = true)]
    public class RowData : BaseClass
    {
        /// <summary>
        /// Format marks the name as required, 1 to 50 characters. Order 0 to 5 on the row's
        /// properties fixes the element sequence within each row element.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("1.", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Ime in priimek", CaptionLevel.One, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
        public string NameSurname
        {
            get => this._nameSurname;
            set
            {
                if (this.OnPropertyChanging("NameSurname", this._nameSurname, value))
                {
                    this._nameSurname = value;
                    this.OnPropertyChanged("NameSurname");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may leave the birth year empty. The Integer format sets no range.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("2.", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
        [Caption("Leto rojstva", CaptionLevel.One, Doc = true)]
        [Format(FormatTypeEnum.Int)]
        public int? YearOfBirth
        {
            get => this._yearOfBirth;
            set
            {
                if (this.OnPropertyChanging("YearOfBirth", this._yearOfBirth, value))
                {
                    this._yearOfBirth = value;
                    this.OnPropertyChanged("YearOfBirth");
                }
            }
        }

        /// <summary>
        /// Validated by the tax-number format rather than as free text.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("3", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Davčna številka", CaptionLevel.One, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.TaxNo)]
        public string TaxNo
        {
            get => this._taxNo;
            set
            {
                if (this.OnPropertyChanging("TaxNo", this._taxNo, value))
                {
                    this._taxNo = value;
                    this.OnPropertyChanged("TaxNo");
                }
            }
        }

        /// <summary>
        /// Not nullable, so a newly created row already holds A1, the first enum member with value
        /// 0, and the relationship is always serialized.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("4", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Sorodstveno razmerje", CaptionLevel.One, Doc = true, ShortDoc = true)]
        public FamilyRelationshipEnum FamilyRelationship
        {
            get => this._familyRelationship;
            set
            {
                if (this.OnPropertyChanging("FamilyRelationship", this._familyRelationship, value))
                {
                    this._familyRelationship = value;
                    this.OnPropertyChanged("FamilyRelationship");
                }
            }
        }

        /// <summary>
        /// Stored as given. The Integer format sets no 1 to 12 month range.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("5.", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
        [Caption("Vzdrževan od meseca", CaptionLevel.One, Doc = true)]
        [Format(FormatTypeEnum.Int)]
        public int? SupportFromMonth
        {
            get => this._supportFromMonth;
            set
            {
                if (this.OnPropertyChanging("SupportFromMonth", this._supportFromMonth, value))
                {
                    this._supportFromMonth = value;
                    this.OnPropertyChanged("SupportFromMonth");
                }
            }
        }

        /// <summary>
        /// Set independently of SupportFromMonth, so the two months can arrive in either order
        /// without either setter rejecting the other.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("6.", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
        [Caption("Vzdrževan do meseca", CaptionLevel.One, Doc = true)]
        [Format(FormatTypeEnum.Int)]
        public int? SupportToMonth
        {
            get => this._supportToMonth;
            set
            {
                if (this.OnPropertyChanging("SupportToMonth", this._supportToMonth, value))
                {
                    this._supportToMonth = value;
                    this.OnPropertyChanged("SupportToMonth");
                }
            }
        }

        private string _nameSurname;
        private int? _yearOfBirth;
        private string _taxNo;
        private FamilyRelationshipEnum _familyRelationship;
        private int? _supportFromMonth;
        private int? _supportToMonth;
    }

    /// <summary>
    /// Serialized by member name, A1 through E. The ShortCut caption gives the short code and the
    /// longer captions give the full description. Several members carry both an abbreviated and a
    /// full-length caption level.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum FamilyRelationshipEnum
    {
        [Caption("A1", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Otrok do 18. leta starosti", CaptionLevel.One, Doc = true)]
        A1,
        [Caption("A2", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", CaptionLevel.One)]
        [Caption("Otrok od 18. do 26. leta starosti, ki nadaljuje šolanje na srednji, višji ali visoki stopnji", CaptionLevel.Two, Doc = true)]
        A2,
        [Caption("A3", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", CaptionLevel.One)]
        [Caption("Otrok po 26. letu starosti, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", CaptionLevel.Two, Doc = true)]
        A3,
        [Caption("A4", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", CaptionLevel.One)]
        [Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", CaptionLevel.Two, Doc = true)]
        A4,
        [Caption("A5", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", CaptionLevel.One)]
        [Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z zakonom o pokojninskem in invalidskem zavarovanju", CaptionLevel.Two, Doc = true)]
        A5,
        [Caption("B", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", CaptionLevel.One, Doc = true)]
        B,
        [Caption("C", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", CaptionLevel.One, Doc = true)]
        C,
        [Caption("D", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Starši oziroma posvojitelji zavezanca.", CaptionLevel.One, Doc = true)]
        D,
        [Caption("E", CaptionLevel.Zero, ShortCut = true)]
        [Caption("Drug član kmetijskega gospodinjstva.", CaptionLevel.One, Doc = true)]
        E
    }
}

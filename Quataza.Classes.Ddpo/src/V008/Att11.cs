/*
 * Models attachment 11 of the same return: a list of period rows recording the increase or
 * decrease of tax caused by changes to the foreign tax deduction, plus one total. Each row has a
 * period, the deduction recognised for that period, the possible deduction after the changes, and
 * the difference between them. As in the other attachments, every decimal setter applies RoundUp
 * first and then lets OnPropertyChanging veto the change before storing the value and notifying.
 * No totals or differences are computed in this class.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V008
{
/// <summary>
/// The slot 3 note, referenced by the ** in E20's caption, says that the possible deduction is
/// recomputed on the foreign tax deduction form marked as a recalculation, which is attached to
/// this form.
/// </summary>
[Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)")]
[Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA", 2)]
[Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
[Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
public class Att11 : AttachmentBaseClass
{
    #region Data Classes

    /// <summary>
    /// This is the row list behind Table and adds nothing to BaseList.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    /// <summary>
    /// One period row in which columns 1 to 4 map to the period, E10, E20 and E30. The explicit XML
    /// type name sets it apart from the other row types named RowData.
    /// </summary>
    [XmlType("Att11TableRowData", AnonymousType = true)]
    public class RowData : BaseClass, IPeriodRow, IDataObject
    {
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        private decimal? _e10;
        private decimal? _e20;
        private decimal? _e30;

        /// <summary>
        /// Both period dates share column 1, and the Format attribute marks them as required, but
        /// the setter accepts null.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Od", 3)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("Obdobje od", 2, ShortDoc = true)]
        [Caption("Obdobje odbitka tujega davka - Od", 1)]
        [Caption("Obdobje odbitka tujega davka", 4, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart
        {
            get => _periodStart;
            set
            {
                if (!OnPropertyChanging(nameof(PeriodStart), _periodStart, value)) return;
                _periodStart = value;
                OnPropertyChanged(nameof(PeriodStart));
            }
        }

        [XmlElement(Order = 1)]
        [Caption("Do", 0)]
        [Caption("1", 3, ShortCut = true)]
        [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd
        {
            get => _periodEnd;
            set
            {
                if (!OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value)) return;
                _periodEnd = value;
                OnPropertyChanged(nameof(PeriodEnd));
            }
        }

        /// <summary>
        /// Column 2 holds the deduction recognised in the period when the foreign tax was deducted.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Prizn. odbitek", 2, ShortDoc = true)]
        [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10
        {
            get => _e10;
            set
            {
                value = RoundUp(value, "E10");
                if (!OnPropertyChanging(nameof(E10), _e10, value)) return;
                _e10 = value;
                OnPropertyChanged(nameof(E10));
            }
        }

        /// <summary>
        /// Column 3 holds the possible deduction recomputed with the changes taken into account.
        /// The ** in the slot 1 caption points to the class-level note.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Možni obitek", 3, ShortDoc = true)]
        [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
        [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20
        {
            get => _e20;
            set
            {
                value = RoundUp(value, "E20");
                if (!OnPropertyChanging(nameof(E20), _e20, value)) return;
                _e20 = value;
                OnPropertyChanged(nameof(E20));
            }
        }

        /// <summary>
        /// The caption "4 = 2-3" defines E30 as E10 minus E20. For example, 500 - 350 gives an
        /// increase of 150, while 300 - 450 gives -150, a decrease. The setter stores whatever
        /// value it receives after RoundUp and does not compute this.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("4 = 2-3", 0)]
        [Caption("4", 2, ShortCut = true)]
        [Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30
        {
            get => _e30;
            set
            {
                value = RoundUp(value, "E30");
                if (!OnPropertyChanging(nameof(E30), _e30, value)) return;
                _e30 = value;
                OnPropertyChanged(nameof(E30));
            }
        }
    }

    #endregion

    /// <summary>
    /// The table starts empty rather than null, so a new attachment serializes with no rows.
    /// </summary>
    private TableData _table = new TableData();
    private decimal? _e30Sum;

    [XmlArray(Order = 0)]
    public TableData Table
    {
        get => _table;
        set
        {
            if (!OnPropertyChanging(nameof(Table), _table, value)) return;
            _table = value;
            OnPropertyChanged(nameof(Table));
        }
    }

    /// <summary>
    /// This holds the total of column 4 over all rows, so it can be negative when the decreases
    /// outweigh the increases. Nothing here sums the rows.
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E30Sum
    {
        get => _e30Sum;
        set
        {
            value = RoundUp(value, "E30Sum");
            if (!OnPropertyChanging(nameof(E30Sum), _e30Sum, value)) return;
            _e30Sum = value;
            OnPropertyChanged(nameof(E30Sum));
        }
    }

    /// <summary>
    /// This is a fixed identifier that overrides the base class value.
    /// </summary>
    public override string CobolId => "011";
}
}

/*
 * Holds the donation deduction attachment as fifteen nullable amounts. There are nine amounts for
 * donation purposes, their total and a control value, then two payments, their total and a second
 * control value. Every setter first passes the value to RoundUp with its own property name. It
 * then asks OnPropertyChanging whether to accept the value, and only on true does it store it and
 * call OnPropertyChanged. XmlElement Order values 0 to 14 fix the element sequence in the XML. No
 * property is derived from another, so totals and control values hold whatever is assigned.
 */
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V001 {
    /// <summary>
    /// RoundUp, OnPropertyChanging and OnPropertyChanged are not declared in this class, so they
    /// come through AttachmentBaseClass. The three class captions are told apart only by their
    /// Order value.
    /// </summary>
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKA POD ZAP. ŠT. 15.10 IN 15.11 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (52. čl. ZDDPO-1)", 0)]
    public class Att09 : AttachmentBaseClass {
        #region Fields
        /// <summary>
        /// The fields are nullable so that an empty entry stays distinct from an entered zero.
        /// </summary>
        private decimal? _e10;
        /// <summary>
        /// Each of these fields backs exactly one property below and is written only through that
        /// property's setter.
        /// </summary>
        private decimal? _e20;
        private decimal? _e30;
        private decimal? _e40;
        private decimal? _e50;
        private decimal? _e60;
        private decimal? _e70;
        private decimal? _e80;
        private decimal? _e90;
        /// <summary>
        /// Nothing keeps _sum1 equal to the total of _e10 to _e90, and nothing checks it against
        /// _checkSum1.
        /// </summary>
        private decimal? _sum1;
        private decimal? _checkSum1;
        /// <summary>
        /// The second group starts here: two payment amounts, their total in _sum2 and the control
        /// value in _checkSum2.
        /// </summary>
        private decimal? _e100;
        private decimal? _e110;
        private decimal? _sum2;
        private decimal? _checkSum2;
        #endregion
        #region Public properties
        /// <summary>
        /// Only E10 carries the column heading captions (orders 2 to 7) for the table layout; the
        /// other rows have just a shortcut and a label. A rejected change keeps the old value and
        /// raises no notification. Because rounding comes first, assigning a value that rounds to
        /// the current one is compared as equal.
        /// </summary>
        [Caption("1", 0, ShortCut = true)]
        [Caption("Humanitarni nameni", 1, ShortDoc = true, Doc = true)]
        [Caption("1.", 3)]
        [Caption("Zap. št.", 2)]
        [Caption("Namen donacije", 4)]
        [Caption("2", 5)]
        [Caption("Znesek donacij v davčnem obdobju", 6)]
        [Caption("3", 7)]
        [XmlElement(Order = 0), Format(FormatTypeEnum.Int)]
        public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
        /// <summary>
        /// E20 to E90 copy E10's pattern, and only the name string changes. When adding or copying
        /// a row, the same string must go to RoundUp, OnPropertyChanging and OnPropertyChanged, or
        /// rounding and notifications apply to another property.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Invalidski nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1), Format(FormatTypeEnum.Int)]
        public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
        [Caption("3", 0, ShortCut = true)]
        [Caption("Dobrodelni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 2), Format(FormatTypeEnum.Int)]
        public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
        [Caption("4", 0, ShortCut = true)]
        [Caption("Znanstveni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3), Format(FormatTypeEnum.Int)]
        public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
        [Caption("5", 0, ShortCut = true)]
        [Caption("Vzgojno-izobraževalni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 4), Format(FormatTypeEnum.Int)]
        public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }
        [Caption("6", 0, ShortCut = true)]
        [Caption("Športni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 5), Format(FormatTypeEnum.Int)]
        public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
        [Caption("7", 0, ShortCut = true)]
        [Caption("Kulturni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 6), Format(FormatTypeEnum.Int)]
        public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }
        [Caption("8", 0, ShortCut = true)]
        [Caption("Ekološki nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 7), Format(FormatTypeEnum.Int)]
        public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }
        [Caption("9", 0, ShortCut = true)]
        [Caption("Religiozni nameni", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 8), Format(FormatTypeEnum.Int)]
        public decimal? E90 { get { return _e90; } set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }
        /// <summary>
        /// For example, E10 = 100, E20 = 50 and every other row empty give a matching Sum1 of 150.
        /// The setter stores any value, matching or not.
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("Skupaj (1 - 9)", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 9), Format(FormatTypeEnum.Int)]
        public decimal? Sum1 { get { return _sum1; } set { value = RoundUp(value, "Sum1"); if (OnPropertyChanging("Sum1", _sum1, value)) { _sum1 = value; OnPropertyChanged("Sum1"); } } }
        /// <summary>
        /// This control value is entered alongside the total of rows 1 to 9. It is not computed
        /// from the other properties in this class.
        /// </summary>
        [Caption("4", 2)]
        [Caption("Kontrolni podatek – 0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc = true)]
        [Caption("Kontr.p.-0,3% prih.", 1, ShortDoc = true)]
        [XmlElement(Order = 10), Format(FormatTypeEnum.Int)]
        public decimal? CheckSum1 { get { return _checkSum1; } set { value = RoundUp(value, "CheckSum1"); if (OnPropertyChanging("CheckSum1", _checkSum1, value)) { _checkSum1 = value; OnPropertyChanged("CheckSum1"); } } }
        /// <summary>
        /// E100 takes Order 11 because CheckSum1 holds Order 10, so the second group follows the
        /// first group's control value in the XML.
        /// </summary>
        [Caption("10", 0, ShortCut = true)]
        [Caption("Izplačila političnim strankam", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 11), Format(FormatTypeEnum.Int)]
        public decimal? E100 { get { return _e100; } set { value = RoundUp(value, "E100"); if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } } }
        [Caption("11", 0, ShortCut = true)]
        [Caption("Izplačila reprezentativnim sindikatom", 1, Doc = true)]
        [Caption("Izplačila reprez. sind.", 2, ShortDoc = true)]
        [XmlElement(Order = 12), Format(FormatTypeEnum.Int)]
        public decimal? E110 { get { return _e110; } set { value = RoundUp(value, "E110"); if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } } }
        /// <summary>
        /// For example, E100 = 200 and E110 = 300 give a matching Sum2 of 500. As with Sum1,
        /// nothing enforces this.
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("Skupaj (10 in 11)", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 13), Format(FormatTypeEnum.Int)]
        public decimal? Sum2 { get { return _sum2; } set { value = RoundUp(value, "Sum2"); if (OnPropertyChanging("Sum2", _sum2, value)) { _sum2 = value; OnPropertyChanged("Sum2"); } } }
        /// <summary>
        /// CheckSum2 has no ShortCut caption, unlike every other row. Its Order of 14 makes it the
        /// last element in the XML.
        /// </summary>
        [Caption("Kontr.p.-3x plače", 1, ShortDoc = true)]
        [Caption("Kontrolni podatek – znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
        [XmlElement(Order = 14), Format(FormatTypeEnum.Int)]
        public decimal? CheckSum2 { get { return _checkSum2; } set { value = RoundUp(value, "CheckSum2"); if (OnPropertyChanging("CheckSum2", _checkSum2, value)) { _checkSum2 = value; OnPropertyChanged("CheckSum2"); } } }
        #endregion

        /// <summary>
        /// The identifier is a fixed three-character string with leading zeros. Keep it as text so
        /// the zeros are not lost.
        /// </summary>
        public override string CobolId { get { return "009"; } }
    }
}

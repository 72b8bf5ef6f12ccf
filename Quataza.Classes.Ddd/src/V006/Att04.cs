/*
 * Holds one attachment of the return as a flat set of twenty-nine income-statement rows. Each row
 * is a YearsData carrying the current-year and prior-year amounts named by the class captions.
 * Every row property follows the same pattern: the getter returns its backing field, and the
 * setter asks the base class through OnPropertyChanging, stores the value, then raises
 * OnPropertyChanged. All rows are stored, not calculated, so subtotal and total rows are held like
 * any other row. XmlElement Order fixes the XML element sequence, and CobolId supplies a fixed
 * code that is kept out of the XML.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using System.Xml.Serialization;
namespace Quataza.Classes.Ddd.V006
{
  /// <summary>
  /// Class caption indexes 0 to 4 give the attachment heading, its short document name, the two
  /// column headings for the amounts inside each YearsData, and a fifth heading. Row properties use
  /// indexes 0 to 2 instead, for the row number, the full text and the short label.
  /// </summary>
  [Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
  [Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
  [Caption("Znesek tekočega leta", 2)]
  [Caption("Znesek preteklega leta", 3)]
  [Caption("Poslovni izid", 4)]
  public class Att04 :AttachmentBaseClass
  {
    /// <summary>
    /// Property names do not follow row labels past row 5. E10 to E50 are rows 1 to 5, but E60 is
    /// row 5.1, E80 is row 6, E90 is row 6.1, and so on in steps of ten. Find a row by its index-0
    /// caption, not by its name.
    /// </summary>
    [Caption("1", 0, ShortCut = true)]
    [Caption("Čisti prihodki od prodaje", 1, Doc = true)]
    [Caption("vrstica 1", 2, ShortDoc = true)]
    [XmlElement(Order = 0)]
    public YearsData E10 {
      get {
        return _e10 ;
      }
      set {
        // The new value is stored only when OnPropertyChanging returns true; on false the
        // assignment is dropped with no error and no change event. OnPropertyChanged runs only
        // after the field holds the new value, so listeners read the updated row.
        if(OnPropertyChanging("E10", _e10, value)) {
          _e10 = value ;
          OnPropertyChanged("E10");
        }
      }
    }
    /// <summary>
    /// Row 2 enters the row 17 formula with a ± sign, so it is the one row that can either add to
    /// or reduce total income; this class keeps whatever YearsData it is given.
    /// </summary>
    [Caption("2", 0, ShortCut = true)]
    [Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
    [Caption("vrstica 2", 2, ShortDoc = true)]
    [XmlElement(Order = 1)]
    public YearsData E20 {
      get {
        return _e20 ;
      }
      set {
        if(OnPropertyChanging("E20", _e20, value)) {
          _e20 = value ;
          OnPropertyChanged("E20");
        }
      }
    }
    [Caption("3", 0, ShortCut = true)]
    [Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
    [Caption("vrstica 3", 2, ShortDoc = true)]
    [XmlElement(Order = 2)]
    public YearsData E30 {
      get {
        return _e30 ;
      }
      set {
        if(OnPropertyChanging("E30", _e30, value)) {
          _e30 = value ;
          OnPropertyChanged("E30");
        }
      }
    }
    [Caption("4", 0, ShortCut = true)]
    [Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
    [Caption("vrstica 4", 2, ShortDoc = true)]
    [XmlElement(Order = 3)]
    public YearsData E40 {
      get {
        return _e40 ;
      }
      set {
        if(OnPropertyChanging("E40", _e40, value)) {
          _e40 = value ;
          OnPropertyChanged("E40");
        }
      }
    }
    /// <summary>
    /// Row 5 is captioned as the sum of rows 5.1 and 5.2 (E60 + E70), but nothing here adds them,
    /// so the caller must keep E50 consistent when either part changes.
    /// </summary>
    [Caption("5", 0, ShortCut = true)]
    [Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
    [Caption("vrstica 5", 2, ShortDoc = true)]
    [XmlElement(Order = 4)]
    public YearsData E50 {
      get {
        return _e50 ;
      }
      set {
        if(OnPropertyChanging("E50", _e50, value)) {
          _e50 = value ;
          OnPropertyChanged("E50");
        }
      }
    }
    [Caption("5.1", 0, ShortCut = true)]
    [Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
    [Caption("vrstica 5.1", 2, ShortDoc = true)]
    [XmlElement(Order = 5)]
    public YearsData E60 {
      get {
        return _e60 ;
      }
      set {
        if(OnPropertyChanging("E60", _e60, value)) {
          _e60 = value ;
          OnPropertyChanged("E60");
        }
      }
    }
    [Caption("5.2", 0, ShortCut = true)]
    [Caption("Stroški storitev", 1, Doc = true)]
    [Caption("vrstica 5.2", 2, ShortDoc = true)]
    [XmlElement(Order = 6)]
    public YearsData E70 {
      get {
        return _e70 ;
      }
      set {
        if(OnPropertyChanging("E70", _e70, value)) {
          _e70 = value ;
          OnPropertyChanged("E70");
        }
      }
    }
    /// <summary>
    /// Row 6 is captioned as E90 + E100 + E110 + E120 (rows 6.1 to 6.4); like every subtotal it is
    /// stored, not derived.
    /// </summary>
    [Caption("6", 0, ShortCut = true)]
    [Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
    [Caption("vrstica 6", 2, ShortDoc = true)]
    [XmlElement(Order = 7)]
    public YearsData E80 {
      get {
        return _e80 ;
      }
      set {
        if(OnPropertyChanging("E80", _e80, value)) {
          _e80 = value ;
          OnPropertyChanged("E80");
        }
      }
    }
    [Caption("6.1", 0, ShortCut = true)]
    [Caption("Stroški plač", 1, Doc = true)]
    [Caption("vrstica 6.1", 2, ShortDoc = true)]
    [XmlElement(Order = 8)]
    public YearsData E90 {
      get {
        return _e90 ;
      }
      set {
        if(OnPropertyChanging("E90", _e90, value)) {
          _e90 = value ;
          OnPropertyChanged("E90");
        }
      }
    }
    [Caption("6.2", 0, ShortCut = true)]
    [Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
    [Caption("vrstica 6.2", 2, ShortDoc = true)]
    [XmlElement(Order = 9)]
    public YearsData E100 {
      get {
        return _e100 ;
      }
      set {
        if(OnPropertyChanging("E100", _e100, value)) {
          _e100 = value ;
          OnPropertyChanged("E100");
        }
      }
    }
    [Caption("6.3", 0, ShortCut = true)]
    [Caption("Stroški pokojninskih zavarovanj", 1, Doc = true)]
    [Caption("vrstica 6.3", 2, ShortDoc = true)]
    [XmlElement(Order = 10)]
    public YearsData E110 {
      get {
        return _e110 ;
      }
      set {
        if(OnPropertyChanging("E110", _e110, value)) {
          _e110 = value ;
          OnPropertyChanged("E110");
        }
      }
    }
    [Caption("6.4", 0, ShortCut = true)]
    [Caption("Drugi stroški dela", 1, Doc = true)]
    [Caption("vrstica 6.4", 2, ShortDoc = true)]
    [XmlElement(Order = 11)]
    public YearsData E120 {
      get {
        return _e120 ;
      }
      set {
        if(OnPropertyChanging("E120", _e120, value)) {
          _e120 = value ;
          OnPropertyChanged("E120");
        }
      }
    }
    /// <summary>
    /// Row 7 is captioned as E140 + E150 + E160 (rows 7.1 to 7.3).
    /// </summary>
    [Caption("7", 0, ShortCut = true)]
    [Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
    [Caption("vrstica 7", 2, ShortDoc = true)]
    [XmlElement(Order = 12)]
    public YearsData E130 {
      get {
        return _e130 ;
      }
      set {
        if(OnPropertyChanging("E130", _e130, value)) {
          _e130 = value ;
          OnPropertyChanged("E130");
        }
      }
    }
    [Caption("7.1", 0, ShortCut = true)]
    [Caption("Amortizacija", 1, Doc = true)]
    [Caption("vrstica 7.1", 2, ShortDoc = true)]
    [XmlElement(Order = 13)]
    public YearsData E140 {
      get {
        return _e140 ;
      }
      set {
        if(OnPropertyChanging("E140", _e140, value)) {
          _e140 = value ;
          OnPropertyChanged("E140");
        }
      }
    }
    [Caption("7.2", 0, ShortCut = true)]
    [Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
    [Caption("vrstica 7.2", 2, ShortDoc = true)]
    [XmlElement(Order = 14)]
    public YearsData E150 {
      get {
        return _e150 ;
      }
      set {
        if(OnPropertyChanging("E150", _e150, value)) {
          _e150 = value ;
          OnPropertyChanged("E150");
        }
      }
    }
    [Caption("7.3", 0, ShortCut = true)]
    [Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
    [Caption("vrstica 7.3", 2, ShortDoc = true)]
    [XmlElement(Order = 15)]
    public YearsData E160 {
      get {
        return _e160 ;
      }
      set {
        if(OnPropertyChanging("E160", _e160, value)) {
          _e160 = value ;
          OnPropertyChanged("E160");
        }
      }
    }
    [Caption("8", 0, ShortCut = true)]
    [Caption("Drugi poslovni odhodki ", 1, Doc = true)]
    [Caption("vrstica 8", 2, ShortDoc = true)]
    [XmlElement(Order = 16)]
    public YearsData E170 {
      get {
        return _e170 ;
      }
      set {
        if(OnPropertyChanging("E170", _e170, value)) {
          _e170 = value ;
          OnPropertyChanged("E170");
        }
      }
    }
    [Caption("9", 0, ShortCut = true)]
    [Caption("Finančni prihodki iz deležev ", 1, Doc = true)]
    [Caption("vrstica 9", 2, ShortDoc = true)]
    [XmlElement(Order = 17)]
    public YearsData E180 {
      get {
        return _e180 ;
      }
      set {
        if(OnPropertyChanging("E180", _e180, value)) {
          _e180 = value ;
          OnPropertyChanged("E180");
        }
      }
    }
    [Caption("10", 0, ShortCut = true)]
    [Caption("Finančni prihodki iz danih posojil ", 1, Doc = true)]
    [Caption("vrstica 10", 2, ShortDoc = true)]
    [XmlElement(Order = 18)]
    public YearsData E190 {
      get {
        return _e190 ;
      }
      set {
        if(OnPropertyChanging("E190", _e190, value)) {
          _e190 = value ;
          OnPropertyChanged("E190");
        }
      }
    }
    [Caption("11", 0, ShortCut = true)]
    [Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
    [Caption("vrstica 11", 2, ShortDoc = true)]
    [XmlElement(Order = 19)]
    public YearsData E200 {
      get {
        return _e200 ;
      }
      set {
        if(OnPropertyChanging("E200", _e200, value)) {
          _e200 = value ;
          OnPropertyChanged("E200");
        }
      }
    }
    [Caption("12", 0, ShortCut = true)]
    [Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
    [Caption("vrstica 12", 2, ShortDoc = true)]
    [XmlElement(Order = 20)]
    public YearsData E210 {
      get {
        return _e210 ;
      }
      set {
        if(OnPropertyChanging("E210", _e210, value)) {
          _e210 = value ;
          OnPropertyChanged("E210");
        }
      }
    }
    [Caption("13", 0, ShortCut = true)]
    [Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
    [Caption("vrstica 13", 2, ShortDoc = true)]
    [XmlElement(Order = 21)]
    public YearsData E220 {
      get {
        return _e220 ;
      }
      set {
        if(OnPropertyChanging("E220", _e220, value)) {
          _e220 = value ;
          OnPropertyChanged("E220");
        }
      }
    }
    [Caption("14", 0, ShortCut = true)]
    [Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
    [Caption("vrstica 14", 2, ShortDoc = true)]
    [XmlElement(Order = 22)]
    public YearsData E230 {
      get {
        return _e230 ;
      }
      set {
        if(OnPropertyChanging("E230", _e230, value)) {
          _e230 = value ;
          OnPropertyChanged("E230");
        }
      }
    }
    [Caption("15", 0, ShortCut = true)]
    [Caption("Drugi prihodki", 1, Doc = true)]
    [Caption("vrstica 15", 2, ShortDoc = true)]
    [XmlElement(Order = 23)]
    public YearsData E240 {
      get {
        return _e240 ;
      }
      set {
        if(OnPropertyChanging("E240", _e240, value)) {
          _e240 = value ;
          OnPropertyChanged("E240");
        }
      }
    }
    [Caption("16", 0, ShortCut = true)]
    [Caption("Drugi odhodki", 1, Doc = true)]
    [Caption("vrstica 16", 2, ShortDoc = true)]
    [XmlElement(Order = 24)]
    public YearsData E250 {
      get {
        return _e250 ;
      }
      set {
        if(OnPropertyChanging("E250", _e250, value)) {
          _e250 = value ;
          OnPropertyChanged("E250");
        }
      }
    }
    /// <summary>
    /// In property terms, the row 17 caption is E10 ± E20 + E30 + E40 + E180 + E190 + E200 + E240.
    /// For example, amounts 100, −5, 0, 10, 2, 1, 0 and 3 in the same year column give 111.
    /// </summary>
    [Caption("17", 0, ShortCut = true)]
    [Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
    [Caption("vrstica 17", 2, ShortDoc = true)]
    [XmlElement(Order = 25)]
    public YearsData E260 {
      get {
        return _e260 ;
      }
      set {
        if(OnPropertyChanging("E260", _e260, value)) {
          _e260 = value ;
          OnPropertyChanged("E260");
        }
      }
    }
    /// <summary>
    /// Row 18 is E50 + E80 + E130 + E170 + E210 + E220 + E230 + E250. It counts the subtotal rows
    /// 5, 6 and 7, not their parts, so also adding E60, E70, E90 to E120 or E140 to E160 would
    /// count those costs twice.
    /// </summary>
    [Caption("18", 0, ShortCut = true)]
    [Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
    [Caption("vrstica 18", 2, ShortDoc = true)]
    [XmlElement(Order = 26)]
    public YearsData E270 {
      get {
        return _e270 ;
      }
      set {
        if(OnPropertyChanging("E270", _e270, value)) {
          _e270 = value ;
          OnPropertyChanged("E270");
        }
      }
    }
    /// <summary>
    /// Row 19 is E260 − E270, and row 20 (E290) is the reverse difference, E270 − E260. With row 17
    /// at 111 and row 18 at 90, the caption formula gives 21 here, so in each year column at most
    /// one of the two rows is positive. Neither row is computed or checked by this class.
    /// </summary>
    [Caption("19", 0, ShortCut = true)]
    [Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
    [Caption("vrstica 19", 2, ShortDoc = true)]
    [XmlElement(Order = 27)]
    public YearsData E280 {
      get {
        return _e280 ;
      }
      set {
        if(OnPropertyChanging("E280", _e280, value)) {
          _e280 = value ;
          OnPropertyChanged("E280");
        }
      }
    }
    [Caption("20", 0, ShortCut = true)]
    [Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
    [Caption("vrstica 20", 2, ShortDoc = true)]
    [XmlElement(Order = 28)]
    public YearsData E290 {
      get {
        return _e290 ;
      }
      set {
        if(OnPropertyChanging("E290", _e290, value)) {
          _e290 = value ;
          OnPropertyChanged("E290");
        }
      }
    }
    /// <summary>
    /// Every row starts as a new empty YearsData, so a fresh instance has no null rows.
    /// XmlSerializer builds the object through the constructor first, so these defaults stay in
    /// place for any row element missing from the input.
    /// </summary>
    private YearsData _e10=new YearsData();
    private YearsData _e20=new YearsData();
    private YearsData _e30=new YearsData();
    private YearsData _e40=new YearsData();
    private YearsData _e50=new YearsData();
    private YearsData _e60=new YearsData();
    private YearsData _e70=new YearsData();
    private YearsData _e80=new YearsData();
    private YearsData _e90=new YearsData();
    private YearsData _e100=new YearsData();
    private YearsData _e110=new YearsData();
    private YearsData _e120=new YearsData();
    private YearsData _e130=new YearsData();
    private YearsData _e140=new YearsData();
    private YearsData _e150=new YearsData();
    private YearsData _e160=new YearsData();
    private YearsData _e170=new YearsData();
    private YearsData _e180=new YearsData();
    private YearsData _e190=new YearsData();
    private YearsData _e200=new YearsData();
    private YearsData _e210=new YearsData();
    private YearsData _e220=new YearsData();
    private YearsData _e230=new YearsData();
    private YearsData _e240=new YearsData();
    private YearsData _e250=new YearsData();
    private YearsData _e260=new YearsData();
    private YearsData _e270=new YearsData();
    private YearsData _e280=new YearsData();
    private YearsData _e290=new YearsData();
    /// <summary>
    /// XmlSerializer needs this public parameterless constructor to create the attachment; the
    /// field initializers do all the setup.
    /// </summary>
    public Att04() {
    }
    /// <summary>
    /// XmlIgnore keeps CobolId out of the XML and out of the Order sequence. The override returns
    /// the same fixed code for every instance, whatever the row values are.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get
      {
        return "312"; 
      }
    }
  }
}

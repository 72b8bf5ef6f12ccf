/*
 * Keeps 46 income statement rows as YearsData values, each with a current and prior year amount,
 * in fields and properties whose number is ten times the row number. Every getter returns its
 * backing field as is. Every setter first asks OnPropertyChanging and only stores the value and
 * raises OnPropertyChanged when that call returns true. The captions on each property give the row
 * number, its wording, a short row label and the AOP code, and XmlElement Order fixes the
 * serialized sequence from 0 to 45. Sum and difference rows are stored exactly as set, because
 * nothing in the class derives one row from another.
 */
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V010
{
  #region Att04 Class

  /// <summary>
  /// The class captions use indexes 0 to 9 for the heading, the attachment label, the two year
  /// column titles, the section and column headers and the footnote for row 45. Only the index 1
  /// caption sets Doc and ShortDoc.
  /// </summary>
  [Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
  [Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
  [Caption("Znesek tekočega leta", 2)]
  [Caption("Znesek prejšnjega leta", 3)]
  [Caption("Poslovni izid", 4)]
  [Caption("Zaporedna številka", 5)]
  [Caption("Oznaka za AOP", 6)]
  [Caption("Postavka", 7)]
  [Caption("Opomba:", 8)]
  [Caption("*Izračun podatka na zap. št. 45: Število delovnih ur v koledarskem (obračunskem) letu,  za katere so zaposleni dobili plačo in nadomestilo.", 9)]
  public class Att04 : AttachmentBaseClass
  {
    /// <summary>
    /// There is one backing field per row, named by row number times ten, so _e10 is row 1 and
    /// _e460 is row 46. Each field starts as a new YearsData, so a getter never returns null until
    /// a setter stores null, because no setter checks for it.
    /// </summary>
    YearsData _e10 = new YearsData();
    YearsData _e20 = new YearsData();
    YearsData _e30 = new YearsData();
    YearsData _e40 = new YearsData();
    YearsData _e50 = new YearsData();
    YearsData _e60 = new YearsData();
    YearsData _e70 = new YearsData();
    YearsData _e80 = new YearsData();
    YearsData _e90 = new YearsData();
    YearsData _e100 = new YearsData();
    YearsData _e110 = new YearsData();
    YearsData _e120 = new YearsData();
    YearsData _e130 = new YearsData();
    YearsData _e140 = new YearsData();
    YearsData _e150 = new YearsData();
    YearsData _e160 = new YearsData();
    YearsData _e170 = new YearsData();
    YearsData _e180 = new YearsData();
    YearsData _e190 = new YearsData();
    YearsData _e200 = new YearsData();
    YearsData _e210 = new YearsData();
    YearsData _e220 = new YearsData();
    YearsData _e230 = new YearsData();
    YearsData _e240 = new YearsData();
    YearsData _e250 = new YearsData();
    YearsData _e260 = new YearsData();
    YearsData _e270 = new YearsData();
    YearsData _e280 = new YearsData();
    YearsData _e290 = new YearsData();
    YearsData _e300 = new YearsData();
    YearsData _e310 = new YearsData();
    YearsData _e320 = new YearsData();
    YearsData _e330 = new YearsData();
    YearsData _e340 = new YearsData();
    YearsData _e350 = new YearsData();
    YearsData _e360 = new YearsData();
    YearsData _e370 = new YearsData();
    YearsData _e380 = new YearsData();
    YearsData _e390 = new YearsData();
    YearsData _e400 = new YearsData();
    YearsData _e410 = new YearsData();
    YearsData _e420 = new YearsData();
    YearsData _e430 = new YearsData();
    YearsData _e440 = new YearsData();
    YearsData _e450 = new YearsData();
    /// <summary>
    /// Adding a row needs a field, a property with its own Order value, and captions. XmlSerializer
    /// rejects an XmlElement member without Order once the other members declare one.
    /// </summary>
    YearsData _e460 = new YearsData();

    #region Properties

    /// <summary>
    /// oznaka za AOP: 110
    /// </summary>
    [Caption("1", 0, ShortCut = true)]
    [Caption("A. ČISTI PRIHODKI OD PRODAJE (2+3+4) ", 1, Doc = true)]
    [Caption("vrstica 1", 2, ShortDoc = true)]
    [Caption("110", 3)]
    [System.Xml.Serialization.XmlElement(Order = 0)]
    public YearsData E10
    {
      // Row 1's caption defines it as rows 2+3+4, which is E20+E30+E40. For example, 600, 300 and
      // 100 should give 1000, but the getter returns whatever was last stored, so callers keep
      // this total in step.
      get
      {
        return _e10;
      }
      set
      {
        // The guard runs before assignment. A false result from OnPropertyChanging leaves _e10
        // unchanged and raises no OnPropertyChanged. The name is a string literal here and in the
        // next call, so renaming the property means editing both, and every setter below follows
        // the same pattern.
        if (OnPropertyChanging("E10", _e10, value))
        {
          // The field is assigned before OnPropertyChanged runs, so a handler that reads E10
          // through the getter already sees the new value.
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 111
    /// </summary>
    [Caption("2", 0, ShortCut = true)]
    [Caption("I. Čisti prihodki od prodaje na domačem trgu", 1, Doc = true)]
    [Caption("vrstica 2", 2, ShortDoc = true)]
    [Caption("111", 3)]
    [System.Xml.Serialization.XmlElement(Order = 1)]
    public YearsData E20
    {
      // Order 1 serializes this element directly after E10. The element name defaults to the
      // property name, so renaming E20 changes the XML.
      get
      {
        return _e20;
      }
      set
      {
        // AOP code 111 is written both in the summary and in the index 3 caption, so the two are
        // edited together.
        if (OnPropertyChanging("E20", _e20, value))
        {
          _e20 = value;
          OnPropertyChanged("E20");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 115
    /// </summary>
    [Caption("3", 0, ShortCut = true)]
    [Caption("II. Čisti prihodki od prodaje na trgu EU", 1, Doc = true)]
    [Caption("vrstica 3", 2, ShortDoc = true)]
    [Caption("115", 3)]
    [System.Xml.Serialization.XmlElement(Order = 2)]
    public YearsData E30
    {
      // Row 3 is the second addend of row 1. With the row 1 example, this holds the 300.
      get
      {
        return _e30;
      }
      set
      {
        if (OnPropertyChanging("E30", _e30, value))
        {
          _e30 = value;
          OnPropertyChanged("E30");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 118
    /// </summary>
    [Caption("4", 0, ShortCut = true)]
    [Caption("III. Čisti prihodki od prodaje na trgu izven EU", 1, Doc = true)]
    [Caption("vrstica 4", 2, ShortDoc = true)]
    [Caption("118", 3)]
    [System.Xml.Serialization.XmlElement(Order = 3)]
    public YearsData E40
    {
      // AOP codes jump from 115 to 118 between rows 3 and 4, so a code can't be computed from the
      // row number and is read from the caption instead.
      get
      {
        return _e40;
      }
      set
      {
        if (OnPropertyChanging("E40", _e40, value))
        {
          _e40 = value;
          OnPropertyChanged("E40");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 121
    /// </summary>
    [Caption("5", 0, ShortCut = true)]
    [Caption("B. POVEČANJE VREDNOSTI ZALOG PROIZVODOV IN NEDOKONČANE PROIZVODNJE", 1, Doc = true)]
    [Caption("vrstica 5", 2, ShortDoc = true)]
    [Caption("121", 3)]
    [System.Xml.Serialization.XmlElement(Order = 4)]
    public YearsData E50
    {
      // Row 5 is added into row 10, while row 6 is subtracted there. Both are stored as separate
      // positive amounts rather than as one signed change.
      get
      {
        return _e50;
      }
      set
      {
        if (OnPropertyChanging("E50", _e50, value))
        {
          _e50 = value;
          OnPropertyChanged("E50");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 122
    /// </summary>
    [Caption("6", 0, ShortCut = true)]
    [Caption("C. ZMANJŠANJE VREDNOSTI ZALOG PROIZVODOV IN NEDOKONČANE PROIZVODNJE", 1, Doc = true)]
    [Caption("vrstica 6", 2, ShortDoc = true)]
    [Caption("122", 3)]
    [System.Xml.Serialization.XmlElement(Order = 5)]
    public YearsData E60
    {
      // Row 6 enters row 10 with a minus sign. In the row 10 example, 20 stored here lowers the
      // gross result by 20.
      get
      {
        return _e60;
      }
      set
      {
        if (OnPropertyChanging("E60", _e60, value))
        {
          _e60 = value;
          OnPropertyChanged("E60");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 123
    /// </summary>
    [Caption("7", 0, ShortCut = true)]
    [Caption("Č. USREDSTVENI LASTNI PROIZVODI IN LASTNE STORITVE", 1, Doc = true)]
    [Caption("vrstica 7", 2, ShortDoc = true)]
    [Caption("123", 3)]
    [System.Xml.Serialization.XmlElement(Order = 6)]
    public YearsData E70
    {
      // Row 7 is a plain addend of row 10.
      get
      {
        return _e70;
      }
      set
      {
        if (OnPropertyChanging("E70", _e70, value))
        {
          _e70 = value;
          OnPropertyChanged("E70");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 124
    /// </summary>
    [Caption("8", 0, ShortCut = true)]
    [Caption("D. SUBVENCIJE, DOTACIJE, REGRESI, KOMPENZACIJE IN DRUGI PRIHODKI, KI SO POVEZANI S POSLOVNIMI UČINKI", 1, Doc = true)]
    [Caption("vrstica 8", 2, ShortDoc = true)]
    [Caption("124", 3)]
    [System.Xml.Serialization.XmlElement(Order = 7)]
    public YearsData E80
    {
      // Row 8 is a plain addend of row 10.
      get
      {
        return _e80;
      }
      set
      {
        if (OnPropertyChanging("E80", _e80, value))
        {
          _e80 = value;
          OnPropertyChanged("E80");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 125
    /// </summary>
    [Caption("9", 0, ShortCut = true)]
    [Caption("E. DRUGI POSLOVNI PRIHODKI", 1, Doc = true)]
    [Caption("vrstica 9", 2, ShortDoc = true)]
    [Caption("125", 3)]
    [System.Xml.Serialization.XmlElement(Order = 8)]
    public YearsData E90
    {
      // Row 9 is the last addend of row 10.
      get
      {
        return _e90;
      }
      set
      {
        if (OnPropertyChanging("E90", _e90, value))
        {
          _e90 = value;
          OnPropertyChanged("E90");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 126
    /// </summary>
    [Caption("10", 0, ShortCut = true)]
    [Caption("F. KOSMATI DONOS OD POSLOVANJA (1+5-6+7+8+9)", 1, Doc = true)]
    [Caption("vrstica 10", 2, ShortDoc = true)]
    [Caption("126", 3)]
    [System.Xml.Serialization.XmlElement(Order = 9)]
    public YearsData E100
    {
      // Row 10's caption is 1+5-6+7+8+9. With E10 1000, E50 50, E60 20, E70 10, E80 5 and E90 15
      // it comes to 1000+50-20+10+5+15 = 1060, but the class does not compute it.
      get
      {
        return _e100;
      }
      set
      {
        if (OnPropertyChanging("E100", _e100, value))
        {
          _e100 = value;
          OnPropertyChanged("E100");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 127
    /// </summary>
    [Caption("11", 0, ShortCut = true)]
    [Caption("G. POSLOVNI ODHODKI (12+16+21+25)", 1, Doc = true)]
    [Caption("vrstica 11", 2, ShortDoc = true)]
    [Caption("127", 3)]
    [System.Xml.Serialization.XmlElement(Order = 10)]
    public YearsData E110
    {
      // Row 11's caption sums the four expense groups in rows 12, 16, 21 and 25, each of which is
      // itself a subtotal stored in this class.
      get
      {
        return _e110;
      }
      set
      {
        if (OnPropertyChanging("E110", _e110, value))
        {
          _e110 = value;
          OnPropertyChanged("E110");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 128
    /// </summary>
    [Caption("12", 0, ShortCut = true)]
    [Caption("I. Stroški blaga, materiala in storitev (13+14+15)", 1, Doc = true)]
    [Caption("vrstica 12", 2, ShortDoc = true)]
    [Caption("128", 3)]
    [System.Xml.Serialization.XmlElement(Order = 11)]
    public YearsData E120
    {
      // Row 12's caption is rows 13+14+15. For example, 200, 150 and 50 give 400.
      get
      {
        return _e120;
      }
      set
      {
        if (OnPropertyChanging("E120", _e120, value))
        {
          _e120 = value;
          OnPropertyChanged("E120");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 129
    /// </summary>
    [Caption("13", 0, ShortCut = true)]
    [Caption("1. Nabavna vrednost prodanega blaga in materiala", 1, Doc = true)]
    [Caption("vrstica 13", 2, ShortDoc = true)]
    [Caption("129", 3)]
    [System.Xml.Serialization.XmlElement(Order = 12)]
    public YearsData E130
    {
      // Row 13 is the first addend of row 12.
      get
      {
        return _e130;
      }
      set
      {
        if (OnPropertyChanging("E130", _e130, value))
        {
          _e130 = value;
          OnPropertyChanged("E130");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 130
    /// </summary>
    [Caption("14", 0, ShortCut = true)]
    [Caption("2. Stroški porabljenega materiala", 1, Doc = true)]
    [Caption("vrstica 14", 2, ShortDoc = true)]
    [Caption("130", 3)]
    [System.Xml.Serialization.XmlElement(Order = 13)]
    public YearsData E140
    {
      // Row 14 is the second addend of row 12.
      get
      {
        return _e140;
      }
      set
      {
        if (OnPropertyChanging("E140", _e140, value))
        {
          _e140 = value;
          OnPropertyChanged("E140");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 134
    /// </summary>
    [Caption("15", 0, ShortCut = true)]
    [Caption("3. Stroški storitev", 1, Doc = true)]
    [Caption("vrstica 15", 2, ShortDoc = true)]
    [Caption("134", 3)]
    [System.Xml.Serialization.XmlElement(Order = 14)]
    public YearsData E150
    {
      // Row 15 is the last addend of row 12. AOP codes skip from 130 to 134 here.
      get
      {
        return _e150;
      }
      set
      {
        if (OnPropertyChanging("E150", _e150, value))
        {
          _e150 = value;
          OnPropertyChanged("E150");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 139
    /// </summary>
    [Caption("16", 0, ShortCut = true)]
    [Caption("II. Stroški dela (17+18+19+20)", 1, Doc = true)]
    [Caption("vrstica 16", 2, ShortDoc = true)]
    [Caption("139", 3)]
    [System.Xml.Serialization.XmlElement(Order = 15)]
    public YearsData E160
    {
      // Row 16's caption is rows 17+18+19+20. For example, 300, 50, 30 and 20 give 400, which then
      // counts once in row 11.
      get
      {
        return _e160;
      }
      set
      {
        if (OnPropertyChanging("E160", _e160, value))
        {
          _e160 = value;
          OnPropertyChanged("E160");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 140
    /// </summary>
    [Caption("17", 0, ShortCut = true)]
    [Caption("1. Stroški plač", 1, Doc = true)]
    [Caption("vrstica 17", 2, ShortDoc = true)]
    [Caption("140", 3)]
    [System.Xml.Serialization.XmlElement(Order = 16)]
    public YearsData E170
    {
      // Row 17 is the first labour cost addend of row 16.
      get
      {
        return _e170;
      }
      set
      {
        if (OnPropertyChanging("E170", _e170, value))
        {
          _e170 = value;
          OnPropertyChanged("E170");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 141
    /// </summary>
    [Caption("18", 0, ShortCut = true)]
    [Caption("2. Stroški pokojninskih zavarovanj", 1, Doc = true)]
    [Caption("vrstica 18", 2, ShortDoc = true)]
    [Caption("141", 3)]
    [System.Xml.Serialization.XmlElement(Order = 17)]
    public YearsData E180
    {
      // Row 18 is the second addend of row 16.
      get
      {
        return _e180;
      }
      set
      {
        if (OnPropertyChanging("E180", _e180, value))
        {
          _e180 = value;
          OnPropertyChanged("E180");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 142
    /// </summary>
    [Caption("19", 0, ShortCut = true)]
    [Caption("3. Stroški drugih socialnih zavarovanj", 1, Doc = true)]
    [Caption("vrstica 19", 2, ShortDoc = true)]
    [Caption("142", 3)]
    [System.Xml.Serialization.XmlElement(Order = 18)]
    public YearsData E190
    {
      // Row 19 is the third addend of row 16.
      get
      {
        return _e190;
      }
      set
      {
        if (OnPropertyChanging("E190", _e190, value))
        {
          _e190 = value;
          OnPropertyChanged("E190");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 143
    /// </summary>
    [Caption("20", 0, ShortCut = true)]
    [Caption("4. Drugi stroški dela", 1, Doc = true)]
    [Caption("vrstica 20", 2, ShortDoc = true)]
    [Caption("143", 3)]
    [System.Xml.Serialization.XmlElement(Order = 19)]
    public YearsData E200
    {
      // Row 20 is the last addend of row 16.
      get
      {
        return _e200;
      }
      set
      {
        if (OnPropertyChanging("E200", _e200, value))
        {
          _e200 = value;
          OnPropertyChanged("E200");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 144
    /// </summary>
    [Caption("21", 0, ShortCut = true)]
    [Caption("III. Odpisi vrednosti (22+23+24)", 1, Doc = true)]
    [Caption("vrstica 21", 2, ShortDoc = true)]
    [Caption("144", 3)]
    [System.Xml.Serialization.XmlElement(Order = 20)]
    public YearsData E210
    {
      // Row 21's caption is rows 22+23+24. For example, 80, 10 and 10 give 100.
      get
      {
        return _e210;
      }
      set
      {
        if (OnPropertyChanging("E210", _e210, value))
        {
          _e210 = value;
          OnPropertyChanged("E210");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 145
    /// </summary>
    [Caption("22", 0, ShortCut = true)]
    [Caption("1. Amortizacija", 1, Doc = true)]
    [Caption("vrstica 22", 2, ShortDoc = true)]
    [Caption("145", 3)]
    [System.Xml.Serialization.XmlElement(Order = 21)]
    public YearsData E220
    {
      // Row 22 is the first addend of row 21.
      get
      {
        return _e220;
      }
      set
      {
        if (OnPropertyChanging("E220", _e220, value))
        {
          _e220 = value;
          OnPropertyChanged("E220");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 146
    /// </summary>
    [Caption("23", 0, ShortCut = true)]
    [Caption("2. Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih ", 1, Doc = true)]
    [Caption("vrstica 23", 2, ShortDoc = true)]
    [Caption("146", 3)]
    [System.Xml.Serialization.XmlElement(Order = 22)]
    public YearsData E230
    {
      // Row 23 is the second addend of row 21. Its wording caption ends with a trailing space,
      // which is kept as written.
      get
      {
        return _e230;
      }
      set
      {
        if (OnPropertyChanging("E230", _e230, value))
        {
          _e230 = value;
          OnPropertyChanged("E230");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 147
    /// </summary>
    [Caption("24", 0, ShortCut = true)]
    [Caption("3. Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
    [Caption("vrstica 24", 2, ShortDoc = true)]
    [Caption("147", 3)]
    [System.Xml.Serialization.XmlElement(Order = 23)]
    public YearsData E240
    {
      // Row 24 is the last addend of row 21.
      get
      {
        return _e240;
      }
      set
      {
        if (OnPropertyChanging("E240", _e240, value))
        {
          _e240 = value;
          OnPropertyChanged("E240");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 148
    /// </summary>
    [Caption("25", 0, ShortCut = true)]
    [Caption("IV. Drugi poslovni odhodki (26+27)", 1, Doc = true)]
    [Caption("vrstica 25", 2, ShortDoc = true)]
    [Caption("148", 3)]
    [System.Xml.Serialization.XmlElement(Order = 24)]
    public YearsData E250
    {
      // Row 25's caption is rows 26+27. Their AOP codes 148a and 148b contain letters, so AOP
      // codes are text, not numbers.
      get
      {
        return _e250;
      }
      set
      {
        if (OnPropertyChanging("E250", _e250, value))
        {
          _e250 = value;
          OnPropertyChanged("E250");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 148a
    /// </summary>
    [Caption("26", 0, ShortCut = true)]
    [Caption("1. Prispevki za socialno varnost podjetnika", 1, Doc = true)]
    [Caption("vrstica 26", 2, ShortDoc = true)]
    [Caption("148a", 3)]
    [System.Xml.Serialization.XmlElement(Order = 25)]
    public YearsData E260
    {
      // Row 26 is the first addend of row 25.
      get
      {
        return _e260;
      }
      set
      {
        if (OnPropertyChanging("E260", _e260, value))
        {
          _e260 = value;
          OnPropertyChanged("E260");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 148b
    /// </summary>
    [Caption("27", 0, ShortCut = true)]
    [Caption("2. Ostali stroški", 1, Doc = true)]
    [Caption("vrstica 27", 2, ShortDoc = true)]
    [Caption("148b", 3)]
    [System.Xml.Serialization.XmlElement(Order = 26)]
    public YearsData E270
    {
      // Row 27 is the last addend of row 25.
      get
      {
        return _e270;
      }
      set
      {
        if (OnPropertyChanging("E270", _e270, value))
        {
          _e270 = value;
          OnPropertyChanged("E270");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 151
    /// </summary>
    [Caption("28", 0, ShortCut = true)]
    [Caption("H. DOBIČEK IZ POSLOVANJA (10-11)", 1, Doc = true)]
    [Caption("vrstica 28", 2, ShortDoc = true)]
    [Caption("151", 3)]
    [System.Xml.Serialization.XmlElement(Order = 27)]
    public YearsData E280
    {
      // Row 28's caption is 10-11 and row 29's is 11-10. With E100 1060 and E110 900 they give 160
      // and -160. Both are stored independently, and nothing here chooses which one is filled.
      get
      {
        return _e280;
      }
      set
      {
        if (OnPropertyChanging("E280", _e280, value))
        {
          _e280 = value;
          OnPropertyChanged("E280");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 152
    /// </summary>
    [Caption("29", 0, ShortCut = true)]
    [Caption("I. IZGUBA IZ POSLOVANJA (11-10)", 1, Doc = true)]
    [Caption("vrstica 29", 2, ShortDoc = true)]
    [Caption("152", 3)]
    [System.Xml.Serialization.XmlElement(Order = 28)]
    public YearsData E290
    {
      // Row 29 is subtracted in row 43 and added in row 44, the mirror image of row 28.
      get
      {
        return _e290;
      }
      set
      {
        if (OnPropertyChanging("E290", _e290, value))
        {
          _e290 = value;
          OnPropertyChanged("E290");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 153
    /// </summary>
    [Caption("30", 0, ShortCut = true)]
    [Caption("J. FINANČNI PRIHODKI (31+32+33)", 1, Doc = true)]
    [Caption("vrstica 30", 2, ShortDoc = true)]
    [Caption("153", 3)]
    [System.Xml.Serialization.XmlElement(Order = 29)]
    public YearsData E300
    {
      // Row 30's caption is rows 31+32+33. For example, 10, 15 and 5 give 30.
      get
      {
        return _e300;
      }
      set
      {
        if (OnPropertyChanging("E300", _e300, value))
        {
          _e300 = value;
          OnPropertyChanged("E300");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 155
    /// </summary>
    [Caption("31", 0, ShortCut = true)]
    [Caption("I. Finančni prihodki iz deležev", 1, Doc = true)]
    [Caption("vrstica 31", 2, ShortDoc = true)]
    [Caption("155", 3)]
    [System.Xml.Serialization.XmlElement(Order = 30)]
    public YearsData E310
    {
      // Row 31 is the first addend of row 30.
      get
      {
        return _e310;
      }
      set
      {
        if (OnPropertyChanging("E310", _e310, value))
        {
          _e310 = value;
          OnPropertyChanged("E310");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 160
    /// </summary>
    [Caption("32", 0, ShortCut = true)]
    [Caption("II. Finančni prihodki iz danih posojil", 1, Doc = true)]
    [Caption("vrstica 32", 2, ShortDoc = true)]
    [Caption("160", 3)]
    [System.Xml.Serialization.XmlElement(Order = 31)]
    public YearsData E320
    {
      // Row 32 is the second addend of row 30.
      get
      {
        return _e320;
      }
      set
      {
        if (OnPropertyChanging("E320", _e320, value))
        {
          _e320 = value;
          OnPropertyChanged("E320");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 163
    /// </summary>
    [Caption("33", 0, ShortCut = true)]
    [Caption("III. Finančni prihodki iz poslovnih terjatev", 1, Doc = true)]
    [Caption("vrstica 33", 2, ShortDoc = true)]
    [Caption("163", 3)]
    [System.Xml.Serialization.XmlElement(Order = 32)]
    public YearsData E330
    {
      // Row 33 is the last addend of row 30.
      get
      {
        return _e330;
      }
      set
      {
        if (OnPropertyChanging("E330", _e330, value))
        {
          _e330 = value;
          OnPropertyChanged("E330");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 166
    /// </summary>
    [Caption("34", 0, ShortCut = true)]
    [Caption("K. FINANČNI ODHODKI (36+37+38)", 1, Doc = true)]
    [Caption("vrstica 34", 2, ShortDoc = true)]
    [Caption("166", 3)]
    [System.Xml.Serialization.XmlElement(Order = 33)]
    public YearsData E340
    {
      // Row 34's caption is rows 36+37+38 and skips row 35. For example, 5, 12 and 3 give 20.
      get
      {
        return _e340;
      }
      set
      {
        if (OnPropertyChanging("E340", _e340, value))
        {
          _e340 = value;
          OnPropertyChanged("E340");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 167
    /// </summary>
    [Caption("35", 0, ShortCut = true)]
    [Caption("Finančni odhodki za obresti (upoštevano že v II. in III.)", 1, Doc = true)]
    [Caption("vrstica 35", 2, ShortDoc = true)]
    [Caption("167", 3)]
    [System.Xml.Serialization.XmlElement(Order = 34)]
    public YearsData E350
    {
      // Row 35 is not part of any sum in the captions. Its wording says the interest amount is
      // already included in the sub-items II and III under row 34, so adding it again would count
      // it twice.
      get
      {
        return _e350;
      }
      set
      {
        if (OnPropertyChanging("E350", _e350, value))
        {
          _e350 = value;
          OnPropertyChanged("E350");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 168
    /// </summary>
    [Caption("36", 0, ShortCut = true)]
    [Caption("I. Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
    [Caption("vrstica 36", 2, ShortDoc = true)]
    [Caption("168", 3)]
    [System.Xml.Serialization.XmlElement(Order = 35)]
    public YearsData E360
    {
      // Row 36 is the first addend of row 34.
      get
      {
        return _e360;
      }
      set
      {
        if (OnPropertyChanging("E360", _e360, value))
        {
          _e360 = value;
          OnPropertyChanged("E360");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 169
    /// </summary>
    [Caption("37", 0, ShortCut = true)]
    [Caption("II. Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
    [Caption("vrstica 37", 2, ShortDoc = true)]
    [Caption("169", 3)]
    [System.Xml.Serialization.XmlElement(Order = 36)]
    public YearsData E370
    {
      // Row 37 is the second addend of row 34.
      get
      {
        return _e370;
      }
      set
      {
        if (OnPropertyChanging("E370", _e370, value))
        {
          _e370 = value;
          OnPropertyChanged("E370");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 174
    /// </summary>
    [Caption("38", 0, ShortCut = true)]
    [Caption("III. Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
    [Caption("vrstica 38", 2, ShortDoc = true)]
    [Caption("174", 3)]
    [System.Xml.Serialization.XmlElement(Order = 37)]
    public YearsData E380
    {
      // Row 38 is the last addend of row 34.
      get
      {
        return _e380;
      }
      set
      {
        if (OnPropertyChanging("E380", _e380, value))
        {
          _e380 = value;
          OnPropertyChanged("E380");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 178
    /// </summary>
    [Caption("39", 0, ShortCut = true)]
    [Caption("L. DRUGI PRIHODKI (40+41)", 1, Doc = true)]
    [Caption("vrstica 39", 2, ShortDoc = true)]
    [Caption("178", 3)]
    [System.Xml.Serialization.XmlElement(Order = 38)]
    public YearsData E390
    {
      // Row 39's caption is rows 40+41. For example, 4 and 6 give 10.
      get
      {
        return _e390;
      }
      set
      {
        if (OnPropertyChanging("E390", _e390, value))
        {
          _e390 = value;
          OnPropertyChanged("E390");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 179
    /// </summary>
    [Caption("40", 0, ShortCut = true)]
    [Caption("I. Subvencije, dotacije in podobni prihodki, ki niso povezani s poslovnimi učinki", 1, Doc = true)]
    [Caption("vrstica 40", 2, ShortDoc = true)]
    [Caption("179", 3)]
    [System.Xml.Serialization.XmlElement(Order = 39)]
    public YearsData E400
    {
      // Row 40 is the first addend of row 39.
      get
      {
        return _e400;
      }
      set
      {
        if (OnPropertyChanging("E400", _e400, value))
        {
          _e400 = value;
          OnPropertyChanged("E400");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 180
    /// </summary>
    [Caption("41", 0, ShortCut = true)]
    [Caption("II. Drugi finančni prihodki in ostali prihodki", 1, Doc = true)]
    [Caption("vrstica 41", 2, ShortDoc = true)]
    [Caption("180", 3)]
    [System.Xml.Serialization.XmlElement(Order = 40)]
    public YearsData E410
    {
      // Row 41 is the last addend of row 39.
      get
      {
        return _e410;
      }
      set
      {
        if (OnPropertyChanging("E410", _e410, value))
        {
          _e410 = value;
          OnPropertyChanged("E410");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 181
    /// </summary>
    [Caption("42", 0, ShortCut = true)]
    [Caption("M. DRUGI ODHODKI", 1, Doc = true)]
    [Caption("vrstica 42", 2, ShortDoc = true)]
    [Caption("181", 3)]
    [System.Xml.Serialization.XmlElement(Order = 41)]
    public YearsData E420
    {
      // Row 42 has no sub-rows and enters rows 43 and 44 with opposite signs.
      get
      {
        return _e420;
      }
      set
      {
        if (OnPropertyChanging("E420", _e420, value))
        {
          _e420 = value;
          OnPropertyChanged("E420");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 182
    /// </summary>
    [Caption("43", 0, ShortCut = true)]
    [Caption("N. Podjetnikov dohodek (28-29+30-34+39-42)", 1, Doc = true)]
    [Caption("vrstica 43", 2, ShortDoc = true)]
    [Caption("182", 3)]
    [System.Xml.Serialization.XmlElement(Order = 42)]
    public YearsData E430
    {
      // Row 43's caption is 28-29+30-34+39-42. With the values traced above (160, 0, 30, 20, 10
      // and 5) it gives 160-0+30-20+10-5 = 175.
      get
      {
        return _e430;
      }
      set
      {
        if (OnPropertyChanging("E430", _e430, value))
        {
          _e430 = value;
          OnPropertyChanged("E430");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 183
    /// </summary>
    [Caption("44", 0, ShortCut = true)]
    [Caption("O. Negativni poslovni izid (29-28-30+34-39+42)", 1, Doc = true)]
    [Caption("vrstica 44", 2, ShortDoc = true)]
    [Caption("183", 3)]
    [System.Xml.Serialization.XmlElement(Order = 43)]
    public YearsData E440
    {
      // Row 44's caption is the same expression with every sign reversed, so the example above
      // gives -175. Like rows 28 and 29, both are stored and neither is derived.
      get
      {
        return _e440;
      }
      set
      {
        if (OnPropertyChanging("E440", _e440, value))
        {
          _e440 = value;
          OnPropertyChanged("E440");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 188
    /// </summary>
    [Caption("45", 0, ShortCut = true)]
    [Caption("*POVPREČNO ŠTEVILO ZAPOSLENIH NA PODLAGI DELOVNIH UR V OBRAČUNSKEM OBDOBJU (na dve decimalki)", 1, Doc = true)]
    [Caption("vrstica 45", 2, ShortDoc = true)]
    [Caption("188", 3)]
    [System.Xml.Serialization.XmlElement(Order = 44)]
    public YearsData E450
    {
      // Row 45 is a head count, not an amount. Its caption asks for two decimals, and the class
      // index 9 caption describes it as based on paid working hours, but nothing here rounds or
      // checks the value.
      get
      {
        return _e450;
      }
      set
      {
        if (OnPropertyChanging("E450", _e450, value))
        {
          _e450 = value;
          OnPropertyChanged("E450");
        }
      }
    }
    /// <summary>
    /// oznaka za AOP: 189
    /// </summary>
    [Caption("46", 0, ShortCut = true)]
    [Caption("ŠTEVILO MESECEV POSLOVANJA", 1, Doc = true)]
    [Caption("vrstica 46", 2, ShortDoc = true)]
    [Caption("189", 3)]
    [System.Xml.Serialization.XmlElement(Order = 45)]
    public YearsData E460
    {
      // Row 46 is a count of months. Order 45 makes it the last serialized element.
      get
      {
        return _e460;
      }
      set
      {
        if (OnPropertyChanging("E460", _e460, value))
        {
          _e460 = value;
          OnPropertyChanged("E460");
        }
      }
    }

    /// <summary>
    /// XmlIgnore keeps this read-only override out of the serialized XML. It returns the same
    /// constant for every instance, and there is no setter to change it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public override string CobolId
    {
      get { return "312"; }
    }

    #endregion
  }

  #endregion
}

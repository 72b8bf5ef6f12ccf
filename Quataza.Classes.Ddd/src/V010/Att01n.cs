/*
 * Holds one attachment of the return as fifty-two nullable decimal amount lines. Each line is
 * matched to a form line by its short caption and to a fixed slot in the XML output by its Order.
 * Every setter follows the same path: the incoming value goes through RoundUp under the property's
 * own name, then OnPropertyChanging decides whether the rounded value may replace the old one, and
 * only then is the field written and OnPropertyChanged raised. The class computes no totals: the
 * captions' formulas link the lines, but each amount is stored exactly as set. CobolId supplies a
 * fixed identifier that is kept out of the XML.
 */
namespace Quataza.Classes.Ddd.V010 {
	using Quataza.Common;
	using System.Xml.Serialization;

/// <summary>
/// The two class-level captions name the attachment as a whole. RoundUp, OnPropertyChanging and
/// OnPropertyChanged, used by every setter below, come from AttachmentBaseClass.
/// </summary>
[Caption("Priloga 1-N (normirani)",1,Doc=true,ShortDoc=true)]
[Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)",0)]
public class Att01n : AttachmentBaseClass {
/// <summary>
/// Backing field for E10. Null stands for a line with no amount, as opposed to zero. Only the
/// setter writes it, so a stored value has always passed through RoundUp and OnPropertyChanging.
/// </summary>
decimal? _e10;
/// <summary>
/// The Order values run without gaps from 0 to 51 down the class and fix the element sequence
/// XmlSerializer writes and expects. A line inserted between two others needs its own Order there,
/// and every later line must be renumbered to keep the sequence.
/// </summary>
[XmlElement(Order=0)]
[Caption("1.",0,ShortDoc=true,ShortCut=true)]
[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E10 {
  get { return _e10; }
  set {
    // Rounding comes first, so both the change check and the stored field see the rounded number
    // rather than the raw input. The property name travels as a string in three places in each
    // setter, so renaming a property means updating all three by hand.
    value=RoundUp(value,"E10");
    // When OnPropertyChanging returns false, the field keeps its previous value and no change
    // notification is raised. The rounded value assigned to the value parameter above then goes
    // nowhere.
    if (OnPropertyChanging("E10", _e10, value)) {
      _e10 = value;
      // Notification comes after the field is written, so a handler reading E10 during the
      // callback already gets the new amount.
      OnPropertyChanged("E10");
    }
  }
}

decimal? _e20;
/// <summary>
/// Unlike most lines, the long caption is listed before the short one here. C# reflection does not
/// promise any attribute order, so the two captions are told apart only by their own arguments.
/// </summary>
[XmlElement(Order=1)]
[Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
[Caption("1.1",0,ShortDoc=true,ShortCut=true)]
public decimal? E20 {
  get { return _e20; }
  set {
    value=RoundUp(value,"E20");
    if (OnPropertyChanging("E20", _e20, value)) {
      _e20 = value;
      OnPropertyChanged("E20");
    }
  }
}

decimal? _e30;
[XmlElement(Order=2)]
[Caption("2.",0,ShortDoc=true,ShortCut=true)]
[Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E30 {
  get { return _e30; }
  set {
    value=RoundUp(value,"E30");
    if (OnPropertyChanging("E30", _e30, value)) {
      _e30 = value;
      OnPropertyChanged("E30");
    }
  }
}

decimal? _e40;
[XmlElement(Order=3)]
[Caption("2.1",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E40 {
  get { return _e40; }
  set {
    value=RoundUp(value,"E40");
    if (OnPropertyChanging("E40", _e40, value)) {
      _e40 = value;
      OnPropertyChanged("E40");
    }
  }
}

decimal? _e50;
[XmlElement(Order=4)]
[Caption("2.2",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E50 {
  get { return _e50; }
  set {
    value=RoundUp(value,"E50");
    if (OnPropertyChanging("E50", _e50, value)) {
      _e50 = value;
      OnPropertyChanged("E50");
    }
  }
}

decimal? _e60;
[XmlElement(Order=5)]
[Caption("2.3",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E60 {
  get { return _e60; }
  set {
    value=RoundUp(value,"E60");
    if (OnPropertyChanging("E60", _e60, value)) {
      _e60 = value;
      OnPropertyChanged("E60");
    }
  }
}

decimal? _e70;
[XmlElement(Order=6)]
[Caption("2.4",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E70 {
  get { return _e70; }
  set {
    value=RoundUp(value,"E70");
    if (OnPropertyChanging("E70", _e70, value)) {
      _e70 = value;
      OnPropertyChanged("E70");
    }
  }
}

decimal? _e75;
[XmlElement(Order=7)]
[Caption("2.5",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E75 {
  get { return _e75; }
  set {
    value=RoundUp(value,"E75");
    if (OnPropertyChanging("E75", _e75, value)) {
      _e75 = value;
      OnPropertyChanged("E75");
    }
  }
}

decimal? _e80;
[XmlElement(Order=8)]
[Caption("2.6",0,ShortDoc=true,ShortCut=true)]
[Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E80 {
  get { return _e80; }
  set {
    value=RoundUp(value,"E80");
    if (OnPropertyChanging("E80", _e80, value)) {
      _e80 = value;
      OnPropertyChanged("E80");
    }
  }
}

decimal? _e83;
[XmlElement(Order=9)]
[Caption("2.7",0,ShortDoc=true,ShortCut=true)]
[Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E83 {
  get { return _e83; }
  set {
    value=RoundUp(value,"E83");
    if (OnPropertyChanging("E83", _e83, value)) {
      _e83 = value;
      OnPropertyChanged("E83");
    }
  }
}

decimal? _e90;
[XmlElement(Order=10)]
[Caption("3.",0,ShortDoc=true,ShortCut=true)]
[Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E90 {
  get { return _e90; }
  set {
    value=RoundUp(value,"E90");
    if (OnPropertyChanging("E90", _e90, value)) {
      _e90 = value;
      OnPropertyChanged("E90");
    }
  }
}

decimal? _e100;
[XmlElement(Order=11)]
[Caption("3.1",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E100 {
  get { return _e100; }
  set {
    value=RoundUp(value,"E100");
    if (OnPropertyChanging("E100", _e100, value)) {
      _e100 = value;
      OnPropertyChanged("E100");
    }
  }
}

decimal? _e110;
[XmlElement(Order=12)]
[Caption("3.2",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E110 {
  get { return _e110; }
  set {
    value=RoundUp(value,"E110");
    if (OnPropertyChanging("E110", _e110, value)) {
      _e110 = value;
      OnPropertyChanged("E110");
    }
  }
}

decimal? _e115;
[XmlElement(Order=13)]
[Caption("3.3",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E115 {
  get { return _e115; }
  set {
    value=RoundUp(value,"E115");
    if (OnPropertyChanging("E115", _e115, value)) {
      _e115 = value;
      OnPropertyChanged("E115");
    }
  }
}

decimal? _e125;
[XmlElement(Order=14)]
[Caption("3.4",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E125 {
  get { return _e125; }
  set {
    value=RoundUp(value,"E125");
    if (OnPropertyChanging("E125", _e125, value)) {
      _e125 = value;
      OnPropertyChanged("E125");
    }
  }
}

decimal? _e127;
[XmlElement(Order=15)]
[Caption("3.5",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E127 {
  get { return _e127; }
  set {
    value=RoundUp(value,"E127");
    if (OnPropertyChanging("E127", _e127, value)) {
      _e127 = value;
      OnPropertyChanged("E127");
    }
  }
}

decimal? _e128;
[XmlElement(Order=16)]
[Caption("3.6",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje prihodkov iz naslova prehoda med različnimi načini ugotavljanja davčne osnove od dohodka iz dejavnosti na podlagi drugega odstavka 49. člena ZDoh-2",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E128 {
  get { return _e128; }
  set {
    value=RoundUp(value,"E128");
    if (OnPropertyChanging("E128", _e128, value)) {
      _e128 = value;
      OnPropertyChanged("E128");
    }
  }
}

decimal? _e130;
[XmlElement(Order=17)]
[Caption("4.",0,ShortDoc=true,ShortCut=true)]
[Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E130 {
  get { return _e130; }
  set {
    value=RoundUp(value,"E130");
    if (OnPropertyChanging("E130", _e130, value)) {
      _e130 = value;
      OnPropertyChanged("E130");
    }
  }
}

decimal? _e140;
[XmlElement(Order=18)]
[Caption("5.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E140 {
  get { return _e140; }
  set {
    value=RoundUp(value,"E140");
    if (OnPropertyChanging("E140", _e140, value)) {
      _e140 = value;
      OnPropertyChanged("E140");
    }
  }
}

decimal? _e150;
[XmlElement(Order=19)]
[Caption("6.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E150 {
  get { return _e150; }
  set {
    value=RoundUp(value,"E150");
    if (OnPropertyChanging("E150", _e150, value)) {
      _e150 = value;
      OnPropertyChanged("E150");
    }
  }
}

decimal? _e430;
[XmlElement(Order=20)]
[Caption("7.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E430 {
  get { return _e430; }
  set {
    value=RoundUp(value,"E430");
    if (OnPropertyChanging("E430", _e430, value)) {
      _e430 = value;
      OnPropertyChanged("E430");
    }
  }
}

decimal? _e500;
[XmlElement(Order=21)]
[Caption("8.",0,ShortDoc=true,ShortCut=true)]
[Caption("DAVČNO PRIZNANI ODHODKI (4 x 0,8)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E500 {
  get { return _e500; }
  set {
    value=RoundUp(value,"E500");
    if (OnPropertyChanging("E500", _e500, value)) {
      _e500 = value;
      OnPropertyChanged("E500");
    }
  }
}

decimal? _e510;
[XmlElement(Order=22)]
[Caption("9.",0,ShortDoc=true,ShortCut=true)]
[Caption("RAZLIKA med davčno priznanimi prihodki in normiranimi odhodki (4 – 8)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E510 {
  get { return _e510; }
  set {
    value=RoundUp(value,"E510");
    if (OnPropertyChanging("E510", _e510, value)) {
      _e510 = value;
      OnPropertyChanged("E510");
    }
  }
}

decimal? _e520;
[XmlElement(Order=23)]
[Caption("10.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E520 {
  get { return _e520; }
  set {
    value=RoundUp(value,"E520");
    if (OnPropertyChanging("E520", _e520, value)) {
      _e520 = value;
      OnPropertyChanged("E520");
    }
  }
}

decimal? _e530;
[XmlElement(Order=24)]
[Caption("11.",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj ((11.1 + 11.3) x (1-0,8)) ",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E530 {
  get { return _e530; }
  set {
    value=RoundUp(value,"E530");
    if (OnPropertyChanging("E530", _e530, value)) {
      _e530 = value;
      OnPropertyChanged("E530");
    }
  }
}

decimal? _e560;
[XmlElement(Order=25)]
[Caption("11.1",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E560 {
  get { return _e560; }
  set {
    value=RoundUp(value,"E560");
    if (OnPropertyChanging("E560", _e560, value)) {
      _e560 = value;
      OnPropertyChanged("E560");
    }
  }
}

decimal? _e570;
[XmlElement(Order=26)]
[Caption("11.2",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E570 {
  get { return _e570; }
  set {
    value=RoundUp(value,"E570");
    if (OnPropertyChanging("E570", _e570, value)) {
      _e570 = value;
      OnPropertyChanged("E570");
    }
  }
}

decimal? _e580;
[XmlElement(Order=27)]
[Caption("11.3",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju.",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E580 {
  get { return _e580; }
  set {
    value=RoundUp(value,"E580");
    if (OnPropertyChanging("E580", _e580, value)) {
      _e580 = value;
      OnPropertyChanged("E580");
    }
  }
}

decimal? _e583;
[XmlElement(Order=28)]
[Caption("11.4",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E583 {
  get { return _e583; }
  set {
    value=RoundUp(value,"E583");
    if (OnPropertyChanging("E583", _e583, value)) {
      _e583 = value;
      OnPropertyChanged("E583");
    }
  }
}

decimal? _e590;
[XmlElement(Order=29)]
[Caption("12.",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E590 {
  get { return _e590; }
  set {
    value=RoundUp(value,"E590");
    if (OnPropertyChanging("E590", _e590, value)) {
      _e590 = value;
      OnPropertyChanged("E590");
    }
  }
}

decimal? _e600;
[XmlElement(Order=30)]
[Caption("12.1",0,ShortDoc=true,ShortCut=true)]
[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E600 {
  get { return _e600; }
  set {
    value=RoundUp(value,"E600");
    if (OnPropertyChanging("E600", _e600, value)) {
      _e600 = value;
      OnPropertyChanged("E600");
    }
  }
}

decimal? _e610;
[XmlElement(Order=31)]
[Caption("12.2",0,ShortDoc=true,ShortCut=true)]
[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E610 {
  get { return _e610; }
  set {
    value=RoundUp(value,"E610");
    if (OnPropertyChanging("E610", _e610, value)) {
      _e610 = value;
      OnPropertyChanged("E610");
    }
  }
}

decimal? _e626;
[XmlElement(Order=32)]
[Caption("12.3",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E626 {
  get { return _e626; }
  set {
    value=RoundUp(value,"E626");
    if (OnPropertyChanging("E626", _e626, value)) {
      _e626 = value;
      OnPropertyChanged("E626");
    }
  }
}

decimal? _e630;
[XmlElement(Order=33)]
[Caption("13.",0,ShortDoc=true,ShortCut=true)]
[Caption("DAVČNA OSNOVA (9 + 11 + 12)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E630 {
  get { return _e630; }
  set {
    value=RoundUp(value,"E630");
    if (OnPropertyChanging("E630", _e630, value)) {
      _e630 = value;
      OnPropertyChanged("E630");
    }
  }
}

decimal? _e640;
[XmlElement(Order=34)]
[Caption("14.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E640 {
  get { return _e640; }
  set {
    value=RoundUp(value,"E640");
    if (OnPropertyChanging("E640", _e640, value)) {
      _e640 = value;
      OnPropertyChanged("E640");
    }
  }
}

decimal? _e650;
[XmlElement(Order=35)]
[Caption("15.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E650 {
  get { return _e650; }
  set {
    value=RoundUp(value,"E650");
    if (OnPropertyChanging("E650", _e650, value)) {
      _e650 = value;
      OnPropertyChanged("E650");
    }
  }
}

decimal? _e763;
[XmlElement(Order=36)]
[Caption("16.",0,ShortDoc=true,ShortCut=true)]
[Caption("OSNOVA ZA IZRAČUN DOHODNINE (13)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E763 {
  get { return _e763; }
  set {
    value=RoundUp(value,"E763");
    if (OnPropertyChanging("E763", _e763, value)) {
      _e763 = value;
      OnPropertyChanged("E763");
    }
  }
}

decimal? _e765;
[XmlElement(Order=37)]
[Caption("17.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E765 {
  get { return _e765; }
  set {
    value=RoundUp(value,"E765");
    if (OnPropertyChanging("E765", _e765, value)) {
      _e765 = value;
      OnPropertyChanged("E765");
    }
  }
}

decimal? _e767;
[XmlElement(Order=38)]
[Caption("18.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E767 {
  get { return _e767; }
  set {
    value=RoundUp(value,"E767");
    if (OnPropertyChanging("E767", _e767, value)) {
      _e767 = value;
      OnPropertyChanged("E767");
    }
  }
}

decimal? _e770;
[XmlElement(Order=39)]
[Caption("19.",0,ShortDoc=true,ShortCut=true)]
[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E770 {
  get { return _e770; }
  set {
    value=RoundUp(value,"E770");
    if (OnPropertyChanging("E770", _e770, value)) {
      _e770 = value;
      OnPropertyChanged("E770");
    }
  }
}

decimal? _e780;
[XmlElement(Order=40)]
[Caption("20.",0,ShortDoc=true,ShortCut=true)]
[Caption("DOHODNINA (16 x davčna stopnja)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E780 {
  get { return _e780; }
  set {
    value=RoundUp(value,"E780");
    if (OnPropertyChanging("E780", _e780, value)) {
      _e780 = value;
      OnPropertyChanged("E780");
    }
  }
}

decimal? _e790;
[XmlElement(Order=41)]
[Caption("21.",0,ShortDoc=true,ShortCut=true)]
[Caption("Odbitek tujega davka",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E790 {
  get { return _e790; }
  set {
    value=RoundUp(value,"E790");
    if (OnPropertyChanging("E790", _e790, value)) {
      _e790 = value;
      OnPropertyChanged("E790");
    }
  }
}

decimal? _e800;
[XmlElement(Order=42)]
[Caption("22.",0,ShortDoc=true,ShortCut=true)]
[Caption("Povečanje davka zaradi spremembe odbitka tujega davka",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E800 {
  get { return _e800; }
  set {
    value=RoundUp(value,"E800");
    if (OnPropertyChanging("E800", _e800, value)) {
      _e800 = value;
      OnPropertyChanged("E800");
    }
  }
}

decimal? _e810;
[XmlElement(Order=43)]
[Caption("23.",0,ShortDoc=true,ShortCut=true)]
[Caption("DAVČNA OBVEZNOST (20-21+22)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E810 {
  get { return _e810; }
  set {
    value=RoundUp(value,"E810");
    if (OnPropertyChanging("E810", _e810, value)) {
      _e810 = value;
      OnPropertyChanged("E810");
    }
  }
}

decimal? _e820;
[XmlElement(Order=44)]
[Caption("24.",0,ShortDoc=true,ShortCut=true)]
[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka (odtegnjen davčni odtegljaj)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E820 {
  get { return _e820; }
  set {
    value=RoundUp(value,"E820");
    if (OnPropertyChanging("E820", _e820, value)) {
      _e820 = value;
      OnPropertyChanged("E820");
    }
  }
}

decimal? _e830;
[XmlElement(Order=45)]
[Caption("25.",0,ShortDoc=true,ShortCut=true)]
[Caption("Obračunana akontacija dohodnine od dohodka iz dejavnosti",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E830 {
  get { return _e830; }
  set {
    value=RoundUp(value,"E830");
    if (OnPropertyChanging("E830", _e830, value)) {
      _e830 = value;
      OnPropertyChanged("E830");
    }
  }
}

decimal? _e840;
/// <summary>
/// The long caption again comes first, as on E20. The arguments, not the listed order, distinguish
/// the two captions.
/// </summary>
[XmlElement(Order=46)]
[Caption("OBVEZNOST ZA DOPLAČILO DOHODNINE (23 – 24 – 25); če je > 0",1,Doc=true)]
[Caption("26.",0,ShortDoc=true,ShortCut=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E840 {
  get { return _e840; }
  set {
    value=RoundUp(value,"E840");
    if (OnPropertyChanging("E840", _e840, value)) {
      _e840 = value;
      OnPropertyChanged("E840");
    }
  }
}

/// <summary>
/// The "&lt; 0" case of the same difference. Whether the amount is stored with its sign or as a
/// magnitude is left to whoever sets it; the setter accepts either.
/// </summary>
decimal? _e850;
[XmlElement(Order=47)]
[Caption("PREVEČ OBRAČUNANA DOHODNINA (23 – 24 – 25); če je < 0",1,Doc=true)]
[Caption("27.",0,ShortDoc=true,ShortCut=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E850 {
  get { return _e850; }
  set {
    value=RoundUp(value,"E850");
    if (OnPropertyChanging("E850", _e850, value)) {
      _e850 = value;
      OnPropertyChanged("E850");
    }
  }
}

decimal? _e860;
[XmlElement(Order=48)]
[Caption("28.",0,ShortDoc=true,ShortCut=true)]
[Caption("OSNOVA ZA DOLOČITEV AKONTACIJE ALI PREDHODNE AKONTACIJE",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E860 {
  get { return _e860; }
  set {
    value=RoundUp(value,"E860");
    if (OnPropertyChanging("E860", _e860, value)) {
      _e860 = value;
      OnPropertyChanged("E860");
    }
  }
}

decimal? _e870;
[XmlElement(Order=49)]
[Caption("29.",0,ShortDoc=true,ShortCut=true)]
[Caption("Akontacija ali predhodna akontacija (28 x davčna stopnja)",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E870 {
  get { return _e870; }
  set {
    value=RoundUp(value,"E870");
    if (OnPropertyChanging("E870", _e870, value)) {
      _e870 = value;
      OnPropertyChanged("E870");
    }
  }
}

decimal? _e880;
[XmlElement(Order=50)]
[Caption("30.",0,ShortDoc=true,ShortCut=true)]
[Caption("Obračunski mesečni obrok akontacije ali predhodne akontacije",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E880 {
  get { return _e880; }
  set {
    value=RoundUp(value,"E880");
    if (OnPropertyChanging("E880", _e880, value)) {
      _e880 = value;
      OnPropertyChanged("E880");
    }
  }
}

/// <summary>
/// Quarterly counterpart of E880. The two instalment lines are independent fields, and setting one
/// leaves the other unchanged.
/// </summary>
decimal? _e890;
[XmlElement(Order=51)]
[Caption("31.",0,ShortDoc=true,ShortCut=true)]
[Caption("Obračunski trimesečni obrok akontacije ali predhodne akontacije",1,Doc=true)]
[Format(FormatTypeEnum.Currency)]
public decimal? E890 {
  get { return _e890; }
  set {
    value=RoundUp(value,"E890");
    if (OnPropertyChanging("E890", _e890, value)) {
      _e890 = value;
      OnPropertyChanged("E890");
    }
  }
}

	/// <summary>
	/// XmlIgnore keeps CobolId out of the serialized attachment. The override returns the same
	/// fixed string for every instance, whatever amounts the lines hold.
	/// </summary>
	[XmlIgnore]
	public override string CobolId { get { return "101"; } }
}

}

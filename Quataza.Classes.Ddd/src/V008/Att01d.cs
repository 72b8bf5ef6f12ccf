/*
 * Holds one filled-in attachment of the return as a flat set of nullable money lines plus a table
 * of tax brackets. Each line carries two captions: the form's item number and its full wording.
 * Each line also has a fixed XML position. Every line setter runs the same inherited sequence:
 * RoundUp gets the incoming value and the property name, then OnPropertyChanging gets the old and
 * rounded values and can veto the change. Only on approval is the field written and
 * OnPropertyChanged raised. The totals described in the captions are not computed by these
 * setters, which only store what they are given. XmlSerializer writes the lines in their Order
 * values 24 to 132, with the bracket table nested at 121, so the element order follows Order
 * rather than the numbers in the property names.
 */
using System; using System.Collections.Generic; using System.Xml.Serialization; using Quataza.Common; namespace Quataza.Classes.Ddd.V008 { [CaptionAttribute("Priloga 1-D (dejanski)", 1, ShortDoc=true, Doc=true), CaptionAttribute("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI) ", 0)] public class Att01d:AttachmentBaseClass { private decimal? _e10; private decimal? _e20; private decimal? _e30; private decimal? _e40; private decimal? _e50; private decimal? _e60; private decimal? _e70; private decimal? _e75; private decimal? _e80; private decimal? _e83; private decimal? _e90; private decimal? _e100; private decimal? _e110; private decimal? _e115; private decimal? _e125; private decimal? _e127; private decimal? _e128; private decimal? _e130; private decimal? _e140; private decimal? _e150; private decimal? _e160; private decimal? _e170; private decimal? _e180; private decimal? _e193; private decimal? _e196; private decimal? _e200; private decimal? _e210; private decimal? _e220; private decimal? _e240; private decimal? _e250; private decimal? _e260; private decimal? _e270; private decimal? _e280; private decimal? _e290; private decimal? _e300; private decimal? _e310; private decimal? _e320; private decimal? _e330; private decimal? _e350; private decimal? _e370; private decimal? _e380; private decimal? _e385; private decimal? _e395; private decimal? _e400; private decimal? _e410; private decimal? _e420; private decimal? _e422; private decimal? _e424; private decimal? _e426; private decimal? _e430; private decimal? _e440; private decimal? _e450; private decimal? _e455; private decimal? _e480; private decimal? _e470; private decimal? _e490; private decimal? _e493; private decimal? _e496; private decimal? _e500; private decimal? _e510; private decimal? _e520; private decimal? _e530; private decimal? _e560; private decimal? _e570; private decimal? _e580; private decimal? _e583; private decimal? _e590; private decimal? _e600; private decimal? _e610; private decimal? _e626; private decimal? _e630; private decimal? _e640; private decimal? _e650; private decimal? _e655; private decimal? _e660; private decimal? _e663; private decimal? _e666; private decimal? _e675; private decimal? _e700; private decimal? _e710; private decimal? _e720; private decimal? _e730; private decimal? _e740; private decimal? _e745; private decimal? _e750; private decimal? _e760; private decimal? _e751; private decimal? _e752; private decimal? _e753; private decimal? _e763; private decimal? _e765; private decimal? _e766; private decimal? _e768; private decimal? _e769; private decimal? _e767; private decimal? _e770; private decimal? _e780; private decimal? _e790; private decimal? _e800; private decimal? _e810; private decimal? _e820; private decimal? _e830; private decimal? _e840; private decimal? _e850; private decimal? _e860; private decimal? _e870; private decimal? _e880; private decimal? _e890; private AdvanceIncomeTaxTableData _advanceIncomeTax=new AdvanceIncomeTaxTableData(); [CaptionAttribute("1.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc=true), XmlElement(Order=24), Format(FormatTypeEnum.Currency)] public decimal? E10 { get { return _e10; } set { value=RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10=value; OnPropertyChanged("E10"); }}}
	/// <summary>
	/// Item 1.1 is an "of which" part of item 1 (E10), so it is a subset of E10 rather than an
	/// addend of any total. RoundUp runs before the change check, so OnPropertyChanging compares
	/// the old value with the rounded one. If the change is rejected, _e20 keeps its old value and
	/// no changed notification is raised.
	/// </summary>
	[CaptionAttribute("1.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc=true), XmlElement(Order=25), Format(FormatTypeEnum.Currency)] public decimal? E20 { get { return _e20; } set { value=RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20=value; OnPropertyChanged("E20"); }}}
	/// <summary>
	/// Item 2 is the total of the decreases 2.1 to 2.7, held in E40, E50, E60, E70, E75, E80 and
	/// E83. The setter does not add them up, so callers must keep E30 consistent with those seven
	/// lines. The string "E30" passed to RoundUp, OnPropertyChanging and OnPropertyChanged must
	/// match the property name, so renaming a property means changing all three literals too.
	/// </summary>
	[CaptionAttribute("2.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc=true), XmlElement(Order=26), Format(FormatTypeEnum.Currency)] public decimal? E30 { get { return _e30; } set { value=RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30=value; OnPropertyChanged("E30"); }}}
	/// <summary>
	/// Item 2.1 is the first of the seven addends of E30. Its Order 27 comes right after E30's 26,
	/// so in the XML each group total is written before its parts.
	/// </summary>
	[CaptionAttribute("2.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc=true), XmlElement(Order=27), Format(FormatTypeEnum.Currency)] public decimal? E40 { get { return _e40; } set { value=RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40=value; OnPropertyChanged("E40"); }}}
	/// <summary>
	/// Item 2.2 is an addend of E30. Item 6.7 (E210) holds the matching expense exclusion for
	/// income exempted under the same kind of treaty.
	/// </summary>
	[CaptionAttribute("2.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true), XmlElement(Order=28), Format(FormatTypeEnum.Currency)] public decimal? E50 { get { return _e50; } set { value=RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50=value; OnPropertyChanged("E50"); }}}
	/// <summary>
	/// Item 2.3 is an addend of E30. Nothing in this setter checks the sign or the range of the
	/// value; any refusal can only come from OnPropertyChanging.
	/// </summary>
	[CaptionAttribute("2.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc=true), XmlElement(Order=29), Format(FormatTypeEnum.Currency)] public decimal? E60 { get { return _e60; } set { value=RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60=value; OnPropertyChanged("E60"); }}}
	/// <summary>
	/// Item 2.4 is an addend of E30. Item 6.24 (E400) refers back to this line by number, for the
	/// expenses incurred with this income.
	/// </summary>
	[CaptionAttribute("2.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc=true), XmlElement(Order=30), Format(FormatTypeEnum.Currency)] public decimal? E70 { get { return _e70; } set { value=RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70=value; OnPropertyChanged("E70"); }}}
	/// <summary>
	/// Item 2.5 is an addend of E30, at Order 31.
	/// </summary>
	[CaptionAttribute("2.5", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc=true), XmlElement(Order=31), Format(FormatTypeEnum.Currency)] public decimal? E75 { get { return _e75; } set { value=RoundUp(value, "E75"); if (OnPropertyChanging("E75", _e75, value)) { _e75=value; OnPropertyChanged("E75"); }}}
	/// <summary>
	/// Item 2.6 is an addend of E30, at Order 32.
	/// </summary>
	[CaptionAttribute("2.6", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc=true), XmlElement(Order=32), Format(FormatTypeEnum.Currency)] public decimal? E80 { get { return _e80; } set { value=RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80=value; OnPropertyChanged("E80"); }}}
	/// <summary>
	/// Item 2.7 is the last addend of E30. The name E83 breaks the step of ten used by most lines,
	/// so find lines by caption and Order, not by arithmetic on the name.
	/// </summary>
	[CaptionAttribute("2.7", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=33), Format(FormatTypeEnum.Currency)] public decimal? E83 { get { return _e83; } set { value=RoundUp(value, "E83"); if (OnPropertyChanging("E83", _e83, value)) { _e83=value; OnPropertyChanged("E83"); }}}
	/// <summary>
	/// Item 3 is the total of the increases 3.1 to 3.6, held in E100, E110, E115, E125, E127 and
	/// E128. It enters item 4 with a plus sign.
	/// </summary>
	[CaptionAttribute("3.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)", 1, Doc=true), XmlElement(Order=34), Format(FormatTypeEnum.Currency)] public decimal? E90 { get { return _e90; } set { value=RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90=value; OnPropertyChanged("E90"); }}}
	/// <summary>
	/// Item 3.1 is an addend of E90. Its counterpart on the expense side is item 6.1 (E160), which
	/// has the same wording as a decrease.
	/// </summary>
	[CaptionAttribute("3.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true), XmlElement(Order=35), Format(FormatTypeEnum.Currency)] public decimal? E100 { get { return _e100; } set { value=RoundUp(value, "E100"); if (OnPropertyChanging("E100", _e100, value)) { _e100=value; OnPropertyChanged("E100"); }}}
	/// <summary>
	/// Item 3.2 is an addend of E90. It pairs with item 6.2 (E170) on the expense side.
	/// </summary>
	[CaptionAttribute("3.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc=true), XmlElement(Order=36), Format(FormatTypeEnum.Currency)] public decimal? E110 { get { return _e110; } set { value=RoundUp(value, "E110"); if (OnPropertyChanging("E110", _e110, value)) { _e110=value; OnPropertyChanged("E110"); }}}
	/// <summary>
	/// Item 3.3 is an addend of E90, at Order 37.
	/// </summary>
	[CaptionAttribute("3.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc=true), XmlElement(Order=37), Format(FormatTypeEnum.Currency)] public decimal? E115 { get { return _e115; } set { value=RoundUp(value, "E115"); if (OnPropertyChanging("E115", _e115, value)) { _e115=value; OnPropertyChanged("E115"); }}}
	/// <summary>
	/// Item 3.4 is an addend of E90, at Order 38.
	/// </summary>
	[CaptionAttribute("3.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc=true), XmlElement(Order=38), Format(FormatTypeEnum.Currency)] public decimal? E125 { get { return _e125; } set { value=RoundUp(value, "E125"); if (OnPropertyChanging("E125", _e125, value)) { _e125=value; OnPropertyChanged("E125"); }}}
	/// <summary>
	/// Item 3.5 is an addend of E90. It pairs by wording with item 6.29 (E426) and contrasts with
	/// item 2.7 (E83).
	/// </summary>
	[CaptionAttribute("3.5", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=39), Format(FormatTypeEnum.Currency)] public decimal? E127 { get { return _e127; } set { value=RoundUp(value, "E127"); if (OnPropertyChanging("E127", _e127, value)) { _e127=value; OnPropertyChanged("E127"); }}}
	/// <summary>
	/// Item 3.6 is the last addend of E90, at Order 40, just before the total of item 4.
	/// </summary>
	[CaptionAttribute("3.6", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje prihodkov iz naslova prehoda med načinom ugotavljanja davčne osnove od dohodka iz dejavnosti v skladu s prehodno določbo prvega odstavka 36. člena  ZDoh-2L", 1, Doc=true), XmlElement(Order=40), Format(FormatTypeEnum.Currency)] public decimal? E128 { get { return _e128; } set { value=RoundUp(value, "E128"); if (OnPropertyChanging("E128", _e128, value)) { _e128=value; OnPropertyChanged("E128"); }}}
	/// <summary>
	/// Item 4 is computed as 1 − 2 + 3, which maps to E10 − E30 + E90. For example, E10 = 1000, E30
	/// = 200 and E90 = 50 give 1000 − 200 + 50 = 850. The setter stores only the rounded value it
	/// receives and does not compute this.
	/// </summary>
	[CaptionAttribute("4.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc=true), XmlElement(Order=41), Format(FormatTypeEnum.Currency)] public decimal? E130 { get { return _e130; } set { value=RoundUp(value, "E130"); if (OnPropertyChanging("E130", _e130, value)) { _e130=value; OnPropertyChanged("E130"); }}}
	/// <summary>
	/// Item 5 is the accounting expenses and the starting point of item 8. No other line in this
	/// class is a part of it.
	/// </summary>
	[CaptionAttribute("5.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc=true), XmlElement(Order=42), Format(FormatTypeEnum.Currency)] public decimal? E140 { get { return _e140; } set { value=RoundUp(value, "E140"); if (OnPropertyChanging("E140", _e140, value)) { _e140=value; OnPropertyChanged("E140"); }}}
	/// <summary>
	/// Item 6 is the total of the decreases 6.1 to 6.29. These are the twenty-nine lines E160
	/// through E426, at Orders 44 to 72. It enters item 8 with a minus sign.
	/// </summary>
	[CaptionAttribute("6.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", 1, Doc=true), XmlElement(Order=43), Format(FormatTypeEnum.Currency)] public decimal? E150 { get { return _e150; } set { value=RoundUp(value, "E150"); if (OnPropertyChanging("E150", _e150, value)) { _e150=value; OnPropertyChanged("E150"); }}}
	/// <summary>
	/// Item 6.1 is the first addend of E150. It pairs with item 3.1 (E100) on the income side.
	/// </summary>
	[CaptionAttribute("6.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true), XmlElement(Order=44), Format(FormatTypeEnum.Currency)] public decimal? E160 { get { return _e160; } set { value=RoundUp(value, "E160"); if (OnPropertyChanging("E160", _e160, value)) { _e160=value; OnPropertyChanged("E160"); }}}
	/// <summary>
	/// Item 6.2 is an addend of E150. It pairs with item 3.2 (E110).
	/// </summary>
	[CaptionAttribute("6.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc=true), XmlElement(Order=45), Format(FormatTypeEnum.Currency)] public decimal? E170 { get { return _e170; } set { value=RoundUp(value, "E170"); if (OnPropertyChanging("E170", _e170, value)) { _e170=value; OnPropertyChanged("E170"); }}}
	/// <summary>
	/// Item 6.3 is an addend of E150, at Order 46.
	/// </summary>
	[CaptionAttribute("6.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc=true), XmlElement(Order=46), Format(FormatTypeEnum.Currency)] public decimal? E180 { get { return _e180; } set { value=RoundUp(value, "E180"); if (OnPropertyChanging("E180", _e180, value)) { _e180=value; OnPropertyChanged("E180"); }}}
	/// <summary>
	/// Item 6.4 is an addend of E150. The name jumps from E180 to E193, so the names are not evenly
	/// spaced within this group either.
	/// </summary>
	[CaptionAttribute("6.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc=true), XmlElement(Order=47), Format(FormatTypeEnum.Currency)] public decimal? E193 { get { return _e193; } set { value=RoundUp(value, "E193"); if (OnPropertyChanging("E193", _e193, value)) { _e193=value; OnPropertyChanged("E193"); }}}
	/// <summary>
	/// Item 6.5 is an addend of E150. The 50% is in the caption text only; no rate is applied here,
	/// so callers store the reduced amount directly.
	/// </summary>
	[CaptionAttribute("6.5", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc=true), XmlElement(Order=48), Format(FormatTypeEnum.Currency)] public decimal? E196 { get { return _e196; } set { value=RoundUp(value, "E196"); if (OnPropertyChanging("E196", _e196, value)) { _e196=value; OnPropertyChanged("E196"); }}}
	/// <summary>
	/// Item 6.6 is an addend of E150. Item 7.2 (E450) is its counterpart on the increase side.
	/// </summary>
	[CaptionAttribute("6.6", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc=true), XmlElement(Order=49), Format(FormatTypeEnum.Currency)] public decimal? E200 { get { return _e200; } set { value=RoundUp(value, "E200"); if (OnPropertyChanging("E200", _e200, value)) { _e200=value; OnPropertyChanged("E200"); }}}
	/// <summary>
	/// Item 6.7 is an addend of E150. It matches the income exclusion of item 2.2 (E50).
	/// </summary>
	[CaptionAttribute("6.7", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true), XmlElement(Order=50), Format(FormatTypeEnum.Currency)] public decimal? E210 { get { return _e210; } set { value=RoundUp(value, "E210"); if (OnPropertyChanging("E210", _e210, value)) { _e210=value; OnPropertyChanged("E210"); }}}
	/// <summary>
	/// Item 6.8 is an addend of E150, at Order 51.
	/// </summary>
	[CaptionAttribute("6.8", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc=true), XmlElement(Order=51), Format(FormatTypeEnum.Currency)] public decimal? E220 { get { return _e220; } set { value=RoundUp(value, "E220"); if (OnPropertyChanging("E220", _e220, value)) { _e220=value; OnPropertyChanged("E220"); }}}
	/// <summary>
	/// Item 6.9 is an addend of E150, at Order 52.
	/// </summary>
	[CaptionAttribute("6.9", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za stroške, ki se nanašajo na privatno življenje", 1, Doc=true), XmlElement(Order=52), Format(FormatTypeEnum.Currency)] public decimal? E240 { get { return _e240; } set { value=RoundUp(value, "E240"); if (OnPropertyChanging("E240", _e240, value)) { _e240=value; OnPropertyChanged("E240"); }}}
	/// <summary>
	/// Item 6.10 is an addend of E150, at Order 53.
	/// </summary>
	[CaptionAttribute("6.10", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc=true), XmlElement(Order=53), Format(FormatTypeEnum.Currency)] public decimal? E250 { get { return _e250; } set { value=RoundUp(value, "E250"); if (OnPropertyChanging("E250", _e250, value)) { _e250=value; OnPropertyChanged("E250"); }}}
	/// <summary>
	/// Item 6.11 is an addend of E150, at Order 54.
	/// </summary>
	[CaptionAttribute("6.11", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc=true), XmlElement(Order=54), Format(FormatTypeEnum.Currency)] public decimal? E260 { get { return _e260; } set { value=RoundUp(value, "E260"); if (OnPropertyChanging("E260", _e260, value)) { _e260=value; OnPropertyChanged("E260"); }}}
	/// <summary>
	/// Item 6.12 is an addend of E150, at Order 55.
	/// </summary>
	[CaptionAttribute("6.12", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za davke", 1, Doc=true), XmlElement(Order=55), Format(FormatTypeEnum.Currency)] public decimal? E270 { get { return _e270; } set { value=RoundUp(value, "E270"); if (OnPropertyChanging("E270", _e270, value)) { _e270=value; OnPropertyChanged("E270"); }}}
	/// <summary>
	/// Item 6.13 is an addend of E150, at Order 56.
	/// </summary>
	[CaptionAttribute("6.13", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc=true), XmlElement(Order=56), Format(FormatTypeEnum.Currency)] public decimal? E280 { get { return _e280; } set { value=RoundUp(value, "E280"); if (OnPropertyChanging("E280", _e280, value)) { _e280=value; OnPropertyChanged("E280"); }}}
	/// <summary>
	/// Item 6.14 is an addend of E150, at Order 57.
	/// </summary>
	[CaptionAttribute("6.14", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc=true), XmlElement(Order=57), Format(FormatTypeEnum.Currency)] public decimal? E290 { get { return _e290; } set { value=RoundUp(value, "E290"); if (OnPropertyChanging("E290", _e290, value)) { _e290=value; OnPropertyChanged("E290"); }}}
	/// <summary>
	/// Item 6.15 is an addend of E150, at Order 58.
	/// </summary>
	[CaptionAttribute("6.15", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc=true), XmlElement(Order=58), Format(FormatTypeEnum.Currency)] public decimal? E300 { get { return _e300; } set { value=RoundUp(value, "E300"); if (OnPropertyChanging("E300", _e300, value)) { _e300=value; OnPropertyChanged("E300"); }}}
	/// <summary>
	/// Item 6.16 is an addend of E150. Donation reliefs appear again later as items 15.10 and 15.11
	/// (E740, E745), which reduce the base rather than the expenses.
	/// </summary>
	[CaptionAttribute("6.16", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za donacije", 1, Doc=true), XmlElement(Order=59), Format(FormatTypeEnum.Currency)] public decimal? E310 { get { return _e310; } set { value=RoundUp(value, "E310"); if (OnPropertyChanging("E310", _e310, value)) { _e310=value; OnPropertyChanged("E310"); }}}
	/// <summary>
	/// Item 6.17 is an addend of E150, at Order 60.
	/// </summary>
	[CaptionAttribute("6.17", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc=true), XmlElement(Order=60), Format(FormatTypeEnum.Currency)] public decimal? E320 { get { return _e320; } set { value=RoundUp(value, "E320"); if (OnPropertyChanging("E320", _e320, value)) { _e320=value; OnPropertyChanged("E320"); }}}
	/// <summary>
	/// Item 6.18 is an addend of E150. As with item 6.5, the 50% lives only in the caption and the
	/// stored value is the amount itself.
	/// </summary>
	[CaptionAttribute("6.18", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc=true), XmlElement(Order=61), Format(FormatTypeEnum.Currency)] public decimal? E330 { get { return _e330; } set { value=RoundUp(value, "E330"); if (OnPropertyChanging("E330", _e330, value)) { _e330=value; OnPropertyChanged("E330"); }}}
	/// <summary>
	/// Item 6.19 is an addend of E150. It is offset on the increase side by item 7.4 (E480).
	/// </summary>
	[CaptionAttribute("6.19", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true), XmlElement(Order=62), Format(FormatTypeEnum.Currency)] public decimal? E350 { get { return _e350; } set { value=RoundUp(value, "E350"); if (OnPropertyChanging("E350", _e350, value)) { _e350=value; OnPropertyChanged("E350"); }}}
	/// <summary>
	/// Item 6.20 is an addend of E150. It relates to item 7.5 (E470), which records the write-off
	/// of the full purchase value.
	/// </summary>
	[CaptionAttribute("6.20", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc=true), XmlElement(Order=63), Format(FormatTypeEnum.Currency)] public decimal? E370 { get { return _e370; } set { value=RoundUp(value, "E370"); if (OnPropertyChanging("E370", _e370, value)) { _e370=value; OnPropertyChanged("E370"); }}}
	/// <summary>
	/// Item 6.21 is an addend of E150, at Order 64.
	/// </summary>
	[CaptionAttribute("6.21", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc=true), XmlElement(Order=64), Format(FormatTypeEnum.Currency)] public decimal? E380 { get { return _e380; } set { value=RoundUp(value, "E380"); if (OnPropertyChanging("E380", _e380, value)) { _e380=value; OnPropertyChanged("E380"); }}}
	/// <summary>
	/// Item 6.22 is an addend of E150, at Order 65.
	/// </summary>
	[CaptionAttribute("6.22", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc=true), XmlElement(Order=65), Format(FormatTypeEnum.Currency)] public decimal? E385 { get { return _e385; } set { value=RoundUp(value, "E385"); if (OnPropertyChanging("E385", _e385, value)) { _e385=value; OnPropertyChanged("E385"); }}}
	/// <summary>
	/// Item 6.23 is an addend of E150, at Order 66.
	/// </summary>
	[CaptionAttribute("6.23", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc=true), XmlElement(Order=66), Format(FormatTypeEnum.Currency)] public decimal? E395 { get { return _e395; } set { value=RoundUp(value, "E395"); if (OnPropertyChanging("E395", _e395, value)) { _e395=value; OnPropertyChanged("E395"); }}}
	/// <summary>
	/// Item 6.24 is an addend of E150 and refers by number to item 2.4, held in E70.
	/// </summary>
	[CaptionAttribute("6.24", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc=true), XmlElement(Order=67), Format(FormatTypeEnum.Currency)] public decimal? E400 { get { return _e400; } set { value=RoundUp(value, "E400"); if (OnPropertyChanging("E400", _e400, value)) { _e400=value; OnPropertyChanged("E400"); }}}
	/// <summary>
	/// Item 6.25 is an addend of E150. Item 7.6 (E490) is the mirror case with the two depreciation
	/// amounts swapped.
	/// </summary>
	[CaptionAttribute("6.25", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc=true), XmlElement(Order=68), Format(FormatTypeEnum.Currency)] public decimal? E410 { get { return _e410; } set { value=RoundUp(value, "E410"); if (OnPropertyChanging("E410", _e410, value)) { _e410=value; OnPropertyChanged("E410"); }}}
	/// <summary>
	/// Item 6.26 is an addend of E150, at Order 69.
	/// </summary>
	[CaptionAttribute("6.26", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Drugi nepriznani odhodki", 1, Doc=true), XmlElement(Order=69), Format(FormatTypeEnum.Currency)] public decimal? E420 { get { return _e420; } set { value=RoundUp(value, "E420"); if (OnPropertyChanging("E420", _e420, value)) { _e420=value; OnPropertyChanged("E420"); }}}
	/// <summary>
	/// Item 6.27 is an addend of E150, at Order 70.
	/// </summary>
	[CaptionAttribute("6.27", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc=true), XmlElement(Order=70), Format(FormatTypeEnum.Currency)] public decimal? E422 { get { return _e422; } set { value=RoundUp(value, "E422"); if (OnPropertyChanging("E422", _e422, value)) { _e422=value; OnPropertyChanged("E422"); }}}
	/// <summary>
	/// Item 6.28 is an addend of E150. Item 7.7 (E493) is its counterpart as an increase.
	/// </summary>
	[CaptionAttribute("6.28", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=71), Format(FormatTypeEnum.Currency)] public decimal? E424 { get { return _e424; } set { value=RoundUp(value, "E424"); if (OnPropertyChanging("E424", _e424, value)) { _e424=value; OnPropertyChanged("E424"); }}}
	/// <summary>
	/// Item 6.29 is the last addend of E150, at Order 72, just before the group total of item 7.
	/// </summary>
	[CaptionAttribute("6.29", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=72), Format(FormatTypeEnum.Currency)] public decimal? E426 { get { return _e426; } set { value=RoundUp(value, "E426"); if (OnPropertyChanging("E426", _e426, value)) { _e426=value; OnPropertyChanged("E426"); }}}
	/// <summary>
	/// Item 7 is the total of 7.1 to 7.8, held in E440, E450, E455, E480, E470, E490, E493 and
	/// E496, in that element order. It enters item 8 with a plus sign.
	/// </summary>
	[CaptionAttribute("7.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", 1, Doc=true), XmlElement(Order=73), Format(FormatTypeEnum.Currency)] public decimal? E430 { get { return _e430; } set { value=RoundUp(value, "E430"); if (OnPropertyChanging("E430", _e430, value)) { _e430=value; OnPropertyChanged("E430"); }}}
	/// <summary>
	/// Item 7.1 is an addend of E430, at Order 74.
	/// </summary>
	[CaptionAttribute("7.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc=true), XmlElement(Order=74), Format(FormatTypeEnum.Currency)] public decimal? E440 { get { return _e440; } set { value=RoundUp(value, "E440"); if (OnPropertyChanging("E440", _e440, value)) { _e440=value; OnPropertyChanged("E440"); }}}
	/// <summary>
	/// Item 7.2 is an addend of E430, at Order 75.
	/// </summary>
	[CaptionAttribute("7.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc=true), XmlElement(Order=75), Format(FormatTypeEnum.Currency)] public decimal? E450 { get { return _e450; } set { value=RoundUp(value, "E450"); if (OnPropertyChanging("E450", _e450, value)) { _e450=value; OnPropertyChanged("E450"); }}}
	/// <summary>
	/// Item 7.3 is an addend of E430, at Order 76.
	/// </summary>
	[CaptionAttribute("7.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc=true), XmlElement(Order=76), Format(FormatTypeEnum.Currency)] public decimal? E455 { get { return _e455; } set { value=RoundUp(value, "E455"); if (OnPropertyChanging("E455", _e455, value)) { _e455=value; OnPropertyChanged("E455"); }}}
	/// <summary>
	/// Item 7.4 uses Order 77 and item 7.5 (E470) uses Order 78. So the XML writes E480 before E470
	/// even though its name number is larger; only Order decides the sequence.
	/// </summary>
	[CaptionAttribute("7.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true), XmlElement(Order=77), Format(FormatTypeEnum.Currency)] public decimal? E480 { get { return _e480; } set { value=RoundUp(value, "E480"); if (OnPropertyChanging("E480", _e480, value)) { _e480=value; OnPropertyChanged("E480"); }}}
	/// <summary>
	/// Item 7.5 is an addend of E430. It is placed after E480 by Order 78, matching the form's
	/// numbering.
	/// </summary>
	[CaptionAttribute("7.5", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc=true), XmlElement(Order=78), Format(FormatTypeEnum.Currency)] public decimal? E470 { get { return _e470; } set { value=RoundUp(value, "E470"); if (OnPropertyChanging("E470", _e470, value)) { _e470=value; OnPropertyChanged("E470"); }}}
	/// <summary>
	/// Item 7.6 is an addend of E430, at Order 79.
	/// </summary>
	[CaptionAttribute("7.6", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc=true), XmlElement(Order=79), Format(FormatTypeEnum.Currency)] public decimal? E490 { get { return _e490; } set { value=RoundUp(value, "E490"); if (OnPropertyChanging("E490", _e490, value)) { _e490=value; OnPropertyChanged("E490"); }}}
	/// <summary>
	/// Item 7.7 is an addend of E430, at Order 80.
	/// </summary>
	[CaptionAttribute("7.7", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=80), Format(FormatTypeEnum.Currency)] public decimal? E493 { get { return _e493; } set { value=RoundUp(value, "E493"); if (OnPropertyChanging("E493", _e493, value)) { _e493=value; OnPropertyChanged("E493"); }}}
	/// <summary>
	/// Item 7.8 is the last addend of E430. It pairs in wording with item 2.7 (E83).
	/// </summary>
	[CaptionAttribute("7.8", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true), XmlElement(Order=81), Format(FormatTypeEnum.Currency)] public decimal? E496 { get { return _e496; } set { value=RoundUp(value, "E496"); if (OnPropertyChanging("E496", _e496, value)) { _e496=value; OnPropertyChanged("E496"); }}}
	/// <summary>
	/// Item 8 is computed as 5 − 6 + 7, which maps to E140 − E150 + E430. For example, 600 − 100 +
	/// 30 = 530.
	/// </summary>
	[CaptionAttribute("8.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc=true), XmlElement(Order=82), Format(FormatTypeEnum.Currency)] public decimal? E500 { get { return _e500; } set { value=RoundUp(value, "E500"); if (OnPropertyChanging("E500", _e500, value)) { _e500=value; OnPropertyChanged("E500"); }}}
	/// <summary>
	/// Item 9 is computed as 4 − 8, which is E130 − E500. With E130 = 850 and E500 = 530 this gives
	/// 320.
	/// </summary>
	[CaptionAttribute("9.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc=true), XmlElement(Order=83), Format(FormatTypeEnum.Currency)] public decimal? E510 { get { return _e510; } set { value=RoundUp(value, "E510"); if (OnPropertyChanging("E510", _e510, value)) { _e510=value; OnPropertyChanged("E510"); }}}
	/// <summary>
	/// Item 10 is the reverse difference, 8 − 4, which is E500 − E130. With the figures above it
	/// would be −320, so the two lines describe the same gap from opposite sides. Item 13 subtracts
	/// this line where item 9 would be added.
	/// </summary>
	[CaptionAttribute("10.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc=true), XmlElement(Order=84), Format(FormatTypeEnum.Currency)] public decimal? E520 { get { return _e520; } set { value=RoundUp(value, "E520"); if (OnPropertyChanging("E520", _e520, value)) { _e520=value; OnPropertyChanged("E520"); }}}
	/// <summary>
	/// Item 11 is computed as 11.1 − 11.2 + 11.3 − 11.4, which is E560 − E570 + E580 − E583. For
	/// example, 40 − 10 + 5 − 15 = 20. Its parts alternate in sign, unlike the pure sums elsewhere.
	/// </summary>
	[CaptionAttribute("11.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Sprememba davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj (11.1 – 11.2 + 11.3 – 11.4)", 1, Doc=true), XmlElement(Order=85), Format(FormatTypeEnum.Currency)] public decimal? E530 { get { return _e530; } set { value=RoundUp(value, "E530"); if (OnPropertyChanging("E530", _e530, value)) { _e530=value; OnPropertyChanged("E530"); }}}
	/// <summary>
	/// Item 11.1 enters E530 with a plus sign.
	/// </summary>
	[CaptionAttribute("11.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true), XmlElement(Order=86), Format(FormatTypeEnum.Currency)] public decimal? E560 { get { return _e560; } set { value=RoundUp(value, "E560"); if (OnPropertyChanging("E560", _e560, value)) { _e560=value; OnPropertyChanged("E560"); }}}
	/// <summary>
	/// Item 11.2 enters E530 with a minus sign.
	/// </summary>
	[CaptionAttribute("11.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true), XmlElement(Order=87), Format(FormatTypeEnum.Currency)] public decimal? E570 { get { return _e570; } set { value=RoundUp(value, "E570"); if (OnPropertyChanging("E570", _e570, value)) { _e570=value; OnPropertyChanged("E570"); }}}
	/// <summary>
	/// Item 11.3 enters E530 with a plus sign.
	/// </summary>
	[CaptionAttribute("11.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc=true), XmlElement(Order=88), Format(FormatTypeEnum.Currency)] public decimal? E580 { get { return _e580; } set { value=RoundUp(value, "E580"); if (OnPropertyChanging("E580", _e580, value)) { _e580=value; OnPropertyChanged("E580"); }}}
	/// <summary>
	/// Item 11.4 enters E530 with a minus sign. It is the last part, at Order 89.
	/// </summary>
	[CaptionAttribute("11.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc=true), XmlElement(Order=89), Format(FormatTypeEnum.Currency)] public decimal? E583 { get { return _e583; } set { value=RoundUp(value, "E583"); if (OnPropertyChanging("E583", _e583, value)) { _e583=value; OnPropertyChanged("E583"); }}}
	/// <summary>
	/// Item 12 is the total of 12.1 to 12.3, which is E600 + E610 + E626. It is added in item 13
	/// either way.
	/// </summary>
	[CaptionAttribute("12.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc=true), XmlElement(Order=90), Format(FormatTypeEnum.Currency)] public decimal? E590 { get { return _e590; } set { value=RoundUp(value, "E590"); if (OnPropertyChanging("E590", _e590, value)) { _e590=value; OnPropertyChanged("E590"); }}}
	/// <summary>
	/// Item 12.1 is an addend of E590, at Order 91.
	/// </summary>
	[CaptionAttribute("12.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc=true), XmlElement(Order=91), Format(FormatTypeEnum.Currency)] public decimal? E600 { get { return _e600; } set { value=RoundUp(value, "E600"); if (OnPropertyChanging("E600", _e600, value)) { _e600=value; OnPropertyChanged("E600"); }}}
	/// <summary>
	/// Item 12.2 is an addend of E590, at Order 92.
	/// </summary>
	[CaptionAttribute("12.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc=true), XmlElement(Order=92), Format(FormatTypeEnum.Currency)] public decimal? E610 { get { return _e610; } set { value=RoundUp(value, "E610"); if (OnPropertyChanging("E610", _e610, value)) { _e610=value; OnPropertyChanged("E610"); }}}
	/// <summary>
	/// Item 12.3 is an addend of E590. The name jumps from E610 to E626 here.
	/// </summary>
	[CaptionAttribute("12.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc=true), XmlElement(Order=93), Format(FormatTypeEnum.Currency)] public decimal? E626 { get { return _e626; } set { value=RoundUp(value, "E626"); if (OnPropertyChanging("E626", _e626, value)) { _e626=value; OnPropertyChanged("E626"); }}}
	/// <summary>
	/// Item 13 is taken as 9 + 11 + 12 (E510 + E530 + E590) or as 11 + 12 − 10 (E530 + E590 −
	/// E520), and only when the result is positive. For example, 320 + 20 + 0 = 340 goes here.
	/// </summary>
	[CaptionAttribute("13.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", 1, Doc=true), XmlElement(Order=94), Format(FormatTypeEnum.Currency)] public decimal? E630 { get { return _e630; } set { value=RoundUp(value, "E630"); if (OnPropertyChanging("E630", _e630, value)) { _e630=value; OnPropertyChanged("E630"); }}}
	/// <summary>
	/// Item 14 uses the same expression when it is negative. For example, E520 = 400, E530 = 20 and
	/// E590 = 0 give 20 + 0 − 400 = −380, which goes here rather than to E630.
	/// </summary>
	[CaptionAttribute("14.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("DAVČNA IZGUBA (9 + 11 + 12) ali (11+12-10); če je < 0", 1, Doc=true), XmlElement(Order=95), Format(FormatTypeEnum.Currency)] public decimal? E640 { get { return _e640; } set { value=RoundUp(value, "E640"); if (OnPropertyChanging("E640", _e640, value)) { _e640=value; OnPropertyChanged("E640"); }}}
	/// <summary>
	/// Item 15 is the total of 15.1 to 15.16, capped at item 13 (E630). For example, reliefs
	/// totalling 500 against E630 = 340 give 340. The addends are E655, E660, E663, E666, E675,
	/// E700, E710, E720, E730, E740, E745, E750, E760, E751, E752 and E753.
	/// </summary>
	[CaptionAttribute("15.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.16, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc=true), XmlElement(Order=96), Format(FormatTypeEnum.Currency)] public decimal? E650 { get { return _e650; } set { value=RoundUp(value, "E650"); if (OnPropertyChanging("E650", _e650, value)) { _e650=value; OnPropertyChanged("E650"); }}}
	/// <summary>
	/// Item 15.1 is the first addend of E650, at Order 97.
	/// </summary>
	[CaptionAttribute("15.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za investiranje po 66.a členu ZDoh-2", 1, Doc=true), XmlElement(Order=97), Format(FormatTypeEnum.Currency)] public decimal? E655 { get { return _e655; } set { value=RoundUp(value, "E655"); if (OnPropertyChanging("E655", _e655, value)) { _e655=value; OnPropertyChanged("E655"); }}}
	/// <summary>
	/// Item 15.2 is an addend of E650. It is the line through which an earlier loss reduces this
	/// base.
	/// </summary>
	[CaptionAttribute("15.2", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Pokrivanje izgube", 1, Doc=true), XmlElement(Order=98), Format(FormatTypeEnum.Currency)] public decimal? E660 { get { return _e660; } set { value=RoundUp(value, "E660"); if (OnPropertyChanging("E660", _e660, value)) { _e660=value; OnPropertyChanged("E660"); }}}
	/// <summary>
	/// Item 15.3 is an addend of E650, at Order 99.
	/// </summary>
	[CaptionAttribute("15.3", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true), XmlElement(Order=99), Format(FormatTypeEnum.Currency)] public decimal? E663 { get { return _e663; } set { value=RoundUp(value, "E663"); if (OnPropertyChanging("E663", _e663, value)) { _e663=value; OnPropertyChanged("E663"); }}}
	/// <summary>
	/// Item 15.4 is an addend of E650, at Order 100.
	/// </summary>
	[CaptionAttribute("15.4", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc=true), XmlElement(Order=100), Format(FormatTypeEnum.Currency)] public decimal? E666 { get { return _e666; } set { value=RoundUp(value, "E666"); if (OnPropertyChanging("E666", _e666, value)) { _e666=value; OnPropertyChanged("E666"); }}}
	/// <summary>
	/// Item 15.5 is an addend of E650, at Order 101.
	/// </summary>
	[CaptionAttribute("15.5", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje davčne osnove za preostanek neizkoriščenega dela regijske olajšave za vlaganja v raziskave in razvoj po 5. členu ZDoh-2J", 1, Doc=true), XmlElement(Order=101), Format(FormatTypeEnum.Currency)] public decimal? E675 { get { return _e675; } set { value=RoundUp(value, "E675"); if (OnPropertyChanging("E675", _e675, value)) { _e675=value; OnPropertyChanged("E675"); }}}
	/// <summary>
	/// Item 15.6 is an addend of E650, at Order 102.
	/// </summary>
	[CaptionAttribute("15.6", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za zaposlovanje invalidov", 1, Doc=true), XmlElement(Order=102), Format(FormatTypeEnum.Currency)] public decimal? E700 { get { return _e700; } set { value=RoundUp(value, "E700"); if (OnPropertyChanging("E700", _e700, value)) { _e700=value; OnPropertyChanged("E700"); }}}
	/// <summary>
	/// Item 15.7 is an addend of E650, at Order 103.
	/// </summary>
	[CaptionAttribute("15.7", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za zavezanca invalida", 1, Doc=true), XmlElement(Order=103), Format(FormatTypeEnum.Currency)] public decimal? E710 { get { return _e710; } set { value=RoundUp(value, "E710"); if (OnPropertyChanging("E710", _e710, value)) { _e710=value; OnPropertyChanged("E710"); }}}
	/// <summary>
	/// Item 15.8 is an addend of E650, at Order 104.
	/// </summary>
	[CaptionAttribute("15.8", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc=true), XmlElement(Order=104), Format(FormatTypeEnum.Currency)] public decimal? E720 { get { return _e720; } set { value=RoundUp(value, "E720"); if (OnPropertyChanging("E720", _e720, value)) { _e720=value; OnPropertyChanged("E720"); }}}
	/// <summary>
	/// Item 15.9 is an addend of E650. It is distinct from item 17.3 (E769), which reduces the
	/// later base of item 16.
	/// </summary>
	[CaptionAttribute("15.9", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje pri zavezancu zaposlenih delavcev po 65. členu ZPIZ-2", 1, Doc=true), XmlElement(Order=105), Format(FormatTypeEnum.Currency)] public decimal? E730 { get { return _e730; } set { value=RoundUp(value, "E730"); if (OnPropertyChanging("E730", _e730, value)) { _e730=value; OnPropertyChanged("E730"); }}}
	/// <summary>
	/// Item 15.10 is an addend of E650, at Order 106.
	/// </summary>
	[CaptionAttribute("15.10", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke, religiozne in splošnokoristne namene", 1, Doc=true), XmlElement(Order=106), Format(FormatTypeEnum.Currency)] public decimal? E740 { get { return _e740; } set { value=RoundUp(value, "E740"); if (OnPropertyChanging("E740", _e740, value)) { _e740=value; OnPropertyChanged("E740"); }}}
	/// <summary>
	/// Item 15.11 is an addend of E650, at Order 107.
	/// </summary>
	[CaptionAttribute("15.11", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc=true), XmlElement(Order=107), Format(FormatTypeEnum.Currency)] public decimal? E745 { get { return _e745; } set { value=RoundUp(value, "E745"); if (OnPropertyChanging("E745", _e745, value)) { _e745=value; OnPropertyChanged("E745"); }}}
	/// <summary>
	/// Item 15.12 is an addend of E650, at Order 108.
	/// </summary>
	[CaptionAttribute("15.12", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Izplačila političnim strankam", 1, Doc=true), XmlElement(Order=108), Format(FormatTypeEnum.Currency)] public decimal? E750 { get { return _e750; } set { value=RoundUp(value, "E750"); if (OnPropertyChanging("E750", _e750, value)) { _e750=value; OnPropertyChanged("E750"); }}}
	/// <summary>
	/// Item 15.13 uses E760 at Order 109, while items 15.14 to 15.16 use the smaller names E751 to
	/// E753 at Orders 110 to 112. So this line is written before them.
	/// </summary>
	[CaptionAttribute("15.13", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Posebna osebna olajšava", 1, Doc=true), XmlElement(Order=109), Format(FormatTypeEnum.Currency)] public decimal? E760 { get { return _e760; } set { value=RoundUp(value, "E760"); if (OnPropertyChanging("E760", _e760, value)) { _e760=value; OnPropertyChanged("E760"); }}}
	/// <summary>
	/// Item 15.14 is an addend of E650. It follows E760 in the XML because of its Order 110.
	/// </summary>
	[CaptionAttribute("15.14", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za zaposlovanje brezposelnih oseb po 61.a členu ZDoh-2", 1, Doc=true), XmlElement(Order=110), Format(FormatTypeEnum.Currency)] public decimal? E751 { get { return _e751; } set { value=RoundUp(value, "E751"); if (OnPropertyChanging("E751", _e751, value)) { _e751=value; OnPropertyChanged("E751"); }}}
	/// <summary>
	/// Item 15.15 is an addend of E650, at Order 111.
	/// </summary>
	[CaptionAttribute("15.15", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oziroma drugem odstavku 28. člena ZSRR-2", 1, Doc=true), XmlElement(Order=111), Format(FormatTypeEnum.Currency)] public decimal? E752 { get { return _e752; } set { value=RoundUp(value, "E752"); if (OnPropertyChanging("E752", _e752, value)) { _e752=value; OnPropertyChanged("E752"); }}}
	/// <summary>
	/// Item 15.16 is the last addend of E650, at Order 112.
	/// </summary>
	[CaptionAttribute("15.16", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za investiranje po 6. členu ZRPPR1015 oziroma petem odstavku 28. člena ZSRR-2", 1, Doc=true), XmlElement(Order=112), Format(FormatTypeEnum.Currency)] public decimal? E753 { get { return _e753; } set { value=RoundUp(value, "E753"); if (OnPropertyChanging("E753", _e753, value)) { _e753=value; OnPropertyChanged("E753"); }}}
	/// <summary>
	/// Item 16 is computed as 13 − 15, which is E630 − E650. For example, 340 − 100 = 240. Because
	/// E650 is capped at E630, this difference does not go below zero.
	/// </summary>
	[CaptionAttribute("16.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc=true), XmlElement(Order=113), Format(FormatTypeEnum.Currency)] public decimal? E763 { get { return _e763; } set { value=RoundUp(value, "E763"); if (OnPropertyChanging("E763", _e763, value)) { _e763=value; OnPropertyChanged("E763"); }}}
	/// <summary>
	/// Item 17 is the total of 17.1, 17.2 and 17.3, which is E766 + E768 + E769. It is subtracted
	/// from item 16 in item 19.
	/// </summary>
	[CaptionAttribute("17.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšave, ki zmanjšujejo osnovo za dohodnino (17.1+17.2+17.3)", 1, Doc=true), XmlElement(Order=114), Format(FormatTypeEnum.Currency)] public decimal? E765 { get { return _e765; } set { value=RoundUp(value, "E765"); if (OnPropertyChanging("E765", _e765, value)) { _e765=value; OnPropertyChanged("E765"); }}}
	/// <summary>
	/// Item 17.1 is an addend of E765, at Order 115.
	/// </summary>
	[CaptionAttribute("17.1", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Splošna olajšava", 1, Doc=true), XmlElement(Order=115), Format(FormatTypeEnum.Currency)] public decimal? E766 { get { return _e766; } set { value=RoundUp(value, "E766"); if (OnPropertyChanging("E766", _e766, value)) { _e766=value; OnPropertyChanged("E766"); }}}
	/// <summary>
	/// Item 17.2 is an addend of E765, at Order 116.
	/// </summary>
	[CaptionAttribute("17.2.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 17.2 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc=true), XmlElement(Order=116), Format(FormatTypeEnum.Currency)] public decimal? E768 { get { return _e768; } set { value=RoundUp(value, "E768"); if (OnPropertyChanging("E768", _e768, value)) { _e768=value; OnPropertyChanged("E768"); }}}
	/// <summary>
	/// Item 17.3 is the last addend of E765, at Order 117.
	/// </summary>
	[CaptionAttribute("17.3.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje zavezanca po 117. členu ZDoh-2 v povezavi z drugim odstavkom 128. člena ZDoh-2 ", 1, Doc=true), XmlElement(Order=117), Format(FormatTypeEnum.Currency)] public decimal? E769 { get { return _e769; } set { value=RoundUp(value, "E769"); if (OnPropertyChanging("E769", _e769, value)) { _e769=value; OnPropertyChanged("E769"); }}}
	/// <summary>
	/// Item 18 has the name E767 but Order 118. This places it after E768 and E769 and just before
	/// item 19.
	/// </summary>
	[CaptionAttribute("18.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true), XmlElement(Order=118), Format(FormatTypeEnum.Currency)] public decimal? E767 { get { return _e767; } set { value=RoundUp(value, "E767"); if (OnPropertyChanging("E767", _e767, value)) { _e767=value; OnPropertyChanged("E767"); }}}
	/// <summary>
	/// Item 19 is computed as 16 − 17 (E763 − E765), and only when the result is positive. For
	/// example, 240 − 90 = 150 goes here, while 240 − 300 is not positive.
	/// </summary>
	[CaptionAttribute("19.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("OSNOVA ZA AKONTACIJO DOHODNINE (16-17); če je > 0 ", 1, Doc=true), XmlElement(Order=119), Format(FormatTypeEnum.Currency)] public decimal? E770 { get { return _e770; } set { value=RoundUp(value, "E770"); if (OnPropertyChanging("E770", _e770, value)) { _e770=value; OnPropertyChanged("E770"); }}}
	/// <summary>
	/// Item 20 is the advance tax that the bracket table at Order 121 is written right after. It is
	/// also the first term of item 23.
	/// </summary>
	[CaptionAttribute("20.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("AKONTACIJA DOHODNINE", 1, Doc=true), XmlElement(Order=120), Format(FormatTypeEnum.Currency)] public decimal? E780 { get { return _e780; } set { value=RoundUp(value, "E780"); if (OnPropertyChanging("E780", _e780, value)) { _e780=value; OnPropertyChanged("E780"); }}}
	/// <summary>
	/// This setter skips RoundUp, since the value is a list, but keeps the same veto through
	/// OnPropertyChanging. The field starts as an empty list, so a new instance can take rows
	/// without assigning one. Its two captions swap the usual pattern: index 0 holds the full
	/// wording for Doc and index 1 an abbreviated form for ShortDoc. XmlArray writes the rows
	/// inside one wrapper element at Order 121.
	/// </summary>
	[CaptionAttribute("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc=true), CaptionAttribute("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc=true), XmlArray(Order=121)] public AdvanceIncomeTaxTableData AdvanceIncomeTax { get { return _advanceIncomeTax; } set { if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value)) { _advanceIncomeTax=value; OnPropertyChanged("AdvanceIncomeTax"); }}}
	/// <summary>
	/// Item 21 is subtracted in item 23.
	/// </summary>
	[CaptionAttribute("21.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Odbitek tujega davka", 1, Doc=true), XmlElement(Order=122), Format(FormatTypeEnum.Currency)] public decimal? E790 { get { return _e790; } set { value=RoundUp(value, "E790"); if (OnPropertyChanging("E790", _e790, value)) { _e790=value; OnPropertyChanged("E790"); }}}
	/// <summary>
	/// Item 22 is added back in item 23.
	/// </summary>
	[CaptionAttribute("22.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc=true), XmlElement(Order=123), Format(FormatTypeEnum.Currency)] public decimal? E800 { get { return _e800; } set { value=RoundUp(value, "E800"); if (OnPropertyChanging("E800", _e800, value)) { _e800=value; OnPropertyChanged("E800"); }}}
	/// <summary>
	/// Item 23 is computed as 20 − 21 + 22, which is E780 − E790 + E800. For example, 1000 − 150 +
	/// 20 = 870.
	/// </summary>
	[CaptionAttribute("23.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("DAVČNA OBVEZNOST (20-21+22)", 1, Doc=true), XmlElement(Order=124), Format(FormatTypeEnum.Currency)] public decimal? E810 { get { return _e810; } set { value=RoundUp(value, "E810"); if (OnPropertyChanging("E810", _e810, value)) { _e810=value; OnPropertyChanged("E810"); }}}
	/// <summary>
	/// Item 24 is subtracted from item 23 in both items 26 and 27.
	/// </summary>
	[CaptionAttribute("24.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc=true), XmlElement(Order=125), Format(FormatTypeEnum.Currency)] public decimal? E820 { get { return _e820; } set { value=RoundUp(value, "E820"); if (OnPropertyChanging("E820", _e820, value)) { _e820=value; OnPropertyChanged("E820"); }}}
	/// <summary>
	/// Item 25 is the second amount subtracted from item 23 in items 26 and 27.
	/// </summary>
	[CaptionAttribute("25.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Obračunana predhodna akontacija", 1, Doc=true), XmlElement(Order=126), Format(FormatTypeEnum.Currency)] public decimal? E830 { get { return _e830; } set { value=RoundUp(value, "E830"); if (OnPropertyChanging("E830", _e830, value)) { _e830=value; OnPropertyChanged("E830"); }}}
	/// <summary>
	/// Item 26 is computed as 23 − 24 − 25 (E810 − E820 − E830), and only when the result is
	/// positive. For example, 870 − 100 − 500 = 270 goes here.
	/// </summary>
	[CaptionAttribute("26.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc=true), XmlElement(Order=127), Format(FormatTypeEnum.Currency)] public decimal? E840 { get { return _e840; } set { value=RoundUp(value, "E840"); if (OnPropertyChanging("E840", _e840, value)) { _e840=value; OnPropertyChanged("E840"); }}}
	/// <summary>
	/// Item 27 uses the same expression when it is negative. For example, 870 − 100 − 900 = −130
	/// lands here instead of in E840.
	/// </summary>
	[CaptionAttribute("27.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc=true), XmlElement(Order=128), Format(FormatTypeEnum.Currency)] public decimal? E850 { get { return _e850; } set { value=RoundUp(value, "E850"); if (OnPropertyChanging("E850", _e850, value)) { _e850=value; OnPropertyChanged("E850"); }}}
	/// <summary>
	/// Item 28 has no formula in its caption. Items 29 to 31 follow it in the XML at Orders 130 to
	/// 132.
	/// </summary>
	[CaptionAttribute("28.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE ali akontacije dohodnine", 1, Doc=true), XmlElement(Order=129), Format(FormatTypeEnum.Currency)] public decimal? E860 { get { return _e860; } set { value=RoundUp(value, "E860"); if (OnPropertyChanging("E860", _e860, value)) { _e860=value; OnPropertyChanged("E860"); }}}
	/// <summary>
	/// Item 29 sits between the base of item 28 and the instalments of items 30 and 31.
	/// </summary>
	[CaptionAttribute("29.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Predhodna akontacija ali akontacija dohodnine", 1, Doc=true), XmlElement(Order=130), Format(FormatTypeEnum.Currency)] public decimal? E870 { get { return _e870; } set { value=RoundUp(value, "E870"); if (OnPropertyChanging("E870", _e870, value)) { _e870=value; OnPropertyChanged("E870"); }}}
	/// <summary>
	/// Item 30 is the monthly instalment line. The setter stores the given amount after RoundUp; no
	/// division is done here.
	/// </summary>
	[CaptionAttribute("30.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Obračunski mesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc=true), XmlElement(Order=131), Format(FormatTypeEnum.Currency)] public decimal? E880 { get { return _e880; } set { value=RoundUp(value, "E880"); if (OnPropertyChanging("E880", _e880, value)) { _e880=value; OnPropertyChanged("E880"); }}}
	/// <summary>
	/// Item 31 is the quarterly instalment line and the last element of the attachment, at Order
	/// 132.
	/// </summary>
	[CaptionAttribute("31.", 0, ShortDoc=true, ShortCut=true), CaptionAttribute("Obračunski trimesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc=true), XmlElement(Order=132), Format(FormatTypeEnum.Currency)] public decimal? E890 { get { return _e890; } set { value=RoundUp(value, "E890"); if (OnPropertyChanging("E890", _e890, value)) { _e890=value; OnPropertyChanged("E890"); }}}
	/// <summary>
	/// The override returns a fixed "101" for the base class to read. XmlIgnore keeps it out of the
	/// serialized output, so it never takes an Order slot among the lines.
	/// </summary>
	[XmlIgnore] public override string CobolId { get { return @"101"; } }
	/// <summary>
	/// This list type has an empty body, so all of its behaviour comes from BaseList. AnonymousType
	/// marks its XML type as anonymous, with no named type of its own.
	/// </summary>
	[XmlType(AnonymousType=true)] public class AdvanceIncomeTaxTableData:BaseList<AdvanceIncomeTaxRowData> { }
	/// <summary>
	/// Each row is one bracket. Its own XmlElement Orders run 0 to 3, independent of the parent's
	/// 24 to 132, because the row is a separate serialized type.
	/// </summary>
	[XmlType(AnonymousType=true)] public class AdvanceIncomeTaxRowData:BaseClass { private decimal? _e10; private decimal? _e20; private decimal? _e30; private decimal? _e40;
		/// <summary>
		/// This is the lower bound of the bracket; the caption "Nad" marks it as the amount above
		/// which the row applies. A row with E10 = 1000 and E20 = 2000 covers amounts above 1000 up
		/// to 2000.
		/// </summary>
		[CaptionAttribute("Nad", 0, ShortDoc=true, Doc=true), XmlElement(Order=0), Format(FormatTypeEnum.Currency)] public decimal? E10 { get { return _e10; } set { value=RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10=value; OnPropertyChanged("E10"); }}}
		/// <summary>
		/// This is the upper bound of the bracket ("Do"). The row setters follow the same RoundUp,
		/// veto and notify sequence as the attachment lines.
		/// </summary>
		[CaptionAttribute("Do", 0, ShortDoc=true, Doc=true), XmlElement(Order=1), Format(FormatTypeEnum.Currency)] public decimal? E20 { get { return _e20; } set { value=RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20=value; OnPropertyChanged("E20"); }}}
		/// <summary>
		/// This is the fixed tax amount for the bracket, formatted as money like the bounds.
		/// </summary>
		[CaptionAttribute("Znesek davka", 0, ShortDoc=true, Doc=true), XmlElement(Order=2), Format(FormatTypeEnum.Currency)] public decimal? E30 { get { return _e30; } set { value=RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30=value; OnPropertyChanged("E30"); }}}
		/// <summary>
		/// The rate is formatted as a percent, but it still passes through RoundUp with the key
		/// "E40". So whatever rounding RoundUp applies for that key also applies to the rate.
		/// </summary>
		[CaptionAttribute("Stopnja davka", 0, ShortDoc=true, Doc=true), XmlElement(Order=3), Format(FormatTypeEnum.PositivePercent)] public decimal? E40 { get { return _e40; } set { value=RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40=value; OnPropertyChanged("E40"); }}}
	}
	} }

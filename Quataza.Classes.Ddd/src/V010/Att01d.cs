/*
 * Holds the amounts of one tax-return attachment as nullable decimal properties, one per numbered
 * item of the form, plus a nested table of bracket rows. Every amount setter follows the same
 * path: the incoming value goes through RoundUp with the property's name, then OnPropertyChanging
 * receives the old and new values, and only when it returns true is the backing field replaced and
 * OnPropertyChanged raised. The captions carry the item numbers and the formulas that tie items
 * together, but no member here computes one item from another. Sums, differences and caps stated
 * in captions therefore hold only if the caller fills the items to match. XmlElement Order values
 * from 24 to 132 fix the serialized sequence, which follows the form's item order even where the
 * numeric names do not.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V010
{
	/// <summary>
	/// The class-level caption pair puts the section heading at index 0 and the attachment name at
	/// index 1, flagged for both ShortDoc and Doc. The property captions below use index 0 for the
	/// item number, with ShortDoc and ShortCut, and index 1 for the item text, with Doc. RoundUp,
	/// OnPropertyChanging and OnPropertyChanged, which every setter calls, come to Att01d through
	/// AttachmentBaseClass.
	/// </summary>
	[Caption("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI) ", 0)]
	[Caption("Priloga 1-D (dejanski)", 1, ShortDoc=true, Doc = true)]
	public class Att01d : AttachmentBaseClass
	{
		/// <summary>
		/// These are the backing fields, one per amount property, and each is read and written only
		/// through its matching property. Their declaration order does not follow the form: _e480
		/// comes before _e470, and _e769 before _e767. That has no effect on output, because
		/// XmlSerializer writes public members, not private fields, and the public properties carry
		/// explicit Order values. All fields start as null, so an item has no value until it is
		/// set.
		/// </summary>
		private Nullable<decimal> _e10;
		private Nullable<decimal> _e20;
		private Nullable<decimal> _e30;
		private Nullable<decimal> _e40;
		private Nullable<decimal> _e50;
		private Nullable<decimal> _e60;
		private Nullable<decimal> _e70;
		private Nullable<decimal> _e75;
		private Nullable<decimal> _e80;
		private Nullable<decimal> _e83;
		private Nullable<decimal> _e90;
		private Nullable<decimal> _e100;
		private Nullable<decimal> _e110;
		private Nullable<decimal> _e115;
		private Nullable<decimal> _e125;
		private Nullable<decimal> _e127;
		private Nullable<decimal> _e128;
		private Nullable<decimal> _e130;
		private Nullable<decimal> _e140;
		private Nullable<decimal> _e150;
		private Nullable<decimal> _e160;
		private Nullable<decimal> _e170;
		private Nullable<decimal> _e180;
		private Nullable<decimal> _e193;
		private Nullable<decimal> _e196;
		private Nullable<decimal> _e200;
		private Nullable<decimal> _e210;
		private Nullable<decimal> _e220;
		private Nullable<decimal> _e240;
		private Nullable<decimal> _e250;
		private Nullable<decimal> _e260;
		private Nullable<decimal> _e270;
		private Nullable<decimal> _e280;
		private Nullable<decimal> _e290;
		private Nullable<decimal> _e300;
		private Nullable<decimal> _e310;
		private Nullable<decimal> _e320;
		private Nullable<decimal> _e330;
		private Nullable<decimal> _e350;
		private Nullable<decimal> _e370;
		private Nullable<decimal> _e380;
		private Nullable<decimal> _e385;
		private Nullable<decimal> _e395;
		private Nullable<decimal> _e400;
		private Nullable<decimal> _e410;
		private Nullable<decimal> _e420;
		private Nullable<decimal> _e422;
		private Nullable<decimal> _e424;
		private Nullable<decimal> _e426;
		private Nullable<decimal> _e430;
		private Nullable<decimal> _e440;
		private Nullable<decimal> _e450;
		private Nullable<decimal> _e455;
		private Nullable<decimal> _e480;
		private Nullable<decimal> _e470;
		private Nullable<decimal> _e490;
		private Nullable<decimal> _e493;
		private Nullable<decimal> _e496;
		private Nullable<decimal> _e500;
		private Nullable<decimal> _e510;
		private Nullable<decimal> _e520;
		private Nullable<decimal> _e530;
		private Nullable<decimal> _e560;
		private Nullable<decimal> _e570;
		private Nullable<decimal> _e580;
		private Nullable<decimal> _e583;
		private Nullable<decimal> _e590;
		private Nullable<decimal> _e600;
		private Nullable<decimal> _e610;
		private Nullable<decimal> _e626;
		private Nullable<decimal> _e630;
		private Nullable<decimal> _e640;
		private Nullable<decimal> _e650;
		private Nullable<decimal> _e655;
		private Nullable<decimal> _e660;
		private Nullable<decimal> _e663;
		private Nullable<decimal> _e666;
		private Nullable<decimal> _e675;
		private Nullable<decimal> _e700;
		private Nullable<decimal> _e710;
		private Nullable<decimal> _e720;
		private Nullable<decimal> _e730;
		private Nullable<decimal> _e740;
		private Nullable<decimal> _e745;
		private Nullable<decimal> _e750;
		private Nullable<decimal> _e760;
		private Nullable<decimal> _e751;
		private Nullable<decimal> _e752;
		private Nullable<decimal> _e753;
		private Nullable<decimal> _e763;
		private Nullable<decimal> _e765;
		private Nullable<decimal> _e766;
		private Nullable<decimal> _e768;
		private Nullable<decimal> _e769;
		private Nullable<decimal> _e767;
		private Nullable<decimal> _e770;
		private Nullable<decimal> _e780;
		private Nullable<decimal> _e790;
		private Nullable<decimal> _e800;
		private Nullable<decimal> _e810;
		private Nullable<decimal> _e820;
		private Nullable<decimal> _e830;
		private Nullable<decimal> _e840;
		private Nullable<decimal> _e850;
		private Nullable<decimal> _e860;
		private Nullable<decimal> _e870;
		private Nullable<decimal> _e880;
		private Nullable<decimal> _e890;


		/// <summary>
		/// Always returns the fixed string "101". XmlIgnore keeps it out of the serialized XML and
		/// out of the Order sequence, so it can be changed without shifting any element.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "101"; } }

		/// <summary>
		/// Item 1 is the first element of this class, at Order 24. Its caption introduces item 1.1
		/// as a part of this amount, so E20 is contained in E10 rather than added to it: with E10
		/// at 10000 and E20 at 1500, revenues are still 10000. No formula in the captions below
		/// subtracts E20.
		/// </summary>
		[Caption("1.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
		[XmlElement(Order = 24)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E10
		{
			get { return this._e10; }
			// RoundUp runs before OnPropertyChanging, so listeners and the stored field see the
			// rounded value, never the raw input. The literal "E10" appears three times and must
			// match the property name in every call. A copied setter that kept another item's name
			// would round, veto-check and notify under the wrong property. When OnPropertyChanging
			// returns false, the old value stays and no OnPropertyChanged is raised.
			set { value = this.RoundUp(value, "E10"); if (this.OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; this.OnPropertyChanged("E10"); } }
		}

		/// <summary>
		/// Here XmlElement is listed before Caption, while item 1 lists it later. The order of
		/// attributes in the source has no effect; only the Order number decides the position in
		/// the XML.
		/// </summary>
		[XmlElement(Order = 25)]
		[Caption("1.1", 0, ShortDoc = true, ShortCut= true)]
		[Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E20
		{
			get { return this._e20; }
			set { value = this.RoundUp(value, "E20"); if (this.OnPropertyChanging("E20", this._e20, value)) { this._e20 = value; this.OnPropertyChanged("E20"); } }
		}

		/// <summary>
		/// By its caption, item 2 is the sum of items 2.1 to 2.7, that is E40 + E50 + E60 + E70 +
		/// E75 + E80 + E83 at Orders 27 to 33. The setter stores whatever total it is given. With
		/// parts 100, 0, 50, 0, 0, 30 and 20 the matching value is 200, but nothing here checks it.
		/// </summary>
		[Caption("2.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 26)]
		[Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E30
		{
			get { return this._e30; }
			set { value = this.RoundUp(value, "E30"); if (this.OnPropertyChanging("E30", this._e30, value)) { this._e30 = value; this.OnPropertyChanged("E30"); } }
		}

		[Caption("2.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 27)]
		[Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E40
		{
			get { return this._e40; }
			set { value = this.RoundUp(value, "E40"); if (this.OnPropertyChanging("E40", this._e40, value)) { this._e40 = value; this.OnPropertyChanged("E40"); } }
		}

		/// <summary>
		/// Item 2.2 exempts revenues under double-taxation treaties. Item 6.7 (E210) removes the
		/// expenses tied to those same revenues, and the two are linked only through their
		/// captions.
		/// </summary>
		[Caption("2.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 28)]
		[Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E50
		{
			get { return this._e50; }
			set { value = this.RoundUp(value, "E50"); if (this.OnPropertyChanging("E50", this._e50, value)) { this._e50 = value; this.OnPropertyChanged("E50"); } }
		}

		[Caption("2.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 29)]
		[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E60
		{
			get { return this._e60; }
			set { value = this.RoundUp(value, "E60"); if (this.OnPropertyChanging("E60", this._e60, value)) { this._e60 = value; this.OnPropertyChanged("E60"); } }
		}

		[Caption("2.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 30)]
		[Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E70
		{
			get { return this._e70; }
			set { value = this.RoundUp(value, "E70"); if (this.OnPropertyChanging("E70", this._e70, value)) { this._e70 = value; this.OnPropertyChanged("E70"); } }
		}

		/// <summary>
		/// Item 2.5 sits between E70 and E80 even though its name, 75, breaks the step of ten.
		/// Order 31 puts it in the right place. Inserting a new item into any group needs its own
		/// Order value, and every following Order must be renumbered to keep the sequence.
		/// </summary>
		[Caption("2.5", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 31)]
		[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E75
		{
			get { return this._e75; }
			set { value = this.RoundUp(value, "E75"); if (this.OnPropertyChanging("E75", this._e75, value)) { this._e75 = value; this.OnPropertyChanged("E75"); } }
		}

		[Caption("2.6", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 32)]
		[Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E80
		{
			get { return this._e80; }
			set { value = this.RoundUp(value, "E80"); if (this.OnPropertyChanging("E80", this._e80, value)) { this._e80 = value; this.OnPropertyChanged("E80"); } }
		}

		/// <summary>
		/// Item 2.7 is the last part of item 2's sum. Items 2.7, 3.5, 6.28, 6.29, 7.7 and 7.8 all
		/// cite the same provision of ZDoh-2, once for revenues and once for expenses, in opposite
		/// directions.
		/// </summary>
		[Caption("2.7", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 33)]
		[Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E83
		{
			get { return this._e83; }
			set { value = this.RoundUp(value, "E83"); if (this.OnPropertyChanging("E83", this._e83, value)) { this._e83 = value; this.OnPropertyChanged("E83"); } }
		}

		/// <summary>
		/// Item 3 is the sum of items 3.1 to 3.6: E100 + E110 + E115 + E125 + E127 + E128 at Orders
		/// 35 to 40. Like every total here, it is a plain stored value. Changing a part does not
		/// update it, and setting E100 raises a notification only for "E100", never for "E90".
		/// </summary>
		[Caption("3.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 34)]
		[Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E90
		{
			get { return this._e90; }
			set { value = this.RoundUp(value, "E90"); if (this.OnPropertyChanging("E90", this._e90, value)) { this._e90 = value; this.OnPropertyChanged("E90"); } }
		}

		/// <summary>
		/// The transfer-pricing increase in item 3.1 has counterparts on the expense side in items
		/// 6.1 and 6.2 (E160, E170). Items 3.3 and 3.4 match items 6.3 and 6.4 for interest in the
		/// same way.
		/// </summary>
		[Caption("3.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 35)]
		[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E100
		{
			get { return this._e100; }
			set { value = this.RoundUp(value, "E100"); if (this.OnPropertyChanging("E100", this._e100, value)) { this._e100 = value; this.OnPropertyChanged("E100"); } }
		}

		[Caption("3.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 36)]
		[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E110
		{
			get { return this._e110; }
			set { value = this.RoundUp(value, "E110"); if (this.OnPropertyChanging("E110", this._e110, value)) { this._e110 = value; this.OnPropertyChanged("E110"); } }
		}

		[Caption("3.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 37)]
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E115
		{
			get { return this._e115; }
			set { value = this.RoundUp(value, "E115"); if (this.OnPropertyChanging("E115", this._e115, value)) { this._e115 = value; this.OnPropertyChanged("E115"); } }
		}

		[Caption("3.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 38)]
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E125
		{
			get { return this._e125; }
			set { value = this.RoundUp(value, "E125"); if (this.OnPropertyChanging("E125", this._e125, value)) { this._e125 = value; this.OnPropertyChanged("E125"); } }
		}

		[Caption("3.5", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 39)]
		[Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E127
		{
			get { return this._e127; }
			set { value = this.RoundUp(value, "E127"); if (this.OnPropertyChanging("E127", this._e127, value)) { this._e127 = value; this.OnPropertyChanged("E127"); } }
		}

		[Caption("3.6", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 40)]
		[Caption("Povečanje prihodkov iz naslova prehoda med različnimi načini ugotavljanja davčne osnove od dohodka iz dejavnosti na podlagi drugega odstavka 49. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E128
		{
			get { return this._e128; }
			set { value = this.RoundUp(value, "E128"); if (this.OnPropertyChanging("E128", this._e128, value)) { this._e128 = value; this.OnPropertyChanged("E128"); } }
		}

		/// <summary>
		/// Item 4 = item 1 − item 2 + item 3, that is E10 − E30 + E90. With E10 at 10000, E30 at
		/// 200 and E90 at 50, the caption's formula gives 9850. Items 9 and 10 are both later taken
		/// from this value and from E500.
		/// </summary>
		[Caption("4.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
		[XmlElement(Order = 41)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E130
		{
			get { return this._e130; }
			set { value = this.RoundUp(value, "E130"); if (this.OnPropertyChanging("E130", this._e130, value)) { this._e130 = value; this.OnPropertyChanged("E130"); } }
		}

		/// <summary>
		/// Item 5 starts the expense side, mirroring item 1 on the revenue side. Item 8 later
		/// combines it with the reductions of item 6 and the increases of item 7.
		/// </summary>
		[Caption("5.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 42)]
		[Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E140
		{
			get { return this._e140; }
			set { value = this.RoundUp(value, "E140"); if (this.OnPropertyChanging("E140", this._e140, value)) { this._e140 = value; this.OnPropertyChanged("E140"); } }
		}

		/// <summary>
		/// Item 6 is the sum of items 6.1 to 6.29, which are the 29 properties from E160 to E426 at
		/// Orders 44 to 72. A reduction entered in any of them lowers tax-recognised expenses in
		/// item 8, and so raises the difference in item 9.
		/// </summary>
		[Caption("6.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 43)]
		[Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E150
		{
			get { return this._e150; }
			set { value = this.RoundUp(value, "E150"); if (this.OnPropertyChanging("E150", this._e150, value)) { this._e150 = value; this.OnPropertyChanged("E150"); } }
		}

		[Caption("6.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 44)]
		[Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E160
		{
			get { return this._e160; }
			set { value = this.RoundUp(value, "E160"); if (this.OnPropertyChanging("E160", this._e160, value)) { this._e160 = value; this.OnPropertyChanged("E160"); } }
		}

		[Caption("6.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 45)]
		[Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E170
		{
			get { return this._e170; }
			set { value = this.RoundUp(value, "E170"); if (this.OnPropertyChanging("E170", this._e170, value)) { this._e170 = value; this.OnPropertyChanged("E170"); } }
		}

		[Caption("6.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 46)]
		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E180
		{
			get { return this._e180; }
			set { value = this.RoundUp(value, "E180"); if (this.OnPropertyChanging("E180", this._e180, value)) { this._e180 = value; this.OnPropertyChanged("E180"); } }
		}

		[Caption("6.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 47)]
		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E193
		{
			get { return this._e193; }
			set { value = this.RoundUp(value, "E193"); if (this.OnPropertyChanging("E193", this._e193, value)) { this._e193 = value; this.OnPropertyChanged("E193"); } }
		}

		/// <summary>
		/// Item 6.5 is a half, by its caption: provisions of 4000 that are not tax-recognised give
		/// 2000 here. The setter does not apply the 50%; it rounds and stores the amount it
		/// receives.
		/// </summary>
		[Caption("6.5", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 48)]
		[Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E196
		{
			get { return this._e196; }
			set { value = this.RoundUp(value, "E196"); if (this.OnPropertyChanging("E196", this._e196, value)) { this._e196 = value; this.OnPropertyChanged("E196"); } }
		}

		[Caption("6.6", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 49)]
		[Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E200
		{
			get { return this._e200; }
			set { value = this.RoundUp(value, "E200"); if (this.OnPropertyChanging("E200", this._e200, value)) { this._e200 = value; this.OnPropertyChanged("E200"); } }
		}

		[Caption("6.7", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 50)]
		[Caption("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E210
		{
			get { return this._e210; }
			set { value = this.RoundUp(value, "E210"); if (this.OnPropertyChanging("E210", this._e210, value)) { this._e210 = value; this.OnPropertyChanged("E210"); } }
		}

		[Caption("6.8", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 51)]
		[Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E220
		{
			get { return this._e220; }
			set { value = this.RoundUp(value, "E220"); if (this.OnPropertyChanging("E220", this._e220, value)) { this._e220 = value; this.OnPropertyChanged("E220"); } }
		}

		[Caption("6.9", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 52)]
		[Caption("Nepriznani odhodki za stroške, ki se nanašajo na privatno življenje", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E240
		{
			get { return this._e240; }
			set { value = this.RoundUp(value, "E240"); if (this.OnPropertyChanging("E240", this._e240, value)) { this._e240 = value; this.OnPropertyChanged("E240"); } }
		}

		[Caption("6.10", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 53)]
		[Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E250
		{
			get { return this._e250; }
			set { value = this.RoundUp(value, "E250"); if (this.OnPropertyChanging("E250", this._e250, value)) { this._e250 = value; this.OnPropertyChanged("E250"); } }
		}

		[Caption("6.11", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 54)]
		[Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E260
		{
			get { return this._e260; }
			set { value = this.RoundUp(value, "E260"); if (this.OnPropertyChanging("E260", this._e260, value)) { this._e260 = value; this.OnPropertyChanged("E260"); } }
		}

		[Caption("6.12", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 55)]
		[Caption("Nepriznani odhodki za davke", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E270
		{
			get { return this._e270; }
			set { value = this.RoundUp(value, "E270"); if (this.OnPropertyChanging("E270", this._e270, value)) { this._e270 = value; this.OnPropertyChanged("E270"); } }
		}

		[Caption("6.13", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 56)]
		[Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E280
		{
			get { return this._e280; }
			set { value = this.RoundUp(value, "E280"); if (this.OnPropertyChanging("E280", this._e280, value)) { this._e280 = value; this.OnPropertyChanged("E280"); } }
		}

		[Caption("6.14", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 57)]
		[Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E290
		{
			get { return this._e290; }
			set { value = this.RoundUp(value, "E290"); if (this.OnPropertyChanging("E290", this._e290, value)) { this._e290 = value; this.OnPropertyChanged("E290"); } }
		}

		[Caption("6.15", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 58)]
		[Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E300
		{
			get { return this._e300; }
			set { value = this.RoundUp(value, "E300"); if (this.OnPropertyChanging("E300", this._e300, value)) { this._e300 = value; this.OnPropertyChanged("E300"); } }
		}

		[Caption("6.16", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 59)]
		[Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E310
		{
			get { return this._e310; }
			set { value = this.RoundUp(value, "E310"); if (this.OnPropertyChanging("E310", this._e310, value)) { this._e310 = value; this.OnPropertyChanged("E310"); } }
		}

		[Caption("6.17", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 60)]
		[Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E320
		{
			get { return this._e320; }
			set { value = this.RoundUp(value, "E320"); if (this.OnPropertyChanging("E320", this._e320, value)) { this._e320 = value; this.OnPropertyChanged("E320"); } }
		}

		/// <summary>
		/// Item 6.18 is also a half: representation costs of 600 give 300 here. The caller has to
		/// enter the halved amount, because the setter does not apply the 50%.
		/// </summary>
		[Caption("6.18", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 61)]
		[Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E330
		{
			get { return this._e330; }
			set { value = this.RoundUp(value, "E330"); if (this.OnPropertyChanging("E330", this._e330, value)) { this._e330 = value; this.OnPropertyChanged("E330"); } }
		}

		[Caption("6.19", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 62)]
		[Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E350
		{
			get { return this._e350; }
			set { value = this.RoundUp(value, "E350"); if (this.OnPropertyChanging("E350", this._e350, value)) { this._e350 = value; this.OnPropertyChanged("E350"); } }
		}

		[Caption("6.20", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 63)]
		[Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E370
		{
			get { return this._e370; }
			set { value = this.RoundUp(value, "E370"); if (this.OnPropertyChanging("E370", this._e370, value)) { this._e370 = value; this.OnPropertyChanged("E370"); } }
		}

		[Caption("6.21", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 64)]
		[Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E380
		{
			get { return this._e380; }
			set { value = this.RoundUp(value, "E380"); if (this.OnPropertyChanging("E380", this._e380, value)) { this._e380 = value; this.OnPropertyChanged("E380"); } }
		}

		[Caption("6.22", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 65)]
		[Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E385
		{
			get { return this._e385; }
			set { value = this.RoundUp(value, "E385"); if (this.OnPropertyChanging("E385", this._e385, value)) { this._e385 = value; this.OnPropertyChanged("E385"); } }
		}

		[Caption("6.23", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 66)]
		[Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E395
		{
			get { return this._e395; }
			set { value = this.RoundUp(value, "E395"); if (this.OnPropertyChanging("E395", this._e395, value)) { this._e395 = value; this.OnPropertyChanged("E395"); } }
		}

		/// <summary>
		/// Item 6.24 covers the expenses tied to the revenues of item 2.4, which is E70 at Order
		/// 30. The two items are linked only through the caption, so clearing E70 leaves E400
		/// untouched.
		/// </summary>
		[Caption("6.24", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 67)]
		[Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E400
		{
			get { return this._e400; }
			set { value = this.RoundUp(value, "E400"); if (this.OnPropertyChanging("E400", this._e400, value)) { this._e400 = value; this.OnPropertyChanged("E400"); } }
		}

		[Caption("6.25", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 68)]
		[Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E410
		{
			get { return this._e410; }
			set { value = this.RoundUp(value, "E410"); if (this.OnPropertyChanging("E410", this._e410, value)) { this._e410 = value; this.OnPropertyChanged("E410"); } }
		}

		[Caption("6.26", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 69)]
		[Caption("Drugi nepriznani odhodki", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E420
		{
			get { return this._e420; }
			set { value = this.RoundUp(value, "E420"); if (this.OnPropertyChanging("E420", this._e420, value)) { this._e420 = value; this.OnPropertyChanged("E420"); } }
		}

		[Caption("6.27", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 70)]
		[Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E422
		{
			get { return this._e422; }
			set { value = this.RoundUp(value, "E422"); if (this.OnPropertyChanging("E422", this._e422, value)) { this._e422 = value; this.OnPropertyChanged("E422"); } }
		}

		[Caption("6.28", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 71)]
		[Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E424
		{
			get { return this._e424; }
			set { value = this.RoundUp(value, "E424"); if (this.OnPropertyChanging("E424", this._e424, value)) { this._e424 = value; this.OnPropertyChanged("E424"); } }
		}

		/// <summary>
		/// Item 6.29 is the last of item 6's 29 parts. At Order 72 it is the last element before
		/// the increases of item 7 begin with E430.
		/// </summary>
		[Caption("6.29", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 72)]
		[Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E426
		{
			get { return this._e426; }
			set { value = this.RoundUp(value, "E426"); if (this.OnPropertyChanging("E426", this._e426, value)) { this._e426 = value; this.OnPropertyChanged("E426"); } }
		}

		/// <summary>
		/// Item 7 is the sum of items 7.1 to 7.8: E440 + E450 + E455 + E480 + E470 + E490 + E493 +
		/// E496 at Orders 74 to 81. With parts 300, 0, 0, 120, 80, 0, 0 and 0 it comes to 500.
		/// </summary>
		[Caption("7.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 73)]
		[Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E430
		{
			get { return this._e430; }
			set { value = this.RoundUp(value, "E430"); if (this.OnPropertyChanging("E430", this._e430, value)) { this._e430 = value; this.OnPropertyChanged("E430"); } }
		}

		[Caption("7.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 74)]
		[Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E440
		{
			get { return this._e440; }
			set { value = this.RoundUp(value, "E440"); if (this.OnPropertyChanging("E440", this._e440, value)) { this._e440 = value; this.OnPropertyChanged("E440"); } }
		}

		[Caption("7.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 75)]
		[Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E450
		{
			get { return this._e450; }
			set { value = this.RoundUp(value, "E450"); if (this.OnPropertyChanging("E450", this._e450, value)) { this._e450 = value; this.OnPropertyChanged("E450"); } }
		}

		[Caption("7.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 76)]
		[Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E455
		{
			get { return this._e455; }
			set { value = this.RoundUp(value, "E455"); if (this.OnPropertyChanging("E455", this._e455, value)) { this._e455 = value; this.OnPropertyChanged("E455"); } }
		}

		/// <summary>
		/// Item 7.4 is E480 at Order 77, while item 7.5 is E470 at Order 78, so the smaller name
		/// number comes later. Sorting properties by name would swap these two items in the XML;
		/// only the Order values keep the form's sequence.
		/// </summary>
		[Caption("7.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 77)]
		[Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E480
		{
			get { return this._e480; }
			set { value = this.RoundUp(value, "E480"); if (this.OnPropertyChanging("E480", this._e480, value)) { this._e480 = value; this.OnPropertyChanged("E480"); } }
		}

		[Caption("7.5", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 78)]
		[Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E470
		{
			get { return this._e470; }
			set { value = this.RoundUp(value, "E470"); if (this.OnPropertyChanging("E470", this._e470, value)) { this._e470 = value; this.OnPropertyChanged("E470"); } }
		}

		[Caption("7.6", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 79)]
		[Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E490
		{
			get { return this._e490; }
			set { value = this.RoundUp(value, "E490"); if (this.OnPropertyChanging("E490", this._e490, value)) { this._e490 = value; this.OnPropertyChanged("E490"); } }
		}

		[Caption("7.7", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 80)]
		[Caption("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E493
		{
			get { return this._e493; }
			set { value = this.RoundUp(value, "E493"); if (this.OnPropertyChanging("E493", this._e493, value)) { this._e493 = value; this.OnPropertyChanged("E493"); } }
		}

		[Caption("7.8", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 81)]
		[Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E496
		{
			get { return this._e496; }
			set { value = this.RoundUp(value, "E496"); if (this.OnPropertyChanging("E496", this._e496, value)) { this._e496 = value; this.OnPropertyChanged("E496"); } }
		}

		/// <summary>
		/// Item 8 = item 5 − item 6 + item 7, that is E140 − E150 + E430. Expenses of 9000,
		/// reductions of 400 and increases of 500 give 9100.
		/// </summary>
		[Caption("8.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
		[XmlElement(Order = 82)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E500
		{
			get { return this._e500; }
			set { value = this.RoundUp(value, "E500"); if (this.OnPropertyChanging("E500", this._e500, value)) { this._e500 = value; this.OnPropertyChanged("E500"); } }
		}

		/// <summary>
		/// Item 9 = item 4 − item 8. With E130 at 9850 and E500 at 9100 it is 750, and item 10
		/// holds the same difference taken the other way round. The formulas of items 13 and 14
		/// offer one version built on item 9 and another built on item 10.
		/// </summary>
		[Caption("9.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
		[XmlElement(Order = 83)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E510
		{
			get { return this._e510; }
			set { value = this.RoundUp(value, "E510"); if (this.OnPropertyChanging("E510", this._e510, value)) { this._e510 = value; this.OnPropertyChanged("E510"); } }
		}

		/// <summary>
		/// Item 10 mirrors item 9. With E130 at 9000 and E500 at 9600 it is 600, and the second
		/// formula of item 13, 11 + 12 − 10, subtracts it.
		/// </summary>
		[Caption("10.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 84)]
		[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E520
		{
			get { return this._e520; }
			set { value = this.RoundUp(value, "E520"); if (this.OnPropertyChanging("E520", this._e520, value)) { this._e520 = value; this.OnPropertyChanged("E520"); } }
		}

		/// <summary>
		/// Item 11 = 11.1 − 11.2 + 11.3 − 11.4, that is E560 − E570 + E580 − E583 at Orders 86 to
		/// 89. Unlike items 2, 3, 6 and 7 it mixes signs, so it can be negative. With 200, 50, 0
		/// and 100 it is 50.
		/// </summary>
		[Caption("11.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("Sprememba davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj (11.1 – 11.2 + 11.3 – 11.4)", 1, Doc = true)]
		[XmlElement(Order = 85)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E530
		{
			get { return this._e530; }
			set { value = this.RoundUp(value, "E530"); if (this.OnPropertyChanging("E530", this._e530, value)) { this._e530 = value; this.OnPropertyChanged("E530"); } }
		}

		[Caption("11.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 86)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E560
		{
			get { return this._e560; }
			set { value = this.RoundUp(value, "E560"); if (this.OnPropertyChanging("E560", this._e560, value)) { this._e560 = value; this.OnPropertyChanged("E560"); } }
		}

		[Caption("11.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 87)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E570
		{
			get { return this._e570; }
			set { value = this.RoundUp(value, "E570"); if (this.OnPropertyChanging("E570", this._e570, value)) { this._e570 = value; this.OnPropertyChanged("E570"); } }
		}

		[Caption("11.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 88)]
		[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E580
		{
			get { return this._e580; }
			set { value = this.RoundUp(value, "E580"); if (this.OnPropertyChanging("E580", this._e580, value)) { this._e580 = value; this.OnPropertyChanged("E580"); } }
		}

		[Caption("11.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 89)]
		[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja ter za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E583
		{
			get { return this._e583; }
			set { value = this.RoundUp(value, "E583"); if (this.OnPropertyChanging("E583", this._e583, value)) { this._e583 = value; this.OnPropertyChanged("E583"); } }
		}

		/// <summary>
		/// Item 12 is the sum of items 12.1 to 12.3, that is E600 + E610 + E626 at Orders 91 to 93.
		/// It enters both formulas of items 13 and 14 with a plus sign.
		/// </summary>
		[Caption("12.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 90)]
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E590
		{
			get { return this._e590; }
			set { value = this.RoundUp(value, "E590"); if (this.OnPropertyChanging("E590", this._e590, value)) { this._e590 = value; this.OnPropertyChanged("E590"); } }
		}

		[Caption("12.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 91)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E600
		{
			get { return this._e600; }
			set { value = this.RoundUp(value, "E600"); if (this.OnPropertyChanging("E600", this._e600, value)) { this._e600 = value; this.OnPropertyChanged("E600"); } }
		}

		[Caption("12.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 92)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E610
		{
			get { return this._e610; }
			set { value = this.RoundUp(value, "E610"); if (this.OnPropertyChanging("E610", this._e610, value)) { this._e610 = value; this.OnPropertyChanged("E610"); } }
		}

		[Caption("12.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 93)]
		[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E626
		{
			get { return this._e626; }
			set { value = this.RoundUp(value, "E626"); if (this.OnPropertyChanging("E626", this._e626, value)) { this._e626 = value; this.OnPropertyChanged("E626"); } }
		}

		/// <summary>
		/// Item 13 takes a positive result of (9 + 11 + 12), or of (11 + 12 − 10) when the
		/// difference went to item 10. With E510 at 750, E530 at 50 and E590 at 300, the base is
		/// 1100, and the caption leaves item 14 for negative results only. The setter itself
		/// accepts any sign.
		/// </summary>
		[Caption("13.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 94)]
		[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E630
		{
			get { return this._e630; }
			set { value = this.RoundUp(value, "E630"); if (this.OnPropertyChanging("E630", this._e630, value)) { this._e630 = value; this.OnPropertyChanged("E630"); } }
		}

		/// <summary>
		/// Item 14 receives the same expression when it falls below zero. With E520 at 600, E530 at
		/// 50 and E590 at 0, the result 50 + 0 − 600 is −550, which belongs here rather than in
		/// item 13. This class stores the rounded input as given and does not turn it into a
		/// positive loss.
		/// </summary>
		[Caption("14.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 95)]
		[Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11+12-10); če je < 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E640
		{
			get { return this._e640; }
			set { value = this.RoundUp(value, "E640"); if (this.OnPropertyChanging("E640", this._e640, value)) { this._e640 = value; this.OnPropertyChanged("E640"); } }
		}

		/// <summary>
		/// Item 15 is the sum of items 15.1 to 15.16 (E655 to E753, Orders 97 to 112), capped at
		/// item 13. Reliefs totalling 1500 against a base of 1100 give 1100 here, not 1500. The cap
		/// is stated only in the caption, and the setter accepts any amount.
		/// </summary>
		[Caption("15.", 0, ShortDoc = true, ShortCut= true)]
		[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.16, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
		[XmlElement(Order = 96)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E650
		{
			get { return this._e650; }
			set { value = this.RoundUp(value, "E650"); if (this.OnPropertyChanging("E650", this._e650, value)) { this._e650 = value; this.OnPropertyChanged("E650"); } }
		}

		[Caption("15.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 97)]
		[Caption("Olajšava za investiranje po 66.a členu ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E655
		{
			get { return this._e655; }
			set { value = this.RoundUp(value, "E655"); if (this.OnPropertyChanging("E655", this._e655, value)) { this._e655 = value; this.OnPropertyChanged("E655"); } }
		}

		[Caption("15.2", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 98)]
		[Caption("Pokrivanje izgube", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E660
		{
			get { return this._e660; }
			set { value = this.RoundUp(value, "E660"); if (this.OnPropertyChanging("E660", this._e660, value)) { this._e660 = value; this.OnPropertyChanged("E660"); } }
		}

		/// <summary>
		/// Item 15.3 is one of the sixteen parts summed into item 15. At Order 99 it sits between
		/// loss coverage (E660) and the research relief (E666).
		/// </summary>
		[Caption("15.3", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 99)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E663
		{
			get { return this._e663; }
			set { value = this.RoundUp(value, "E663"); if (this.OnPropertyChanging("E663", this._e663, value)) { this._e663 = value; this.OnPropertyChanged("E663"); } }
		}

		[Caption("15.4", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 100)]
		[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E666
		{
			get { return this._e666; }
			set { value = this.RoundUp(value, "E666"); if (this.OnPropertyChanging("E666", this._e666, value)) { this._e666 = value; this.OnPropertyChanged("E666"); } }
		}

		[Caption("15.5", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 101)]
		[Caption("Zmanjšanje davčne osnove za preostanek neizkoriščenega dela regijske olajšave za vlaganja v raziskave in razvoj po 5. členu ZDoh-2J", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E675
		{
			get { return this._e675; }
			set { value = this.RoundUp(value, "E675"); if (this.OnPropertyChanging("E675", this._e675, value)) { this._e675 = value; this.OnPropertyChanged("E675"); } }
		}

		[Caption("15.6", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 102)]
		[Caption("Olajšava za zaposlovanje invalidov", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E700
		{
			get { return this._e700; }
			set { value = this.RoundUp(value, "E700"); if (this.OnPropertyChanging("E700", this._e700, value)) { this._e700 = value; this.OnPropertyChanged("E700"); } }
		}

		[Caption("15.7", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 103)]
		[Caption("Olajšava za zavezanca invalida", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E710
		{
			get { return this._e710; }
			set { value = this.RoundUp(value, "E710"); if (this.OnPropertyChanging("E710", this._e710, value)) { this._e710 = value; this.OnPropertyChanged("E710"); } }
		}

		[Caption("15.8", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 104)]
		[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E720
		{
			get { return this._e720; }
			set { value = this.RoundUp(value, "E720"); if (this.OnPropertyChanging("E720", this._e720, value)) { this._e720 = value; this.OnPropertyChanged("E720"); } }
		}

		[Caption("15.9", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 105)]
		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje pri zavezancu zaposlenih delavcev po 65. členu ZPIZ-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E730
		{
			get { return this._e730; }
			set { value = this.RoundUp(value, "E730"); if (this.OnPropertyChanging("E730", this._e730, value)) { this._e730 = value; this.OnPropertyChanged("E730"); } }
		}

		[Caption("15.10", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 106)]
		[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke, religiozne in splošnokoristne namene", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E740
		{
			get { return this._e740; }
			set { value = this.RoundUp(value, "E740"); if (this.OnPropertyChanging("E740", this._e740, value)) { this._e740 = value; this.OnPropertyChanged("E740"); } }
		}

		[Caption("15.11", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 107)]
		[Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E745
		{
			get { return this._e745; }
			set { value = this.RoundUp(value, "E745"); if (this.OnPropertyChanging("E745", this._e745, value)) { this._e745 = value; this.OnPropertyChanged("E745"); } }
		}

		[Caption("15.12", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 108)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E750
		{
			get { return this._e750; }
			set { value = this.RoundUp(value, "E750"); if (this.OnPropertyChanging("E750", this._e750, value)) { this._e750 = value; this.OnPropertyChanged("E750"); } }
		}

		/// <summary>
		/// Item 15.13 is E760 at Order 109. It comes before E751, E752 and E753 (items 15.14 to
		/// 15.16, Orders 110 to 112) even though its name number is higher, because the form order,
		/// not the name, decides where it is written.
		/// </summary>
		[Caption("15.13", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 109)]
		[Caption("Posebna osebna olajšava", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E760
		{
			get { return this._e760; }
			set { value = this.RoundUp(value, "E760"); if (this.OnPropertyChanging("E760", this._e760, value)) { this._e760 = value; this.OnPropertyChanged("E760"); } }
		}

		[Caption("15.14", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 110)]
		[Caption("Olajšava za zaposlovanje brezposelnih oseb po 61.a členu ZDoh-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E751
		{
			get { return this._e751; }
			set { value = this.RoundUp(value, "E751"); if (this.OnPropertyChanging("E751", this._e751, value)) { this._e751 = value; this.OnPropertyChanged("E751"); } }
		}

		[Caption("15.15", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 111)]
		[Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oziroma drugem odstavku 28. člena ZSRR-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E752
		{
			get { return this._e752; }
			set { value = this.RoundUp(value, "E752"); if (this.OnPropertyChanging("E752", this._e752, value)) { this._e752 = value; this.OnPropertyChanged("E752"); } }
		}

		[Caption("15.16", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 112)]
		[Caption("Olajšava za investiranje po 6. členu ZRPPR1015 oziroma petem odstavku 28. člena ZSRR-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E753
		{
			get { return this._e753; }
			set { value = this.RoundUp(value, "E753"); if (this.OnPropertyChanging("E753", this._e753, value)) { this._e753 = value; this.OnPropertyChanged("E753"); } }
		}

		/// <summary>
		/// Item 16 = item 13 − item 15. With E630 at 1100 and a capped E650 of 1100 it is 0.
		/// Because item 15 may not exceed item 13, this result is never below zero when the cap is
		/// kept.
		/// </summary>
		[Caption("16.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 113)]
		[Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E763
		{
			get { return this._e763; }
			set { value = this.RoundUp(value, "E763"); if (this.OnPropertyChanging("E763", this._e763, value)) { this._e763 = value; this.OnPropertyChanged("E763"); } }
		}

		/// <summary>
		/// Item 17 = 17.1 + 17.2 + 17.3, that is E766 + E768 + E769 at Orders 115 to 117. Item 19
		/// subtracts it from item 16.
		/// </summary>
		[Caption("17.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 114)]
		[Caption("Olajšave, ki zmanjšujejo osnovo za dohodnino (17.1+17.2+17.3)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E765
		{
			get { return this._e765; }
			set { value = this.RoundUp(value, "E765"); if (this.OnPropertyChanging("E765", this._e765, value)) { this._e765 = value; this.OnPropertyChanged("E765"); } }
		}

		[Caption("17.1", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 115)]
		[Caption("Splošna olajšava", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E766
		{
			get { return this._e766; }
			set { value = this.RoundUp(value, "E766"); if (this.OnPropertyChanging("E766", this._e766, value)) { this._e766 = value; this.OnPropertyChanged("E766"); } }
		}

		/// <summary>
		/// Item 17.2's caption says its amount is derived from the data of attachment 13. The
		/// setter here still only rounds and stores the value it receives.
		/// </summary>
		[Caption("17.2.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 116)]
		[Caption("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 17.2 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E768
		{
			get { return this._e768; }
			set { value = this.RoundUp(value, "E768"); if (this.OnPropertyChanging("E768", this._e768, value)) { this._e768 = value; this.OnPropertyChanged("E768"); } }
		}

		[Caption("17.3.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 117)]
		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje zavezanca po 117. členu ZDoh-2 v povezavi z drugim odstavkom 128. člena ZDoh-2 ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E769
		{
			get { return this._e769; }
			set { value = this.RoundUp(value, "E769"); if (this.OnPropertyChanging("E769", this._e769, value)) { this._e769 = value; this.OnPropertyChanged("E769"); } }
		}

		/// <summary>
		/// Item 18 is E767. Its name number lies between E766 and E768, but it is serialized at
		/// Order 118, after item 17.3 (E769, Order 117). It is therefore not one of the three parts
		/// of item 17, and stands between items 17 and 19 in the output.
		/// </summary>
		[Caption("18.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 118)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E767
		{
			get { return this._e767; }
			set { value = this.RoundUp(value, "E767"); if (this.OnPropertyChanging("E767", this._e767, value)) { this._e767 = value; this.OnPropertyChanged("E767"); } }
		}

		/// <summary>
		/// Item 19 = item 16 − item 17, but only when the result is positive. With E763 at 20000
		/// and E765 at 3500 it is 16500. If item 17 reached or exceeded item 16, the caption's
		/// condition would not be met.
		/// </summary>
		[Caption("19.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 119)]
		[Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17); če je > 0 ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E770
		{
			get { return this._e770; }
			set { value = this.RoundUp(value, "E770"); if (this.OnPropertyChanging("E770", this._e770, value)) { this._e770 = value; this.OnPropertyChanged("E770"); } }
		}

		/// <summary>
		/// Item 20 is the advance tax worked out on item 19. In the XML it is followed by the
		/// AdvanceIncomeTax table at Order 121 and then by item 21 at Order 122, so the table sits
		/// between these two numbered items.
		/// </summary>
		[Caption("20.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 120)]
		[Caption("AKONTACIJA DOHODNINE", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E780
		{
			get { return this._e780; }
			set { value = this.RoundUp(value, "E780"); if (this.OnPropertyChanging("E780", this._e780, value)) { this._e780 = value; this.OnPropertyChanged("E780"); } }
		}

		/// <summary>
		/// The bracket table's captions reverse the index use of the amount items: the full text is
		/// at index 0 with Doc, and the abbreviated text at index 1 with ShortDoc. XmlArray, rather
		/// than XmlElement, makes the serializer write one wrapping AdvanceIncomeTax element that
		/// contains the rows.
		/// </summary>
		[Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc = true)]
		[Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc = true)]
		[XmlArray(Order = 121)]
		public AdvanceIncomeTaxTableData AdvanceIncomeTax
		{
			get { return this._advanceIncomeTax; }
			// Unlike the amount setters, this one has no RoundUp step: it swaps the whole list
			// reference, and it accepts null if OnPropertyChanging allows it. Adding, removing or
			// editing rows goes through the list and its rows, not through this setter, so those
			// edits raise no AdvanceIncomeTax change here.
			set { if (this.OnPropertyChanging("AdvanceIncomeTax", this._advanceIncomeTax, value)) { this._advanceIncomeTax = value; this.OnPropertyChanged("AdvanceIncomeTax"); } }
		}
		/// <summary>
		/// Because of this initialiser, a new Att01d exposes an empty list, and rows can be added
		/// without assigning a list first. Instance field initialisers run before the base
		/// constructor, so the list already exists while that constructor runs.
		/// </summary>
		private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();


		/// <summary>
		/// Item 21 is the foreign tax deducted from item 20. Item 22 adds back an increase tied to
		/// a change in that deduction.
		/// </summary>
		[Caption("21.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 122)]
		[Caption("Odbitek tujega davka", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E790
		{
			get { return this._e790; }
			set { value = this.RoundUp(value, "E790"); if (this.OnPropertyChanging("E790", this._e790, value)) { this._e790 = value; this.OnPropertyChanged("E790"); } }
		}

		[Caption("22.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 123)]
		[Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E800
		{
			get { return this._e800; }
			set { value = this.RoundUp(value, "E800"); if (this.OnPropertyChanging("E800", this._e800, value)) { this._e800 = value; this.OnPropertyChanged("E800"); } }
		}

		/// <summary>
		/// Item 23 = item 20 − item 21 + item 22, that is E780 − E790 + E800. An advance tax of
		/// 3000, a foreign deduction of 400 and an increase of 100 give 2700.
		/// </summary>
		[Caption("23.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 124)]
		[Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E810
		{
			get { return this._e810; }
			set { value = this.RoundUp(value, "E810"); if (this.OnPropertyChanging("E810", this._e810, value)) { this._e810 = value; this.OnPropertyChanged("E810"); } }
		}

		/// <summary>
		/// Item 24, the withheld tax already paid, is the first of the two amounts subtracted from
		/// item 23 in the formulas of items 26 and 27.
		/// </summary>
		[Caption("24.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 125)]
		[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E820
		{
			get { return this._e820; }
			set { value = this.RoundUp(value, "E820"); if (this.OnPropertyChanging("E820", this._e820, value)) { this._e820 = value; this.OnPropertyChanged("E820"); } }
		}

		/// <summary>
		/// Item 25, the preliminary advance already assessed, is the second amount subtracted from
		/// item 23 in items 26 and 27.
		/// </summary>
		[Caption("25.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 126)]
		[Caption("Obračunana predhodna akontacija", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E830
		{
			get { return this._e830; }
			set { value = this.RoundUp(value, "E830"); if (this.OnPropertyChanging("E830", this._e830, value)) { this._e830 = value; this.OnPropertyChanged("E830"); } }
		}

		/// <summary>
		/// Item 26 = 23 − 24 − 25 when positive. With E810 at 2700, E820 at 500 and E830 at 1500,
		/// the result of 700 is still owed and belongs here.
		/// </summary>
		[Caption("26.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 127)]
		[Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E840
		{
			get { return this._e840; }
			set { value = this.RoundUp(value, "E840"); if (this.OnPropertyChanging("E840", this._e840, value)) { this._e840 = value; this.OnPropertyChanged("E840"); } }
		}

		/// <summary>
		/// Item 27 takes the same expression when it is negative. With E810 at 2700, E820 at 500
		/// and E830 at 2600 it is −400, an over-assessed advance. The conditions &gt; 0 and &lt; 0
		/// never overlap, so at most one of items 26 and 27 fits, and a result of exactly zero fits
		/// neither.
		/// </summary>
		[Caption("27.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 128)]
		[Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E850
		{
			get { return this._e850; }
			set { value = this.RoundUp(value, "E850"); if (this.OnPropertyChanging("E850", this._e850, value)) { this._e850 = value; this.OnPropertyChanged("E850"); } }
		}

		/// <summary>
		/// Item 28 is the base for the next preliminary advance. Items 29 to 31 follow it as the
		/// advance and its monthly and quarterly instalments, and each of them is stored
		/// independently, without being derived from this base.
		/// </summary>
		[Caption("28.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 129)]
		[Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE ali akontacije dohodnine", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E860
		{
			get { return this._e860; }
			set { value = this.RoundUp(value, "E860"); if (this.OnPropertyChanging("E860", this._e860, value)) { this._e860 = value; this.OnPropertyChanged("E860"); } }
		}

		[Caption("29.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 130)]
		[Caption("Predhodna akontacija ali akontacija dohodnine", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E870
		{
			get { return this._e870; }
			set { value = this.RoundUp(value, "E870"); if (this.OnPropertyChanging("E870", this._e870, value)) { this._e870 = value; this.OnPropertyChanged("E870"); } }
		}

		[Caption("30.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 131)]
		[Caption("Obračunski mesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E880
		{
			get { return this._e880; }
			set { value = this.RoundUp(value, "E880"); if (this.OnPropertyChanging("E880", this._e880, value)) { this._e880 = value; this.OnPropertyChanged("E880"); } }
		}

		/// <summary>
		/// Item 31 is the last element, at Order 132, so a new trailing item would take Order 133.
		/// </summary>
		[Caption("31.", 0, ShortDoc = true, ShortCut= true)]
		[XmlElement(Order = 132)]
		[Caption("Obračunski trimesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public Nullable<decimal> E890
		{
			get { return this._e890; }
			set { value = this.RoundUp(value, "E890"); if (this.OnPropertyChanging("E890", this._e890, value)) { this._e890 = value; this.OnPropertyChanged("E890"); } }
		}

		/// <summary>
		/// Does nothing beyond calling the base constructor. Every amount starts as null, and only
		/// the bracket list exists, created by its field initialiser.
		/// </summary>
		public Att01d()
			: base()
		{
		}

		/// <summary>
		/// A concrete, otherwise empty subclass of BaseList&lt;AdvanceIncomeTaxRowData&gt; that
		/// gives the AdvanceIncomeTax property a closed type to declare. AnonymousType = true keeps
		/// this type from appearing as a named global type in the XML schema.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
		{
		}

		/// <summary>
		/// Holds one bracket row. It derives from BaseClass rather than AttachmentBaseClass and
		/// uses the same round, check and notify setter pattern. Its own Order sequence starts at 0
		/// and is independent of the outer class's 24 to 132.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxRowData : BaseClass
		{
			/// <summary>
			/// These fields share their names with the outer class's _e10 to _e40, but every row
			/// keeps its own values, unrelated to the outer E10 to E40.
			/// </summary>
			private Nullable<decimal> _e10;
			private Nullable<decimal> _e20;
			private Nullable<decimal> _e30;
			private Nullable<decimal> _e40;


			/// <summary>
			/// Holds the lower edge of the bracket. A row for amounts over 8000 up to 20000 holds
			/// 8000 here and 20000 in E20. Nothing checks that E10 is below E20, or that one row
			/// continues where the previous one ends.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Nad", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public Nullable<decimal> E10
			{
				get { return this._e10; }
				// RoundUp receives "E10" here as well, but it is called on the row, so this name
				// refers to the row's E10, not to item 1 of the outer class.
				set { value = this.RoundUp(value, "E10"); if (this.OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; this.OnPropertyChanged("E10"); } }
			}

			[XmlElement(Order = 1)]
			[Caption("Do", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public Nullable<decimal> E20
			{
				get { return this._e20; }
				set { value = this.RoundUp(value, "E20"); if (this.OnPropertyChanging("E20", this._e20, value)) { this._e20 = value; this.OnPropertyChanged("E20"); } }
			}

			/// <summary>
			/// The tax amount of the bracket, formatted as money like the two edges. The row stores
			/// it as given and does not derive it from the edges or from the rate.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("Znesek davka", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public Nullable<decimal> E30
			{
				get { return this._e30; }
				set { value = this.RoundUp(value, "E30"); if (this.OnPropertyChanging("E30", this._e30, value)) { this._e30 = value; this.OnPropertyChanged("E30"); } }
			}

			/// <summary>
			/// The rate column is the only value in this file formatted with
			/// FormatTypeEnum.PositivePercent instead of Money. It still passes through RoundUp under the
			/// name "E40", so its precision is whatever RoundUp applies to that name.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("Stopnja davka", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.PositivePercent)]
			public Nullable<decimal> E40
			{
				get { return this._e40; }
				set { value = this.RoundUp(value, "E40"); if (this.OnPropertyChanging("E40", this._e40, value)) { this._e40 = value; this.OnPropertyChanged("E40"); } }
			}

		}
	}
}

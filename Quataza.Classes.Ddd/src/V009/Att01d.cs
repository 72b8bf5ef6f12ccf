/*
 * Holds one business-income tax attachment as a flat set of nullable amounts plus a nested rate
 * table, ready for data binding and XML serialization. Every item property stores a decimal? and
 * sends each assignment through the same three steps from the base class: RoundUp with the item's
 * name, then OnPropertyChanging, which can refuse the change, then the store and
 * OnPropertyChanged. None of the totals and differences named in the captions are computed here;
 * each item holds whatever its setter receives, so the code that fills the form must set dependent
 * items itself. Caption attributes supply the form numbering and text, and XmlElement Order fixes
 * the element sequence by form item, not by property name.
 */
using Quataza.Common;

namespace Quataza.Classes.Ddd
{
	namespace V009
	{
		using System.Xml.Serialization;

		/// <summary>
		/// Same pattern as the items below: caption index 0 carries the section heading, index 1
		/// the attachment title, flagged for both the short and the full document output.
		/// </summary>
		[CaptionAttribute("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI) ",0)]
		[CaptionAttribute("Priloga 1-D (dejanski)",1, ShortDoc = true, Doc = true)]
		public class Att01d: AttachmentBaseClass
		{
			#region Fields

			/// <summary>
			/// One backing field per item; null means the item has no value, which is distinct from
			/// an explicit zero. In this class each field is written only inside its own setter, so
			/// rounding and the change events always run on assignment.
			/// </summary>
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;  
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e75;
			private decimal? _e80;
			private decimal? _e83;
			private decimal? _e90;
			private decimal? _e100;
			private decimal? _e110;
			private decimal? _e115;
			private decimal? _e125;
			private decimal? _e127;
			private decimal? _e128;
			private decimal? _e130;
			private decimal? _e140;
			private decimal? _e150;
			private decimal? _e160;
			private decimal? _e170;
			private decimal? _e180;
			private decimal? _e193;
			private decimal? _e196;
			private decimal? _e200;
			private decimal? _e210;
			private decimal? _e220;
			private decimal? _e240;
			private decimal? _e250;
			private decimal? _e260;
			private decimal? _e270;
			private decimal? _e280;
			private decimal? _e290;
			private decimal? _e300;
			private decimal? _e310;
			private decimal? _e320;
			private decimal? _e330;
			private decimal? _e350;
			private decimal? _e370;
			private decimal? _e380;
			private decimal? _e385;
			private decimal? _e395;
			private decimal? _e400;
			private decimal? _e410;
			private decimal? _e420;
			private decimal? _e422;
			private decimal? _e424;
			private decimal? _e426;
			private decimal? _e430;
			private decimal? _e440;
			private decimal? _e450;
			private decimal? _e455;
			/// <summary>
			/// Fields follow form order rather than numeric order: _e480 is item 7.4 and _e470 is
			/// item 7.5, so the suffix is not a sequence number.
			/// </summary>
			private decimal? _e480;
			private decimal? _e470;
			private decimal? _e490;
			private decimal? _e493;
			private decimal? _e496;
			private decimal? _e500;
			private decimal? _e510;
			private decimal? _e520;
			private decimal? _e530;
			private decimal? _e560;
			private decimal? _e570;
			private decimal? _e580;
			private decimal? _e583;
			private decimal? _e590;
			private decimal? _e600;
			private decimal? _e610;
			private decimal? _e626;
			private decimal? _e630;
			private decimal? _e640;
			private decimal? _e650;
			private decimal? _e655;
			private decimal? _e660;
			private decimal? _e663;
			private decimal? _e666;
			private decimal? _e675;
			private decimal? _e700;
			private decimal? _e710;
			private decimal? _e720;
			private decimal? _e730;
			private decimal? _e740;
			private decimal? _e745;
			private decimal? _e750;
			/// <summary>
			/// Same as above: _e760 is item 15.13 and comes before _e751, _e752 and _e753 (items
			/// 15.14 to 15.16).
			/// </summary>
			private decimal? _e760;
			private decimal? _e751;
			private decimal? _e752;
			private decimal? _e753;
			private decimal? _e763;
			private decimal? _e765;
			private decimal? _e766;
			/// <summary>
			/// _e768 and _e769 are items 17.2 and 17.3 and come before _e767, which is item 18.
			/// </summary>
			private decimal? _e768;
			private decimal? _e769;
			private decimal? _e767;
			private decimal? _e770;
			private decimal? _e780;
			private decimal? _e790;
			private decimal? _e800;
			private decimal? _e810;
			private decimal? _e820;
			private decimal? _e830;
			private decimal? _e840;
			private decimal? _e850;
			private decimal? _e860;
			private decimal? _e870;
			private decimal? _e880;
			private decimal? _e890;
			/// <summary>
			/// Created with the object, so a new attachment exposes an empty rate table rather than
			/// null and callers can add rows without creating the list first; the AdvanceIncomeTax
			/// setter can still replace it.
			/// </summary>
			private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();
			#endregion

		

			#region Properties


			/// <summary>
			/// Item 1, revenues under accounting rules, the starting figure that item 4 (E130)
			/// combines with items 2 and 3. Order 24 is the lowest in this class and each later
			/// item takes the next number in form order, so a new item needs its own Order between
			/// its neighbours', which with consecutive values means shifting the later ones.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order=24)]
			[Caption("1.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10 {				
				// Reads return the stored, already rounded value; nothing is computed or defaulted
				// on read, so an unset item reads as null.
				get { 
					return _e10; 
				} 
				// The same setter body repeats for every item; only the name literal and the field
				// change.
				set {			
					// Rounding comes first so that the veto check, the stored value and the
					// listeners all see the rounded amount. The string tells RoundUp which item it
					// handles and must stay equal to the property name, or rounding and
					// notifications go out under another name.
					value = RoundUp(value, "E10");
					// OnPropertyChanging gets the old and the new value and its result gates the
					// write: on false the field keeps its old value and no changed event is
					// raised.
					if (OnPropertyChanging("E10", _e10, value)) {
                        // The field is assigned before OnPropertyChanged, so a handler that reads
                        // E10 during the notification already sees the new value.
                        _e10 = value; OnPropertyChanged("E10");
                    }
				}							
			}
		
			/// <summary>
			/// Item 1.1, an "of which" part of item 1: it is a subset of E10, not an addend, and
			/// does not appear in the item 4 formula. Nothing here checks that it stays at or below
			/// E10.
			/// </summary>
			[Caption("1.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=25)]
			public decimal? E20 {				
				get { 
					return _e20; 
				} 
				set {			
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value; OnPropertyChanged("E20");
                    }
				}							
			}
		
			/// <summary>
			/// Item 2, the total of the revenue reductions 2.1 to 2.7, i.e. E40 + E50 + E60 + E70 +
			/// E75 + E80 + E83; for 100, 0, 50, 0, 0, 25 and 0 that is 175. The property stores the
			/// total it is given; it is not summed from those fields here.
			/// </summary>
			[Caption("2.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=26)]
			public decimal? E30 {				
				get { 
					return _e30; 
				} 
				set {			
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value; OnPropertyChanged("E30");
                    }
				}							
			}

			/// <summary>
			/// Item 2.1, first addend of E30: revenue from releasing or using provisions that were
			/// already fully or partly taxed.
			/// </summary>
			[Caption("2.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=27)]
			public decimal? E40 {				
				get { 
					return _e40; 
				} 
				set {			
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value; OnPropertyChanged("E40");
                    }
				}							
			}

			/// <summary>
			/// Item 2.2, second addend of E30: revenue exempt under double-taxation treaties. The
			/// matching expense exemption is item 6.7, E210.
			/// </summary>
			[Caption("2.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=28)]
			public decimal? E50 {				
				get { 
					return _e50; 
				} 
				set {			
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value; OnPropertyChanged("E50");
                    }
				}							
			}
		
			/// <summary>
			/// Item 2.3, third addend of E30: revenue from reversing impairments whose earlier
			/// impairment was not taken into account.
			/// </summary>
			[Caption("2.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=29)]
			public decimal? E60 {				
				get { 
					return _e60; 
				} 
				set {			
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value; OnPropertyChanged("E60");
                    }
				}							
			}

			/// <summary>
			/// Item 2.4, fourth addend of E30: dividends, interest and gains on disposals of shares
			/// or investment coupons. Item 6.24 (E400) removes the expenses linked to exactly this
			/// revenue.
			/// </summary>
			[Caption("2.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=30)]
			public decimal? E70 {				
				get { 
					return _e70; 
				} 
				set {			
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value; OnPropertyChanged("E70");
                    }
				}							
			}
		
			/// <summary>
			/// Item 2.5, fifth addend of E30: revenue already included in the tax base in this or
			/// earlier periods, removed to avoid taxing it twice.
			/// </summary>
			[Caption("2.5", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=31)]
			public decimal? E75 {				
				get { 
					return _e75; 
				} 
				set {			
					value = RoundUp(value, "E75");
					if (OnPropertyChanging("E75", _e75, value)) {
                        _e75 = value; OnPropertyChanged("E75");
                    }
				}							
			}

			/// <summary>
			/// Item 2.6, sixth addend of E30: revenue exempted because of expenses that were not
			/// recognised earlier.
			/// </summary>
			[Caption("2.6", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=32)]
			public decimal? E80 {				
				get { 
					return _e80; 
				} 
				set {			
					value = RoundUp(value, "E80");
					if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value; OnPropertyChanged("E80");
                    }
				}							
			}
		
			/// <summary>
			/// Item 2.7, last addend of E30: a reduction on disposal of transferred assets for
			/// losses not taken into account when the assets passed to a new sole trader. Item 7.8
			/// (E496) is the matching expense-side entry.
			/// </summary>
			[Caption("2.7", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=33)]
			public decimal? E83 {				
				get { 
					return _e83; 
				} 
				set {			
					value = RoundUp(value, "E83");
					if (OnPropertyChanging("E83", _e83, value)) {
                        _e83 = value; OnPropertyChanged("E83");
                    }
				}							
			}
		
			/// <summary>
			/// Item 3, the total of the revenue increases 3.1 to 3.6, i.e. E100 + E110 + E115 +
			/// E125 + E127 + E128; for 200, 0, 40, 0, 60 and 0 that gives 300. It is stored as
			/// given; it is not added up here.
			/// </summary>
			[Caption("3.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=34)]
			public decimal? E90 {				
				get { 
					return _e90; 
				} 
				set {			
					value = RoundUp(value, "E90");
					if (OnPropertyChanging("E90", _e90, value)) {
                        _e90 = value; OnPropertyChanged("E90");
                    }
				}							
			}

			/// <summary>
			/// Item 3.1, first addend of E90: revenue raised to arm's-length transfer prices
			/// between related parties.
			/// </summary>
			[Caption("3.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=35)]
			public decimal? E100 {				
				get { 
					return _e100; 
				} 
				set {			
					value = RoundUp(value, "E100");
					if (OnPropertyChanging("E100", _e100, value)) {
                        _e100 = value; OnPropertyChanged("E100");
                    }
				}							
			}
		
			/// <summary>
			/// Item 3.2, second addend of E90: the same adjustment for prices between resident
			/// related parties.
			/// </summary>
			[Caption("3.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=36)]
			public decimal? E110 {				
				get { 
					return _e110; 
				} 
				set {			
					value = RoundUp(value, "E110");
					if (OnPropertyChanging("E110", _e110, value)) {
                        _e110 = value; OnPropertyChanged("E110");
                    }
				}							
			}

			/// <summary>
			/// Item 3.3, third addend of E90: interest revenue added on loans given to non-resident
			/// related parties.
			/// </summary>
			[Caption("3.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=37)]
			public decimal? E115 {				
				get { 
					return _e115; 
				} 
				set {			
					value = RoundUp(value, "E115");
					if (OnPropertyChanging("E115", _e115, value)) {
                        _e115 = value; OnPropertyChanged("E115");
                    }
				}							
			}

			/// <summary>
			/// Item 3.4, fourth addend of E90: the same interest adjustment for loans to resident
			/// related parties.
			/// </summary>
			[Caption("3.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=38)]
			public decimal? E125 {				
				get { 
					return _e125; 
				} 
				set {			
					value = RoundUp(value, "E125");
					if (OnPropertyChanging("E125", _e125, value)) {
                        _e125 = value; OnPropertyChanged("E125");
                    }
				}							
			}
		
			/// <summary>
			/// Item 3.5, fifth addend of E90: revenue added on disposal of transferred assets for
			/// amounts not taxed at transfer. Item 6.29 (E426) covers the same event on the expense
			/// side.
			/// </summary>
			[Caption("3.5", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=39)]
			public decimal? E127 {				
				get { 
					return _e127; 
				} 
				set {			
					value = RoundUp(value, "E127");
					if (OnPropertyChanging("E127", _e127, value)) {
                        _e127 = value; OnPropertyChanged("E127");
                    }
				}							
			}

			/// <summary>
			/// Item 3.6, last addend of E90: revenue added when switching between methods of
			/// determining the business tax base.
			/// </summary>
			[Caption("3.6", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje prihodkov iz naslova prehoda med različnimi načini ugotavljanja davčne osnove od dohodka iz dejavnosti na podlagi drugega odstavka 49. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=40)]
			public decimal? E128 {				
				get { 
					return _e128; 
				} 
				set {			
					value = RoundUp(value, "E128");
					if (OnPropertyChanging("E128", _e128, value)) {
                        _e128 = value; OnPropertyChanged("E128");
                    }
				}							
			}
		
			/// <summary>
			/// Item 4, tax-recognised revenue, given by its caption as item 1 minus item 2 plus
			/// item 3, i.e. E10 − E30 + E90. For E10 = 50,000, E30 = 2,000 and E90 = 500 that is
			/// 48,500. The setter stores what it receives; consistency with those three items is
			/// not checked here.
			/// </summary>
			[Caption("4.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=41)]
			public decimal? E130 {				
				get { 
					return _e130; 
				} 
				set {			
					value = RoundUp(value, "E130");
					if (OnPropertyChanging("E130", _e130, value)) {
                        _e130 = value; OnPropertyChanged("E130");
                    }
				}							
			}

			/// <summary>
			/// Item 5, expenses under accounting rules, the starting figure of the expense block
			/// that item 8 (E500) adjusts with items 6 and 7.
			/// </summary>
			[Caption("5.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=42)]
			public decimal? E140 {				
				get { 
					return _e140; 
				} 
				set {			
					value = RoundUp(value, "E140");
					if (OnPropertyChanging("E140", _e140, value)) {
                        _e140 = value; OnPropertyChanged("E140");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6, the total of the 29 expense reductions 6.1 to 6.29: E160, E170, E180, E193,
			/// E196, E200, E210, E220, E240, E250, E260, E270, E280, E290, E300, E310, E320, E330,
			/// E350, E370, E380, E385, E395, E400, E410, E420, E422, E424 and E426. It is stored as
			/// given, not summed here.
			/// </summary>
			[Caption("6.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=43)]
			public decimal? E150 {				
				get { 
					return _e150; 
				} 
				set {			
					value = RoundUp(value, "E150");
					if (OnPropertyChanging("E150", _e150, value)) {
                        _e150 = value; OnPropertyChanged("E150");
                    }
				}							
			}

			/// <summary>
			/// Item 6.1, first addend of E150: expenses reduced to arm's-length transfer prices
			/// between related parties; mirrors revenue item 3.1 (E100).
			/// </summary>
			[Caption("6.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=44)]
			public decimal? E160 {				
				get { 
					return _e160; 
				} 
				set {			
					value = RoundUp(value, "E160");
					if (OnPropertyChanging("E160", _e160, value)) {
                        _e160 = value; OnPropertyChanged("E160");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.2: the same price adjustment for resident related parties; mirrors item 3.2
			/// (E110).
			/// </summary>
			[Caption("6.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=45)]
			public decimal? E170 {				
				get { 
					return _e170; 
				} 
				set {			
					value = RoundUp(value, "E170");
					if (OnPropertyChanging("E170", _e170, value)) {
                        _e170 = value; OnPropertyChanged("E170");
                    }
				}							
			}

			/// <summary>
			/// Item 6.3: interest expense on loans received from related parties that is reduced.
			/// </summary>
			[Caption("6.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=46)]
			public decimal? E180 {				
				get { 
					return _e180; 
				} 
				set {			
					value = RoundUp(value, "E180");
					if (OnPropertyChanging("E180", _e180, value)) {
                        _e180 = value; OnPropertyChanged("E180");
                    }
				}							
			}

			/// <summary>
			/// Item 6.4, serialized at Order 47: the same interest reduction for loans from
			/// resident related parties. The jump from E180 to E193 in the name has no effect on
			/// ordering.
			/// </summary>
			[Caption("6.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=47)]
			public decimal? E193 {				
				get { 
					return _e193; 
				} 
				set {			
					value = RoundUp(value, "E193");
					if (OnPropertyChanging("E193", _e193, value)) {
                        _e193 = value; OnPropertyChanged("E193");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.5: the caption puts 50 percent of non-recognised provisions here; provisions
			/// of 4,000 would give 2,000. The halving is not performed by this setter.
			/// </summary>
			[Caption("6.5", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=48)]
			public decimal? E196 {				
				get { 
					return _e196; 
				} 
				set {			
					value = RoundUp(value, "E196");
					if (OnPropertyChanging("E196", _e196, value)) {
                        _e196 = value; OnPropertyChanged("E196");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.6: receivable revaluation expenses that are not recognised, excluding those
			/// caused by exchange-rate changes. Item 7.2 (E450) recognises such expenses later on
			/// write-off.
			/// </summary>
			[Caption("6.6", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=49)]
			public decimal? E200 {				
				get { 
					return _e200; 
				} 
				set {			
					value = RoundUp(value, "E200");
					if (OnPropertyChanging("E200", _e200, value)) {
                        _e200 = value; OnPropertyChanged("E200");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.7: expenses tied to revenue exempted under double-taxation treaties; the
			/// expense-side partner of item 2.2, E50.
			/// </summary>
			[Caption("6.7", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=50)]
			public decimal? E210 {				
				get { 
					return _e210; 
				} 
				set {			
					value = RoundUp(value, "E210");
					if (OnPropertyChanging("E210", _e210, value)) {
                        _e210 = value; OnPropertyChanged("E210");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.8: non-recognised expenses for covering losses of earlier years. Loss
			/// coverage that does reduce the base is item 15.2, E660.
			/// </summary>
			[Caption("6.8", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=51)]
			public decimal? E220 {				
				get { 
					return _e220; 
				} 
				set {			
					value = RoundUp(value, "E220");
					if (OnPropertyChanging("E220", _e220, value)) {
                        _e220 = value; OnPropertyChanged("E220");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.9: non-recognised costs related to private life.
			/// </summary>
			[Caption("6.9", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za stroške, ki se nanašajo na privatno življenje", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=52)]
			public decimal? E240 {				
				get { 
					return _e240; 
				} 
				set {			
					value = RoundUp(value, "E240");
					if (OnPropertyChanging("E240", _e240, value)) {
                        _e240 = value; OnPropertyChanged("E240");
                    }
				}							
			}

			/// <summary>
			/// Item 6.10: non-recognised costs of enforced collection of taxes or other levies.
			/// </summary>
			[Caption("6.10", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=53)]
			public decimal? E250 {				
				get { 
					return _e250; 
				} 
				set {			
					value = RoundUp(value, "E250");
					if (OnPropertyChanging("E250", _e250, value)) {
                        _e250 = value; OnPropertyChanged("E250");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.11: non-recognised fines imposed by a competent authority.
			/// </summary>
			[Caption("6.11", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=54)]
			public decimal? E260 {				
				get { 
					return _e260; 
				} 
				set {			
					value = RoundUp(value, "E260");
					if (OnPropertyChanging("E260", _e260, value)) {
                        _e260 = value; OnPropertyChanged("E260");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.12: taxes that are not recognised as expenses.
			/// </summary>
			[Caption("6.12", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za davke", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=55)]
			public decimal? E270 {				
				get { 
					return _e270; 
				} 
				set {			
					value = RoundUp(value, "E270");
					if (OnPropertyChanging("E270", _e270, value)) {
                        _e270 = value; OnPropertyChanged("E270");
                    }
				}							
			}

			/// <summary>
			/// Item 6.13: non-recognised interest on late-paid taxes or other levies.
			/// </summary>
			[Caption("6.13", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=56)]
			public decimal? E280 {				
				get { 
					return _e280; 
				} 
				set {			
					value = RoundUp(value, "E280");
					if (OnPropertyChanging("E280", _e280, value)) {
                        _e280 = value; OnPropertyChanged("E280");
                    }
				}							
			}

			/// <summary>
			/// Item 6.14: non-recognised interest on loans from the persons that the caption refers
			/// to.
			/// </summary>
			[Caption("6.14", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=57)]
			public decimal? E290 {				
				get { 
					return _e290; 
				} 
				set {			
					value = RoundUp(value, "E290");
					if (OnPropertyChanging("E290", _e290, value)) {
                        _e290 = value; OnPropertyChanged("E290");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.15: non-recognised bribes and other forms of material benefit.
			/// </summary>
			[Caption("6.15", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=58)]
			public decimal? E300 {				
				get { 
					return _e300; 
				} 
				set {			
					value = RoundUp(value, "E300");
					if (OnPropertyChanging("E300", _e300, value)) {
                        _e300 = value; OnPropertyChanged("E300");
                    }
				}							
			}

			/// <summary>
			/// Item 6.16: donations not recognised as expenses. The donation reliefs in section 15
			/// are separate items, E740 and E745.
			/// </summary>
			[Caption("6.16", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za donacije", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=59)]
			public decimal? E310 {				
				get { 
					return _e310; 
				} 
				set {			
					value = RoundUp(value, "E310");
					if (OnPropertyChanging("E310", _e310, value)) {
                        _e310 = value; OnPropertyChanged("E310");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.17: other non-recognised expenses under the provision named in the caption.
			/// </summary>
			[Caption("6.17", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=60)]
			public decimal? E320 {				
				get { 
					return _e320; 
				} 
				set {			
					value = RoundUp(value, "E320");
					if (OnPropertyChanging("E320", _e320, value)) {
                        _e320 = value; OnPropertyChanged("E320");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.18: the caption puts 50 percent of representation costs here; costs of 2,000
			/// would give 1,000. The setter stores the amount it receives and does not halve it.
			/// </summary>
			[Caption("6.18", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=61)]
			public decimal? E330 {				
				get { 
					return _e330; 
				} 
				set {			
					value = RoundUp(value, "E330");
					if (OnPropertyChanging("E330", _e330, value)) {
                        _e330 = value; OnPropertyChanged("E330");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.19: depreciation above the straight-line amount at prescribed rates. Item 7.4
			/// (E480) is the opposite adjustment up to that amount.
			/// </summary>
			[Caption("6.19", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=62)]
			public decimal? E350 {				
				get { 
					return _e350; 
				} 
				set {			
					value = RoundUp(value, "E350");
					if (OnPropertyChanging("E350", _e350, value)) {
                        _e350 = value; OnPropertyChanged("E350");
                    }
				}							
			}

			/// <summary>
			/// Item 6.20: depreciation of fixed assets whose cost was already written off and
			/// recognised; pairs with item 7.5 (E470), the full write-off at commissioning.
			/// </summary>
			[Caption("6.20", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=63)]
			public decimal? E370 {				
				get { 
					return _e370; 
				} 
				set {			
					value = RoundUp(value, "E370");
					if (OnPropertyChanging("E370", _e370, value)) {
                        _e370 = value; OnPropertyChanged("E370");
                    }
				}							
			}

			/// <summary>
			/// Item 6.21: apprentice awards above the statutory amount.
			/// </summary>
			[Caption("6.21", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=64)]
			public decimal? E380 {				
				get { 
					return _e380; 
				} 
				set {			
					value = RoundUp(value, "E380");
					if (OnPropertyChanging("E380", _e380, value)) {
                        _e380 = value; OnPropertyChanged("E380");
                    }
				}							
			}

			/// <summary>
			/// Item 6.22: costs that relate only to the taxpayer personally.
			/// </summary>
			[Caption("6.22", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=65)]
			public decimal? E385 {				
				get { 
					return _e385; 
				} 
				set {			
					value = RoundUp(value, "E385");
					if (OnPropertyChanging("E385", _e385, value)) {
                        _e385 = value; OnPropertyChanged("E385");
                    }
				}							
			}

			/// <summary>
			/// Item 6.23: benefits and other employment payments to staff that are not taxed under
			/// personal income tax rules.
			/// </summary>
			[Caption("6.23", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=66)]
			public decimal? E395 {				
				get { 
					return _e395; 
				} 
				set {			
					value = RoundUp(value, "E395");
					if (OnPropertyChanging("E395", _e395, value)) {
                        _e395 = value; OnPropertyChanged("E395");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.24: expenses linked to the revenue of item 2.4 (E70); removing both keeps
			/// that revenue and its costs out of the base together.
			/// </summary>
			[Caption("6.24", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=67)]
			public decimal? E400 {				
				get { 
					return _e400; 
				} 
				set {			
					value = RoundUp(value, "E400");
					if (OnPropertyChanging("E400", _e400, value)) {
                        _e400 = value; OnPropertyChanged("E400");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.25: on sale of an asset before it is fully depreciated, the difference
			/// between tax and business depreciation. Item 7.6 (E490) is the reverse difference.
			/// </summary>
			[Caption("6.25", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=68)]
			public decimal? E410 {				
				get { 
					return _e410; 
				} 
				set {			
					value = RoundUp(value, "E410");
					if (OnPropertyChanging("E410", _e410, value)) {
                        _e410 = value; OnPropertyChanged("E410");
                    }
				}							
			}

			/// <summary>
			/// Item 6.26: any other non-recognised expenses not covered by 6.1 to 6.25.
			/// </summary>
			[Caption("6.26", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Drugi nepriznani odhodki", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=69)]
			public decimal? E420 {				
				get { 
					return _e420; 
				} 
				set {			
					value = RoundUp(value, "E420");
					if (OnPropertyChanging("E420", _e420, value)) {
                        _e420 = value; OnPropertyChanged("E420");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.27: expenses that already reduced the tax base in this or earlier periods,
			/// removed to avoid deducting them twice.
			/// </summary>
			[Caption("6.27", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=70)]
			public decimal? E422 {				
				get { 
					return _e422; 
				} 
				set {			
					value = RoundUp(value, "E422");
					if (OnPropertyChanging("E422", _e422, value)) {
                        _e422 = value; OnPropertyChanged("E422");
                    }
				}							
			}
		
			/// <summary>
			/// Item 6.28: depreciation difference at a new sole trader; the increase-side
			/// counterpart is item 7.7, E493.
			/// </summary>
			[Caption("6.28", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=71)]
			public decimal? E424 {				
				get { 
					return _e424; 
				} 
				set {			
					value = RoundUp(value, "E424");
					if (OnPropertyChanging("E424", _e424, value)) {
                        _e424 = value; OnPropertyChanged("E424");
                    }
				}							
			}		

			/// <summary>
			/// Item 6.29, the last addend of E150: expense reduction on disposal of transferred
			/// assets for untaxed amounts, alongside the revenue increase in item 3.5 (E127).
			/// </summary>
			[Caption("6.29", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=72)]
			public decimal? E426 {				
				get { 
					return _e426; 
				} 
				set {			
					value = RoundUp(value, "E426");
					if (OnPropertyChanging("E426", _e426, value)) {
                        _e426 = value; OnPropertyChanged("E426");
                    }
				}							
			}
		
			/// <summary>
			/// Item 7, the total of the expense increases in form order 7.1 to 7.8: E440 + E450 +
			/// E455 + E480 + E470 + E490 + E493 + E496. For 100, 0, 0, 200, 0, 0, 0 and 0 that is
			/// 300. It is stored as given, not summed here.
			/// </summary>
			[Caption("7.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=73)]
			public decimal? E430 {				
				get { 
					return _e430; 
				} 
				set {			
					value = RoundUp(value, "E430");
					if (OnPropertyChanging("E430", _e430, value)) {
                        _e430 = value; OnPropertyChanged("E430");
                    }
				}							
			}

			/// <summary>
			/// Item 7.1: expenses added when provisions that were not, or only partly, recognised
			/// when created are used.
			/// </summary>
			[Caption("7.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=74)]
			public decimal? E440 {				
				get { 
					return _e440; 
				} 
				set {			
					value = RoundUp(value, "E440");
					if (OnPropertyChanging("E440", _e440, value)) {
                        _e440 = value; OnPropertyChanged("E440");
                    }
				}							
			}

			/// <summary>
			/// Item 7.2: receivable revaluation expenses recognised when unpaid receivables are
			/// written off, wholly or partly.
			/// </summary>
			[Caption("7.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=75)]
			public decimal? E450 {				
				get { 
					return _e450; 
				} 
				set {			
					value = RoundUp(value, "E450");
					if (OnPropertyChanging("E450", _e450, value)) {
                        _e450 = value; OnPropertyChanged("E450");
                    }
				}							
			}
		
			/// <summary>
			/// Item 7.3: revaluation and write-off expenses of other assets, recognised on sale or
			/// disposal.
			/// </summary>
			[Caption("7.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=76)]
			public decimal? E455 {				
				get { 
					return _e455; 
				} 
				set {			
					value = RoundUp(value, "E455");
					if (OnPropertyChanging("E455", _e455, value)) {
                        _e455 = value; OnPropertyChanged("E455");
                    }
				}							
			}
		
			/// <summary>
			/// Item 7.4, serialized at Order 77 ahead of E470: a depreciation difference added up
			/// to the straight-line amount at prescribed rates; counterpart of item 6.19, E350.
			/// </summary>
			[Caption("7.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=77)]
			public decimal? E480 {				
				get { 
					return _e480; 
				} 
				set {			
					value = RoundUp(value, "E480");
					if (OnPropertyChanging("E480", _e480, value)) {
                        _e480 = value; OnPropertyChanged("E480");
                    }
				}							
			}

			/// <summary>
			/// Item 7.5, Order 78: full write-off of fixed asset cost when the asset goes into use.
			/// Its name is numerically lower than E480, but it follows item 7.4 in the XML.
			/// </summary>
			[Caption("7.5", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=78)]
			public decimal? E470 {				
				get { 
					return _e470; 
				} 
				set {			
					value = RoundUp(value, "E470");
					if (OnPropertyChanging("E470", _e470, value)) {
                        _e470 = value; OnPropertyChanged("E470");
                    }
				}							
			}

			/// <summary>
			/// Item 7.6: on sale of an asset before it is fully depreciated, the excess of business
			/// over tax depreciation; counterpart of item 6.25, E410.
			/// </summary>
			[Caption("7.6", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=79)]
			public decimal? E490 {				
				get { 
					return _e490; 
				} 
				set {			
					value = RoundUp(value, "E490");
					if (OnPropertyChanging("E490", _e490, value)) {
                        _e490 = value; OnPropertyChanged("E490");
                    }
				}							
			}

			/// <summary>
			/// Item 7.7: depreciation difference at a new sole trader, added to expenses;
			/// counterpart of item 6.28, E424.
			/// </summary>
			[Caption("7.7", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=80)]
			public decimal? E493 {				
				get { 
					return _e493; 
				} 
				set {			
					value = RoundUp(value, "E493");
					if (OnPropertyChanging("E493", _e493, value)) {
                        _e493 = value; OnPropertyChanged("E493");
                    }
				}							
			}
		
			/// <summary>
			/// Item 7.8, last addend of E430: losses not taken into account when assets passed to a
			/// new sole trader, added on their disposal, alongside item 2.7 (E83).
			/// </summary>
			[Caption("7.8", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=81)]
			public decimal? E496 {				
				get { 
					return _e496; 
				} 
				set {			
					value = RoundUp(value, "E496");
					if (OnPropertyChanging("E496", _e496, value)) {
                        _e496 = value; OnPropertyChanged("E496");
                    }
				}							
			}
		
			/// <summary>
			/// Item 8, tax-recognised expenses, given by its caption as item 5 minus item 6 plus
			/// item 7, i.e. E140 − E150 + E430. For 40,000, 1,500 and 300 that is 38,800. The value
			/// is stored as given.
			/// </summary>
			[Caption("8.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=82)]
			public decimal? E500 {				
				get { 
					return _e500; 
				} 
				set {			
					value = RoundUp(value, "E500");
					if (OnPropertyChanging("E500", _e500, value)) {
                        _e500 = value; OnPropertyChanged("E500");
                    }
				}							
			}

			/// <summary>
			/// Item 9, tax-recognised revenue minus tax-recognised expenses, E130 − E500. With the
			/// figures above, 48,500 − 38,800 = 9,700.
			/// </summary>
			[Caption("9.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=83)]
			public decimal? E510 {				
				get { 
					return _e510; 
				} 
				set {			
					value = RoundUp(value, "E510");
					if (OnPropertyChanging("E510", _e510, value)) {
                        _e510 = value; OnPropertyChanged("E510");
                    }
				}							
			}
		
			/// <summary>
			/// Item 10, the reverse difference E500 − E130; with the same figures it would be
			/// −9,700. The item 13 caption uses either item 9 or item 10, which suits filling only
			/// the positive one, but this class does not enforce that.
			/// </summary>
			[Caption("10.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=84)]
			public decimal? E520 {				
				get { 
					return _e520; 
				} 
				set {			
					value = RoundUp(value, "E520");
					if (OnPropertyChanging("E520", _e520, value)) {
                        _e520 = value; OnPropertyChanged("E520");
                    }
				}							
			}
		
			/// <summary>
			/// Item 11, change in the base from accounting policy changes, error corrections and
			/// revaluations: E560 − E570 + E580 − E583. For 800, 200, 100 and 50 that is 650. A
			/// negative result is representable and is stored as is.
			/// </summary>
			[Caption("11.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Sprememba davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj (11.1 – 11.2 + 11.3 – 11.4)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=85)]
			public decimal? E530 {				
				get { 
					return _e530; 
				} 
				set {			
					value = RoundUp(value, "E530");
					if (OnPropertyChanging("E530", _e530, value)) {
                        _e530 = value; OnPropertyChanged("E530");
                    }
				}							
			}

			/// <summary>
			/// Item 11.1, the added term of E530: base increase from policy changes and corrections
			/// of errors.
			/// </summary>
			[Caption("11.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=86)]
			public decimal? E560 {				
				get { 
					return _e560; 
				} 
				set {			
					value = RoundUp(value, "E560");
					if (OnPropertyChanging("E560", _e560, value)) {
                        _e560 = value; OnPropertyChanged("E560");
                    }
				}							
			}

			/// <summary>
			/// Item 11.2, subtracted in E530: the matching base decrease for the same causes.
			/// </summary>
			[Caption("11.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=87)]
			public decimal? E570 {				
				get { 
					return _e570; 
				} 
				set {			
					value = RoundUp(value, "E570");
					if (OnPropertyChanging("E570", _e570, value)) {
                        _e570 = value; OnPropertyChanged("E570");
                    }
				}							
			}
		
			/// <summary>
			/// Item 11.3, added in E530: revaluation surplus moved to retained earnings, and the
			/// share of released provisions in other comprehensive income that had reduced the
			/// base.
			/// </summary>
			[Caption("11.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=88)]
			public decimal? E580 {				
				get { 
					return _e580; 
				} 
				set {			
					value = RoundUp(value, "E580");
					if (OnPropertyChanging("E580", _e580, value)) {
                        _e580 = value; OnPropertyChanged("E580");
                    }
				}							
			}
		
			/// <summary>
			/// Item 11.4, subtracted in E530: already-taxed long-term provisions when changing
			/// accounting method, and the shares of provisions in other comprehensive income given
			/// in the caption.
			/// </summary>
			[Caption("11.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja ter za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=89)]
			public decimal? E583 {				
				get { 
					return _e583; 
				} 
				set {			
					value = RoundUp(value, "E583");
					if (OnPropertyChanging("E583", _e583, value)) {
                        _e583 = value; OnPropertyChanged("E583");
                    }
				}							
			}
		
			/// <summary>
			/// Item 12, base increase as the sum E600 + E610 + E626; for 1,000, 0 and 250 that is
			/// 1,250. It is stored as given, not summed here.
			/// </summary>
			[Caption("12.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=90)]
			public decimal? E590 {				
				get { 
					return _e590; 
				} 
				set {			
					value = RoundUp(value, "E590");
					if (OnPropertyChanging("E590", _e590, value)) {
                        _e590 = value; OnPropertyChanged("E590");
                    }
				}							
			}

			/// <summary>
			/// Item 12.1: investment relief already used that returns to the base because the asset
			/// was sold before the required period.
			/// </summary>
			[Caption("12.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=91)]
			public decimal? E600 {				
				get { 
					return _e600; 
				} 
				set {			
					value = RoundUp(value, "E600");
					if (OnPropertyChanging("E600", _e600, value)) {
                        _e600 = value; OnPropertyChanged("E600");
                    }
				}							
			}

			/// <summary>
			/// Item 12.2: the same claw-back when the asset is disposed of or moved out of the
			/// eligible region before the required period.
			/// </summary>
			[Caption("12.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=92)]
			public decimal? E610 {				
				get { 
					return _e610; 
				} 
				set {			
					value = RoundUp(value, "E610");
					if (OnPropertyChanging("E610", _e610, value)) {
                        _e610 = value; OnPropertyChanged("E610");
                    }
				}							
			}
		
			/// <summary>
			/// Item 12.3, last addend of E590: impairment expenses on receivables recognised
			/// earlier and added back because the write-off conditions were not met.
			/// </summary>
			[Caption("12.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=93)]
			public decimal? E626 {				
				get { 
					return _e626; 
				} 
				set {			
					value = RoundUp(value, "E626");
					if (OnPropertyChanging("E626", _e626, value)) {
                        _e626 = value; OnPropertyChanged("E626");
                    }
				}							
			}
		
			/// <summary>
			/// Item 13, the tax base, by its caption E510 + E530 + E590 or E530 + E590 − E520, kept
			/// only when above zero. With 9,700, 650 and 0 that is 10,350 here and E640 stays
			/// empty; nothing in this class enforces the sign split.
			/// </summary>
			[Caption("13.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=94)]
			public decimal? E630 {				
				get { 
					return _e630; 
				} 
				set {			
					value = RoundUp(value, "E630");
					if (OnPropertyChanging("E630", _e630, value)) {
                        _e630 = value; OnPropertyChanged("E630");
                    }
				}							
			}
		
			/// <summary>
			/// Item 14, the tax loss: the same expression as item 13 when it is below zero. For
			/// E520 = 12,000, E530 = 650 and E590 = 0 the result is −11,350 and belongs here rather
			/// than in E630. Both signs can be stored.
			/// </summary>
			[Caption("14.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11+12-10); če je < 0", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=95)]
			public decimal? E640 {				
				get { 
					return _e640; 
				} 
				set {			
					value = RoundUp(value, "E640");
					if (OnPropertyChanging("E640", _e640, value)) {
                        _e640 = value; OnPropertyChanged("E640");
                    }
				}							
			}
		
			/// <summary>
			/// Item 15, base reductions and reliefs: the sum of 15.1 to 15.16, capped at item 13.
			/// Reliefs of 12,000 against E630 = 10,350 give 10,350. The cap is stated in the
			/// caption; the setter does not apply it.
			/// </summary>
			[Caption("15.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.16, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=96)]
			public decimal? E650 {				
				get { 
					return _e650; 
				} 
				set {			
					value = RoundUp(value, "E650");
					if (OnPropertyChanging("E650", _e650, value)) {
                        _e650 = value; OnPropertyChanged("E650");
                    }
				}							
			}

			/// <summary>
			/// Item 15.1, first of the sixteen addends of E650: investment relief.
			/// </summary>
			[Caption("15.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za investiranje po 66.a členu ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=97)]
			public decimal? E655 {				
				get { 
					return _e655; 
				} 
				set {			
					value = RoundUp(value, "E655");
					if (OnPropertyChanging("E655", _e655, value)) {
                        _e655 = value; OnPropertyChanged("E655");
                    }
				}							
			}

			/// <summary>
			/// Item 15.2: coverage of losses carried from earlier periods.
			/// </summary>
			[Caption("15.2", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Pokrivanje izgube", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=98)]
			public decimal? E660 {				
				get { 
					return _e660; 
				} 
				set {			
					value = RoundUp(value, "E660");
					if (OnPropertyChanging("E660", _e660, value)) {
                        _e660 = value; OnPropertyChanged("E660");
                    }
				}							
			}

			/// <summary>
			/// Item 15.3, third addend of E650, serialized at Order 99 between loss coverage and
			/// the research relief.
			/// </summary>
			[Caption("15.3", 0, ShortDoc=true, ShortCut=true)]
			[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=99)]
			public decimal? E663 {				
				get { 
					return _e663; 
				} 
				set {			
					value = RoundUp(value, "E663");
					if (OnPropertyChanging("E663", _e663, value)) {
                        _e663 = value; OnPropertyChanged("E663");
                    }
				}							
			}
		
			/// <summary>
			/// Item 15.4: relief for investment in research and development.
			/// </summary>
			[Caption("15.4", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=100)]
			public decimal? E666 {				
				get { 
					return _e666; 
				} 
				set {			
					value = RoundUp(value, "E666");
					if (OnPropertyChanging("E666", _e666, value)) {
                        _e666 = value; OnPropertyChanged("E666");
                    }
				}							
			}
		
			/// <summary>
			/// Item 15.5: remainder of the unused regional research and development relief.
			/// </summary>
			[Caption("15.5", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje davčne osnove za preostanek neizkoriščenega dela regijske olajšave za vlaganja v raziskave in razvoj po 5. členu ZDoh-2J", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=101)]
			public decimal? E675 {				
				get { 
					return _e675; 
				} 
				set {			
					value = RoundUp(value, "E675");
					if (OnPropertyChanging("E675", _e675, value)) {
                        _e675 = value; OnPropertyChanged("E675");
                    }
				}							
			}
		
			/// <summary>
			/// Item 15.6: relief for employing disabled persons.
			/// </summary>
			[Caption("15.6", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za zaposlovanje invalidov", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=102)]
			public decimal? E700 {				
				get { 
					return _e700; 
				} 
				set {			
					value = RoundUp(value, "E700");
					if (OnPropertyChanging("E700", _e700, value)) {
                        _e700 = value; OnPropertyChanged("E700");
                    }
				}							
			}

			/// <summary>
			/// Item 15.7: relief for a disabled taxpayer.
			/// </summary>
			[Caption("15.7", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za zavezanca invalida", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=103)]
			public decimal? E710 {				
				get { 
					return _e710; 
				} 
				set {			
					value = RoundUp(value, "E710");
					if (OnPropertyChanging("E710", _e710, value)) {
                        _e710 = value; OnPropertyChanged("E710");
                    }
				}							
			}

			/// <summary>
			/// Item 15.8: relief for providing practical training in vocational education.
			/// </summary>
			[Caption("15.8", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=104)]
			public decimal? E720 {				
				get { 
					return _e720; 
				} 
				set {			
					value = RoundUp(value, "E720");
					if (OnPropertyChanging("E720", _e720, value)) {
                        _e720 = value; OnPropertyChanged("E720");
                    }
				}							
			}

			/// <summary>
			/// Item 15.9: relief for voluntary supplementary pension insurance paid for employees.
			/// </summary>
			[Caption("15.9", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje pri zavezancu zaposlenih delavcev po 65. členu ZPIZ-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=105)]
			public decimal? E730 {				
				get { 
					return _e730; 
				} 
				set {			
					value = RoundUp(value, "E730");
					if (OnPropertyChanging("E730", _e730, value)) {
                        _e730 = value; OnPropertyChanged("E730");
                    }
				}							
			}

			/// <summary>
			/// Item 15.10: donation relief for humanitarian, social, scientific, educational,
			/// sports, environmental, religious and similar purposes.
			/// </summary>
			[Caption("15.10", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke, religiozne in splošnokoristne namene", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=106)]
			public decimal? E740 {				
				get { 
					return _e740; 
				} 
				set {			
					value = RoundUp(value, "E740");
					if (OnPropertyChanging("E740", _e740, value)) {
                        _e740 = value; OnPropertyChanged("E740");
                    }
				}							
			}

			/// <summary>
			/// Item 15.11: donation relief for cultural purposes and for volunteer
			/// disaster-protection societies.
			/// </summary>
			[Caption("15.11", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=107)]
			public decimal? E745 {				
				get { 
					return _e745; 
				} 
				set {			
					value = RoundUp(value, "E745");
					if (OnPropertyChanging("E745", _e745, value)) {
                        _e745 = value; OnPropertyChanged("E745");
                    }
				}							
			}

			/// <summary>
			/// Item 15.12: payments to political parties.
			/// </summary>
			[Caption("15.12", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Izplačila političnim strankam", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=108)]
			public decimal? E750 {				
				get { 
					return _e750; 
				} 
				set {			
					value = RoundUp(value, "E750");
					if (OnPropertyChanging("E750", _e750, value)) {
                        _e750 = value; OnPropertyChanged("E750");
                    }
				}							
			}

			/// <summary>
			/// Item 15.13, Order 109, placed before E751 to E753 in both fields and XML even though
			/// its name is numerically higher: special personal relief.
			/// </summary>
			[Caption("15.13", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Posebna osebna olajšava", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=109)]
			public decimal? E760 {				
				get { 
					return _e760; 
				} 
				set {			
					value = RoundUp(value, "E760");
					if (OnPropertyChanging("E760", _e760, value)) {
                        _e760 = value; OnPropertyChanged("E760");
                    }
				}							
			}

			/// <summary>
			/// Item 15.14: relief for employing unemployed persons.
			/// </summary>
			[Caption("15.14", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za zaposlovanje brezposelnih oseb po 61.a členu ZDoh-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=110)]
			public decimal? E751 {				
				get { 
					return _e751; 
				} 
				set {			
					value = RoundUp(value, "E751");
					if (OnPropertyChanging("E751", _e751, value)) {
                        _e751 = value; OnPropertyChanged("E751");
                    }
				}							
			}

			/// <summary>
			/// Item 15.15: employment relief under the regional laws named in the caption.
			/// </summary>
			[Caption("15.15", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oziroma drugem odstavku 28. člena ZSRR-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=111)]
			public decimal? E752 {				
				get { 
					return _e752; 
				} 
				set {			
					value = RoundUp(value, "E752");
					if (OnPropertyChanging("E752", _e752, value)) {
                        _e752 = value; OnPropertyChanged("E752");
                    }
				}							
			}
		
			/// <summary>
			/// Item 15.16, the last addend of E650: regional investment relief.
			/// </summary>
			[Caption("15.16", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za investiranje po 6. členu ZRPPR1015 oziroma petem odstavku 28. člena ZSRR-2", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=112)]
			public decimal? E753 {				
				get { 
					return _e753; 
				} 
				set {			
					value = RoundUp(value, "E753");
					if (OnPropertyChanging("E753", _e753, value)) {
                        _e753 = value; OnPropertyChanged("E753");
                    }
				}							
			}
		
			/// <summary>
			/// Item 16, the base for annual income tax: E630 − E650. With 10,350 and 3,000 that is
			/// 7,350. When E650 reaches its cap the result is zero.
			/// </summary>
			[Caption("16.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=113)]
			public decimal? E763 {				
				get { 
					return _e763; 
				} 
				set {			
					value = RoundUp(value, "E763");
					if (OnPropertyChanging("E763", _e763, value)) {
                        _e763 = value; OnPropertyChanged("E763");
                    }
				}							
			}
		
			/// <summary>
			/// Item 17, reliefs that reduce the income tax base: E766 + E768 + E769. For 3,500, 0
			/// and 500 that is 4,000. It is stored as given.
			/// </summary>
			[Caption("17.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšave, ki zmanjšujejo osnovo za dohodnino (17.1+17.2+17.3)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=114)]
			public decimal? E765 {				
				get { 
					return _e765; 
				} 
				set {			
					value = RoundUp(value, "E765");
					if (OnPropertyChanging("E765", _e765, value)) {
                        _e765 = value; OnPropertyChanged("E765");
                    }
				}							
			}
		
			/// <summary>
			/// Item 17.1, first addend of E765: general relief.
			/// </summary>
			[Caption("17.1", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Splošna olajšava", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=115)]
			public decimal? E766 {				
				get { 
					return _e766; 
				} 
				set {			
					value = RoundUp(value, "E766");
					if (OnPropertyChanging("E766", _e766, value)) {
                        _e766 = value; OnPropertyChanged("E766");
                    }
				}							
			}		
		
			/// <summary>
			/// Item 17.2: the caption says the amount is calculated from the data of attachment 13.
			/// Nothing in this class reads that attachment, so whatever performs that calculation
			/// must assign the result here.
			/// </summary>
			[Caption("17.2.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 17.2 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=116)]
			public decimal? E768 {				
				get { 
					return _e768; 
				} 
				set {			
					value = RoundUp(value, "E768");
					if (OnPropertyChanging("E768", _e768, value)) {
                        _e768 = value; OnPropertyChanged("E768");
                    }
				}							
			}

			/// <summary>
			/// Item 17.3, last addend of E765: relief for the taxpayer's own voluntary
			/// supplementary pension insurance.
			/// </summary>
			[Caption("17.3.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje zavezanca po 117. členu ZDoh-2 v povezavi z drugim odstavkom 128. člena ZDoh-2 ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=117)]
			public decimal? E769 {				
				get { 
					return _e769; 
				} 
				set {			
					value = RoundUp(value, "E769");
					if (OnPropertyChanging("E769", _e769, value)) {
                        _e769 = value; OnPropertyChanged("E769");
                    }
				}							
			}		
		
			/// <summary>
			/// Item 18, Order 118: it comes between 17.3 and 19 in the XML although its name, E767,
			/// is numerically below E768 and E769.
			/// </summary>
			[Caption("18.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=118)]
			public decimal? E767 {				
				get { 
					return _e767; 
				} 
				set {			
					value = RoundUp(value, "E767");
					if (OnPropertyChanging("E767", _e767, value)) {
                        _e767 = value; OnPropertyChanged("E767");
                    }
				}							
			}

			/// <summary>
			/// Item 19, the base for advance income tax, E763 − E765 when above zero. With 7,350
			/// and 4,000 that is 3,350. The caption covers only the positive case; this setter
			/// accepts any value.
			/// </summary>
			[Caption("19.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17); če je > 0 ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=119)]
			public decimal? E770 {				
				get { 
					return _e770; 
				} 
				set {			
					value = RoundUp(value, "E770");
					if (OnPropertyChanging("E770", _e770, value)) {
                        _e770 = value; OnPropertyChanged("E770");
                    }
				}							
			}
		
			/// <summary>
			/// Item 20, the advance income tax. It is serialized just before the AdvanceIncomeTax
			/// table (Order 121), whose captions describe the calculation from the item 19 base. No
			/// calculation over the table happens in this class.
			/// </summary>
			[Caption("20.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("AKONTACIJA DOHODNINE", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=120)]
			public decimal? E780 {				
				get { 
					return _e780; 
				} 
				set {			
					value = RoundUp(value, "E780");
					if (OnPropertyChanging("E780", _e780, value)) {
                        _e780 = value; OnPropertyChanged("E780");
                    }
				}							
			}

			/// <summary>
			/// Caption indexes are reversed compared with the items: index 0 is the full heading
			/// for Doc and index 1 the abbreviated one for ShortDoc. XmlArray writes one wrapper
			/// element holding one child per row, placed at Order 121 between items 20 and 21.
			/// </summary>
			[Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc=true)]
			[Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc=true)]
            [System.Xml.Serialization.XmlArray(Order=121)]				
			public AdvanceIncomeTaxTableData AdvanceIncomeTax
			{				
				// Returns the live list, so rows added through it change this attachment directly
				// and do not pass through the setter below.
				get { 
					return _advanceIncomeTax; 
				} 
				// No RoundUp here: only whole-list replacement is gated and notified. Changes to
				// rows inside the list never reach this setter. A null value is stored as is.
				set {			
					if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value)) {
                        _advanceIncomeTax = value; OnPropertyChanged("AdvanceIncomeTax");
                    }
				}							
			}		
		
			/// <summary>
			/// Item 21, foreign tax deduction, subtracted in item 23.
			/// </summary>
			[Caption("21.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Odbitek tujega davka", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=122)]
			public decimal? E790 {				
				get { 
					return _e790; 
				} 
				set {			
					value = RoundUp(value, "E790");
					if (OnPropertyChanging("E790", _e790, value)) {
                        _e790 = value; OnPropertyChanged("E790");
                    }
				}							
			}

			/// <summary>
			/// Item 22, tax increase from a change in the foreign tax deduction, added in item 23.
			/// </summary>
			[Caption("22.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=123)]
			public decimal? E800 {				
				get { 
					return _e800; 
				} 
				set {			
					value = RoundUp(value, "E800");
					if (OnPropertyChanging("E800", _e800, value)) {
                        _e800 = value; OnPropertyChanged("E800");
                    }
				}							
			}
		
			/// <summary>
			/// Item 23, the tax liability E780 − E790 + E800. With 900, 100 and 0 that is 800. It
			/// is stored as given.
			/// </summary>
			[Caption("23.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=124)]
			public decimal? E810 {				
				get { 
					return _e810; 
				} 
				set {			
					value = RoundUp(value, "E810");
					if (OnPropertyChanging("E810", _e810, value)) {
                        _e810 = value; OnPropertyChanged("E810");
                    }
				}							
			}

			/// <summary>
			/// Item 24, withheld tax already paid, subtracted from item 23 in items 26 and 27.
			/// </summary>
			[Caption("24.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=125)]
			public decimal? E820 {				
				get { 
					return _e820; 
				} 
				set {			
					value = RoundUp(value, "E820");
					if (OnPropertyChanging("E820", _e820, value)) {
                        _e820 = value; OnPropertyChanged("E820");
                    }
				}							
			}
		
			/// <summary>
			/// Item 25, preliminary advance tax already assessed, also subtracted from item 23 in
			/// items 26 and 27.
			/// </summary>
			[Caption("25.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Obračunana predhodna akontacija", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=126)]
			public decimal? E830 {				
				get { 
					return _e830; 
				} 
				set {			
					value = RoundUp(value, "E830");
					if (OnPropertyChanging("E830", _e830, value)) {
                        _e830 = value; OnPropertyChanged("E830");
                    }
				}							
			}
		
			/// <summary>
			/// Item 26, the advance tax still to pay: E810 − E820 − E830 when above zero. With 800,
			/// 50 and 600 that is 150 here, and E850 stays empty.
			/// </summary>
			[Caption("26.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=127)]
			public decimal? E840 {				
				get { 
					return _e840; 
				} 
				set {			
					value = RoundUp(value, "E840");
					if (OnPropertyChanging("E840", _e840, value)) {
                        _e840 = value; OnPropertyChanged("E840");
                    }
				}							
			}
		
			/// <summary>
			/// Item 27, the overcharged preliminary advance: the same difference when below zero.
			/// With 800, 50 and 900 it is −150 and belongs here instead of E840. Whether it is
			/// stored with its sign is left to the caller.
			/// </summary>
			[Caption("27.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=128)]
			public decimal? E850 {				
				get { 
					return _e850; 
				} 
				set {			
					value = RoundUp(value, "E850");
					if (OnPropertyChanging("E850", _e850, value)) {
                        _e850 = value; OnPropertyChanged("E850");
                    }
				}							
			}
		
			/// <summary>
			/// Item 28, the base for setting the next preliminary advance or advance income tax.
			/// </summary>
			[Caption("28.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE ali akontacije dohodnine", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=129)]
			public decimal? E860 {				
				get { 
					return _e860; 
				} 
				set {			
					value = RoundUp(value, "E860");
					if (OnPropertyChanging("E860", _e860, value)) {
                        _e860 = value; OnPropertyChanged("E860");
                    }
				}							
			}
		
			/// <summary>
			/// Item 29, the preliminary advance or advance income tax set from the item 28 base.
			/// </summary>
			[Caption("29.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Predhodna akontacija ali akontacija dohodnine", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=130)]
			public decimal? E870 {				
				get { 
					return _e870; 
				} 
				set {			
					value = RoundUp(value, "E870");
					if (OnPropertyChanging("E870", _e870, value)) {
                        _e870 = value; OnPropertyChanged("E870");
                    }
				}							
			}
		
			/// <summary>
			/// Item 30, the monthly instalment of the item 29 amount; no division is done in this
			/// class.
			/// </summary>
			[Caption("30.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Obračunski mesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=131)]
			public decimal? E880 {				
				get { 
					return _e880; 
				} 
				set {			
					value = RoundUp(value, "E880");
					if (OnPropertyChanging("E880", _e880, value)) {
                        _e880 = value; OnPropertyChanged("E880");
                    }
				}							
			}
		
			/// <summary>
			/// Item 31, the quarterly instalment of the same amount, the last item in XML order
			/// (132).
			/// </summary>
			[Caption("31.", 0, ShortDoc=true, ShortCut=true)]
			[Caption("Obračunski trimesečni obrok predhodne akontacije ali akontacije dohodnine", 1, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[System.Xml.Serialization.XmlElement(Order=132)]
			public decimal? E890 {				
				get { 
					return _e890; 
				} 
				set {			
					value = RoundUp(value, "E890");
					if (OnPropertyChanging("E890", _e890, value)) {
                        _e890 = value; OnPropertyChanged("E890");
                    }
				}							
			}		

			#endregion 			

			#region Cobol id

			/// <summary>
			/// Overrides the base member with a fixed literal for this attachment class. XmlIgnore
			/// keeps it out of the XML and, with only a getter, it cannot be set.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			public override string CobolId
			{
				get { return "101"; }
			}
			#endregion 

            /// <summary>
            /// Row list for the advance tax table. The body is empty, so adding, removing and any
            /// notification come from BaseList. AnonymousType = true tells XmlSerializer not to
            /// give this type a named schema type.
            /// </summary>
            [System.Xml.Serialization.XmlType(AnonymousType = true)]
			public class AdvanceIncomeTaxTableData: BaseList<AdvanceIncomeTaxRowData>
			{
				
			}
            /// <summary>
            /// One table row with four nullable columns. It uses the same round, veto and notify
            /// setter as the attachment items, inherited here from BaseClass.
            /// </summary>
            [System.Xml.Serialization.XmlType(AnonymousType = true)]
			public class AdvanceIncomeTaxRowData: BaseClass
			{
				#region Fields

				/// <summary>
				/// The column names E10 to E40 repeat the outer item names, but row notifications
				/// are raised by the row object, so a listener tells them apart by sender, not by
				/// name.
				/// </summary>
				private decimal? _e10;
				private decimal? _e20;
				private decimal? _e30;
				private decimal? _e40;

				#endregion

				#region Properties


				/// <summary>
				/// Order starts again at 0 because XML ordering is per type. Each row caption has
				/// only index 0, used for both short and full output. This column is the lower
				/// bound ("Nad").
				/// </summary>
				[System.Xml.Serialization.XmlElement(Order=0)]
				[Caption("Nad", 0, ShortDoc=true, Doc=true)]
				[Format(FormatTypeEnum.Currency)]
				public decimal? E10 {				
					get { 
						return _e10; 
					} 
					set {			
						value = RoundUp(value, "E10");
						if (OnPropertyChanging("E10", _e10, value)) {
                            _e10 = value; OnPropertyChanged("E10");
                        }
					}							
				}
		
				/// <summary>
				/// Upper bound of the row ("Do"), serialized second. Nothing here checks that it is
				/// above E10 or that rows do not overlap.
				/// </summary>
				[Caption("Do", 0, ShortDoc=true, Doc=true)]
				[Format(FormatTypeEnum.Currency)]
				[System.Xml.Serialization.XmlElement(Order=1)]
				public decimal? E20 {				
					get { 
						return _e20; 
					} 
					set {			
						value = RoundUp(value, "E20");
						if (OnPropertyChanging("E20", _e20, value)) {
                            _e20 = value; OnPropertyChanged("E20");
                        }
					}							
				}
		
				/// <summary>
				/// Fixed tax amount of the row ("Znesek davka"), formatted as money like the
				/// bounds.
				/// </summary>
				[Caption("Znesek davka", 0, ShortDoc=true, Doc=true)]
				[Format(FormatTypeEnum.Currency)]
				[System.Xml.Serialization.XmlElement(Order=2)]
				public decimal? E30 {				
					get { 
						return _e30; 
					} 
					set {			
						value = RoundUp(value, "E30");
						if (OnPropertyChanging("E30", _e30, value)) {
                            _e30 = value; OnPropertyChanged("E30");
                        }
					}							
				}
		
				/// <summary>
				/// Rate of the row ("Stopnja davka"), formatted as a percentage, unlike the other
				/// three money columns.
				/// </summary>
				[Caption("Stopnja davka", 0, ShortDoc=true, Doc=true)]
				[Format(FormatTypeEnum.PositivePercent)]
				[System.Xml.Serialization.XmlElement(Order=3)]
				public decimal? E40 {				
					get { 
						return _e40; 
					} 
					set {			
						// Goes through the same RoundUp call as the money columns, with only the
						// name "E40" to tell it apart.
						value = RoundUp(value, "E40");
						if (OnPropertyChanging("E40", _e40, value)) {
                            _e40 = value; OnPropertyChanged("E40");
                        }
					}							
				}
				#endregion 	
			}
		}	
	}
}

/*
 * Holds one block of rows of a tax return form as nullable decimal properties, from row 2.4
 * through row 6.16, each bound to an element name such as E70 or E380. Every setter follows the
 * same path: the incoming value goes to RoundUp with the property name, the rounded result is
 * offered to OnPropertyChanging together with the current backing field, and only when that
 * returns true is the field overwritten and OnPropertyChanged raised. The XmlElement Order values
 * run without gaps from 27 to 66 across the forty properties, so serialization writes them in row
 * order. No property computes a value from another; sum and total rows store whatever is assigned
 * to them.
 */
namespace Quataza.Classes.Ddpo.V008
{
    using System;
    using System.Xml.Serialization;
    using Quataza.Common;

    public partial class DOD_DDPO : MainDocumentBaseClass
    {
		#region - 2.4
		/// <summary>
		/// Row 2.4 at Order 27. The caption at index 0 carries the short row number and is flagged
		/// ShortCut and ShortDoc; the one at index 1 carries the full wording and is flagged Doc.
		/// XmlSerializer requires Order on every serialized member of a type once any member uses
		/// it, so a row added to this class needs its own Order value, placed to keep the row
		/// sequence.
		/// </summary>
		[CaptionAttribute("2.4", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
		[XmlElement(Order = 27)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E70 {
			// Returns the backing field as stored, so a value read back is one that already passed
			// rounding and the change check.
			get { return _e70; }
			// Each of the forty properties repeats this setter and changes only the name string,
			// so a change to the pattern has to be repeated for every one of them.
			set {
				// Rounding comes before the change check so OnPropertyChanging compares the stored
				// value with the rounded value rather than the raw input. The string tells RoundUp
				// which row it is handling and must equal the property name. A null value also
				// goes through this call, so clearing a row takes the same steps as setting it.
				value = RoundUp(value, "E70");
				// When OnPropertyChanging returns false, both the assignment and the notification
				// are skipped and the previous value stays. It receives both the old and the new
				// value, so its decision can depend on either.
				if(OnPropertyChanging("E70", _e70, value)) {
					// The field is written before OnPropertyChanged is raised, so a handler that
					// reacts to the notification and reads the getter already sees the new value.
					_e70 = value;
					// This name must match the property and the two strings passed above; if any
					// of the three differed, RoundUp, the change check and the notification would
					// refer to different rows.
					OnPropertyChanged("E70");
				}
			}
		}
		#endregion
	
		#region - 2.5
		/// <summary>
		/// Row 2.5 at Order 28. Its setter follows the same sequence as E70 (round, check, assign,
		/// notify), with E75 as the name in all three calls.
		/// </summary>
		[CaptionAttribute("2.5", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
		[XmlElement(Order = 28)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E75 {
			get { return _e75; }
			set {
				value = RoundUp(value, "E75");
				if(OnPropertyChanging("E75", _e75, value)) {
					_e75 = value;
					OnPropertyChanged("E75");
				}
			}
		}
		#endregion
	
		#region - 2.6
		/// <summary>
		/// Row 2.6 at Order 29. The long caption text is used only as the attribute argument and
		/// has no effect on how the value is stored.
		/// </summary>
		[CaptionAttribute("2.6", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 29)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E80 {
			get { return _e80; }
			set {
				value = RoundUp(value, "E80");
				if(OnPropertyChanging("E80", _e80, value)) {
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}
		}
		#endregion
	
		#region - 2.7
		/// <summary>
		/// Element names are not derived from row numbers. Row 2.7 maps to E83 and row 2.8 to E86,
		/// so any lookup between a row and its property has to use the name in the code rather than
		/// compute it from the row.
		/// </summary>
		[CaptionAttribute("2.7", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 30)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E83 {
			get { return _e83; }
			set {
				value = RoundUp(value, "E83");
				if(OnPropertyChanging("E83", _e83, value)) {
					_e83 = value;
					OnPropertyChanged("E83");
				}
			}
		}
		#endregion
	
		#region - 2.8
		/// <summary>
		/// Row 2.8 at Order 31. It is stored on its own, and nothing here combines it with E80 or
		/// E83, even though their captions cover related cases.
		/// </summary>
		[CaptionAttribute("2.8", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 31)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E86 {
			get { return _e86; }
			set {
				value = RoundUp(value, "E86");
				if(OnPropertyChanging("E86", _e86, value)) {
					_e86 = value;
					OnPropertyChanged("E86");
				}
			}
		}
		#endregion
	
		#region - 2.9
		/// <summary>
		/// Row 2.9 at Order 32 keeps the same shape; only the name string and the Order number
		/// differ from its neighbours.
		/// </summary>
		[CaptionAttribute("2.9", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[XmlElement(Order = 32)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E90 {
			get { return _e90; }
			set {
				value = RoundUp(value, "E90");
				if(OnPropertyChanging("E90", _e90, value)) {
					_e90 = value;
					OnPropertyChanged("E90");
				}
			}
		}
		#endregion
	
		#region - 2.10
		/// <summary>
		/// Row 2.10 maps to E95 at Order 33, and its setter passes "E95" to every call, like the
		/// others.
		/// </summary>
		[CaptionAttribute("2.10", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[XmlElement(Order = 33)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E95 {
			get { return _e95; }
			set {
				value = RoundUp(value, "E95");
				if(OnPropertyChanging("E95", _e95, value)) {
					_e95 = value;
					OnPropertyChanged("E95");
				}
			}
		}
		#endregion
	
		#region - 2.11
		/// <summary>
		/// Row 2.11 maps to E105. The name jumps by ten while Order moves by one, which shows again
		/// that Order, not the number in the name, fixes the serialized sequence.
		/// </summary>
		[CaptionAttribute("2.11", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
		[XmlElement(Order = 34)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E105 {
			get { return _e105; }
			set {
				value = RoundUp(value, "E105");
				if(OnPropertyChanging("E105", _e105, value)) {
					_e105 = value;
					OnPropertyChanged("E105");
				}
			}
		}
		#endregion
	
		#region - 2.12
		/// <summary>
		/// Row 2.12 at Order 35, an independent value with no link to the expense rows later in the
		/// class.
		/// </summary>
		[CaptionAttribute("2.12", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
		[XmlElement(Order = 35)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E110 {
			get { return _e110; }
			set {
				value = RoundUp(value, "E110");
				if(OnPropertyChanging("E110", _e110, value)) {
					_e110 = value;
					OnPropertyChanged("E110");
				}
			}
		}
		#endregion
	
		#region - 2.13
		/// <summary>
		/// Row 2.13 at Order 36, stored independently of row 2.14 below it.
		/// </summary>
		[CaptionAttribute("2.13", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
		[XmlElement(Order = 36)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E115 {
			get { return _e115; }
			set {
				value = RoundUp(value, "E115");
				if(OnPropertyChanging("E115", _e115, value)) {
					_e115 = value;
					OnPropertyChanged("E115");
				}
			}
		}
		#endregion
	
		#region - 2.14
		/// <summary>
		/// Row 2.14 at Order 37 is the last row of section 2 in this block; row 3 takes the next
		/// Order value, 38.
		/// </summary>
		[CaptionAttribute("2.14", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
		[XmlElement(Order = 37)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E117 {
			get { return _e117; }
			set {
				value = RoundUp(value, "E117");
				if(OnPropertyChanging("E117", _e117, value)) {
					_e117 = value;
					OnPropertyChanged("E117");
				}
			}
		}
		#endregion
	
		#region - 3.
		/// <summary>
		/// The caption labels row 3 as the sum of rows 3.1 to 3.6 (E130 through E158). Its setter,
		/// however, only rounds and stores what it is given, so nothing in this setter keeps it
		/// equal to that sum.
		/// </summary>
		[CaptionAttribute("3.", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)", 1, Doc = true)]
		[XmlElement(Order = 38)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E120 {
			get { return _e120; }
			set {
				// Assigning E120 does not touch E130 to E158, and assigning any of those does not
				// change E120; each raises only its own notification.
				value = RoundUp(value, "E120");
				if(OnPropertyChanging("E120", _e120, value)) {
					_e120 = value;
					OnPropertyChanged("E120");
				}
			}
		}
		#endregion
	
		#region - 3.1
		/// <summary>
		/// Row 3.1 at Order 39 is the first addend the row 3 caption refers to.
		/// </summary>
		[CaptionAttribute("3.1", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena", 1, Doc = true)]
		[XmlElement(Order = 39)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E130 {
			get { return _e130; }
			set {
				value = RoundUp(value, "E130");
				if(OnPropertyChanging("E130", _e130, value)) {
					_e130 = value;
					OnPropertyChanged("E130");
				}
			}
		}
		#endregion
	
		#region - 3.2
		/// <summary>
		/// Row 3.2 at Order 40. Its caption differs from row 3.1 only in the group of persons it
		/// covers; storage is identical.
		/// </summary>
		[CaptionAttribute("3.2", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena ", 1, Doc = true)]
		[XmlElement(Order = 40)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E140 {
			get { return _e140; }
			set {
				value = RoundUp(value, "E140");
				if(OnPropertyChanging("E140", _e140, value)) {
					_e140 = value;
					OnPropertyChanged("E140");
				}
			}
		}
		#endregion
	
		#region - 3.3
		/// <summary>
		/// Row 3.3 at Order 41 is the first of two interest rows, paired with row 3.4.
		/// </summary>
		[CaptionAttribute("3.3", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena", 1, Doc = true)]
		[XmlElement(Order = 41)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E150 {
			get { return _e150; }
			set {
				value = RoundUp(value, "E150");
				if(OnPropertyChanging("E150", _e150, value)) {
					_e150 = value;
					OnPropertyChanged("E150");
				}
			}
		}
		#endregion
	
		#region - 3.4
		/// <summary>
		/// Row 3.4 at Order 42, stored separately from row 3.3.
		/// </summary>
		[CaptionAttribute("3.4", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena", 1, Doc = true)]
		[XmlElement(Order = 42)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E155 {
			get { return _e155; }
			set {
				value = RoundUp(value, "E155");
				if(OnPropertyChanging("E155", _e155, value)) {
					_e155 = value;
					OnPropertyChanged("E155");
				}
			}
		}
		#endregion
	
		#region - 3.5
		/// <summary>
		/// Row 3.5 at Order 43 maps to E157, only two above E155, so the gaps between names are
		/// uneven.
		/// </summary>
		[CaptionAttribute("3.5", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
		[XmlElement(Order = 43)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E157 {
			get { return _e157; }
			set {
				value = RoundUp(value, "E157");
				if(OnPropertyChanging("E157", _e157, value)) {
					_e157 = value;
					OnPropertyChanged("E157");
				}
			}
		}
		#endregion
	
		#region - 3.6
		/// <summary>
		/// Row 3.6 at Order 44 is the last addend named in the row 3 caption.
		/// </summary>
		[CaptionAttribute("3.6", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
		[XmlElement(Order = 44)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E158 {
			get { return _e158; }
			set {
				value = RoundUp(value, "E158");
				if(OnPropertyChanging("E158", _e158, value)) {
					_e158 = value;
					OnPropertyChanged("E158");
				}
			}
		}
		#endregion
	
		#region - 4.
		/// <summary>
		/// The caption gives row 4 as 1 – 2 + 3. For example, with row 1 at 1000, row 2 at 200 and
		/// row 3 at 50, that formula yields 850. The setter, though, stores only the value assigned
		/// and does no arithmetic with E120 or any other row.
		/// </summary>
		[CaptionAttribute("4.", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
		[XmlElement(Order = 45)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E170 {
			get { return _e170; }
			set {
				value = RoundUp(value, "E170");
				if(OnPropertyChanging("E170", _e170, value)) {
					_e170 = value;
					OnPropertyChanged("E170");
				}
			}
		}
		#endregion
	
		#region - 5.
		/// <summary>
		/// Row 5 at Order 46 carries no Norm attribute, unlike E182 below it and the rows of
		/// section 6.
		/// </summary>
		[CaptionAttribute("5.", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
		[XmlElement(Order = 46)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E180 {
			get { return _e180; }
			set {
				value = RoundUp(value, "E180");
				if(OnPropertyChanging("E180", _e180, value)) {
					_e180 = value;
					OnPropertyChanged("E180");
				}
			}
		}
		#endregion
	
		#region - 5.N
		/// <summary>
		/// Row 5.N is the only property here with OnlyNorm set to true. Together with the rows from
		/// 6.1 on, it is one of the only properties that carry a Norm attribute at all, since E70
		/// through E180 have none. Its setter is identical to the rest, so any difference in
		/// handling comes from code that reads the attribute.
		/// </summary>
		[CaptionAttribute("5.N", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("NORMIRANI ODHODKI", 1, Doc = true)]
		[XmlElement(Order = 47)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(OnlyNorm = true)]
		public decimal? E182 {
			get { return _e182; }
			set {
				value = RoundUp(value, "E182");
				if(OnPropertyChanging("E182", _e182, value)) {
					_e182 = value;
					OnPropertyChanged("E182");
				}
			}
		}
		#endregion
	
		#region - 6.
		/// <summary>
		/// Row 6 at Order 48 is described as a sum of the 6.x rows. As with row 3, the setter
		/// stores the assigned value and does not compute it.
		/// </summary>
		[CaptionAttribute("6.", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)", 1, Doc = true)]
		[XmlElement(Order = 48)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E190 {
			get { return _e190; }
			set {
				value = RoundUp(value, "E190");
				if(OnPropertyChanging("E190", _e190, value)) {
					_e190 = value;
					OnPropertyChanged("E190");
				}
			}
		}
		#endregion
	
		#region - 6.1
		/// <summary>
		/// Row 6.1 is the first to use the positional form Norm(false), which every row from here
		/// through 6.16 repeats, rather than the named OnlyNorm form used on E182.
		/// </summary>
		[CaptionAttribute("6.1", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
		[XmlElement(Order = 49)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E200 {
			get { return _e200; }
			set {
				value = RoundUp(value, "E200");
				if(OnPropertyChanging("E200", _e200, value)) {
					_e200 = value;
					OnPropertyChanged("E200");
				}
			}
		}
		#endregion
	
		#region - 6.2
		/// <summary>
		/// Row 6.2 at Order 50 mirrors row 3.1 on the expense side. The two are separate properties
		/// and are not linked in code.
		/// </summary>
		[CaptionAttribute("6.2", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena ", 1, Doc = true)]
		[XmlElement(Order = 50)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E210 {
			get { return _e210; }
			set {
				value = RoundUp(value, "E210");
				if(OnPropertyChanging("E210", _e210, value)) {
					_e210 = value;
					OnPropertyChanged("E210");
				}
			}
		}
		#endregion
	
		#region - 6.3
		[CaptionAttribute("6.3", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena", 1, Doc = true)]
		[XmlElement(Order = 51)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E220 {
			get { return _e220; }
			set {
				value = RoundUp(value, "E220");
				if(OnPropertyChanging("E220", _e220, value)) {
					_e220 = value;
					OnPropertyChanged("E220");
				}
			}
		}
		#endregion
	
		#region - 6.4
		/// <summary>
		/// Row 6.4 at Order 52, an interest row stored independently of rows 3.3 and 3.4.
		/// </summary>
		[CaptionAttribute("6.4", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena", 1, Doc = true)]
		[XmlElement(Order = 52)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E230 {
			get { return _e230; }
			set {
				value = RoundUp(value, "E230");
				if(OnPropertyChanging("E230", _e230, value)) {
					_e230 = value;
					OnPropertyChanged("E230");
				}
			}
		}
		#endregion
	
		#region - 6.5
		[CaptionAttribute("6.5", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena", 1, Doc = true)]
		[XmlElement(Order = 53)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E233 {
			get { return _e233; }
			set {
				value = RoundUp(value, "E233");
				if(OnPropertyChanging("E233", _e233, value)) {
					_e233 = value;
					OnPropertyChanged("E233");
				}
			}
		}
		#endregion
	
		#region - 6.6
		/// <summary>
		/// The caption ties row 6.6 to 50 percent of provisions; for instance, provisions of 1000
		/// would mean 500 on this row. No halving happens in the setter, so the value assigned must
		/// already be that share.
		/// </summary>
		[CaptionAttribute("6.6", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
		[XmlElement(Order = 54)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E236 {
			get { return _e236; }
			set {
				value = RoundUp(value, "E236");
				if(OnPropertyChanging("E236", _e236, value)) {
					_e236 = value;
					OnPropertyChanged("E236");
				}
			}
		}
		#endregion
	
		#region - 6.7
		/// <summary>
		/// Row 6.7 maps to E260, skipping from E236, while Order moves from 54 to 55.
		/// </summary>
		[CaptionAttribute("6.7", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo", 1, Doc = true)]
		[XmlElement(Order = 55)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E260 {
			get { return _e260; }
			set {
				value = RoundUp(value, "E260");
				if(OnPropertyChanging("E260", _e260, value)) {
					_e260 = value;
					OnPropertyChanged("E260");
				}
			}
		}
		#endregion
	
		#region - 6.8
		[CaptionAttribute("6.8", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.", 1, Doc = true)]
		[XmlElement(Order = 56)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E263 {
			get { return _e263; }
			set {
				value = RoundUp(value, "E263");
				if(OnPropertyChanging("E263", _e263, value)) {
					_e263 = value;
					OnPropertyChanged("E263");
				}
			}
		}
		#endregion
	
		#region - 6.9
		[CaptionAttribute("6.9", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
		[XmlElement(Order = 57)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E266 {
			get { return _e266; }
			set {
				value = RoundUp(value, "E266");
				if(OnPropertyChanging("E266", _e266, value)) {
					_e266 = value;
					OnPropertyChanged("E266");
				}
			}
		}
		#endregion
	
		#region - 6.10
		/// <summary>
		/// The 20 percent threshold in the caption of row 6.10 is not applied here; the property
		/// stores the assigned amount as rounded by RoundUp.
		/// </summary>
		[CaptionAttribute("6.10", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti ", 1, Doc = true)]
		[XmlElement(Order = 58)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E273 {
			get { return _e273; }
			set {
				value = RoundUp(value, "E273");
				if(OnPropertyChanging("E273", _e273, value)) {
					_e273 = value;
					OnPropertyChanged("E273");
				}
			}
		}
		#endregion
	
		#region - 6.11
		/// <summary>
		/// Row 6.11 at Order 59 relates in meaning to row 2.9 (E90), but the two values are not
		/// connected in code.
		/// </summary>
		[CaptionAttribute("6.11", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[XmlElement(Order = 59)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E280 {
			get { return _e280; }
			set {
				value = RoundUp(value, "E280");
				if(OnPropertyChanging("E280", _e280, value)) {
					_e280 = value;
					OnPropertyChanged("E280");
				}
			}
		}
		#endregion
	
		#region - 6.12
		[CaptionAttribute("6.12", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
		[XmlElement(Order = 60)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E300 {
			get { return _e300; }
			set {
				value = RoundUp(value, "E300");
				if(OnPropertyChanging("E300", _e300, value)) {
					_e300 = value;
					OnPropertyChanged("E300");
				}
			}
		}
		#endregion
	
		#region - 6.13
		[CaptionAttribute("6.13", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
		[XmlElement(Order = 61)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E310 {
			get { return _e310; }
			set {
				value = RoundUp(value, "E310");
				if(OnPropertyChanging("E310", _e310, value)) {
					_e310 = value;
					OnPropertyChanged("E310");
				}
			}
		}
		#endregion
	
		#region - 6.14
		/// <summary>
		/// Row 6.14 is described as covering rows 6.14.1 and 6.14.2 (E340 and E350), yet all three
		/// are stored independently, and changing a sub-row does not update E330.
		/// </summary>
		[CaptionAttribute("6.14", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
		[XmlElement(Order = 62)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E330 {
			get { return _e330; }
			set {
				value = RoundUp(value, "E330");
				if(OnPropertyChanging("E330", _e330, value)) {
					_e330 = value;
					OnPropertyChanged("E330");
				}
			}
		}
		#endregion
	
		#region - 6.14.1
		/// <summary>
		/// Row 6.14.1 takes Order 63, directly after its parent row at 62, so in the serialized
		/// output the sub-row elements follow the parent total.
		/// </summary>
		[CaptionAttribute("6.14.1", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
		[XmlElement(Order = 63)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E340 {
			get { return _e340; }
			set {
				value = RoundUp(value, "E340");
				if(OnPropertyChanging("E340", _e340, value)) {
					_e340 = value;
					OnPropertyChanged("E340");
				}
			}
		}
		#endregion
	
		#region - 6.14.2
		/// <summary>
		/// Row 6.14.2 at Order 64 closes the 6.14 group; the next row, 6.15, returns to the top
		/// level at Order 65.
		/// </summary>
		[CaptionAttribute("6.14.2", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
		[XmlElement(Order = 64)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E350 {
			get { return _e350; }
			set {
				value = RoundUp(value, "E350");
				if(OnPropertyChanging("E350", _e350, value)) {
					_e350 = value;
					OnPropertyChanged("E350");
				}
			}
		}
		#endregion
	
		#region - 6.15
		[CaptionAttribute("6.15", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
		[XmlElement(Order = 65)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E370 {
			get { return _e370; }
			set {
				value = RoundUp(value, "E370");
				if(OnPropertyChanging("E370", _e370, value)) {
					_e370 = value;
					OnPropertyChanged("E370");
				}
			}
		}
		#endregion
	
		#region - 6.16
		/// <summary>
		/// Row 6.16 at Order 66 is the highest Order in this block, so a row appended after it
		/// would take the next value in the sequence.
		/// </summary>
		[CaptionAttribute("6.16", 0, ShortCut = true, ShortDoc = true)]
		[CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
		[XmlElement(Order = 66)]
		[Format(FormatTypeEnum.Decimal)]
		[Norm(false)]
		public decimal? E380 {
			get { return _e380; }
			set {
				// As in every other setter, the name passed here must be "E380" to match the
				// property and the notification raised below.
				value = RoundUp(value, "E380");
				if(OnPropertyChanging("E380", _e380, value)) {
					_e380 = value;
					OnPropertyChanged("E380");
				}
			}
		}
		#endregion
	
    }
}

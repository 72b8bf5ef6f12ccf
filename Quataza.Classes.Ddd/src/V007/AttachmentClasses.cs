/*
 * Defines two XML-serializable attachments of the return, each deriving from AttachmentBaseClass.
 * Att04 holds twenty-nine income statement rows, each a YearsData object. Att05 holds a single
 * double-taxation table object. Every setter asks the base class's OnPropertyChanging for
 * permission with the old and new value, and only on true stores the value and raises
 * OnPropertyChanged. The XmlElement Order values fix the element sequence, and the Caption
 * attributes supply the texts that captioning code reads, keyed by the index argument. Each class
 * also overrides CobolId with a constant and keeps it out of the XML.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V007
{
	/// <summary>
	/// Class-level captions give the attachment title at index 1, the heading at index 0, and
	/// column headings at indices 2 to 4; the headings at 2 and 3 name the current-year and
	/// previous-year amounts that each YearsData row carries.
	/// </summary>
	[Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
	[Caption("Znesek tekočega leta", 2)]
	[Caption("Znesek preteklega leta", 3)]
	[Caption("Poslovni izid", 4)]
	public class Att04 : AttachmentBaseClass 
	{
		/// <summary>
		/// Every row field starts as a new YearsData, so a freshly constructed attachment never
		/// exposes a null row. The setter has no null check, so a null can still be stored if
		/// OnPropertyChanging returns true.
		/// </summary>
		private YearsData _e10 = new YearsData();
		/// <summary>
		/// Each row carries three captions told apart by the index argument: 0 is the bare row
		/// number flagged ShortCut, 1 the full text flagged Doc, and 2 "vrstica n" flagged
		/// ShortDoc.
		/// </summary>
		[Caption("vrstica 1", 2, ShortDoc = true)]
		[Caption("Čisti prihodki od prodaje", 1, Doc = true)]
		[Caption("1", 0, ShortCut = true)]
		[XmlElement(Order = 0)]
		public YearsData E10
		{
			get { return _e10; }
			// The string passed to both notifications must match the property name exactly, or
			// listeners are told about the wrong member. The old value is passed before assignment
			// so the handler can compare both; if it returns false, nothing changes and no change
			// event fires.
			set { if (OnPropertyChanging("E10",_e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
		}

		private YearsData _e20 = new YearsData();
				[Caption("vrstica 2", 2, ShortDoc = true)]
		[Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
		[Caption("2", 0, ShortCut = true)]
		[XmlElement(Order = 1)]
		public YearsData E20
		{
			get { return _e20; }
			set { if (OnPropertyChanging("E20",_e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
		}

		private YearsData _e30 = new YearsData();
								/// <summary>
								/// The order in which the Caption attributes appear varies from
								/// property to property; this does not matter, since the index
								/// argument, not the position, selects the caption.
								/// </summary>
								[Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("vrstica 3", 2, ShortDoc = true)]
		[XmlElement(Order = 2)]
		public YearsData E30
		{
			get { return _e30; }
			set { if (OnPropertyChanging("E30",_e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
		}

		private YearsData _e40 = new YearsData();
						[Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("vrstica 4", 2, ShortDoc = true)]
		[XmlElement(Order = 3)]
		public YearsData E40
		{
			get { return _e40; }
			set { if (OnPropertyChanging("E40",_e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
		}

		private YearsData _e50 = new YearsData();
						/// <summary>
						/// Property names follow row numbers only up to row 4. From here the names
						/// run in steps of ten while the rows do not: E60 is row 5.1, E70 row 5.2,
						/// E80 row 6, and E180 row 9.
						/// </summary>
						[Caption("5", 0, ShortCut = true)]
		[Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
		[Caption("vrstica 5", 2, ShortDoc = true)]
		[XmlElement(Order = 4)]
		public YearsData E50
		{
			get { return _e50; }
			set { if (OnPropertyChanging("E50",_e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
		}

		private YearsData _e60 = new YearsData();
						/// <summary>
						/// Rows 5.1 and 5.2 are children of row 5. The caption on E50 describes it
						/// as their sum, but this class never adds them; every row, including
						/// totals, is stored exactly as supplied.
						/// </summary>
						[Caption("5.1", 0, ShortCut = true)]
		[Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
		[Caption("vrstica 5.1", 2, ShortDoc = true)]
		[XmlElement(Order = 5)]
		public YearsData E60
		{
			get { return _e60; }
			set { if (OnPropertyChanging("E60",_e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
		}

		private YearsData _e70 = new YearsData();
						[Caption("Stroški storitev", 1, Doc = true)]
		[Caption("5.2", 0, ShortCut = true)]
		[Caption("vrstica 5.2", 2, ShortDoc = true)]
		[XmlElement(Order = 6)]
		public YearsData E70
		{
			get { return _e70; }
			set { if (OnPropertyChanging("E70",_e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
		}

		private YearsData _e80 = new YearsData();
						/// <summary>
						/// E80 (row 6) is described as the sum of E90, E100, E110 and E120 (rows
						/// 6.1 to 6.4); as with row 5, no code here enforces it.
						/// </summary>
						[Caption("6", 0, ShortCut = true)]
		[Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
		[Caption("vrstica 6", 2, ShortDoc = true)]
		[XmlElement(Order = 7)]
		public YearsData E80
		{
			get { return _e80; }
			set { if (OnPropertyChanging("E80",_e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
		}

		private YearsData _e90 = new YearsData();
						[Caption("vrstica 6.1", 2, ShortDoc = true)]
		[Caption("6.1", 0, ShortCut = true)]
		[Caption("Stroški plač", 1, Doc = true)]
		[XmlElement(Order = 8)]
		public YearsData E90
		{
			get { return _e90; }
			set { if (OnPropertyChanging("E90",_e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
		}

		private YearsData _e100 = new YearsData();
						[Caption("6.2", 0, ShortCut = true)]
		[Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
		[Caption("vrstica 6.2", 2, ShortDoc = true)]
		[XmlElement(Order = 9)]
		public YearsData E100
		{
			get { return _e100; }
			set { if (OnPropertyChanging("E100",_e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
		}

		private YearsData _e110 = new YearsData();
						[Caption("6.3", 0, ShortCut = true)]
		[Caption("Stroški pokojninskih zavarovanj", 1, Doc = true)]
		[Caption("vrstica 6.3", 2, ShortDoc = true)]
		[XmlElement(Order = 10)]
		public YearsData E110
		{
			get { return _e110; }
			set { if (OnPropertyChanging("E110",_e110, value)) { _e110 = value; OnPropertyChanged("E110"); } }
		}

		private YearsData _e120 = new YearsData();
						[Caption("6.4", 0, ShortCut = true)]
		[Caption("Drugi stroški dela", 1, Doc = true)]
		[Caption("vrstica 6.4", 2, ShortDoc = true)]
		[XmlElement(Order = 11)]
		public YearsData E120
		{
			get { return _e120; }
			set { if (OnPropertyChanging("E120",_e120, value)) { _e120 = value; OnPropertyChanged("E120"); } }
		}

		private YearsData _e130 = new YearsData();
						/// <summary>
						/// E130 (row 7) is described as the sum of rows 7.1 to 7.3, which are E140,
						/// E150 and E160.
						/// </summary>
						[Caption("7", 0, ShortCut = true)]
		[Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
		[Caption("vrstica 7", 2, ShortDoc = true)]
		[XmlElement(Order = 12)]
		public YearsData E130
		{
			get { return _e130; }
			set { if (OnPropertyChanging("E130",_e130, value)) { _e130 = value; OnPropertyChanged("E130"); } }
		}

		private YearsData _e140 = new YearsData();
						[Caption("7.1", 0, ShortCut = true)]
		[Caption("Amortizacija", 1, Doc = true)]
		[Caption("vrstica 7.1", 2, ShortDoc = true)]
		[XmlElement(Order = 13)]
		public YearsData E140
		{
			get { return _e140; }
			set { if (OnPropertyChanging("E140",_e140, value)) { _e140 = value; OnPropertyChanged("E140"); } }
		}

		private YearsData _e150 = new YearsData();
						[Caption("7.2", 0, ShortCut = true)]
		[Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
		[Caption("vrstica 7.2", 2, ShortDoc = true)]
		[XmlElement(Order = 14)]
		public YearsData E150
		{
			get { return _e150; }
			set { if (OnPropertyChanging("E150",_e150, value)) { _e150 = value; OnPropertyChanged("E150"); } }
		}

		private YearsData _e160 = new YearsData();
						[Caption("7.3", 0, ShortCut = true)]
		[Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
		[Caption("vrstica 7.3", 2, ShortDoc = true)]
		[XmlElement(Order = 15)]
		public YearsData E160
		{
			get { return _e160; }
			set { if (OnPropertyChanging("E160",_e160, value)) { _e160 = value; OnPropertyChanged("E160"); } }
		}

		private YearsData _e170 = new YearsData();
						[Caption("8", 0, ShortCut = true)]
		[Caption("Drugi poslovni odhodki ", 1, Doc = true)]
		[Caption("vrstica 8", 2, ShortDoc = true)]
		[XmlElement(Order = 16)]
		public YearsData E170
		{
			get { return _e170; }
			set { if (OnPropertyChanging("E170",_e170, value)) { _e170 = value; OnPropertyChanged("E170"); } }
		}

		private YearsData _e180 = new YearsData();
						/// <summary>
						/// Rows 9 to 16 map to E180 through E250, which is the mapping needed to
						/// read the total formulas below.
						/// </summary>
						[Caption("9", 0, ShortCut = true)]
		[Caption("Finančni prihodki iz deležev ", 1, Doc = true)]
		[Caption("vrstica 9", 2, ShortDoc = true)]
		[XmlElement(Order = 17)]
		public YearsData E180
		{
			get { return _e180; }
			set { if (OnPropertyChanging("E180",_e180, value)) { _e180 = value; OnPropertyChanged("E180"); } }
		}

		private YearsData _e190 = new YearsData();
						[Caption("10", 0, ShortCut = true)]
		[Caption("Finančni prihodki iz danih posojil ", 1, Doc = true)]
		[Caption("vrstica 10", 2, ShortDoc = true)]
		[XmlElement(Order = 18)]
		public YearsData E190
		{
			get { return _e190; }
			set { if (OnPropertyChanging("E190",_e190, value)) { _e190 = value; OnPropertyChanged("E190"); } }
		}

		private YearsData _e200 = new YearsData();
						[Caption("11", 0, ShortCut = true)]
		[Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
		[Caption("vrstica 11", 2, ShortDoc = true)]
		[XmlElement(Order = 19)]
		public YearsData E200
		{
			get { return _e200; }
			set { if (OnPropertyChanging("E200",_e200, value)) { _e200 = value; OnPropertyChanged("E200"); } }
		}

		private YearsData _e210 = new YearsData();
						[Caption("12", 0, ShortCut = true)]
		[Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
		[Caption("vrstica 12", 2, ShortDoc = true)]
		[XmlElement(Order = 20)]
		public YearsData E210
		{
			get { return _e210; }
			set { if (OnPropertyChanging("E210",_e210, value)) { _e210 = value; OnPropertyChanged("E210"); } }
		}

		private YearsData _e220 = new YearsData();
						[Caption("13", 0, ShortCut = true)]
		[Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
		[Caption("vrstica 13", 2, ShortDoc = true)]
		[XmlElement(Order = 21)]
		public YearsData E220
		{
			get { return _e220; }
			set { if (OnPropertyChanging("E220",_e220, value)) { _e220 = value; OnPropertyChanged("E220"); } }
		}

		private YearsData _e230 = new YearsData();
						[Caption("14", 0, ShortCut = true)]
		[Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
		[Caption("vrstica 14", 2, ShortDoc = true)]
		[XmlElement(Order = 22)]
		public YearsData E230
		{
			get { return _e230; }
			set { if (OnPropertyChanging("E230",_e230, value)) { _e230 = value; OnPropertyChanged("E230"); } }
		}

		private YearsData _e240 = new YearsData();
						[Caption("15", 0, ShortCut = true)]
		[Caption("Drugi prihodki", 1, Doc = true)]
		[Caption("vrstica 15", 2, ShortDoc = true)]
		[XmlElement(Order = 23)]
		public YearsData E240
		{
			get { return _e240; }
			set { if (OnPropertyChanging("E240",_e240, value)) { _e240 = value; OnPropertyChanged("E240"); } }
		}

		private YearsData _e250 = new YearsData();
						[Caption("16", 0, ShortCut = true)]
		[Caption("Drugi odhodki", 1, Doc = true)]
		[Caption("vrstica 16", 2, ShortDoc = true)]
		[XmlElement(Order = 24)]
		public YearsData E250
		{
			get { return _e250; }
			set { if (OnPropertyChanging("E250",_e250, value)) { _e250 = value; OnPropertyChanged("E250"); } }
		}

		private YearsData _e260 = new YearsData();
						/// <summary>
						/// The caption's rows 1, 2, 3, 4, 9, 10, 11 and 15 are E10, E20, E30, E40,
						/// E180, E190, E200 and E240; "±" means row 2 may be added or subtracted.
						/// Any such total is whatever the caller assigns, not a computed value.
						/// </summary>
						[Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
		[Caption("17", 0, ShortCut = true)]
		[Caption("vrstica 17", 2, ShortDoc = true)]
		[XmlElement(Order = 25)]
		public YearsData E260
		{
			get { return _e260; }
			set { if (OnPropertyChanging("E260",_e260, value)) { _e260 = value; OnPropertyChanged("E260"); } }
		}

		private YearsData _e270 = new YearsData();
						/// <summary>
						/// The caption's rows 5, 6, 7, 8, 12, 13, 14 and 16 are E50, E80, E130,
						/// E170, E210, E220, E230 and E250. The caption lists only the parent rows,
						/// so adding the sub-rows 5.1 or 6.1 as well would count them twice.
						/// </summary>
						[Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
		[Caption("18", 0, ShortCut = true)]
		[Caption("vrstica 18", 2, ShortDoc = true)]
		[XmlElement(Order = 26)]
		public YearsData E270
		{
			get { return _e270; }
			set { if (OnPropertyChanging("E270",_e270, value)) { _e270 = value; OnPropertyChanged("E270"); } }
		}

		private YearsData _e280 = new YearsData();
						/// <summary>
						/// Row 19 is described as row 17 minus row 18, i.e. E260 minus E270; with
						/// 100 and 80 it would read 20.
						/// </summary>
						[Caption("19", 0, ShortCut = true)]
		[Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
		[Caption("vrstica 19", 2, ShortDoc = true)]
		[XmlElement(Order = 27)]
		public YearsData E280
		{
			get { return _e280; }
			set { if (OnPropertyChanging("E280",_e280, value)) { _e280 = value; OnPropertyChanged("E280"); } }
		}

		private YearsData _e290 = new YearsData();
						/// <summary>
						/// Row 20 is the opposite case, row 18 minus row 17: with E260 at 100 and
						/// E270 at 120 it would read 20, while row 19 would hold no positive
						/// amount.
						/// </summary>
						[Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
		[Caption("20", 0, ShortCut = true)]
		[Caption("vrstica 20", 2, ShortDoc = true)]
		[XmlElement(Order = 28)]
		public YearsData E290
		{
			get { return _e290; }
			set { if (OnPropertyChanging("E290",_e290, value)) { _e290 = value; OnPropertyChanged("E290"); } }
		}

		/// <summary>
		/// A constant identifier for this attachment type, overriding the base class. XmlIgnore
		/// keeps it out of the serialized element list, so it needs no Order value alongside the
		/// ordered rows.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "312"; } }
	}

	/// <summary>
	/// Class-level captions give the title at index 1, the heading at index 0, and at index 2 a
	/// reference to items 2.2 and 6.7 of the return.
	/// </summary>
	[Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
	public class Att05 : AttachmentBaseClass
	{
		/// <summary>
		/// The XmlElement attribute after the field's semicolon attaches to the Table property that
		/// follows, not to the field. The table starts as a new object, so a new attachment exposes
		/// an empty table rather than null.
		/// </summary>
		private Classes.Common.V007.DoubleTaxTableData _table = new Classes.Common.V007.DoubleTaxTableData();		[XmlElement(Order = 0)]
		[Caption("", 0, ShortCut = true)]
		[Caption("TABELA", 1, Doc = true, ShortDoc = true)]
		public Classes.Common.V007.DoubleTaxTableData Table
		{
			get { return _table; }
			// Same guarded pattern as the Att04 rows: replacing the whole table object notifies
			// under the name "Table".
			set { if (OnPropertyChanging("Table",_table, value)) { _table = value; OnPropertyChanged("Table"); } }
		}

		/// <summary>
		/// A constant identifier for this attachment, distinct from Att04's, and kept out of the
		/// XML like the one in Att04.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "004"; } }
	}
}

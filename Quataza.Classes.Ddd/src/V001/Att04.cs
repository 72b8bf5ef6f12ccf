/*
 * Models one attachment of an income statement as twenty-nine YearsData lines, E10 through E290,
 * each holding a current-year and a prior-year amount. Every setter follows the same two-step
 * protocol with the base class. OnPropertyChanging is asked first with the name, the old value and
 * the new value, and only if it returns true is the field replaced and OnPropertyChanged raised.
 * CaptionAttribute entries attach form labels to the class and to each line, and XmlElement orders
 * fix the element sequence for XmlSerializer. The class does no arithmetic: subtotal, total and
 * result lines are stored exactly as assigned.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V001
{
	/// <summary>
	/// Class-level captions fill slots 0 to 4 with the attachment heading, its short name and the
	/// headers for the result and the two amount columns; only slot 1 is flagged for both Doc and
	/// ShortDoc output.
	/// </summary>
	[CaptionAttribute("Priloga 4", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
	[CaptionAttribute("Poslovni izid", 4)]
	[CaptionAttribute("Znesek tekočega leta", 2)]
	[CaptionAttribute("Znesek preteklega leta", 3)]
	public class Att04 : AttachmentBaseClass
	{
		#region Private Members
		/// <summary>
		/// Each line starts with its own YearsData instance, so every getter returns a non-null
		/// object on a new instance before any setter runs.
		/// </summary>
		YearsData _e10  = new YearsData();
		YearsData _e20  = new YearsData();
		YearsData _e30  = new YearsData();
		YearsData _e40  = new YearsData();
		YearsData _e50  = new YearsData();
		YearsData _e60  = new YearsData();
		YearsData _e70  = new YearsData();
		YearsData _e80  = new YearsData();
		YearsData _e90  = new YearsData();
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
		#endregion

		#region E10
    /// <summary>
    /// Each line carries three captions: slot 0 is the form number flagged ShortCut, slot 2 is the
    /// short "vrstica" label flagged ShortDoc, and slot 1 is the full description flagged Doc. The
    /// XmlElement Order is the field suffix divided by ten, minus one, so E10 is 0 and E290 is 28;
    /// XmlSerializer rejects a type where only some serialized members have an Order, so a new line
    /// needs one too.
    /// </summary>
    [CaptionAttribute("1", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 1", 2, ShortDoc = true)]
    [CaptionAttribute("Čisti prihodki od prodaje", 1, Doc = true)]
 		[XmlElement(Order = 0)]
		public YearsData E10
		{
			get { return _e10; }
			set
			{
				// If OnPropertyChanging returns false, the old instance stays and no changed
				// notification is raised. The name travels as a string literal, so renaming the
				// property means updating both literals in the setter.
				if (OnPropertyChanging("E10", _e10, value))
				{
					_e10 = value;
					// Raised only after the field is replaced, so a handler that reads E10 sees
					// the new instance.
					OnPropertyChanged("E10");
				}
			}
		}
		#endregion

		#region E20
    [CaptionAttribute("2", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 2", 2, ShortDoc = true)]
    [CaptionAttribute("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
    [XmlElement(Order = 1)]
		public YearsData E20
		{
			get { return _e20; }
			set
			{
				if (OnPropertyChanging("E20", _e20, value))
				{
					_e20 = value;
					OnPropertyChanged("E20");
				}
			}
		}
		#endregion

		#region E30
    [CaptionAttribute("3", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 3", 2, ShortDoc = true)]
    [CaptionAttribute("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
    [XmlElement(Order = 2)]
		public YearsData E30
		{
			get { return _e30; }
			set
			{
				if (OnPropertyChanging("E30", _e30, value))
				{
					_e30 = value;
					OnPropertyChanged("E30");
				}
			}
		}
		#endregion

		#region E40
    [CaptionAttribute("4", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 4", 2, ShortDoc = true)]
    [CaptionAttribute("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
    [XmlElement(Order = 3)]
		public YearsData E40
		{
			get { return _e40; }
			set
			{
				if (OnPropertyChanging("E40", _e40, value))
				{
					_e40 = value;
					OnPropertyChanged("E40");
				}
			}
		}
		#endregion

		#region E50
    [CaptionAttribute("5", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 5", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
    [XmlElement(Order = 4)]
		public YearsData E50
		{
			get { return _e50; }
			set
			{
				if (OnPropertyChanging("E50", _e50, value))
				{
					_e50 = value;
					OnPropertyChanged("E50");
				}
			}
		}
		#endregion

		#region E60
    [CaptionAttribute("5.1", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 5.1", 2, ShortDoc = true)]
    [CaptionAttribute("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
    [XmlElement(Order = 5)]
		public YearsData E60
		{
			get { return _e60; }
			set
			{
				if (OnPropertyChanging("E60", _e60, value))
				{
					_e60 = value;
					OnPropertyChanged("E60");
				}
			}
		}
		#endregion

		#region E70
    [CaptionAttribute("5.2", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 5.2", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški storitev", 1, Doc = true)]
    [XmlElement(Order = 6)]
		public YearsData E70
		{
			get { return _e70; }
			set
			{
				if (OnPropertyChanging("E70", _e70, value))
				{
					_e70 = value;
					OnPropertyChanged("E70");
				}
			}
		}
		#endregion

		#region E80
    /// <summary>
    /// The caption makes this the subtotal of E90, E100, E110 and E120 (6.1 to 6.4); as with E50,
    /// the value is stored as set and not derived from them.
    /// </summary>
    [CaptionAttribute("6", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 6", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
    [XmlElement(Order = 7)]
		public YearsData E80
		{
			get { return _e80; }
			set
			{
				if (OnPropertyChanging("E80", _e80, value))
				{
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}
		}
		#endregion

		#region E90
    [CaptionAttribute("6.1", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 6.1", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški plač", 1, Doc = true)]
    [XmlElement(Order = 8)]
		public YearsData E90
		{
			get { return _e90; }
			set
			{
				if (OnPropertyChanging("E90", _e90, value))
				{
					_e90 = value;
					OnPropertyChanged("E90");
				}
			}
		}
		#endregion

		#region E100
    [CaptionAttribute("6.2", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 6.2", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
    [XmlElement(Order = 9)]
		public YearsData E100
		{
			get { return _e100; }
			set
			{
				if (OnPropertyChanging("E100", _e100, value))
				{
					_e100 = value;
					OnPropertyChanged("E100");
				}
			}
		}
		#endregion

		#region E110
    [CaptionAttribute("6.3", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 6.3", 2, ShortDoc = true)]
    [CaptionAttribute("Stroški pokojninskih zavarovanj", 1, Doc = true)]
    [XmlElement(Order = 10)]
		public YearsData E110
		{
			get { return _e110; }
			set
			{
				if (OnPropertyChanging("E110", _e110, value))
				{
					_e110 = value;
					OnPropertyChanged("E110");
				}
			}
		}
		#endregion

		#region E120
    [CaptionAttribute("6.4", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 6.4", 2, ShortDoc = true)]
    [CaptionAttribute("Drugi stroški dela", 1, Doc = true)]
    [XmlElement(Order = 11)]
		public YearsData E120
		{
			get { return _e120; }
			set
			{
				if (OnPropertyChanging("E120", _e120, value))
				{
					_e120 = value;
					OnPropertyChanged("E120");
				}
			}
		}
		#endregion

		#region E130
    /// <summary>
    /// Write-down subtotal over E140, E150 and E160 (7.1 to 7.3), again stored rather than
    /// computed.
    /// </summary>
    [CaptionAttribute("7", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 7", 2, ShortDoc = true)]
    [CaptionAttribute("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
    [XmlElement(Order = 12)]
		public YearsData E130
		{
			get { return _e130; }
			set
			{
				if (OnPropertyChanging("E130", _e130, value))
				{
					_e130 = value;
					OnPropertyChanged("E130");
				}
			}
		}
		#endregion

		#region E140
    [CaptionAttribute("7.1", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 7.1", 2, ShortDoc = true)]
    [CaptionAttribute("Amortizacija", 1, Doc = true)]
    [XmlElement(Order = 13)]
		public YearsData E140
		{
			get { return _e140; }
			set
			{
				if (OnPropertyChanging("E140", _e140, value))
				{
					_e140 = value;
					OnPropertyChanged("E140");
				}
			}
		}
		#endregion

		#region E150
    [CaptionAttribute("7.2", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 7.2", 2, ShortDoc = true)]
    [CaptionAttribute("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
    [XmlElement(Order = 14)]		
    public YearsData E150
		{
			get { return _e150; }
			set
			{
				if (OnPropertyChanging("E150", _e150, value))
				{
					_e150 = value;
					OnPropertyChanged("E150");
				}
			}
		}
		#endregion

		#region E160
    [CaptionAttribute("7.3", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 7.3", 2, ShortDoc = true)]
    [CaptionAttribute("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
    [XmlElement(Order = 15)]		
    public YearsData E160
		{
			get { return _e160; }
			set
			{
				if (OnPropertyChanging("E160", _e160, value))
				{
					_e160 = value;
					OnPropertyChanged("E160");
				}
			}
		}
		#endregion

		#region E170
    [CaptionAttribute("8", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 8", 2, ShortDoc = true)]
    [CaptionAttribute("Drugi poslovni odhodki ", 1, Doc = true)]
    [XmlElement(Order = 16)]
		public YearsData E170
		{
			get { return _e170; }
			set
			{
				if (OnPropertyChanging("E170", _e170, value))
				{
					_e170 = value;
					OnPropertyChanged("E170");
				}
			}
		}
		#endregion

		#region E180
    [CaptionAttribute("9", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 9", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni prihodki iz deležev ", 1, Doc = true)]
    [XmlElement(Order = 17)]		
    public YearsData E180
		{
			get { return _e180; }
			set
			{
				if (OnPropertyChanging("E180", _e180, value))
				{
					_e180 = value;
					OnPropertyChanged("E180");
				}
			}
		}
		#endregion

		#region E190
    [CaptionAttribute("10", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 10", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni prihodki iz danih posojil ", 1, Doc = true)]
    [XmlElement(Order = 18)]
		public YearsData E190
		{
			get { return _e190; }
			set
			{
				if (OnPropertyChanging("E190", _e190, value))
				{
					_e190 = value;
					OnPropertyChanged("E190");
				}
			}
		}
		#endregion

		#region E200
    [CaptionAttribute("11", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 11", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
    [XmlElement(Order = 19)]
		public YearsData E200
		{
			get { return _e200; }
			set
			{
				if (OnPropertyChanging("E200", _e200, value))
				{
					_e200 = value;
					OnPropertyChanged("E200");
				}
			}
		}
		#endregion

		#region E210
    [CaptionAttribute("12", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 12", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
    [XmlElement(Order = 20)]		
    public YearsData E210
		{
			get { return _e210; }
			set
			{
				if (OnPropertyChanging("E210", _e210, value))
				{
					_e210 = value;
					OnPropertyChanged("E210");
				}
			}
		}
		#endregion

		#region E220
    [CaptionAttribute("13", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 13", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
    [XmlElement(Order = 21)]
		public YearsData E220
		{
			get { return _e220; }
			set
			{
				if (OnPropertyChanging("E220", _e220, value))
				{
					_e220 = value;
					OnPropertyChanged("E220");
				}
			}
		}
		#endregion

		#region E230
    [CaptionAttribute("14", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 14", 2, ShortDoc = true)]
    [CaptionAttribute("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
    [XmlElement(Order = 22)]
		public YearsData E230
		{
			get { return _e230; }
			set
			{
				if (OnPropertyChanging("E230", _e230, value))
				{
					_e230 = value;
					OnPropertyChanged("E230");
				}
			}
		}
		#endregion

		#region E240
    [CaptionAttribute("15", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 15", 2, ShortDoc = true)]
    [CaptionAttribute("Drugi prihodki", 1, Doc = true)]
    [XmlElement(Order = 23)]
		public YearsData E240
		{
			get { return _e240; }
			set
			{
				if (OnPropertyChanging("E240", _e240, value))
				{
					_e240 = value;
					OnPropertyChanged("E240");
				}
			}
		}
		#endregion

		#region E250
    [CaptionAttribute("16", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 16", 2, ShortDoc = true)]
    [CaptionAttribute("Drugi odhodki", 1, Doc = true)]
    [XmlElement(Order = 24)]
		public YearsData E250
		{
			get { return _e250; }
			set
			{
				if (OnPropertyChanging("E250", _e250, value))
				{
					_e250 = value;
					OnPropertyChanged("E250");
				}
			}
		}
		#endregion

		#region E260
    [CaptionAttribute("17", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 17", 2, ShortDoc = true)]
    [CaptionAttribute("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
    [XmlElement(Order = 25)]
		public YearsData E260
		{
			get { return _e260; }
			set
			{
				if (OnPropertyChanging("E260", _e260, value))
				{
					_e260 = value;
					OnPropertyChanged("E260");
				}
			}
		}
		#endregion

		#region E270
    [CaptionAttribute("18", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 18", 2, ShortDoc = true)]
    [CaptionAttribute("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
    [XmlElement(Order = 26)]		
    public YearsData E270
		{
			get { return _e270; }
			set
			{
				if (OnPropertyChanging("E270", _e270, value))
				{
					_e270 = value;
					OnPropertyChanged("E270");
				}
			}
		}
		#endregion

		#region E280
    [CaptionAttribute("19", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 19", 2, ShortDoc = true)]
    [CaptionAttribute("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
    [XmlElement(Order = 27)]
		public YearsData E280
		{
			get { return _e280; }
			set
			{
				if (OnPropertyChanging("E280", _e280, value))
				{
					_e280 = value;
					OnPropertyChanged("E280");
				}
			}
		}
		#endregion

		#region E290
    /// <summary>
    /// Mirror of E280 with the operands swapped; it is serialized last, at Order 28.
    /// </summary>
    [CaptionAttribute("20", 0, ShortCut = true)]
    [CaptionAttribute("vrstica 20", 2, ShortDoc = true)]
    [CaptionAttribute("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
    [XmlElement(Order = 28)]		
    public YearsData E290
		{
			get { return _e290; }
			set
			{
				if (OnPropertyChanging("E290", _e290, value))
				{
					_e290 = value;
					OnPropertyChanged("E290");
				}
			}
		}
		#endregion

    /// <summary>
    /// XmlIgnore keeps this override out of the serialized form, so it needs no Order value; the
    /// getter returns the same constant for every instance, whatever the line values are.
    /// </summary>
    [XmlIgnore]
    override public string CobolId {
      get { return "312"; }
    }
	}
}

/*
 * Holds the figures and supporting records of one document as plain settable state, with no
 * calculation or validation of its own: every setter stores the value it is given and every getter
 * returns it unchanged. Amounts are nullable decimals, so an amount that was never filled in stays
 * null rather than becoming zero, and readers must tell the two apart. Nested types describe the
 * rows kept in the lists (children, employees and the DrugaDruzba entries inside
 * VrstaObracunaData) and a block of yes/no attachment flags. Reference-typed members declared here
 * start null, except VrstaObracunaData.TabDruga, so callers must create lists and nested objects
 * before adding to them.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;

namespace Quataza.Common
{
	public class ImportantData
	{
		/// <summary>
		/// Because Dejanski is 0, a fresh ImportantData reports VrstaOdhodkov as Dejanski until
		/// something sets it.
		/// </summary>
		public enum VrstaOdhodkovEnum
		{
			Dejanski = 0,
			Normirani = 1
		}
		/// <summary>
		/// A flat set of independent flags, one per attachment variant. Every flag starts false,
		/// and nothing here ties one flag to another, so setting IsAtt07a leaves IsAtt07 and
		/// IsAtt07a1 unchanged.
		/// </summary>
		public class AllAttachements : BaseClass
		{
			bool _isAtt01d;

			public bool IsAtt01d
			{
				get { return _isAtt01d; }
				set
				{
					_isAtt01d = value;
				}
			}

			private bool _isAtt01n;

			public bool IsAtt01n
			{
				get { return _isAtt01n; }
				set
				{
					_isAtt01n = value;
				}
			}
			private bool _isAtt03;
			public bool IsAtt03
			{
				get { return _isAtt03; }
				set
				{
					_isAtt03 = value;
				}
			}
			private bool _isAtt03a;
			public bool IsAtt03a
			{
				get { return _isAtt03a; }
				set
				{
					_isAtt03a = value;
				}
			}
			private bool _isAtt04;
			public bool IsAtt04
			{
				get { return _isAtt04; }
				set
				{
					_isAtt04 = value;
				}
			}
			private bool _isAtt05;
			public bool IsAtt05
			{
				get { return _isAtt05; }
				set
				{
					_isAtt05 = value;
				}
			}
			private bool _isAtt06;
			public bool IsAtt06
			{
				get { return _isAtt06; }
				set
				{
					_isAtt06 = value;
				}
			}

			private bool _isAtt06a;

			public bool IsAtt06a
			{
				get { return _isAtt06a; }
				set
				{
					_isAtt06a = value;
				}
			}
			private bool _isAtt07;
			public bool IsAtt07
			{
				get { return _isAtt07; }
				set
				{
					_isAtt07 = value;
				}
			}
			private bool _isAtt07a;
			public bool IsAtt07a
			{
				get { return _isAtt07a; }
				set
				{
					_isAtt07a = value;
				}
			}
			private bool _isAtt07a1;
			public bool IsAtt07a1
			{
				get { return _isAtt07a1; }
				set
				{
					_isAtt07a1 = value;
				}
			}
			private bool _isAtt07b;
			public bool IsAtt07b
			{
				get { return _isAtt07b; }
				set
				{
					_isAtt07b = value;
				}
			}
			private bool _isAtt07b1;
			public bool IsAtt07b1
			{
				get { return _isAtt07b1; }
				set
				{
					_isAtt07b1 = value;
				}
			}
			private bool _isAtt08;
			public bool IsAtt08
			{
				get { return _isAtt08; }
				set
				{
					_isAtt08 = value;
				}
			}
			private bool _isAtt08a;
			public bool IsAtt08a
			{
				get { return _isAtt08a; }
				set
				{
					_isAtt08a = value;
				}
			}
			private bool _isAtt08a1;
			public bool IsAtt08a1
			{
				get { return _isAtt08a1; }
				set
				{
					_isAtt08a1 = value;
				}
			}
			private bool _isAtt08b;
			public bool IsAtt08b
			{
				get { return _isAtt08b; }
				set
				{
					_isAtt08b = value;
				}
			}
			private bool _isAtt08b1;
			public bool IsAtt08b1
			{
				get { return _isAtt08b1; }
				set
				{
					_isAtt08b1 = value;
				}
			}
			private bool _isAtt09;
			public bool IsAtt09
			{
				get { return _isAtt09; }
				set
				{
					_isAtt09 = value;
				}
			}
			private bool _isAtt10;
			public bool IsAtt10
			{
				get { return _isAtt10; }
				set
				{
					_isAtt10 = value;
				}
			}
			private bool _isAtt11;
			public bool IsAtt11
			{
				get { return _isAtt11; }
				set
				{
					_isAtt11 = value;
				}
			}
			private bool _isAtt12;
			public bool IsAtt12
			{
				get { return _isAtt12; }
				set
				{
					_isAtt12 = value;
				}
			}
			private bool _isAtt13;
			public bool IsAtt13
			{
				get { return _isAtt13; }
				set
				{
					_isAtt13 = value;
				}
			}

			private bool _isAtt13a;
			public bool IsAtt13a
			{
				get { return _isAtt13a; }
				set
				{
					_isAtt13a = value;
				}
			}
			private bool _isAtt14;
			public bool IsAtt14
			{
				get { return _isAtt14; }
				set
				{
					_isAtt14 = value;
				}
			}
			private bool _isAtt14a;
			public bool IsAtt14a
			{
				get { return _isAtt14a; }
				set
				{
					_isAtt14a = value;
				}
			}
			private bool _isAtt14b;
			public bool IsAtt14b
			{
				get { return _isAtt14b; }
				set
				{
					_isAtt14b = value;
				}
			}

			private bool _isAtt15;
			public bool IsAtt15
			{
				get { return _isAtt15; }
				set
				{
					_isAtt15 = value;
				}
			}

			private bool _isAtt16;
			public bool IsAtt16
			{
				get { return _isAtt16; }
				set
				{
					_isAtt16 = value;
				}
			}
			private bool _isAtt17;
			public bool IsAtt17
			{
				get { return _isAtt17; }
				set
				{
					_isAtt17 = value;
				}
			}
			private bool _isAtt18;
			public bool IsAtt18
			{
				get { return _isAtt18; }
				set
				{
					_isAtt18 = value;
				}
			}
			private bool _isAtt19;
			public bool IsAtt19
			{
				get { return _isAtt19; }
				set
				{
					_isAtt19 = value;
				}
			}
			private bool _isAtt20;
			public bool IsAtt20
			{
				get { return _isAtt20; }
				set
				{
					_isAtt20 = value;
				}
			}
			private bool _isAttPomur1;
			public bool IsAttPomur1
			{
				get { return _isAttPomur1; }
				set
				{
					_isAttPomur1 = value;
				}
			}
			private bool _isAttPomur2;
			public bool IsAttPomur2
			{
				get { return _isAttPomur2; }
				set
				{
					_isAttPomur2 = value;
				}
			}
			private bool _isAttZSRR1;
			public bool IsAttZSRR1
			{
				get { return _isAttZSRR1; }
				set
				{
					_isAttZSRR1 = value;
				}
			}
			private bool _isAttZSRR2;
			public bool IsAttZSRR2
			{
				get { return _isAttZSRR2; }
				set
				{
					_isAttZSRR2 = value;
				}
			}
			private bool _isAttZDavP4;
			public bool IsAttZDavP4
			{
				get { return _isAttZDavP4; }
				set
				{
					_isAttZDavP4 = value;
				}
			}

			private bool _isDradetro;
			public bool IsDradetro
			{
				get { return _isDradetro; }
				set
				{
					_isDradetro = value;
				}
			}
		}
		/// <summary>
		/// One row of ChildrenTable. YearOfBirth is nullable, so a missing year stays null instead
		/// of reading as year 0.
		/// </summary>
		public class ChildrenData : BaseClass
		{
			string _taxNo;

			public string TaxNo
			{
				get { return _taxNo; }
				set
				{
					_taxNo = value;
				}
			}
			int? _yearOfBirth;

			public int? YearOfBirth
			{
				get { return _yearOfBirth; }
				set
				{
					_yearOfBirth = value;
				}
			}
			string _familyRelationship;

			public string FamilyRelationship
			{
				get { return _familyRelationship; }
				set
				{
					_familyRelationship = value;
				}
			}
		}
		/// <summary>
		/// One row of Zaposleni. All four values are optional, and EmployeeDate stays null when no
		/// date is known.
		/// </summary>
		public class EnZaposlen : BaseClass
		{
			string _att;
			public string Att
			{
				get { return _att; }
				set
				{
					_att = value;
				}
			}
			string _table;
			public string Table
			{
				get { return _table; }
				set
				{
					_table = value;
				}
			}
			string _taxNumber;
			public string TaxNumber
			{
				get { return _taxNumber; }
				set
				{
					_taxNumber = value;
				}
			}
			DateTime? _employeeDate;
			public DateTime? EmployeeDate
			{
				get { return _employeeDate; }
				set
				{
					_employeeDate = value;
				}
			}
		}

		/// <summary>
		/// Its backing field _typeOfDocument is declared further down among the outer class's
		/// fields. The property only stores and returns the string.
		/// </summary>
		public string TypeOfDocument
		{
			get { return _typeOfDocument; }
			set
			{
				_typeOfDocument = value;
			}
		}
		/// <summary>
		/// Holds four integer codes, a string code and a list of DrugaDruzba rows. The ints default
		/// to 0 and K9 to null, while TabDruga starts as an empty list, so rows can be added
		/// without a null check. Assigning TabDruga replaces that list, and assigning null brings
		/// the null check back.
		/// </summary>
		public class VrstaObracunaData : BaseClass
		{
			int _k1;
			int _k2;
			int _k3;
			int _k4;
			string _k9;
			DrugeDruzbe _tabDruga = new DrugeDruzbe();

			public int K1
			{
				get
				{
					return _k1;
				}
				set
				{
					_k1 = value;
				}
			}
			public int K2
			{
				get
				{
					return _k2;
				}
				set
				{
					_k2 = value;
				}
			}
			public int K3
			{
				get
				{
					return _k3;
				}
				set
				{
					_k3 = value;
				}
			}
			public int K4
			{
				get
				{
					return _k4;
				}
				set
				{
					_k4 = value;
				}
			}
			public string K9
			{
				get
				{
					return _k9;
				}
				set
				{
					_k9 = value;
				}
			}
			public DrugeDruzbe TabDruga
			{
				get
				{
					return _tabDruga;
				}
				set
				{
					_tabDruga = value;
				}
			}

		}

		/// <summary>
		/// A named list type for the rows kept in VrstaObracunaData.TabDruga. It adds nothing to
		/// List&lt;DrugaDruzba&gt;.
		/// </summary>
		public class DrugeDruzbe : List<DrugaDruzba>
		{
		}

		public class DrugaDruzba : BaseClass
		{
			string _ds;
			int _foPo;

			/// <summary>
			/// Leaves Ds null and FoPo 0, so an instance can be created empty and then filled
			/// through the properties.
			/// </summary>
			public DrugaDruzba()
			{

			}

			/// <summary>
			/// Fills both values through the properties. For example, new DrugaDruzba("x", 2) gives
			/// Ds == "x" and FoPo == 2.
			/// </summary>
			public DrugaDruzba(string ds, int foPo)
			{
				Ds = ds;
				FoPo = foPo;
			}

			public string Ds
			{
				get { return _ds; }
				set { _ds = value; }
			}
			public int FoPo
			{
				get { return _foPo; }
				set { _foPo = value; }
			}
		}


		/// <summary>
		/// As an enum field it starts at 0, which is Dejanski. The setter does not check its value,
		/// so any int cast to the enum is stored as given.
		/// </summary>
		VrstaOdhodkovEnum _vrstaOdhodkov;

		public VrstaOdhodkovEnum VrstaOdhodkov
		{
			get { return _vrstaOdhodkov; }
			set { _vrstaOdhodkov = value; }
		}

		/// <summary>
		/// The amounts from here through TrimesecniObrok are independent nullable decimals. No
		/// setter derives one from another, so whoever fills them must keep them consistent, and
		/// null means not supplied rather than 0.
		/// </summary>
		private decimal? _prihodki;

		public decimal? Prihodki
		{
			get { return _prihodki; }
			set { _prihodki = value; }
		}
		private decimal? _davcnoPriznaniPrihodki;

		public decimal? DavcnoPriznaniPrihodki
		{
			get { return _davcnoPriznaniPrihodki; }
			set { _davcnoPriznaniPrihodki = value; }
		}

		private decimal? _odhodki;

		public decimal? Odhodki
		{
			get { return _odhodki; }
			set { _odhodki = value; }
		}
		private decimal? _davcnoPriznaniOdhodki;

		public decimal? DavcnoPriznaniOdhodki
		{
			get { return _davcnoPriznaniOdhodki; }
			set { _davcnoPriznaniOdhodki = value; }
		}

		private decimal? _davcnaOsnova;

		public decimal? DavcnaOsnova
		{
			get { return _davcnaOsnova; }
			set { _davcnaOsnova = value; }
		}

		private decimal? _davcnaIzguba;

		public decimal? DavcnaIzguba
		{
			get { return _davcnaIzguba; }
			set { _davcnaIzguba = value; }
		}

		private decimal? _osnovaZaDavek;

		public decimal? OsnovaZaDavek
		{
			get { return _osnovaZaDavek; }
			set { _osnovaZaDavek = value; }
		}

		private decimal? _davek;

		public decimal? Davek
		{
			get { return _davek; }
			set { _davek = value; }
		}

		private decimal? _davcnaObveznost;

		public decimal? DavcnaObveznost
		{
			get { return _davcnaObveznost; }
			set { _davcnaObveznost = value; }
		}
		private decimal? _doplacilo;

		public decimal? Doplacilo
		{
			get { return _doplacilo; }
			set
			{
				_doplacilo = value;
			}
		}
		private decimal? _vracilo;

		public decimal? Vracilo
		{
			get { return _vracilo; }
			set
			{
				_vracilo = value;
			}
		}
		private decimal? _osnovaZaAkontacijo;

		public decimal? OsnovaZaAkontacijo
		{
			get { return _osnovaZaAkontacijo; }
			set
			{
				_osnovaZaAkontacijo = value;
			}
		}

		private decimal? _akontacija;

		public decimal? Akontacija
		{
			get { return _akontacija; }
			set
			{
				_akontacija = value;
			}
		}
		private decimal? _mesecniObrok;

		public decimal? MesecniObrok
		{
			get { return _mesecniObrok; }
			set
			{
				_mesecniObrok = value;
			}
		}


		private decimal? _trimesecniObrok;

		public decimal? TrimesecniObrok
		{
			get { return _trimesecniObrok; }
			set
			{
				_trimesecniObrok = value;
			}
		}
		
		/// <summary>
		/// These three flags are stored separately with no rule between them, and each starts
		/// false.
		/// </summary>
		bool isNorm;

		public bool IsNorm
		{
			get { return isNorm; }
			set { isNorm = value; }
		}

		bool isVlogaNorm;

		public bool IsVlogaNorm
		{
			get { return isVlogaNorm; }
			set { isVlogaNorm = value; }
		}

		bool isPrenehanjeNorm;

		public bool IsPrenehanjeNorm
		{
			get { return isPrenehanjeNorm; }
			set { isPrenehanjeNorm = value; }
		}

		string _typeOfDocument;

		/// <summary>
		/// Null until assigned, like ChildrenTable, Zaposleni and VrstaObracuna below, so readers
		/// must check before dereferencing.
		/// </summary>
		AllAttachements _allMyAttachements;

		public AllAttachements AllMyAttachements
		{
			get { return _allMyAttachements; }
			set { _allMyAttachements = value; }
		}

		/// <summary>
		/// The setter replaces the list as a whole. The getter hands back that same list instance,
		/// so adding rows through it changes this object's data directly.
		/// </summary>
		List<ChildrenData> _childrenTable;

		public List<ChildrenData> ChildrenTable
		{
			get { return _childrenTable; }
			set { _childrenTable = value; }
		}
		List<EnZaposlen> _zaposleni;

		public List<EnZaposlen> Zaposleni
		{
			get { return _zaposleni; }
			set { _zaposleni = value; }
		}

		/// <summary>
		/// Nullable, so a missing date stays null, unlike Valuta below.
		/// </summary>
		DateTime? _rokOddaje;

		public DateTime? RokOddaje
		{
			get { return _rokOddaje; }
			set
			{
				_rokOddaje = value;
			}
		}

		/// <summary>
		/// Not nullable: when it is never set it holds DateTime.MinValue, which must not be
		/// mistaken for a real date.
		/// </summary>
		DateTime _valuta;

		public DateTime Valuta
		{
			get { return _valuta; }
			set { _valuta = value; }
		}

		/// <summary>
		/// This property starts null. An assigned VrstaObracunaData already carries a non-null
		/// TabDruga unless that list was replaced.
		/// </summary>
		VrstaObracunaData _vrstaObracuna;

		public VrstaObracunaData VrstaObracuna
		{
			get { return _vrstaObracuna; }
			set { _vrstaObracuna = value; }
		}
	}
}

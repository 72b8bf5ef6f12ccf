using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V007 {

	/// <summary>
	/// PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA 
	/// PODATEK POD ZAP. ŠT. 2.9 IN 6.11 OBRAČUNA
	/// </summary>
	[Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
	[Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 2.9 IN 6.11 OBRAČUNA", 2)]
	public class Att04: AttachmentBaseClass {


		/// <summary>
		/// PREGLEDNICA A
		/// </summary>
		[XmlElement(Order = 0)]
		[Caption("A", 0, ShortCut = true)]
		[Caption("PREGLEDNICA A", 1, ShortDoc = true, Doc = true)]
		public Quataza.Classes.Common.V007.DoubleTaxTableData TableA {
			// Both tables share one common type. Order 0 and 1 fix TableA before TableB in the
			// XML.
			get { return _tableA; }
			set {
				if(OnPropertyChanging("TableA", _tableA, value)) {
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}
		/// <summary>
		/// Tables are created eagerly, so a new attachment serializes both tables even when empty.
		/// </summary>
		Quataza.Classes.Common.V007.DoubleTaxTableData _tableA = new Quataza.Classes.Common.V007.DoubleTaxTableData();
		/// <summary>
		/// PREGLEDNICA B
		/// </summary>
		[XmlElement(Order = 1)]
		[Caption("B", 0, ShortCut = true)]
		[Caption("PREGLEDNICA B", 1, ShortDoc = true, Doc = true)]
		public Quataza.Classes.Common.V007.DoubleTaxTableData TableB {
			get { return _tableB; }
			set {
				if(OnPropertyChanging("TableB", _tableB, value)) {
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}
		Quataza.Classes.Common.V007.DoubleTaxTableData _tableB = new Quataza.Classes.Common.V007.DoubleTaxTableData();
		#region constructor
		public Att04() {
		}
		#endregion

		/// <summary>
		/// Cobol id
		/// </summary>
		public override string CobolId {
			// Fixed identifier of this attachment, distinct from the one in Att03a. Callers depend
			// on the exact string.
			get { return ("004"); }
		}
	}
}

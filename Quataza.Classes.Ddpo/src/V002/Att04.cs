/*
 * Defines attachment 4 as two tables, A and B, of the same DoubleTaxTableData type. Each table
 * starts as a new instance, and its setter goes through the OnPropertyChanging and
 * OnPropertyChanged pair, which can stop the change.
 */
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Common.V002;

namespace Quataza.Classes.Ddpo.V002
{
	#region XML root class

	[Caption ("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA "
		    + "OBDAVČEVANJA", 0)]
	[Caption ("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", 2)]
	[Caption ("Priloga 4", 1, Doc = true, ShortDoc = true)]
	public class Att04 : AttachmentBaseClass
	{
		#region Position 0

		/// <summary>
		/// ShortCut marks the one-letter caption used as the table's short label.
		/// </summary>
		[Caption ("A", ShortCut = true)]
		[Caption ("TABELA A", 1, Doc = true, ShortDoc = true)]
		[XmlElement (Order = 0)]
		public DoubleTaxTableData TableA { get { return _tableA; } set { if (OnPropertyChanging ("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged ("TableA"); } } } private DoubleTaxTableData _tableA = new DoubleTaxTableData ();
		#endregion

		#region Position 1

		[Caption ("B", ShortCut = true)]
		[Caption ("TABELA B", 1, Doc = true, ShortDoc = true)]
		[XmlElement (Order = 1)]
		public DoubleTaxTableData TableB { get { return _tableB; } set { if (OnPropertyChanging ("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged ("TableB"); } } } private DoubleTaxTableData _tableB = new DoubleTaxTableData ();
		#endregion

		/// <summary>
		/// Fixed identifier for this attachment type.
		/// </summary>
		public override string CobolId { get { return "004"; } }

	}
	#endregion
}

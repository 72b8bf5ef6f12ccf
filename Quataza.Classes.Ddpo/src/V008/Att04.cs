/*
 * Models attachment 4 as two tables of the same DoubleTaxTableData type, serialized in the order A
 * then B. Each setter uses the same OnPropertyChanging and OnPropertyChanged gate as the other
 * attachments. CobolId returns "004".
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Common.V008;


namespace Quataza.Classes.Ddpo.V008
{
	#region Their attachment: "04" with ID 004

	/// <remarks/>
	[Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", Order = 0)]
	[Caption("PODATEK POD ZAP. ŠT. 2.9 IN 6.11 OBRAČUNA", Order = 2)]
	[Caption("Priloga 4", Order = 1, Doc = true, ShortDoc = true)]
	public class Att04: AttachmentBaseClass
	{
		/// <remarks/>
		[Caption("PREGLEDNICA A", Order = 1, Doc = true, ShortDoc = true)]
		[Caption("A", Order = 0, ShortCut = true)]
		[XmlElement(Order = 0)]
		public DoubleTaxTableData TableA
		{
			get { return _tableA; }
			set
			{
				// The table is replaced only when OnPropertyChanging allows it. OnPropertyChanged
				// fires after the new table is stored.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}
		/// <summary>
		/// Both tables start as fresh, separate instances, so A and B never share state unless a
		/// setter assigns the same object to both.
		/// </summary>
		DoubleTaxTableData _tableA = new DoubleTaxTableData();

		/// <remarks/>
		[Caption("B", Order = 0, ShortCut = true)]
		[Caption("PREGLEDNICA B", Order = 1, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 1)]
		public DoubleTaxTableData TableB
		{
			get { return _tableB; }
			set
			{
				if (OnPropertyChanging("TableB", _tableB, value))
				{
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}
		DoubleTaxTableData _tableB = new DoubleTaxTableData();

		/// <remarks/>
		public override String CobolId { get { return "004"; } }

	}   // End of Att04 Class

	#endregion

}   // End of namespace

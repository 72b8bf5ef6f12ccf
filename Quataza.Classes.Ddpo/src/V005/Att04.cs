/*
 * Models the attachment captioned Priloga 4 as two tables, A and B, both of type
 * DoubleTaxTableData and serialized in that order. Each setter consults OnPropertyChanging and
 * assigns and notifies only on a true result. Both tables start as separate empty instances, so
 * neither is null on a new attachment.
 */
using Quataza.Common;
using Quataza.Classes.Common.V005;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA
	/// </summary>
	[CaptionAttribute("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA")]
	[CaptionAttribute("Priloga 4", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO", 2)]
	public class Att04 : AttachmentBaseClass
	{
		/// <summary>
		/// The ShortCut caption supplies the single-letter label A alongside the full table
		/// heading.
		/// </summary>
		[CaptionAttribute("PREGLEDNICA A", 1, Doc = true, ShortDoc = true)]
		[CaptionAttribute("A", ShortCut = true)]
		[XmlElement(Order = 0)]
		public DoubleTaxTableData TableA
		{
			get { return _tableA; }
			set
			{
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}
		private DoubleTaxTableData _tableA = new DoubleTaxTableData();

		[CaptionAttribute("PREGLEDNICA B", 1, Doc = true, ShortDoc = true)]
		[CaptionAttribute("B", ShortCut = true)]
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
		private DoubleTaxTableData _tableB = new DoubleTaxTableData();

		/// <summary>
		/// COBOL-ID priloge
		/// </summary>
		public override string CobolId { get { return "004"; } }
	}
}

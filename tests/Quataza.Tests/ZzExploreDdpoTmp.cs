using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Quataza.Tests
{
	public class ZzExploreDdpoTmp : IDisposable
	{
		public ZzExploreDdpoTmp() { Pelias.Start(); }
		public void Dispose() { Pelias.Stop(); }

		static void Probe(Control c, StringBuilder sb)
		{
			TableLayoutPanel t = c as TableLayoutPanel;
			if (t != null)
			{
				try { t.PerformLayout(); }
				catch (Exception)
				{
					sb.AppendLine("FAIL " + t.Name + " in " + (t.Parent == null ? "" : t.Parent.GetType().Name) + " cols " + t.ColumnCount + " rows " + t.RowCount);
					foreach (Control ch in t.Controls)
						sb.AppendLine("   " + ch.GetType().Name + " " + ch.Name + " col " + t.GetColumn(ch) + " row " + t.GetRow(ch) + " cs " + t.GetColumnSpan(ch) + " rs " + t.GetRowSpan(ch));
				}
			}
			foreach (Control ch in c.Controls) Probe(ch, sb);
		}

		[Fact]
		public void Open()
		{
			StringBuilder sb = new StringBuilder();
			Quataza.Common.Interfaces.IRoot root = Pelias.Manager().NewDocument(8, new Quataza.Common.DocumentPartKey("12345679", new Quataza.Common.Period(new DateTime(2016,1,1), new DateTime(2016,12,31)), Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone));
			root.ReadTaxSubject(Pelias.Company(), new Quataza.Common.Period(new DateTime(2016,1,1), new DateTime(2016,12,31)));
			var c = (Quataza.UI.Common.BaseFormControl)Activator.CreateInstance(Type.GetType("Quataza.UI.Ddpo.V008.Ddpo, Quataza.UI.Ddpo", true));
			try { c.Root = root; } catch (Exception ex) { sb.AppendLine("EX " + ex.Message); }
			Probe(c, sb);
			File.WriteAllText("/tmp/tddpo/open8.txt", sb.ToString());
		}
	}
}

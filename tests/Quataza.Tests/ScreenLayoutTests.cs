using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>
	/// Screens longer than the document area, from the program's start: a field at their end is
	/// reached as a user reaches it, by the scroll bars that the screen shows, and it shows there.
	/// </summary>
	public class ScreenLayoutTests : IDisposable
	{
		public void Dispose()
		{
			new ReturnJobTests().Dispose();
		}

		static void NewReturn(string program, int year)
		{
			ReturnJobTests.Start(program);
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31)), EconomicZoneEnum.NoZone, ReturnJobTests.Subject(program)));
		}

		static void Save()
		{
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnSave").PerformClick());
		}

		/// <summary>The return saved, the attachment of the screen type opened from the list and included, as the user does.</summary>
		static Control Included(string screen)
		{
			UIDocumentControler controler = UIControler.UIDocumentControler;
			UIAttachment attachment = controler.UIAttachments.First(a => a.Control.GetType().Name == screen);
			Save();
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(attachment)));
			ReturnJobTests.WithDialogs(() => controler.AddActiveAttachment());
			return attachment.Control;
		}

		/// <summary>
		/// Each scroll bar around the control that the screen shows, the innermost first, dragged
		/// until the control is at its top or in its view.
		/// </summary>
		static void ScrollTo(Control control)
		{
			for (Control area = control.Parent; area != null; area = area.Parent)
			{
				ScrollableControl panel = area as ScrollableControl;
				if (panel != null && panel.VerticalScroll.Visible)
				{
					if (!(area is DocumentContainerControl))
						AssertBarShown(panel);
					Rectangle at = panel.RectangleToClient(control.RectangleToScreen(control.ClientRectangle));
					if (at.Top < 0 || at.Bottom > panel.ClientSize.Height)
						panel.AutoScrollPosition = new Point(-panel.AutoScrollPosition.X, -panel.AutoScrollPosition.Y + at.Top);
					Application.DoEvents();
				}
				if (area is DocumentContainerControl)
					break;
			}
		}

		/// <summary>The panel's vertical scroll bar lies in the visible part of the document area, where the user drags it.</summary>
		static void AssertBarShown(Control panel)
		{
			Control area = panel.Parent;
			while (!(area is DocumentContainerControl))
				area = area.Parent;
			int width = SystemInformation.VerticalScrollBarWidth;
			Rectangle view = area.RectangleToScreen(area.ClientRectangle);
			Rectangle bar = panel.RectangleToScreen(new Rectangle(panel.ClientSize.Width - width, 0, width, panel.ClientSize.Height));
			Assert.True(view.Contains(bar), panel.Name + "'s scroll bar at " + bar + " out of the view " + view);
		}

		/// <summary>The control lies in the visible part of the document area and nothing covers its middle.</summary>
		static void AssertShown(Control control)
		{
			Control area = control.Parent;
			while (!(area is DocumentContainerControl))
				area = area.Parent;
			Rectangle view = area.RectangleToScreen(area.ClientRectangle);
			Rectangle at = control.RectangleToScreen(control.ClientRectangle);
			Assert.True(view.Contains(at), control.Name + " at " + at + " out of the view " + view);
			Point middle = new Point(at.Left + at.Width / 2, at.Top + at.Height / 2);
			Control hit = area;
			for (Control child; (child = hit.GetChildAtPoint(hit.PointToClient(middle))) != null; )
				hit = child;
			Assert.Same(control, hit);
		}

		static string SavedFile()
		{
			Save();
			return File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
		}

		[Fact]
		public void TheLastFieldOfTheFineusV010MainScreenIsReachedAndTicked()
		{
			NewReturn("Fineus", 2016);
			CheckBox statement = (CheckBox)ReturnJobTests.Field("StatementSendToDradetro");
			ScrollTo(statement);
			AssertShown(statement);
			statement.Focus();
			statement.Checked = true;
			UIControler.MainForm.SelectNextControl(statement, true, true, true, true);
			Assert.Contains("<StatementSendToDradetro>true</StatementSendToDradetro>", SavedFile());
		}

		[Fact]
		public void ThePeliasV009Priloga3aAddsASecondBlockThatIsSaved()
		{
			NewReturn("Pelias", 2017);
			Control screen = Included("Att03a");
			Button add = ReturnJobTests.Get<Button>(screen, "btnAdd");
			ScrollTo(add);
			AssertShown(add);
			add.PerformClick();
			ReturnJobTests.Settle();
			ScrollableControl flow = ReturnJobTests.Get<ScrollableControl>(screen, "silFlowLayoutPanel");
			Control first = flow.Controls.Cast<Control>().First(c => c.GetType().Name == "Att03aRow");
			Control second = flow.Controls.Cast<Control>().Where(c => c.GetType().Name == "Att03aRow").ElementAt(1);
			// laid out while scrolled, scrolled back to the top: the first block below the line above it
			flow.AutoScrollPosition = Point.Empty;
			Control above = flow.Controls[flow.Controls.GetChildIndex(first) - 1];
			Assert.True(first.Top >= above.Bottom, "the first block at " + first.Top + " over " + above.Name + " ending at " + above.Bottom);
			CheckBox join = ReturnJobTests.Get<CheckBox>(second, "cbTransformationJoin");
			ScrollTo(join);
			AssertShown(join);
			join.Focus();
			join.Checked = true;
			UIControler.MainForm.SelectNextControl(join, true, true, true, true);
			string saved = SavedFile();
			// the first block as it was, the second one with its choice
			Assert.Equal(new[] { "None", "Join" }, Regex.Matches(saved, "<TransformationType>(\\w+)<").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void ThePeliasV001TaxRows17And28ShowAfterRow1IsTyped()
		{
			NewReturn("Pelias", 2006);
			Control row1 = ReturnJobTests.Field("E10");
			ScrollTo(row1);
			AssertShown(row1);
			ReturnJobTests.Type("E10", "1000000");
			// row 17, the tax, in its row of the table
			Control tax = ReturnJobTests.Get<Control>(UIControler.UIDocumentControler.ActiveUIAttachment.Control, "silTextBoxPolje17");
			ScrollTo(tax);
			AssertShown(tax);
			Assert.Equal("250.000,00", tax.Text);
			Control row28 = ReturnJobTests.Field("E1060");
			ScrollTo(row28);
			AssertShown(row28);
			Assert.NotEqual("", ReturnJobTests.Field("E1040").Text);
		}

		[Fact]
		public void TheTwoDateBoxesOfRowN19OfPeliasV007Priloga5LieSideBySideInTheirRow()
		{
			NewReturn("Pelias", 2013);
			Control screen = Included("Att05");
			Control from = ReturnJobTests.Get<Control>(screen, "silDateTimeEditor39");
			Control to = ReturnJobTests.Get<Control>(screen, "silDateTimeEditor40");
			ScrollTo(to);
			AssertShown(from);
			AssertShown(to);
			Assert.Equal(from.Top, to.Top);
			Assert.True(to.Left >= from.Right, "Do at " + to.Bounds + ", Od at " + from.Bounds);
		}

		[Fact]
		public void AFigureIsTypedIntoTheLastGroupOfAPeliasV006Priloga7b1Block()
		{
			NewReturn("Pelias", 2012);
			Control block = Included("Att07b1").Controls.Find("silPanel1", true).Single().Controls.Cast<Control>().First(c => c.GetType().Name == "Att07b1Row");
			SilGrid grid = ReturnJobTests.Get<SilGrid>(block, "silGridTable80");
			ScrollTo(grid);
			AssertShown(grid);
			grid.Rows[0].Cells["Amount"].Activate();
			grid.BeginEdit(true);
			grid.EditingControl.Text = "20000";
			grid.UpdateData();
			ReturnJobTests.Settle();
			Assert.Equal("20.000,00", ReturnJobTests.Get<Control>(block, "tbTable80").Text);
		}
	}
}

/*
 * Drives the tax-subject form of both programs through its controls, mostly with helpers from
 * ReturnJobTests. TypeSubject fills in a new subject, and TypeDate types a date into the date
 * editor with mouse and key events raised by reflection. WithDialogs answers the windows that an
 * action opens, one handler each, in order. BeginInvoke delays clicks until a handler has
 * returned, so the window those clicks open reaches the next handler. Dispose hands cleanup to a
 * new ReturnJobTests instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Quataza.Common;
using Quataza.UI.Common;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>The tax-subject form of both programs, opened from the main window's toolbar.</summary>
	public class TaxSubjectFormTests : IDisposable
	{
		/// <summary>
		/// These flags reach private fields and protected methods such as OnMouseDown and
		/// OnKeyPress.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public void Dispose()
		{
			// A new ReturnJobTests instance is made only to run its Dispose.
			new ReturnJobTests().Dispose();
		}

		/// <summary>
		/// These four combo boxes are set to index 3 for the first subject and must be empty again
		/// for the second.
		/// </summary>
		static readonly string[] Lists = { "cbxActivityOld", "cbxActivity", "cbxTaxOfficeBranch", "cbxCommunity" };

		/// <summary>Types a new subject's numbers, name and address (and, in Fineus, its premises).</summary>
		static void TypeSubject(Form form, string taxNumber, string immatriculationNumber, string name)
		{
			ReturnJobTests.ClickIn(form, "bNew");
			ReturnJobTests.Get<TextBox>(form, "tbxTaxNumber").Text = taxNumber;
			ReturnJobTests.Get<TextBox>(form, "tbxName").Text = name;
			ReturnJobTests.Get<TextBox>(form, "tbxAddress").Text = "Glavna 1, Ljubljana";
			ReturnJobTests.Get<TextBox>(form, "tbxImmatriculationNumber").Text = immatriculationNumber;
			// Only forms that declare tbxActivityName have the premises boxes, so the same helper
			// serves both programs.
			if (form.GetType().GetField("tbxActivityName", Any) != null)
			{
				ReturnJobTests.Get<TextBox>(form, "tbxActivityName").Text = "Delavnica";
				ReturnJobTests.Get<TextBox>(form, "tbxActivityAddress").Text = "Stranska 2, Kranj";
			}
		}

		/// <summary>A day picked in the drop-down calendar, then the date typed into its parts, day, month and year.</summary>
		static void TypeDate(UltraDateTimeEditor box, string typed)
		{
			((DateTimePicker)box).Value = DateTime.Now.AddDays(-9);
			// Focus and Refresh come before the click, so the editor has focus when the mouse
			// events arrive.
			box.Focus();
			box.Refresh();
			// Press and release 6 pixels from the left edge, halfway down the box.
			typeof(Control).GetMethod("OnMouseDown", Any).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 6, box.Height / 2, 0) });
			typeof(Control).GetMethod("OnMouseUp", Any).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 6, box.Height / 2, 0) });
			foreach (char c in typed)
			{
				// A dot moves to the next date part with the Right key; "15.03.2005" sends 1 and
				// 5, Right, 0 and 3, Right, then 2, 0, 0 and 5.
				if (c == '.')
					typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Right) });
				else
					typeof(Control).GetMethod("OnKeyPress", Any).Invoke(box, new object[] { new KeyPressEventArgs(c) });
			}
		}

		[Fact]
		public void AStoredSubjectChosenInTheSearchShowsItsActivityBefore2008()
		{
			ReturnJobTests.Start("Fineus");
			// The person is stored before the form opens, so the search can find it by name.
			UIControler.TaxSubjectManager.SaveTaxSubject(Fineus.Person());
			string shown = null;
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnTaxSubjects").PerformClick(), form =>
			{
				// clicked after this answer, so that the next one answers the search window that it opens
				form.BeginInvoke((Action)(() =>
				{
					ReturnJobTests.ClickIn(form, "bFindTaxSubject");
					shown = ReturnJobTests.Get<ComboBox>(form, "cbxActivityOld").Text;
					ReturnJobTests.ClickIn(form, "bClose");
				}));
			}, search =>
			{
				ReturnJobTests.Get<TextBox>(search, "tbxName").Text = "Novak";
				ReturnJobTests.ClickIn(search, "bFind");
				ReturnJobTests.ClickIn(search, "bChoose");
			});

			// The activity list for the years before 2008 must show the stored subject's activity,
			// whose text starts with 74120.
			Assert.StartsWith("74120 ", shown);
		}

		[Theory]
		[MemberData(nameof(ReturnJobTests.Programs), MemberType = typeof(ReturnJobTests))]
		public void ASecondNewSubjectStartsWithItsListsUnchosenAndATypedDateIsStoredAsADate(string program)
		{
			ReturnJobTests.Start(program);
			// Each program keeps its subjects in its own file under Config.DataFolder.
			string file = Config.DataFolder + (program == "Fineus" ? "TaxSubjectsDDD.xml" : "TaxSubjectsDDPO.xml");
			string refused = null;
			List<string> listsOfTheSecond = null;
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnTaxSubjects").PerformClick(), form =>
			{
				TypeSubject(form, "12345679", "1234579", "Novak");
				TypeDate(ReturnJobTests.Get<UltraDateTimeEditor>(form, "dtePeriodStart"), "15.03.2005");
				foreach (string list in Lists)
					ReturnJobTests.Get<ComboBox>(form, list).SelectedIndex = 3;
				ReturnJobTests.ClickIn(form, "bSave");
				// A successful save disables Save, which confirms the first subject was stored.
				Assert.False(ReturnJobTests.Get<Button>(form, "bSave").Enabled);

				TypeSubject(form, "23456787", "2345676", "Kranjc");
				// The lists are read right after the second subject is typed, before any save.
				listsOfTheSecond = Lists.Select(l => ReturnJobTests.Get<ComboBox>(form, l).Text).ToList();
				// clicked after this answer, so that the next one answers the message box that Save opens
				form.BeginInvoke((Action)(() =>
				{
					ReturnJobTests.ClickIn(form, "bSave");
					ReturnJobTests.ClickIn(form, "bCancel");
					ReturnJobTests.ClickIn(form, "bClose");
				}));
			}, box =>
			{
				// The message text sits in the private field msgbox_text, read by reflection;
				// answering OK closes the box.
				refused = box.Text + ": " + box.GetType().GetField("msgbox_text", Any).GetValue(box);
				box.DialogResult = DialogResult.OK;
			});

			Assert.Equal(new[] { "", "", "", "" }, listsOfTheSecond);
			Assert.StartsWith("Napake pri vnosu: ", refused);
			Assert.Contains("Izberite dejavnost do 31.12.2007.", refused);
			Assert.Contains("Izberite davčno izpostavo.", refused);
			Assert.Contains("Izberite občino.", refused);
			// After a restart only the first subject is loaded, because the second was refused.
			Assert.Single(ReturnJobTests.Restarted().LoadTaxSubjects());
			// The typed date 15.03.2005 must be stored in the file as the date-time text
			// 2005-03-15T00:00:00.
			Assert.Contains(">2005-03-15T00:00:00<", File.ReadAllText(file));
		}

		[Fact]
		public void CancellingAnEditAfterASaveShowsTheSubjectAsSaved()
		{
			ReturnJobTests.Start("Pelias");
			// The form type named by Config.TaxSubjectForm is opened on its own, so this test
			// disposes it in finally.
			Form form = (Form)Activator.CreateInstance(Type.GetType(Config.TaxSubjectForm, true));
			form.Show();
			try
			{
				TypeSubject(form, "12345679", "1234579", "Novak");
				foreach (string list in Lists)
					ReturnJobTests.Get<ComboBox>(form, list).SelectedIndex = 3;
				ReturnJobTests.ClickIn(form, "bSave");
				ReturnJobTests.WithDialogs(() => ReturnJobTests.ClickIn(form, "bFindTaxSubject"), search =>
				{
					ReturnJobTests.Get<TextBox>(search, "tbxName").Text = "Novak";
					ReturnJobTests.ClickIn(search, "bFind");
					ReturnJobTests.ClickIn(search, "bChoose");
				});
				ReturnJobTests.ClickIn(form, "bEdit");
				ReturnJobTests.Get<TextBox>(form, "tbxName").Text = "Novak in Kovač";
				ReturnJobTests.ClickIn(form, "bSave");
				ReturnJobTests.ClickIn(form, "bEdit");
				// Edit and then Cancel after the second save must show the saved name, not the one
				// loaded from the search.
				ReturnJobTests.ClickIn(form, "bCancel");

				Assert.Equal("Novak in Kovač", ReturnJobTests.Get<TextBox>(form, "tbxName").Text);
			}
			finally
			{
				form.Dispose();
			}
		}
	}
}

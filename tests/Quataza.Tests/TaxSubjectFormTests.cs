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
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public void Dispose()
		{
			new JobTests1().Dispose();
		}

		static readonly string[] Lists = { "cbxActivityOld", "cbxActivity", "cbxTaxOfficeBranch", "cbxCommunity" };

		/// <summary>Types a new subject's numbers, name and address (and, in Fineus, its premises).</summary>
		static void TypeSubject(Form form, string taxNumber, string immatriculationNumber, string name)
		{
			JobTests1.ClickIn(form, "bNew");
			JobTests1.Get<TextBox>(form, "tbxTaxNumber").Text = taxNumber;
			JobTests1.Get<TextBox>(form, "tbxName").Text = name;
			JobTests1.Get<TextBox>(form, "tbxAddress").Text = "Glavna 1, Ljubljana";
			JobTests1.Get<TextBox>(form, "tbxImmatriculationNumber").Text = immatriculationNumber;
			if (form.GetType().GetField("tbxActivityName", Any) != null)
			{
				JobTests1.Get<TextBox>(form, "tbxActivityName").Text = "Delavnica";
				JobTests1.Get<TextBox>(form, "tbxActivityAddress").Text = "Stranska 2, Kranj";
			}
		}

		/// <summary>A day picked in the drop-down calendar, then the date typed into its parts, day, month and year.</summary>
		static void TypeDate(UltraDateTimeEditor box, string typed)
		{
			((DateTimePicker)box).Value = DateTime.Now.AddDays(-9);
			box.Focus();
			box.Refresh();
			typeof(Control).GetMethod("OnMouseDown", Any).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 6, box.Height / 2, 0) });
			typeof(Control).GetMethod("OnMouseUp", Any).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 6, box.Height / 2, 0) });
			foreach (char c in typed)
			{
				if (c == '.')
					typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Right) });
				else
					typeof(Control).GetMethod("OnKeyPress", Any).Invoke(box, new object[] { new KeyPressEventArgs(c) });
			}
		}

		[Fact]
		public void AStoredSubjectChosenInTheSearchShowsItsActivityBefore2008()
		{
			JobTests1.Start("Fineus");
			UIControler.TaxSubjectManager.SaveTaxSubject(Fineus.Person());
			string shown = null;
			JobTests1.WithDialogs(() => JobTests1.Get<ToolStripButton>(UIControler.MainForm, "tsbtnTaxSubjects").PerformClick(), form =>
			{
				// clicked after this answer, so that the next one answers the search window that it opens
				form.BeginInvoke((Action)(() =>
				{
					JobTests1.ClickIn(form, "bFindTaxSubject");
					shown = JobTests1.Get<ComboBox>(form, "cbxActivityOld").Text;
					JobTests1.ClickIn(form, "bClose");
				}));
			}, search =>
			{
				JobTests1.Get<TextBox>(search, "tbxName").Text = "Novak";
				JobTests1.ClickIn(search, "bFind");
				JobTests1.ClickIn(search, "bChoose");
			});

			Assert.StartsWith("74120 ", shown);
		}

		[Theory]
		[MemberData(nameof(JobTests1.Programs), MemberType = typeof(JobTests1))]
		public void ASecondNewSubjectStartsWithItsListsUnchosenAndATypedDateIsStoredAsADate(string program)
		{
			JobTests1.Start(program);
			string file = Config.DataFolder + (program == "Fineus" ? "TaxSubjectsDDD.xml" : "TaxSubjectsDDPO.xml");
			string refused = null;
			List<string> listsOfTheSecond = null;
			JobTests1.WithDialogs(() => JobTests1.Get<ToolStripButton>(UIControler.MainForm, "tsbtnTaxSubjects").PerformClick(), form =>
			{
				TypeSubject(form, "12345679", "1234579", "Novak");
				TypeDate(JobTests1.Get<UltraDateTimeEditor>(form, "dtePeriodStart"), "15.03.2005");
				foreach (string list in Lists)
					JobTests1.Get<ComboBox>(form, list).SelectedIndex = 3;
				JobTests1.ClickIn(form, "bSave");
				Assert.False(JobTests1.Get<Button>(form, "bSave").Enabled);

				TypeSubject(form, "23456787", "2345676", "Kranjc");
				listsOfTheSecond = Lists.Select(l => JobTests1.Get<ComboBox>(form, l).Text).ToList();
				// clicked after this answer, so that the next one answers the message box that Save opens
				form.BeginInvoke((Action)(() =>
				{
					JobTests1.ClickIn(form, "bSave");
					JobTests1.ClickIn(form, "bCancel");
					JobTests1.ClickIn(form, "bClose");
				}));
			}, box =>
			{
				refused = box.Text + ": " + box.GetType().GetField("msgbox_text", Any).GetValue(box);
				box.DialogResult = DialogResult.OK;
			});

			Assert.Equal(new[] { "", "", "", "" }, listsOfTheSecond);
			Assert.StartsWith("Napake pri vnosu: ", refused);
			Assert.Contains("Izberite dejavnost do 31.12.2007.", refused);
			Assert.Contains("Izberite davčno izpostavo.", refused);
			Assert.Contains("Izberite občino.", refused);
			Assert.Single(JobTests1.Restarted().LoadTaxSubjects());
			Assert.Contains(">2005-03-15T00:00:00<", File.ReadAllText(file));
		}

		[Fact]
		public void CancellingAnEditAfterASaveShowsTheSubjectAsSaved()
		{
			JobTests1.Start("Pelias");
			Form form = (Form)Activator.CreateInstance(Type.GetType(Config.TaxSubjectForm, true));
			form.Show();
			try
			{
				TypeSubject(form, "12345679", "1234579", "Novak");
				foreach (string list in Lists)
					JobTests1.Get<ComboBox>(form, list).SelectedIndex = 3;
				JobTests1.ClickIn(form, "bSave");
				JobTests1.WithDialogs(() => JobTests1.ClickIn(form, "bFindTaxSubject"), search =>
				{
					JobTests1.Get<TextBox>(search, "tbxName").Text = "Novak";
					JobTests1.ClickIn(search, "bFind");
					JobTests1.ClickIn(search, "bChoose");
				});
				JobTests1.ClickIn(form, "bEdit");
				JobTests1.Get<TextBox>(form, "tbxName").Text = "Novak in Kovač";
				JobTests1.ClickIn(form, "bSave");
				JobTests1.ClickIn(form, "bEdit");
				JobTests1.ClickIn(form, "bCancel");

				Assert.Equal("Novak in Kovač", JobTests1.Get<TextBox>(form, "tbxName").Text);
			}
			finally
			{
				form.Dispose();
			}
		}
	}
}

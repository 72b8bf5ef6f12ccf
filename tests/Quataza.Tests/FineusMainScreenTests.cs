using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.PdfPrint;
using iTextSharp.text.pdf;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>
	/// The main-document screens of Fineus V006-V010, from the program's start as ReturnJobTests starts it.
	/// </summary>
	public class FineusMainScreenTests : IDisposable
	{
		public void Dispose()
		{
			new ReturnJobTests().Dispose();
		}

		static IRoot NewReturn(int year)
		{
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31)), EconomicZoneEnum.NoZone, Fineus.Person()));
			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			return UIControler.UIDocumentControler.Root;
		}

		static Control Screen(int attachment)
		{
			return UIControler.UIDocumentControler.UIAttachments[attachment].Control;
		}

		/// <summary>The grid of the main screen with the column (of the business units in Slovenia or abroad).</summary>
		static SilGrid Grid(string column)
		{
			return ProgramJobTests.AllControls(Screen(0)).OfType<SilGrid>().First(grid => grid.DisplayLayout.Bands[0].Columns.Exists(column));
		}

		/// <summary>The control of the screen bound to the field, changed as a user changes it, and left.</summary>
		static void Enter(Control screen, string field, Action<Control> change)
		{
			Binding binding = UIDddTests.FindBinding(screen, field);
			Assert.NotNull(binding);
			change(binding.Control);
			binding.WriteValue();
		}

		static void Type(Control screen, string field, string typed)
		{
			Enter(screen, field, c => c.Text = typed);
		}

		static void Tick(Control screen, string field)
		{
			Enter(screen, field, c => ((CheckBox)c).Checked = true);
		}

		[Fact]
		public void A2016ReturnFilledOnItsMainScreenIsPreparedForFiling()
		{
			ReturnJobTests.Start("Fineus");
			IRoot root = NewReturn(2016);
			Control main = Screen(0);
			Assert.IsType<Quataza.UI.Ddd.V010.Ddd>(main);
			Enter(main, "TypeOfDocument", c => ((ComboBox)c).SelectedIndex = ((ComboBox)c).FindStringExact("Original"));
			Tick(main, "SocialSecurityType1");
			Type(main, "SocialSecurityType1Amount", "1234,56");
			Type(main, "Telephone", "041123456");
			Tick(main, "IsAssessmentOfTaxRegular");
			Tick(main, "StatementSendToDradetro");
			// Priloga 1-D opened from the list and included, as the user does
			UIDocumentControler controler = UIControler.UIDocumentControler;
			UIAttachment att01d = controler.UIAttachments[1];
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(att01d)), question => question.DialogResult = DialogResult.OK);
			if (!att01d.Enclosed)
				ReturnJobTests.WithDialogs(() => controler.AddActiveAttachment());
			Type(att01d.Control, "E10", "80000");
			Type(att01d.Control, "E140", "30000");
			Type(att01d.Control, "E830", "0");

			string exportFile = (Config.DataFolder + "Export\\").Replace('\\', '/') + "oddaja.xml";
			ToolStripButton send = ProgramJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnSend");
			Assert.True(send.Enabled);
			var answered = ProgramJobTests.Answering(() => send.PerformClick(), f =>
			{
				FrmSendLocation location = f as FrmSendLocation;
				if (location == null)
					return false;
				f.BeginInvoke((Action)(() => ProgramJobTests.ClickButton(location, ProgramJobTests.Get<Button>(location, "bContinue").Text)));
				return true;
			}, exportFile);

			// only the warnings of a late return are left, and the user goes on
			Assert.StartsWith("FrmValidationErrors: Postopek preverjanja ni našel kritičnih napak", answered[0]);
			Assert.Equal("FrmSendLocation: Priprava podatkov za FURS", answered[1]);
			Assert.Equal("MessageBox: Podatki so pripravljeni, oddate jih lahko preko sistema e-davki", answered.Last());
			Assert.Equal(DocStatusEnum.Sent, UIControler.UIDocumentControler.Root.MetaData.DocStatus);
			string xml = File.ReadAllText(exportFile);
			foreach (string written in new[] { "<TypeOfDocument>O</TypeOfDocument>", "<SocialSecurityType1>true</SocialSecurityType1>", ">1234.56</SocialSecurityType1Amount>", ">041123456</Telephone>", "<StatementSendToDradetro>true</StatementSendToDradetro>", "<IsAssessmentOfTaxRegular>true</IsAssessmentOfTaxRegular>", ">80000</E10>" })
				Assert.Contains(written, xml);
		}

		/// <summary>
		/// Natisni of the main screen alone, after Preveri: the PDF holds the typed social-insurance
		/// amount and a typed row (an E row of V006, the phone of V010) as the screen shows them,
		/// the row with its caption in the caption column, under the title with the period and beside
		/// the taxpayer's name.
		/// </summary>
		[Theory]
		[InlineData(2010, "E10", "80000", "PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:")]
		[InlineData(2016, "Telephone", "041123456", "Telefon")]
		public void ThePrintOfTheMainScreenHoldsItsTypedRows(int year, string field, string typed, string caption)
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(year);
			Tick(Screen(0), "SocialSecurityType1");
			ReturnJobTests.Type("SocialSecurityType1Amount", "1234,56");
			ReturnJobTests.Type(field, typed);
			Control row = ReturnJobTests.Field(field);
			while (!(row is SilTableProperty))
				row = row.Parent;
			Assert.Equal(caption, row.Controls.Find("labelSecond", true).Single().Text);
			string[] shown = { ReturnJobTests.Field("SocialSecurityType1Amount").Text, ReturnJobTests.Field(field).Text };
			// checked first, which marks the rows still wanting (the mail of V010)
			Assert.StartsWith("FrmValidationErrors", ProgramJobTests.Answering(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnValidate").PerformClick()).Single());
			List<string> files = (List<string>)typeof(PdfPrintBase).GetField("_files", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			int before = files.Count;

			List<string> answered = ProgramJobTests.Answering(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnPrint").PerformClick(), f => f is FrmPdfPrintProgress);

			Assert.StartsWith("MessageBox: Za oddajo na mediju", answered[0]);
			PdfReader reader = new PdfReader(files.Skip(before).Single());
			string content = string.Concat(Enumerable.Range(1, reader.NumberOfPages)
				.Select(p => Encoding.GetEncoding(1250).GetString(reader.GetPageContent(p))));
			reader.Close();
			foreach (string text in shown)
				Assert.Contains("(" + text + ")", content);
			// the title with the return's period, and the taxpayer of part II
			Assert.Contains("(za obdobje od " + new DateTime(year, 1, 1).ToShortDateString() + " do " + new DateTime(year, 12, 31).ToShortDateString() + ")", content);
			Assert.Contains("(Janez Novak)", content);
			// a grid's header is printed once (that of the additional business units in Slovenia)
			string header = "(" + Grid("AddressSlo").DisplayLayout.Bands[0].Columns[0].Header.Caption.Split('\r')[0] + ")";
			Assert.Contains(header, content);
			Assert.Equal(content.IndexOf(header), content.LastIndexOf(header));
		}

		[Fact]
		public void AnotherScreenOpensWhileTheCaretIsInAnAmountNotSaved()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2016);
			ReturnJobTests.Type("E10", "80000");
			// the user clicks back into row 1 of Priloga 1-D, shown 80.000,00, and then the main document in the list
			ReturnJobTests.Field("E10").Focus();
			UIDocumentControler controler = UIControler.UIDocumentControler;
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(controler.UIAttachments[0])), question => question.DialogResult = DialogResult.OK);
			// the question has closed over the main window, which is active again
			ReturnJobTests.Activate();
			Assert.Same(Screen(0), Assert.Single(ReturnJobTests.Get<Control>(controler.DocumentViewControl, "documentContainerControl1").Controls.Cast<Control>()));
		}

		[Fact]
		public void AnotherScreenOpensWhileTheCaretIsInVrstaDokumentaLeftEmpty()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2016);
			ReturnJobTests.Type("Telephone", "041123456");
			// the user clicks into Vrsta dokumenta, nothing chosen, and then Priloga 1-D in the list
			ReturnJobTests.Field("TypeOfDocument").Focus();
			UIDocumentControler controler = UIControler.UIDocumentControler;
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(controler.UIAttachments[1])), question => question.DialogResult = DialogResult.OK);
			ReturnJobTests.Activate();
			// the screen of Priloga 1-D, not yet included in the return
			Assert.Equal("Priloga ni vključena v obračun.", Assert.Single(ReturnJobTests.Get<Control>(controler.DocumentViewControl, "documentContainerControl1").Controls.Cast<Control>()).Controls[0].Text);
		}

		static string SavedFile()
		{
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnSave").PerformClick());
			return File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
		}

		/// <summary>
		/// A choice of IV. ticked: Preveri asks for its date, a double click on the error leads to the
		/// date box under the choice, and the date given there is no longer asked for and is saved.
		/// With two choices ticked, both dates' errors read "Obvezen podatek.", and the second one's
		/// leads to its own box.
		/// </summary>
		[Theory]
		[InlineData(2016, "IsRegularTermination", "RegistryRemovalDate", "Datum izbrisa iz poslovnega registra", "2016-12-31")]
		[InlineData(2012, "IsDebtEnforcement", "DebtEnforcementStartDate", "Datum začetka postopka prisilne poravnave", "2013-01-01")]
		[InlineData(2016, "IsRegularTermination IsExtraordinaryTermination IsDeath", "DateOfDeath", "Datum smrti", "2016-12-31")]
		public void TheDateOfAChoiceIsGivenInItsBoxUnderTheChoice(int year, string choice, string field, string caption, string given)
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(year);
			Control main = Screen(0);
			foreach (string ticked in choice.Split(' '))
				Tick(main, ticked);
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnValidate").PerformClick(), errors =>
			{
				ListView list = ReturnJobTests.Get<ListView>(errors, "lvErrors");
				foreach (ListViewItem item in list.Items)
					item.Selected = item.SubItems[3].Text.Contains(caption) && item.SubItems[3].Text.EndsWith("Obvezen podatek.");
				Assert.Single(list.SelectedItems);
				errors.BeginInvoke((Action)delegate
				{
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
					if (errors.DialogResult != DialogResult.No)
						errors.DialogResult = DialogResult.Cancel;
				});
			});
			ReturnJobTests.Activate();
			SilDateTimeEditor date = Assert.IsType<SilDateTimeEditor>(UIControler.MainForm.ActiveControl);
			Assert.Same(date, UIDddTests.FindBinding(main, field).Control);

			Enter(main, field, c => ((SilDateTimeEditor)c).Value = DateTime.Parse(given));
			Assert.DoesNotContain(caption, ProgramJobTests.Answering(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnValidate").PerformClick()).Single());
			Assert.Contains("<" + field + ">" + given, SavedFile());
		}

		/// <summary>
		/// Choice 3 of IV. with "a." (death) and its date, the choice then unticked: "a." is unticked,
		/// its date emptied and disabled, and the saved return no longer holds them.
		/// </summary>
		[Fact]
		public void AChoiceUntickedLeavesNoDateUnderItInTheSavedReturn()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2016);
			Control main = Screen(0);
			Tick(main, "IsExtraordinaryTermination");
			Tick(main, "IsDeath");
			Enter(main, "DateOfDeath", c => ((SilDateTimeEditor)c).Value = new DateTime(2016, 6, 15));
			Assert.Contains("<DateOfDeath>2016-06-15", SavedFile());

			Enter(main, "IsExtraordinaryTermination", c => ((CheckBox)c).Checked = false);
			Assert.False(ReturnJobTests.Field("DateOfDeath").Enabled);
			string saved = SavedFile();
			Assert.DoesNotContain("<DateOfDeath>", saved);
			Assert.Contains("<IsDeath>false</IsDeath>", saved);
		}

		/// <summary>A benefit of III. with its occupation and a business unit typed into its grid are saved and shown again.</summary>
		[Fact]
		public void ABenefitAndABusinessUnitAreSavedAndShownAgain()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2016);
			Control main = Screen(0);
			Tick(main, "BenefitType2");
			Type(main, "BenefitType2Occupation", "novinar");
			DataGridView grid = Grid("AddressSlo");
			grid.Focus();
			grid.CurrentCell = grid.Rows[0].Cells["AddressSlo"];
			Assert.True(grid.BeginEdit(true));
			grid.EditingControl.Text = "Tovarniška 5, Maribor";
			Assert.True(grid.EndEdit());
			ReturnJobTests.Settle();

			string saved = SavedFile();
			foreach (string written in new[] { "<BenefitType2>true</BenefitType2>", ">novinar</BenefitType2Occupation>", ">Tovarniška 5, Maribor</AddressSlo>" })
				Assert.Contains(written, saved);
			UIControler.CloseDocument(true);
			ReturnJobTests.WithDialogs(() => UIControler.OpenDocument(UIControler.DocumentManager.GetDocumentKeys(Fineus.Person().TaxNumber, true, false, false).Single()));
			main = Screen(0);
			Assert.Equal("novinar", UIDddTests.FindBinding(main, "BenefitType2Occupation").Control.Text);
			Assert.Equal("Tovarniška 5, Maribor", ((DataGridView)Grid("AddressSlo")).Rows[0].Cells["AddressSlo"].FormattedValue);
		}

		/// <summary>
		/// A business unit of a 2012 return with a short registration number: after Preveri its cell
		/// is marked, and a double click on the error makes that cell current, where typed digits go.
		/// </summary>
		[Fact]
		public void AnErrorOfAGridRowIsMarkedInItsCellAndLeadsToIt()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2012);
			DataGridView grid = Grid("AddressSlo");
			grid.Focus();
			grid.CurrentCell = grid.Rows[0].Cells["RegistrationNumber"];
			Assert.True(grid.BeginEdit(true));
			grid.EditingControl.Text = "12345";
			Assert.True(grid.EndEdit());
			ReturnJobTests.Field("TypeOfDocument").Focus();
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnValidate").PerformClick(), errors =>
			{
				ListView list = ReturnJobTests.Get<ListView>(errors, "lvErrors");
				foreach (ListViewItem item in list.Items)
					item.Selected = item.SubItems[3].Text.EndsWith("MŠ mora imeti 7 znakov");
				errors.BeginInvoke((Action)delegate
				{
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
					if (errors.DialogResult != DialogResult.No)
						errors.DialogResult = DialogResult.Cancel;
				});
			});
			ReturnJobTests.Activate();
			DataGridViewCell cell = grid.Rows[0].Cells["RegistrationNumber"];
			Assert.EndsWith("MŠ mora imeti 7 znakov\r\n", cell.ErrorText);
			Assert.Same(grid, UIControler.MainForm.ActiveControl);
			Assert.Same(cell, grid.CurrentCell);
			ReturnJobTests.Key('7');
			Assert.Equal("7", grid.EditingControl.Text);
		}

		/// <summary>
		/// A 2008 return that needs attachment 14, which has no screen there: its error names no
		/// attachment, not the screen of attachment 13a.
		/// </summary>
		[Fact]
		public void AnErrorOfAnAttachmentWithoutAScreenNamesNoOtherAttachment()
		{
			ReturnJobTests.Start("Fineus");
			Quataza.Classes.Ddd.V005.DDD_DDD ddd = ((Quataza.Classes.Ddd.V005.Root)NewReturn(2008)).Envelope.Body.DDD_DDD;
			ddd.EnclosedAtt10 = true;
			ddd.Att10.TableB.N.E30 = 100m;
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnValidate").PerformClick(), errors =>
			{
				ListViewItem item = ReturnJobTests.Get<ListView>(errors, "lvErrors").Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text.EndsWith("je obvezna oddaja priloge 14."));
				Assert.Equal("", item.SubItems[2].Text);
				errors.DialogResult = DialogResult.Cancel;
			});
		}

		/// <summary>A country chosen from the list of the foreign business units' grid is saved as its code.</summary>
		[Fact]
		public void ACountryChosenFromTheForeignUnitsListIsSavedAsItsCode()
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(2016);
			DataGridView grid = Grid("AddressForeign");
			grid.Focus();
			grid.CurrentCell = grid.Rows[0].Cells["Country"];
			Assert.True(grid.BeginEdit(true));
			ComboBox list = (ComboBox)grid.EditingControl;
			list.SelectedIndex = list.FindStringExact("040 - Avstrija");
			Assert.True(grid.EndEdit());
			ReturnJobTests.Settle();
			Assert.Contains(">040</Country>", SavedFile());
		}

		/// <summary>
		/// The resident box unticked, Hrvaška chosen as the country of residence and the box ticked
		/// again: the country is gone from its box and from the saved return.
		/// </summary>
		[Theory]
		[InlineData(2009)]
		[InlineData(2010)]
		public void ACountryOfResidenceIsEmptiedWhenTheResidentBoxIsTickedAgain(int year)
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(year);
			Control main = Screen(0);
			Enter(main, "Resident", c => ((CheckBox)c).Checked = false);
			Enter(main, "countryID", c => ((ComboBox)c).SelectedIndex = ((ComboBox)c).FindStringExact("191 - Hrvaška"));
			Assert.Contains(">191</", SavedFile());
			Tick(main, "Resident");
			Assert.Equal("", UIDddTests.FindBinding(main, "countryID").Control.Text);
			Assert.DoesNotContain("countryID>", SavedFile());
		}

		/// <summary>
		/// The 56. člena box ticked with its amount and unticked again: the amount is gone from the
		/// saved return, as from its box.
		/// </summary>
		[Theory]
		[InlineData(2007)]
		[InlineData(2009)]
		public void AnAmountUnderABoxIsEmptiedWhenTheBoxIsUnticked(int year)
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(year);
			Control main = Screen(0);
			Tick(main, "SocialSecurityType3");
			Type(main, "SocialSecurityType3Amount", "600");
			Assert.Contains("<SocialSecurityType3Amount>600<", SavedFile());
			Enter(main, "SocialSecurityType3", c => ((CheckBox)c).Checked = false);
			Assert.DoesNotContain("SocialSecurityType3Amount>600", SavedFile());
		}

		[Theory]
		[InlineData(2010, "V006")]
		[InlineData(2012, "V007")]
		[InlineData(2013, "V008")]
		[InlineData(2015, "V009")]
		public void EachVersionOpensOnTheScreenOfItsMainDocument(int year, string version)
		{
			ReturnJobTests.Start("Fineus");
			NewReturn(year);
			Control main = Screen(0);
			Assert.Equal("Quataza.UI.Ddd." + version + ".Ddd", main.GetType().FullName);
			object document = UIControler.UIDocumentControler.UIAttachments[0].GetDocumentBaseClass();
			Assert.Equal("Quataza.Classes.Ddd." + version + ".DDD_DDD", document.GetType().FullName);
			Assert.Same(document, ((BindingSource)UIDddTests.FindBinding(main, "TypeOfDocument").DataSource).Current);
		}
	}
}

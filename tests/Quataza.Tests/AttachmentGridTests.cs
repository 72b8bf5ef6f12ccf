using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>
	/// Pelias attachments with grids and place lists, from the program's start, as a user includes
	/// them, types and reads them.
	/// </summary>
	public class AttachmentGridTests : IDisposable
	{
		public void Dispose()
		{
			new ReturnJobTests().Dispose();
		}

		static void New(int year)
		{
			ReturnJobTests.Start("Pelias");
			Period period = new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(period, EconomicZoneEnum.NoZone, ReturnJobTests.Subject("Pelias")));
		}

		/// <summary>The attachment's screen, opened from the list and included (Vključi prilogo).</summary>
		static T Include<T>() where T : Control
		{
			UIDocumentControler controler = UIControler.UIDocumentControler;
			UIAttachment attachment = controler.UIAttachments.Single(a => a.Control is T);
			// changes not yet saved are saved first, at the user's OK
			Action<Form>[] save = controler.DocumentChanged ? new Action<Form>[] { question => question.DialogResult = DialogResult.OK } : new Action<Form>[0];
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(attachment)), save);
			if (!attachment.Enclosed)
				ReturnJobTests.WithDialogs(() => controler.AddActiveAttachment());
			return (T)(Control)attachment.Control;
		}

		/// <summary>A click of the mouse on the control, near its left edge.</summary>
		static void Click(Control control)
		{
			IntPtr at = (IntPtr)((control.Height / 2 << 16) | 6);
			ReturnJobTests.Send(control.Handle, 0x201 /* WM_LBUTTONDOWN */, (IntPtr)1, at);
			ReturnJobTests.Send(control.Handle, 0x202 /* WM_LBUTTONUP */, IntPtr.Zero, at);
		}

		/// <summary>Keys typed to the focused window: '>' is the right arrow, '\t' Tab pressed and released (in the window it moved to).</summary>
		static void Type(string typed)
		{
			foreach (char c in typed)
				if (c == '>')
					ReturnJobTests.Press(Keys.Right);
				else if (c == '\t')
				{
					ReturnJobTests.Tab();
					ReturnJobTests.Press(Keys.Tab, true);
				}
				else
					ReturnJobTests.Key(c);
		}

		[Fact]
		public void ADateTypedIntoAnEmptyFieldIsSavedAndAFieldOrListCellPassedWithoutTypingStaysEmpty()
		{
			New(2017);
			// the Izjava date, empty: the user clicks its day and types it, then the month and year after the right arrow
			Click(ReturnJobTests.Field("SubmitedToDRADETROOnDate"));
			Type("15>03>2017\t");
			// the registration date, clicked and left
			Click(ReturnJobTests.Field("RegistrationDate"));
			Type("\t");
			// Priloga 14: a supplier's name and tax number typed; the country's list opened and left with Tab, nothing chosen
			DataGridView grid = ReturnJobTests.Get<SilGrid>(Include<Quataza.UI.Ddpo.V009.Att14>(), "silGrid1");
			grid.Focus();
			grid.CurrentCell = grid.Rows[0].Cells["SupplierName"];
			Assert.True(grid.BeginEdit(true));
			Type("Beta\t12345679\t");
			Assert.True(grid.BeginEdit(true));
			Type("\t");
			ReturnJobTests.WithDialogs(() => UIControler.MainForm.tsbtnSave.PerformClick());

			string saved = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
			Assert.Contains("<SubmitedToDRADETROOnDate>2017-03-15T00:00:00</SubmitedToDRADETROOnDate>", saved);
			Assert.Contains("<RegistrationDate xsi:nil=\"true\" />", saved);
			Assert.Contains("<TaxNo>12345679</TaxNo>", saved);
			Assert.DoesNotContain("<CountryCode>", saved);
		}

		[Fact]
		public void ADateTypedWholeIntoAnEmptyFieldEnteredWithoutAClickIsSavedAndAnImpossibleOneIsNot()
		{
			New(2017);
			// the Izjava date and the registration date, empty, entered as the error list enters them (no click); each typed whole
			ReturnJobTests.Field("SubmitedToDRADETROOnDate").Focus();
			Type("15.03.2017\t");
			ReturnJobTests.Field("RegistrationDate").Focus();
			Type("31.02.2017\t");
			ReturnJobTests.WithDialogs(() => UIControler.MainForm.tsbtnSave.PerformClick());

			string saved = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
			Assert.Contains("<SubmitedToDRADETROOnDate>2017-03-15T00:00:00</SubmitedToDRADETROOnDate>", saved);
			Assert.Contains("<RegistrationDate xsi:nil=\"true\" />", saved);
		}

		[Fact]
		public void ANewlyIncludedPriloga3aTakesTypedValuesAndShowsTheirSum()
		{
			New(2017);
			Quataza.UI.Ddpo.V009.Att03a screen = Include<Quataza.UI.Ddpo.V009.Att03a>();
			DataGridView grid = ReturnJobTests.Get<SilGrid>(ReturnJobTests.Get<Control>(screen, "_firstItem"), "silGrid1");

			// line 1, column 2 (fair value): the user types into it and leaves it
			grid.Focus();
			grid.CurrentCell = grid.Rows[0].Cells["FairValue"];
			Assert.True(grid.BeginEdit(true));
			grid.EditingControl.Text = "1000";
			Assert.True(grid.EndEdit());
			ReturnJobTests.Settle();

			// line 8, the sum of lines 1 to 7
			Assert.Equal(8, grid.Rows.Count);
			Assert.Equal("1.000,00", grid.Rows[7].Cells["FairValue"].FormattedValue);
		}

		[Fact]
		public void ThePravilnikGridShowsItsColumnsInTheDesignersOrderWithTheirHeaders()
		{
			New(2012);
			DataGridView grid = ReturnJobTests.Get<SilGrid>(Include<Quataza.UI.Ddpo.V006.AttZDavP4>(), "silGrid1");

			string[] headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
			Assert.Equal(new[] { "1\r\nVrsta obveznosti", "2\r\nPremalo obračunan davek", "3\r\nObračunane obresti", "4\r\nSkupaj" }, headers);
			// both lines of each header can be seen
			Assert.True(grid.ColumnHeadersHeight >= 2 * grid.Font.Height + 4, grid.ColumnHeadersHeight.ToString());
		}

		[Fact]
		public void AStoredPomurjePlaceShowsAfterReopening()
		{
			New(2012);
			ComboBox place = ReturnJobTests.Get<SilComboBox>(Include<Quataza.UI.Ddpo.V006.AttPomur1>(), "cmbKrajOpravljanjaED");
			place.Focus();
			place.SelectedIndex = 1;
			string chosen = ((Settlement)place.SelectedItem).SettlementForCombo;
			UIControler.MainForm.SelectNextControl(place, true, true, true, true);
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());

			UIControler.CloseDocument(true);
			ReturnJobTests.WithDialogs(() => UIControler.OpenDocument(Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false))));
			place = ReturnJobTests.Get<SilComboBox>(Include<Quataza.UI.Ddpo.V006.AttPomur1>(), "cmbKrajOpravljanjaED");
			ReturnJobTests.Settle();

			Assert.Equal(chosen, place.Text);
		}

		[Fact]
		public void APomurjePlaceChosenInsteadOfTheStoredOneIsSavedAfterTheScreenRepaints()
		{
			New(2012);
			Settlement[] settlements = SettlementLoader.Settlements;
			Settlement chosen = settlements[1];
			Settlement stored = settlements.First(s => s.Code != chosen.Code && s.CommunityCode != chosen.CommunityCode);
			Quataza.Classes.Ddpo.V006.AttPomur1 att = ((Quataza.Classes.Ddpo.V006.Root)UIControler.UIDocumentControler.Root).Envelope.Body.DOD_DDPO.AttPomur1;
			att.Settlement = stored.Code;
			att.Community = stored.CommunityCode;
			Quataza.UI.Ddpo.V006.AttPomur1 screen = Include<Quataza.UI.Ddpo.V006.AttPomur1>();
			ComboBox place = ReturnJobTests.Get<SilComboBox>(screen, "cmbKrajOpravljanjaED");

			// another place chosen, then the top of the screen drawn again before the save
			place.Focus();
			place.SelectedIndex = 1;
			UIControler.MainForm.SelectNextControl(place, true, true, true, true);
			ReturnJobTests.Get<Control>(screen, "silFlowLayoutTop").Refresh();
			ReturnJobTests.Settle();
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());

			string saved = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
			Assert.Contains("<Settlement>" + chosen.Code + "</Settlement>", saved);
			Assert.Contains("<Community>" + chosen.CommunityCode + "</Community>", saved);
		}

		[Fact]
		public void APomurje2PlaceNotInTheSettlementListKeepsItsCodesOnSave()
		{
			New(2012);
			// a stored place that this program's settlement list does not hold
			Quataza.Classes.Ddpo.V006.AttPomur2 att = ((Quataza.Classes.Ddpo.V006.Root)UIControler.UIDocumentControler.Root).Envelope.Body.DOD_DDPO.AttPomur2;
			att.Settlement = "999";
			att.Community = "9999";
			Include<Quataza.UI.Ddpo.V006.AttPomur2>();
			ReturnJobTests.Settle();
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());

			string saved = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
			Assert.Contains("<Settlement>999</Settlement>", saved);
			Assert.Contains("<Community>9999</Community>", saved);
		}

		[Fact]
		public void APomurje2PlaceIsStoredOnlyWhenChosenAndAgainAfterTheScreenRepaints()
		{
			New(2011);
			Quataza.UI.Ddpo.V005.AttPomur2 screen = Include<Quataza.UI.Ddpo.V005.AttPomur2>();
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());
			Quataza.Classes.Ddpo.V005.AttPomur2 stored = ((Quataza.Classes.Ddpo.V005.Root)UIControler.UIDocumentControler.Root).Envelope.Body.DOD_DDPO.AttPomur2;
			// no place chosen yet: none is stored
			Assert.True(string.IsNullOrEmpty(stored.Settlement), stored.Settlement);

			// a place chosen and saved, then another, each with the top of the screen drawn again before the save
			ComboBox place = ReturnJobTests.Get<SilComboBox>(screen, "cmbKrajOpravljanjaED");
			foreach (int index in new[] { 1, 2 })
			{
				place.Focus();
				place.SelectedIndex = index;
				Settlement chosen = (Settlement)place.SelectedItem;
				ReturnJobTests.Get<Control>(screen, "silFlowLayoutPanel1").Refresh();
				ReturnJobTests.Settle();
				UIControler.MainForm.SelectNextControl(place, true, true, true, true);
				ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());
				Assert.Equal(chosen.Code + "/" + chosen.CommunityCode, stored.Settlement + "/" + stored.Community);
			}
		}

		[Fact]
		public void ARegionalAidPlaceChosenAgainIsSavedAfterTheScreenIsRepainted()
		{
			New(2017);
			Quataza.UI.Ddpo.V009.AttZSRR2 screen = Include<Quataza.UI.Ddpo.V009.AttZSRR2>();
			ComboBox place = ReturnJobTests.Get<SilComboBox>(screen, "cmbKrajOpravljanjaED");
			place.Focus();
			place.SelectedIndex = 1;
			UIControler.MainForm.SelectNextControl(place, true, true, true, true);
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());

			// another place chosen on Uredba RDP (investiranje); the screen is painted again (a window passed over it) before it is saved
			place = ReturnJobTests.Get<SilComboBox>(screen, "cmbKrajOpravljanjaED");
			place.Focus();
			RRSettlement first = (RRSettlement)place.SelectedItem;
			place.SelectedIndex = Enumerable.Range(0, place.Items.Count).First(i => ((RRSettlement)place.Items[i]).FullCode != first.FullCode);
			RRSettlement chosen = (RRSettlement)place.SelectedItem;
			ReturnJobTests.Get<Control>(screen, "silFlowLayoutPanel1").Refresh();
			ReturnJobTests.Settle();
			UIControler.MainForm.SelectNextControl(place, true, true, true, true);
			ReturnJobTests.WithDialogs(() => UIControler.UIDocumentControler.Save());

			Quataza.Classes.Ddpo.V009.AttZSRR2 stored = ((Quataza.Classes.Ddpo.V009.Root)UIControler.UIDocumentControler.Root).Envelope.Body.DOD_DDPO.AttZSRR2;
			Assert.Equal(chosen.Code, stored.Settlement);
			Assert.Equal(chosen.CommunityCode, stored.Community);
		}
	}
}

/*
 * Tests SilGrid and SilCheckBox by building each in one window the way designer code does, binding
 * it to attachment 9 data, acting as a user and then checking both the control and the bound
 * objects. Grid and CheckBox do the set-up, while Type and Click stand in for the user. Before
 * each test the constructor resets the program's statics and closes any open document, and Dispose
 * releases the window along with every control added to it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Common.Util;
using Quataza.UI.Common;
using Xunit;
using V010 = Quataza.Classes.Ddd.V010;

namespace Quataza.Tests
{
	/// <summary>The Infragistics stand-in as the controls of Quataza.UI.Common use it, laid out and bound as the forms' designer code does.</summary>
	public class GridStandInTests : IDisposable
	{
		/// <summary>
		/// Grid and CheckBox add their controls to this form and show it, so binding runs as it
		/// would in a live window.
		/// </summary>
		readonly Form _window = new Form();

		public GridStandInTests()
		{
			// no return open: the controls' edit checks let every edit through
			Fineus.Start();
			UIControler.CloseDocument(true);
		}

		public void Dispose()
		{
			_window.Dispose();
		}

		static V010.Att09.RowCData Row(string name, string taxNo, V010.Att09.RowCData.ReliefCTypeEnum relief)
		{
			V010.Att09.RowCData row = new V010.Att09.RowCData();
			row.NameSurname = name;
			row.TaxNo = taxNo;
			row.ReliefType = relief;
			return row;
		}

		/// <summary>A grid of table C of attachment 9, shown and bound to the given rows.</summary>
		SilGrid Grid(V010.Att09.TableCData rows)
		{
			SilBindingSource source = new SilBindingSource();
			SilGrid grid = new SilGrid();
			((ISupportInitialize)source).BeginInit();
			((ISupportInitialize)grid).BeginInit();
			grid.DataSource = source;
			UltraGridBand band = new UltraGridBand("RowCData", -1);
			string[] keys = { "NameSurname", "TaxNo", "ReliefType", "EmploymentDate" };
			for (int i = 0; i < keys.Length; i++)
			{
				UltraGridColumn column = new UltraGridColumn(keys[i]);
				column.Header.VisiblePosition = i;
				band.Columns.AddRange(new object[] { column });
			}
			grid.DisplayLayout.BandsSerializer.Add(band);
			grid.Size = new System.Drawing.Size(600, 200);
			// While initializing, the source gets only the list type, as designer code sets it, so
			// the grid learns the columns' schema before any data; the real list is assigned only
			// after the window is shown.
			source.DataSource = typeof(V010.Att09.TableCData);
			_window.Controls.Add(grid);
			((ISupportInitialize)source).EndInit();
			((ISupportInitialize)grid).EndInit();
			_window.Show();
			source.DataSource = rows;
			// Lets the message loop process the binding, so the grid holds its rows before the
			// caller asserts.
			Application.DoEvents();
			return grid;
		}

		[Fact]
		public void SilGridShowsTheRowsOfItsList()
		{
			V010.Att09.TableCData rows = new V010.Att09.TableCData();
			rows.Add(Row("Janez Novak", "12345679", V010.Att09.RowCData.ReliefCTypeEnum.A));
			rows.Add(Row("Micka Kovač", "87654321", V010.Att09.RowCData.ReliefCTypeEnum.B));
			SilGrid grid = Grid(rows);

			Assert.Equal(2, grid.Rows.Count);
			Assert.Same(rows[1], grid.Rows[1].ListObject);
			Assert.Equal("Micka Kovač", grid.Rows[1].Cells["NameSurname"].Text);
			Assert.Equal("87654321", grid.Rows[1].Cells["TaxNo"].Text);
			// the enum column shows the text of its drop-down list
			string b = EnumUtil.GetList(typeof(V010.Att09.RowCData.ReliefCTypeEnum)).Single(v => v.Value.Equals(V010.Att09.RowCData.ReliefCTypeEnum.B)).Text;
			Assert.Equal(b, grid.Rows[1].Cells["ReliefType"].Text);

			// A row added to the bound list after binding must reach the grid once the message
			// loop has run.
			rows.Add(Row("Tone Pavček", "11111111", V010.Att09.RowCData.ReliefCTypeEnum.A));
			Application.DoEvents();
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal("Tone Pavček", grid.Rows[2].Cells["NameSurname"].Text);
		}

		static void Type(SilGrid grid, UltraGridCell cell, string text)
		{
			// Activating the cell and starting edit mode puts the typed text into the grid's
			// editor, and UpdateData commits that pending edit to the bound row.
			cell.Activate();
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			grid.UpdateData();
		}

		[Fact]
		public void AnEditedCellIsWrittenToItsRowObject()
		{
			V010.Att09.TableCData rows = new V010.Att09.TableCData();
			rows.Add(Row("Janez Novak", "12345679", V010.Att09.RowCData.ReliefCTypeEnum.A));
			rows.Add(Row("Micka Kovač", "87654321", V010.Att09.RowCData.ReliefCTypeEnum.B));
			SilGrid grid = Grid(rows);

			Type(grid, grid.Rows[1].Cells["NameSurname"], "Micka Novak");
			// The date is typed as day.month.year, so "15.3.2016" must be read as 15 March 2016.
			Type(grid, grid.Rows[1].Cells["EmploymentDate"], "15.3.2016");

			Assert.Equal("Micka Novak", rows[1].NameSurname);
			Assert.Equal(new DateTime(2016, 3, 15), rows[1].EmploymentDate);
			// Row 0 must keep its name, so the edits reach only the active row.
			Assert.Equal("Janez Novak", rows[0].NameSurname);
		}

		[Fact]
		public void ANonEditableSilGridKeepsItsRowObjectUnchanged()
		{
			V010.Att09.TableCData rows = new V010.Att09.TableCData();
			rows.Add(Row("Janez Novak", "12345679", V010.Att09.RowCData.ReliefCTypeEnum.A));
			SilGrid grid = Grid(rows);
			// Editable is switched off after binding, so the same typing steps that change a row
			// in the edit test must leave this one unchanged.
			grid.Editable = false;

			Type(grid, grid.Rows[0].Cells["NameSurname"], "Micka Novak");

			Assert.Equal("Janez Novak", rows[0].NameSurname);
		}

		/// <summary>The statement check box of attachment 9, shown and bound to the attachment.</summary>
		SilCheckBox CheckBox(V010.Att09 attachment)
		{
			SilBindingSource source = new SilBindingSource();
			SilCheckBox checkBox = new SilCheckBox();
			((ISupportInitialize)source).BeginInit();
			checkBox.BeginInit();
			source.DataSource = typeof(V010.Att09);
			checkBox.DataBindings.Add(new Binding("Checked", source, "StatementAtt9", true));
			_window.Controls.Add(checkBox);
			_window.Controls.Add(new TextBox());
			((ISupportInitialize)source).EndInit();
			checkBox.EndInit();
			_window.Show();
			source.DataSource = attachment;
			Application.DoEvents();
			return checkBox;
		}

		static void Click(SilCheckBox checkBox)
		{
			// OnClick is protected on Control, so it is called through reflection to run the check
			// box's own click handling.
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(checkBox, new object[] { EventArgs.Empty });
			// The binding keeps its default update mode, so Checked is written back to
			// StatementAtt9 only when the form validates its children.
			checkBox.FindForm().ValidateChildren();
		}

		[Fact]
		public void SilCheckBoxShowsAndWritesItsBoundProperty()
		{
			V010.Att09 attachment = new V010.Att09();
			attachment.StatementAtt9 = true;
			SilCheckBox checkBox = CheckBox(attachment);
			Assert.True(checkBox.Checked);

			Click(checkBox);

			Assert.False(checkBox.Checked);
			Assert.False(attachment.StatementAtt9);
		}

		[Fact]
		public void AReadOnlySilCheckBoxRefusesTheClick()
		{
			V010.Att09 attachment = new V010.Att09();
			SilCheckBox checkBox = CheckBox(attachment);
			checkBox.ReadOnly = true;

			Click(checkBox);

			Assert.False(checkBox.Checked);
			Assert.False(attachment.StatementAtt9);
		}
	}
}

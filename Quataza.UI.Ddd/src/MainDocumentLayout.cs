/*
 * Lays out the plain main-document screens of Fineus V006-V010: one scrolling column of fields,
 * each bound by name to a SilBindingSource whose DataSource is the version's type (or the type of
 * the part that holds them), so that the rows, check boxes, radio buttons, dates and grids take
 * their labels from the fields' captions, as on the other screens. Rows and grids that the
 * version's calculator fills are read-only. The fields under a check box follow it as on the V005
 * screen: enabled only while it is ticked, and emptied when the user unticks it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd
{
	internal static class MainDocumentLayout
	{
		/// <summary>The column that fills the screen and scrolls.</summary>
		internal static SilFlowLayoutPanel Column(BaseFormControl screen)
		{
			SilFlowLayoutPanel column = new SilFlowLayoutPanel();
			column.Name = "silFlowLayoutPanel1";
			// placed by the flow, as its fields have no set locations
			column.RuntimeOptimization = false;
			column.FlowDirection = FlowDirection.TopDown;
			column.WrapContents = false;
			column.AutoScroll = true;
			column.Dock = DockStyle.Fill;
			screen.Controls.Add(column);
			return column;
		}

		internal static void Heading(Control column, string text)
		{
			Label heading = new Label();
			heading.AutoSize = true;
			heading.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			heading.Margin = new Padding(3, 12, 3, 3);
			heading.Text = text;
			column.Controls.Add(heading);
		}

		/// <summary>The document types of the period, as the V005 screen lists them (BindControls fills it).</summary>
		internal static SilComboBox TypeOfDocument(Control column, SilBindingSource document)
		{
			Heading(column, "Vrsta dokumenta");
			SilComboBox combo = new SilComboBox();
			combo.Name = "cbTypeOfDocument";
			combo.Size = new Size(450, 21);
			combo.MaxDropDownItems = 15;
			combo.ValueMember = "Code";
			combo.DisplayMember = "Name";
			combo.DataBindings.Add(new Binding("SelectedValue", document, "TypeOfDocument", true));
			column.Controls.Add(combo);
			return combo;
		}

		/// <summary>
		/// The reference date is the date of receipt in the web app type where it is set, today
		/// otherwise, as on the V005 screen.
		/// </summary>
		internal static void ListTypesOfDocument(SilComboBox combo, DateTime periodEnd, IRoot root)
		{
			combo.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, (Config.AppType != AppTypeEnum.BackEnd || root.MetaData.ReceivedOn == null) ? DateTime.Today : root.MetaData.ReceivedOn.Value).ToArray();
		}

		/// <summary>One radio button per named value of the enum field, in a group of their own.</summary>
		internal static void Choice(Control column, SilBindingSource source, string field, params string[] values)
		{
			SilFlowLayoutPanel group = new SilFlowLayoutPanel();
			group.AutoSize = true;
			group.RuntimeOptimization = false;
			group.FlowDirection = FlowDirection.TopDown;
			foreach (string value in values)
			{
				SilRadioButton button = new SilRadioButton();
				button.BeginInit();
				button.Name = field + value;
				button.AutoSize = true;
				button.CheckedValue = value;
				button.DataBindings.Add(new Binding("CheckedEnumValue", source, field, true));
				group.Controls.Add(button);
				button.EndInit();
			}
			column.Controls.Add(group);
		}

		/// <summary>A binding source of a part of the main document: of its type, until BindControls gives it the part.</summary>
		internal static SilBindingSource Source(Type part)
		{
			SilBindingSource source = new SilBindingSource();
			((ISupportInitialize)source).BeginInit();
			source.DataSource = part;
			((ISupportInitialize)source).EndInit();
			return source;
		}

		/// <summary>
		/// One check box per field, labelled with the field's caption of the given index; each
		/// under the given box, if any. The last is returned, for the fields under it.
		/// </summary>
		internal static SilCheckBox Boxes(Control column, SilBindingSource source, string fields, int caption = 0, SilCheckBox under = null)
		{
			SilCheckBox box = null;
			foreach (string field in fields.Split(' '))
			{
				box = new SilCheckBox();
				box.BeginInit();
				box.Name = field;
				box.AttributeIndex = caption;
				box.AutoSize = true;
				box.MaximumSize = new Size(900, 0);
				box.DataBindings.Add(new Binding("Checked", source, field, true));
				column.Controls.Add(box);
				box.EndInit();
				// Mono cuts a check box's caption on one line at its maximum width: a long caption is
				// given the lines it takes in that width
				Size text = new Size(box.MaximumSize.Width - 24, 0);
				if (TextRenderer.MeasureText(box.Text, box.Font).Width > text.Width)
				{
					box.AutoSize = false;
					box.Size = new Size(box.MaximumSize.Width, TextRenderer.MeasureText(box.Text, box.Font, text, TextFormatFlags.WordBreak).Height + 6);
				}
				Follow(under, box);
			}
			return box;
		}

		/// <summary>
		/// One row per field, in the given order, in a table of three columns (number, caption,
		/// value), from which the print takes such rows, as on the other screens; those named in
		/// computed are read-only; under the given box, if any.
		/// </summary>
		internal static void Rows(Control column, SilBindingSource source, string fields, string computed = "", SilCheckBox under = null)
		{
			string[] calculated = computed.Split(' ');
			SilTableLayoutPanel table = Table();
			foreach (string field in fields.Split(' '))
			{
				SilTableProperty row = new SilTableProperty();
				row.BeginInit();
				row.Name = field;
				// The number column takes a row's number (a short caption 0), the caption column
				// the field's caption 1, or its caption 0 where it has no other.
				if ((source.GetFieldCaption(field, 0) ?? "").Length > 5)
				{
					row.AttributeIndexFirstLabel = -1;
					if (source.GetFieldCaption(field, 1) == null)
						row.AttributeIndexSecondLabel = 0;
				}
				row.DataBindings.Add(new Binding("Value", source, field, true));
				row.ReadOnly = calculated.Contains(field);
				row.Size = new Size(900, 26);
				// placed in its row: Mono's ErrorProvider puts its icon into the table, and its table
				// layout, finding no place in the last row for an unplaced row after it, throws
				table.Controls.Add(row, 0, table.RowCount++);
				table.SetColumnSpan(row, 3);
				row.EndInit();
			}
			column.Controls.Add(table);
			Follow(under, table);
		}

		/// <summary>
		/// One date per field, in a table as the rows': the field's caption and a date editor bound
		/// to it, each placed in its cell; under the given box, if any.
		/// </summary>
		internal static void Dates(Control column, SilBindingSource source, string fields, SilCheckBox under = null)
		{
			SilTableLayoutPanel table = Table();
			foreach (string field in fields.Split(' '))
			{
				Label caption = new Label();
				caption.AutoSize = true;
				caption.Anchor = AnchorStyles.Left;
				caption.Text = source.GetFieldCaption(field, 0);
				table.Controls.Add(caption, 0, table.RowCount);
				table.SetColumnSpan(caption, 2);
				SilDateTimeEditor date = new SilDateTimeEditor();
				date.BeginInit();
				date.Name = field;
				date.Size = new Size(100, 21);
				date.DataBindings.Add(new Binding("Value", source, field, true));
				table.Controls.Add(date, 2, table.RowCount++);
				date.EndInit();
			}
			column.Controls.Add(table);
			Follow(under, table);
		}

		/// <summary>
		/// The detail (rows, dates, a grid, a box) under a box, as on the V005 screen: enabled only
		/// while the box is ticked, also as the binding ticks it when a return is opened; unticked
		/// by the user, outside binding, the box empties it, so that the return no longer holds it.
		/// </summary>
		internal static void Follow(SilCheckBox box, Control detail)
		{
			if (box == null)
				return;
			EventHandler enable = delegate { detail.Enabled = box.Checked && box.Enabled; };
			box.CheckedChanged += enable;
			box.EnabledChanged += enable;
			// the binding ticks it unannounced when the screen comes into its window
			box.BindingContextChanged += enable;
			enable(box, EventArgs.Empty);
			box.CheckedChanged += delegate
			{
				if (!box.Checked && !box.BindingInProgress)
					Empty(detail);
			};
		}

		/// <summary>
		/// Boxes unticked (so that theirs are emptied too), dates and texts null, as in a return not
		/// filled there, and a grid's rows removed, each written to the return at once.
		/// </summary>
		static void Empty(Control detail)
		{
			if (detail is SilGrid)
				((BindingSource)((SilGrid)detail).DataSource).Clear();
			foreach (Control inner in detail.Controls)
				Empty(inner);
			foreach (Binding binding in detail.DataBindings)
			{
				if (detail is CheckBox)
				{
					((CheckBox)detail).Checked = false;
					binding.WriteValue();
				}
				else
				{
					binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, false).SetValue(binding.BindingManagerBase.Current, null);
					binding.ReadValue();
				}
			}
		}

		/// <summary>
		/// A table of the document in a grid, one column per field, as the V005 screen shows its
		/// business units; read-only where the calculator fills it. A field given a list (in the
		/// fields' order, null for none) is chosen from it, as V005's Občina, SKD and Država are.
		/// </summary>
		internal static SilGrid Grid(Control column, SilBindingSource source, string fields, bool computed = false, params SilComboBox[] lists)
		{
			SilGrid grid = new SilGrid();
			((ISupportInitialize)grid).BeginInit();
			grid.DataSource = source;
			Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand(((Type)source.DataSource).Name, -1);
			// in their order, in which the print puts them
			foreach (string field in fields.Split(' '))
				band.Columns.Add(field).Header.VisiblePosition = band.Columns.Count - 1;
			// each list hidden on the grid, as SilGrid keeps its own editors, and filled as it ends its init
			for (int i = 0; i < lists.Length; i++)
				if (lists[i] != null)
				{
					lists[i].Visible = false;
					grid.Controls.Add(lists[i]);
					((ISupportInitialize)lists[i]).EndInit();
					band.Columns[i].EditorControl = lists[i];
				}
			grid.DisplayLayout.BandsSerializer.Add(band);
			grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			grid.FirstHeaderLineAttributeIndex = 0;
			// no caption of that index: one header line, as on the V005 screen (the default 0 repeats the first)
			grid.SecondHeaderLineAttributeIndex = 6;
			grid.ReadOnly = computed;
			grid.Size = new Size(807, 124);
			column.Controls.Add(grid);
			((ISupportInitialize)grid).EndInit();
			return grid;
		}

		/// <summary>The title of the print, with the return's period, as the V005 screen prints it.</summary>
		internal static string PrintTitle(IRoot root)
		{
			return String.Format("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n" +
				"DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n" +
				"za obdobje od {0} do {1}",
				root.GetPeriodStart().ToShortDateString(),
				root.GetPeriodEnd().ToShortDateString());
		}

		/// <summary>
		/// The taxpayer of part II, as the V005 screen shows it: from the envelope's header the name,
		/// the tax number (read-only) and the addresses; the resident box of the return and the country
		/// of a non-resident, from the source that the version checks, enabled while the box is unticked
		/// and emptied when the user ticks it; the return's community and registration number, and its
		/// activity where the version holds one. Each caption stands beside its box in a bordered table,
		/// which the print keeps.
		/// </summary>
		internal static void Taxpayer(Control column, SilBindingSource taxpayer, SilBindingSource subject, SilBindingSource document, SilBindingSource countries, string country, bool activity = false)
		{
			SilTableLayoutPanel table = Table(250F, 557F);
			Beside(table, taxpayer, "name", taxpayer.GetFieldCaption("name", 2), new SilTextBox());
			SilTextBox taxNumber = new SilTextBox();
			taxNumber.ReadOnly = true;
			Beside(table, taxpayer, "Item", taxpayer.GetFieldCaption("Item", 1), taxNumber);
			Beside(table, taxpayer, "address1", taxpayer.GetFieldCaption("address1", 3), new SilTextBox());
			SilCheckBox resident = new SilCheckBox();
			resident.BeginInit();
			resident.Name = "Resident";
			resident.AutoSize = true;
			resident.DataBindings.Add(new Binding("Checked", subject, "Resident", true));
			table.Controls.Add(resident, 0, table.RowCount++);
			table.SetColumnSpan(resident, 2);
			resident.EndInit();
			SilComboBox residence = Beside(table, countries, country, taxpayer.GetFieldCaption("resident", 5), new SoltatroCountryComboBox(), "SelectedValue");
			EventHandler enable = delegate { residence.Enabled = !resident.Checked; };
			resident.CheckedChanged += enable;
			resident.BindingContextChanged += enable;
			resident.CheckedChanged += delegate
			{
				if (resident.Checked && !resident.BindingInProgress)
					Empty(residence);
			};
			Beside(table, taxpayer, "address2", "Sedež opravljanja dejavnosti v RS:", new SilTextBox());
			Beside(table, document, "CommunityCode", document.GetFieldCaption("CommunityCode", 0), new SilCommunityComboBox(), "SelectedValue");
			Beside(table, subject, "RegistrationNumber", subject.GetFieldCaption("RegistrationNumber", 2), new SilTextBox()).MaxLength = 7;
			if (activity)
				Beside(table, subject, "ActivityCode", subject.GetFieldCaption("ActivityCode", 0), Activities(), "SelectedValue");
			column.Controls.Add(table);
		}

		/// <summary>
		/// A row of a table of two columns: the caption and the box bound to the field, each placed in
		/// its cell.
		/// </summary>
		static T Beside<T>(SilTableLayoutPanel table, SilBindingSource source, string field, string caption, T box, string property = "Text") where T : Control, ISupportInitialize
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Anchor = AnchorStyles.Left;
			label.Text = caption;
			table.Controls.Add(label, 0, table.RowCount);
			box.BeginInit();
			box.Name = field;
			box.Width = 550;
			box.DataBindings.Add(new Binding(property, source, field, true));
			table.Controls.Add(box, 1, table.RowCount++);
			box.EndInit();
			return box;
		}

		/// <summary>The activities (SKD) of the register in force from 2008, as the V005 screen lists them for such periods.</summary>
		internal static SilComboBox Activities()
		{
			SilComboBox list = new SilComboBox();
			list.DataSource = new System.Collections.ArrayList(ActivityNewLoader.Activities);
			list.ValueMember = "Code";
			list.DisplayMember = "Description";
			return list;
		}

		/// <summary>
		/// A table of columns of the given widths, by default three (number, caption, value), bordered,
		/// so that each row lies inside it and the print, which orders the controls by their place,
		/// meets the table first: a row at the table's very place could come before it and stop the
		/// print. The columns take the widths of the row's own, and the print theirs.
		/// </summary>
		static SilTableLayoutPanel Table(params float[] widths)
		{
			SilTableLayoutPanel table = new SilTableLayoutPanel();
			if (widths.Length == 0)
				widths = new[] { 49F, 658F, 100F };
			table.ColumnCount = widths.Length;
			table.AutoSize = true;
			table.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			foreach (float width in widths)
				table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, width));
			return table;
		}
	}
}

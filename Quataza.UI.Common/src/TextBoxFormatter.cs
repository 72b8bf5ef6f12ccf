/*
 * Formats a text box from the FormatAttribute of the property its Text is bound to: amounts,
 * decimals and percentages with digit grouping and their fraction digits, right-aligned; whole
 * numbers grouped unless IntAsPlainText; dates as day.month.year; texts limited to MaxChars. An
 * empty box stands for a null value. The attribute comes from the SilBindingSource of the binding
 * or, for any other source, from the bound property of the source's type.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Common;

namespace Quataza.UI.Common
{
	internal class TextBoxFormatter
	{
		public void Format(TextBox textBox)
		{
			foreach (Binding binding in textBox.DataBindings)
			{
				if (binding.PropertyName == "Text")
				{
					Format(textBox, binding);
				}
			}
		}

		public void Format(TextBox textBox, Binding binding)
		{
			FormatAttribute formatAttribute = GetFormatAttribute(binding);
			if (formatAttribute == null)
			{
				return;
			}

			binding.FormattingEnabled = true;
			binding.NullValue = "";
			binding.Parse += new ConvertEventHandler(ParseDecimal);
			switch (formatAttribute.FormatType)
			{
				case FormatTypeEnum.Currency:
				case FormatTypeEnum.Decimal:
					binding.FormatString = "N" + (formatAttribute.FractionDigitsNullable ?? 2);
					textBox.TextAlign = HorizontalAlignment.Right;
					break;
				case FormatTypeEnum.PositivePercent:
					binding.FormatString = "N" + (formatAttribute.FractionDigitsNullable ?? 2);
					textBox.TextAlign = HorizontalAlignment.Right;
					break;
				case FormatTypeEnum.PositivePercent4:
					binding.FormatString = "N4";
					textBox.TextAlign = HorizontalAlignment.Right;
					break;
				case FormatTypeEnum.Int:
					binding.FormatString = formatAttribute.IntAsPlainText ? "0" : "N0";
					textBox.TextAlign = HorizontalAlignment.Right;
					break;
				case FormatTypeEnum.DateWithoutTime:
					binding.FormatString = "dd.MM.yyyy";
					break;
				case FormatTypeEnum.String:
				case FormatTypeEnum.TaxNo:
					if (formatAttribute.MaxCharsNullable.HasValue)
					{
						textBox.MaxLength = formatAttribute.MaxChars;
					}
					break;
			}
		}

		/// <summary>
		/// Reads a shown amount back as .NET's binding does, digit grouping allowed: Mono's binding
		/// reads it through the decimal converter, which refuses "3.000,00", so the box failed its
		/// validation and kept the focus. Any other text is left to the binding.
		/// </summary>
		private static void ParseDecimal(object sender, ConvertEventArgs e)
		{
			decimal number;
			if ((Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType) == typeof(decimal)
				&& decimal.TryParse(e.Value as string, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
			{
				e.Value = number;
			}
		}

		private static FormatAttribute GetFormatAttribute(Binding binding)
		{
			string field = binding.BindingMemberInfo.BindingField;
			if (binding.DataSource is SilBindingSource)
			{
				return ((SilBindingSource)binding.DataSource).GetFormatAttribute(field);
			}
			if (binding.DataSource == null)
			{
				return null;
			}
			PropertyInfo propertyInfo = binding.DataSource.GetType().GetProperty(field);
			if (propertyInfo == null)
			{
				return null;
			}
			object[] attributes = propertyInfo.GetCustomAttributes(typeof(FormatAttribute), true);
			return attributes.Length > 0 ? (FormatAttribute)attributes[0] : null;
		}
	}
}

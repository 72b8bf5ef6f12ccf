/*
 * Checks that configuration and the form list resolve to loadable types. Each program's
 * App.config, read from the test assembly's folder, must name its form type and eight Quataza
 * types with public parameterless constructors. Every form in FormsLoader.AllForms must create its
 * root, helpers and document controls. GetFormsForPeriod must give one version per year.
 * ResetForms changes the static Config.FormType and clears FormsLoader's private static forms
 * field, and the period test sets Ddd back in finally, so later tests start from that form type.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.UI.Common;
using Xunit;

namespace Quataza.Tests
{
	public class StartTests
	{
		static string ProgramFolder()
		{
			// CodeBase is a file URI; LocalPath turns it into a path, and the trailing slash lets
			// a file name be appended.
			return Path.GetDirectoryName(new Uri(typeof(StartTests).Assembly.CodeBase).LocalPath) + "/";
		}

		[Theory]
		[InlineData("Fineus", "Ddd")]
		[InlineData("Pelias", "Ddpo")]
		public void EveryTypeThatAProgramsSettingsNameIsCreated(string program, string formType)
		{
			XmlDocument config = new XmlDocument();
			config.Load(ProgramFolder() + program + ".App.config");
			Assert.Equal(formType, config.SelectSingleNode("//add[@key='FormType']/@value").Value);
			int created = 0;
			foreach (XmlElement setting in config.SelectNodes("//appSettings/add"))
			{
				string value = setting.GetAttribute("value");
				// Settings whose value does not name a Quataza type are skipped and not counted.
				if (!value.StartsWith("Quataza."))
					continue;
				// With throwOnError true, a name that cannot be loaded fails the test at once
				// instead of giving null.
				Type type = Type.GetType(value, true);
				Assert.NotNull(type.GetConstructor(Type.EmptyTypes));
				created++;
			}
			// Exactly eight Quataza type settings must be present for each program.
			Assert.Equal(8, created);
		}

		static void ResetForms(FormTypeEnum formType)
		{
			Config.FormType = formType;
			// Setting the private static field to null drops the list held for the previous
			// FormType.
			typeof(FormsLoader).GetField("forms", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		[Fact]
		public void EveryTypeThatTheFormListNamesIsCreated()
		{
			Assert.Equal(19, FormsLoader.AllForms.Length);
			foreach (FormDescription form in FormsLoader.AllForms)
			{
				Assert.NotNull(Activator.CreateInstance(form.RootType));
				Assert.NotNull(form.CreateSerializer());
				Assert.NotNull(form.CreateValidator());
				Assert.NotNull(form.CreateCalculator());
				Assert.NotNull(form.CreateRequiredAttValidator());
				Assert.True(form.Documents.Length > 0, form.VersionName);
				foreach (FormDocumentDescription document in form.Documents)
					Assert.True(typeof(BaseFormControl).IsAssignableFrom(Type.GetType(document.Control, true)), document.Control);
			}
		}

		[Fact]
		public void EachPeriodGetsTheVersionValidForIt()
		{
			try
			{
				ResetForms(FormTypeEnum.Ddd);
				// Each year, 1 January to 31 December, must give exactly one form version.
				Assert.Equal(new[] { 1 }, Versions(2006));
				Assert.Equal(new[] { 4 }, Versions(2007));
				Assert.Equal(new[] { 9 }, Versions(2015));
				Assert.Equal(new[] { 10 }, Versions(2017));
				ResetForms(FormTypeEnum.Ddpo);
				Assert.Equal(new[] { 3 }, Versions(2007));
				Assert.Equal(new[] { 8 }, Versions(2016));
				Assert.Equal(new[] { 9 }, Versions(2017));
			}
			finally
			{
				ResetForms(FormTypeEnum.Ddd);
			}
		}

		static int[] Versions(int year)
		{
			FormDescription[] forms = FormsLoader.GetFormsForPeriod(new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31)));
			return Array.ConvertAll(forms, form => form.VersionNumber);
		}
	}
}

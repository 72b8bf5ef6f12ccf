using System;

namespace Quataza.UI.Ddpo.V006
{
	/// <summary>
	/// Names the attachment control that shows a document of the given form version.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class DocumentControlRegistratorAttribute : Attribute
	{
		public DocumentControlRegistratorAttribute(Type controlType, string version)
		{
			ControlType = controlType;
			Version = version;
		}

		public Type ControlType { get; private set; }

		public string Version { get; private set; }
	}

	public static class DocumentVersions
	{
		public static class V006
		{
			public const string Value = "V006";
		}
	}
}

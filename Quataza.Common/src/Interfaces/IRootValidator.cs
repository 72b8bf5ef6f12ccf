namespace Quataza.Common.Interfaces
{
	/// <summary>
	/// Marks the entry validator of a form: it clears the document's errors before validating.
	/// </summary>
	public interface IRootValidator
	{
	}
}

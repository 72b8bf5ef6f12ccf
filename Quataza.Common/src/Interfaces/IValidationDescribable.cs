namespace Quataza.Common.Interfaces
{
	/// <summary>
	/// Marks a data table whose captions describe it in validation messages.
	/// </summary>
	public interface IValidationDescribable
	{
	}
}

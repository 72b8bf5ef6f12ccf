namespace Quataza.Common.Interfaces
{
	/// <summary>
	/// The envelope of a form version (Header, Signatures and its own Body), as written to XML.
	/// </summary>
	public interface IEnvelope
	{
	}
}

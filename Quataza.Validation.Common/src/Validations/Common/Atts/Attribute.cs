namespace Quataza.Validations.Common.Atts
{
	/// <summary>
	/// The format attribute under the name the Ddpo calculators give it for their schema types.
	/// </summary>
	public class Attribute : Quataza.Common.FormatAttribute
	{
		public Attribute(Quataza.Common.FormatTypeEnum formatType) : base(formatType)
		{
		}
	}
}

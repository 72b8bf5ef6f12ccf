using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;

namespace Quataza.Validations.Common
{
	/// <summary>
	/// Validator, ki lahko deluje v drugačnem načinu... namesto validacija obvesti strankine
	/// program o tem, kateri prilogi morajo obvezno biti priloženi (za glavni obrazec). Program ali
	/// uporabnik se nato ne bi smela osredotočiti pri priloženih prilogah, ki niso obvezne, ostalih.
	/// </summary>
	public abstract class RequiredAttValidator : Validator, IRequiredAttValidator
	{		
		/// <summary>
		/// Set once to true and never reset, so later Validate calls on the same instance also run
		/// in mark-only mode.
		/// </summary>
		private bool _onlyMarkRequired;

		public bool OnlyMarkRequired
		{
			get { return _onlyMarkRequired; }
		}
		
		/// <summary>
		/// Runs the normal validation with the flag set; derived validators read OnlyMarkRequired
		/// to mark required attachments instead of reporting errors.
		/// </summary>
		public void MarkRequiredAttachments(IRoot rootInt, ValidationMode validationMode)
		{
			_onlyMarkRequired = true;
			// no extra parameters needed for required atts....
			Validate(rootInt, validationMode);
		}
	}
}

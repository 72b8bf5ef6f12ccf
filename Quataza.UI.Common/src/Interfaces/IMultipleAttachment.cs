namespace Quataza.UI.Common.Interfaces
{
	/// <summary>
	/// An attachment control that shows one of several sub-attachments at a time.
	/// </summary>
	public interface IMultipleAttachment
	{
		int SubAttachmentsCount { get; }
		void LoadSubAttachment(int index);
	}
}

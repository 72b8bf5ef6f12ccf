namespace Quataza.UI.Common.Enumerators
{
	/// <summary>
	/// Where FrmSendLocation sends a prepared return.
	/// </summary>
	public enum SendLocationEnum
	{
		eDavki,
		Floppy,
		Other
	}
}

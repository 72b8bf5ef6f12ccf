namespace Quataza.Common.Interfaces
{
	/// <summary>
	/// A bound list of form objects that keeps its own errors like IDataObject.
	/// </summary>
	public interface IDataList : System.ComponentModel.IBindingList, IDataObject
	{
	}
}

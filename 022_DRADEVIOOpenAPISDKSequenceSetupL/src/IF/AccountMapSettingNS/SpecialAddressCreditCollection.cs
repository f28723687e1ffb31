using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
/// <summary>
/// Special Address and maximum count for each special address collection
/// </summary>
public class SpecialAddressCreditCollection : System.Collections.CollectionBase
{
	/// <summary>
	/// Constructor
	/// </summary>
	public SpecialAddressCreditCollection()
		: base()
	{
		// nothing to do
	}
	/// <summary>
	/// Add Special Address and maximum count for each special address
	/// </summary>
	/// <param name="id" >ID of Special Address</param>
	/// <param name="credit" >Count for each cost</param>
	public int Add(int id, decimal credit)
	{
		// The id and credit are not checked, so duplicate ids can be added; the return value is
		// the zero-based position.
		return this.List.Add(new SpecialAddressCreditSetting(id, credit));
	}
	/// <summary>
	/// Add Special Address and maximum count for each special address
	/// </summary>
	/// <param name="credit" >Special Address and maximum count for each special address</param>
	public int Add(SpecialAddressCreditSetting credit)
	{
		return this.List.Add(credit);
	}
	/// <summary>
	/// Special Address and maximum count for each special address
	/// </summary>
	public SpecialAddressCreditSetting this[int index]
	{
		// The cast throws if the list holds an item that is not a SpecialAddressCreditSetting, and
		// an out-of-range index throws from the underlying list.
		get { return ((SpecialAddressCreditSetting)this.List[index]); }
		set { this.List[index] = value; }
	}
}
}

/*
 * Typed CollectionBase wrapper for LPR queue entries. Add returns the new entry's index, Remove
 * drops the first equal entry, and the indexer casts the entry found by position.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the collection of LPR queue information.
	/// </summary>
	public class LprQueueInfoCollection : CollectionBase
	{
		public LprQueueInfoCollection()
		{
		}

		public int Add(LprQueueInfo value)
		{
			return List.Add(value);
		}

		public void Remove(LprQueueInfo info)
		{
			List.Remove(info);
		}

		public LprQueueInfo this[int index]
		{
			get{return (LprQueueInfo)List[index];}
		}
	}
}

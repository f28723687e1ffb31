/*
 * List of PullApplicationSettingInfo items that supports Add, Remove and lookup by application
 * number rather than by position.
 */
using System.Runtime.CompilerServices;

using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class PullApplicationSettingInfoCollection : CollectionBase
    {
        public PullApplicationSettingInfoCollection()
        {
        }

        public int Add(PullApplicationSettingInfo applicationSettingInfo)
        {
            return this.List.Add(applicationSettingInfo);
        }

        public void Remove(PullApplicationSettingInfo applicationSettingInfo)
        {
            this.List.Remove(applicationSettingInfo);
        }

        /// <summary>
        /// Unlike the positional indexers of the other collections, the argument is matched against
        /// each item's No. The first match in list order wins. An empty list or an unknown number
        /// returns null instead of throwing.
        /// </summary>
        public PullApplicationSettingInfo this[int applicationNo]
        {
            get
            {
                foreach (PullApplicationSettingInfo applicationSettingInfo in this.List)
                {
                    if (applicationSettingInfo.No == applicationNo)
                        return applicationSettingInfo;
                }
                return (PullApplicationSettingInfo)null;
            }
        }
    }
}

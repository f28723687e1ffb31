/*
 * Immutable pair of a group number type and a remaining size for an application group of the pull
 * print service. Both values come only through the constructor, and the remaining size is kept as
 * the string given, without parsing or validation.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プルプリントサービスが持つアプリケーション情報を格納するクラス
    /// </summary>
    public class ApplicationGroupInfo
    {
        #region Member
        private GroupNoType m_GroupNoType;
        private string m_RemainingSize;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationGroupInfo(string remainingSize, GroupNoType GroupNoType)
        {
            m_RemainingSize = remainingSize;
            m_GroupNoType = GroupNoType;
        }
        #endregion
        #region Method
        public GroupNoType GroupNoType
        {
            get { return m_GroupNoType; }
        }
        public string RemainingSize
        {
            get { return m_RemainingSize; }
        }
        #endregion
    }
}

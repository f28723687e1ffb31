/*
 * Plain holder for a single group number, with a public parameterless constructor and a read-write
 * property; the number defaults to 0 and the setter accepts any int without checks.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GroupingSetting設定情報クラスです。
    /// </summary>
    public class GroupingSetting
    {
        #region メンバ変数

        /// <summary>
        /// GroupNo
        /// </summary>
        private int m_GroupNo;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GroupingSetting()
        { }
        #endregion

        #region プロパティ

        /// <summary>
        /// GroupNoを取得または設定します。
        /// </summary>
        public int GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }
        #endregion
    }
}

/*
 * Combines one string entry with three nested setting objects for file type, resolution and color.
 * Clone copies the string and, for each nested object that is present, stores that object's own
 * Clone result. Equals checks Entry and then the three nested objects in declaration order,
 * returning false at the first difference. The nested objects start null, and both methods treat
 * null as a value in its own right.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanSettingNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// ScanSettingNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ScanSetting
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// Entry
		/// </summary>
        private string m_Entry;
		/// <summary>
		/// FileTypeSetting
		/// </summary>
        private FileTypeSetting m_FileTypeSetting;
		/// <summary>
		/// ResolutionSetting
		/// </summary>
        private ResolutionSetting m_ResolutionSetting;
		/// <summary>
		/// ColorSetting
		/// </summary>
        private ColorSetting m_ColorSetting;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public ScanSetting()
        	{
			// The three nested settings start null. Entry needs no such line, because string
			// fields default to null.
			m_FileTypeSetting = null;
			m_ResolutionSetting = null;
			m_ColorSetting = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ScanSetting Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            ScanSetting objReturn = new ScanSetting();
            // Entry is shared by reference, which is enough because strings are immutable.
            objReturn.Entry = this.m_Entry;
            
            // Each nested object is handled on its own. A setting with only ResolutionSetting
            // present yields a copy whose other two settings are still null.
            if (m_FileTypeSetting != null)
            	{
				// The copy takes FileTypeSetting's Clone result, not the original reference.
				objReturn.FileTypeSetting = m_FileTypeSetting.Clone();
				}
            if (m_ResolutionSetting != null)
            	{
				objReturn.ResolutionSetting = m_ResolutionSetting.Clone();
				}
            if (m_ColorSetting != null)
            	{
				objReturn.ColorSetting = m_ColorSetting.Clone();
				}
			return objReturn;
            }
        /// <summary>
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
        #region 免責
        #endregion
        public bool Equals(ScanSetting obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_Entry == null) && (obj.Entry != null) || (m_Entry != null) && (obj.Entry == null)) return false;
                // Entry must match exactly by ordinal comparison, and null matches only null.
                if ((m_Entry != null) && (obj.Entry != null) && (!obj.Entry.Equals(m_Entry))) return false;
                // FileTypeSetting present on only one side makes the settings unequal.
                if ((m_FileTypeSetting == null) && (obj.FileTypeSetting != null) || (m_FileTypeSetting != null) && (obj.FileTypeSetting == null)) return false;
                // When both are present, FileTypeSetting's own Equals decides.
                if ((m_FileTypeSetting != null) && (obj.FileTypeSetting != null) && (!obj.FileTypeSetting.Equals(m_FileTypeSetting))) return false;
                // Resolution is checked only after Entry and file type have matched.
                if ((m_ResolutionSetting == null) && (obj.ResolutionSetting != null) || (m_ResolutionSetting != null) && (obj.ResolutionSetting == null)) return false;
                if ((m_ResolutionSetting != null) && (obj.ResolutionSetting != null) && (!obj.ResolutionSetting.Equals(m_ResolutionSetting))) return false;
                // Color is the last field checked.
                if ((m_ColorSetting == null) && (obj.ColorSetting != null) || (m_ColorSetting != null) && (obj.ColorSetting == null)) return false;
                if ((m_ColorSetting != null) && (obj.ColorSetting != null) && (!obj.ColorSetting.Equals(m_ColorSetting))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // All four fields matched, for example the same Entry and all three nested settings
            // null on both sides.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// Entry
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Entry
			{
            // Any string is accepted, null included.
            set
                {
				m_Entry = value;
				}
            get
                {
                return m_Entry;
				}
			}
        /// <summary>
        /// FileTypeSetting
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public FileTypeSetting FileTypeSetting
			{
            // The reference is stored directly; unlike in Clone, no clone is taken on assignment.
            set
                {
				m_FileTypeSetting = value;
				}
            get
                {
                return m_FileTypeSetting;
				}
			}
        /// <summary>
        /// ResolutionSetting
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public ResolutionSetting ResolutionSetting
			{
            // The value is stored as given, so the caller and this setting share the same object.
            set
                {
				m_ResolutionSetting = value;
				}
            get
                {
                return m_ResolutionSetting;
				}
			}
        /// <summary>
        /// ColorSetting
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public ColorSetting ColorSetting
			{
            set
                {
				m_ColorSetting = value;
				}
            get
                {
                return m_ColorSetting;
				}
			}
		#endregion
		}
}

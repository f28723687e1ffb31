/*
 * Holds a single Enable string that is null on creation. Clone copies it into a new SslSetting,
 * and SecondarySetting.Clone calls it to copy its SSL setting.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    public class SslSetting
    {
      private string m_Enable = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public SslSetting()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public SslSetting Clone()
      {
        // Only an immutable string is copied, so the clone is fully separate from the original.
        SslSetting ret = new SslSetting();
        // ------ プロパティ ------
        ret.Enable = m_Enable;

        return ret;
      }

      /// <summary>
      /// Enable
      /// </summary>
      public string Enable
      {
        set
        {
          m_Enable = value;
        }
        get
        {
          return m_Enable;
        }
      }
    }
}

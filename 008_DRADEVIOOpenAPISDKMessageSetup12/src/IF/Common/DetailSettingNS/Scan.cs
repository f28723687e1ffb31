/*
 * Holds two optional sub-settings, TypeS and TypeD, as plain references; the class adds no logic
 * of its own.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class Scan
    {
      private TypeS m_TypeS;
      private TypeD m_TypeD;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public Scan()
      {
        // Both start null, and the two are independent: setting one never touches the other.
        m_TypeS = null;
        m_TypeD = null;
      }

      /// <summary>
      /// TypeS
      /// </summary>
      public TypeS TypeS
      {
        set
        {
          m_TypeS = value;
        }
        get
        {
          return m_TypeS;
        }
      }

      /// <summary>
      /// TypeD
      /// </summary>
      public TypeD TypeD
      {
        set
        {
          m_TypeD = value;
        }
        get
        {
          return m_TypeD;
        }
      }
    }
}

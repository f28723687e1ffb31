/*
 * Holds four settings: an optional JobNotifySetting, an optional JobTicketSkip and two strings,
 * AuthenticationType and InitialMode. Clone copies the strings and clones each nested object;
 * Equals compares the four in the order JobNotifySetting, AuthenticationType, JobTicketSkip,
 * InitialMode and stops at the first difference.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class ScanTypeDFunction
    {
      private JobNotifySetting m_JobNotifySetting;
      /// <summary>
      /// The two strings start null through their initializers and the two object fields through
      /// the constructor, so a new instance has all four unset.
      /// </summary>
      private string m_AuthenticationType = null;
      private JobTicketSkip m_JobTicketSkip;
      private string m_InitialMode = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public ScanTypeDFunction()
      {
        m_JobNotifySetting = null;
        m_JobTicketSkip = null;
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public ScanTypeDFunction Clone()
      {
        // Nested objects that are null are left null in the copy; present ones are copied through
        // their own Clone rather than by assigning this instance's references.
        ScanTypeDFunction ret = new ScanTypeDFunction();
        // ------ プロパティ ------
        if (m_JobNotifySetting != null)
        {
          ret.JobNotifySetting = m_JobNotifySetting.Clone();
        }

        ret.AuthenticationType = m_AuthenticationType;
        if (m_JobTicketSkip != null)
        {
          ret.JobTicketSkip = m_JobTicketSkip.Clone();
        }

        ret.InitialMode = m_InitialMode;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(ScanTypeDFunction obj)
      {
        // A null argument returns false. Null on both sides counts as equal for every field; each
        // else-if branch compares values only when both sides are set.
        if (obj != null)
        {
          // ------ プロパティ ------
          if ((m_JobNotifySetting == null && obj.JobNotifySetting != null)
            || (m_JobNotifySetting != null && obj.JobNotifySetting == null))
          {
            return false;
          }
          else if (m_JobNotifySetting != null && obj.JobNotifySetting != null && !obj.JobNotifySetting.Equals(m_JobNotifySetting))
          {
            return false;
          }
          // AuthenticationType
          if ((m_AuthenticationType == null && obj.AuthenticationType != null)
            || (m_AuthenticationType != null && obj.AuthenticationType == null))
          {
            return false;
          }
          else if (m_AuthenticationType != null && obj.AuthenticationType != null && !obj.AuthenticationType.Equals(m_AuthenticationType))
          {
            return false;
          }
          if ((m_JobTicketSkip == null && obj.JobTicketSkip != null)
            || (m_JobTicketSkip != null && obj.JobTicketSkip == null))
          {
            return false;
          }
          else if (m_JobTicketSkip != null && obj.JobTicketSkip != null && !obj.JobTicketSkip.Equals(m_JobTicketSkip))
          {
            // JobTicketSkip equality is delegated to its own Equals, called on obj's instance with
            // this one's as parameter.
            return false;
          }
          // InitialMode
          if ((m_InitialMode == null && obj.InitialMode != null)
            || (m_InitialMode != null && obj.InitialMode == null))
          {
            return false;
          }
          else if (m_InitialMode != null && obj.InitialMode != null && !obj.InitialMode.Equals(m_InitialMode))
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        // Reached both when all fields match and when all are null, so two freshly built instances
        // compare equal.
        return true;
      }

      /// <summary>
      /// JobNotifySetting
      /// </summary>
      public JobNotifySetting JobNotifySetting
      {
        set
        {
          m_JobNotifySetting = value;
        }
        get
        {
          return m_JobNotifySetting;
        }
      }

      /// <summary>
      /// AuthenticationType
      /// </summary>
      public string AuthenticationType
      {
        set
        {
          m_AuthenticationType = value;
        }
        get
        {
          return m_AuthenticationType;
        }
      }

      /// <summary>
      /// JobTicketSkip
      /// </summary>
      public JobTicketSkip JobTicketSkip
      {
        set
        {
          m_JobTicketSkip = value;
        }
        get
        {
          return m_JobTicketSkip;
        }
      }

      /// <summary>
      /// InitialMode
      /// </summary>
      public string InitialMode
      {
        set
        {
          // InitialMode is stored as given, with no check of its content.
          m_InitialMode = value;
        }
        get
        {
          return m_InitialMode;
        }
      }


    }
}

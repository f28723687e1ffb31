/*
 * Groups scan settings: a job-notification object, an authentication type, a job-ticket-skip
 * object and an initial mode. All are plain references with no validation.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class ScanTypeDFunction
    {
      private JobNotifySetting m_JobNotifySetting;
      /// <summary>
      /// These null initializers and the constructor's null assignments for the object fields have
      /// the same effect as the defaults, so every member starts unset.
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
        // Returns null until assigned, so callers reading JobTicketSkip.Enable must check the
        // reference first.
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
          m_InitialMode = value;
        }
        // Raw text that is not parsed; allowed modes are not enforced here.
        get
        {
          return m_InitialMode;
        }
      }


    }
}

/*
 * Exposes proxy and SMTP settings as read-only static properties. Each get reads
 * MyData.ServerSettings at that moment, so callers see the current shared values rather than a
 * copy taken earlier. Values pass through unchanged except SMTPServerProtocol, which is turned
 * into an integer.
 */
using Norrator.Settings;

namespace Norrator.SDK.Connectors
{
  public class ServerSettings
  {
    public static bool UseProxyServer
    {
      get
      {
        return MyData.ServerSettings.UseProxy;
      }
    }

    public static bool UseSystemProxyServer
    {
      get
      {
        return MyData.ServerSettings.UseSystemProxy;
      }
    }

    public static string ProxyServerAddress
    {
      get
      {
        return MyData.ServerSettings.ProxyServerAddress;
      }
    }

    public static int ProxyServerPort
    {
      get
      {
        return MyData.ServerSettings.ProxyServerPort;
      }
    }

    public static bool ProxyServerUsesAuthentication
    {
      get
      {
        return MyData.ServerSettings.ProxyUsesAuthentication;
      }
    }

    public static string ProxyServerUsername
    {
      get
      {
        return MyData.ServerSettings.ProxyServerUsername;
      }
    }

    public static string ProxyServerPassword
    {
      get
      {
        return MyData.ServerSettings.ProxyServerPassword;
      }
    }

    public static int SMTPServerProtocol
    {
      get
      {
        // The cast gives the enum's underlying number, so callers compare against integers, not
        // the settings enum.
        return (int)MyData.ServerSettings.SmtpProtocol;
      }
    }

    public static string SMTPServerAddress
    {
      get
      {
        return MyData.ServerSettings.SmtpServerAddress;
      }
    }

    public static int SMTPServerPort
    {
      get
      {
        return MyData.ServerSettings.SmtpServerPort;
      }
    }

    public static bool SMTPUsesAuthentication
    {
      get
      {
        return MyData.ServerSettings.SmtpServerUseAuthentication;
      }
    }

    public static string SMTPServerDomain
    {
      get
      {
        return MyData.ServerSettings.SmtpServerDomain;
      }
    }

    public static string SMTPServerUsername
    {
      get
      {
        return MyData.ServerSettings.SmtpServerUserName;
      }
    }

    public static string SMTPServerPassword
    {
      get
      {
        return MyData.ServerSettings.SmtpServerUserPassword;
      }
    }

    public static bool SMTPSSL
    {
      get
      {
        return MyData.ServerSettings.SmtpSSL;
      }
    }

    /// <summary>
    /// Returned as the int stored in settings, not as a bool like SMTPSSL.
    /// </summary>
    public static int SMTPImplicitSSL
    {
      get
      {
        return MyData.ServerSettings.SmtpImplicitSSL;
      }
    }
  }
}

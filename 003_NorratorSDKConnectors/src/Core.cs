/*
 * Publishes Data.MBNET as the static, assignable string MailLicense.
 */
using Norrator.Settings;
using Norrator.Core;

namespace Norrator.SDK.Connectors
{
  public class Core
  {
    public static string MailLicense = Data.MBNET;      
  }
}

/*
 * Runs one configured trigger against a list of name/value variables and returns whether it
 * passed. Mail triggers expand their text through Store.Variables.ParseVariable and send it either
 * with the MailBee SMTP client or through Exchange.Mail, chosen by the global server settings in
 * MyData. Script triggers hand the variables to a VBS runner. Condition triggers expand two
 * operands and compare them with the configured operator. Progress, results and errors go out
 * through LogEvent, which every branch raises.
 */
using System;
using System.Collections.Generic;

using Norrator.Language;
using Norrator.Log;
using Norrator.Settings;
using Norrator.Settings.Triggers;

namespace Norrator.Core.Triggers
{
    public class Trigger
    {
        /// <summary>
        /// Raised with a null sender for each progress, result and error message, at Debug,
        /// Detailed or Error level.
        /// </summary>
        public event EventHandler<LogEventArgs> LogEvent;

        /// <summary>
        /// Returns true for mail triggers whatever the send outcome, the script's result for script
        /// triggers, the comparison for conditions, and true for any other type. The variables list
        /// is passed by ref and handed on by ref to the script runner, so a list that runner
        /// replaces reaches the caller.
        /// </summary>
        public bool ExecuteTrigger(TriggerSettings trigger, ref List<KeyValuePair<string, string>> variables)
        {
            if (trigger.Type == Norrator.Settings.Triggers.Type.Mail)
            {
                // The protocol comes from global settings, not from the trigger, so every mail
                // trigger uses the same transport; a protocol value with no case here sends
                // nothing and still returns true.
                switch (MyData.ServerSettings.SmtpProtocol)
                {
                    case ServerSettings.ProtocolType.SMTP:
                        {
                            try
                            {
                                // The constructor argument is a Base64 constant decoded with the
                                // system default encoding; the using block disposes the client
                                // after the send or when an exception leaves the block.
                                using (MailBee.SmtpMail.Smtp mailServer = new MailBee.SmtpMail.Smtp(System.Text.Encoding.Default.GetString(Convert.FromBase64String(Data.MBNET))))
                                {
                                    // With a user name set, the server is added with the stored
                                    // credentials; otherwise it is added with its address alone.
                                    if (!String.IsNullOrEmpty(MyData.ServerSettings.SmtpServerUserName))
                                    {
                                        mailServer.SmtpServers.Add(MyData.ServerSettings.SmtpServerAddress, MyData.ServerSettings.SmtpServerUserName, MyData.ServerSettings.SmtpServerUserPassword);
                                    }
                                    else
                                    {
                                        mailServer.SmtpServers.Add(MyData.ServerSettings.SmtpServerAddress);
                                    }

                                    // Index 0 is the server added just above, so the port and the
                                    // SSL mode below apply to it.
                                    mailServer.SmtpServers[0].Port = MyData.ServerSettings.SmtpServerPort;
                                    // The sender is expanded like every other text field, so it
                                    // may be built from variables.
                                    mailServer.From.AsString = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.FromAddresses);

                                    // With SSL on, STARTTLS is required and the send fails if
                                    // the server does not offer it.
                                    if (MyData.ServerSettings.SmtpSSL)
                                        mailServer.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;

                                    LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_ComposingMail, LogType.Debug));

                                    // The same expanded body is sent twice, as plain text and
                                    // wrapped in html and body tags as HTML, so any markup in the
                                    // body stays markup in the HTML part.
                                    mailServer.Charset = "UTF-8";
                                    mailServer.BodyPlainText = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.Body);
                                    mailServer.BodyHtmlText = "<html><body>" + Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.Body) + "</body></html>";
                                    mailServer.Subject = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.Subject);

                                    if (trigger.Settings.ToAddresses != null)
                                    {
                                        // Recipients are expanded, then split on semicolons, so a
                                        // value like "A;B" adds A and B as separate entries; a
                                        // null setting adds none, and Cc and Bcc below follow the
                                        // same rule.
                                        string[] addresses = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.ToAddresses).Split(';');
                                        foreach (String address in addresses)
                                        {
                                            mailServer.To.Add(address);
                                        }
                                    }

                                    if (trigger.Settings.CCAddresses != null)
                                    {
                                        string[] addresses = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.CCAddresses).Split(';');
                                        foreach (String address in addresses)
                                        {
                                            mailServer.Cc.Add(address);
                                        }
                                    }

                                    if (trigger.Settings.BCCAddresses != null)
                                    {
                                        string[] addresses = Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.BCCAddresses).Split(';');
                                        foreach (String address in addresses)
                                        {
                                            mailServer.Bcc.Add(address);
                                        }
                                    }

                                    LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_SendingMail, LogType.Debug));
                                    // Any exception from composing or sending lands in the catch
                                    // below, which logs it as an Error and lets the method go on
                                    // to return true.
                                    mailServer.Send();
                                    LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_SendingOk, LogType.Debug));
                                }
                            }
                            catch (Exception e)
                            {
                                LogEvent(null, new LogEventArgs(String.Format(Resource.Process_TriggerNok, e.Message), LogType.Error));
                            }
                            break;
                        }
                    // Exchange and Office 365 share one path; the flag passed first is true only
                    // for Office 365.
                    case ServerSettings.ProtocolType.Exchange:
                    case ServerSettings.ProtocolType.Office365:
                        {
                            LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_ComposingMail, LogType.Debug));

                            try
                            {
                                LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_ComposingMail, LogType.Debug));
                                LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_SendingMail, LogType.Debug));

                                // Carries the same fields as the SMTP path as arguments, but the
                                // body goes as HTML only, and each recipient list is the expanded
                                // setting split on semicolons, or null when the setting is null.
                                Exchange.Mail.Instance.CreateAndSend(MyData.ServerSettings.SmtpProtocol == ServerSettings.ProtocolType.Office365, MyData.ServerSettings.SmtpServerAddress, MyData.ServerSettings.SmtpServerDomain, MyData.ServerSettings.SmtpServerUserName, MyData.ServerSettings.SmtpServerUserPassword, Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.Subject), "<html><body>" + Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.Body) + "</body></html>", Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.FromAddresses), trigger.Settings.ToAddresses != null ? Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.ToAddresses).Split(';') : null, trigger.Settings.CCAddresses != null ? Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.CCAddresses).Split(';') : null, trigger.Settings.BCCAddresses != null ? Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.BCCAddresses).Split(';') : null, null);

                                LogEvent(null, new LogEventArgs(Resource.Trigger_Mail_SendingOk, LogType.Debug));
                            }
                            catch (Exception e)
                            {
                                LogEvent(null, new LogEventArgs(String.Format(Resource.Process_TriggerNok, e.Message), LogType.Error));
                            }
                            break;
                        }
                }

                // Reached after either send path, including when sending failed and was only
                // logged.
                return true;
            }
            else if (trigger.Type == Norrator.Settings.Triggers.Type.Script)
            {
                LogEvent(null, new LogEventArgs(Resource.Trigger_Script_Executing, LogType.Debug));

                // A new VBS runner is created for every script trigger.
                Norrator.Settings.Script.VBS script = new Norrator.Settings.Script.VBS();
                bool scriptResult = true;

                // A false return from ExecuteScript fails the trigger outright; otherwise the out
                // value scriptResult decides, so a script that runs but reports false also fails
                // it.
                if (!script.ExecuteScript(ref variables, trigger.Settings.Code, trigger.Settings.Path, trigger.Settings.Arguments, out scriptResult, true))
                {
                    return false;
                }

                return scriptResult;

            }
            else if (trigger.Type == Norrator.Settings.Triggers.Type.Condition)
            {
                // Stays false when the operand matches none of the cases, so an unknown operator
                // fails the condition.
                bool ok = false;

                LogEvent(null, new LogEventArgs(String.Format(Resource.Trigger_Condition_Evaluating, trigger.Settings.Operand), LogType.Debug));

                // A missing operand becomes an empty string rather than null; with no right
                // operand, Contains, StartsWith and EndsWith are then true for any left value,
                // since every string contains, starts and ends with the empty string.
                String leftOperator = trigger.Settings.LeftOperator == null ? String.Empty : Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.LeftOperator);
                String rightOperator = trigger.Settings.RightOperator == null ? String.Empty : Norrator.Settings.Store.Variables.ParseVariable(variables, trigger.Settings.RightOperator);

                if (trigger.Settings.Operand == ExpressionOperand.Contains)
                {
                    // Case-sensitive: "Error 42" contains "Error" but not "error".
                    ok = leftOperator.Contains(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.NotContains)
                {
                    ok = !leftOperator.Contains(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.EndsWith)
                {
                    ok = leftOperator.EndsWith(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.Equal)
                {
                    ok = leftOperator.Equals(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.GreaterThan)
                {
                    // Two numbers are compared by value, so "10" is greater than "9"; any other
                    // text is compared by culture order.
                    double left, right;
                    // If only one side parses, both are compared as text, so "10" against "abc"
                    // uses culture order; parsing follows the current culture's number format.
                    ok = Double.TryParse(leftOperator, out left) && Double.TryParse(rightOperator, out right) ? left > right : leftOperator.CompareTo(rightOperator) > 0;
                }
                else if (trigger.Settings.Operand == ExpressionOperand.IsValorized)
                {
                    // Only the left operand is tested; the right one is ignored here and in
                    // IsNotValorized.
                    ok = !String.IsNullOrEmpty(leftOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.LessThan)
                {
                    double left, right;
                    // Mirrors GreaterThan: "9" against "10" is true by value, while the text "b"
                    // against "a" is false.
                    ok = Double.TryParse(leftOperator, out left) && Double.TryParse(rightOperator, out right) ? left < right : leftOperator.CompareTo(rightOperator) < 0;
                }
                else if (trigger.Settings.Operand == ExpressionOperand.NotEqual)
                {
                    ok = !leftOperator.Equals(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.StartsWith)
                {
                    ok = leftOperator.StartsWith(rightOperator);
                }
                else if (trigger.Settings.Operand == ExpressionOperand.IsNotValorized)
                {
                    ok = String.IsNullOrEmpty(leftOperator);
                }
                else
                {
                    LogEvent(null, new LogEventArgs(Resource.Trigger_Condition_Undefined, LogType.Debug));
                }

                // The outcome is logged at Detailed level, one step above the Debug messages
                // around it.
                LogEvent(null, new LogEventArgs(String.Format(Resource.Trigger_Condition_Result, ok.ToString()), LogType.Detailed));

                return ok;
            }

            // Any other trigger type is logged and counted as passed.
            LogEvent(null, new LogEventArgs(Resource.Trigger_Undefined, LogType.Debug));
            return true;
        }

    }
}

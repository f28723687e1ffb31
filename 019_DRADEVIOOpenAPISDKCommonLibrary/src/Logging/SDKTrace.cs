/*
 * Writes SDK log lines through the logger carried in an MFPLogInfo. Each public static method
 * returns quietly if the MFPLogInfo is null or its own switch in SDKLogSwitch is off. Otherwise,
 * when the configured level is below NoPassword, it picks a replacement mode and passes the
 * message through the logger's StringManager, then wraps the result in an SDKLogData for
 * Logger.WriteLine. SDKLogData turns the numeric output type into a one-letter code and formats a
 * tab-separated line with a timestamp. The replacement mode lives in one static field shared by
 * every call.
 */
using System;
using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>   
    ///  SDKLоݒパNXŗ
    /// </summary>    
    public class SDKTrace
    {
        /// <summary>   
        ///   u^C vtB[h 
        /// </summary> 
        private static ReplaceType m_ReplaceType;
        /// <summary>   
        ///  Logger vtB[h 
        /// </summary>  
        private Logger m_Logger;

        /// <summary>   
        ///  SDKTrace foNX B
        /// </summary>  
        public SDKTrace()
        {
        }
        /// <summary> 
        ///  OpenAPILogoϕΓڂCVgžԂ         
        ///  
        /// </summary> 
        /// <param name="message"> O̓bZ[W 
        /// </param>
        public static void OpenAPIMessage(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.OpenAPIMessage)
            {
                // Masking runs only for levels below NoPassword; at NoPassword or above the
                // message is written unchanged.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // SetReplaceType must run right before Replace because m_ReplaceType is a
                    // single static field that the previous call may have set for another level.
                    // Levels up to Trace map to All, the All level maps to Normal, and anything
                    // else below NoPassword maps to Key.
                    SetReplaceType(logInfo.LogLevel);
                    // The replaced text overwrites the parameter, so only the masked form reaches
                    // the SDKLogData below.
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }
        /// <summary> 
        ///  FatalbZ[WX^Er`[ݒp   
        ///  LܕۑKɎs       
        /// </summary>  
        /// <param name="message">　O̓bZ[W  </param> 
        public static void Fatal(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Fatal)
            {
                // Reached only when Fatal logging is switched on. The threshold test is the same
                // as in every other level method.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }

        }

        /// <summary>  
        ///  ErrorerkÇȉ̂̃Ep    
        ///  I͂čsĂ͂ȂA󗝉Ƀ@\sp 
        /// </summary>  
        /// <param name="message"> O̓bZ[W 　  </param>
        public static void Error(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Error)
            {
                // Reached only when the Error switch is on; a null logInfo has already skipped the
                // whole method.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }

        /// <summary> 
        ///  WarnerkÇȉ̂̃Ep    
        ///  I͂čsĂ AgpقǗǋԂ̂͂@\ ̓pp 
        /// </summary>  
        /// <param name="message"> O̓bZ[W  </param> 
        public static void Warn(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Warn)
            {
                // Reached only when the Warn switch is on.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }

        /// <summary>  
        ///  InfoerkÇȉ̂̃Ep     
        ///  I͂čsĂ Ht[̎s\Jeho āAȏǋԂĂݒpȂ
        /// </summary> 
        /// <param name="message"> O̓bZ[W    </param> 
        public static void Info(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Info)
            {
                // Reached only when the Info switch is on.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }

        /// <summary> 
        ///  DebugerkÇȉ̂̃Ep  
        ///  I͂čsĂ Af obNpȏǋvԂ ݒⶂ߂̏_Ax 
        /// </summary> 
        /// <param name="message"> O̓bZ[W     </param>
        public static void Debug(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Debug)
            {
                // Reached only when the Debug switch is on.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }

        /// <summary>  
        ///  Traceerkg LƂ̂̃Ep  
        ///  I͂čs Ĥ͎gpԂ vOǂ݂pԂ
        /// </summary> 
        /// <param name="message"> O̓bZ[W  </param>
        public static void Trace(string message, MFPLogInfo logInfo)
        {
            // LogInfŠl܂Ă 
            if (logInfo != null && logInfo.SDKLogSwitch.Trace)
            {
                // Reached only when the Trace switch is on.
                if (logInfo.LogLevel < (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
                {
                    // Refreshes the shared mode from this logInfo's level before replacing.
                    SetReplaceType(logInfo.LogLevel);
                    message = logInfo.Logger.StringManager.Replace(message, m_ReplaceType);
                }

                // SDKoٗǋGvVp
                logInfo.Logger.WriteLine(new SDKLogData(logInfo.SDKLogSwitch.OutputType, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
            }
        }

        /// <summary>   
        ///  OLxuL\Փu^Cvݒp  
        /// </summary> 
        /// <param name="level"> O̓Cxݒ </param> 
        private static void SetReplaceType(int level)
        {
            // ݒvCfLg̃gbvʗǂ߂ħ܂OpxɂăvCfgƓ  
            // Detail Debug Tracẽ\̂Ȃ^Cvݒ               
            if (level <= (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Trace)
            {
                // Cxׂďo
                m_ReplaceType = ReplaceType.All;
            }
            else if (level == (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.All)
            {
                // ʃlbg[Lt@{͏o 
                m_ReplaceType = ReplaceType.Normal;
            }
            else
            {
                // OCxſłKv̂
                m_ReplaceType = ReplaceType.Key;
            }
        }
    }

    /// <summary>   
    ///  SDK p o̓f[^̃Nśŗ
    /// </summary>     
    internal class SDKLogData
    {
        /// <summary>   
        ///  ɖڃ t@CpX       
        /// </summary>
        private string m_OutputType;
        /// <summary>   
        ///  LOo̓Ě@\Ŏgpȃp
        /// </summary>  
        private string m_LibraryName;
        /// <summary>   
        ///  IP AhX MACAhX UUID   
        /// </summary> 
        private string m_Address;
        /// <summary> 
        ///   q LogDetails ^p   
        /// </summary> 
        private LogDetails m_LogDetails;

        /// <summary> 
        ///  SDKLogData fNX    
        /// </summary> 
        /// <param name="outputType"> 
        ///  o̓ 
        /// </param> 
        /// <param name="libraryName"> 
        ///  O̓Ě@\p̖
        /// </param> 
        /// <param name="address">
        ///  IP AhX MACAhX UUID 
        /// </param> 
        /// <param name="detail">
        ///  bZ[W q LogDetails ^ 
        /// </param>
        public SDKLogData(int outputType, string libraryName, string address, LogDetails detail)
        {
            //o̓O^͌ŃC[W őłȂ߁A
            //V[ðȒPɂ߂ɎCvOŏo͂ɂ悤LogDetails̈Ɠꏥܓo^܂͓oXȂĂݗL

            m_OutputType = ConvertTypeSeting(outputType);
            // Stored without null checks. A null detail is accepted here, but ToString then fails
            // when it calls m_LogDetails.ToString().
            m_LibraryName = libraryName;
            m_Address = address;
            // Kept as an object; its text is taken only when ToString runs, so later changes to it
            // show up in the output.
            m_LogDetails = detail;

        }

        /// <summary>
        /// SDKLogData with the output type given as 018's LoggingAbstract.Level (the same numbers).
        /// </summary>
        public SDKLogData(DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level outputType, string libraryName, string address, LogDetails detail)
            : this((int)outputType, libraryName, address, detail)
        {
        }

        /// <summary>   
        ///  xRڂݒԃOo̓e[Ԃɕϊ̗
        /// </summary> 
        /// <param name="outputType"> xRڂݒ </param> 
        /// <returns> O̓e[Ԃ̎擾  Ԃ܂      </returns>
        private string ConvertTypeSeting(int outputType)
        {
            // Starts empty, so an outputType that matches no case gives an empty type column
            // instead of an error.
            string returnOutputType = "";
            switch (outputType)
            {
                //OFFɎ͖Oo͂܂H
                case (int)LogLevel.All:
                    // The All level is written as "O", not "A"; "A" belongs to Assert below.
                    returnOutputType = "O";
                    break;
                case (int)LogLevel.Message:
                    returnOutputType = "M";
                    break;
                case (int)LogLevel.Fatal:
                    returnOutputType = "F";
                    break;
                case (int)LogLevel.Error:
                    returnOutputType = "E";
                    break;
                case (int)LogLevel.Warn:
                    returnOutputType = "W";
                    break;
                case (int)LogLevel.Info:
                    returnOutputType = "I";
                    break;
                case (int)LogLevel.Debug:
                    returnOutputType = "D";
                    break;
                case (int)LogLevel.Trace:
                    returnOutputType = "T";
                    break;
                // Detail is written as "N".
                case (int)LogLevel.Detail:
                    returnOutputType = "N";
                    break;
                case (int)LogLevel.Assert:
                    returnOutputType = "A";
                    break;
            }
            // Always a single letter or the empty string.
            return returnOutputType;
        }

        /// <summary>  
        ///  XgɊeo̓icηɕϊ    
        /// </summary>  
        /// <returns> Ԃ       </returns>
        public override string ToString()
        {
            //Ԃ̓t@CɏƂ͏o͂ݗpԂ
            System.Text.StringBuilder returnString = new System.Text.StringBuilder(System.DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff"));
            // Five tab-separated columns: timestamp, type letter, library name, address and detail
            // text. The timestamp is taken when ToString is called, not when the object was built.
            returnString.Append("\t");
            returnString.Append(m_OutputType);
            returnString.Append("\t");
            returnString.Append(m_LibraryName);
            returnString.Append("\t");
            returnString.Append(m_Address);
            returnString.Append("\t");
            // Throws if m_LogDetails is null.
            returnString.Append(m_LogDetails.ToString());
            return returnString.ToString();
        }
    }
}

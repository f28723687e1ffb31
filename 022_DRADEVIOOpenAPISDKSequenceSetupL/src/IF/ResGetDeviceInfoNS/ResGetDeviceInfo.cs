/*
 * Holds the reply to a device-information request: a Result, three strings and many optional
 * nested sections, each in a private field behind a plain get/set property. Every field starts
 * null and stays null until it is assigned. Clone builds a fresh instance and copies each non-null
 * section through that section's own Clone, while the immutable strings are shared. Equals walks
 * the same fields in the same order, treats two nulls as equal and stops at the first difference.
 * A new field has to be added to the constructor, Clone and Equals alike, or copies and
 * comparisons will silently ignore it.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceInfoNS
{
    /// <summary>
    /// DeviceInfo取得の応答
    /// </summary>
    public class ResGetDeviceInfo : DataModelsBase
    {
        /// <summary>
        /// Result comes first in both Clone and Equals. A response whose Result differs therefore
        /// fails comparison before any section is looked at.
        /// </summary>
        Result m_Result;
        /// <summary>
        /// This is only a string. Nothing in this class checks that the sections filled in match
        /// its value, so a reader must test each section for null rather than infer from
        /// DeviceInfoType which ones are present.
        /// </summary>
        string m_DeviceInfoType;
        DeviceInformation m_DeviceInformation;
        ScannerInformation m_ScannerInformation;
        OpenAPIInformation m_OpenAPIInformation;
        AuthenticationInformation m_AuthenticationInformation;
        PanelInformation m_PanelInformation;
        NetworkInformation m_NetworkInformation;
        ScanFunctionInformation m_ScanFunctionInformation;
        UserContact m_UserContact;
        SupportFunction m_SupportFunction;
        HDD m_HDD;
        AuthenticationDeviceList m_AuthenticationDeviceList;
        Capability m_Capability;
        PrintFunctionInformation m_PrintFunctionInformation;
        /// <summary>
        /// InputStringLimitation, like DeviceInfoType and AccountMapOperationMethod, is a plain
        /// string rather than a nested object. Clone therefore shares it by reference, and Equals
        /// compares it with string.Equals instead of a section's own Equals.
        /// </summary>
        string m_InputStringLimitation;
        JobLogInformation m_JobLogInformation;

        string m_AccountMapOperationMethod;
        InputDeviceInformation m_InputDeviceInformation;

        /// <summary>
        /// The last two sections are also handled last in the constructor, Clone and Equals.
        /// Keeping these four lists in one order makes a field left out of any of them easier to
        /// spot.
        /// </summary>
        EquippedHardKey m_EquippedHardKey;
        RemainingContentArea m_RemainingContentArea;

        /// <summary>
        /// 結果を取得、設定します。
        /// </summary>
        public Result Result
        {
            // Setters store the given reference as it is, with no validation. Assigning null
            // removes the value, and the getter returns that same object, so edits made through
            // either reference change this response.
            set { m_Result = value; }
            get { return m_Result; }
        }

        /// <summary>
        /// デバイス情報の取得タイプを取得、設定します。
        /// </summary>
        public string DeviceInfoType
        {
            set { m_DeviceInfoType = value; }
            get { return m_DeviceInfoType; }
        }

        /// <summary>
        /// デバイス情報DeviceInfoType=All,DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            // Like every section property, this hands out the live nested object rather than a
            // copy. Call Clone on the response first if a separate response object is needed
            // before editing.
            set { m_DeviceInformation = value; }
            get { return m_DeviceInformation; }
        }

        /// <summary>
        /// スキャナ情報DeviceInfoType=All,ScannerInformation
        /// </summary>
        public ScannerInformation ScannerInformation
        {
            // Properties do no lazy creation, so reading a section that was never assigned gives
            // null rather than an empty object. Callers must check for null before reaching into a
            // section.
            set { m_ScannerInformation = value; }
            get { return m_ScannerInformation; }
        }
        /// <summary>
        /// OpenAPIバージョン情報DeviceInfoType=All,OpenAPIInformation
        /// </summary>
        public OpenAPIInformation OpenAPIInformation
        {
            set { m_OpenAPIInformation = value; }
            get { return m_OpenAPIInformation; }
        }
        /// <summary>
        /// 認証情報DeviceInfoType=All,AuthenticationInformation
        /// </summary>
        public AuthenticationInformation AuthenticationInformation
        {
            set { m_AuthenticationInformation = value; }
            get { return m_AuthenticationInformation; }
        }
        /// <summary>
        /// パネル情報DeviceInfoType=All,PanelInformation
        /// </summary>
        public PanelInformation PanelInformation
        {
            set { m_PanelInformation = value; }
            get { return m_PanelInformation; }
        }
        /// <summary>
        /// ネットワーク情報DeviceInfoType=All,NetworkInformation
        /// </summary>
        public NetworkInformation NetworkInformation
        {
            set { m_NetworkInformation = value; }
            get { return m_NetworkInformation; }
        }
        /// <summary>
        /// スキャン機能情報DeviceInfoType=All,ScanFunctionInformation
        /// </summary>
        public ScanFunctionInformation ScanFunctionInformation
        {
            set { m_ScanFunctionInformation = value; }
            get { return m_ScanFunctionInformation; }
        }
        /// <summary>
        /// 機種連携用情報DeviceInfoType=All,UserContact
        /// </summary>
        public UserContact UserContact
        {
            set { m_UserContact = value; }
            get { return m_UserContact; }
        }

        /// <summary>
        /// 機能サポート状況DeviceInfoType=All,SupportFunction
        /// </summary>
        public SupportFunction SupportFunction
        {
            set { m_SupportFunction = value; }
            get { return m_SupportFunction; }
        }

        /// <summary>
        /// HDD情報DeviceInfoType=All,HDD
        /// </summary>
        public HDD HDD
        {
            set { m_HDD = value; }
            get { return m_HDD; }
        }

        /// <summary>
        /// 認証デバイス情報DeviceInfoType=All,AuthenticationDeviceList
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            set { m_AuthenticationDeviceList = value; }
            get { return m_AuthenticationDeviceList; }
        }

        /// <summary>
        /// デバイス能力情報DeviceInfoType=All,Capability
        /// </summary>
        public Capability Capability
        {
            set { m_Capability = value; }
            get { return m_Capability; }
        }

        /// <summary>
        /// 印刷機能情報DeviceInfoType=All,PrintFunctionInformation
        /// </summary>
        public PrintFunctionInformation PrintFunctionInformation
        {
            set { m_PrintFunctionInformation = value; }
            get { return m_PrintFunctionInformation; }
        }

        /// <summary>
        /// 文字列制限情報DeviceInfoType=All,InputStringLimitation
        /// </summary>
        public string InputStringLimitation
        {
            // Being a string, this has no Clone of its own and is shared between a response and
            // its clone. That is harmless because strings cannot be changed in place.
            set { m_InputStringLimitation = value; }
            get { return m_InputStringLimitation; }
        }

        /// <summary>
        /// ジョブログ取得情報DeviceInfoType=All,JobLogInformation
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            set { m_JobLogInformation = value; }
            get { return m_JobLogInformation; }
        }

        /// <summary>
        /// アカウント情報の操作方法DeviceInfoType=All,AccountMapOperationMethod
        /// </summary>
        public string AccountMapOperationMethod
        {
            // This is also a string. In Equals, null and an empty string count as different values
            // because of the separate null checks.
            set { m_AccountMapOperationMethod = value; }
            get { return m_AccountMapOperationMethod; }
        }

        /// <summary>
        /// 操作端末情報DeviceInfoType=All,InputDeviceInformation
        /// </summary>
        public InputDeviceInformation InputDeviceInformation
        {
            set { m_InputDeviceInformation = value; }
            get { return m_InputDeviceInformation; }
        }

        /// <summary>
        /// コントロールパネルの搭載ハードキー列挙情報DeviceInfoType=All,EquippedHardKey
        /// </summary>
        public EquippedHardKey EquippedHardKey
        {
            set { m_EquippedHardKey = value; }
            get { return m_EquippedHardKey; }
        }

        /// <summary>
        /// 残留文書消去設定項目の情報DeviceInfoType=All,RemainingContentArea
        /// </summary>
        public RemainingContentArea RemainingContentArea
        {
            set { m_RemainingContentArea = value; }
            get { return m_RemainingContentArea; }
        }

        /// <summary>
        /// 初期化しています。
        /// </summary>
        public ResGetDeviceInfo()
        {
            // DeviceInfoType, InputStringLimitation and AccountMapOperationMethod are not listed
            // here. As reference-type fields they already start null, so every field of a new
            // instance is null.
            m_Result = null;
            m_DeviceInformation = null;
            m_ScannerInformation = null;
            m_OpenAPIInformation = null;
            m_AuthenticationInformation = null;
            m_PanelInformation = null;
            m_NetworkInformation = null;
            m_ScanFunctionInformation = null;
            m_UserContact = null;
            m_SupportFunction = null;
            m_HDD = null;
            m_AuthenticationDeviceList = null;
            m_Capability = null;
            m_PrintFunctionInformation = null;
            m_JobLogInformation = null;
            m_InputDeviceInformation = null;
            m_EquippedHardKey = null;
            m_RemainingContentArea = null;
        }


        /// <summary>
        /// XMLシリアライズ処理を行う
        /// </summary>
        /// <returns>XML文字列(UTF-8)</returns>
        public new string XmlSerialize()
        {
            // Declared with new, this hides the base method rather than overriding it. A call
            // through a DataModelsBase reference binds to the base version, and this method only
            // forwards to it, so both calls run the same base code.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ処理を行う
        /// </summary>
        /// <param name="s">XML文字列(UTF-8)</param>
        public new ResGetDeviceInfo XmlDeserialize(string s)
        {
            // Whatever the base returns is cast to this type. A null result passes through as
            // null, and an object of any other type makes the cast throw InvalidCastException.
            return (ResGetDeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ResGetDeviceInfoのディープコピーを行う
        /// </summary>
        /// <returns>ResGetDeviceInfo</returns>
        public ResGetDeviceInfo Clone()
        {
            // A new instance starts with every field null. Any section skipped below because it is
            // null on this side therefore also stays null on the copy.
            ResGetDeviceInfo resGetDeviceInfo = new ResGetDeviceInfo();

            if (m_Result != null)
            {
                // Nested sections are copied through their own Clone, so how deep the copy goes
                // depends on each section type's Clone method.
                resGetDeviceInfo.Result = m_Result.Clone();
            }

            // Strings are immutable, so sharing the reference is enough. The same holds for the
            // InputStringLimitation and AccountMapOperationMethod assignments further down.
            resGetDeviceInfo.DeviceInfoType = m_DeviceInfoType;

            // The remaining sections repeat the same null-guarded pattern in field order. A
            // section added to the class needs its own block here, or the copy will leave it null.
            if (m_DeviceInformation != null)
            {
                resGetDeviceInfo.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_ScannerInformation != null)
            {
                resGetDeviceInfo.ScannerInformation = m_ScannerInformation.Clone();
            }

            if (m_OpenAPIInformation != null)
            {
                resGetDeviceInfo.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }

            if (m_AuthenticationInformation != null)
            {
                resGetDeviceInfo.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }

            if (m_PanelInformation != null)
            {
                resGetDeviceInfo.PanelInformation = m_PanelInformation.Clone();
            }

            if (m_NetworkInformation != null)
            {
                resGetDeviceInfo.NetworkInformation = m_NetworkInformation.Clone();
            }

            if (m_ScanFunctionInformation != null)
            {
                resGetDeviceInfo.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }

            if (m_UserContact != null)
            {
                resGetDeviceInfo.UserContact = m_UserContact.Clone();
            }

            if (m_SupportFunction != null)
            {
                resGetDeviceInfo.SupportFunction = m_SupportFunction.Clone();
            }

            if (m_HDD != null)
            {
                resGetDeviceInfo.HDD = m_HDD.Clone();
            }

            if (m_AuthenticationDeviceList != null)
            {
                resGetDeviceInfo.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }

            if (m_Capability != null)
            {
                resGetDeviceInfo.Capability = m_Capability.Clone();
            }

            if (m_PrintFunctionInformation != null)
            {
                resGetDeviceInfo.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }

            resGetDeviceInfo.InputStringLimitation = m_InputStringLimitation;

            if (m_JobLogInformation != null)
            {
                resGetDeviceInfo.JobLogInformation = m_JobLogInformation.Clone();
            }

            resGetDeviceInfo.AccountMapOperationMethod = m_AccountMapOperationMethod;

            if (m_InputDeviceInformation != null)
            {
                resGetDeviceInfo.InputDeviceInformation = m_InputDeviceInformation.Clone();
            }

            if (m_EquippedHardKey != null)
            {
                resGetDeviceInfo.EquippedHardKey = m_EquippedHardKey.Clone();
            }

            if (m_RemainingContentArea != null)
            {
                // RemainingContentArea is the last section copied. A field added after it belongs
                // just before the return below.
                resGetDeviceInfo.RemainingContentArea = m_RemainingContentArea.Clone();
            }

            // The copy is a separate ResGetDeviceInfo object, so reassigning one of its properties
            // never affects this instance.
            return resGetDeviceInfo;
        }

        /// <summary>
        /// ResGetDeviceInfoの比較を行う（一致判定）
        /// </summary>
        /// <param name="obj">ResGetDeviceInfo</param>
        /// <returns>bool型</returns>
        public Boolean Equals(ResGetDeviceInfo obj)
        {
            // A null argument reaches the else branch and returns false instead of throwing.
            if (obj != null)
            {
                // Each field gets three checks. Null on one side only means unequal, null on both
                // means equal and move on, and non-null on both defers to the field type's Equals.
                // For example, if this Result is null and the argument's is set, the first check
                // returns false; if both are null, none of the three fires and DeviceInfoType is
                // checked next.
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }

                if (m_Result != null && obj.Result == null)
                {
                    return false;
                }

                if (m_Result != null && obj.Result != null)
                {
                    // The argument's member receives the Equals call and this instance's member is
                    // the parameter. For a section type whose Equals is not symmetric, the outcome
                    // can depend on which response makes the call.
                    if (obj.Result.Equals(m_Result) == false)
                    {
                        return false;
                    }
                }

                // The three string fields use the same null pattern, then string.Equals, which is
                // ordinal and case-sensitive.
                if (m_DeviceInfoType == null && obj.DeviceInfoType != null)
                {
                    return false;
                }

                if (m_DeviceInfoType != null && obj.DeviceInfoType == null)
                {
                    return false;
                }

                if (m_DeviceInfoType != null && obj.DeviceInfoType != null)
                {
                    // For example, DeviceInfoType "All" on one side and "ALL" on the other fails
                    // here and returns false.
                    if (obj.DeviceInfoType.Equals(m_DeviceInfoType) == false)
                    {
                        return false;
                    }
                }

                // From here on each nested section repeats the pattern in field order. The first
                // mismatch returns false, so sections after it are not examined.
                if (m_DeviceInformation == null && obj.DeviceInformation != null)
                {
                    return false;
                }

                if (m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }

                if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (obj.DeviceInformation.Equals(m_DeviceInformation) == false)
                    {
                        return false;
                    }
                }

                if (m_ScannerInformation == null && obj.ScannerInformation != null)
                {
                    return false;
                }

                if (m_ScannerInformation != null && obj.ScannerInformation == null)
                {
                    return false;
                }

                if (m_ScannerInformation != null && obj.ScannerInformation != null)
                {
                    if (obj.ScannerInformation.Equals(m_ScannerInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_OpenAPIInformation == null && obj.OpenAPIInformation != null)
                {
                    return false;
                }
                if (m_OpenAPIInformation != null && obj.OpenAPIInformation == null)
                {
                    return false;
                }
                if (m_OpenAPIInformation != null && obj.OpenAPIInformation != null)
                {
                    if (obj.OpenAPIInformation.Equals(m_OpenAPIInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_AuthenticationInformation == null && obj.AuthenticationInformation != null)
                {
                    return false;
                }
                if (m_AuthenticationInformation != null && obj.AuthenticationInformation == null)
                {
                    return false;
                }
                if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null)
                {
                    if (obj.AuthenticationInformation.Equals(m_AuthenticationInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_PanelInformation == null && obj.PanelInformation != null)
                {
                    return false;
                }
                if (m_PanelInformation != null && obj.PanelInformation == null)
                {
                    return false;
                }
                if (m_PanelInformation != null && obj.PanelInformation != null)
                {
                    if (obj.PanelInformation.Equals(m_PanelInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_NetworkInformation == null && obj.NetworkInformation != null)
                {
                    return false;
                }
                if (m_NetworkInformation != null && obj.NetworkInformation == null)
                {
                    return false;
                }
                if (m_NetworkInformation != null && obj.NetworkInformation != null)
                {
                    if (obj.NetworkInformation.Equals(m_NetworkInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null)
                {
                    return false;
                }
                if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null)
                {
                    return false;
                }
                if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null)
                {
                    if (obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation) == false)
                    {
                        return false;
                    }
                }
                if (m_UserContact == null && obj.UserContact != null)
                {
                    return false;
                }
                if (m_UserContact != null && obj.UserContact == null)
                {
                    return false;
                }
                if (m_UserContact != null && obj.UserContact != null)
                {
                    if (obj.UserContact.Equals(m_UserContact) == false)
                    {
                        return false;
                    }
                }

                if (m_SupportFunction == null && obj.SupportFunction != null)
                {
                    return false;
                }

                if (m_SupportFunction != null && obj.SupportFunction == null)
                {
                    return false;
                }

                if (m_SupportFunction != null && obj.SupportFunction != null)
                {
                    if (obj.SupportFunction.Equals(m_SupportFunction) == false)
                    {
                        return false;
                    }
                }

                if (m_HDD == null && obj.HDD != null)
                {
                    return false;
                }

                if (m_HDD != null && obj.HDD == null)
                {
                    return false;
                }

                if (m_HDD != null && obj.HDD != null)
                {
                    if (obj.HDD.Equals(m_HDD) == false)
                    {
                        return false;
                    }
                }

                if (m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null)
                {
                    return false;
                }

                if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)
                {
                    return false;
                }

                if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null)
                {
                    if (obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList) == false)
                    {
                        return false;
                    }
                }

                if (m_Capability == null && obj.Capability != null)
                {
                    return false;
                }

                if (m_Capability != null && obj.Capability == null)
                {
                    return false;
                }

                if (m_Capability != null && obj.Capability != null)
                {
                    if (obj.Capability.Equals(m_Capability) == false)
                    {
                        return false;
                    }
                }

                if (m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null)
                {
                    return false;
                }

                if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null)
                {
                    return false;
                }

                if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null)
                {
                    if (obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation) == false)
                    {
                        return false;
                    }
                }

                // Here the non-null case compares the strings' characters rather than calling a
                // section's Equals.
                if (m_InputStringLimitation == null && obj.InputStringLimitation != null)
                {
                    return false;
                }

                if (m_InputStringLimitation != null && obj.InputStringLimitation == null)
                {
                    return false;
                }

                if (m_InputStringLimitation != null && obj.InputStringLimitation != null)
                {
                    if (obj.InputStringLimitation.Equals(m_InputStringLimitation) == false)
                    {
                        return false;
                    }
                }

                if (m_JobLogInformation == null && obj.JobLogInformation != null)
                {
                    return false;
                }

                if (m_JobLogInformation != null && obj.JobLogInformation == null)
                {
                    return false;
                }

                if (m_JobLogInformation != null && obj.JobLogInformation != null)
                {
                    if (obj.JobLogInformation.Equals(m_JobLogInformation) == false)
                    {
                        return false;
                    }
                }

                // AccountMapOperationMethod is compared in the same ordinal, case-sensitive way as
                // the other two strings.
                if (m_AccountMapOperationMethod == null && obj.AccountMapOperationMethod != null)
                {
                    return false;
                }

                if (m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod == null)
                {
                    return false;
                }

                if (m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod != null)
                {
                    if (obj.AccountMapOperationMethod.Equals(m_AccountMapOperationMethod) == false)
                    {
                        return false;
                    }
                }

                if (m_InputDeviceInformation == null && obj.InputDeviceInformation != null)
                {
                    return false;
                }

                if (m_InputDeviceInformation != null && obj.InputDeviceInformation == null)
                {
                    return false;
                }

                if (m_InputDeviceInformation != null && obj.InputDeviceInformation != null)
                {
                    if (obj.InputDeviceInformation.Equals(m_InputDeviceInformation) == false)
                    {
                        return false;
                    }
                }

                if (m_EquippedHardKey == null && obj.EquippedHardKey != null)
                {
                    return false;
                }

                if (m_EquippedHardKey != null && obj.EquippedHardKey == null)
                {
                    return false;
                }
                if (m_EquippedHardKey != null && obj.EquippedHardKey != null)
                {
                    if (obj.EquippedHardKey.Equals(m_EquippedHardKey) == false)
                    {
                        return false;
                    }
                }

                if (m_RemainingContentArea == null && obj.RemainingContentArea != null)
                {
                    return false;
                }

                if (m_RemainingContentArea != null && obj.RemainingContentArea == null)
                {
                    return false;
                }
                // This is the last field checked. A field added to the class needs its own three
                // checks before the return below, or two responses that differ only in that field
                // will compare equal.
                if (m_RemainingContentArea != null && obj.RemainingContentArea != null)
                {
                    if (obj.RemainingContentArea.Equals(m_RemainingContentArea) == false)
                    {
                        return false;
                    }
                }

                // This is reached only when every field pair was null on both sides or matched.
                // For example, two freshly constructed responses pass every check as both-null and
                // compare equal.
                return true;
            }
            else
            {
                return false;
            }
        }

    }


}

/*
 * Copies values between object graphs of the MessageSetup1_2Library and the SequenceSetupLibrary
 * using reflection. CopyTo walks a two-column table of dotted property paths. For each row it
 * reads the source value with GetTargetObject, builds a counterpart value with AToB, and writes
 * that value with SetValue. AToB recurses through properties and arrays: it creates counterpart
 * instances through InstanceObject, which translates type full names between the two libraries
 * with ConvertFullName, and it splits and rebuilds arrays with SeparateObject and ToArrayObject.
 * The namespace prefixes chosen by the constructor and the two public flags steer every name
 * translation, so set them before calling CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
	/// <summary>
	/// [SDKライブラリでの使用は想定していません]
	/// メッセージセットアップライブラリとSDKライブラリで同一であるオブジェクトを相互に変換する
	/// </summary>
	internal class CopyValue
	{

        /// <summary>
        /// 相互変換するクラスの名前空間
        /// </summary>
        string strMessageHeader;

        /// <summary>
        /// 呼出し元のクラスの名前空間
        /// </summary>
        string strSdkIFHeader;

        /// <summary>
        /// 変換を行わないプロパティを指定するフラグ,SDKでメッセージセットアップが持つCustomSetting
        /// など複数のプロパティを持つプロパティは処理しない
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// ConvertFullName reads bOutFlg and bOutFlg2 on every call, so a caller can change them
        /// between CopyTo calls. bOutFlg maps the exact ControlList and CustomSetting names under
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS. bOutFlg2 does the same
        /// for AppResExtGetCustomControlNS. When both are true, bOutFlg is tested first, so
        /// SDK-side Common.CustomSettingNS names map to AppReqExtSetCustomControlNS. Both start as
        /// false, and the bool constructor leaves them at that default.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">説明：メッセージセットアップライブラリのDefineの場合はtrue、inの場合はfalse
        /// 備考：</param>
        public CopyValue(bool bDefineItems)
        {
            // Both prefixes come from the same side, Define or IF, because ConvertFullName only
            // swaps one prefix for the other. A type name under neither prefix passes through
            // unchanged, so Define-mode instances never translate IF names and the reverse also
            // holds.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // This IF pair is the same one the parameterless constructor sets.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // With both flags off, only the generic namespace rules in ConvertFullName apply, and
            // CustomSetting types follow their own namespace rule.
            bOutFlg = false;
            bOutFlg2 = false;

            // These prefixes are the only anchors ConvertFullName matches on, so every translated
            // name must start with one of them.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

        }

        /// <summary>
        /// 相互変換するクラスの完全名を変換する（複数プロパティのあるプロパティのクラスを含む）
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {

            //入力フローの場合 カスタム機能設定(アプリケーション利用時)取得
            if (bOutFlg)
            {
                //Controlリスト
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // With bOutFlg set, the message-side ControlList of
                    // AppReqExtSetCustomControlNS maps onto the shared SDK Common.CustomSettingNS
                    // type. Without the flag, the generic chain below would send it to
                    // ReqSetCustomControlNS.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                //Controlリストのマトリクス
                else if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // The whole name is compared with ==, so only these two exact types are
                    // redirected; other members of AppReqExtSetCustomControlNS still use the
                    // generic rule.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                //SDKから設定
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // The SDK-to-message direction is needed because AToB calls InstanceObject for
                    // objects from both libraries. Without the flag, an SDK Common.CustomSettingNS
                    // name would reach the final Common rule and map to MessageSetup1_2Library's
                    // own Common.CustomSettingNS.
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            //出力フローの場合は カスタム機能設定(アプリケーション利用時)取得
            if (bOutFlg2)
            {
                //Controlリスト
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // This is the same pairing for AppResExtGetCustomControlNS. Without bOutFlg2,
                    // that namespace would map to ResGetCustomControlNS.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                //Controlリストのマトリクス
                else if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                //SDKから設定
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // SDK-side names reach this branch only when bOutFlg is false, because the
                    // block above already returns for the same two names.
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // The chain tests substrings in order and returns on the first match, and Replace
            // rewrites every occurrence of the matched prefix, so the rest of the name is kept.
            // For example, with the IF prefixes,
            // DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration
            // becomes
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration.
            // The Common rule near the end catches any remaining Common.* name. A name that
            // matches nothing, such as System.Int32, is returned as is. s must not be null,
            // because IndexOf is called on it.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS"))
                return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS"))
                return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS"))
                return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
   
            else if (0 <= s.IndexOf(this.strMessageHeader + "Common"))
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
   
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "Common"))
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
   
            else
                return s;
        }

		/// <summary>
		/// ArrayListからArrayを作る
		/// </summary>
		/// <param name="ar">説明：</param>
		/// <returns>備考：配列が分からなくてnullが入っていた場合は、nullを返します</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
		{
			// Turns the per-element results collected by AToB into an array typed by the first
			// non-null element. PropertyInfo.SetValue on a property of type T[] rejects a plain
			// object[], so the array must carry the right element type. The method returns null
			// for a null or empty list, for a list of only nulls, and when the first element's
			// type has no case below. AToB treats that null as a failed array conversion.
			int i;
			if (ar == null)
			{
				return null;
			}
			if (0 < ar.Count)
			{
				//はじめに、Objectがnullでないものを探す
				object obj = null;
				// Only the first non-null element is inspected; its type alone decides which case
				// builds the array.
				for (i = 0; i < ar.Count; i ++)
				{
					if (ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}
				// An all-null list gives no type to choose an array from.
				if (obj == null)
				{
					return null;
				}
				// Matching uses the exact full name, so a subclass or any type not listed falls
				// through to the final null. Each case casts every element, nulls included: a null
				// stays null, but an element of another type makes the cast throw
				// InvalidCastException. For example, [null, a, b], where a and b are
				// MessageSetup1_2Library Common.ControlNS.Selection objects, becomes a
				// three-element Selection[] {null, a, b}.
				switch (obj.GetType().FullName)
				{
					//配列ごとに分ける
                    case "System.String":
						// The array has the list's length, so null slots from failed elements keep
						// their positions.
						string[] str = new string[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							str[i] = (string)ar[i];
						}
						return str;
					// Most cases come in pairs, one per library. AToB converts in both directions,
					// and the element type of the built counterparts decides which case of a pair
					// runs.
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Selection[] Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return Common_ControlNS_Selection;
					// This is the SequenceSetupLibrary twin of the Selection case above. It is
					// used when message-side Selection objects were converted into SDK objects.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] Common_ControlNS_Selections = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ControlNS_Selections[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return Common_ControlNS_Selections;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return Common_ControlNS_Control;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control[] Common_ControlNS_Controls = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ControlNS_Controls[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control)ar[i];
						}
						return Common_ControlNS_Controls;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS.LinkButton[] Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return Common_LinkButtonNS_LinkButton;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] Common_LinkButtonNS_LinkButtons = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_LinkButtonNS_LinkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return Common_LinkButtonNS_LinkButtons;
					// The SDK Common.CustomSettingNS.CustomSetting case also serves the bOutFlg
					// and bOutFlg2 mappings, which send both message-side custom-control
					// CustomSetting types to this SDK type.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] Common_CustomSettingNS_CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_CustomSettingNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return Common_CustomSettingNS_CustomSetting;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting[] Common_CustomSettingNS_CustomSettings = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_CustomSettingNS_CustomSettings[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return Common_CustomSettingNS_CustomSettings;
					// These ApplicationRegistration arrays pair across differently named
					// namespaces, which matches the AppResExtGetApplicationListNS to
					// ResGetApplicationListNS rule in ConvertFullName.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ResGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ResGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return ResGetApplicationListNS_ApplicationRegistration;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] AppResExtGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppResExtGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return AppResExtGetApplicationListNS_ApplicationRegistration;
					// This message-side CustomSetting has no SDK case in a namespace of the same
					// name. With bOutFlg set, ConvertFullName pairs it with
					// Common.CustomSettingNS.CustomSetting, which has its own case above.
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] AppReqExtSetCustomControlNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppReqExtSetCustomControlNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
						}
						return AppReqExtSetCustomControlNS_CustomSetting;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS.Screen":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS.Screen[] Common_ScreenNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS.Screen[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ScreenNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS.Screen)ar[i];
						}
						return Common_ScreenNS_Screen;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] Common_ScreenNS_Screens = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_ScreenNS_Screens[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
						}
						return Common_ScreenNS_Screens;
					// StatusErrorInfo keeps the same namespace name, StatusInfoNS, in both
					// libraries, matching the identical-name StatusInfoNS rule in ConvertFullName.
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS.StatusErrorInfo[] StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusInfoNS_StatusErrorInfo;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusInfoNS_StatusErrorInfos = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							StatusInfoNS_StatusErrorInfos[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusInfoNS_StatusErrorInfos;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return Common_AuthenticationDeviceNS_AuthenticationDevice;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Common_AuthenticationDeviceNS_AuthenticationDevices = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_AuthenticationDeviceNS_AuthenticationDevices[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return Common_AuthenticationDeviceNS_AuthenticationDevices;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return Common_AuthenticationInformationNS_AuthenticationServerInformation;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Common_AuthenticationInformationNS_AuthenticationServerInformations = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_AuthenticationInformationNS_AuthenticationServerInformations[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return Common_AuthenticationInformationNS_AuthenticationServerInformations;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return Common_PrintFunctionInformationNS_InterpreterInfo;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Common_PrintFunctionInformationNS_InterpreterInfos = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_InterpreterInfos[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return Common_PrintFunctionInformationNS_InterpreterInfos;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return Common_PrintFunctionInformationNS_RawPortInfo;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Common_PrintFunctionInformationNS_RawPortInfos = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_RawPortInfos[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return Common_PrintFunctionInformationNS_RawPortInfos;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return Common_PrintFunctionInformationNS_Queue;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Queue[] Common_PrintFunctionInformationNS_Queues = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_Queues[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return Common_PrintFunctionInformationNS_Queues;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return Common_PrintFunctionInformationNS_PrinterUri;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] Common_PrintFunctionInformationNS_PrinterUris = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_PrinterUris[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return Common_PrintFunctionInformationNS_PrinterUris;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return Common_PrintFunctionInformationNS_Operation;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Operation[] Common_PrintFunctionInformationNS_Operations = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_PrintFunctionInformationNS_Operations[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return Common_PrintFunctionInformationNS_Operations;
					// Language-data element types sit in request- and response-specific namespaces
					// on both sides. ConvertFullName maps AppReqExtSetLanguageDataNS to
					// ReqSetLanguageDataNS and AppResExtGetLanguageDataNS to ResGetLanguageDataNS,
					// and these six cases cover the Control, Selection and LinkButton types of
					// each.
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Control[] AppReqExtSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppReqExtSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
						}
						return AppReqExtSetLanguageDataNS_Control;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] AppReqExtSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppReqExtSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
						}
						return AppReqExtSetLanguageDataNS_Selection;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] AppReqExtSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppReqExtSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
						}
						return AppReqExtSetLanguageDataNS_LinkButton;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] ReqSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ReqSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
						}
						return ReqSetLanguageDataNS_Control;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] ReqSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ReqSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
						}
						return ReqSetLanguageDataNS_Selection;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] ReqSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ReqSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
						}
						return ReqSetLanguageDataNS_LinkButton;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Control[] AppResExtGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppResExtGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
						}
						return AppResExtGetLanguageDataNS_Control;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Selection[] AppResExtGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppResExtGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
						}
						return AppResExtGetLanguageDataNS_Selection;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] AppResExtGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							AppResExtGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
						}
						return AppResExtGetLanguageDataNS_LinkButton;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] ResGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ResGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
						}
						return ResGetLanguageDataNS_Control;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] ResGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ResGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
						}
						return ResGetLanguageDataNS_Selection;
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] ResGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							ResGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
						}
						return ResGetLanguageDataNS_LinkButton;
					// ControlState arrays under Common.DetailSettingNS are handled by the generic
					// Common rule, so both library versions are listed.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] Common_DetailSettingNS_ControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_DetailSettingNS_ControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return Common_DetailSettingNS_ControlState;
					case "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS.ControlState":
						DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS.ControlState[] Common_DetailSettingNS_ControlStates = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (i = 0; i < ar.Count; i ++)
						{
							Common_DetailSettingNS_ControlStates[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return Common_DetailSettingNS_ControlStates;
				}
			}
			// Reached for an empty list, or when no case matches the first element's type.
			return null;
		}

		/// <summary>
		/// パスからオブジェクトを取得
		/// </summary>
		/// <param name="target">説明：取得するオブジェクトのパス　例　CopyValueDefines.cCopyValueWork.Accounting.AccountingCounter.Transfer
		/// 備考：</param>
		/// <param name="obj">説明：名前空間
		/// 備考：</param>
		/// <returns>備考：</returns>
        private object GetTargetObject(string target, object obj)
		{
			// Walks a dotted path of public property names starting from obj. Segment 0 names the
			// root and is never read; each later segment is looked up on the runtime type of the
			// previous value. For the path Root.Settings.Name the result is obj.Settings.Name, and
			// a one-segment path returns obj itself. A missing property or a null value at any
			// step returns null, so callers cannot tell a missing path from a null value.
			int i;
			System.Collections.ArrayList objs = new System.Collections.ArrayList();
			string[] strs = target.Split('.');
			//最初は直接取得する
			objs.Add(obj);
			for (i = 1; i < strs.Length; i ++)
			{
				// The previous value is never null here, because a null ends the walk below before
				// it is added to the list.
				System.Reflection.PropertyInfo pi = objs[i - 1].GetType().GetProperty(strs[i]);
				if (pi == null)
				{
					return null;
				}
				// The null passed as index arguments means only non-indexed properties can be read
				// along the path.
				object o = pi.GetValue(objs[i - 1], null);
				if (o == null)
				{
					return null;
				}
				objs.Add(o);
			}
			// The list holds the root plus one value for each later segment, so its last entry is
			// the value at the end of the path.
			return objs[objs.Count - 1];
		}

		/// <summary>
		/// 型名からインスタンスを作る
		/// </summary>
		/// <param name="typeName">説明：名前空間
		/// 備考：</param>
		/// <returns>備考：</returns>
        private object InstanceObject(string typeName)
		{
			//stringとNetworkCredentialは直接生成する
			if (typeName == "System.String")
			{
				// A string gets an empty counterpart. AToB then replaces it with the source string
				// itself, because both short names are String and the type is under System.
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				// NetworkCredential gets a fresh instance here instead of going through either
				// library's factory. AToB then assigns the source object itself, so source and
				// destination end up sharing that credential object.
				return new System.Net.NetworkCredential();
			}
			//インスタンスを生成する
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_2Library"))
			{
				// A name containing MessageSetup1_2Library is translated and passed to the
				// unqualified Instance factory. Every other name, including System types other
				// than the two above, is translated and passed to MessageSetup1_2Library's
				// factory.
				Instance factory = new Instance();
                // Whatever Create returns becomes the counterpart; AToB treats a null return as a
                // failed conversion.
                return factory.Create(this.ConvertFullName(typeName));
			}
			else
			{
                DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance();
                return messageFactory.Create(this.ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// 分割したオブジェクトを作る
		/// </summary>
		/// <param name="obj">説明：</param>
		/// <returns>備考：</returns>
        private object[] SeparateObject(object obj)
		{
			// Splits an array into its elements as object[] for AToB's per-element loop. A null
			// yields null.
			if (obj == null)
			{
				return null;
			}
			//System配下の型は配列としてそのまま返す
			if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
			{
				// A System.* array such as string[] is cast directly, which works because a
				// reference-type array can be viewed as object[]. The length test keeps
				// Substring(0, 7) from throwing on a full name shorter than seven characters.
				return (object[])obj;
			}
			//分割と数を作る
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_2Library"))
			{
				// The factory choice mirrors InstanceObject. An array type whose full name
				// contains MessageSetup1_2Library goes to the unqualified Instance factory; any
				// other goes to MessageSetup1_2Library's factory.
				Instance factory = new Instance();
				return factory.Separate(obj);
			}
			else
			{
                DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance();
				// AToB iterates the result with foreach, so a null return from Separate would
				// throw there.
				return messageFactory.Separate(obj);
			}
		}

		/// <summary>
		/// strのパスの最後に、objのValueを代入する
		/// </summary>
		/// <param name="obj">説明：ObjectのNamespace
		/// 備考：</param>
		/// <param name="str">説明：代入する先のPropertyの名前空間
		/// 備考：</param>
		/// <param name="Value">説明：代入するValue
		/// 備考：</param>
		/// <returns>備考：</returns>
        private bool SetValue(object obj, string[] str, object Value)
		{
			// Sets Value on the property named by the last path segment. As in GetTargetObject,
			// the first segment is the root type and is skipped. A null intermediate property along
			// the path returns false.
			int i;
			// The list plays the same role as in GetTargetObject: each entry is the owner of the
			// next segment.
			System.Collections.ArrayList objs = new System.Collections.ArrayList();
			//最初は直接取得する
			objs.Add(obj);
			System.Reflection.PropertyInfo pi = null;
			// For a one-segment path the loop does not run, and true is returned with nothing
			// written.
			for (i = 1; i < str.Length; i ++)
			{
				// The property is looked up on the runtime type of the current owner, so a path
				// can reach properties of derived types.
				pi = objs[i - 1].GetType().GetProperty(str[i]);
				if (pi == null)
				{
					// A missing property stops the walk. Earlier segments were only read, so
					// output has not been changed.
					return false;
				}
				// On the last segment the owner is the newest list entry, the same object as
				// objs[i - 1], because the list grew by one for each earlier segment.
				// PropertyInfo.SetValue throws if the property has no setter or the value's type
				// is not assignable, so array values must already be typed by ToArrayObject.
				if (i + 1 == str.Length)
				{
					//最後Valueを代入する
					pi.SetValue(objs[objs.Count - 1], Value, null);
				}
				else
				{
					//途中まではリスト
					object o = pi.GetValue(objs[i - 1], null);
					// A null intermediate value leaves nothing to write into, so the walk stops
					// without creating one.
					if (o == null)
					{
						return false;
					}
					objs.Add(o);
				}
			}
			// True means the path resolved and its last property was written, or that the path had
			// only one segment.
			return true;
		}

		/// <summary>
		/// 入力オブジェクトに対して、現在のオブジェクトを変換する
		/// </summary>
		/// <param name="bTo">説明：方向　Trueでin、Falseでtoにコピー
		/// 備考：</param>
		/// <param name="table">説明：　変換テーブル
		/// 備考：</param>
		/// <param name="input">説明：入力オブジェクト
		/// 備考：</param>
		/// <param name="output">説明：出力オブジェクト
		/// 備考：</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			int i;
			int j, k;
			
			// Null input or output is rejected before any row is processed, so no partial copy can
			// happen.
			if (input == null)
			{
				throw new System.ArgumentNullException("input");
			}
			if (output == null)
			{
				throw new System.ArgumentNullException("output");
			}

			// j picks the column read from input and k the column written to output. With bTo
			// true, column 1 is read and column 0 written; with false, column 0 is read and column
			// 1 written.
			j = 0;
			k = 0;
			if (bTo)
			{
				j = 1;
			}
			else
			{
				k = 1;
			}

			// table.Length counts every cell of the two-dimensional array, so half of it is the
			// row count. For a 5-by-2 table, Length is 10 and rows 0 to 4 are processed.
			for (i = 0; i < table.Length / 2; i ++)
			{
				//一つ一つ取得して、内容を比較
				//シリアライズ以外にも加工できるのと、シリアライズできない機能もあるので、必ずしもXMLをコピーしない
				object objA = this.GetTargetObject(table[i, j], input);
				object objB = null;
                // A row is applied only when the first segment of its output path equals output's
                // short type name, so one table can hold rows for several output types. For
                // example, with an output type named Target, the row path Target.Status.Code is
                // applied, and a row starting with Other. is skipped.
                if (output.GetType().Name == table[i, k].Split('.')[0])
				{
					objB = this.GetTargetObject(table[i, k], output);
					// AToB replaces objB with a newly built value whenever objA is non-null, so
					// the output value read just above does not affect the result. A false return,
					// for example from a null or unreachable source, leaves the output property
					// unchanged. A failed write inside SetValue is not reported to the caller.
					if (this.AToB(objA, ref objB))
					{
						//差があれば、入力オブジェクトで更新
						this.SetValue(output, table[i, k].Split('.'), objB);
					}
				}
			}
		}

		/// <summary>
		/// オブジェクトを比較する
		/// </summary>
		/// <param name="objA">説明：対象となるオブジェクト
		/// 備考：</param>
		/// <param name="objB">説明：比較されるオブジェクト
		/// 備考：</param>
		/// <returns>備考：</returns>
        public bool AToB(object objA, ref object objB)
		{
			//objAがnullの場合はfalseを返す
			if (objA == null)
			{
				// A null source means nothing to copy, and objB is left as the caller passed it.
				return false;
			}
			//配列の場合は、要素ごとに変換して新しい配列を作る
			if (objA.GetType().IsArray)
			{
				// Each element is converted on its own, and a failed element becomes a null slot,
				// so the new array keeps the source's length and order. For the source {a, null,
				// b}, the list becomes {a2, null, b2}, where a2 and b2 are the converted elements,
				// and ToArrayObject picks the array type from a2.
				System.Collections.ArrayList ibs = new System.Collections.ArrayList();
				object[] objGets = this.SeparateObject(objA);
				foreach (object o in objGets)
				{
					object ob = null;
					// The element's counterpart starts as null, because there is no existing
					// destination element to reuse.
					if (this.AToB(o, ref ob))
					{
						ibs.Add(ob);
					}
					else
					{
						ibs.Add(null);
					}
				}
				// The result is null when the array is empty, when every element failed, or when
				// the first converted element's type has no case in ToArrayObject. In all three
				// cases the whole array counts as not converted, and the destination keeps its old
				// value.
				objB = this.ToArrayObject(ibs);
				if (objB == null)
				{
					return false;
				}
				return true;
			}
			//オブジェクトBのインスタンスを新しく作る
            objB = this.InstanceObject(objA.GetType().FullName);
			// A null means the factory could not create the translated name, so this value is not
			// copied.
			if (objB == null)
			{
				return false;
			}
			//フィールドを比較
			if (objA.GetType() == null || objB.GetType() == null)
			{
				return false;
			}
			// Only short type names are compared, so a type named Selection in each library
			// qualifies. If the names differ, no property is copied, and the fresh instance is
			// still returned with true.
			if (objA.GetType().Name == objB.GetType().Name)
			{
				//System配下の型はそのまま代入する
				if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
				{
					objB = objA;
					return true;
				}
				//同じ型の場合、プロパティを探してコピーする（存在しないプロパティは格納しない）
				foreach (System.Reflection.PropertyInfo pA in objA.GetType().GetProperties())
				{
					// The lookup uses the destination's runtime type, so the two types only need
					// matching property names, not a shared declaration.
					System.Reflection.PropertyInfo pB = objB.GetType().GetProperty(pA.Name);
					if (pB != null)
					{
						object o = pB.GetValue(objB, null);
						//プロパティがオブジェクトの場合、再起処理
						if (this.AToB(pA.GetValue(objA, null), ref o))
						{
							// This write happens only when the recursive call produced a value. It
							// throws if the destination property has no setter or the value is not
							// assignable to the property's type.
							pB.SetValue(objB, o, null);
						}
					}
				}
			}
			// True here means objB holds a new counterpart instance, even if none of its
			// properties could be filled.
			return true;
		}

	}
}

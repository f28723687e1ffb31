/*
 * Converts sequence-panel screen and input-control objects into sequence-setup objects (Screen,
 * ScreenParts, Control, ControlState and their lists) and converts some of them back. Every
 * converter is static and shares no state, so calls can come in any order. The typed ToControl
 * overloads fill only their own sub-object; the dispatching ToControl then adds the fields common
 * to all controls. ToInputControl reverses this by parsing the stored texts. Enums and numbers
 * travel as decimal text of their integer value, and booleans go through OAPConvert.OFFON or
 * ONOFF.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DateAndTimeControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.DateAndTimeControl;
using NumericControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.NumericControl;
using SearchStringControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.SearchStringControl;
using StaticMultipleSelectionControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StaticMultipleSelectionControl;
using StaticSelectionControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StaticSelectionControl;
using StringControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StringControl;
using StringSelectionControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StringSelectionControl;
using TextControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.TextControl;
using ToggleControl = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.ToggleControl;
using Selection = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection;
using ListButton = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.ListButton;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Holds no fields; each method builds a new result object from its argument and returns it.
    /// Most conversions come in pairs that run in opposite directions, such as ToScreen with
    /// ToAuthenticationScreen and ToControl with ToInputControl.
    /// </summary>
    class PanelConvert
    {

        /// <summary>
        /// パネル画面オブジェクトから、スクリーンオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <returns>スクリーンオブジェクト。</returns>
        public static Screen ToScreen(AuthenticationScreen source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果
            Screen ret = new Screen();
            //スクリーンオブジェクト生成
            ret.ID = source.ID;
            // Copies only the ID and the message at the top level. The title does not sit on the
            // Screen itself; it goes into ScreenAuthentication further down.
            ret.Message = source.Message;
            // The enum is stored as the decimal text of its integer value, so a member whose value
            // is 2 becomes "2". No name is written.
            ret.Type = ((int)source.Type).ToString();
            //リンクボタンリスト生成（要素はない場合がある）
            ret.LinkButtonList = new LinkButtonList();
            // Exactly one entry is always added, even when the link button is disabled. The
            // enabled flag becomes text through OAPConvert.OFFON. ToAuthenticationScreen reads
            // back only element 0 of this list.
            ret.LinkButtonList.Add(new LinkButton(source.LinkButton.ID, source.LinkButton.Name, OAPConvert.OFFON(source.LinkButton.Enable)));
            //ScreenAuthenticationオブジェクト生成（要素はない場合がある）
            ret.ScreenAuthentication = new ScreenAuthentication();
            // ToAuthenticationScreen reads the title back from this place. When
            // ScreenAuthentication is missing there, it uses "" as the title.
            ret.ScreenAuthentication.Title = source.Title;
            //CustomSettingオブジェクト生成
            ret.ScreenAuthentication.CustomSetting = new CustomSetting(source.CustomButton.ID, OAPConvert.OFFON(source.CustomButton.Enable), source.CustomButton.Name);
            //カスタマイズボタン非利用時に設定不要な属性にnullをセットする
            if (!source.CustomButton.Enable)
            {
                // A disabled custom button keeps only what this code leaves unset. The Name passed
                // to the constructor is removed again, together with Interlock and Icon, so these
                // three attributes are left out of the output.
                ret.ScreenAuthentication.CustomSetting.Interlock = null;
                ret.ScreenAuthentication.CustomSetting.Name = null;
                ret.ScreenAuthentication.CustomSetting.Icon = null;
            }

            return ret;
        }

        /// <summary>
        /// スクリーンオブジェクトから、パネル画面オブジェクトへ変換します。
        /// </summary>
        /// <param name="source">スクリーンオブジェクト。</param>
        /// <returns>パネル画面オブジェクト。</returns>
        public static AuthenticationScreen ToAuthenticationScreen(Screen source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            //返却用オブジェクト
            AuthenticationScreen ret = null;
            // With no ScreenAuthentication, the else branch below builds the result with an empty
            // title. The link and custom buttons then keep whatever the AuthenticationScreen
            // constructor gave them.
            if (source.ScreenAuthentication !=null )
            { //ScreenAuthenticationオブジェクトが存在する場合
                //変換結果、初期化
                ret = new AuthenticationScreen(source.ID, source.Message, source.ScreenAuthentication.Title);

                //LinkButtonListオブジェクトが存在する場合
                if (source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0"
                   && source.LinkButtonList.LinkButton[0] != null)
                {
                    // The && chain checks for a null list, then an ArraySize text of "0", then a
                    // null first element, before the code indexes into the array. Only the first
                    // link button is used. Its Entry text is turned back into a bool by
                    // OAPConvert.OFFON.
                    ret.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
                    ret.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
                    ret.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
                }
                
                //CustomSettingオブジェクトが存在する場合
                if (source.ScreenAuthentication.CustomSetting != null)
                {
                    // The enabled flag comes from the CustomSetting's Type field, read through
                    // OAPConvert.OFFON. Only the ID and the name are read besides it.
                    ret.CustomButton.Enable = OAPConvert.OFFON(source.ScreenAuthentication.CustomSetting.Type);
                    ret.CustomButton.ID = source.ScreenAuthentication.CustomSetting.ID;
                    ret.CustomButton.Name = source.ScreenAuthentication.CustomSetting.Name;
                }

            }
            else
            { //ScreenAuthenticationオブジェクトが存在しない場合
                //変換結果、初期化
                ret = new AuthenticationScreen(source.ID, source.Message, "");

            }
            // On both branches a new AuthenticationScreen is returned. The input controls and
            // input screens are not filled in here.
            return ret;
        }

        /// <summary>
        /// スクリーンパーツオブジェクトから、入力画面オブジェクトへ変換します。
        /// </summary>
        /// <param name="source">スクリーンパーツオブジェクト。</param>
        /// <returns>入力画面オブジェクト。</returns>
        public static AnyParameterInputScreen ToAnyParameterInputScreen(ScreenParts source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
           AnyParameterInputScreen ret = new AnyParameterInputScreen(source.ID, source.Message);
            //LinkButtonListオブジェクトが存在する場合
            if (source.LinkButtonList !=null  && source.LinkButtonList.ArraySize != "0"
                && source.LinkButtonList.LinkButton[0] != null)
            {
                // The rule matches ToAuthenticationScreen: only the first link button is read, and
                // only after the null and ArraySize checks pass. When these checks fail, the link
                // button keeps its constructor defaults.
                ret.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
                ret.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
                ret.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
            }
            //CancelButtonオブジェクトが存在する場合
            if (source.CancelButton != null)
            {
                // Only the ID and the Entry flag are taken over. When CancelButton is missing, the
                // cancel button keeps its constructor defaults.
                ret.CancelButton.Enable = OAPConvert.OFFON(source.CancelButton.Entry);
                ret.CancelButton.ID = source.CancelButton.ID;
            }
            return ret;
        }

        /// <summary>
        /// パネル画面オブジェクトから、注入コントロールリストオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <returns>注入コントロールリストオブジェクト。</returns>
        public static AuthenticationControlList ToAuthenticationControlList(AuthenticationScreen source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            //変換結果、初期化
            AuthenticationControlList ret = new AuthenticationControlList();

            //InputControlsの要素数分（0以上）の処理
            foreach( DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in source.InputControls )
            {
                // The screen's own controls come first, each one passed through the dispatching
                // ToControl. The order of the controls is kept in the output.
                ret.Add( ToControl(inputcontrol));
            }

            //AnyParameterInputScreenオブジェクトが存在する場合
            if (source.AnyParameterInputScreens != null && source.AnyParameterInputScreens.Count != 0)
            {
                //AnyParameterInputScreensオブジェクトの要素数分（1以上）の処理
                foreach (AnyParameterInputScreen screen in source.AnyParameterInputScreens)
                {
                    //InputControlsの要素数分（0以上）の処理
                    foreach( DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in screen.InputControls )
                    {
                        // Controls from the input screens are added after the screen's own
                        // controls, one screen after another. Example: 2 controls on the screen,
                        // then input screens holding 1 and 3 controls, give a list of 6 in exactly
                        // that order.
                        ret.Add( ToControl(inputcontrol));
                    }
                }
            }

            // The returned list is flat. It does not record which screen each control came from;
            // ToScreenPartsList carries that grouping.
            return ret;
        }

        /// <summary>
        /// パネル画面オブジェクトから、コントロール状態オブジェクトリストオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <returns>コントロール状態オブジェクトリストオブジェクト。</returns>
        public static ControlStateList ToControlStateList(AuthenticationScreen source)
        {
            // The device list is walked without a null check, so AuthenticationDevices must be
            // present on the screen.
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            ControlStateList ret = new ControlStateList();

            //AuthenticationDevicesの要素数分の処理（1以上）
            foreach( DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceSetting  authdevice in source.AuthenticationDevices)
            {
                // One ControlState is built per device, and each one is checked against the whole
                // screen. Example: 2 devices give 2 ControlStates, each listing the same controls,
                // filtered by that device's own disused and must-input sets.
                ret.Add( ToControlState(authdevice, source));
            }
            return ret;
        }

        /// <summary>
        /// パネル画面オブジェクトから、コントロール状態オブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <param name="screen">the screen</param>
        /// <returns>コントロール状態オブジェクト。</returns>
        private static ControlState ToControlState(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceSetting source, DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.AuthenticationScreen screen)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            ControlState ret = new ControlState();
            // The device identity is copied field by field. FirmwareVersion is stored as FwVersion
            // and SerialNumber as SerialNum.
            ret.AuthenticationDevice = new AuthenticationDevice();
            ret.AuthenticationDevice.FwVersion =  source.FirmwareVersion;
            ret.AuthenticationDevice.Manufacturer = source.Manufacturer;
            ret.AuthenticationDevice.Product = source.Product;
            ret.AuthenticationDevice.SerialNum = source.SerialNumber;
            ret.State = new State();
            // Both lists start empty and are filled in the loops below. The checks at the end drop
            // them again when their Control member is still null.
            ret.State.DisusedControlList = new DisusedControlList();
            ret.State.MustControlList = new MustControlList();
            //InputControlsの要素数分（0以上）の処理
            foreach( DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in screen.InputControls )
            {
                // The new Control carries only the ID. When the ID appears in both sets, this same
                // instance is added to both lists.
                Control control = new Control();
                control.ID = inputcontrol.ID;
                 //DisusedInputControlsには対象埋め込みコントロールIDが含まれる
                if (source.DisusedInputControls[inputcontrol.ID] != null)
                {
                    // An ID that is not in DisusedInputControls gives null from the indexer, and
                    // the control is skipped for this list.
                    ret.State.DisusedControlList.Add(control);
                }
                //MustInputControlsには対象埋め込みコントロールIDが含まれる
                if (source.MustInputControls[inputcontrol.ID] != null)
                {
                    // The must-input check is separate from the disused check, so one control can
                    // land in both lists, in neither, or in one of them.
                    ret.State.MustControlList.Add(control);
                }
            }
            //AnyParameterInputScreensオブジェクトの要素数分の処理
            foreach(AnyParameterInputScreen  inputscreen in screen.AnyParameterInputScreens)
            {
                //InputControlsの要素数分（0以上）の処理
                foreach( DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in inputscreen.InputControls )
                {
                    // The same two checks are repeated for every control on every input screen.
                    // Unlike ToAuthenticationControlList, this loop does not check
                    // AnyParameterInputScreens for null, so the screen must provide that
                    // collection.
                    Control  control = new Control();
                    control.ID = inputcontrol.ID;
                    //DisusedInputControlsには対象埋め込みコントロールIDが含まれる
                    if (source.DisusedInputControls[inputcontrol.ID] != null)
                    {
                        ret.State.DisusedControlList.Add(control);
                    }
                    //MustInputControlsには対象埋め込みコントロールIDが含まれる
                    if (source.MustInputControls[inputcontrol.ID] != null)
                    {
                        ret.State.MustControlList.Add(control);
                    }
                }
            }
            // If no control matched, the list's Control member is still null and the whole list is
            // set to null. The output then carries no empty DisusedControlList.
            if (ret.State.DisusedControlList.Control == null)
            {
                ret.State.DisusedControlList = null;
            }
            if(ret.State.MustControlList.Control == null )
            {
                // The same rule holds for the must-input list. A device that has neither kind of
                // control ends up with only its device data and a State with both lists null.
                ret.State.MustControlList = null;
            }
            return ret;
        }

        /// <summary>
        /// パネル画面オブジェクトから、画面パーツリストオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <returns>画面パーツリストオブジェクト。</returns>
        public static ScreenPartsList ToScreenPartsList(AuthenticationScreen source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            //AnyParameterInputScreenオブジェクト存在チェック（戻り値判定用）
            if (source.AnyParameterInputScreens.Count == 0)
            {
                // The result is null, not an empty list, when there are no input screens. A screen
                // that has only its own controls therefore yields no parts list.
                // AnyParameterInputScreens must not be null here, because Count is read directly.
                return null;
            }

            //変換結果、初期化
            ScreenPartsList ret = new ScreenPartsList();
            // The first entry describes the authentication screen itself, followed by one entry
            // per input screen. Example: 2 input screens give 3 ScreenParts in that order.
            ret.Add(ToScreenParts(source));
            //AnyParameterInputScreensの要素数分（1以上）の処理
            foreach (AnyParameterInputScreen screen in source.AnyParameterInputScreens)
            {
                ret.Add(ToScreenParts(screen));
            }
            return ret;
        }

        /// <summary>
        /// パネル画面オブジェクトから、画面パーツオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">パネル画面オブジェクト。</param>
        /// <returns>画面パーツオブジェクト。</returns>
        public static ScreenParts ToScreenParts(AuthenticationScreen source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            ScreenParts ret = new ScreenParts();
            // Only the ID and the control IDs are set for the main screen. Unlike the overload for
            // input screens, this one writes no message, cancel button or link button.
            ret.ID = source.ID;
            ret.ScreenPartsControlList = new ScreenPartsControlList();
            //InputControlsの要素数分（0以上）の処理
            foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in source.InputControls)
            {
                // Each ScreenPartsControl holds only a control's ID. The full control definitions
                // travel separately, in the list built by ToAuthenticationControlList.
                ret.ScreenPartsControlList.Add(new ScreenPartsControl(inputcontrol.ID));
            }
            return ret;
        }

        /// <summary>
        /// 入力画面オブジェクトから、画面パーツオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力画面オブジェクト。</param>
        /// <returns>画面パーツオブジェクト。</returns>
        public static ScreenParts ToScreenParts(AnyParameterInputScreen source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            ScreenParts ret = new ScreenParts();
            ret.ID = source.ID;
            // The input screen's message is carried over here. The overload for
            // AuthenticationScreen leaves Message unset.
            ret.Message = source.Message;
            ret.ScreenPartsControlList = new ScreenPartsControlList();
            //InputControlsの要素数分（0以上）の処理
            foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputcontrol in source.InputControls)
            {
                ret.ScreenPartsControlList.Add(new ScreenPartsControl(inputcontrol.ID));
            }
            //CancelButtonオブジェクト生成();
            ret.CancelButton = new CancelButton();
            // The cancel button is always written. It reads source.CancelButton directly, so the
            // input screen must have one. Its enabled flag becomes Entry text through OFFON.
            ret.CancelButton.ID = source.CancelButton.ID;
            ret.CancelButton.Entry = OAPConvert.OFFON(source.CancelButton.Enable);
            //InputScreen.LinkButtonが有効の場合
            if (source.LinkButton.Enable)
            {
                //LinkButtonListオブジェクト生成();
                ret.LinkButtonList = new LinkButtonList();
                // This block runs only for an enabled link button, so the Entry written here is
                // always OFFON(true). A disabled link button leaves LinkButtonList null;
                // ToAnyParameterInputScreen then keeps the defaults of its constructor.
                LinkButton lb = new LinkButton();
                lb.ID = source.LinkButton.ID;
                lb.Entry = OAPConvert.OFFON(source.LinkButton.Enable);
                lb.Name = source.LinkButton.Name;
                ret.LinkButtonList.Add(lb);
            }
            return ret;
        }

        /// <summary>
        /// 入力コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            //ボタンの種類によって処理を振り分け
            switch (source.Type)
            {
                // Each case casts to the class that matches the Type value. An object whose
                // runtime class does not match its Type throws InvalidCastException. A Type that
                // is not listed leaves ret as the empty Control created above, so only the common
                // fields below are set.
                case InputControlType.DateAndTime:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl)source);
                    break;
                case InputControlType.Numeric:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl)source);
                    break;
                case InputControlType.SearchString:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl)source);
                    break;
                case InputControlType.StaticMultipleSelect:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl)source);
                    break;
                case InputControlType.StaticSelect:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl)source);
                    break;
                case InputControlType.String:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl)source);
                    break;
                case InputControlType.StringSelect:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl)source);
                    break;
                case InputControlType.Text:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl)source);
                    break;
                case InputControlType.Toggle:
                    ret = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl)source);
                    break;
            }
            //各入力ボタン共通項目の設定
            ret.ID = source.ID;
            // The panel control's Name is stored as CustomName. The per-type overloads never set
            // it, so this line is the only place it is written.
            ret.CustomName = source.Name;
            ret.Message = source.Message;
            // Type is written as the decimal text of the enum. ToInputControl dispatches on
            // int.Parse of exactly this text.
            ret.Type = ((int)source.Type).ToString();
            // MeaningType, UsageType and EditType are nullable. A null value leaves the matching
            // text field unset, and ToInputControl then leaves that property unchanged.
            if (source.MeaningType != null)
            {
                ret.MeaningType = ((int)source.MeaningType).ToString();
            }
            if (source.UsageType != null)
            {
                ret.UsageType = ((int)source.UsageType).ToString();
            }
            if (source.EditType != null)
            {
                ret.EditType = ((int)source.EditType).ToString();
            }
            // An IconNo of 0 or less means no icon, so no Icon object is created. Example: IconNo
            // 5 gives an Icon whose No is "5".
            if (source.IconNo > 0) //値が入っているか確認
            {
                ret.Icon = new IF.Common.IconNS.Icon();
                ret.Icon.No = source.IconNo.ToString();
            }
            //画面更新機能
            if (source.UpdateScreenAfterInput)
            {
                // Both branches do the same thing, so the setting is always present. Its Enable is
                // the OFFON text of UpdateScreenAfterInput, whether that flag is true or false.
                ret.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
                ret.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
            }
            else
            {//FALSEの場合、必須項目のため設定する。
                ret.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
                ret.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
            }
            return ret;
        }

        /// <summary>
        /// 日時コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            // Each date part is written with int.ToString and no padding, so a Month of 3 becomes
            // "3", not "03". ToInputControl parses these texts back with int.Parse.
            ret.DateAndTimeControl = new DateAndTimeControl();
            ret.DateAndTimeControl.Value = new Value();
            ret.DateAndTimeControl.Value.Year = source.Year.ToString();
            ret.DateAndTimeControl.Value.Month = source.Month.ToString();
            ret.DateAndTimeControl.Value.Day = source.Day.ToString();
            ret.DateAndTimeControl.Value.Hour = source.Hour.ToString();
            ret.DateAndTimeControl.Value.Minute = source.Minute.ToString();
            //UTCはNULLを許容しているので、nullチェック

            if (source.UtcOffset != null)
            {
                // TimeZone2 is created only when UtcOffset exists. Example: an offset of hour -5
                // and minute 30 is written as "-5" and "30".
                ret.DateAndTimeControl.Value.TimeZone2 = new TimeZone2();
                ret.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
                ret.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
            }
            // The date-time format is stored in DisplayType as its integer text. ToInputControl
            // casts it back to DateTimeFormat.
            ret.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();

            // DefaultType is written every time here, while the reverse conversion reads it only
            // when it is not null.
            ret.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();

            return ret;
        }

        /// <summary>
        /// 数値コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.NumericControl = new NumericControl();
            // Value, Max and Min are written as decimal text. Max comes from MaxLength and Min
            // from MinLength. The reverse conversion parses all three back with int.Parse.
            ret.NumericControl.Value = source.Value.ToString();
            // For numeric controls, DisplayType holds the asterisk display setting. The date-time
            // control uses DisplayType for its format instead.
            ret.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            ret.NumericControl.InputType = ((int)source.InputType).ToString();
            ret.NumericControl.Max = source.MaxLength.ToString();
            ret.NumericControl.Min = source.MinLength.ToString();
            return ret;
        }

        /// <summary>
        /// 文字列検索選択コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.SearchStringControl = new SearchStringControl();
            // The keyboard type and the button size are stored as integer text. ButtonSize goes
            // into the field named ListType.
            ret.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.SearchStringControl.ListButton = new ListButton();
            ret.SearchStringControl.ListButton.ID = source.ListButton.ID;
            ret.SearchStringControl.ListButton.Name = source.ListButton.Name;
            // The same ButtonSize-to-ListType mapping is used by the static selection, multiple
            // selection and string selection controls.
            ret.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
            ret.SearchStringControl.Max = source.MaxLength.ToString();
            ret.SearchStringControl.Min = source.MinLength.ToString();
            ret.SearchStringControl.Value = source.Text;
            //バージョンアップで追加された項目については、nullチェックを行う
            if (source.StringInputUseSetting != null)
            {
                // StringInputUseSetting is nullable. A null value leaves the field out, and the
                // reverse conversion sets it only when the text is present.
                ret.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
            }

            return ret;
        }

        /// <summary>
        /// 静的複数選択コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.StaticMultipleSelectionControl = new StaticMultipleSelectionControl();
            // ButtonSize goes into ListType as integer text, which is the same convention the
            // other selection controls use.
            ret.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StaticMultipleSelectionControl.SelectionList = new SelectionList();
            ret.StaticMultipleSelectionControl.ValueList = new ValueList();
            foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection multiplesele in source.MultipleSelections)
            {
                Selection selection = new Selection();
                selection.ID = multiplesele.ID;
                selection.Name = multiplesele.Name;
                if (multiplesele.Selected)
                {
                    ret.StaticMultipleSelectionControl.ValueList.Add(multiplesele.ID);
                }
                // Every option goes into SelectionList, and only the selected IDs also go into
                // ValueList, both in source order. Example: options A, B and C with B and C
                // selected give SelectionList A, B, C and ValueList B, C.
                ret.StaticMultipleSelectionControl.SelectionList.Add(selection);
            }
            return ret;
        }

        /// <summary>
        /// 静的選択コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.StaticSelectionControl = new StaticSelectionControl();
            // Only the IDs and names of the options are copied. The choice is held separately as
            // DefaultID.
            ret.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StaticSelectionControl.SelectionList = new SelectionList();
            foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection staticsele in source.Selections)
            {
                Selection selection = new Selection();
                selection.ID = staticsele.ID;
                selection.Name = staticsele.Name;
                ret.StaticSelectionControl.SelectionList.Add(selection);
            }
            // The single choice is stored as the ID text in Value. ToInputControl reads it back
            // into DefaultID.
            ret.StaticSelectionControl.Value = source.DefaultID;
            return ret;
        }

        /// <summary>
        /// 文字列コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.StringControl = new StringControl();
            // The text goes into Value. DisplayType holds the asterisk setting and KeyBoardType
            // the keyboard, both as integer text, and the lengths go into Max and Min.
            ret.StringControl.Value = source.Text;
            ret.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            ret.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.StringControl.Max = source.MaxLength.ToString();
            ret.StringControl.Min = source.MinLength.ToString();
            return ret;
        }

        /// <summary>
        /// 文字列選択コントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.StringSelectionControl = new StringSelectionControl();
            // The list button's ID and name are copied into a new setup-side ListButton.
            // source.ListButton must therefore not be null.
            ret.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StringSelectionControl.ListButton = new ListButton();
            ret.StringSelectionControl.ListButton.ID = source.ListButton.ID;
            ret.StringSelectionControl.ListButton.Name = source.ListButton.Name;
            ret.StringSelectionControl.Max = source.MaxLength.ToString();
            ret.StringSelectionControl.Min = source.MinLength.ToString();
            ret.StringSelectionControl.Value = source.Text;
            return ret;
        }

        /// <summary>
        /// テキストコントロールオブジェクトから、テキストオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.TextControl = new TextControl();
            // Only the text is carried over; a text control has no other fields of its own here.
            ret.TextControl.Value = source.Text;
            return ret;
        }

        /// <summary>
        /// トグルコントロールオブジェクトから、コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">入力コントロールオブジェクト。</param>
        /// <returns>コントロールオブジェクト。</returns>
        public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            Control ret = new Control();
            ret.ToggleControl = new ToggleControl();
            // The toggle state goes through OAPConvert.ONOFF, not OFFON as the other flags do.
            // ToInputControl uses ONOFF again to read the state back.
            ret.ToggleControl.Value = OAPConvert.ONOFF(source.State);
            ret.ToggleControl.FalseButtonName = source.FalseButtonName;
            ret.ToggleControl.TrueButtonName = source.TrueButtonName;
            return ret;
        }

        /// <summary>
        /// コントロールオブジェクトから、入力コントロールオブジェクトへ変換します。
        /// </summary>
        /// <param name="source">コントロールオブジェクト。</param>
        /// <returns>入力コントロールオブジェクト。</returns>
        public static DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl ToInputControl(Control source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            //変換結果、初期化
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl ret = null;
            //ボタンの種類によって処理を振り分け
            switch (int.Parse(source.Type))
            {
                // Dispatching parses source.Type with int.Parse, so a null or non-numeric Type
                // throws before any case is reached. A number that matches no case leaves ret
                // null.
                case (int)InputControlType.DateAndTime:
                    //日時オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl datetimeccontrol = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.DateAndTimeControl != null)
                    {
                        if (source.DateAndTimeControl.Value != null)
                        {
                            //年
                            if ((source.DateAndTimeControl.Value.Year != null) && (source.DateAndTimeControl.Value.Year != string.Empty))
                            { //値が入っている場合のみ適応
                                // Each date part is parsed only when its text is neither null nor
                                // empty. Otherwise the part keeps the value the DateAndTimeControl
                                // constructor gave it.
                                datetimeccontrol.Year = int.Parse(source.DateAndTimeControl.Value.Year);
                            }
                            //月
                            if ((source.DateAndTimeControl.Value.Month != null) && (source.DateAndTimeControl.Value.Month != string.Empty))
                            { //値が入っている場合のみ適応
                                datetimeccontrol.Month = int.Parse(source.DateAndTimeControl.Value.Month);
                            }
                            //日
                            if ((source.DateAndTimeControl.Value.Day != null) && (source.DateAndTimeControl.Value.Day != string.Empty))
                            { //値が入っている場合のみ適応
                                datetimeccontrol.Day = int.Parse(source.DateAndTimeControl.Value.Day);
                            }
                            //時
                            if ((source.DateAndTimeControl.Value.Hour != null) && (source.DateAndTimeControl.Value.Hour != string.Empty))
                            { //値が入っている場合のみ適応
                                datetimeccontrol.Hour = int.Parse(source.DateAndTimeControl.Value.Hour);
                            }
                            //分
                            if ((source.DateAndTimeControl.Value.Minute != null) && (source.DateAndTimeControl.Value.Minute != string.Empty))
                            { //値が入っている場合のみ適応
                                datetimeccontrol.Minute = int.Parse(source.DateAndTimeControl.Value.Minute);
                            }
                            // The time zone is read back only when present, as ToControl writes it.
                            if (source.DateAndTimeControl.Value.TimeZone2 != null)
                            {
                                datetimeccontrol.UtcOffset = new UtcOffset();
                                // Unlike the date parts, the offset hour and minute are parsed
                                // without an empty check. int.Parse throws on null or non-numeric
                                // text here.
                                datetimeccontrol.UtcOffset.Hour = int.Parse(source.DateAndTimeControl.Value.TimeZone2.Hour);
                                datetimeccontrol.UtcOffset.Minute = int.Parse(source.DateAndTimeControl.Value.TimeZone2.Minute);
                            }
                        }

                        if (source.DateAndTimeControl.DisplayType != null)
                        {
                            // The cast from int to DateTimeFormat does not check that the number
                            // is a defined member. An unknown value passes through as a plain
                            // number.
                            datetimeccontrol.DateTimeFormat = (DateTimeFormat)int.Parse(source.DateAndTimeControl.DisplayType);
                        }
                        //FWがnullで返してくる可能性があるため、チェック追加
                        if (source.DateAndTimeControl.DefaultType != null)
                        {
                            // The default type is read only when the text is not null. Otherwise
                            // it keeps the constructor's value.
                            datetimeccontrol.DefaultType = (DateTimeDefaultType)int.Parse(source.DateAndTimeControl.DefaultType);
                        }
                    }
                    ret = datetimeccontrol;

                    break;
                case (int)InputControlType.Numeric:
                    //数値オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl numericccontrol = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.NumericControl != null)
                    {
                        // Once NumericControl is present, all five fields are parsed without
                        // checks. Any null or non-numeric text throws, and the control is not
                        // returned.
                        numericccontrol.Value = int.Parse(source.NumericControl.Value);
                        numericccontrol.InputType = (InputType)int.Parse(source.NumericControl.InputType);
                        numericccontrol.MaxLength = int.Parse(source.NumericControl.Max);
                        numericccontrol.MinLength = int.Parse(source.NumericControl.Min);
                        numericccontrol.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.NumericControl.DisplayType);
                    }
                    ret = numericccontrol;
                    break;
                case (int)InputControlType.StaticMultipleSelect:
                    //静的複数選択オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl staticmutiplecontrol = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.StaticMultipleSelectionControl != null)
                    {
                        // SelectionList is used without a null check, unlike the StaticSelect
                        // case. ArraySize is parsed again on each pass of the loop and bounds the
                        // index into Selection.
                        staticmutiplecontrol.ButtonSize = (ButtonSize)int.Parse(source.StaticMultipleSelectionControl.ListType);
                        //配列の要素数分選択肢リストオブジェクトをセット
                        for (int i = 0; i < int.Parse(source.StaticMultipleSelectionControl.SelectionList.ArraySize); i++)
                        {
                            // Here Selection is the setup-side class named by the using alias.
                            // Each one becomes a new panel-side Selection built from its ID and
                            // name.
                            Selection multipleme = source.StaticMultipleSelectionControl.SelectionList.Selection[i];
                            //変換結果、初期化
                            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection selection = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection(multipleme.ID, multipleme.Name);
                            // An option is selected when its ID is in ValueList, as ToControl writes it.
                            selection.Selected = source.StaticMultipleSelectionControl.ValueList != null && source.StaticMultipleSelectionControl.ValueList.Value != null && Array.IndexOf(source.StaticMultipleSelectionControl.ValueList.Value, multipleme.ID) >= 0;
                            staticmutiplecontrol.MultipleSelections.Add(selection);
                        }
                    }
                    ret = staticmutiplecontrol;
                    break;
                case (int)InputControlType.StaticSelect:
                    //静的選択オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl staticsctrol = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.StaticSelectionControl != null)
                    {
                        // ListType is cast back to ButtonSize. The options are read only when
                        // SelectionList is present.
                        staticsctrol.ButtonSize = (ButtonSize)int.Parse(source.StaticSelectionControl.ListType);
                        //SelectionListは対象要素（必須ではない）
                        if (source.StaticSelectionControl.SelectionList != null)
                        {
                            //配列の要素数分選択肢リストオブジェクトをセット
                            for (int i = 0; i < int.Parse(source.StaticSelectionControl.SelectionList.ArraySize); i++)
                            {
                                Selection staticselence = source.StaticSelectionControl.SelectionList.Selection[i];
                                //変換結果、初期化
                                DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection selection = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection(staticselence.ID, staticselence.Name);
                                staticsctrol.Selections.Add(selection);
                            }
                        }
                        // Value becomes DefaultID whether or not options were read above, so the
                        // ID is not checked against the option list.
                        staticsctrol.DefaultID = source.StaticSelectionControl.Value;
                    }
                    ret = staticsctrol;
                    break;
                case (int)InputControlType.String:
                    //文字列オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl strcontrol = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.StringControl != null)
                    {
                        // The text is taken as it is. The display type, keyboard type, Max and Min
                        // are parsed and throw on null or non-numeric text.
                        strcontrol.Text = source.StringControl.Value;
                        strcontrol.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.StringControl.DisplayType);
                        strcontrol.KeyBoardType = (KeyBoardType)int.Parse(source.StringControl.KeyBoardType);
                        strcontrol.MaxLength = int.Parse(source.StringControl.Max);
                        strcontrol.MinLength = int.Parse(source.StringControl.Min);
                    }
                    ret = strcontrol;
                    break;
                case (int)InputControlType.Text:
                    //テキストオブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl text = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.TextControl != null)
                    {
                        // A missing TextControl leaves the text at the constructor's default.
                        text.Text = source.TextControl.Value;
                    }
                    ret = text;
                    break;
                case (int)InputControlType.Toggle:
                    //トグルオブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl togglec = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.ToggleControl != null)
                    {
                        // ONOFF turns the stored value back into the state, which is the same
                        // converter ToControl used. The button names are copied unchanged.
                        togglec.State = OAPConvert.ONOFF(source.ToggleControl.Value);
                        togglec.TrueButtonName = source.ToggleControl.TrueButtonName;
                        togglec.FalseButtonName = source.ToggleControl.FalseButtonName;

                    }
                    ret = togglec;
                    break;
                case (int)InputControlType.StringSelect:
                    //文字列選択オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl strse = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.StringSelectionControl != null)
                    {
                        // ListType, KeyBoardType, Max and Min are parsed without checks. The
                        // ListButton block is also read directly, so it must be present.
                        strse.ButtonSize = (ButtonSize)int.Parse(source.StringSelectionControl.ListType);
                        strse.Text = source.StringSelectionControl.Value;
                        strse.KeyBoardType = (KeyBoardType)int.Parse(source.StringSelectionControl.KeyBoardType);
                        //リストボタンオブジェクトのセット
                        strse.ListButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ListButton(source.StringSelectionControl.ListButton.ID, source.StringSelectionControl.ListButton.Name);
                        strse.MaxLength = int.Parse(source.StringSelectionControl.Max);
                        strse.MinLength = int.Parse(source.StringSelectionControl.Min);
                    }
                    ret = strse;
                    break;
                case (int)InputControlType.SearchString:
                    //文字列検索選択オブジェクト生成
                    DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl searchstring = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl(source.ID, source.Name, source.Message);
                    //必要要素をセット
                    if (source.SearchStringControl != null)
                    {
                        // This case is the same as the string selection case, plus the optional
                        // StringInputUseSetting below.
                        searchstring.ButtonSize = (ButtonSize)int.Parse(source.SearchStringControl.ListType);
                        searchstring.Text = source.SearchStringControl.Value;
                        searchstring.KeyBoardType = (KeyBoardType)int.Parse(source.SearchStringControl.KeyBoardType);
                        //リストボタンオブジェクトのセット
                        searchstring.ListButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ListButton(source.SearchStringControl.ListButton.ID, source.SearchStringControl.ListButton.Name);
                        searchstring.MaxLength = int.Parse(source.SearchStringControl.Max);
                        searchstring.MinLength = int.Parse(source.SearchStringControl.Min);
                        //バージョンアップで追加された項目については、nullチェックを行う
                        if (source.SearchStringControl.StringInputUseSetting != null)
                        {
                            // The setting is parsed and cast only when its text exists; otherwise
                            // the control keeps its default.
                            searchstring.StringInputUseSetting = (StringInputUseSetting)int.Parse(source.SearchStringControl.StringInputUseSetting);
                        }
                    }
                    ret = searchstring;
                    break;
            }
            // These common fields are applied to whichever control the case built. Each nullable
            // text is parsed only when present, so a null leaves the control's own default in
            // place.
            if (source.MeaningType != null)
            {
                ret.MeaningType = (MeaningType)int.Parse(source.MeaningType);
            }
            if (source.UsageType != null)
            {
                ret.UsageType = (UsageType)int.Parse(source.UsageType);
            }
            if (source.EditType != null)
            {
                ret.EditType = (EditType)int.Parse(source.EditType);
            }
            if (source.Icon != null)
            {
                // A present Icon must have numeric No text. ToControl writes Icon only for
                // positive numbers, so an absent Icon leaves IconNo at its default.
                ret.IconNo = int.Parse(source.Icon.No);
            }
            if ((source.CustomScreenUpdateSetting != null) && (source.CustomScreenUpdateSetting.Enable != null))
            {
                // The flag is set only when both the setting and its Enable text exist. The text
                // is turned back into a bool by OFFON.
                ret.UpdateScreenAfterInput = OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
            }
            return ret;
        }

        /// <summary>
        /// データを解析しオブジェクトを作成
        /// </summary>
        /// <param name="source">XmlNodeクラスを格納</param>
        public void Parse(object source)
        {
            //引数ガード
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
        }
    }
}

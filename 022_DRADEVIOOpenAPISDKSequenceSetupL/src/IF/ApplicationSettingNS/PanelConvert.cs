/*
 * Converts between the panel-side input model (authentication screen, any-parameter input screens,
 * typed input controls and per-device settings) and the setup-side data model, whose fields are
 * mostly strings. Going to setup data, one authentication screen is split into parallel pieces:
 * the screen itself, a flat list of every control, a per-screen list of control IDs, and a
 * per-device state list naming disused and mandatory controls. These pieces refer to each other
 * only through control IDs. ToControl picks a type-specific overload by control type and then adds
 * the shared fields, while ToInputControl parses the numeric type string and rebuilds the concrete
 * control the same way in reverse. Enum values travel as their integer value in a decimal string,
 * and booleans pass through OAPConvert.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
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
using ListButton = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.ListButton;
using Selection = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS {
	/// <summary>
	/// パネル情報のSDKオブジェクトと名簿情報のSDKオブジェクトの相互
	/// 変換クラスです。
	/// </summary>
	internal class PanelConvert  {
		#region セットアップデータへの変換

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static Screen ToScreen(AuthenticationScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// The screen keeps only ID, message and type at this level; the type is the enum's
			// integer value as text, so an enum value of 2 is stored as "2".
			Screen screen = new Screen();
			screen.ID = source.ID;
			screen.Message = source.Message;
			screen.Type = ((int)source.Type).ToString();
			
			// The list always gets exactly one link button, even when the panel's link button is
			// disabled; only its on/off flag reflects Enable. ToScreenParts for an any-parameter
			// screen instead leaves the list out when the button is disabled.
			screen.LinkButtonList = new LinkButtonList();
			screen.LinkButtonList.Add(new LinkButton(source.LinkButton.ID, source.LinkButton.Name, OAPConvert.OFFON(source.LinkButton.Enable)));
			screen.ScreenAuthentication = new ScreenAuthentication();
			screen.ScreenAuthentication.Title = source.Title;
			screen.ScreenAuthentication.CustomSetting = new CustomSetting(source.CustomButton.ID, OAPConvert.OFFON(source.CustomButton.Enable), source.CustomButton.Name);
			// A disabled custom button keeps only its ID and the converted flag: Interlock, Name
			// and Icon are set to null after construction, so a name set on the panel is not
			// carried over in that case.
			if(!source.CustomButton.Enable) {
				screen.ScreenAuthentication.CustomSetting.Interlock = null;
				screen.ScreenAuthentication.CustomSetting.Name = null;
				screen.ScreenAuthentication.CustomSetting.Icon = null;
			}

			return screen;
		}

		/// <summary>
		/// 環境情報パターンのオブジェクトをパネル情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">環境情報パターンのオブジェクトです。</param>
		/// <returns>パネル情報のオブジェクトです。</returns>
		public static AuthenticationScreen ToAuthenticationScreen(Screen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Whether ScreenAuthentication is present decides the path: with it the title, link
			// button and custom button are read back; without it only ID and message are used.
			AuthenticationScreen result = null;
			if(source.ScreenAuthentication != null) {
				result = new AuthenticationScreen(source.ID, source.Message, source.ScreenAuthentication.Title);
				// Only the first link button is read. ArraySize is compared with the string "0"
				// rather than parsed, and the && order keeps LinkButton[0] from being touched when
				// the list is absent or reports zero entries.
				if(source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null) {
					result.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
					result.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
					result.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
				}

				// Without a CustomSetting the custom button keeps whatever the
				// AuthenticationScreen constructor gave it; otherwise its Enable comes from the
				// Type field through OAPConvert.OFFON.
				if(source.ScreenAuthentication.CustomSetting != null) {
					result.CustomButton.Enable = OAPConvert.OFFON(source.ScreenAuthentication.CustomSetting.Type);
					result.CustomButton.ID = source.ScreenAuthentication.CustomSetting.ID;
					result.CustomButton.Name = source.ScreenAuthentication.CustomSetting.Name;
				}
			} else {
				result = new AuthenticationScreen(source.ID, source.Message, "");//パネルのPC時のエラーメッセージは空文字
			}
			return result;
		}

		/// <summary>
		/// 環境情報パターンのオブジェクトをパネル情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">環境情報パターンのオブジェクトです。</param>
		/// <returns>パネル情報のオブジェクトです。</returns>
		public static AnyParameterInputScreen ToAnyParameterInputScreen(ScreenParts source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Same link-button rule as ToAuthenticationScreen: only entry 0 is read, and only when
			// the list exists and ArraySize is not "0".
			AnyParameterInputScreen result = new AnyParameterInputScreen(source.ID, source.Message);
			if(source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null) {
				result.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
				result.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
				result.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
			}

			// The cancel button is copied only when present; its Entry string is turned back into
			// a bool with OAPConvert.OFFON, the reverse of what ToScreenParts writes.
			if(source.CancelButton != null) {
				result.CancelButton.Enable = OAPConvert.OFFON(source.CancelButton.Entry);
				result.CancelButton.ID = source.CancelButton.ID;
			}
			return result;
		}

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static AuthenticationControlList ToAuthenticationControlList(AuthenticationScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Controls are appended in a fixed order, first the authentication screen's own
			// controls and then each any-parameter screen's controls in screen order, so the flat
			// list follows the same order that ToScreenPartsList uses for its per-screen ID lists.
			AuthenticationControlList result = new AuthenticationControlList();

			//認証画面の部品
			foreach(InputControl value in source.InputControls) {
				result.Add(PanelConvert.ToControl(value));
			}

			//任意入力画面の部品
			if(!(source.AnyParameterInputScreens == null) && source.AnyParameterInputScreens.Count != 0) {
				foreach(AnyParameterInputScreen screen in source.AnyParameterInputScreens) {
					foreach(InputControl value in screen.InputControls) {
						result.Add(PanelConvert.ToControl(value));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static ControlStateList ToControlStateList(AuthenticationScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// One ControlState per authentication device, in device order; each is built against
			// the same screen so every device is checked against the full set of control IDs.
			ControlStateList list = new ControlStateList();
			foreach(AuthenticationDeviceSetting value in source.AuthenticationDevices) {
				list.Add(PanelConvert.ToControlState(value, source));
			}
			return list;
		}

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <param name="screen">部品を持つ認証画面のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		private static ControlState ToControlState(AuthenticationDeviceSetting source, AuthenticationScreen screen) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Device identity is copied field by field; FirmwareVersion and SerialNumber are
			// stored under the setup names FwVersion and SerialNum.
			ControlState controlState = new ControlState();
			controlState.AuthenticationDevice = new AuthenticationDevice();
			controlState.AuthenticationDevice.FwVersion = source.FirmwareVersion;
			controlState.AuthenticationDevice.Manufacturer = source.Manufacturer;
			controlState.AuthenticationDevice.Product = source.Product;
			controlState.AuthenticationDevice.SerialNum = source.SerialNumber;
			controlState.State = new State();
			controlState.State.DisusedControlList = new DisusedControlList();
			controlState.State.MustControlList = new MustControlList();

			//認証画面の部品
			foreach(InputControl value in screen.InputControls) {
				// One Control holding just the ID is created per input control; if the device
				// lists that ID as both disused and mandatory, the same object is added to both
				// lists.
				Control control = new Control();
				control.ID = value.ID;
				// The device's collections are looked up by control ID; a null result means the
				// device does not list that control, so it is skipped for that list.
				if(source.DisusedInputControls[value.ID] != null) {
					controlState.State.DisusedControlList.Add(control);
				}
				if(source.MustInputControls[value.ID] != null) {
					controlState.State.MustControlList.Add(control);
				}
			}

			//任意入力画面の部品
			foreach(AnyParameterInputScreen screens in screen.AnyParameterInputScreens) {
				foreach(InputControl value in screens.InputControls) {
					Control control = new Control();
					control.ID = value.ID;
					if(source.DisusedInputControls[value.ID] != null) {
						controlState.State.DisusedControlList.Add(control);
					}
					if(source.MustInputControls[value.ID] != null) {
						controlState.State.MustControlList.Add(control);
					}
				}
			}

			// A list that received no entries is dropped to null. Example: controls A, B, C with
			// the device listing B as disused and A and C as mandatory give Disused [B] and Must
			// [A, C]; with nothing listed, both lists become null.
			if(controlState.State.DisusedControlList.Control == null) {
				controlState.State.DisusedControlList = null;
			}
			if(controlState.State.MustControlList.Control == null) {
				controlState.State.MustControlList = null;
			}
			return controlState;
		}


		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static ScreenPartsList ToScreenPartsList(AuthenticationScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Screen parts are produced only when at least one any-parameter screen exists; a lone
			// authentication screen yields null here.
			if(source.AnyParameterInputScreens.Count == 0) {
				return null;
			}

			// The authentication screen's parts come first, followed by one entry per
			// any-parameter screen; two any-parameter screens give three entries.
			ScreenPartsList list = new ScreenPartsList();
			list.Add(PanelConvert.ToScreenParts(source));
			foreach(AnyParameterInputScreen screen in source.AnyParameterInputScreens) {
				list.Add(PanelConvert.ToScreenParts(screen));
			}
			return list;
		}

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static ScreenParts ToScreenParts(AuthenticationScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// For the authentication screen only the ID and the list of control IDs are written,
			// with no message or buttons.
			ScreenParts screenParts = new ScreenParts();
			screenParts.ID = source.ID;
			screenParts.ScreenPartsControlList = new ScreenPartsControlList();
			foreach(InputControl value in source.InputControls) {
				screenParts.ScreenPartsControlList.Add(new ScreenPartsControl(value.ID));
			}
			return screenParts;
		}

		/// <summary>
		/// パネル情報のオブジェクトを環境情報パターンのオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>環境情報パターンのオブジェクトです。</returns>
		public static ScreenParts ToScreenParts(AnyParameterInputScreen source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Unlike the authentication-screen overload, this one also carries the screen message
			// and button settings.
			ScreenParts screenParts = new ScreenParts();
			screenParts.ID = source.ID;
			screenParts.Message = source.Message;
			screenParts.ScreenPartsControlList = new ScreenPartsControlList();
			foreach(InputControl value in source.InputControls) {
				screenParts.ScreenPartsControlList.Add(new ScreenPartsControl(value.ID));
			}
			// The cancel button is always written, with its Entry converted from the Enable flag.
			screenParts.CancelButton = new CancelButton();
			screenParts.CancelButton.ID = source.CancelButton.ID;
			screenParts.CancelButton.Entry = OAPConvert.OFFON(source.CancelButton.Enable);
			// The link button list is written only when the link button is enabled, so its Entry
			// always comes from a true flag; a disabled link button leaves LinkButtonList unset.
			if(source.LinkButton.Enable) {
				screenParts.LinkButtonList = new LinkButtonList();
				LinkButton hyperlinkButton = new LinkButton();
				hyperlinkButton.ID = source.LinkButton.ID;
				hyperlinkButton.Entry = OAPConvert.OFFON(source.LinkButton.Enable);
				hyperlinkButton.Name = source.LinkButton.Name;
				screenParts.LinkButtonList.Add(hyperlinkButton);
			}

			return screenParts;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(InputControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// If the type is not one of the nine cases, this empty Control is kept and only the
			// shared fields below are filled in.
			Control control = new Control();
			// Each cast assumes the object's class matches its Type value; a mismatch raises
			// InvalidCastException from the cast.
			switch(source.Type) {
				case InputControlType.DateAndTime:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl)source);
					break;
				case InputControlType.Numeric:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl)source);
					break;
				case InputControlType.SearchString:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl)source);
					break;
				case InputControlType.StaticMultipleSelection:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl)source);
					break;
				case InputControlType.StaticSelection:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl)source);
					break;
				case InputControlType.String:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl)source);
					break;
				case InputControlType.StringSelection:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl)source);
					break;
				case InputControlType.Text:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl)source);
					break;
				case InputControlType.Toggle:
					control = ToControl((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl)source);
					break;
			}
			// The shared fields are set after the type-specific overload, so they are added to the
			// Control that overload returned. The panel Name is stored as CustomName.
			control.ID = source.ID;
			control.CustomName = source.Name;
			control.Message = source.Message;
			// Type, MeaningType, UsageType and EditType are all written as the integer value of
			// the enum in text form.
			control.Type = ((int)source.Type).ToString();
			if(source.MeaningType.GetType() == typeof(MeaningType)) {
				control.MeaningType = ((int)source.MeaningType).ToString();
			}
			if(source.UsageType.GetType() == typeof(UsageType)) {
				control.UsageType = ((int)source.UsageType).ToString();
			}
			if(source.EditType.GetType() == typeof(EditType)) {
				control.EditType = ((int)source.EditType).ToString();
			}
			// An icon element is written only for a positive icon number; 0 or a negative number
			// leaves Icon null.
			if(source.IconNo > 0) {
				control.Icon = new Common.IconNS.Icon();
				control.Icon.No = source.IconNo.ToString();
			}
			// The screen-update setting is written only when the flag is true, so false and "not
			// set" produce the same output.
			if(source.UpdateScreenAfterInput) {
				control.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
				control.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
			}
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// Year, month, day, hour and minute are each written as a decimal string;
			// ToInputControl parses each one back only when it is non-empty.
			Control control = new Control();
			control.DateAndTimeControl = new DateAndTimeControl();
			control.DateAndTimeControl.Value = new Value();
			control.DateAndTimeControl.Value.Year = source.Year.ToString();
			control.DateAndTimeControl.Value.Month = source.Month.ToString();
			control.DateAndTimeControl.Value.Day = source.Day.ToString();
			control.DateAndTimeControl.Value.Hour = source.Hour.ToString();
			control.DateAndTimeControl.Value.Minute = source.Minute.ToString();
			// The UTC offset becomes a TimeZone2 element only when the control has one; with no
			// offset the element is absent.
			if(source.UtcOffset != null) {
				control.DateAndTimeControl.Value.TimeZone2 = new TimeZone2();
				control.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
				control.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
			}
			// The date-time format is stored under DisplayType and the default mode under
			// DefaultType, both as integer strings.
			control.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();
			control.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			control.NumericControl = new NumericControl();
			// The numeric value and the length limits go out as decimal strings; MaxLength and
			// MinLength map to the setup fields Max and Min.
			control.NumericControl.Value = source.Value.ToString();
			control.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
			control.NumericControl.InputType = ((int)source.InputType).ToString();
			control.NumericControl.Max = source.MaxLength.ToString();
			control.NumericControl.Min = source.MinLength.ToString();
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			control.SearchStringControl = new SearchStringControl();
			// ButtonSize is stored under ListType, and the list button keeps only its ID and Name.
			control.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			control.SearchStringControl.ListButton = new ListButton();
			control.SearchStringControl.ListButton.ID = source.ListButton.ID;
			control.SearchStringControl.ListButton.Name = source.ListButton.Name;
			control.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
			control.SearchStringControl.Max = source.MaxLength.ToString();
			control.SearchStringControl.Min = source.MinLength.ToString();
			control.SearchStringControl.Value = source.Text;
			control.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			// Every choice goes into SelectionList, and the ID of each selected choice also goes
			// into ValueList. Example: choices a, b, c with b and c selected give SelectionList
			// [a, b, c] and ValueList [b, c].
			control.StaticMultipleSelectionControl = new StaticMultipleSelectionControl();
			control.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			control.StaticMultipleSelectionControl.SelectionList = new SelectionList();
			control.StaticMultipleSelectionControl.ValueList = new ValueList();
			foreach(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection source1 in source.MultipleSelections) {
				Selection selection = new Selection();
				selection.ID = source1.ID;
				selection.Name = source1.Name;
				if(source1.Selected) {
					control.StaticMultipleSelectionControl.ValueList.Add(source1.ID);
				}
				control.StaticMultipleSelectionControl.SelectionList.Add(selection);
			}
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			control.StaticSelectionControl = new StaticSelectionControl();
			// Each choice keeps its ID and name, and the default choice is written as Value
			// holding the DefaultID.
			control.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			control.StaticSelectionControl.SelectionList = new SelectionList();
			foreach(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection source1 in source.Selections) {
				Selection selection = new Selection();
				selection.ID = source1.ID;
				selection.Name = source1.Name;
				control.StaticSelectionControl.SelectionList.Add(selection);
			}
			control.StaticSelectionControl.Value = source.DefaultID;
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			// The text, masking mode, keyboard type and length limits are copied; enums are
			// written as integer strings.
			control.StringControl = new StringControl();
			control.StringControl.Value = source.Text;
			control.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
			control.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			control.StringControl.Max = source.MaxLength.ToString();
			control.StringControl.Min = source.MinLength.ToString();
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			// Same layout as the search-string control except that there is no
			// StringInputUseSetting.
			control.StringSelectionControl = new StringSelectionControl();
			control.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			control.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			control.StringSelectionControl.ListButton = new ListButton();
			control.StringSelectionControl.ListButton.ID = source.ListButton.ID;
			control.StringSelectionControl.ListButton.Name = source.ListButton.Name;
			control.StringSelectionControl.Max = source.MaxLength.ToString();
			control.StringSelectionControl.Min = source.MinLength.ToString();
			control.StringSelectionControl.Value = source.Text;
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			// Only the text is carried; the shared fields are added by the dispatching ToControl.
			control.TextControl = new TextControl();
			control.TextControl.Value = source.Text;
			return control;
		}

		/// <summary>
		/// パネル情報のオブジェクトをCustomSetting情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">パネル情報のオブジェクトです。</param>
		/// <returns>CustomSetting情報のオブジェクトです。</returns>
		public static Control ToControl(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			Control control = new Control();
			control.ToggleControl = new ToggleControl();
			// The toggle state passes through OAPConvert.ONOFF here and in ToInputControl, while
			// the other flags in this class use OFFON; the two directions have to stay paired.
			control.ToggleControl.Value = OAPConvert.ONOFF(source.State);
			control.ToggleControl.FalseButtonName = source.FalseButtonName;
			control.ToggleControl.TrueButtonName = source.TrueButtonName;
			return control;
		}

		/// <summary>
		/// CustomSetting情報のオブジェクトをパネル情報のオブジェクトへ変換します。
		/// </summary>
		/// <param name="source">CustomSetting情報のオブジェクトです。</param>
		/// <returns>パネル情報のオブジェクトです。</returns>
		public static InputControl ToInputControl(Control source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
			// The concrete control is chosen by parsing Type as an integer and casting it to
			// InputControlType. int.Parse raises an exception on a null or non-numeric Type.
			InputControl result = null;
			switch((InputControlType)int.Parse(source.Type)) {
				case InputControlType.DateAndTime:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl dateAndTime = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl(source.ID, source.Name, source.Message);
					// Every type-specific element is optional. When it is absent the control keeps
					// the defaults from its (ID, Name, Message) constructor.
					if(source.DateAndTimeControl != null) {
						if(source.DateAndTimeControl.Value != null) {
							// Each date part is parsed only when it is neither null nor empty, so
							// a missing part keeps the constructor's value instead of failing in
							// int.Parse.
							if(!(source.DateAndTimeControl.Value.Year == null) && !(source.DateAndTimeControl.Value.Year == string.Empty)) {
								dateAndTime.Year = int.Parse(source.DateAndTimeControl.Value.Year);
							}

							if(!(source.DateAndTimeControl.Value.Month == null) && !(source.DateAndTimeControl.Value.Month == string.Empty)) {
								dateAndTime.Month = int.Parse(source.DateAndTimeControl.Value.Month);
							}

							if(!(source.DateAndTimeControl.Value.Day == null) && !(source.DateAndTimeControl.Value.Day == string.Empty)) {
								dateAndTime.Day = int.Parse(source.DateAndTimeControl.Value.Day);
							}

							if(!(source.DateAndTimeControl.Value.Hour == null) && !(source.DateAndTimeControl.Value.Hour == string.Empty)) {
								dateAndTime.Hour = int.Parse(source.DateAndTimeControl.Value.Hour);
							}

							if(!(source.DateAndTimeControl.Value.Minute == null) && !(source.DateAndTimeControl.Value.Minute == string.Empty)) {
								dateAndTime.Minute = int.Parse(source.DateAndTimeControl.Value.Minute);
							}
							// The time zone is read back only when present, as ToControl writes it.
							if(source.DateAndTimeControl.Value.TimeZone2 != null) {
								dateAndTime.UtcOffset = new UtcOffset();
								dateAndTime.UtcOffset.Hour = int.Parse(source.DateAndTimeControl.Value.TimeZone2.Hour);
								dateAndTime.UtcOffset.Minute = int.Parse(source.DateAndTimeControl.Value.TimeZone2.Minute);
							}
						}
						// DisplayType and DefaultType are checked only for null, not for the empty
						// string, before being parsed back into the two enums.
						if(!(source.DateAndTimeControl.DisplayType == null)) {
							dateAndTime.DateTimeFormat = (DateTimeFormat)int.Parse(source.DateAndTimeControl.DisplayType);
						}

						if(!(source.DateAndTimeControl.DefaultType == null)) {
							dateAndTime.DefaultType = (DateTimeDefaultType)int.Parse(source.DateAndTimeControl.DefaultType);
						}
					}
					result = dateAndTime;
					break;

				case InputControlType.Numeric:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl numeric = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl(source.ID, source.Name, source.Message);
					if(source.NumericControl != null) {
						// Once the numeric element exists, all five of its fields are parsed
						// without individual checks, so each must hold an integer string.
						numeric.Value = int.Parse(source.NumericControl.Value);
						numeric.InputType = (InputType)int.Parse(source.NumericControl.InputType);
						numeric.MaxLength = int.Parse(source.NumericControl.Max);
						numeric.MinLength = int.Parse(source.NumericControl.Min);
						numeric.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.NumericControl.DisplayType);
					}
					result = numeric;
					break;

				case InputControlType.StaticMultipleSelection:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl staticMultipleSelection = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
					if(source.StaticMultipleSelectionControl != null) {
						// Every choice is rebuilt from SelectionList, and is selected when its ID is
						// in ValueList. ArraySize is parsed to an int and must be present.
						staticMultipleSelection.ButtonSize = (ButtonSize)int.Parse(source.StaticMultipleSelectionControl.ListType);
						for(int i = 0; i < int.Parse(source.StaticMultipleSelectionControl.SelectionList.ArraySize); ++i) {
							DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection source1 = source.StaticMultipleSelectionControl.SelectionList.Selection[i];
							DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection target = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection(source1.ID, source1.Name);
							// A choice is selected only when ValueList and its Value array both
							// exist and contain the choice's ID. Example: SelectionList [a, b, c]
							// with ValueList [c] marks only c selected.
							target.Selected = source.StaticMultipleSelectionControl.ValueList != null && source.StaticMultipleSelectionControl.ValueList.Value != null && Array.IndexOf(source.StaticMultipleSelectionControl.ValueList.Value, source1.ID) >= 0;
							staticMultipleSelection.MultipleSelections.Add(target);
						}
					}
					result = staticMultipleSelection;
					break;

				case InputControlType.StaticSelection:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl staticSelection = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl(source.ID, source.Name, source.Message);
					if(source.StaticSelectionControl != null) {
						staticSelection.ButtonSize = (ButtonSize)int.Parse(source.StaticSelectionControl.ListType);
						// Here a missing SelectionList just leaves the choices empty, and Value
						// becomes the DefaultID whether or not the list exists.
						if(source.StaticSelectionControl.SelectionList != null) {
							for(int i = 0; i < int.Parse(source.StaticSelectionControl.SelectionList.ArraySize); ++i) {
								DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection source1 = source.StaticSelectionControl.SelectionList.Selection[i];
								DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection target = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection(source1.ID, source1.Name);
								staticSelection.Selections.Add(target);
							}
						}
						staticSelection.DefaultID = source.StaticSelectionControl.Value;
					}
					result = staticSelection;
					break;

				case InputControlType.String:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl stringControl = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl(source.ID, source.Name, source.Message);
					if(source.StringControl != null) {
						// Value maps back to Text; DisplayType, KeyBoardType, Max and Min are
						// parsed without further checks.
						stringControl.Text = source.StringControl.Value;
						stringControl.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.StringControl.DisplayType);
						stringControl.KeyBoardType = (KeyBoardType)int.Parse(source.StringControl.KeyBoardType);
						stringControl.MaxLength = int.Parse(source.StringControl.Max);
						stringControl.MinLength = int.Parse(source.StringControl.Min);
					}
					result = stringControl;
					break;

				case InputControlType.Text:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl textControl = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl(source.ID, source.Name, source.Message);
					if(source.TextControl != null) {
						textControl.Text = source.TextControl.Value;
					}
					result = textControl;
					break;

				case InputControlType.Toggle:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl toggle = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl(source.ID, source.Name, source.Message);
					if(source.ToggleControl != null) {
						// The toggle's two button captions are copied as they are, and the state
						// is converted back with ONOFF.
						toggle.State = OAPConvert.ONOFF(source.ToggleControl.Value);
						toggle.TrueButtonName = source.ToggleControl.TrueButtonName;
						toggle.FalseButtonName = source.ToggleControl.FalseButtonName;
					}
					result = toggle;
					break;

				case InputControlType.StringSelection:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl stringSelection = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl(source.ID, source.Name, source.Message);
					if(source.StringSelectionControl != null) {
						// ListType becomes ButtonSize, and a new panel ListButton is built from
						// the setup ListButton's ID and Name.
						stringSelection.ButtonSize = (ButtonSize)int.Parse(source.StringSelectionControl.ListType);
						stringSelection.Text = source.StringSelectionControl.Value;
						stringSelection.KeyBoardType = (KeyBoardType)int.Parse(source.StringSelectionControl.KeyBoardType);
						stringSelection.ListButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ListButton(source.StringSelectionControl.ListButton.ID, source.StringSelectionControl.ListButton.Name);
						stringSelection.MaxLength = int.Parse(source.StringSelectionControl.Max);
						stringSelection.MinLength = int.Parse(source.StringSelectionControl.Min);
					}
					result = stringSelection;
					break;

				case InputControlType.SearchString:
					DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl searchString = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl(source.ID, source.Name, source.Message);
					if(source.SearchStringControl != null) {
						// Same fields as the string-selection case, plus StringInputUseSetting
						// parsed back into its enum.
						searchString.ButtonSize = (ButtonSize)int.Parse(source.SearchStringControl.ListType);
						searchString.Text = source.SearchStringControl.Value;
						searchString.KeyBoardType = (KeyBoardType)int.Parse(source.SearchStringControl.KeyBoardType);
						searchString.ListButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ListButton(source.SearchStringControl.ListButton.ID, source.SearchStringControl.ListButton.Name);
						searchString.MaxLength = int.Parse(source.SearchStringControl.Max);
						searchString.MinLength = int.Parse(source.SearchStringControl.Min);
						searchString.StringInputUseSetting = (StringInputUseSetting)int.Parse(source.SearchStringControl.StringInputUseSetting);
					}
					result = searchString;
					break;
			}

			// Shared fields are applied only when present in the setup data; a null leaves the
			// value the concrete control's constructor set.
			if(!(source.MeaningType == null)) {
				result.MeaningType = (MeaningType)int.Parse(source.MeaningType);
			}

			if(!(source.UsageType == null)) {
				result.UsageType = (UsageType)int.Parse(source.UsageType);
			}

			if(!(source.EditType == null)) {
				result.EditType = (EditType)int.Parse(source.EditType);
			}

			// The icon number is parsed back from Icon.No only when an Icon element exists,
			// matching ToControl, which writes one only for positive numbers.
			if(source.Icon != null) {
				result.IconNo = int.Parse(source.Icon.No);
			}

			// The screen-update flag is read back only when both the setting and its Enable string
			// are present, so an absent element leaves the control's default.
			if((source.CustomScreenUpdateSetting != null) && (source.CustomScreenUpdateSetting.Enable != null)) {
				result.UpdateScreenAfterInput = OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
			}

			return result;
		}

		#endregion


		public void Parse(Object source) {
			if(source == null) {
				new SDKLibraryArgumentNullException("source");
			}
		}
	}
}

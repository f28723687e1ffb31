/*
 * Runs a UPnP device search over IPv4 with a 10-second timeout through the SDK's
 * SearchDeviceManager. Each device the manager reports is stored in a list and re-raised as
 * EventReceiveDevice, and its end notice becomes EventSearchEnd. The constructor wires
 * OnSearchDevice to the manager once. StartSearch resets the list and starts a search only when
 * the manager is idle, and StopSearch cancels a running one.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using Norrator.GUI.OpenAPI;

internal sealed class DeviceSearcher
{
    private DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceManager _searchDeviceManager;
    private List<DeviceSettings> deviceList;
    /// <summary>
    /// Set true only after SearchDevice succeeds, and cleared only when the manager's end callback
    /// arrives, not by StopSearch itself.
    /// </summary>
    private bool _isRunning;

    public DeviceSearcher()
    {
        _searchDeviceManager = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceManager();
        deviceList = new List<DeviceSettings>();
        _isRunning = false;
        _searchDeviceManager.EventSearchDevice += new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceEventHandler(OnSearchDevice);
    }

    /// <summary>
    /// Reports this class's own flag rather than the manager's state, so after a failed StartSearch
    /// it stays false.
    /// </summary>
    public bool IsSearchRunning()
    {
        return _isRunning;
    }

    public event EventHandler<DeviceFoundEventArgs> EventReceiveDevice;
    public event EventHandler EventSearchEnd;

    // SearchDeviceEventHandlerイベントのイベントハンドラ
    // 探索結果を保存する。
    private void OnSearchDevice(object sender, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceEventArgs args)
    {
        // Each callback carries either one found device (EndFlg false) or the end-of-search
        // notice.
        if (args.EndFlg == false)
        {
            DeviceSettings device;
            if (args.SearchDeviceInfo != null)
            {
                device = new DeviceSettings(
                    args.SearchDeviceInfo.IPAddress,
                    args.SearchDeviceInfo.MacAddress);
            }
            else
            {
                // With no device info, a default DeviceSettings is still stored and reported, so
                // listeners can receive an entry without an address.
                device = new DeviceSettings();
            }
            deviceList.Add(device);
            // The event is raised with no null check, so a handler must be subscribed before any
            // search reports a device; the sender is passed as null.
            this.EventReceiveDevice(null, new DeviceFoundEventArgs(device));
        }
        else
        {
            // The flag is cleared before notifying, so EventSearchEnd handlers already see
            // IsSearchRunning return false.
            _isRunning = false;
            this.EventSearchEnd(null, new EventArgs());
        }
    }
    public sealed class DeviceFoundEventArgs : EventArgs
    {
        public DeviceSettings Device;

        public DeviceFoundEventArgs(DeviceSettings device)
        {
            this.Device = device;
        }
    }

    public bool StartSearch()
    {
        if (!_searchDeviceManager.IsSearchRunning())
        {
            // A new list replaces the old one, so results from earlier searches are not mixed into
            // this one.
            this.deviceList = new List<DeviceSettings>();

            // 探索条件
            // 各排他条件すべてに一致する機器を探索する。
            // OR条件の探索を行う場合には、同様に探索設定情報を作成し、複数回探索処理を実行すること。
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting searchTerms = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // 探索プロトコル
            // UPnPにて探索を行う。
            searchTerms.Protocol = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.EnumProtocol.UPnP;

            // UPnP探索条件
            searchTerms.UpnpSetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.UpnpSetting();

            // タイムアウト時間(10秒)
            // 探索にかける時間を指定する。(10000ms = 10秒)
            searchTerms.UpnpSetting.Timeout = 10000;

            // TTL(未使用:0)
            // 探索パケットのTTLに使用される。本パラメーターを未指定、あるいは、0指定の場合は、"UPnP探索_Ver4.00"のTTLと同様とする。
            // 標準は 4とするが、外部の外的要因によって、適切でない場合には、本値を変更することができる。
            searchTerms.UpnpSetting.Ttl = 0;

            // 探索対象選択機能を使用するかどうか(既定少利用)
            // true : 既定の探索対象のみ探索
            // false : UpnpSetting.SearchTarget[] の探索対象掲載
            searchTerms.UpnpSetting.IsSearchTargetDefault = true;

            // 探索に IPv6 を利用するかどうか
            // true : IPv6にて探索を行う場合（IPv4 では探索しない）
            // false : IPv4にて探索を行う場合（IPv6 では探索しない
            searchTerms.UpnpSetting.IsIPv6 = false;

            // 探索につかうIPv6 のスコープ(IPv6 の場合のみ本指定)
            // UPnP.IsIPv6=true の場合、本プロパティが true の場合はレイヤー2での探索、false の場合はグローバルを含めた探索。
            // IPv4 の際には未使用
            searchTerms.UpnpSetting.IsSiteLocal = false;

            // 探索開始
            // 探索実行
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus resultStatus = _searchDeviceManager.SearchDevice(searchTerms);

            // エラー処理
            if (resultStatus == null || resultStatus.ResultStatusInfo != DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.EnumResultStatus.Succeed)
            {
                // 探索処理失敗 (探索未実施も含む)
                return false;
            }

            // 探索開始
            _isRunning = true;
            // True only means the search started; devices arrive later through OnSearchDevice.
            return true;
        }

        // 探索処理失敗 (探索実行中)
        return false;
    }

    /// <summary>
    /// Returns true whether or not a search was running; _isRunning stays set until the manager
    /// sends its end callback.
    /// </summary>
    public bool StopSearch()
    {
        if (_searchDeviceManager.IsSearchRunning() == true)
        {
            _searchDeviceManager.SearchCancel();
        }

        return true;
    }
}

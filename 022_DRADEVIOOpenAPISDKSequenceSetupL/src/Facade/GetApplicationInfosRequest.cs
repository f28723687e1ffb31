/*
 * Static conversions from the device's application list reply to the facade's collections.
 * ToApplicationList reads only the ordinary registration list. ToGroupApplicationList reuses it
 * and adds the general list as SpecialApplicationInfos. Both map each registration through
 * ToApplicationInfo, so the two lists hold the same kind of entries. Missing lists or arrays add
 * nothing rather than failing.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using ResList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// アプリケーション一覧の変換: turns the device's application list reply into the facade's
    /// application information, flat (GetApplicationList) or split into the ordinary and the
    /// general (special) applications (GetGroupApplicationList).
    /// </summary>
    public class GetApplicationInfosRequest
    {
        /// <summary>
        /// 登録されているアプリケーションの一覧 (the ordinary applications).
        /// </summary>
        public static ApplicationInfoCollection ToApplicationList(ResList.ResGetApplicationList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ApplicationInfoCollection list = new ApplicationInfoCollection();
            if (source.ApplicationRegistrationList != null)
            {
                AddAll(list, source.ApplicationRegistrationList.ApplicationRegistration);
            }
            return list;
        }

        /// <summary>
        /// 登録されているアプリケーションの一覧 (ordinary and general applications apart).
        /// </summary>
        public static GetApplicationInfo ToGroupApplicationList(ResList.ResGetApplicationList source)
        {
            GetApplicationInfo info = new GetApplicationInfo();
            // This runs before source is read here, so a null source throws ArgumentNullException
            // from ToApplicationList rather than failing on the next line.
            info.ApplicationInfos = ToApplicationList(source);
            // Both the list and its array are checked, since either may be absent in a reply.
            if (source.GeneralApplicationRegistrationList != null && source.GeneralApplicationRegistrationList.ApplicationRegistration != null)
            {
                foreach (ResList.ApplicationRegistration item in source.GeneralApplicationRegistrationList.ApplicationRegistration)
                {
                    info.SpecialApplicationInfos.Add(ToApplicationInfo(item));
                }
            }
            return info;
        }

        /// <summary>
        /// Entries are appended in the reply's order; a null array adds nothing.
        /// </summary>
        private static void AddAll(ApplicationInfoCollection list, ResList.ApplicationRegistration[] items)
        {
            if (items == null)
            {
                return;
            }
            foreach (ResList.ApplicationRegistration item in items)
            {
                list.Add(ToApplicationInfo(item));
            }
        }

        /// <summary>
        /// One registration: name, number, function version, whether it may be on the panel's
        /// shortcuts, and the jobs a general browser application takes (the flags through
        /// OAPConvert.OFFON).
        /// </summary>
        private static ApplicationInfo ToApplicationInfo(ResList.ApplicationRegistration item)
        {
            ApplicationInfo info = new ApplicationInfo();
            info.Name = item.Name;
            if (item.No != null)
            {
                // int.Parse throws FormatException on text that is not a whole number, so one bad
                // number fails the whole conversion.
                info.No = int.Parse(item.No);
            }
            if (item.FunctionVersion != null)
            {
                if (item.FunctionVersion.ApplicationType != null)
                {
                    // The number is cast without a range check, so an application type this
                    // library does not name still comes through as its numeric value.
                    info.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(item.FunctionVersion.ApplicationType);
                }
                if (item.FunctionVersion.Major != null)
                {
                    info.FunctionVersion.Major = int.Parse(item.FunctionVersion.Major);
                }
                if (item.FunctionVersion.Minor != null)
                {
                    info.FunctionVersion.Minor = int.Parse(item.FunctionVersion.Minor);
                }
                // Special is copied even when null, while the numeric fields keep their defaults
                // when their elements are missing.
                info.FunctionVersion.Special = item.FunctionVersion.Special;
            }
            // This is read for every registration, whether or not the EntryShortCut element is
            // present.
            info.AllowedPanelShortcut = OAPConvert.OFFON(item.EntryShortCut);
            if (item.GeneralBrowserDetail != null)
            {
                info.GeneralBrowserInfo.EnableScanJob = OAPConvert.OFFON(item.GeneralBrowserDetail.ScanJobEnable);
                info.GeneralBrowserInfo.EnablePullPrintJob = OAPConvert.OFFON(item.GeneralBrowserDetail.PullPrintJobEnable);
            }
            return info;
        }
    }
}

/*
 * Holds one application group's settings (an on/off flag, group number, group name and two lists
 * of applications) and converts them to and from the protocol's ApplicationGroupingSetting
 * structure. The writing method builds both registration lists fresh from the two
 * ApplicationInfoCollections and sends each application only by its No. The reading overload of
 * the same name copies the non-null scalar values and appends the listed numbers to the current
 * collections. Because reading appends rather than replaces, reading into an instance that already
 * has applications keeps them and adds the new ones after them.
 */
using System;
using GroupingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// アプリケーショングループ設定 (an entry of ApplicationGroupingSettingInfoCollection, and the
    /// group SetApplicationButtonNameRequest sends): the group on or off, its number and name, the
    /// applications in it and the general (special) applications in it, by number. Converted to and
    /// read from the protocol's ApplicationGroupingSetting (the flag through OAPConvert.OFFON).
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// Kept as a bool here. The protocol form is the text that OAPConvert.OFFON produces and
        /// reads back.
        /// </summary>
        private bool m_Enable;
        private string m_GroupNo;
        private string m_GroupName;
        private ApplicationInfoCollection m_ApplicationInfos;
        private ApplicationInfoCollection m_SpecialApplicationInfos;

        /// <summary>コンストラクタです。</summary>
        public ApplicationGroupingSetting()
        {
            m_Enable = false;
            m_GroupNo = string.Empty;
            m_GroupName = string.Empty;
            m_ApplicationInfos = new ApplicationInfoCollection();
            m_SpecialApplicationInfos = new ApplicationInfoCollection();
        }

        /// <summary>
        /// XMLの構造体に変換します (the applications by their numbers).
        /// </summary>
        public GroupingIF.ApplicationGroupingSetting ToApplicationGroupingSetting()
        {
            GroupingIF.ApplicationGroupingSetting target = new GroupingIF.ApplicationGroupingSetting();
            target.Enable = OAPConvert.OFFON(m_Enable);
            target.GroupNo = m_GroupNo;
            target.GroupName = m_GroupName;
            target.ApplicationRegistrationList = new GroupingIF.ApplicationRegistrationList();
            // Only info.No is sent; no other data on ApplicationInfo is written. With applications
            // numbered 3 and 5, the list holds two registrations with No "3" and "5", in
            // collection order.
            foreach (ApplicationInfo info in m_ApplicationInfos)
            {
                GroupingIF.ApplicationRegistration registration = new GroupingIF.ApplicationRegistration();
                registration.No = info.No.ToString();
                target.ApplicationRegistrationList.Add(registration);
            }
            // The general applications go into their own list, which uses the same
            // ApplicationRegistration element type as the ordinary list.
            target.GeneralApplicationRegistrationList = new GroupingIF.GeneralApplicationRegistrationList();
            foreach (ApplicationInfo info in m_SpecialApplicationInfos)
            {
                GroupingIF.ApplicationRegistration registration = new GroupingIF.ApplicationRegistration();
                registration.No = info.No.ToString();
                target.GeneralApplicationRegistrationList.Add(registration);
            }
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます; missing values keep the current ones, applications are
        /// added to the current lists.
        /// </summary>
        public void ToApplicationGroupingSetting(GroupingIF.ApplicationGroupingSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Each scalar is applied only when present, so a partial structure updates only the
            // values it carries.
            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }
            if (source.GroupNo != null)
            {
                m_GroupNo = source.GroupNo;
            }
            if (source.GroupName != null)
            {
                m_GroupName = source.GroupName;
            }
            if (source.ApplicationRegistrationList != null && source.ApplicationRegistrationList.ApplicationRegistration != null)
            {
                foreach (GroupingIF.ApplicationRegistration registration in source.ApplicationRegistrationList.ApplicationRegistration)
                {
                    ApplicationInfo info = new ApplicationInfo();
                    // int.Parse throws when a No is null or is not integer text. The applications
                    // read before it stay added, so a failed read can leave the lists partly
                    // filled.
                    info.No = int.Parse(registration.No);
                    // Appended to the existing collection, so reading the same structure twice
                    // lists each application twice.
                    m_ApplicationInfos.Add(info);
                }
            }
            if (source.GeneralApplicationRegistrationList != null && source.GeneralApplicationRegistrationList.ApplicationRegistration != null)
            {
                foreach (GroupingIF.ApplicationRegistration registration in source.GeneralApplicationRegistrationList.ApplicationRegistration)
                {
                    ApplicationInfo info = new ApplicationInfo();
                    info.No = int.Parse(registration.No);
                    m_SpecialApplicationInfos.Add(info);
                }
            }
        }

        /// <summary>【取得/設定可能】グループを使うかどうか</summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>【取得/設定可能】グループ番号</summary>
        public string GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }

        /// <summary>【取得/設定可能】グループ名</summary>
        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }

        /// <summary>【取得/設定可能】グループのアプリケーション</summary>
        public ApplicationInfoCollection ApplicationInfos
        {
            get { return m_ApplicationInfos; }
            set { m_ApplicationInfos = value; }
        }

        /// <summary>【取得/設定可能】グループの汎用アプリケーション</summary>
        public ApplicationInfoCollection SpecialApplicationInfos
        {
            get { return m_SpecialApplicationInfos; }
            set { m_SpecialApplicationInfos = value; }
        }
    }
}

/*
 * Carries a group number shortcut between the facade and the ShortCut XML structure. ToShortCut
 * starts from the ShortCut the base class returns and adds GroupNo, and Parse lets the base read
 * its part before copying GroupNo.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// グループ番号のショートカット (ShortCut/GroupNo).
    /// </summary>
    public class GroupNoShortcut : ShortcutInfo
    {
        /// <summary>グループ番号</summary>
        private string m_GroupNo;

        /// <summary>新規インスタンスを作成する</summary>
        public GroupNoShortcut()
            : base(ShortcutType.GroupNo)
        {
        }

        /// <summary>XMLの構造体に変換する</summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            target.GroupNo = this.m_GroupNo;
            return target;
        }

        /// <summary>XMLの構造体から復元する; a missing number keeps the current one</summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            // A null GroupNo means the element was absent, so the number held before Parse stays;
            // an empty string is still copied.
            if (source.GroupNo != null)
            {
                this.m_GroupNo = source.GroupNo;
            }
        }

        /// <summary>【取得/設定可能】グループ番号</summary>
        public string GroupNo
        {
            get { return this.m_GroupNo; }
            set { this.m_GroupNo = value; }
        }
    }
}

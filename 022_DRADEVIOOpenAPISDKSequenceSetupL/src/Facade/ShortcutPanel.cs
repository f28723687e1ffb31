/*
 * Models a panel of 23 numbered shortcut slots and converts it to and from the interface-layer
 * ShortCutList. Every slot starts as a NoneShortcut. Parse clears all slots and then fills them in
 * array order. Each entry becomes a ShortcutInfo subclass chosen by its numeric ShortCutType,
 * through the private ToShortcutInfo factory. ToShortCutList goes the other way: it visits slots 1
 * to 23 in order and appends each non-null slot's ToShortCut result. It returns null instead of
 * the list when the list's ArraySize is "0". The properties expose each slot directly, so callers
 * can put any ShortcutInfo, or null, into any position.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>ショートカットパネル情報を定義するクラスです</summary>
    public class ShortcutPanel
    {
        #region private メンバ
        /// <summary>
        /// Slot n of the panel is m_Shortcutn. Array index n-1 in Parse maps to this slot, and slot
        /// order gives the order entries are appended in ToShortCutList.
        /// </summary>
        private ShortcutInfo m_Shortcut1;
        private ShortcutInfo m_Shortcut2;
        private ShortcutInfo m_Shortcut3;
        private ShortcutInfo m_Shortcut4;
        private ShortcutInfo m_Shortcut5;
        private ShortcutInfo m_Shortcut6;
        private ShortcutInfo m_Shortcut7;
        private ShortcutInfo m_Shortcut8;
        private ShortcutInfo m_Shortcut9;
        private ShortcutInfo m_Shortcut10;
        private ShortcutInfo m_Shortcut11;
        private ShortcutInfo m_Shortcut12;
        private ShortcutInfo m_Shortcut13;
        private ShortcutInfo m_Shortcut14;
        private ShortcutInfo m_Shortcut15;
        private ShortcutInfo m_Shortcut16;
        private ShortcutInfo m_Shortcut17;
        private ShortcutInfo m_Shortcut18;
        private ShortcutInfo m_Shortcut19;
        private ShortcutInfo m_Shortcut20;
        private ShortcutInfo m_Shortcut21;
        private ShortcutInfo m_Shortcut22;
        private ShortcutInfo m_Shortcut23;
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 初期化処理を行います
        /// </summary>
        /// <remarks>インスタンスが作成された時に呼ばれます</remarks>
        public ShortcutPanel()
        {
            // Filling every slot with NoneShortcut means a fresh panel has no null slots, so
            // ToShortCutList appends one entry per slot (23 in all) unless a caller later sets a
            // slot to null.
            m_Shortcut1 = new NoneShortcut();
            m_Shortcut2 = new NoneShortcut();
            m_Shortcut3 = new NoneShortcut();
            m_Shortcut4 = new NoneShortcut();
            m_Shortcut5 = new NoneShortcut();
            m_Shortcut6 = new NoneShortcut();
            m_Shortcut7 = new NoneShortcut();
            m_Shortcut8 = new NoneShortcut();
            m_Shortcut9 = new NoneShortcut();
            m_Shortcut10 = new NoneShortcut();
            m_Shortcut11 = new NoneShortcut();
            m_Shortcut12 = new NoneShortcut();
            m_Shortcut13 = new NoneShortcut();
            m_Shortcut14 = new NoneShortcut();
            m_Shortcut15 = new NoneShortcut();
            m_Shortcut16 = new NoneShortcut();
            m_Shortcut17 = new NoneShortcut();
            m_Shortcut18 = new NoneShortcut();
            m_Shortcut19 = new NoneShortcut();
            m_Shortcut20 = new NoneShortcut();
            m_Shortcut21 = new NoneShortcut();
            m_Shortcut22 = new NoneShortcut();
            m_Shortcut23 = new NoneShortcut();
        }
        /// <summary>
        /// ショートカット(IF層)により、ショートカット情報を作成
        /// </summary>
        /// <param name="source">ショートカット(IF層)</param>
        /// <returns>ショートカット情報</returns>
        private ShortcutInfo ToShortcutInfo(ShortCut source)
        {
            // The caller, Parse, already skips null entries, so this check only fires if the
            // method is called some other way.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ShortcutInfo dest = null;
            // ShortCutType is a string parsed with int.Parse. A null, non-numeric or out-of-range
            // value throws here, before any object is created. That exception escapes Parse and
            // leaves the panel partly filled.
            switch (int.Parse(source.ShortCutType))
            {
                // Type codes 2 to 17 each choose a subclass, which then reads its own fields from
                // the source through Parse. For example, a ShortCutType of "5" gives a
                // CopyProgramShortcut filled from that entry.
                case 2:
                    dest = new FunctionShortcut();
                    dest.Parse(source);
                    break;
                case 3:
                    dest = new CopyFunctionShortcut();
                    dest.Parse(source);
                    break;
                case 4:
                    dest = new ScanFaxFunctionShortcut();
                    dest.Parse(source);
                    break;
                case 5:
                    dest = new CopyProgramShortcut();
                    dest.Parse(source);
                    break;
                case 6:
                    dest = new ScanFaxProgramShortcut();
                    dest.Parse(source);
                    break;
                case 7:
                    dest = new OpenAPIApplicationShortcut();
                    dest.Parse(source);
                    break;
                case 8:
                    dest = new ExternalAppsButtonShortcut();
                    dest.Parse(source);
                    break;
                case 9:
                    dest = new SystemBoxShortcut();
                    dest.Parse(source);
                    break;
                case 10:
                    dest = new GroupNoShortcut();
                    dest.Parse(source);
                    break;
                case 11:
                    dest = new UniversalSettingShortcut();
                    dest.Parse(source);
                    break;
                case 12:
                    dest = new SecuritySettingShortcut();
                    dest.Parse(source);
                    break;
                case 13:
                    dest = new UserConfigurationShortcut();
                    dest.Parse(source);
                    break;
                case 14:
                    dest = new WidgetFunctionShortcut();
                    dest.Parse(source);
                    break;
                case 15:
                    dest = new EcoFunctionShortcut();
                    dest.Parse(source);
                    break;
                case 16:
                    dest = new ControllerMenuShortcut();
                    dest.Parse(source);
                    break;
                case 17:
                    dest = new AddressSettingShortcut();
                    dest.Parse(source);
                    break;
                // Any other number, such as 0, 1, 18 or a negative value, gives an empty
                // NoneShortcut. Parse is not called, so nothing else in the entry is read.
                default:
                    dest = new NoneShortcut();
                    break;
            }

            return dest;
        }
        /// <summary>
        /// ショートカットパネル情報をショートカットリスト(IF層)に詰め替えます
        /// </summary>
        /// <returns></returns>
        public ShortCutList ToShortCutList()
        {
            // The list is built from scratch on each call. Each element comes from the slot's own
            // ToShortCut, so what is written for a slot depends on its subclass.
            ShortCutList dest = new ShortCutList();
            // The loop visits slots in ascending order, 1 to 23, so the list order matches slot
            // numbering. The counter is turned into a string only to select the matching field.
            for (int i = 1; i <= 23; i++)
            {
                switch (i.ToString())
                {
                    case "1":
                        // A null slot, which is possible only through a property setter, is
                        // skipped rather than written as an empty entry. Later slots then move up
                        // one position in the output. For example, if slot 2 is null, slot 3
                        // becomes the second element.
                        if (m_Shortcut1 != null) dest.Add(m_Shortcut1.ToShortCut());
                        break;
                    case "2":
                        if (m_Shortcut2 != null) dest.Add(m_Shortcut2.ToShortCut());
                        break;
                    case "3":
                        if (m_Shortcut3 != null) dest.Add(m_Shortcut3.ToShortCut());
                        break;
                    case "4":
                        if (m_Shortcut4 != null) dest.Add(m_Shortcut4.ToShortCut());
                        break;
                    case "5":
                        if (m_Shortcut5 != null) dest.Add(m_Shortcut5.ToShortCut());
                        break;
                    case "6":
                        if (m_Shortcut6 != null) dest.Add(m_Shortcut6.ToShortCut());
                        break;
                    case "7":
                        if (m_Shortcut7 != null) dest.Add(m_Shortcut7.ToShortCut());
                        break;
                    case "8":
                        if (m_Shortcut8 != null) dest.Add(m_Shortcut8.ToShortCut());
                        break;
                    case "9":
                        if (m_Shortcut9 != null) dest.Add(m_Shortcut9.ToShortCut());
                        break;
                    case "10":
                        if (m_Shortcut10 != null) dest.Add(m_Shortcut10.ToShortCut());
                        break;
                    case "11":
                        if (m_Shortcut11 != null) dest.Add(m_Shortcut11.ToShortCut());
                        break;
                    case "12":
                        if (m_Shortcut12 != null) dest.Add(m_Shortcut12.ToShortCut());
                        break;
                    case "13":
                        if (m_Shortcut13 != null) dest.Add(m_Shortcut13.ToShortCut());
                        break;
                    case "14":
                        if (m_Shortcut14 != null) dest.Add(m_Shortcut14.ToShortCut());
                        break;
                    case "15":
                        if (m_Shortcut15 != null) dest.Add(m_Shortcut15.ToShortCut());
                        break;
                    case "16":
                        if (m_Shortcut16 != null) dest.Add(m_Shortcut16.ToShortCut());
                        break;
                    case "17":
                        if (m_Shortcut17 != null) dest.Add(m_Shortcut17.ToShortCut());
                        break;
                    case "18":
                        if (m_Shortcut18 != null) dest.Add(m_Shortcut18.ToShortCut());
                        break;
                    case "19":
                        if (m_Shortcut19 != null) dest.Add(m_Shortcut19.ToShortCut());
                        break;
                    case "20":
                        if (m_Shortcut20 != null) dest.Add(m_Shortcut20.ToShortCut());
                        break;
                    case "21":
                        if (m_Shortcut21 != null) dest.Add(m_Shortcut21.ToShortCut());
                        break;
                    case "22":
                        if (m_Shortcut22 != null) dest.Add(m_Shortcut22.ToShortCut());
                        break;
                    case "23":
                        if (m_Shortcut23 != null) dest.Add(m_Shortcut23.ToShortCut());
                        break;
                    default:
                        break;
                }
            }
            // An empty result is returned as null, not as an empty list. Callers must be ready for
            // a null return.
            if (dest.ArraySize == "0")
            {
                return null;
            }
            return dest;
        }
        /// <summary>
        /// ショートカットリスト(IF層)をショートカットパネル情報に詰め替えます
        /// </summary>
        /// <param name="source"></param>
        public void Parse(ShortCutList source)
        {
            // Both checks run before any slot is reset, so a rejected source leaves the panel as
            // it was.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ShortCut == null)
            {
                throw new ArgumentNullException("source.ShortCut");
            }

            // All slots are reset before reading. This makes sure values from an earlier state do
            // not remain in positions the new source does not cover. The reset happens even if the
            // source turns out to have a null ArraySize or an empty array, which leaves an
            // all-NoneShortcut panel.
            m_Shortcut1 = new NoneShortcut();
            m_Shortcut2 = new NoneShortcut();
            m_Shortcut3 = new NoneShortcut();
            m_Shortcut4 = new NoneShortcut();
            m_Shortcut5 = new NoneShortcut();
            m_Shortcut6 = new NoneShortcut();
            m_Shortcut7 = new NoneShortcut();
            m_Shortcut8 = new NoneShortcut();
            m_Shortcut9 = new NoneShortcut();
            m_Shortcut10 = new NoneShortcut();
            m_Shortcut11 = new NoneShortcut();
            m_Shortcut12 = new NoneShortcut();
            m_Shortcut13 = new NoneShortcut();
            m_Shortcut14 = new NoneShortcut();
            m_Shortcut15 = new NoneShortcut();
            m_Shortcut16 = new NoneShortcut();
            m_Shortcut17 = new NoneShortcut();
            m_Shortcut18 = new NoneShortcut();
            m_Shortcut19 = new NoneShortcut();
            m_Shortcut20 = new NoneShortcut();
            m_Shortcut21 = new NoneShortcut();
            m_Shortcut22 = new NoneShortcut();
            m_Shortcut23 = new NoneShortcut();
            
            // A non-null ArraySize is required as well as a non-empty array. The array length, not
            // the ArraySize value, decides how many entries are read.
            if (source.ArraySize != null && source.ShortCut.Length > 0)
            {
                for (int i = 0; i < source.ShortCut.Length; i++)
                {
                    // Array index i fills slot i+1. For example, a three-element array with a null
                    // middle entry fills slots 1 and 3 through ToShortcutInfo. Slot 2 and slots 4
                    // to 23 stay NoneShortcut.
                    switch (i.ToString())
                    {
                        case "0":
                            // A null entry is skipped and its slot keeps the NoneShortcut from the
                            // reset, so the positions of later entries do not change.
                            if (source.ShortCut[0] != null) m_Shortcut1 = ToShortcutInfo(source.ShortCut[0]);
                            break;
                        case "1":
                            if (source.ShortCut[1] != null) m_Shortcut2 = ToShortcutInfo(source.ShortCut[1]);
                            break;
                        case "2":
                            if (source.ShortCut[2] != null) m_Shortcut3 = ToShortcutInfo(source.ShortCut[2]);
                            break;
                        case "3":
                            if (source.ShortCut[3] != null) m_Shortcut4 = ToShortcutInfo(source.ShortCut[3]);
                            break;
                        case "4":
                            if (source.ShortCut[4] != null) m_Shortcut5 = ToShortcutInfo(source.ShortCut[4]);
                            break;
                        case "5":
                            if (source.ShortCut[5] != null) m_Shortcut6 = ToShortcutInfo(source.ShortCut[5]);
                            break;
                        case "6":
                            if (source.ShortCut[6] != null) m_Shortcut7 = ToShortcutInfo(source.ShortCut[6]);
                            break;
                        case "7":
                            if (source.ShortCut[7] != null) m_Shortcut8 = ToShortcutInfo(source.ShortCut[7]);
                            break;
                        case "8":
                            if (source.ShortCut[8] != null) m_Shortcut9 = ToShortcutInfo(source.ShortCut[8]);
                            break;
                        case "9":
                            if (source.ShortCut[9] != null) m_Shortcut10 = ToShortcutInfo(source.ShortCut[9]);
                            break;
                        case "10":
                            if (source.ShortCut[10] != null) m_Shortcut11 = ToShortcutInfo(source.ShortCut[10]);
                            break;
                        case "11":
                            if (source.ShortCut[11] != null) m_Shortcut12 = ToShortcutInfo(source.ShortCut[11]);
                            break;
                        case "12":
                            if (source.ShortCut[12] != null) m_Shortcut13 = ToShortcutInfo(source.ShortCut[12]);
                            break;
                        case "13":
                            if (source.ShortCut[13] != null) m_Shortcut14 = ToShortcutInfo(source.ShortCut[13]);
                            break;
                        case "14":
                            if (source.ShortCut[14] != null) m_Shortcut15 = ToShortcutInfo(source.ShortCut[14]);
                            break;
                        case "15":
                            if (source.ShortCut[15] != null) m_Shortcut16 = ToShortcutInfo(source.ShortCut[15]);
                            break;
                        case "16":
                            if (source.ShortCut[16] != null) m_Shortcut17 = ToShortcutInfo(source.ShortCut[16]);
                            break;
                        case "17":
                            if (source.ShortCut[17] != null) m_Shortcut18 = ToShortcutInfo(source.ShortCut[17]);
                            break;
                        case "18":
                            if (source.ShortCut[18] != null) m_Shortcut19 = ToShortcutInfo(source.ShortCut[18]);
                            break;
                        case "19":
                            if (source.ShortCut[19] != null) m_Shortcut20 = ToShortcutInfo(source.ShortCut[19]);
                            break;
                        case "20":
                            if (source.ShortCut[20] != null) m_Shortcut21 = ToShortcutInfo(source.ShortCut[20]);
                            break;
                        case "21":
                            if (source.ShortCut[21] != null) m_Shortcut22 = ToShortcutInfo(source.ShortCut[21]);
                            break;
                        case "22":
                            if (source.ShortCut[22] != null) m_Shortcut23 = ToShortcutInfo(source.ShortCut[22]);
                            break;
                        // Entries at index 23 or above have no slot and are silently ignored, so
                        // at most 23 shortcuts are read.
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region public 属性      
        /// <summary>登録一覧1</summary>
        public ShortcutInfo Shortcut1
        {
            // The setter accepts any ShortcutInfo, including null. A null slot is left out of
            // ToShortCutList, and the remaining entries shift forward.
            get { return m_Shortcut1; }
            set { m_Shortcut1 = value; }
        }

        /// <summary>登録一覧2</summary>
        public ShortcutInfo Shortcut2
        {
            get { return m_Shortcut2; }
            set { m_Shortcut2 = value; }
        }

        /// <summary>登録一覧3</summary>
        public ShortcutInfo Shortcut3
        {
            get { return m_Shortcut3; }
            set { m_Shortcut3 = value; }
        }

        /// <summary>登録一覧4</summary>
        public ShortcutInfo Shortcut4
        {
            get { return m_Shortcut4; }
            set { m_Shortcut4 = value; }
        }

        /// <summary>登録一覧5</summary>
        public ShortcutInfo Shortcut5
        {
            get { return m_Shortcut5; }
            set { m_Shortcut5 = value; }
        }

        /// <summary>登録一覧6</summary>
        public ShortcutInfo Shortcut6
        {
            get { return m_Shortcut6; }
            set { m_Shortcut6 = value; }
        }

        /// <summary>登録一覧7</summary>
        public ShortcutInfo Shortcut7
        {
            get { return m_Shortcut7; }
            set { m_Shortcut7 = value; }
        }

        /// <summary>登録一覧8</summary>
        public ShortcutInfo Shortcut8
        {
            get { return m_Shortcut8; }
            set { m_Shortcut8 = value; }
        }

        /// <summary>登録一覧9</summary>
        public ShortcutInfo Shortcut9
        {
            get { return m_Shortcut9; }
            set { m_Shortcut9 = value; }
        }

        /// <summary>登録一覧10</summary>
        public ShortcutInfo Shortcut10
        {
            get { return m_Shortcut10; }
            set { m_Shortcut10 = value; }
        }

        /// <summary>登録一覧11</summary>
        public ShortcutInfo Shortcut11
        {
            get { return m_Shortcut11; }
            set { m_Shortcut11 = value; }
        }

        /// <summary>登録一覧12</summary>
        public ShortcutInfo Shortcut12
        {
            get { return m_Shortcut12; }
            set { m_Shortcut12 = value; }
        }

        /// <summary>登録一覧13</summary>
        public ShortcutInfo Shortcut13
        {
            // Each slot property reads and writes its field directly, with no validation, so a
            // value set here is used as-is by the next ToShortCutList call.
            get { return m_Shortcut13; }
            set { m_Shortcut13 = value; }
        }

        /// <summary>登録一覧14</summary>
        public ShortcutInfo Shortcut14
        {
            get { return m_Shortcut14; }
            set { m_Shortcut14 = value; }
        }

        /// <summary>登録一覧15</summary>
        public ShortcutInfo Shortcut15
        {
            get { return m_Shortcut15; }
            set { m_Shortcut15 = value; }
        }

        /// <summary>登録一覧16</summary>
        public ShortcutInfo Shortcut16
        {
            get { return m_Shortcut16; }
            set { m_Shortcut16 = value; }
        }

        /// <summary>登録一覧17</summary>
        public ShortcutInfo Shortcut17
        {
            get { return m_Shortcut17; }
            set { m_Shortcut17 = value; }
        }

        /// <summary>登録一覧18</summary>
        public ShortcutInfo Shortcut18
        {
            get { return m_Shortcut18; }
            set { m_Shortcut18 = value; }
        }

        /// <summary>登録一覧19</summary>
        public ShortcutInfo Shortcut19
        {
            get { return m_Shortcut19; }
            set { m_Shortcut19 = value; }
        }

        /// <summary>登録一覧20</summary>
        public ShortcutInfo Shortcut20
        {
            get { return m_Shortcut20; }
            set { m_Shortcut20 = value; }
        }

        /// <summary>登録一覧21</summary>
        public ShortcutInfo Shortcut21
        {
            get { return m_Shortcut21; }
            set { m_Shortcut21 = value; }
        }

        /// <summary>登録一覧22</summary>
        public ShortcutInfo Shortcut22
        {
            get { return m_Shortcut22; }
            set { m_Shortcut22 = value; }
        }

        /// <summary>登録一覧23</summary>
        public ShortcutInfo Shortcut23
        {
            // This is the last slot. It is filled by array index 22 in Parse and is appended last
            // in ToShortCutList.
            get { return m_Shortcut23; }
            set { m_Shortcut23 = value; }
        }
        #endregion
    }
}

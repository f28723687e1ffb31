/*
 * Keeps a list of PaperType values and converts between PaperType and the five string fields of
 * MediaInfo: Type, Color, Index, Weight and Other. ToMediaInfo sets every field to "0" and then,
 * for each paper type, changes one or two of them. ToPaperType goes through an if-chain in which
 * all five fields must match exactly, and it returns the first match. Each case in the switch
 * writes a distinct five-field combination that exactly one branch accepts, so the two methods
 * undo each other for every case listed. Unlisted paper types become the all-"0" MediaInfo, and
 * unmatched MediaInfo values become Plain.
 */
#region using…

using System;
using System.Collections.Generic;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// 用紙種類情報のコレクションクラスです
    /// </summary>
    public class MediaInfoCollection : CollectionBase
    {
        /// <summary>
        /// MediaInfoCollectionクラスの新しいインスタンスを初期化する
        /// </summary>
        public MediaInfoCollection()
            : base()
        {
        }
        /// <summary>
        /// 用紙種類をコレクションに追加する
        /// </summary>
        /// <param name="type">用紙種類情報</param>
        /// <returns>追加された位置のインデックス</returns>
        public int Add(PaperType type)
        {
            // Duplicates are not rejected, so the same paper type can appear more than once. The
            // return value is the zero-based position of the new item, which is the current Count
            // before the add (0 for the first item).
            return base.List.Add(type);
        }

        /// <summary>
        /// MediaInfo.Media.MediaInfoに変換する
        /// </summary>
        /// <param name="source">用紙種類情報</param>
        /// <returns>MediaInfo.Media.MediaInfo</returns>
        public static MediaInfo ToMediaInfo(PaperType source)
        {
            // Every field starts at "0", which means "not set" in this mapping. Each switch case
            // overwrites only the fields it cares about. ToPaperType relies on the untouched
            // fields still being "0", because it compares all five fields.
            MediaInfo info = new MediaInfo();
            info.Type = "0";
            info.Color = "0";
            info.Index = "0";
            info.Weight = "0";
            info.Other = "0";

            // Each case writes either Type, Color, Index or Weight, sometimes together with Other
            // = "1" for a duplex-side variant. No case sets more than one of Type, Color, Index
            // and Weight. The numeric strings are used as given and must stay in step with the
            // matching branches in ToPaperType.
            switch (source)
            {
                // Plain is the only case that writes Type = "1". ToPaperType also returns Plain as
                // its fallback, so a MediaInfo that matches nothing comes back as Plain.
                case PaperType.Plain:
                    info.Type = "1";
                    break;
                // The duplex-side form of Plain does not keep Type = "1". The result is the
                // all-"0" record with only Other = "1", which is exactly what ToPaperType checks
                // for PlainDuplexSide.
                case PaperType.PlainDuplexSide:
                    info.Other = "1";
                    break;
                case PaperType.Index:
                    info.Index = "1";
                    break;
                // The thick variants differ only in Weight: "33", "42", "34", "35", "36". Each
                // duplex-side version adds Other = "1". For example, Thick1DuplexSide gives Type
                // "0", Color "0", Index "0", Weight "33", Other "1", and ToPaperType maps that
                // back to Thick1DuplexSide.
                case PaperType.Thick1:
                    info.Weight = "33";
                    break;
                case PaperType.Thick1DuplexSide:
                    info.Weight = "33";
                    info.Other = "1";
                    break;
                case PaperType.Thick1Pulse:
                    info.Weight = "42";
                    break;
                case PaperType.Thick1PulseDuplexSide:
                    info.Weight = "42";
                    info.Other = "1";
                    break;
                case PaperType.Thick2:
                    info.Weight = "34";
                    break;
                case PaperType.Thick2DuplexSide:
                    info.Weight = "34";
                    info.Other = "1";
                    break;
                case PaperType.Thick3:
                    info.Weight = "35";
                    break;
                case PaperType.Thick3DuplexSide:
                    info.Weight = "35";
                    info.Other = "1";
                    break;
                case PaperType.Thick4:
                    info.Weight = "36";
                    break;
                case PaperType.Thick4DuplexSide:
                    info.Weight = "36";
                    info.Other = "1";
                    break;
                // Colored is the only case that sets Color. The other four fields stay "0".
                case PaperType.Colored:
                    info.Color = "15";
                    break;
                // Thin uses the Weight field in the same way as the thick variants, and its
                // duplex-side case also adds Other = "1".
                case PaperType.Thin:
                    info.Weight = "17";
                    break;
                case PaperType.ThinDuplexSide:
                    info.Weight = "17";
                    info.Other = "1";
                    break;
                // From here on, each case sets only Type. The duplex-side variants further down
                // also set Other = "1".
                case PaperType.Transparency:
                    info.Type = "65";
                    break;
                case PaperType.Recycled:
                    info.Type = "17";
                    break;
                case PaperType.Fine:
                    info.Type = "24";
                    break;
                case PaperType.Tracing:
                    info.Type = "70";
                    break;
                case PaperType.Special:
                    info.Type = "177";
                    break;
                case PaperType.Envelope:
                    info.Type = "40";
                    break;
                // User1 to User6 use consecutive Type codes "113" to "118". Their duplex-side
                // cases below reuse the same codes and differ only by Other = "1".
                case PaperType.User1:
                    info.Type = "113";
                    break;
                case PaperType.User2:
                    info.Type = "114";
                    break;
                case PaperType.User3:
                    info.Type = "115";
                    break;
                case PaperType.User4:
                    info.Type = "116";
                    break;
                case PaperType.User5:
                    info.Type = "117";
                    break;
                case PaperType.User6:
                    info.Type = "118";
                    break;
                case PaperType.Lable:
                    info.Type = "69";
                    break;
                // SingleSideOnly and Letterhead have no duplex-side counterpart in this switch.
                case PaperType.SingleSideOnly:
                    info.Type = "184";
                    break;
                case PaperType.Letterhead:
                    info.Type = "162";
                    break;
                case PaperType.User1DuplexSide:
                    info.Type = "113";
                    info.Other = "1";
                    break;
                case PaperType.User2DuplexSide:
                    info.Type = "114";
                    info.Other = "1";
                    break;
                case PaperType.User3DuplexSide:
                    info.Type = "115";
                    info.Other = "1";
                    break;
                case PaperType.User4DuplexSide:
                    info.Type = "116";
                    info.Other = "1";
                    break;
                case PaperType.User5DuplexSide:
                    info.Type = "117";
                    info.Other = "1";
                    break;
                case PaperType.User6DuplexSide:
                    info.Type = "118";
                    info.Other = "1";
                    break;
                // Custom1DuplexSide to Custom20DuplexSide use consecutive Type codes "135" to
                // "154", always with Other = "1". There are no matching non-duplex Custom cases in
                // this switch.
                case PaperType.Custom1DuplexSide:
                    info.Type = "135";
                    info.Other = "1";
                    break;
                case PaperType.Custom2DuplexSide:
                    info.Type = "136";
                    info.Other = "1";
                    break;
                case PaperType.Custom3DuplexSide:
                    info.Type = "137";
                    info.Other = "1";
                    break;
                case PaperType.Custom4DuplexSide:
                    info.Type = "138";
                    info.Other = "1";
                    break;
                case PaperType.Custom5DuplexSide:
                    info.Type = "139";
                    info.Other = "1";
                    break;
                case PaperType.Custom6DuplexSide:
                    info.Type = "140";
                    info.Other = "1";
                    break;
                case PaperType.Custom7DuplexSide:
                    info.Type = "141";
                    info.Other = "1";
                    break;
                case PaperType.Custom8DuplexSide:
                    info.Type = "142";
                    info.Other = "1";
                    break;
                case PaperType.Custom9DuplexSide:
                    info.Type = "143";
                    info.Other = "1";
                    break;
                case PaperType.Custom10DuplexSide:
                    info.Type = "144";
                    info.Other = "1";
                    break;
                case PaperType.Custom11DuplexSide:
                    info.Type = "145";
                    info.Other = "1";
                    break;
                case PaperType.Custom12DuplexSide:
                    info.Type = "146";
                    info.Other = "1";
                    break;
                case PaperType.Custom13DuplexSide:
                    info.Type = "147";
                    info.Other = "1";
                    break;
                case PaperType.Custom14DuplexSide:
                    info.Type = "148";
                    info.Other = "1";
                    break;
                case PaperType.Custom15DuplexSide:
                    info.Type = "149";
                    info.Other = "1";
                    break;
                case PaperType.Custom16DuplexSide:
                    info.Type = "150";
                    info.Other = "1";
                    break;
                case PaperType.Custom17DuplexSide:
                    info.Type = "151";
                    info.Other = "1";
                    break;
                case PaperType.Custom18DuplexSide:
                    info.Type = "152";
                    info.Other = "1";
                    break;
                case PaperType.Custom19DuplexSide:
                    info.Type = "153";
                    info.Other = "1";
                    break;
                case PaperType.Custom20DuplexSide:
                    info.Type = "154";
                    info.Other = "1";
                    break;
                // A PaperType value with no case here returns the all-"0" MediaInfo. ToPaperType
                // cannot match that combination, so it maps it back to Plain and the original
                // value is lost.
                default:
                    break;
            }

            // A new MediaInfo is built on every call, so callers never share an instance.
            return info;
        }

        /// <summary>
        /// MediaInfo.Media.MediaInfoから変換する
        /// </summary>
        /// <param name="source">MediaInfo.Media.MediaInfo</param>
        /// <returns>用紙種類情報</returns>
        public static PaperType ToPaperType(MediaInfo source)
        {
            // Only a null argument raises an exception. Bad or missing field values do not throw;
            // they fall through to the Plain fallback at the end.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each branch needs all five fields to equal the given strings exactly, using ordinal
            // string equality. Values such as "033" or " 33", or a null field, match no branch.
            // Extra non-zero fields also block a match; for example, Weight "33" together with
            // Color "15" matches nothing.
            if (source.Type == "1"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Plain;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                // Only Other = "1" is set, with Type "0". This distinguishes it from Plain, which
                // has Type "1" and Other "0".
                return PaperType.PlainDuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "1"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Index;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "33"
                && source.Other == "0")
            {
                // The thick and thin branches below come in pairs: Other "0" gives the
                // single-sided type and Other "1" gives the DuplexSide type, with the same Weight
                // code in both.
                return PaperType.Thick1;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "33"
                && source.Other == "1")
            {
                return PaperType.Thick1DuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "42"
                && source.Other == "0")
            {
                return PaperType.Thick1Pulse;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "42"
                && source.Other == "1")
            {
                return PaperType.Thick1PulseDuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "34"
                && source.Other == "0")
            {
                return PaperType.Thick2;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "34"
                && source.Other == "1")
            {
                return PaperType.Thick2DuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "35"
                && source.Other == "0")
            {
                return PaperType.Thick3;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "35"
                && source.Other == "1")
            {
                return PaperType.Thick3DuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "36"
                && source.Other == "0")
            {
                return PaperType.Thick4;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "36"
                && source.Other == "1")
            {
                return PaperType.Thick4DuplexSide;
            }
            else if (source.Type == "0"
                && source.Color == "15"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                // Colored is the only branch that looks for a non-zero Color. With Color "15" and
                // Other "1" no branch matches, and the result falls back to Plain.
                return PaperType.Colored;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "17"
                && source.Other == "0")
            {
                return PaperType.Thin;
            }
            else if (source.Type == "0"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "17"
                && source.Other == "1")
            {
                return PaperType.ThinDuplexSide;
            }
            else if (source.Type == "65"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                // The Type-only branches below require Other "0". The DuplexSide versions of the
                // User types appear further down with Other "1".
                return PaperType.Transparency;
            }
            else if (source.Type == "17"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Recycled;
            }
            else if (source.Type == "24"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Fine;
            }
            else if (source.Type == "70"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Tracing;
            }
            else if (source.Type == "177"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Special;
            }
            else if (source.Type == "40"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Envelope;
            }
            else if (source.Type == "113"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                // User1 here and User1DuplexSide later share Type "113", so the Other field is the
                // only thing that tells them apart.
                return PaperType.User1;
            }
            else if (source.Type == "114"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.User2;
            }
            else if (source.Type == "115"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.User3;
            }
            else if (source.Type == "116"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.User4;
            }
            else if (source.Type == "117"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.User5;
            }
            else if (source.Type == "118"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.User6;
            }
            else if (source.Type == "69"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Lable;
            }
            else if (source.Type == "184"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.SingleSideOnly;
            }
            else if (source.Type == "162"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "0")
            {
                return PaperType.Letterhead;
            }
            else if (source.Type == "113"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                // For example, a MediaInfo with Type "113" and Other "1" skips the User1 branch
                // above, because User1 requires Other "0", and ends here.
                return PaperType.User1DuplexSide;
            }
            else if (source.Type == "114"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.User2DuplexSide;
            }
            else if (source.Type == "115"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.User3DuplexSide;
            }
            else if (source.Type == "116"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.User4DuplexSide;
            }
            else if (source.Type == "117"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.User5DuplexSide;
            }
            else if (source.Type == "118"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.User6DuplexSide;
            }
            else if (source.Type == "135"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                // The Custom branches accept only Other "1". Type "135" with Other "0" matches
                // nothing and returns Plain.
                return PaperType.Custom1DuplexSide;
            }
            else if (source.Type == "136"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom2DuplexSide;
            }
            else if (source.Type == "137"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom3DuplexSide;
            }
            else if (source.Type == "138"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom4DuplexSide;
            }
            else if (source.Type == "139"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom5DuplexSide;
            }
            else if (source.Type == "140"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom6DuplexSide;
            }
            else if (source.Type == "141"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom7DuplexSide;
            }
            else if (source.Type == "142"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom8DuplexSide;
            }
            else if (source.Type == "143"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom9DuplexSide;
            }
            else if (source.Type == "144"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom10DuplexSide;
            }
            else if (source.Type == "145"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom11DuplexSide;
            }
            else if (source.Type == "146"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom12DuplexSide;
            }
            else if (source.Type == "147"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom13DuplexSide;
            }
            else if (source.Type == "148"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom14DuplexSide;
            }
            else if (source.Type == "149"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom15DuplexSide;
            }
            else if (source.Type == "150"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom16DuplexSide;
            }
            else if (source.Type == "151"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom17DuplexSide;
            }
            else if (source.Type == "152"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom18DuplexSide;
            }
            else if (source.Type == "153"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                return PaperType.Custom19DuplexSide;
            }
            else if (source.Type == "154"
                && source.Color == "0"
                && source.Index == "0"
                && source.Weight == "0"
                && source.Other == "1")
            {
                // This is the last exact match. Any other combination, including the all-"0"
                // record that ToMediaInfo builds for unlisted types, reaches the fallback below.
                return PaperType.Custom20DuplexSide;
            }

            // This fallback makes the method total: it never returns anything outside the enum
            // values listed above. Because of it, an unrecognised MediaInfo cannot be told apart
            // from a real Plain one.
            return PaperType.Plain;
        }

        #region property

        /// <summary>
        /// 用紙種類情報を取得／設定する
        /// </summary>
        public PaperType this[ int index ]
        {
            // The index must be in the range 0 to Count-1, because the index is passed straight to
            // the underlying list. The cast back to PaperType assumes the stored item is a
            // PaperType.
            get { return (PaperType)(List[index]); }
            set {  List[index] = value; }
        }

        /// <summary>
        /// 用紙種類情報が含まれているか調べます
        /// </summary>
        /// <param name="type">用紙種類情報</param>
        /// <returns>存否</returns>
        public bool Contains(PaperType type)
        {
            bool b = false;
            // This is a linear scan in insertion order that stops at the first match. An empty
            // collection returns false.
            foreach(PaperType item in List)
            {
                if (item == type)
                {
                    b = true;
                    break;
                }
            }
            return b;
        }

        #endregion
    }
}

/*
 * Keeps an ordered list of PaperType values on top of the non-generic CollectionBase, and converts
 * between a single PaperType and a MediaInfo record. That record encodes the paper kind in five
 * string fields: Type, Color, Index, Weight and Other. ToMediaInfo sets all five fields to "0" and
 * then overwrites one or two of them for the given value. ToPaperType reads a record back by
 * requiring an exact match on all five fields, and returns Plain when no branch matches. Every
 * case the switch lists builds a record that matches exactly one ToPaperType branch, the one
 * returning the same value, so a listed value survives a round trip unchanged. The collection
 * members and the two static converters share no state and can be called in any order.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///  MediaInfoCollectionクラス
    /// </summary>
    /// <remarks>
    /// PaperType列挙体値のコレクション
    /// </remarks>
    public class MediaInfoCollection : CollectionBase
    {
       /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// コンストラクタ
        /// </remarks>
        public MediaInfoCollection()
        { 
        
        }
        /// <summary>
        ///  PaperType列挙体値を追加する
        /// </summary>
        /// <param name="type">PaperType列挙体値</param>
        /// <returns>格納数</returns>
        /// <remarks>
        /// コレクション末尾にPaperType列挙体値を格納します
        /// </remarks>
        public int Add(PaperType type) {
            // List.Add stores the boxed value at the end and returns the zero-based position it
            // was stored at, so the first Add returns 0 and the third returns 2, one less than
            // Count after the call. Nothing checks for duplicates, so the same PaperType can be
            // stored several times.
            return this.List.Add(type);
        }

        /// <summary>
        /// PaperTypeから0.3用MediaInfoに変換する
        /// </summary>
        /// <param name="source">変換元PaperType</param>
        /// <returns>変換後MediaInfo</returns>
        /// <remarks>
        /// 指定されたPaperTypeを0.3用MediaInfoに変換します。<br/>
        /// 変換ルールは、DeviceContent開発者ガイドに準じます。
        /// </remarks>
        public static MediaInfo ToMediaInfo(PaperType source)
        {
            // A new MediaInfo is created on each call, so every caller gets its own instance to
            // change.
            MediaInfo dest = new MediaInfo();

            // All five fields start at "0" so that each case below only writes the one or two
            // fields that set it apart. ToPaperType depends on the untouched fields reading
            // exactly "0", because each of its branches tests all five fields.
            dest.Type = "0";
            dest.Color = "0";
            dest.Index = "0";
            dest.Weight = "0";
            dest.Other = "0";

            // Every case writes at most two fields. It sets either a single field, or a Weight or
            // Type code plus Other = "1". That second field separates paired values that would
            // otherwise produce identical records.
            switch (source)
            {
                // Plain is the only case that sets Type to "1". The result is Type "1" with the
                // other four fields "0", which is the first combination ToPaperType tests.
                case PaperType.Plain:   //普通紙
                    dest.Type = "1";
                    break;

                // Special is the only value encoded by Other alone, so its record is all "0"
                // except Other = "1".
                case PaperType.Special:     //特殊紙
                    dest.Other = "1";
                    break;

                // Recycled is the only case that writes Index, and ToPaperType's Recycled branch
                // expects Index "1" with every other field "0".
                case PaperType.Recycled:    //再生紙
                    dest.Index = "1";
                    break;

                // The Weight-based values come in pairs. The odd-numbered member sets only Weight,
                // and the even-numbered one also sets Other = "1". For example, Thin1 gives Weight
                // "33" with Other "0", while Thin2 gives Weight "33" with Other "1", so
                // ToPaperType tells them apart only by Other.
                case PaperType.Thin1:       //薄紙1
                    dest.Weight = "33";
                    break;

                case PaperType.Thin2:       //薄紙2
                    dest.Weight = "33";
                    dest.Other = "1";
                    break;

                case PaperType.Thick1:      //厚紙1
                    dest.Weight = "42";
                    break;

                case PaperType.Thick2:      //厚紙2
                    dest.Weight = "42";
                    dest.Other = "1";
                    break;

                case PaperType.Thick3:      //厚紙3
                    dest.Weight = "34";
                    break;

                case PaperType.Thick4:      //厚紙4
                    dest.Weight = "34";
                    dest.Other = "1";
                    break;

                case PaperType.Thick5:      //厚紙5
                    dest.Weight = "35";
                    break;

                case PaperType.Thick6:      //厚紙6
                    dest.Weight = "35";
                    dest.Other = "1";
                    break;

                case PaperType.Thick7:      //厚紙7
                    dest.Weight = "36";
                    break;

                case PaperType.Thick8:      //厚紙8
                    dest.Weight = "36";
                    dest.Other = "1";
                    break;

                // Color is the only case that writes the Color field, and it writes "15"; no other
                // case produces a nonzero Color.
                case PaperType.Color:       //カラー紙
                    dest.Color = "15";
                    break;

                // Prepunch is encoded in Weight rather than Type. The later Prepunch2 and
                // Prepunch3 values instead use Type "177" and "66" and leave Weight at "0".
                case PaperType.Prepunch:    //パンチ穴あけ済み
                    dest.Weight = "17";
                    break;

                // From here on most cases set only Type, each to its own code. ToPaperType
                // compares these codes as strings, so they must be written exactly as its branches
                // test them, with no leading zeros or spaces.
                case PaperType.Preprint:    //枠あり印刷済み
                    dest.Type = "65";
                    break;

                case PaperType.Recycled2:   //再生紙(シャープ)
                    dest.Type = "17";
                    break;

                case PaperType.Bond:        //封筒
                    dest.Type = "24";
                    break;

                case PaperType.Cardstock:   //ボール紙
                    dest.Type = "70";
                    break;

                case PaperType.Prepunch2:   //穴あけ済み(キヤノン、リコー以外)
                    dest.Type = "177";
                    break;

                case PaperType.Newrecycled:    //再生紙(キヤノン、リコー)
                    dest.Type = "40";
                    break;

                case PaperType.SpecialMulti1:  //特殊紙1 マルチ
                    dest.Type = "113";
                    break;

                case PaperType.SpecialMulti2:  //特殊紙2 マルチ
                    dest.Type = "114";
                    break;

                case PaperType.SpecialMulti3:  //特殊紙3 マルチ
                    dest.Type = "115";
                    break;

                case PaperType.SpecialMulti4:  //特殊紙4 マルチ
                    dest.Type = "116";
                    break;

                case PaperType.SpecialMulti5:  //特殊紙5 マルチ
                    dest.Type = "117";
                    break;

                case PaperType.SpecialMulti6:  //特殊紙6 マルチ
                    dest.Type = "118";
                    break;

                case PaperType.PrepunchNotePC:    //穴あけ済み(キヤノンの一部機種)
                    dest.Type = "69";
                    break;

                case PaperType.Prepunch2Multi:    //穴あけ済み(キヤノン、リコー以外) マルチ
                    dest.Type = "184";
                    break;

                case PaperType.RecycledBNotePC:   //再生紙 B紙(キヤノン製の一部機種)
                    dest.Type = "162";
                    break;

                // The OHP values reuse the Type code of the matching SpecialMulti value and add
                // Other = "1". SpecialMultiOHP1 gives Type "113" with Other "1", while
                // SpecialMulti1 gives Type "113" with Other "0". If one of these codes changes
                // without its partner and its ToPaperType branch changing too, the round trip
                // breaks.
                case PaperType.SpecialMultiOHP1:  //特殊紙1 マルチ OHP
                    dest.Type = "113";
                    dest.Other = "1";
                    break;

                case PaperType.SpecialMultiOHP2:  //特殊紙2 マルチ OHP
                    dest.Type = "114";
                    dest.Other = "1";
                    break;

                case PaperType.SpecialMultiOHP3:  //特殊紙3 マルチ OHP
                    dest.Type = "115";
                    dest.Other = "1";
                    break;

                case PaperType.SpecialMultiOHP4:  //特殊紙4 マルチ OHP
                    dest.Type = "116";
                    dest.Other = "1";
                    break;

                case PaperType.SpecialMultiOHP5:  //特殊紙5 マルチ OHP
                    dest.Type = "117";
                    dest.Other = "1";
                    break;

                case PaperType.SpecialMultiOHP6:  //特殊紙6 マルチ OHP
                    dest.Type = "118";
                    dest.Other = "1";
                    break;
                //ここから、paperType2の変換
                case PaperType.Plain2:   //普通紙
                    // The cases below set only Type. None of their codes is used by any case
                    // above, so no two PaperType values produce the same record.
                    dest.Type = "18";
                    break;
                case PaperType.Special2:     //特殊紙
                    dest.Type = "25";
                    break;
                case PaperType.Recycled3:   //再生紙(京セラ)
                    dest.Type = "33";
                    break;
                case PaperType.Prepunch3:    //パンチ穴あけ済み(京セラ、OKI以外)
                    dest.Type = "66";
                    break;
                case PaperType.BluePrint:    //青焼き紙
                    dest.Type = "81";
                    break;
                case PaperType.ColourMedia1:    //カラー紙１
                    dest.Type = "82";
                    break;
                case PaperType.ColourMedia2:    //カラー紙２
                    dest.Type = "88";
                    break;
                case PaperType.ColourMedia3:    //カラー紙３
                    dest.Type = "89";
                    break;
                case PaperType.ColourMedia4:    //カラー紙４
                    dest.Type = "97";
                    break;
                case PaperType.ColourMedia5:    //カラー紙５
                    dest.Type = "98";
                    break;
                case PaperType.ColourMedia6:    //カラー紙６
                    dest.Type = "99";
                    break;
                case PaperType.SpecialMulti21:  //特殊紙1 マルチ
                    dest.Type = "119";
                    break;
                case PaperType.SpecialMulti22:  //特殊紙2 マルチ
                    dest.Type = "120";
                    break;
                case PaperType.SpecialMulti23:  //特殊紙3 マルチ
                    dest.Type = "129";
                    break;
                case PaperType.SpecialMulti24:  //特殊紙4 マルチ
                    dest.Type = "130";
                    break;
                case PaperType.SpecialMulti25:  //特殊紙5 マルチ
                    dest.Type = "131";
                    break;
                case PaperType.SpecialMulti26:  //特殊紙6 マルチ
                    dest.Type = "164";
                    break;
                case PaperType.Newrecycled2:   //再生紙(Fuji Xerox)
                    dest.Type = "178";
                    break;
                case PaperType.Prepunch2Multi2:    //穴あけ済み(京セラ、OKI以外) マルチ
                    dest.Type = "185";
                    break;
                // Bond2 to Bond9 map to consecutive Type codes 225 to 232, one per envelope
                // number, while plain Bond above uses code 24.
                case PaperType.Bond2:        //封筒No.2
                    dest.Type = "225";
                    break;
                case PaperType.Bond3:        //封筒No.3
                    dest.Type = "226";
                    break;
                case PaperType.Bond4:        //封筒No.4
                    dest.Type = "227";
                    break;
                case PaperType.Bond5:        //封筒No.5
                    dest.Type = "228";
                    break;
                case PaperType.Bond6:        //封筒No.6
                    dest.Type = "229";
                    break;
                case PaperType.Bond7:        //封筒No.7
                    dest.Type = "230";
                    break;
                case PaperType.Bond8:        //封筒No.8
                    dest.Type = "231";
                    break;
                case PaperType.Bond9:        //封筒No.9
                    dest.Type = "232";
                    break;
                // ThickPaper1 to ThickPaper4 use Type codes 233 to 236. They are separate from the
                // Weight-based Thick1 to Thick8 above, produce different records and read back to
                // different values.
                case PaperType.ThickPaper1:        //厚紙1
                    dest.Type = "233";
                    break;
                case PaperType.ThickPaper2:        //厚紙2
                    dest.Type = "234";
                    break;
                case PaperType.ThickPaper3:        //厚紙3
                    dest.Type = "235";
                    break;
                case PaperType.ThickPaper4:        //厚紙4
                    dest.Type = "236";
                    break;
                case PaperType.Thin:        //薄紙
                    dest.Type = "237";
                    break;
                // TangibleDoc through Thick4token2 use codes 241 to 245. No case here produces
                // codes 238 to 240.
                case PaperType.TangibleDoc:        //タングルドック
                    dest.Type = "241";
                    break;
                case PaperType.Label:        //ラベル
                    dest.Type = "242";
                    break;
                case PaperType.CoatedPaper:        //コート紙
                    dest.Type = "243";
                    break;
                case PaperType.CardBoard:        //紙ボード
                    dest.Type = "244";
                    break;
                case PaperType.Thick4token2:        //「MediaInfo2」厚紙
                    dest.Type = "245";
                    break;
                // A PaperType with no case here, including an integer cast to PaperType that names
                // no member, leaves all five fields at "0". No ToPaperType branch matches that
                // record, so converting it back yields Plain rather than the value passed in.
                default:
                    break;
            }

            // The record is returned in the default case as well, so this method never returns
            // null.
            return dest;
        }

        /// <summary>
        /// 0.3用MediaInfoからPaperTypeに変換する
        /// </summary>
        /// <param name="source">変換元MediaInfo</param>
        /// <returns>変換後PaperType</returns>
        /// <remarks>
        /// 指定された0.3用MediaInfoをPaperTypeに変換します。<br/>
        /// 変換ルールは、DeviceContent開発者ガイドに準じます。
        /// </remarks>
        /// <exception cref="SDKLibraryArgumentNullException"> 引数にnullが指定された場合にスローされます。</exception>
        public static PaperType ToPaperType(MediaInfo source)
        {
            // Only a null record is rejected here. Null or unexpected field values pass this
            // check, because string == with a literal returns false instead of throwing. Such a
            // record simply matches no branch and ends at the Plain fallback.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            //0.3用の情報からPaperTypeへ変換
            //普通紙
            if (source.Type == "1" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Each branch requires all five fields to match exactly, using ordinal string
                // comparison. A record with a second nonzero field, such as Type "1" with Weight
                // "33", matches neither this branch nor the Thin1 branch and ends at the Plain
                // fallback.
                return PaperType.Plain;
            }

            //特殊紙
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                // This branch, Recycled and the Weight-based branches below all require Type "0".
                // So a record with Type "1" and Other "1" matches none of them and becomes Plain
                // only through the final fallback.
                return PaperType.Special;
            }

            //再生紙
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "1" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Recycled is the only branch that tests Index "1". Recycled2, Recycled3,
                // Newrecycled and Newrecycled2 are told apart by their Type codes instead.
                return PaperType.Recycled;
            }

            //薄紙1
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "33" &&
                source.Other == "0")
            {
                // Thin1 and Thin2 differ only in Other. Any Other value besides "0" or "1", such
                // as "2", matches neither branch and falls through to Plain.
                return PaperType.Thin1;
            }

            //薄紙2
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "33" &&
                source.Other == "1")
            {
                return PaperType.Thin2;
            }

            //厚紙1
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "42" &&
                source.Other == "0")
            {
                return PaperType.Thick1;
            }

            //厚紙2
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "42" &&
                source.Other == "1")
            {
                return PaperType.Thick2;
            }

            //厚紙3
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "34" &&
                source.Other == "0")
            {
                return PaperType.Thick3;
            }

            //厚紙4
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "34" &&
                source.Other == "1")
            {
                return PaperType.Thick4;
            }

            //厚紙5
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "35" &&
                source.Other == "0")
            {
                return PaperType.Thick5;
            }

            //厚紙6
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "35" &&
                source.Other == "1")
            {
                return PaperType.Thick6;
            }

            //厚紙7
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "36" &&
                source.Other == "0")
            {
                return PaperType.Thick7;
            }

            //厚紙8
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "36" &&
                source.Other == "1")
            {
                return PaperType.Thick8;
            }

            //カラー紙
            if (source.Type == "0" &&
                source.Color == "15" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Only Color "15" is recognised. Any other Color value matches no branch, even
                // when every other field is "0".
                return PaperType.Color;
            }

            //パンチ穴あけ済み
            if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "17" &&
                source.Other == "0")
            {
                // Weight "17" maps to Prepunch only when Type is "0"; the Type-based prepunched
                // values are tested further down.
                return PaperType.Prepunch;
            }

            //枠あり印刷済み
            if (source.Type == "65" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // From here the branches test a Type code with the other four fields "0". No two
                // branches in this method test the same combination, so the order of the checks
                // does not change the result. A new branch can go anywhere before the fallback.
                return PaperType.Preprint;
            }

            //再生紙(シャープ)
            if (source.Type == "17" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Recycled2;
            }

            //封筒
            if (source.Type == "24" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond;
            }

            //ボール紙
            if (source.Type == "70" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Cardstock;
            }

            //穴あけ済み(キヤノン、リコー以外)
            if (source.Type == "177" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Prepunch2;
            }

            //再生紙(キヤノン、リコー)
            if (source.Type == "40" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Newrecycled;
            }

            //特殊紙1 マルチ
            if (source.Type == "113" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // SpecialMulti1 to SpecialMulti6 require Other "0". With Other "1", the same Type
                // codes are matched by the OHP branches further down, which is why the two groups
                // can share codes 113 to 118.
                return PaperType.SpecialMulti1;
            }

            //特殊紙2 マルチ
            if (source.Type == "114" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti2;
            }

            //特殊紙3 マルチ
            if (source.Type == "115" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti3;
            }

            //特殊紙4 マルチ
            if (source.Type == "116" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti4;
            }

            //特殊紙5 マルチ
            if (source.Type == "117" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti5;
            }

            //特殊紙6 マルチ
            if (source.Type == "118" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti6;
            }

            //穴あけ済み(キヤノンの一部機種)
            if (source.Type == "69" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.PrepunchNotePC;
            }

            //穴あけ済み(キヤノン、リコー以外) マルチ
            if (source.Type == "184" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Prepunch2Multi;
            }

            //再生紙 B 紙(キヤノン製の一部機種)
            if (source.Type == "162" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.RecycledBNotePC;
            }

            //特殊紙1 マルチ OHP
            if (source.Type == "113" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                // Matches the record ToMediaInfo builds for SpecialMultiOHP1: Type "113" plus
                // Other "1", everything else "0".
                return PaperType.SpecialMultiOHP1;
            }

            //特殊紙2 マルチ OHP
            if (source.Type == "114" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.SpecialMultiOHP2;
            }

            //特殊紙3 マルチ OHP
            if (source.Type == "115" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.SpecialMultiOHP3;
            }

            //特殊紙4 マルチ OHP
            if (source.Type == "116" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.SpecialMultiOHP4;
            }

            //特殊紙5 マルチ OHP
            if (source.Type == "117" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.SpecialMultiOHP5;
            }

            //特殊紙6 マルチ OHP
            if (source.Type == "118" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.SpecialMultiOHP6;
            }

            //普通紙2
            if (source.Type == "18" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // These branches read back the values handled after the paperType2 marker in
                // ToMediaInfo, and each needs only its Type code. For example, Type "18" with the
                // rest "0" gives Plain2, a different value from Plain.
                return PaperType.Plain2;
            }
            //特殊紙2
            if (source.Type == "25" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Special2;
            }

            //再生紙(京セラ)
            if (source.Type == "33" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Recycled3;
            }

            //穴あけ済み(京セラ、OKI以外)
            if (source.Type == "66" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Prepunch3;
            }

            //青焼き紙
            if (source.Type == "81" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.BluePrint;
            }

            //カラー紙1
            if (source.Type == "82" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia1;
            }

            //カラー紙2
            if (source.Type == "88" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia2;
            }
            //カラー紙3
            if (source.Type == "89" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia3;
            }

            //カラー紙4
            if (source.Type == "97" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia4;
            }

            //カラー紙5
            if (source.Type == "98" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia5;
            }
            //カラー紙6
            if (source.Type == "99" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ColourMedia6;
            }


            //特殊紙１ (マルチ)
            if (source.Type == "119" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // SpecialMulti21 to SpecialMulti26 use codes 119, 120, 129, 130, 131 and 164,
                // which is not a contiguous range. Each branch therefore has to be kept in step
                // with its own case in ToMediaInfo.
                return PaperType.SpecialMulti21;
            }

            //特殊紙２ (マルチ)
            if (source.Type == "120" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti22;
            }

            //特殊紙３ (マルチ)
            if (source.Type == "129" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti23;
            }

            //特殊紙4 (マルチ)
            if (source.Type == "130" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti24;
            }

            //特殊紙5 (マルチ)
            if (source.Type == "131" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti25;
            }
            //特殊紙6 (マルチ)
            if (source.Type == "164" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SpecialMulti26;
            }

            //再生紙(Fuji Xerox)
            if (source.Type == "178" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Newrecycled2;
            }

            //穴あけ済み(京セラ、OKI以外) (マルチ)
            if (source.Type == "185" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Prepunch2Multi2;
            }

            //封筒No.2
            if (source.Type == "225" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Bond2 to Bond9 read Type codes 225 to 232 in order; plain Bond is recognised
                // earlier by code 24.
                return PaperType.Bond2;
            }

            //封筒No.3
            if (source.Type == "226" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond3;
            }

            //封筒No.4
            if (source.Type == "227" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond4;
            }

            //封筒No.5
            if (source.Type == "228" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond5;
            }

            //封筒No.6
            if (source.Type == "229" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond6;
            }

            //封筒No.7
            if (source.Type == "230" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond7;
            }

            //封筒No.8
            if (source.Type == "231" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond8;
            }

            //封筒No.9
            if (source.Type == "232" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Bond9;
            }

            //厚紙1
            if (source.Type == "233" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // ThickPaper1 to ThickPaper4 read Type codes 233 to 236 and do not interact with
                // the Weight-based Thick1 to Thick8 branches. A record with Type "233" and Weight
                // "42" matches neither family and becomes Plain.
                return PaperType.ThickPaper1;
            }

            //厚紙2
            if (source.Type == "234" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ThickPaper2;
            }
            //厚紙3
            if (source.Type == "235" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ThickPaper3;
            }

            //厚紙4
            if (source.Type == "236" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.ThickPaper4;
            }
            //薄紙
            if (source.Type == "237" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Thin reads Type "237" and is a different value from the Weight-based Thin1 and
                // Thin2 branches near the top.
                return PaperType.Thin;
            }

            //タングルドック
            if (source.Type == "241" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.TangibleDoc;
            }

            //ラベル
            if (source.Type == "242" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Label;
            }

            //コート紙
            if (source.Type == "243" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.CoatedPaper;
            }

            //紙ボード
            if (source.Type == "244" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.CardBoard;
            }

            //「MediaInfo2」厚紙
            if (source.Type == "245" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // This is the last specific branch. Every record that gets past it becomes Plain:
                // one with all fields "0", an unlisted mix of nonzero fields, or a Type code with
                // no branch. The returned value alone therefore does not show whether a record was
                // a real Plain or matched nothing.
                return PaperType.Thick4token2;
            }

            //0.3用の情報に一致しなかった場合
            return PaperType.Plain;
        }
        /// <summary>
        /// インデクサ
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <value>
        /// 指定したインデックスのPaperType列挙体値
        /// </value>
        /// <remarks>
        /// 指定したインデックスのPaperType列挙体値
        /// </remarks>
        public PaperType this[int index]
        {
            // The stored object is unboxed back to PaperType. An index below 0, or at or beyond
            // Count, makes the underlying list throw ArgumentOutOfRangeException.
            get { return (PaperType)List[index]; }
            // Replaces the element in place through List, so Count does not change, and an
            // out-of-range index throws instead of appending.
            set { List[index] = value; }
        }
        /// <summary>
        /// 指定されたPaperType列挙体を含んでいるか判定するメソッド.
        /// </summary>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 指定したPaperType列挙体が含まれているかを判定します。
        /// </remarks>
        public bool Contains(PaperType type)
        {
            // Scans the stored values one by one, so the cost grows with Count, and an empty
            // collection returns false straight away.
            foreach (PaperType value in List)
            {
                // Stops at the first equal value, so duplicates stored through Add do not change
                // the result or the need for a full scan when the value is absent.
                if (value == type){return true;}
            }
            // Reached only when no stored element equals type.
            return false;
        }
    }
}

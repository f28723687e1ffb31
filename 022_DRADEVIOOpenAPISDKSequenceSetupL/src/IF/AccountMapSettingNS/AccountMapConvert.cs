/*
 * Translates between the PaperType enum and the five-field MediaInfo code (Type, Color, Index,
 * Weight, Other), each field a numeric string. ToMediaInfo starts from all "0" and lets a switch
 * set one or two fields. ToPaperType reads the same table backwards through a chain of exact
 * five-field comparisons and returns Plain when nothing matches. Each switch case's tuple appears
 * in exactly one branch of ToPaperType, so for every PaperType with a case the two methods undo
 * each other. The class has no access modifier, so it is internal, and its static methods keep no
 * state.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// AccountMap設定メッセージクラス
    /// </summary>
    class AccountMapConvert
    {


        /// <summary>
        /// PaperType⇒MediaInfoへの変換
        /// </summary>
        /// <param name="source">変換元データ</param>
        /// <returns>変換済みデータ</returns>
        public static MediaInfo ToMediaInfo(PaperType source)
        {
            // A new MediaInfo is built on every call, so each caller gets its own object.
            MediaInfo target = new MediaInfo();
            // Every field starts at "0" so that a case sets only the fields that differ; a
            // PaperType with no case, or a number outside the enum's named members, leaves the
            // switch with all five fields "0".
            target.Type = "0";
            target.Color = "0";
            target.Index = "0";
            target.Weight = "0";
            target.Other = "0";
            // No case changes more than two fields: Other becomes "1" for the DuplexSide members,
            // and at most one of Type, Index, Weight or Color carries the code.
            switch (source)
            {
                // Plain is the only case that writes Type "1".
                case PaperType.Plain: 
                    target.Type = "1"; 
                    break;
                // PlainDuplexSide does not reuse Plain's Type "1"; it sets only Other, giving
                // (0,0,0,0,1).
                case PaperType.PlainDuplexSide:
                    target.Other = "1";
                    break;
                // Index is the only member that sets the Index field.
                case PaperType.Index: 
                    target.Index = "1";
                    break;
                // The Thick, Thick1Pulse and Thin members use only Weight, and each single-sided
                // one has a DuplexSide partner with the same Weight plus Other "1"; Thick2 gives
                // ("0","0","0","34","0") and Thick2DuplexSide gives ("0","0","0","34","1").
                case PaperType.Thick1:
                    target.Weight = "33";
                    break;
                case PaperType.Thick1DuplexSide:
                    target.Weight = "33";
                    target.Other = "1" ;
                    break;
                case PaperType.Thick1Pulse: 
                    target.Weight = "42";
                    break;
                case PaperType.Thick1PulseDuplexSide: 
                    target.Weight = "42";
                    target.Other = "1";
                    break;
                case PaperType.Thick2: 
                    target.Weight = "34";
                    break;
                case PaperType.Thick2DuplexSide:
                    target.Weight = "34";
                    target.Other = "1";
                    break;
                case PaperType.Thick3: 
                    target.Weight = "35";
                    break;
                case PaperType.Thick3DuplexSide:
                    target.Weight = "35";
                    target.Other = "1";
                    break;
                case PaperType.Thick4:
                    target.Weight = "36";
                    break;
                case PaperType.Thick4DuplexSide:
                    target.Weight = "36";
                    target.Other = "1";
                    break;
                // Colored is the only member that sets Color, and it has no DuplexSide partner in
                // this switch.
                case PaperType.Colored: 
                    target.Color = "15";
                    break;
                case PaperType.Thin: 
                    target.Weight = "17";
                    break;
                case PaperType.ThinDuplexSide:
                    target.Weight = "17";
                    target.Other = "1";
                    break;
                // From Transparency to Letterhead each member sets only Type, with a different
                // code each, so the reverse lookup tells them apart by Type alone when the other
                // four fields are "0".
                case PaperType.Transparency:
                    target.Type = "65";
                    break;
                case PaperType.Recycled:
                    target.Type = "17";
                    break;
                case PaperType.Fine:
                    target.Type = "24";
                    break;
                case PaperType.Tracing:
                    target.Type = "70";
                    break;
                case PaperType.Special:
                    target.Type = "177";
                    break;
                case PaperType.Envelope:
                    target.Type = "40";
                    break;
                // User1 to User6 take consecutive Type codes, UserN giving 112 + N; User4 gives
                // "116".
                case PaperType.User1:
                    target.Type = "113";
                    break;
                case PaperType.User2:
                    target.Type = "114";
                    break;
                case PaperType.User3:
                    target.Type = "115";
                    break;
                case PaperType.User4:
                    target.Type = "116";
                    break;
                case PaperType.User5:
                    target.Type = "117";
                    break;
                case PaperType.User6:
                    target.Type = "118";
                    break;
                case PaperType.Lable:
                    target.Type = "69";
                    break;
                case PaperType.SingleSideOnly:
                    target.Type = "184";
                    break;
                case PaperType.Letterhead:
                    target.Type = "162";
                    break;
                // The User DuplexSide members reuse the Type code of the matching single-sided
                // User member and add Other "1"; User3DuplexSide is ("115","0","0","0","1") and
                // differs from User3 only in Other.
                case PaperType.User1DuplexSide :
                    target.Type = "113";
                    target.Other = "1";
                    break;
                case PaperType.User2DuplexSide:
                    target.Type = "114";
                    target.Other = "1";
                    break;
                case PaperType.User3DuplexSide:
                    target.Type = "115";
                    target.Other = "1";
                    break;
                case PaperType.User4DuplexSide:
                    target.Type = "116";
                    target.Other = "1";
                    break;
                case PaperType.User5DuplexSide:
                    target.Type = "117";
                    target.Other = "1";
                    break;
                case PaperType.User6DuplexSide:
                    target.Type = "118";
                    target.Other = "1";
                    break;
                // Custom1DuplexSide to Custom20DuplexSide take consecutive codes 135 to 154,
                // CustomN giving 134 + N; Custom12DuplexSide gives "146", and each also sets Other
                // "1".
                case PaperType.Custom1DuplexSide:
                    target.Type = "135";
                    target.Other = "1";
                    break;
                case PaperType.Custom2DuplexSide:
                    target.Type = "136";
                    target.Other = "1";
                    break;
                case PaperType.Custom3DuplexSide:
                    target.Type = "137";
                    target.Other = "1";
                    break;
                case PaperType.Custom4DuplexSide:
                    target.Type = "138";
                    target.Other = "1";
                    break;
                case PaperType.Custom5DuplexSide:
                    target.Type = "139";
                    target.Other = "1";
                    break;
                case PaperType.Custom6DuplexSide:
                    target.Type = "140";
                    target.Other = "1";
                    break;
                case PaperType.Custom7DuplexSide:
                    target.Type = "141";
                    target.Other = "1";
                    break;
                case PaperType.Custom8DuplexSide:
                    target.Type = "142";
                    target.Other = "1";
                    break;
                case PaperType.Custom9DuplexSide:
                    target.Type = "143";
                    target.Other = "1";
                    break;
                case PaperType.Custom10DuplexSide:
                    target.Type = "144";
                    target.Other = "1";
                    break;
                case PaperType.Custom11DuplexSide:
                    target.Type = "145";
                    target.Other = "1";
                    break;
                case PaperType.Custom12DuplexSide:
                    target.Type = "146";
                    target.Other = "1";
                    break;
                case PaperType.Custom13DuplexSide:
                    target.Type = "147";
                    target.Other = "1";
                    break;
                case PaperType.Custom14DuplexSide:
                    target.Type = "148";
                    target.Other = "1";
                    break;
                case PaperType.Custom15DuplexSide:
                    target.Type = "149";
                    target.Other = "1";
                    break;
                case PaperType.Custom16DuplexSide:
                    target.Type = "150";
                    target.Other = "1";
                    break;
                case PaperType.Custom17DuplexSide:
                    target.Type = "151";
                    target.Other = "1";
                    break;
                case PaperType.Custom18DuplexSide:
                    target.Type = "152";
                    target.Other = "1";
                    break;
                case PaperType.Custom19DuplexSide:
                    target.Type = "153";
                    target.Other = "1";
                    break;
                case PaperType.Custom20DuplexSide:
                    target.Type = "154";
                    target.Other = "1";
                    break;


             }
            // The result is never null, and every field holds either "0" or a code set by one case
            // above.
            return target;
        }



        /// <summary>
        /// MediaInfo⇒PaperTypeへの変換
        /// </summary>
        /// <param name="source">変換元データ</param>
        /// <returns>変換済みデータ</returns>
        public static PaperType ToPaperType(MediaInfo source)
        {
            // This direction takes a reference, unlike the enum input of ToMediaInfo, and rejects
            // null with SDKLibraryArgumentNullException before reading any field.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each branch compares all five fields with ordinal string equality, so it accepts one
            // exact tuple only; "033" instead of "33", a leading space or a null field matches
            // nothing.
            if (source.Type == "1" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // No two branches accept the same tuple, so their order does not change the
                // result, and a new pair can go anywhere if its tuple is unique. Plain is also the
                // fallback at the end, so a Plain result does not prove the input was
                // ("1","0","0","0","0").
                return PaperType.Plain;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                // Matches only Other "1" with Type "0"; a tuple with Type "1" and Other "1" fits
                // no branch and returns Plain.
                return PaperType.PlainDuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "1" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Index;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "33" &&
                source.Other == "0")
            {
                // The Weight branches read the switch's Weight column backwards: "33" with Other
                // "0" gives Thick1, and with Other "1" gives Thick1DuplexSide.
                return PaperType.Thick1;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "33" &&
                source.Other == "1")
            {
                return PaperType.Thick1DuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "42" &&
                source.Other == "0")
            {
                return PaperType.Thick1Pulse;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "42" &&
                source.Other == "1")
            {
                return PaperType.Thick1PulseDuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "34" &&
                source.Other == "0")
            {
                return PaperType.Thick2;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "34" &&
                source.Other == "1")
            {
                return PaperType.Thick2DuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "35" &&
                source.Other == "0")
            {
                return PaperType.Thick3;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "35" &&
                source.Other == "1")
            {
                return PaperType.Thick3DuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "36" &&
                source.Other == "0")
            {
                return PaperType.Thick4;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "36" &&
                source.Other == "1")
            {
                return PaperType.Thick4DuplexSide;
            }
            else if (source.Type == "0" &&
                source.Color == "15" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Only Color "15" with every other field "0" is recognised; any other Color value
                // falls through to the final return.
                return PaperType.Colored;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "17" &&
                source.Other == "0")
            {
                // Weight "17" is told apart from the thick weights only by its code; Other then
                // picks Thin or ThinDuplexSide.
                return PaperType.Thin;
            }
            else if (source.Type == "0" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "17" &&
                source.Other == "1")
            {
                return PaperType.ThinDuplexSide;
            }
            else if (source.Type == "65" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Type-only branches need the other four fields at "0", so "65" with Other "1"
                // does not give Transparency and ends at the Plain fallback.
                return PaperType.Transparency;
            }
            else if (source.Type == "17" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Recycled;
            }
            else if (source.Type == "24" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Fine;
            }
            else if (source.Type == "70" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Tracing;
            }
            else if (source.Type == "177" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Special;
            }
            else if (source.Type == "40" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Envelope;
            }
            else if (source.Type == "113" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // User1 is listed before User1DuplexSide, but because Other must also match, the
                // order of the two does not matter.
                return PaperType.User1;
            }
            else if (source.Type == "114" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.User2;
            }
            else if (source.Type == "115" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.User3;
            }
            else if (source.Type == "116" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.User4;
            }
            else if (source.Type == "117" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.User5;
            }
            else if (source.Type == "118" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.User6;
            }
            else if (source.Type == "69" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.Lable;
            }
            else if (source.Type == "184" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                return PaperType.SingleSideOnly;
            }
            else if (source.Type == "162" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "0")
            {
                // Letterhead is the last single-sided Type-only branch; the branches after it all
                // need Other "1".
                return PaperType.Letterhead;
            }
            else if (source.Type == "113" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                // Uses the same Type codes as User1 to User6 above, told apart only by Other being
                // "1".
                return PaperType.User1DuplexSide;
            }
            else if (source.Type == "114" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.User2DuplexSide;
            }
            else if (source.Type == "115" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.User3DuplexSide;
            }
            else if (source.Type == "116" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.User4DuplexSide;
            }
            else if (source.Type == "117" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.User5DuplexSide;

            }
            else if (source.Type == "118" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.User6DuplexSide;
            }
            else if (source.Type == "135" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                // The Custom branches accept only Other "1", so Type "135" with Other "0" matches
                // nothing and returns Plain.
                return PaperType.Custom1DuplexSide;

            }
            else if (source.Type == "136" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom2DuplexSide;

            }
            else if (source.Type == "137" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom3DuplexSide;
            }
            else if (source.Type == "138" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom4DuplexSide;
            }
            else if (source.Type == "139" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom5DuplexSide;

            }
            else if (source.Type == "140" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom6DuplexSide;
            }
            else if (source.Type == "141" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom7DuplexSide;
            }
            else if (source.Type == "142" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom8DuplexSide;
            }
            else if (source.Type == "143" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom9DuplexSide;
            }
            else if (source.Type == "144" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom10DuplexSide;

            }
            else if (source.Type == "145" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom11DuplexSide;
            }
            else if (source.Type == "146" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom12DuplexSide;
            }
            else if (source.Type == "147" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom13DuplexSide;
            }
            else if (source.Type == "148" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom14DuplexSide;
            }
            else if (source.Type == "149" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom15DuplexSide;
            }
            else if (source.Type == "150" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom16DuplexSide;
            }
            else if (source.Type == "151" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom17DuplexSide;
            }
            else if (source.Type == "152" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom18DuplexSide;
            }
            else if (source.Type == "153" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom19DuplexSide;
            }
            else if (source.Type == "154" &&
                source.Color == "0" &&
                source.Index == "0" &&
                source.Weight == "0" &&
                source.Other == "1")
            {
                return PaperType.Custom20DuplexSide;
            }
            // Any unmatched tuple comes back as Plain, including all five fields "0", which
            // ToMediaInfo produces for a PaperType with no case; such a value does not come back
            // as itself. For example, ("1","0","0","0","1") matches no branch and ends here.
            return PaperType.Plain;
        }
    }
}

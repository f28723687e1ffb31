/*
 * Translates between the PaperType enumeration and a MediaInfo made of five string codes: Type,
 * Color, Index, Weight and Other. ToMediaInfo starts every field at "0" and sets at most one of
 * Type, Color, Index or Weight, plus Other "1" for some members. ToPaperType goes the other way,
 * returning the member whose five codes all match and falling back to Transparency when none do.
 * The two methods share no state but hold the same table twice, so a member added to one needs
 * identical strings in the other, or its round trip comes back as Transparency.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using SP = DRADEVIO.OpenAPISDK.SequencePanelLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// PaperTypeｸｴだけ変換機能のｸｪｽ
	/// </summary>
	class PaperConverter
	{
		/// <summary>
		/// PaperType 用メソッド
		/// </summary>
		/// <param name="source">基本引数(型)</param>
		public static MediaInfo ToMediaInfo(PaperType source)
		{
			// Every field starts at "0", so each case only sets the codes that differ;
			// ToPaperType's tests expect the untouched fields to still read "0".
			MediaInfo returnValue = new MediaInfo();
			returnValue.Type = "0";
			returnValue.Color = "0";
			returnValue.Index = "0";
			returnValue.Weight = "0";
			returnValue.Other = "0";

			// Every member listed here round-trips: passing the result to ToPaperType gives back
			// the same member.
			switch (source)
			{
				// 基本
				case PaperType.Transparency:
					// Transparency is the only member coded by Type "1"; ToPaperType also returns
					// it for input it cannot match.
					returnValue.Type = "1";
					break;

				// 事前孔あけ
				case PaperType.Perforation:
					// Perforation sets only Other, so it reads back from Other "1" with the other
					// four fields at "0".
					returnValue.Other = "1";
					break;

				// インデックス紙
				case PaperType.Index:
					// Index is the only member that uses the Index code.
					returnValue.Index = "1";
					break;

				// 厚紙
				case PaperType.Thick1:
					// Thick1 and Thick2 share Weight "33" and differ only in Other, "0" versus
					// "1".
					returnValue.Weight = "33";
					break;

				// 厚紙(厚)
				case PaperType.Thick2:
					// Other "1" is all that separates this from Thick1; drop it and the value
					// reads back as Thick1.
					returnValue.Weight = "33";
					returnValue.Other = "1";
					break;

				// 厚紙つるつる
				case PaperType.SmoothThick1:
					// The SmoothThick pair follows the Thick pattern with Weight "42".
					returnValue.Weight = "42";
					break;

				// 厚紙(厚)つるつる
				case PaperType.SmoothThick2:
					// As with Thick2, Other "1" marks the second member of the pair.
					returnValue.Weight = "42";
					returnValue.Other = "1";
					break;

				// 本文用紙
				case PaperType.Body1:
					// Body1 and Body2 share Weight "34"; only Other tells them apart.
					returnValue.Weight = "34";
					break;

				//  本文用紙(厚)
				case PaperType.Body2:
					// Other "1" selects Body2 over Body1 on the way back.
					returnValue.Weight = "34";
					returnValue.Other = "1";
					break;

				// 再生紙
				case PaperType.Recycle1:
					// Recycle1 and Recycle2 share Weight "35".
					returnValue.Weight = "35";
					break;

				//  再生紙(厚)
				case PaperType.Recycle2:
					// Other "1" selects Recycle2 over Recycle1 on the way back.
					returnValue.Weight = "35";
					returnValue.Other = "1";
					break;

				//  色紙
				case PaperType.Color1:
					// Color1 and Color2 share Weight "36"; the Color field is left at "0".
					returnValue.Weight = "36";
					break;

				//  色紙(厚)
				case PaperType.Color2:
					// Other "1" selects Color2 over Color1 on the way back.
					returnValue.Weight = "36";
					returnValue.Other = "1";
					break;

				//  ｶﾗｰﾌｨﾙﾑ
				case PaperType.ColorFilm:
					// ColorFilm is the only member coded by the Color field; "15" must match the
					// Color test in ToPaperType.
					returnValue.Color = "15";
					break;

				//  ﾏｯﾄ紙
				case PaperType.MatteStandard1:
					// Weight "17" uses the same digits as Standard1's Type "17"; the two stay
					// distinct because the codes sit in different fields.
					returnValue.Weight = "17";
					break;

				//  薄口上質紙
				case PaperType.Quality1:
					// From here on, members are told apart by Type, with Weight left at "0".
					returnValue.Type = "65";
					break;

				//  標準紙
				case PaperType.Standard1:
					// Type "17" here versus Weight "17" for MatteStandard1: ToPaperType checks
					// both fields, so neither is mistaken for the other.
					returnValue.Type = "17";
					break;

				//  高品質紙
				case PaperType.HighQuality1:
					// Type "24" reads back only as HighQuality1.
					returnValue.Type = "24";
					break;

				//  封筒
				case PaperType.Envelope:
					// Envelope uses Type "70", while NonFixingEnvelope uses "66".
					returnValue.Type = "70";
					break;

				//  厚紙専用
				case PaperType.IndexDedicateMedia:
					// Type "177" reads back only as IndexDedicateMedia.
					returnValue.Type = "177";
					break;

				//  高画質紙
				case PaperType.HighQualityPaper1:
					// Type "40" reads back only as HighQualityPaper1.
					returnValue.Type = "40";
					break;

				//  カラーモードに合わせる
				case PaperType.TextureMatchColor1:
					// TextureMatchColor1 to TextureMatchColor6 take Type "113" to "118" in order.
					returnValue.Type = "113";
					break;

				//  カラーモードに合わせる(細)
				case PaperType.TextureMatchColor2:
					// Type "114", with Other "0", reads back as TextureMatchColor2.
					returnValue.Type = "114";
					break;

				//  カラーモードに合わせる(中)
				case PaperType.TextureMatchColor3:
					// Type "115", with Other "0", reads back as TextureMatchColor3.
					returnValue.Type = "115";
					break;

				//  カラーモードに合わせる(肉)
				case PaperType.TextureMatchColor4:
					// Type "116", with Other "0", reads back as TextureMatchColor4.
					returnValue.Type = "116";
					break;

				//  カラーモードに合わせる(太)
				case PaperType.TextureMatchColor5:
					// Type "117", with Other "0", reads back as TextureMatchColor5.
					returnValue.Type = "117";
					break;

				//  カラーモードに合わせる(段ボール)
				case PaperType.TextureMatchColor6:
					// Type "118", with Other "0", reads back as TextureMatchColor6.
					returnValue.Type = "118";
					break;

				//  表紙・中表紙
				case PaperType.CoverSheetInterleavingPaper:
					// Type "69" reads back only as CoverSheetInterleavingPaper.
					returnValue.Type = "69";
					break;

				//  再生紙(非定着性)
				case PaperType.RecycleNonFixing:
					// RecycleNonFixing uses Type "184", one below RecyclePaperMultiPurposeTray's
					// "185"; each reads back to its own member.
					returnValue.Type = "184";
					break;

				//  Multi purpose tray
				case PaperType.RecycleMultyPurposeTray:
					// Type "162" reads back as RecycleMultyPurposeTray.
					returnValue.Type = "162";
					break;

				// 事前孔あけ(カラーモードに合わせる)
				case PaperType.PerforationTextureMatchColor1:
					// This shares Type "113" with TextureMatchColor1; only Other "1" separates the
					// two, so both fields must be set.
					returnValue.Type = "113";
					returnValue.Other = "1";
					break;

				// 事前孔あけ(カラーモードに合わせる(細))
				case PaperType.PerforationTextureMatchColor2:
					// Type "114" plus Other "1"; with Other "0" it would read back as
					// TextureMatchColor2.
					returnValue.Type = "114";
					returnValue.Other = "1";
					break;

				// 事前孔あけ(カラーモードに合わせる(中))
				case PaperType.PerforationTextureMatchColor3:
					// Type "115" plus Other "1"; with Other "0" it would read back as
					// TextureMatchColor3.
					returnValue.Type = "115";
					returnValue.Other = "1";
					break;

				// 事前孔あけ(カラーモードに合わせる(肉))
				case PaperType.PerforationTextureMatchColor4:
					// Type "116" plus Other "1"; with Other "0" it would read back as
					// TextureMatchColor4.
					returnValue.Type = "116";
					returnValue.Other = "1";
					break;

				// 事前孔あけ(カラーモードに合わせる(太))
				case PaperType.PerforationTextureMatchColor5:
					// Type "117" plus Other "1"; with Other "0" it would read back as
					// TextureMatchColor5.
					returnValue.Type = "117";
					returnValue.Other = "1";
					break;

				// 事前孔あけ(カラーモードに合わせる(段ボール))
				case PaperType.PerforationTextureMatchColor6:
					// Type "118" plus Other "1"; with Other "0" it would read back as
					// TextureMatchColor6.
					returnValue.Type = "118";
					returnValue.Other = "1";
					break;

				// 非定着紙(カバー)
				case PaperType.NonFixingClearCover:
					// The NonFixing members are coded by Type alone, with Other left at "0".
					returnValue.Type = "18";
					break;

				// 非定着紙（指定サイズで出力)
				case PaperType.NonFixingNoSizeSpecification:
					// Type "25" reads back as NonFixingNoSizeSpecification.
					returnValue.Type = "25";
					break;

				// 非定着紙(インデックス)
				case PaperType.NonFixingIndex:
					// Type "33" uses the same digits as Thick1's Weight "33"; the fields differ,
					// so both read back to their own members.
					returnValue.Type = "33";
					break;

				// 非定着紙（封筒）
				case PaperType.NonFixingEnvelope:
					// Type "66" is distinct from Envelope's "70".
					returnValue.Type = "66";
					break;

				// 非定着紙（パンチ穴）
				case PaperType.NonFixingHole:
					// Type "81" reads back as NonFixingHole.
					returnValue.Type = "81";
					break;

				// 非定着紙(色紙）
				case PaperType.NonFixingColored:
					// Type "82" reads back as NonFixingColored.
					returnValue.Type = "82";
					break;

				// 非定着紙(広幅インデックス)
				case PaperType.NonFixingWideIndex:
					// Type "88" reads back as NonFixingWideIndex.
					returnValue.Type = "88";
					break;

				// 非定着紙（ハガキ）
				case PaperType.NonFixingPostcard:
					// Type "89" reads back as NonFixingPostcard.
					returnValue.Type = "89";
					break;

				// 非定着紙（透明フィルム）
				case PaperType.NonFixingTransparentFilm:
					// Type "97" reads back as NonFixingTransparentFilm.
					returnValue.Type = "97";
					break;

				// 非定着紙（タブ付き紙）
				case PaperType.NonFixingTabPaper:
					// Type "98" reads back as NonFixingTabPaper.
					returnValue.Type = "98";
					break;

				// 非定着紙（アブストラクト紙）
				case PaperType.NonFixingAbstractPaper:
					// Type "99" reads back as NonFixingAbstractPaper.
					returnValue.Type = "99";
					break;

				// 非定着紙(カラーモードに合わせる)
				case PaperType.NonFixingTextureMatchColor1:
					// The NonFixingTextureMatchColor codes run "119", "120", "129", "130", "131",
					// not a continuous range; each must match ToPaperType exactly.
					returnValue.Type = "119";
					break;

				// 非定着紙(カラーモードに合わせる(細))
				case PaperType.NonFixingTextureMatchColor2:
					// Type "120" reads back as NonFixingTextureMatchColor2.
					returnValue.Type = "120";
					break;

				// 非定着紙(カラーモードに合わせる(中))
				case PaperType.NonFixingTextureMatchColor3:
					// The sequence continues at "129" rather than "121"; ToPaperType tests the
					// same value.
					returnValue.Type = "129";
					break;

				// 非定着紙(カラーモードに合わせる(肉))
				case PaperType.NonFixingTextureMatchColor4:
					// Type "130" reads back as NonFixingTextureMatchColor4.
					returnValue.Type = "130";
					break;

				// 非定着紙(カラーモードに合わせる(太))
				case PaperType.NonFixingTextureMatchColor5:
					// Type "131" reads back as NonFixingTextureMatchColor5.
					returnValue.Type = "131";
					break;

				// 再生紙（仕上がり光沢あり)
				case PaperType.RecyclePaperFinish1:
					// Type "164" reads back as RecyclePaperFinish1.
					returnValue.Type = "164";
					break;

				// 再生紙（仕上がり光沢あり・両面)
				case PaperType.RecyclePaperFinish2:
					// Type "178" reads back as RecyclePaperFinish2.
					returnValue.Type = "178";
					break;

				// 再生紙（非定着性・マルチパーパストレイ）
				case PaperType.RecyclePaperMultiPurposeTray:
					// Type "185" reads back as RecyclePaperMultiPurposeTray.
					returnValue.Type = "185";
					break;

				// FS-818ｽﾀﾝﾀﾞｰﾄﾞﾏｯﾄ
				case PaperType.Fs818StandardMatte:
					// The Fs818 members take Type "225" through "237" in order, then "241" through
					// "245".
					returnValue.Type = "225";
					break;

				// FS-818ｽﾀﾝﾀﾞｰﾄﾞｸﾞﾛｽ
				case PaperType.Fs818StandardGross:
					// Type "226" reads back as Fs818StandardGross.
					returnValue.Type = "226";
					break;

				// FS-818ｽﾀﾝﾀﾞｰﾄﾞｽｰﾊﾟｰｸﾞﾛｽ
				case PaperType.Fs818StandardSuperGross:
					// Type "227" reads back as Fs818StandardSuperGross.
					returnValue.Type = "227";
					break;

				// FS-818ｸﾗｳﾝﾏｯﾄ
				case PaperType.Fs818CrownMatte:
					// Type "228" reads back as Fs818CrownMatte.
					returnValue.Type = "228";
					break;

				// FS-818ｸﾗｳﾝ光沢ｰﾊｰﾌ
				case PaperType.Fs818CrownGlossHalf:
					// Type "229" reads back as Fs818CrownGlossHalf.
					returnValue.Type = "229";
					break;

				// FS-818ｽﾀﾝﾀﾞｰﾄﾞｼﾙｸﾞﾛｽ
				case PaperType.Fs818StandardSilkGloss:
					// Type "230" reads back as Fs818StandardSilkGloss.
					returnValue.Type = "230";
					break;

				// FS-818ｽﾀﾝﾀﾞｰﾄﾞﾑｰﾝｸﾞﾛｽ
				case PaperType.Fs818StandardMusouGross:
					// Type "231" reads back as Fs818StandardMusouGross.
					returnValue.Type = "231";
					break;

				// FS-818ｽﾏｰﾄ
				case PaperType.Fs818Smart:
					// Type "232" reads back as Fs818Smart.
					returnValue.Type = "232";
					break;

				// FS-818ｼﾙｸﾏｯﾄ
				case PaperType.Fs818SilkMatte:
					// Type "233" reads back as Fs818SilkMatte.
					returnValue.Type = "233";
					break;

				// FS-818ﾏｯﾄ160
				case PaperType.Fs818Matte160:
					// Type "234" reads back as Fs818Matte160.
					returnValue.Type = "234";
					break;

				// FS-818ｸﾞﾛｽ160
				case PaperType.Fs818Gross160:
					// Type "235" reads back as Fs818Gross160.
					returnValue.Type = "235";
					break;

				// FS-818ｽｰﾊﾟｰ
				case PaperType.Fs818Super:
					// Type "236" reads back as Fs818Super.
					returnValue.Type = "236";
					break;

				// FS-818ｸﾗｳﾝかがやき160
				case PaperType.Fs818CrownLustre160:
					// Type "237" ends the first Fs818 run; the next member starts at "241".
					returnValue.Type = "237";
					break;

				// FS-818ほくしん色彩ｸｰﾙ
				case PaperType.Fs818HokushinColorCool:
					// Type "241" starts the second Fs818 run.
					returnValue.Type = "241";
					break;

				// FS-818色彩ｸｰﾙほおずき
				case PaperType.Fs818HokushinColorCoolHouzuki:
					// Type "242" reads back as Fs818HokushinColorCoolHouzuki.
					returnValue.Type = "242";
					break;

				// FS-818ほくしん色彩ｸｰﾙ杏
				case PaperType.Fs818HokushikColorCoolApricot:
					// Type "243" reads back as Fs818HokushikColorCoolApricot.
					returnValue.Type = "243";
					break;

				// FS-818しらおい色彩ｸｰﾙ  (電照字)
				case PaperType.Fs818ShiraoiColorCool:
					// Type "244" reads back as Fs818ShiraoiColorCool.
					returnValue.Type = "244";
					break;

				// FS-818色彩ｸｰﾙ  (銀照字)
				case PaperType.Fs818ColorCool:
					// Type "245" is the last code ToPaperType tests.
					returnValue.Type = "245";
					break;

				// Any member not listed, or an integer cast to PaperType that names no member,
				// lands here and keeps all five fields at "0"; ToPaperType matches no test for
				// that and returns Transparency.
				default:
					break;
			}

			// A new MediaInfo is built on every call, so the caller can change the result without
			// affecting later calls.
			return returnValue;
		}

		/// <summary>
		/// PaperType 用メソッド
		/// </summary>
		/// <param name="source">基本引数(mediaInfo)</param>
		public static PaperType ToPaperType(MediaInfo source)
		{
			// Null is rejected first, so the tests below can read fields without a null check on
			// source itself.
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// 基本
			if (((MediaInfo)source).Type == "1"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Each test requires all five codes to match, and no two tests share the same five
				// values, so their order does not change the result.
				return PaperType.Transparency;
			}

			// 事前孔あけ
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Reached only when Other is "1" and the other four fields are "0".
				return PaperType.Perforation;
			}

			// インデックス紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "1"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Index "1" with every other field "0" is the only way to get Index.
				return PaperType.Index;
			}

			// 厚紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "33"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "33" with Other "0" gives Thick1; Other "1" would fall through to the
				// next test.
				return PaperType.Thick1;
			}

			// 厚紙(厚)
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "33"
				&& ((MediaInfo)source).Other == "1")
			{
				// Weight "33" with Other "1" gives Thick2.
				return PaperType.Thick2;
			}

			// 厚紙つるつる
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "42"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "42" with Other "0" gives SmoothThick1.
				return PaperType.SmoothThick1;
			}

			// 厚紙(厚)つるつる
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "42"
				&& ((MediaInfo)source).Other == "1")
			{
				// Weight "42" with Other "1" gives SmoothThick2.
				return PaperType.SmoothThick2;
			}

			// 本文用紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "34"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "34" with Other "0" gives Body1.
				return PaperType.Body1;
			}

			// 本文用紙(厚)
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "34"
				&& ((MediaInfo)source).Other == "1")
			{
				// Weight "34" with Other "1" gives Body2.
				return PaperType.Body2;
			}

			// 再生紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "35"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "35" with Other "0" gives Recycle1.
				return PaperType.Recycle1;
			}

			// 再生紙(厚)
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "35"
				&& ((MediaInfo)source).Other == "1")
			{
				// Weight "35" with Other "1" gives Recycle2.
				return PaperType.Recycle2;
			}

			// 色紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "36"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "36" with Other "0" gives Color1.
				return PaperType.Color1;
			}

			// 色紙(厚)
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "36"
				&& ((MediaInfo)source).Other == "1")
			{
				// Weight "36" with Other "1" gives Color2.
				return PaperType.Color2;
			}

			// ｶﾗｰﾌｨﾙﾑ
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "15"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// The only test that looks for a Color other than "0".
				return PaperType.ColorFilm;
			}

			// ﾏｯﾄ紙
			if (((MediaInfo)source).Type == "0"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "17"
				&& ((MediaInfo)source).Other == "0")
			{
				// Weight "17" with Type "0"; Type "17" with Weight "0" is matched separately as
				// Standard1.
				return PaperType.MatteStandard1;
			}

			// 薄口上質紙
			if (((MediaInfo)source).Type == "65"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "65" with every other field "0" gives Quality1.
				return PaperType.Quality1;
			}

			// 標準紙
			if (((MediaInfo)source).Type == "17"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "17" with every other field "0" gives Standard1.
				return PaperType.Standard1;
			}

			// 高品質紙
			if (((MediaInfo)source).Type == "24"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "24" gives HighQuality1.
				return PaperType.HighQuality1;
			}

			// 封筒
			if (((MediaInfo)source).Type == "70"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "70" gives Envelope.
				return PaperType.Envelope;
			}

			// 厚紙専用
			if (((MediaInfo)source).Type == "177"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "177" gives IndexDedicateMedia.
				return PaperType.IndexDedicateMedia;
			}

			// 高画質紙
			if (((MediaInfo)source).Type == "40"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "40" gives HighQualityPaper1.
				return PaperType.HighQualityPaper1;
			}

			// カラーモードに合わせる
			if (((MediaInfo)source).Type == "113"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "113" with Other "0"; the same Type with Other "1" is matched further down
				// as PerforationTextureMatchColor1.
				return PaperType.TextureMatchColor1;
			}

			// カラーモードに合わせる(細)
			if (((MediaInfo)source).Type == "114"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "114" with Other "0" gives TextureMatchColor2.
				return PaperType.TextureMatchColor2;
			}

			// カラーモードに合わせる(中)
			if (((MediaInfo)source).Type == "115"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "115" with Other "0" gives TextureMatchColor3.
				return PaperType.TextureMatchColor3;
			}

			// カラーモードに合わせる(肉)
			if (((MediaInfo)source).Type == "116"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "116" with Other "0" gives TextureMatchColor4.
				return PaperType.TextureMatchColor4;
			}

			// カラーモードに合わせる(太)
			if (((MediaInfo)source).Type == "117"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "117" with Other "0" gives TextureMatchColor5.
				return PaperType.TextureMatchColor5;
			}

			// カラーモードに合わせる(段ボール)
			if (((MediaInfo)source).Type == "118"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "118" with Other "0" gives TextureMatchColor6.
				return PaperType.TextureMatchColor6;
			}

			// 表紙・中表紙
			if (((MediaInfo)source).Type == "69"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "69" gives CoverSheetInterleavingPaper.
				return PaperType.CoverSheetInterleavingPaper;
			}

			// 再生紙(非定着性)
			if (((MediaInfo)source).Type == "184"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "184" gives RecycleNonFixing.
				return PaperType.RecycleNonFixing;
			}

			// Multi purpose tray
			if (((MediaInfo)source).Type == "162"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "162" gives RecycleMultyPurposeTray.
				return PaperType.RecycleMultyPurposeTray;
			}

			// 事前孔あけ(カラーモードに合わせる)
			if (((MediaInfo)source).Type == "113"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "113" with Other "1" gives PerforationTextureMatchColor1.
				return PaperType.PerforationTextureMatchColor1;
			}

			// 事前孔あけ(カラーモードに合わせる(細))
			if (((MediaInfo)source).Type == "114"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "114" with Other "1" gives PerforationTextureMatchColor2.
				return PaperType.PerforationTextureMatchColor2;
			}

			// 事前孔あけ(カラーモードに合わせる(中))
			if (((MediaInfo)source).Type == "115"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "115" with Other "1" gives PerforationTextureMatchColor3.
				return PaperType.PerforationTextureMatchColor3;
			}

			// 事前孔あけ(カラーモードに合わせる(肉))
			if (((MediaInfo)source).Type == "116"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "116" with Other "1" gives PerforationTextureMatchColor4.
				return PaperType.PerforationTextureMatchColor4;
			}

			// 事前孔あけ(カラーモードに合わせる(太))
			if (((MediaInfo)source).Type == "117"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "117" with Other "1" gives PerforationTextureMatchColor5.
				return PaperType.PerforationTextureMatchColor5;
			}

			// 事前孔あけ(カラーモードに合わせる(段ボール))
			if (((MediaInfo)source).Type == "118"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "1")
			{
				// Type "118" with Other "1" gives PerforationTextureMatchColor6.
				return PaperType.PerforationTextureMatchColor6;
			}

			// 非定着紙(カバー)
			if (((MediaInfo)source).Type == "18"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "18" gives NonFixingClearCover.
				return PaperType.NonFixingClearCover;
			}

			// 非定着紙（指定サイズで出力)
			if (((MediaInfo)source).Type == "25"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "25" gives NonFixingNoSizeSpecification.
				return PaperType.NonFixingNoSizeSpecification;
			}

			// 非定着紙(インデックス)
			if (((MediaInfo)source).Type == "33"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "33" with Weight "0" gives NonFixingIndex; Weight "33" with Type "0" gives
				// Thick1.
				return PaperType.NonFixingIndex;
			}

			// 非定着紙(封筒)
			if (((MediaInfo)source).Type == "66"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "66" gives NonFixingEnvelope.
				return PaperType.NonFixingEnvelope;
			}

			// 非定着紙（パンチ穴）
			if (((MediaInfo)source).Type == "81"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "81" gives NonFixingHole.
				return PaperType.NonFixingHole;
			}

			// 非定着紙(色紙）
			if (((MediaInfo)source).Type == "82"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "82" gives NonFixingColored.
				return PaperType.NonFixingColored;
			}

			// 非定着紙(広幅インデックス)
			if (((MediaInfo)source).Type == "88"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "88" gives NonFixingWideIndex.
				return PaperType.NonFixingWideIndex;
			}

			// 非定着紙（ハガキ）
			if (((MediaInfo)source).Type == "89"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "89" gives NonFixingPostcard.
				return PaperType.NonFixingPostcard;
			}

			// 非定着紙（透明フィルム）
			if (((MediaInfo)source).Type == "97"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "97" gives NonFixingTransparentFilm.
				return PaperType.NonFixingTransparentFilm;
			}

			// 非定着紙（タブ付き紙）
			if (((MediaInfo)source).Type == "98"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "98" gives NonFixingTabPaper.
				return PaperType.NonFixingTabPaper;
			}

			// 非定着紙（アブストラクト紙）
			if (((MediaInfo)source).Type == "99"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "99" gives NonFixingAbstractPaper.
				return PaperType.NonFixingAbstractPaper;
			}

			// 非定着紙(カラーモードに合わせる)
			if (((MediaInfo)source).Type == "119"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "119" gives NonFixingTextureMatchColor1.
				return PaperType.NonFixingTextureMatchColor1;
			}

			// 非定着紙(カラーモードに合わせる(細))
			if (((MediaInfo)source).Type == "120"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "120" gives NonFixingTextureMatchColor2.
				return PaperType.NonFixingTextureMatchColor2;
			}

			// 非定着紙(カラーモードに合わせる(中))
			if (((MediaInfo)source).Type == "129"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "129" gives NonFixingTextureMatchColor3, matching the value ToMediaInfo
				// writes.
				return PaperType.NonFixingTextureMatchColor3;
			}

			// 非定着紙(カラーモードに合わせる(肉))
			if (((MediaInfo)source).Type == "130"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "130" gives NonFixingTextureMatchColor4.
				return PaperType.NonFixingTextureMatchColor4;
			}

			// 非定着紙(カラーモードに合わせる(太))
			if (((MediaInfo)source).Type == "131"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "131" gives NonFixingTextureMatchColor5.
				return PaperType.NonFixingTextureMatchColor5;
			}

			// 再生紙（仕上がり光沢あり)
			if (((MediaInfo)source).Type == "164"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "164" gives RecyclePaperFinish1.
				return PaperType.RecyclePaperFinish1;
			}

			// 再生紙（仕上がり光沢あり・両面)
			if (((MediaInfo)source).Type == "178"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "178" gives RecyclePaperFinish2.
				return PaperType.RecyclePaperFinish2;
			}

			// 再生紙（非定着性・マルチパーパストレイ）
			if (((MediaInfo)source).Type == "185"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "185" gives RecyclePaperMultiPurposeTray.
				return PaperType.RecyclePaperMultiPurposeTray;
			}

			// FS-818ｽﾀﾝﾀﾞｰﾄﾞﾏｯﾄ
			if (((MediaInfo)source).Type == "225"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "225" gives Fs818StandardMatte, the first of the Fs818 run.
				return PaperType.Fs818StandardMatte;
			}

			// FS-818ｽﾀﾝﾀﾞｰﾄﾞｸﾞﾛｽ
			if (((MediaInfo)source).Type == "226"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "226" gives Fs818StandardGross.
				return PaperType.Fs818StandardGross;
			}

			// FS-818ｽﾀﾝﾀﾞｰﾄﾞｽｰﾊﾟｰｸﾞﾛｽ
			if (((MediaInfo)source).Type == "227"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "227" gives Fs818StandardSuperGross.
				return PaperType.Fs818StandardSuperGross;
			}

			// FS-818ｸﾗｳﾝﾏｯﾄ
			if (((MediaInfo)source).Type == "228"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "228" gives Fs818CrownMatte.
				return PaperType.Fs818CrownMatte;
			}

			// FS-818ｸﾗｳﾝ光沢ｰﾊｰﾌ
			if (((MediaInfo)source).Type == "229"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "229" gives Fs818CrownGlossHalf.
				return PaperType.Fs818CrownGlossHalf;
			}

			// FS-818ｽﾀﾝﾀﾞｰﾄﾞｼﾙｸﾞﾛｽ
			if (((MediaInfo)source).Type == "230"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "230" gives Fs818StandardSilkGloss.
				return PaperType.Fs818StandardSilkGloss;
			}

			// FS-818ｽﾀﾝﾀﾞｰﾄﾞﾑｰﾝｸﾞﾛｽ
			if (((MediaInfo)source).Type == "231"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "231" gives Fs818StandardMusouGross.
				return PaperType.Fs818StandardMusouGross;
			}

			// FS-818ｽﾏｰﾄ
			if (((MediaInfo)source).Type == "232"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "232" gives Fs818Smart.
				return PaperType.Fs818Smart;
			}

			// FS-818ｼﾙｸﾏｯﾄ
			if (((MediaInfo)source).Type == "233"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "233" gives Fs818SilkMatte.
				return PaperType.Fs818SilkMatte;
			}

			// FS-818ﾏｯﾄ160
			if (((MediaInfo)source).Type == "234"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "234" gives Fs818Matte160.
				return PaperType.Fs818Matte160;
			}

			// FS-818ｸﾞﾛｽ160
			if (((MediaInfo)source).Type == "235"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "235" gives Fs818Gross160.
				return PaperType.Fs818Gross160;
			}

			// FS-818ｽｰﾊﾟｰ
			if (((MediaInfo)source).Type == "236"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "236" gives Fs818Super.
				return PaperType.Fs818Super;
			}

			// FS-818ｸﾗｳﾝかがやき160
			if (((MediaInfo)source).Type == "237"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "237" gives Fs818CrownLustre160; codes "238" to "240" match no test and
				// fall back to Transparency.
				return PaperType.Fs818CrownLustre160;
			}

			// FS-818ほくしん色彩ｸｰﾙ
			if (((MediaInfo)source).Type == "241"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "241" gives Fs818HokushinColorCool.
				return PaperType.Fs818HokushinColorCool;
			}

			// FS-818色彩ｸｰﾙほおずき
			if (((MediaInfo)source).Type == "242"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "242" gives Fs818HokushinColorCoolHouzuki.
				return PaperType.Fs818HokushinColorCoolHouzuki;
			}

			// FS-818ほくしん色彩ｸｰﾙ杏
			if (((MediaInfo)source).Type == "243"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "243" gives Fs818HokushikColorCoolApricot.
				return PaperType.Fs818HokushikColorCoolApricot;
			}

			// FS-818しらおい色彩ｸｰﾙ
			if (((MediaInfo)source).Type == "244"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "244" gives Fs818ShiraoiColorCool.
				return PaperType.Fs818ShiraoiColorCool;
			}

			// FS-818色彩ｸｰﾙ
			if (((MediaInfo)source).Type == "245"
				&& ((MediaInfo)source).Color == "0"
				&& ((MediaInfo)source).Index == "0"
				&& ((MediaInfo)source).Weight == "0"
				&& ((MediaInfo)source).Other == "0")
			{
				// Type "245" gives Fs818ColorCool, the last code tested.
				return PaperType.Fs818ColorCool;
			}

			// Reached when no test matches: a null field, a code written differently such as "033"
			// or " 33" (string == compares exactly), an unlisted combination, or the all-"0"
			// MediaInfo that ToMediaInfo returns for unlisted members. The caller gets the same
			// value as a genuine Type "1" and cannot tell the two apart.
			return PaperType.Transparency;
		}
	}
}

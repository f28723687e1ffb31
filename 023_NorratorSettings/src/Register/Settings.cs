/*
 * Exposes each application setting as a static property backed by the GetSet store: every getter
 * reads one value under a fixed key string and, when the read gives 0, null or an empty string,
 * substitutes a default, which many getters then write back so the store holds it afterwards.
 * Booleans are kept as integers, mostly 1 for true and -1 for false, so that false stays distinct
 * from the unset value 0. A few values take extra steps: DB credentials pass through Base64 and
 * TripleDESUnicode, the path list through BinarySerialization, and the license-related byte arrays
 * use ReadBytes with a second string, paired with Remove methods that delete them. The class holds
 * no fields, so every property access goes straight to the store and sees whatever was last
 * written there.
 */
using Norrator.Log;
using Norrator.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using SelleNor_Framework;
using SelleNor_Framework.Crypt;

namespace Norrator.Settings.Register
{
	/// <summary>
	/// All members are static and there are no fields, so nothing needs constructing or
	/// initialising before use; the store behind GetSet is the only shared state.
	/// </summary>
	public class Settings
	{
		public static bool Option1
		{
			get
			{
				// A read of 0 counts as unset and maps to true, but the default is not written
				// back. Storing -1 rather than 0 for false is what lets false survive here: a
				// stored 0 would be read as unset and turned back into true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vLngrgln|FYcrv]sx}&t~Idg"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vLngrgln|FYcrv]sx}&t~Idg", value ? 1 : -1);
			}
		}

		public static bool Option2
		{
			get
			{
				// Same encoding as Option1: unset reads as true without being persisted, and any
				// stored value other than 1, such as -1, reads as false.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vLnq{awtj!Rtnudy$GqdqEgkrxXgnxupq"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vLnq{awtj!Rtnudy$GqdqEgkrxXgnxupq", value ? 1 : -1);
			}
		}

		public static bool Option3
		{
			get
			{
				// Defaults to true while unset; the setter keeps false as -1 so it is not mistaken
				// for unset.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:wjk|@~tcwKihsjkpN|ssq=knifnqihZgbjrx"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:wjk|@~tcwKihsjkpN|ssq=knifnqihZgbjrx", value ? 1 : -1);
			}
		}

		public static bool Option4
		{
			get
			{
				// Unset reads true; only a stored 1 or the unset value 0 yields true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vswfs{Hqq}{a&uwvux!Sg"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:vswfs{Hqq}{a&uwvux!Sg", value ? 1 : -1);
			}
		}

		public static bool Option5
		{
			get
			{
				// Defaults to true without writing back; false is stored as -1.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:gq$\\utvwEKqpzz"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:gq$\\utvwEKqpzz", value ? 1 : -1);
			}
		}

		public static bool Option6
		{
			get
			{
				// Same 1 / -1 encoding with a true default that is never persisted.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|tHk}Oh{wov}&rORGEV]{{qp"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|tHk}Oh{wov}&rORGEV]{{qp", value ? 1 : -1);
			}
		}

		public static bool RepositoryDBTerms
		{
			get
			{
				// Unlike the Option properties, an unset value defaults to false and -1 is written
				// back at once, so after the first read the store holds an explicit false instead
				// of nothing.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!THyNFwnYusgb[wv\\uefuvw{"); if (num == 0) { num = -1; GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!THyNFwnYusgb[wv\\uefuvw{", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!THyNFwnYusgb[wv\\uefuvw{", value ? 1 : -1);
			}
		}

		public static bool FirstRun
		{
			get
			{
				// Unset reads as true; once set to false, -1 is stored and every read returns
				// false until 1 is written or the value is cleared back to 0.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:urorqjCzj>IZ|u"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:urorqjCzj>IZ|u", value ? 1 : -1);
			}
		}

		public static List<string> VirtualPaths
		{
			get
			{
				// The stored text is a serialized List<string>. An empty or missing value yields
				// null rather than an empty list, so callers must check for null, and the cast
				// throws InvalidCastException if the text deserializes to another type.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:uxg|Lgd}z!S{xKyuw^kruwxE~");
				if (string.IsNullOrEmpty(text))
				{
					return null;
				}
				return (List<string>)BinarySerialization.StringToObject(text);
			}
			set
			{
				// The whole list is serialized to text on each assignment; because the store holds
				// only text, changing a list returned by the getter has no effect until it is
				// assigned back.
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:uxg|Lgd}z!S{xKyuw^kruwxE~", BinarySerialization.ObjectToString(value));
			}
		}

		public static string ServerLanguage
		{
			get
			{
				// Empty or missing text becomes "EN" and is written back, so assigning an empty
				// string makes the next read return "EN" again.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sqqnq!]p<NyKWLsq");
				if (string.IsNullOrEmpty(text))
				{
					text = "EN";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sqqnq!]p<NyKWLsq", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sqqnq!]p<NyKWLsq", value);
			}
		}

		public static string FailoverLocation
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sog|Hrq`q@oBY[ebstox]Gdkx[|euXmjdf");
				if (string.IsNullOrEmpty(text))
				{
					// The default comes from Naming.Path and is persisted on first read, so a
					// later change to that Naming.Path value does not reach an installation that
					// has already read this setting.
					text = Naming.Path.ProgramDataNotProcessedDirectory;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sog|Hrq`q@oBY[ebstox]Gdkx[|euXmjdf", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sog|Hrq`q@oBY[ebstox]Gdkx[|euXmjdf", value);
			}
		}

		public static string RepositoryLocation
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!nq{tZ 2:IZ|u");
				if (string.IsNullOrEmpty(text))
				{
					// Same as FailoverLocation: the Naming.Path default is stored on first read
					// and kept from then on.
					text = Naming.Path.ProgramDataRepositoryDirectory;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!nq{tZ 2:IZ|u", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|Bbdwb!nq{tZ 2:IZ|u", value);
			}
		}

		public static string VerificationLocation
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}]g[rCcR`$fQcOnktg");
				if (string.IsNullOrEmpty(text))
				{
					// Falls back to the Naming.Path verification directory and persists it; an
					// empty assignment is replaced by that directory on the next read.
					text = Naming.Path.ProgramDataVerificationDirectory;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}]g[rCcR`$fQcOnktg", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}]g[rCcR`$fQcOnktg", value);
			}
		}

		public static string VerificationCustomColumns
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}Pk}[hTs{v6LsdXtodnqSosZ{uq");
				if (string.IsNullOrEmpty(text))
				{
					// The empty default is written back, so the getter returns string.Empty, never
					// null, whether the value is unset or was assigned empty.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}Pk}[hTs{v6LsdXtodnqSosZ{uq", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:}Pk}[hTs{v6LsdXtodnqSosZ{uq", value);
			}
		}

		public static string LastUpdateCheck
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:{vn$\\Ps$Y^AC|zc[}|");
				if (string.IsNullOrEmpty(text))
				{
					// On first read the current UTC time is stored, so an unset value acts as if a
					// check had just happened. The invariant culture keeps the text independent of
					// the machine's regional settings, and readers need the same culture to parse
					// it back.
					text = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:{vn$\\Ps$Y^AC|zc[}|", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:{vn$\\Ps$Y^AC|zc[}|", value);
			}
		}

		public static string InternalUpdateForQA
		{
			get
			{
				// Read-only and never written back: an unset value gives string.Empty on every
				// read without touching the store.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:xqkJXyjYSWe~iS{v_vnwm&zam");
				if (string.IsNullOrEmpty(text))
				{
					text = string.Empty;
				}
				return text;
			}
		}

		public static bool PublicOAuthLink
		{
			get
			{
				// Defaults to false without persisting; false is stored as -1, so both unset (0)
				// and -1 read as false.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:wuri_Mi_bvbb rsC?rhCjrs{wv^{j}=gizp"); if (num == 0) { num = -1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:wuri_Mi_bvbb rsC?rhCjrs{wv^{j}=gizp", value ? 1 : -1);
			}
		}

		public static bool EmailOAuthLink
		{
			get
			{
				// Same encoding as PublicOAuthLink: only a stored 1 reads true, and nothing is
				// written on read.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sosx:xr_|Qrwniorf_gnciJu~"); if (num == 0) { num = -1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:sosx:xr_|Qrwniorf_gnciJu~", value ? 1 : -1);
			}
		}

		public static string WebProtocol
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$FBD`g= q{:x~");
				if (string.IsNullOrEmpty(text))
				{
					// The default includes the "://" separator, so the value is a scheme together
					// with its separator rather than a bare scheme name; it is persisted on first
					// read.
					text = "http://";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$FBD`g= q{:x~", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$FBD`g= q{:x~", value);
			}
		}

		public static string WebHost
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$S@O^NhBg~");
				if (string.IsNullOrEmpty(text))
				{
					// Empty or missing host becomes "localhost" and is stored.
					text = "localhost";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$S@O^NhBg~", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$S@O^NhBg~", value);
			}
		}

		public static string WebPort
		{
			get
			{
				// The port is kept and returned as a string, defaulting to "80"; no numeric check
				// is made, so any text assigned comes back unchanged.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$JGos");
				if (string.IsNullOrEmpty(text))
				{
					text = "80";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$JGos", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!CdoO@ns rO_Z&q:|o_VZAdx$JGos", value);
			}
		}

		public static bool UseWorkflowGroups
		{
			get
			{
				// Defaults to false with nothing written back; false is stored as -1.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho!RsmR:thGx~bIu{u!IFT9{gggwqcSna^wkWqsm"); if (num == 0) { num = -1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho!RsmR:thGx~bIu{u!IFT9{gggwqcSna^wkWqsm", value ? 1 : -1);
			}
		}

		public static int UserSessionExpireTime
		{
			get
			{
				// Read-only, with no setter here; 0 or unset yields 900 without storing it, so a
				// stored 0 cannot mean zero and also returns 900.
				int num = GetSet.ReadInt("JRfR'ts~qtN}tz{t|?mzDssfhCvEtF{}t|?m~>P|r|xMMYz;WikxFYzp[pu~"); if (num == 0) { num = 900; }
				return num;
			}
		}

		public static bool NewWorkflowWizard
		{
			get
			{
				// Defaults to true and, as with the Option properties, the default is not
				// persisted.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho T:thGx~bIu{u!Bzx~FWsm]]LivlWit}_q{t~"); if (num == 0) { num = 1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho T:thGx~bIu{u!Bzx~FWsm]]LivlWit}_q{t~", value ? 1 : -1);
			}
		}

		public static bool LoadSSODuringProcess
		{
			get
			{
				// Unset reads false and stays unset in the store; only a stored 1 reads true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho ~jhJwtjLrr:zeGxxYuz}wxgjLt~xBZ}kh~_oj"); if (num == 0) { num = -1; }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho ~jhJwtjLrr:zeGxxYuz}wxgjLt~xBZ}kh~_oj", value ? 1 : -1);
			}
		}

		public static int DeskewEngine
		{
			get
			{
				// Any integer is accepted; 0 counts as unset and is replaced by 1, which is
				// written back, so assigning 0 makes the next read return 1.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho u{evtCx {yhSNOl@{bw:jrgxtqUbl{_y"); if (num == 0) { num = 1; GetSet.Write("JRfR'ts~rDy}x6 ns ho u{evtCx {yhSNOl@{bw:jrgxtqUbl{_y", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho u{evtCx {yhSNOl@{bw:jrgxtqUbl{_y", value);
			}
		}

		public static string SettingsFile
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Kvy~}qjh}:~~zQlxxIt{q]e}~k");
				if (string.IsNullOrEmpty(text))
				{
					// Default file path comes from Naming.Path and is persisted the first time it
					// is needed.
					text = Naming.Path.SettingsFile;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Kvy~}qjh}:~~zQlxxIt{q]e}~k", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Kvy~}qjh}:~~zQlxxIt{q]e}~k", value);
			}
		}

		public static LogLevel LogLevel
		{
			get
			{
				// 0 is replaced by 2 and persisted. Enum.ToObject converts any stored integer,
				// including one that matches no named LogLevel member, so an out-of-range value
				// passes through unchecked; the setter stores the enum's underlying integer.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho MfxfY~_q`CejCzj>zbh9Djvl"); if (num == 0) { num = 2; GetSet.Write("JRfR'ts~rDy}x6 ns ho MfxfY~_q`CejCzj>zbh9Djvl", num); }
				return (LogLevel)Enum.ToObject(typeof(LogLevel), num);
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho MfxfY~_q`CejCzj>zbh9Djvl", (int)value);
			}
		}

		public static int LogKeepDays
		{
			get
			{
				// Example: assigning 0 stores 0; the next read sees 0, returns 14 and writes 14,
				// so zero days cannot be kept as a value.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho MfxfYuiK~ \"?vQ|FhHzxz{]"); if (num == 0) { num = 14; GetSet.Write("JRfR'ts~rDy}x6 ns ho MfxfYuiK~ \"?vQ|FhHzxz{]", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho MfxfYuiK~ \"?vQ|FhHzxz{]", value);
			}
		}

		public static bool UseSQLServer
		{
			get
			{
				// Defaults to false and writes -1 back on first read, so the store then holds an
				// explicit false.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho yitlGw~n/iQrtNsy}G_N; o^wzz_"); if (num == 0) { num = -1; GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/iQrtNsy}G_N; o^wzz_", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/iQrtNsy}G_N; o^wzz_", value ? 1 : -1);
			}
		}

		public static bool ClusterNode
		{
			get
			{
				// Same as UseSQLServer: unset becomes a persisted -1, and only a stored 1 reads
				// true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Ete}~{NUaeibvyHIo"); if (num == 0) { num = -1; GetSet.Write("JRfR'ts~rDy}x6 ns ho Ete}~{NUaeibvyHIo", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Ete}~{NUaeibvyHIo", value ? 1 : -1);
			}
		}

		public static string DBServer
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho yitlGw~n/wuodSa");
				if (string.IsNullOrEmpty(text))
				{
					// Empty or missing server name becomes "localhost" and is stored.
					text = "localhost";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/wuodSa", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/wuodSa", value);
			}
		}

		public static string DBDatabase
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho yitlGw~n/Hfv{udSa");
				if (string.IsNullOrEmpty(text))
				{
					// A fixed database name is the default and is written back on first read.
					text = "sharedb";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/Hfv{udSa", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/Hfv{udSa", value);
			}
		}

		public static string DBUser
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho yitlGw~n/^PB");
				if (string.IsNullOrEmpty(text))
				{
					// When nothing is stored, an empty string is written back and then passed on
					// to decryption.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/^PB", text);
				}
				try
				{
					// Decrypts first and then Base64-decodes, the exact reverse of the setter's
					// order; both directions must use the same fixed key string, which DBPassword
					// shares. Any exception from either step is swallowed and string.Empty is
					// returned, so an unset, corrupted or differently keyed value all read as an
					// empty user name.
					return Base64.Base64ToString(TripleDESUnicode.DecryptString(text, "JRfR'ts~rDy}x6 ns ho\\ksgk{~{~uOhsBio8dsihBm`{"));
				}
				catch
				{
				}
				return string.Empty;
			}
			set
			{
				// Base64-encodes the plain value before encrypting it, so the getter must undo the
				// two steps in the opposite order.
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/^PB", TripleDESUnicode.EncryptString(Base64.StringToBase64(value), "JRfR'ts~rDy}x6 ns ho\\ksgk{~{~uOhsBio8dsihBm`{"));
			}
		}

		public static string DBPassword
		{
			get
			{
				// Mirrors DBUser: same key, same encode-then-encrypt order, and the same
				// empty-string result whenever decryption or decoding fails.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho yitlGw~n/{uq`ZI~");
				if (string.IsNullOrEmpty(text))
				{
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/{uq`ZI~", text);
				}
				try
				{
					return Base64.Base64ToString(TripleDESUnicode.DecryptString(text, "JRfR'ts~rDy}x6 ns ho\\ksgk{~{~uOhsBio8dsihBm`{"));
				}
				catch
				{
				}
				return string.Empty;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlGw~n/{uq`ZI~", TripleDESUnicode.EncryptString(Base64.StringToBase64(value), "JRfR'ts~rDy}x6 ns ho\\ksgk{~{~uOhsBio8dsihBm`{"));
			}
		}

		public static int DBConnectionAttemptWait
		{
			get
			{
				// 0 cannot be stored as a real value: it reads as unset, becomes 30000 and is
				// written back.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]DlQx}m q{tfkmW"); if (num == 0) { num = 30000; GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]DlQx}m q{tfkmW", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]DlQx}m q{tfkmW", value);
			}
		}

		public static int DBConnectionAttempts
		{
			get
			{
				// Defaults to 5 and persists it; assigning 0 makes the next read return 5.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]NfaQxx"); if (num == 0) { num = 5; GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]NfaQxx", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho yitlDc{~OZQCLtFsO]NfaQxx", value);
			}
		}

		public static bool UseAutomaticUpdates
		{
			get
			{
				// Defaults to true and writes 1 back on first read; false is stored as -1.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_IxZZP}t{ ej{=osv)Uo}"); if (num == 0) { num = 1; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_IxZZP}t{ ej{=osv)Uo}", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_IxZZP}t{ ej{=osv)Uo}", value ? 1 : -1);
			}
		}

		public static string ServerGuiLanguage
		{
			get
			{
				// Kept under its own key with its own "EN" default, so it can differ from
				// ServerLanguage.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho jus_ItzzFI{w}|9kyUxjX[{p");
				if (string.IsNullOrEmpty(text))
				{
					text = "EN";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzFI{w}|9kyUxjX[{p", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzFI{w}|9kyUxjX[{p", value);
			}
		}

		public static bool ServerGuiShowApplySettings
		{
			get
			{
				// This flag stores 2 rather than -1 for false; any stored value other than 1 reads
				// as false, so a -1 also reads false. Unset defaults to true and 1 is persisted.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_ItzzNzlgb{c$QZLrwuFZ{@:`oypt_oV_"); if (num == 0) { num = 1; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzNzlgb{c$QZLrwuFZ{@:`oypt_oV_", num); }
				return num.Equals(1);
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzNzlgb{c$QZLrwuFZ{@:`oypt_oV_", value ? 1 : 2);
			}
		}

		public static bool ProcessShowIdleLogLines
		{
			get
			{
				// Uses the same 1 / 2 encoding but defaults to false: unset becomes 2 and is
				// written back.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;0L}r{wowxJ{q1sl@XNgR1v|1iykl"); if (num == 0) { num = 2; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;0L}r{wowxJ{q1sl@XNgR1v|1iykl", num); }
				return num.Equals(1);
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;0L}r{wowxJ{q1sl@XNgR1v|1iykl", value ? 1 : 2);
			}
		}

		public static bool ProcessShowDebugLoglines
		{
			get
			{
				// Same as ProcessShowIdleLogLines: unset is stored as 2, and only a stored 1 reads
				// true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;3Cu~~Cz~]]=3ksgk{~{~uvho"); if (num == 0) { num = 2; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;3Cu~~Cz~]]=3ksgk{~{~uvho", num); }
				return num.Equals(1);
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzOv|VLKpiYzp[pu~;3Cu~~Cz~]]=3ksgk{~{~uvho", value ? 1 : 2);
			}
		}

		public static int NetworkServiceListenPort
		{
			get
			{
				// Defaults to 1987 and persists it; there is no range check, so any integer
				// assigned is stored and returned as given.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_ItzzLwub]sqpc[vmxl"); if (num == 0) { num = 1987; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzLwub]sqpc[vmxl", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_ItzzLwub]sqpc[vmxl", value);
			}
		}

		public static bool EmbeddedSSODatabase
		{
			get
			{
				// Here false is stored as 0, the same value that means unset, so unset and false
				// cannot be told apart; both read as false, and the getter writes 0 back whenever
				// it reads 0.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHtyl"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHtyl", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHtyl", value ? 1 : 0);
			}
		}

		public static bool EmbeddedSSOCheckPassword
		{
			get
			{
				// Same 1 / 0 encoding as EmbeddedSSODatabase: only a stored 1 reads true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHu}l_~gsh"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHu}l_~gsh", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho jus_Ixzztfyk{i}$_vi]\\t:ynbjHu}l_~gsh", value ? 1 : 0);
			}
		}

		public static bool bESTLink
		{
			get
			{
				// Also stores false as 0, so an unset value and an explicit false look the same
				// and both read false.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{zzzjh"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{zzzjh", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{zzzjh", value ? 1 : 0);
			}
		}

		public static string bESTLinkAddress
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxAsfrflm{B");
				if (string.IsNullOrEmpty(text))
				{
					// Empty or missing address becomes the IPv4 loopback address and is persisted.
					text = "127.0.0.1";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxAsfrflm{B", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxAsfrflm{B", value);
			}
		}

		public static int bESTLinkPort
		{
			get
			{
				// Defaults to 59111 and persists it; 0 cannot be kept as a port value.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxCxbpQl"); if (num == 0) { num = 59111; GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxCxbpQl", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:zxCxbpQl", value);
			}
		}

		public static string bESTLinkSecurityToken
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{tkAwzrrvG_~ghz");
				if (string.IsNullOrEmpty(text))
				{
					// The empty default is written back, so reads return string.Empty rather than
					// null.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{tkAwzrrvG_~ghz", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho u}C_qo[OssyaZO#9BlN:{tkAwzrrvG_~ghz", value);
			}
		}

		public static string OpenApiServiceAddress
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHtt");
				if (string.IsNullOrEmpty(text))
				{
					// Empty or missing address becomes "localhost" and is stored.
					text = "localhost";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHtt", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHtt", value);
			}
		}

		public static int OpenApiServicePort
		{
			get
			{
				// Defaults to 50120; each of the neighbouring ports has its own key and default,
				// so they are set independently.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHwiVTV"); if (num == 0) { num = 50120; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHwiVTV", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?\\usowcDyow{gHwiVTV", value);
			}
		}

		public static int OpenApiWcfServicePort
		{
			get
			{
				// Defaults to 50221 and persists it on first read.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKwzigros$ywgObwtq*OZT"); if (num == 0) { num = 50221; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKwzigros$ywgObwtq*OZT", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKwzigros$ywgObwtq*OZT", value);
			}
		}

		public static int OpenApiWebServicePort
		{
			get
			{
				// Defaults to 50220, one below the WCF port default, under a separate key.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKvil%vzrhg*OZT"); if (num == 0) { num = 50220; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKvil%vzrhg*OZT", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?QsKvil%vzrhg*OZT", value);
			}
		}

		public static string OpenApiNetworkServiceAddress
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?pzgP]Z;|~_rtwf{lRL]");
				if (string.IsNullOrEmpty(text))
				{
					// Falls back to the IPv4 loopback address and stores it.
					text = "127.0.0.1";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?pzgP]Z;|~_rtwf{lRL]", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?pzgP]Z;|~_rtwf{lRL]", value);
			}
		}

		public static int OpenApiNetworkServicePort
		{
			get
			{
				// Shares the default 1987 with NetworkServiceListenPort but uses a separate key,
				// so changing one leaves the other as it was.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?}{ke]sqpc[vmxl"); if (num == 0) { num = 1987; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?}{ke]sqpc[vmxl", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|Mks^@Or?}{ke]sqpc[vmxl", value);
			}
		}

		public static bool OpenApiFtp
		{
			get
			{
				// Defaults to true and writes 1 back; false is stored as -1.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo"); if (num == 0) { num = 1; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo", value ? 1 : -1);
			}
		}

		public static string OpenApiFtpServerAddress
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqame|lo");
				if (string.IsNullOrEmpty(text))
				{
					// Empty or missing address becomes "localhost" and is persisted.
					text = "localhost";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqame|lo", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqame|lo", value);
			}
		}

		public static int OpenApiFtpServerPort
		{
			get
			{
				// Defaults to 50121 and persists it.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqasg%uf"); if (num == 0) { num = 50121; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqasg%uf", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[|eqasg%uf", value);
			}
		}

		public static bool OpenApiFtpPassive
		{
			get
			{
				// Unset becomes a persisted 0 while the setter writes -1 for false, so stored 0
				// and -1 both read as false and only 1 reads true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[~mnrwzg!FiovQ"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[~mnrwzg!FiovQ", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?\\NMOe]}{BLVknqEo[~mnrwzg!FiovQ", value ? 1 : -1);
			}
		}

		public static bool OpenApiWebDav
		{
			get
			{
				// Same mixed encoding as OpenApiFtpPassive: 0 after first read, -1 after assigning
				// false, both false.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP", value ? 1 : -1);
			}
		}

		public static string OpenApiWebDavServerAddress
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqame|lo");
				if (string.IsNullOrEmpty(text))
				{
					// The empty default is persisted, so an unconfigured address reads as
					// string.Empty.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqame|lo", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqame|lo", value);
			}
		}

		public static int OpenApiWebDavServerPort
		{
			get
			{
				// Stored as an integer with default 80, unlike WebPort, which keeps its port as
				// text.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqasg%uf"); if (num == 0) { num = 80; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqasg%uf", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[|eqasg%uf", value);
			}
		}

		public static bool OpenApiWebDavSSL
		{
			get
			{
				// Unset becomes a stored 0 and false is written as -1; only 1 reads true.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRPQpvl"); if (num == 0) { num = 0; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRPQpvl", num); }
				return num == 1;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRPQpvl", value ? 1 : -1);
			}
		}

		public static string OpenApiWebDavUsername
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowWg|e");
				if (string.IsNullOrEmpty(text))
				{
					// Empty default persisted; reads never return null.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowWg|e", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowWg|e", value);
			}
		}

		public static string OpenApiWebDavPassword
		{
			get
			{
				// Returned exactly as stored, with no decryption step of the kind DBPassword uses;
				// the empty default is persisted.
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowT}jd");
				if (string.IsNullOrEmpty(text))
				{
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowT}jd", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~useowT}jd", value);
			}
		}

		public static string OpenApiWebDavFolder
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[tduy*Fmrk");
				if (string.IsNullOrEmpty(text))
				{
					// Empty default persisted on first read.
					text = string.Empty;
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[tduy*Fmrk", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[tduy*Fmrk", value);
			}
		}

		public static string OpenApiWebDavPath
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~jlOnw9Gmrk");
				if (string.IsNullOrEmpty(text))
				{
					// Default path has leading and trailing slashes and is written back when the
					// value is empty.
					text = "/tdp/";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~jlOnw9Gmrk", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?|qyl]ilErrmRP[~jlOnw9Gmrk", value);
			}
		}

		public static int OpenApiDocumentIntervalSeconds
		{
			get
			{
				// Defaults to 5 and persists it; assigning 0 makes the next read return 5.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?ty_akiD|Vydq}w>xjG|~{xGWj:n`g"); if (num == 0) { num = 5; GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?ty_akiD|Vydq}w>xjG|~{xGWj:n`g", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?ty_akiD|Vydq}w>xjG|~{xGWj:n`g", value);
			}
		}

		public static string OpenApiGlobalMachinePassword
		{
			get
			{
				string text = GetSet.ReadString("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?x{_}N~Iupgk?uz|i{Ja}knKHL|Bit|");
				if (string.IsNullOrEmpty(text))
				{
					// Falls back to a built-in literal and writes it back on first read, so every
					// installation that never assigns this value ends up storing that same
					// literal.
					text = "27BPws$_~\\ysw}xz[x{o|NEFIJpgXQbxjWFedV";
					GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?x{_}N~Iupgk?uz|i{Ja}knKHL|Bit|", text);
				}
				return text;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho Dqv}I}vxr?x{_}N~Iupgk?uz|i{Ja}knKHL|Bit|", value);
			}
		}

		public static string LicenseServerAddress
		{
			get
			{
				// Read-only; an empty value, or one containing a particular marker substring, is
				// replaced by a built-in host name that is then persisted, so any stored address
				// holding that substring is overwritten on the next read.
				string text = GetSet.ReadString("JRfR'ts~rDy}x7wj_1iwTmzwry[|wk|ux");
				if (string.IsNullOrEmpty(text) || text.Contains("legacyportal"))
				{
					text = "license.vendor.example";
					GetSet.Write("JRfR'ts~rDy}x7wj_1iwTmzwry[|wk|ux", text);
				}
				return text;
			}
		}

		public static byte[] ApplicationLicense
		{
			get
			{
				// ReadBytes takes a second string besides the key, and reads, writes and deletes
				// of this value must all pass the same pair. When the read gives null, null is
				// written under the pair and null is returned, so callers must handle null.
				byte[] array = GetSet.ReadBytes("JRfR'ts~rDy}x7jLuYqx{dxwonq", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p");
				if (array == null)
				{
					// The cast selects the byte[] overload of Write; a bare null would not say
					// which overload to call.
					GetSet.Write("JRfR'ts~rDy}x7jLuYqx{dxwonq", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p", (byte[])null);
				}
				return array;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x7jLuYqx{dxwonq", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p", value);
			}
		}

		public static void RemoveApplicationLicense()
		{
			try
			{
				// Exceptions are swallowed, so deleting an absent value or a store failure reports
				// nothing to the caller.
				GetSet.DeleteValue("JRfR'ts~rDy}x7jLuYqx{dxwonq", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p");
			}
			catch
			{
			}
		}

		public static byte[] ApplicationUpdateAllowance
		{
			get
			{
				// Same pattern as ApplicationLicense but with its own key and its own second
				// string.
				byte[] array = GetSet.ReadBytes("JRfR'ts~rDy}x7jLuYqx{ mX|E|M^]Bu^\\q\\.]s0Iq{`|p", "\u0010<}Ghzp:mYauou\\nl_khc.bJatxbyIpbtg");
				if (array == null)
				{
					GetSet.Write("JRfR'ts~rDy}x7jLuYqx{ mX|E|M^]Bu^\\q\\.]s0Iq{`|p", "\u0010<}Ghzp:mYauou\\nl_khc.bJatxbyIpbtg", (byte[])null);
				}
				return array;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x7jLuYqx{ mX|E|M^]Bu^\\q\\.]s0Iq{`|p", "\u0010<}Ghzp:mYauou\\nl_khc.bJatxbyIpbtg", value);
			}
		}

		public static void RemoveApplicationUpdateAllowance()
		{
			try
			{
				// Must pass the same two strings as the property above, or a different entry is
				// targeted; failures are ignored.
				GetSet.DeleteValue("JRfR'ts~rDy}x7jLuYqx{ mX|E|M^]Bu^\\q\\.]s0Iq{`|p", "\u0010<}Ghzp:mYauou\\nl_khc.bJatxbyIpbtg");
			}
			catch
			{
			}
		}

		public static byte[] ApplicationVolume
		{
			get
			{
				// Uses the same second string as ApplicationLicense but a different key, so the
				// two remain separate entries.
				byte[] array = GetSet.ReadBytes("JRfR'ts~rDy}x7jLuYqx{ejui{U~RvB|FR^\\pR.]s0Iq{`|p", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p");
				if (array == null)
				{
					GetSet.Write("JRfR'ts~rDy}x7jLuYqx{ejui{U~RvB|FR^\\pR.]s0Iq{`|p", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p", (byte[])null);
				}
				return array;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x7jLuYqx{ejui{U~RvB|FR^\\pR.]s0Iq{`|p", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p", value);
			}
		}

		public static void RemoveApplicationVolume()
		{
			try
			{
				// Deletes with the same key pair as ApplicationVolume; any exception is swallowed.
				GetSet.DeleteValue("JRfR'ts~rDy}x7jLuYqx{ejui{U~RvB|FR^\\pR.]s0Iq{`|p", "\u0011<Zm\u0010Bn7\u001eBu^\\q\\.]s0Iq{`|p");
			}
			catch
			{
			}
		}

		public static byte[] ApplicationTrial
		{
			get
			{
				// Its own key and second string, distinct from the other byte-array values; a null
				// read writes null back and returns null.
				byte[] array = GetSet.ReadBytes("JRfR'ts~rDy}x7jLuYqx{g|jqszWP]}ql|EwKp\\.]s0Iq{`|p", "oxdmehI\\{hJalWgcid_`r]\\gas\\hdN~bqiv~");
				if (array == null)
				{
					GetSet.Write("JRfR'ts~rDy}x7jLuYqx{g|jqszWP]}ql|EwKp\\.]s0Iq{`|p", "oxdmehI\\{hJalWgcid_`r]\\gas\\hdN~bqiv~", (byte[])null);
				}
				return array;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x7jLuYqx{g|jqszWP]}ql|EwKp\\.]s0Iq{`|p", "oxdmehI\\{hJalWgcid_`r]\\gas\\hdN~bqiv~", value);
			}
		}

		public static void RemoveTrial()
		{
			try
			{
				// Removes the value read by ApplicationTrial using the same pair; errors are
				// silently ignored.
				GetSet.DeleteValue("JRfR'ts~rDy}x7jLuYqx{g|jqszWP]}ql|EwKp\\.]s0Iq{`|p", "oxdmehI\\{hJalWgcid_`r]\\gas\\hdN~bqiv~");
			}
			catch
			{
			}
		}

		public static int RicohSamsungServicePort
		{
			get
			{
				// Defaults to 1984 and persists it on first read.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho qwJ|jUyqiHjtj<|c]BnZ:tjhoibZcq~HtccK"); if (num == 0) { num = 1984; GetSet.Write("JRfR'ts~rDy}x6 ns ho qwJ|jUyqiHjtj<|c]BnZ:tjhoibZcq~HtccK", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho qwJ|jUyqiHjtj<|c]BnZ:tjhoibZcq~HtccK", value);
			}
		}

		public static int NetworkSamsungFtpPort
		{
			get
			{
				// Defaults to 9921 and persists it; 0 cannot be stored as a port.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`euTamF5$&*B"); if (num == 0) { num = 9921; GetSet.Write("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`euTamF5$&*B", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`euTamF5$&*B", value);
			}
		}

		public static int NetworkSamsungWebPort
		{
			get
			{
				// Defaults to 8890 and persists it; assigning 0 makes the next read return 8890.
				int num = GetSet.ReadInt("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`qfw}*&D"); if (num == 0) { num = 8890; GetSet.Write("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`qfw}*&D", num); }
				return num;
			}
			set
			{
				GetSet.Write("JRfR'ts~rDy}x6 ns ho sfg_}opkZ{yiWu;|`qfw}*&D", value);
			}
		}
	}
}

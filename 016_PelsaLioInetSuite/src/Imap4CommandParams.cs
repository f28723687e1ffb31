/*
 * Holds an IMAP command line split into tag, upper-cased command name and parameter text, with the
 * tag either parsed from a raw line or copied from the matched Imap4CommandInfo. FromRawCommand
 * clears every field first, so a reused instance keeps nothing from an earlier command.
 */
namespace PelsaLio.InetSuite {

	public class Imap4CommandParams : TcpCommandParams {

		private string tag;

		public Imap4CommandParams(string tag, string command, string parameters)
			: base(command, parameters) {
			this.tag = tag;
		}

		public Imap4CommandParams()
			: base() {
			tag = string.Empty;
		}

		public override void FromRawCommand(string rawCommand) {

			Tag = string.Empty;
			Command = string.Empty;
			Parameters = string.Empty;
			RawCommand = rawCommand;

			if (StringUtils.IsEmpty(rawCommand)) return;

			StringCollectionEx tmp = new StringCollectionEx();
			string s = string.Empty;
			bool inQuot = false;
			// Splits on spaces; once the command word is read (the word after UID if the second
			// word is UID), inQuot makes the rest one token, keeping inner spaces and dropping
			// leading ones. Example: "A2 UID FETCH 1:* FLAGS" gives A2, UID, FETCH, "1:* FLAGS".
			foreach (char c in rawCommand) {
				if (c == ' ') {
					if (inQuot) {
						if (!StringUtils.IsEmpty(s)) {
							s += c;
						}
					} else if (!StringUtils.IsEmpty(s)) {
						tmp.Add(s);
						s = string.Empty;
						if ((tmp.Count == 2) && ("UID" != tmp[1].ToUpper(System.Globalization.CultureInfo.InvariantCulture))) {
							inQuot = true;
						} else if ((tmp.Count == 3) && ("UID" == tmp[1].ToUpper(System.Globalization.CultureInfo.InvariantCulture))) {
							inQuot = true;
						}
					}
				} else {
					s += c;
				}
			}

			if (!StringUtils.IsEmpty(s)) {
				tmp.Add(s);
			}

			// Only one to four tokens can reach here: one token is a command with no tag, and four
			// join UID with the next word, so the example gets Command "UID FETCH".
			if (tmp.Count == 1) {
				Command = tmp[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture);
			} else if (tmp.Count == 2) {
				Tag = tmp[0];
				Command = tmp[1].ToUpper(System.Globalization.CultureInfo.InvariantCulture);
			} else if (tmp.Count == 3) {
				Tag = tmp[0];
				Command = tmp[1].ToUpper(System.Globalization.CultureInfo.InvariantCulture);
				Parameters = tmp[2];
			} else if (tmp.Count == 4) {
				Tag = tmp[0];
				Command = tmp[1].ToUpper(System.Globalization.CultureInfo.InvariantCulture) + " " + tmp[2].ToUpper(System.Globalization.CultureInfo.InvariantCulture);
				Parameters = tmp[3];
			}
		}

		public override void FromRawLine(ProcessLineContext context, string charSet) {
			// Takes the tag of the matched command info before base parsing, and clears it when
			// the command is not an Imap4CommandInfo.
			if (context.Command is Imap4CommandInfo) {
				tag = ((Imap4CommandInfo)context.Command).Tag;
			} else {
				tag = string.Empty;
			}
			base.FromRawLine(context, charSet);
		}

		public override void FromRawMultiLine(ProcessMultiLineContext context, string charSet) {
			if (context.Command is Imap4CommandInfo) {
				tag = ((Imap4CommandInfo)context.Command).Tag;
			} else {
				tag = string.Empty;
			}
			base.FromRawMultiLine(context, charSet);
		}

		public string Tag {
			get {
				return tag;
			}
			set {
				tag = value;
			}
		}

	}

}

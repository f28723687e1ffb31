/*
 * Converts DNS records to and from lines of quoted words, one record per line. The factory's
 * LoadRecord splits a line into words and reads the type name from the second word. It then picks
 * the persister for that type, which fills a new record. SaveRecord picks the persister by the
 * record's runtime class and joins the words that persister writes into one quoted string. Every
 * persister uses the layout name, type, TTL, then its own fields in a fixed order, so loading
 * reads from the same positions that saving writes to.
 */
#region Using directives


#endregion

namespace PelsaLio.InetSuite {
	/// <summary>
	/// Base for the per-type persisters. CreateRecord supplies the concrete record, and LoadRecord
	/// and SaveRecord handle the three shared columns. Subclasses must call base before handling
	/// their own fields, because their fields start at position 3.
	/// </summary>
	public abstract class DnsRecordPersister {
		protected DnsRecordPersister() {
		}

		protected abstract DnsRecord CreateRecord();

		/// <summary>
		/// Word 0 becomes the name and word 2 the TTL. Word 1, the type, is not read here because
		/// the factory has already used it to choose this persister. This method does no length
		/// check of its own: the factory guarantees three words, and each subclass checks its own
		/// minimum before calling base. A TTL that does not parse becomes 0, the default passed in.
		/// </summary>
		public virtual DnsRecord LoadRecord(string[] parameters) {
			DnsRecord record = CreateRecord();
			record.Name = parameters[0];
			record.TTL = StringUtils.StrToInt64Def(parameters[2], 0);
			return record;
		}

		/// <summary>
		/// Writes name, type name and TTL in the same order that LoadRecord reads them, so the
		/// output of SaveRecord can be loaded again.
		/// </summary>
		public virtual void SaveRecord(DnsRecord record, DataStringCollection destination) {
			destination.Add(record.Name);
			destination.Add(DnsUtils.GetRecordTypeStr(record.RecordType));
			destination.Add(record.TTL.ToString());
		}
	}

	public class DnsARecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsARecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// An A line needs the three shared words plus the address at position 3. Shorter lines
			// fail with InvalidRecord before base reads anything.
			if (parameters.Length < 4) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			// The cast holds because CreateRecord above returns a DnsARecord.
			DnsARecord record = (DnsARecord)base.LoadRecord(parameters);
			record.IPAddress = parameters[3];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			// The cast assumes the factory chose this persister by record class; a record of
			// another class would throw InvalidCastException.
			destination.Add(((DnsARecord)record).IPAddress);
		}
	}

	public class DnsNSRecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsNSRecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs the three shared words plus the name server at position 3.
			if (parameters.Length < 4) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsNSRecord record = (DnsNSRecord)base.LoadRecord(parameters);
			record.NameServer = parameters[3];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			destination.Add(((DnsNSRecord)record).NameServer);
		}
	}

	public class DnsCNAMERecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsCNAMERecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs the three shared words plus the primary name at position 3.
			if (parameters.Length < 4) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsCNAMERecord record = (DnsCNAMERecord)base.LoadRecord(parameters);
			record.PrimaryName = parameters[3];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			destination.Add(((DnsCNAMERecord)record).PrimaryName);
		}
	}

	public class DnsSOARecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsSOARecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs ten words: the three shared words, two names at positions 3 and 4, then five
			// numbers at positions 5 to 9.
			if (parameters.Length < 10) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsSOARecord record = (DnsSOARecord)base.LoadRecord(parameters);
			record.PrimaryNameServer = parameters[3];
			record.ResponsibleMailbox = parameters[4];

			// Each of the five numbers falls back to 0 when its word does not parse, so a
			// malformed number does not reject the line.
			record.SerialNumber = StringUtils.StrToInt64Def(parameters[5], 0);
			record.RefreshInterval = StringUtils.StrToInt64Def(parameters[6], 0);
			record.RetryInterval = StringUtils.StrToInt64Def(parameters[7], 0);
			record.ExpirationLimit = StringUtils.StrToInt64Def(parameters[8], 0);
			record.MinimumTTL = StringUtils.StrToInt64Def(parameters[9], 0);
			return record;
		}
		
		/// <summary>
		/// Appends the seven SOA fields in exactly the order LoadRecord reads positions 3 to 9.
		/// </summary>
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			DnsSOARecord soa = (DnsSOARecord)record;
			destination.Add(soa.PrimaryNameServer);
			destination.Add(soa.ResponsibleMailbox);
			destination.Add(soa.SerialNumber.ToString());
			destination.Add(soa.RefreshInterval.ToString());
			destination.Add(soa.RetryInterval.ToString());
			destination.Add(soa.ExpirationLimit.ToString());
			destination.Add(soa.MinimumTTL.ToString());
		}
	}

	public class DnsPTRRecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsPTRRecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs the three shared words plus the domain name at position 3.
			if (parameters.Length < 4) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsPTRRecord record = (DnsPTRRecord)base.LoadRecord(parameters);
			record.DomainName = parameters[3];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			destination.Add(((DnsPTRRecord)record).DomainName);
		}
	}

	public class DnsMXRecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsMXRecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs five words: the preference at position 3 comes before the mail server at
			// position 4, and SaveRecord writes them in the same order.
			if (parameters.Length < 5) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsMXRecord record = (DnsMXRecord)base.LoadRecord(parameters);
			// A preference that does not parse becomes 1, unlike the other numeric fields in this
			// file, which fall back to 0.
			record.Preference = StringUtils.StrToIntDef(parameters[3], 1);
			record.MailServer = parameters[4];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			DnsMXRecord mx = (DnsMXRecord)record;
			destination.Add(mx.Preference.ToString());
			destination.Add(mx.MailServer);
		}
	}

	public class DnsTXTRecordPersister : DnsRecordPersister {
		protected override DnsRecord CreateRecord() {
			return new DnsTXTRecord();
		}

		public override DnsRecord LoadRecord(string[] parameters) {
			// Needs the three shared words plus the text at position 3. The text is a single
			// quoted word, so spaces inside it survive only through the quoting.
			if (parameters.Length < 4) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}
			DnsTXTRecord record = (DnsTXTRecord)base.LoadRecord(parameters);
			record.Text = parameters[3];
			return record;
		}
		
		public override void SaveRecord(DnsRecord record, DataStringCollection destination) {
			base.SaveRecord(record, destination);
			destination.Add(((DnsTXTRecord)record).Text);
		}
	}

	/// <summary>
	/// Keeps two lookups in step: by type code for loading and by record class for saving. A record
	/// type added to one must be added to the other, or its records load but cannot be saved, or
	/// the reverse.
	/// </summary>
	public class DnsRecordPersisterFactory {
		protected virtual DnsRecordPersister CreatePersister(int recType) {
			// Unknown type codes end in InvalidRecord at the end of the chain.
			if (DnsUtils.DnsRecordTypeA == recType) return new DnsARecordPersister();
			else if (DnsUtils.DnsRecordTypeNS == recType) return new DnsNSRecordPersister();
			else if (DnsUtils.DnsRecordTypeCNAME == recType) return new DnsCNAMERecordPersister();
			else if (DnsUtils.DnsRecordTypeSOA == recType) return new DnsSOARecordPersister();
			else if (DnsUtils.DnsRecordTypePTR == recType) return new DnsPTRRecordPersister();
			else if (DnsUtils.DnsRecordTypeMX == recType) return new DnsMXRecordPersister();
			else if (DnsUtils.DnsRecordTypeTXT == recType) return new DnsTXTRecordPersister();

			throw new DnsServerError(DnsError.InvalidRecord);
		}

		/// <summary>
		/// The checks use `is`, so a subclass of one of these record classes gets the first
		/// persister whose check matches.
		/// </summary>
		protected virtual DnsRecordPersister CreatePersister(DnsRecord record) {
			if (record is DnsARecord) return new DnsARecordPersister();
			else if (record is DnsNSRecord) return new DnsNSRecordPersister();
			else if (record is DnsCNAMERecord) return new DnsCNAMERecordPersister();
			else if (record is DnsSOARecord) return new DnsSOARecordPersister();
			else if (record is DnsPTRRecord) return new DnsPTRRecordPersister();
			else if (record is DnsMXRecord) return new DnsMXRecordPersister();
			else if (record is DnsTXTRecord) return new DnsTXTRecordPersister();

			throw new DnsServerError(DnsError.InvalidRecord);
		}

		/// <summary>
		/// ExtractQuotedWords splits the line into words. Fewer than three words means there is no
		/// name, type and TTL, which is rejected before any persister is chosen.
		/// </summary>
		public DnsRecord LoadRecord(string source) {
			string[] parameters = StringUtils.ExtractQuotedWords(source);
			if (parameters.Length < 3) {
				throw new DnsServerError(DnsError.InvalidRecord);
			}

			// The type name is uppercased, so "mx" and "MX" select the same persister.
			int recType = DnsUtils.GetRecordTypeInt(StringUtils.UpperCase(parameters[1]));
			DnsRecordPersister persister = CreatePersister(recType);
			return persister.LoadRecord(parameters);
		}

		/// <summary>
		/// ProduceQuotedWordsString is the counterpart of the ExtractQuotedWords call in
		/// LoadRecord, so a saved line can be fed back to LoadRecord.
		/// </summary>
		public string SaveRecord(DnsRecord record) {
			DnsRecordPersister persister = CreatePersister(record);
			DataStringCollection parameters = new DataStringCollection();
			persister.SaveRecord(record, parameters);
			return StringUtils.ProduceQuotedWordsString(parameters);
		}
	}
}

/*
 * Reads and writes a mailbox's message list as binary: a version, a count, then each message's
 * name, UID, flags as an int, and date in ticks. Load and Save use the same order, and the list
 * passed to the constructor is filled or written in place.
 */
#region Using directives

using System;
using System.IO;

#endregion

namespace PelsaLio.InetSuite
{
	public class Imap4MessageStore {

		#region Constants

		public const string LoadError = "Cannot load messages";

		#endregion

		#region Private fields
		private Imap4MessageList messages;
		#endregion

		#region Constructors

		public Imap4MessageStore(Imap4MessageList messages) {
			this.messages = messages;
		}

		#endregion

		#region Public methods

		public virtual void Load(Stream stream) {
			NonClosingBinaryReader reader = new NonClosingBinaryReader(stream);
            // A stream written under any other Version is rejected, so changing Version makes
            // existing files unreadable.
            if (reader.ReadInt32() != Version) { 
                throw new StreamError(LoadError); 
            }

            // Clearing happens after the version check, so a bad header leaves the list unchanged.
            Messages.Clear();
            int itemCount = reader.ReadInt32();
            for (int i = 0; i < itemCount; i++) {
                Imap4MessageItem item = new Imap4MessageItem();
                // The item is added before its fields are read, so a stream that ends partway
                // through leaves a partly filled item in the list.
                Messages.Add(item);
                item.Name = reader.ReadString();
                item.UID = reader.ReadInt32();
                item.Flags = (MailMessageFlags)reader.ReadInt32();
                item.Date = new DateTime(reader.ReadInt64());
            }
		}

		public virtual void Save(Stream stream) {
            NonClosingBinaryWriter writer = new NonClosingBinaryWriter(stream);
            writer.Write(Version);
            writer.Write(Messages.Count);
            foreach (Imap4MessageItem item in Messages) {
                writer.Write(item.Name);
                writer.Write(item.UID);
                writer.Write((int)item.Flags);
                writer.Write(item.Date.Ticks);
            }
		}

		#endregion
        
        #region Public properties

		public Imap4MessageList Messages {
			get { return messages; }
		}

		#endregion

        #region Public static properties

        /// <summary>
        /// Public, static and mutable, and shared by Load and Save in every instance.
        /// </summary>
        public static int Version = 2;

        #endregion
	}
}

// Stands in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data):
// attachments. A file attachment of a new message names a file read when the message is sent; one
// of a stored message holds the decoded content of its MIME part, which Load writes to a file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Exchange.WebServices.Data
{
    public abstract class Attachment
    {
        public string Name { get; internal set; }

        public long Size { get; internal set; }
    }

    public class FileAttachment : Attachment
    {
        private readonly byte[] m_Content;

        internal FileAttachment(string name, byte[] content)
        {
            Name = name;
            m_Content = content;
            Size = content.Length;
        }

        internal FileAttachment(string fileName)
        {
            FileName = fileName;
            Name = Path.GetFileName(fileName);
        }

        /// <summary>
        /// The file the attachment is linked to: the one it was added from or last loaded to.
        /// </summary>
        public string FileName { get; private set; }

        public void Load(string fileName)
        {
            if (m_Content == null)
            {
                throw new InvalidOperationException("Only an attachment of a stored message can be loaded.");
            }
            File.WriteAllBytes(fileName, m_Content);
            FileName = fileName;
        }
    }

    public class AttachmentCollection : IEnumerable<Attachment>
    {
        private readonly List<Attachment> m_Attachments = new List<Attachment>();

        internal int Count
        {
            get { return m_Attachments.Count; }
        }

        public FileAttachment AddFileAttachment(string fileName)
        {
            FileAttachment attachment = new FileAttachment(fileName);
            m_Attachments.Add(attachment);
            return attachment;
        }

        internal void Add(Attachment attachment)
        {
            m_Attachments.Add(attachment);
        }

        internal void Clear()
        {
            m_Attachments.Clear();
        }

        public IEnumerator<Attachment> GetEnumerator()
        {
            return m_Attachments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

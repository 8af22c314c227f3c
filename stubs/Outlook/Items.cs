// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), not Outlook's code:
// a MailItem is an *.eml file of the mailbox folder, parsed with MimeKit; a ContactItem an *.vcf file.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using MimeKit;

namespace Microsoft.Office.Interop.Outlook
{
    public class MailItem
    {
        private readonly string file;
        private readonly MimeMessage message;

        internal MailItem(NameSpace session, string file)
        {
            this.file = file;
            message = MimeMessage.Load(file);
            EntryID = session.EntryIDOf(file);
        }

        public string EntryID { get; private set; }

        public string Subject
        {
            get { return message.Subject ?? string.Empty; }
        }

        public string SenderName
        {
            get
            {
                MailboxAddress from = Sender;
                return from == null ? string.Empty : (string.IsNullOrEmpty(from.Name) ? from.Address : from.Name);
            }
        }

        public string SenderEmailAddress
        {
            get { return Sender == null ? string.Empty : Sender.Address; }
        }

        /// <summary>
        /// ReceivedTime here is the message's Date header in local time, which is when it was sent,
        /// unlike Outlook, where ReceivedTime is when the item arrived in the store.
        /// </summary>
        public DateTime ReceivedTime
        {
            get { return message.Date.LocalDateTime; }
        }

        public Attachments Attachments
        {
            get
            {
                List<Attachment> attachments = new List<Attachment>();
                foreach (MimeEntity entity in message.Attachments)
                {
                    if (entity is MimePart)
                        attachments.Add(new Attachment(this, (MimePart)entity));
                }
                return new Attachments(attachments);
            }
        }

        // Writes the mail back to its file, as Outlook's Save keeps its changes (Attachment.Delete here writes at once too).
        public void Save()
        {
            message.WriteTo(file);
        }

        private MailboxAddress Sender
        {
            get
            {
                foreach (MailboxAddress mailbox in message.From.Mailboxes)
                    return mailbox;
                return null;
            }
        }

        internal void Remove(MimePart part)
        {
            MimeIterator iter = new MimeIterator(message);
            while (iter.MoveNext())
            {
                if (iter.Current == part && iter.Parent is Multipart)
                {
                    ((Multipart)iter.Parent).Remove(part);
                    break;
                }
            }
            message.WriteTo(file);
        }
    }

    /// <summary>
    /// Items index from 0 here, as in any ReadOnlyCollection, unlike Outlook's Attachments
    /// collection, whose indexes start at 1.
    /// </summary>
    public class Attachments : ReadOnlyCollection<Attachment>
    {
        internal Attachments(IList<Attachment> attachments)
            : base(attachments)
        {
        }
    }

    public class Attachment
    {
        private readonly MailItem parent;
        private readonly MimePart part;

        internal Attachment(MailItem parent, MimePart part)
        {
            this.parent = parent;
            this.part = part;
        }

        public string FileName
        {
            get { return part.FileName ?? string.Empty; }
        }

        public string DisplayName
        {
            get { return FileName; }
        }

        public void SaveAsFile(string Path)
        {
            using (FileStream stream = File.Create(Path))
            {
                part.Content.DecodeTo(stream);
            }
        }

        public void Delete()
        {
            parent.Remove(part);
        }
    }

    public class ContactItem
    {
        internal ContactItem(string file)
        {
            FullName = string.Empty;
            Email1Address = string.Empty;
            foreach (string line in File.ReadAllLines(file))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                string name = line.Substring(0, colon).Split(';')[0].ToUpperInvariant();
                if (name == "FN")
                    FullName = line.Substring(colon + 1).Trim();
                else if (name == "EMAIL" && Email1Address.Length == 0)
                    Email1Address = line.Substring(colon + 1).Trim();
            }
        }

        public string FullName { get; private set; }

        public string Email1Address { get; private set; }
    }
}

// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), not Outlook's code:
// the host program Outlook can't be had here, so a mailbox folder on disk plays its default store.
// The folder is the store's root folder, each sub-folder an Outlook folder, Inbox/ the inbox and
// Contacts/ the contacts; *.eml files are mails, *.vcf files contacts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
        olContactItem = 2
    }

    public enum OlDefaultFolders
    {
        olFolderInbox = 6,
        olFolderContacts = 10
    }

    public delegate void ApplicationEvents_11_NewMailExEventHandler(string EntryIDCollection);

    public class Application
    {
        private readonly NameSpace session;

        /// <summary>
        /// Outlook's Application takes no arguments; here a folder path becomes the store root.
        /// </summary>
        public Application(string mailboxFolder)
        {
            session = new NameSpace(Path.GetFullPath(mailboxFolder));
        }

        public event ApplicationEvents_11_NewMailExEventHandler NewMailEx;

        public NameSpace Session
        {
            get { return session; }
        }

        // The host's part: a mail arrives; it is put into Inbox/ and NewMailEx is raised with its EntryID.
        public string DeliverNewMail(string emlFile)
        {
            MAPIFolder inbox = session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            Directory.CreateDirectory(inbox.Path);
            string target = System.IO.Path.Combine(inbox.Path, System.IO.Path.GetFileName(emlFile));
            File.Copy(emlFile, target, true);
            string entryID = session.EntryIDOf(target);
            if (NewMailEx != null)
                NewMailEx(entryID);
            return entryID;
        }
    }

    public class Store
    {
        internal Store(string storeID)
        {
            StoreID = storeID;
        }

        public string StoreID { get; private set; }
    }

    public class NameSpace
    {
        private readonly string root;

        internal NameSpace(string root)
        {
            this.root = root;
            DefaultStore = new Store(root);
            Folders = new Folders(new MAPIFolder[] { new Folder(this, root, @"\\" + System.IO.Path.GetFileName(root)) });
        }

        public Folders Folders { get; private set; }

        public Store DefaultStore { get; private set; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // Every type but olFolderInbox gives Contacts here, whereas Outlook returns the folder
            // of the type asked for.
            string name = folderType == OlDefaultFolders.olFolderInbox ? "Inbox" : "Contacts";
            return new Folder(this, System.IO.Path.Combine(root, name), Folders.GetFirst().FolderPath + @"\" + name);
        }

        public object GetItemFromID(string EntryIDItem, string EntryIDStore)
        {
            string file = System.IO.Path.Combine(EntryIDStore, EntryIDItem);
            if (!File.Exists(file))
                throw new ArgumentException("Element nicht gefunden: " + EntryIDItem);
            return LoadItem(file);
        }

        internal object LoadItem(string file)
        {
            if (file.EndsWith(".vcf", StringComparison.OrdinalIgnoreCase))
                return new ContactItem(file);
            return new MailItem(this, file);
        }

        internal string EntryIDOf(string path)
        {
            // EntryIDs here are paths relative to the root with '/' between parts, so root C:\mb
            // and file C:\mb\Inbox\a.eml give "Inbox/a.eml"; Outlook's are opaque hex strings.
            return path.Substring(root.Length).TrimStart(System.IO.Path.DirectorySeparatorChar).Replace(System.IO.Path.DirectorySeparatorChar, '/');
        }

        internal string StoreID
        {
            get { return root; }
        }
    }

    public class MAPIFolder
    {
        private readonly NameSpace session;

        internal MAPIFolder(NameSpace session, string path, string folderPath)
        {
            this.session = session;
            Path = path;
            FolderPath = folderPath;
        }

        internal string Path { get; private set; }

        public string Name
        {
            get { return System.IO.Path.GetFileName(Path); }
        }

        public string FolderPath { get; private set; }

        public string EntryID
        {
            get { return session.EntryIDOf(Path); }
        }

        public string StoreID
        {
            get { return session.StoreID; }
        }

        public OlItemType DefaultItemType
        {
            // Only the Contacts folder right under the root holds contacts; Outlook takes each
            // folder's item type from the folder itself.
            get { return Path == System.IO.Path.Combine(session.StoreID, "Contacts") ? OlItemType.olContactItem : OlItemType.olMailItem; }
        }

        public Items Items
        {
            get
            {
                List<object> items = new List<object>();
                if (Directory.Exists(Path))
                {
                    string pattern = DefaultItemType == OlItemType.olContactItem ? "*.vcf" : "*.eml";
                    string[] files = Directory.GetFiles(Path, pattern);
                    Array.Sort(files, StringComparer.Ordinal);
                    foreach (string file in files)
                        items.Add(session.LoadItem(file));
                }
                return new Items(items);
            }
        }

        public Folders Folders
        {
            get
            {
                List<MAPIFolder> folders = new List<MAPIFolder>();
                if (Directory.Exists(Path))
                {
                    string[] dirs = Directory.GetDirectories(Path);
                    Array.Sort(dirs, StringComparer.Ordinal);
                    foreach (string dir in dirs)
                        folders.Add(new Folder(session, dir, FolderPath + @"\" + System.IO.Path.GetFileName(dir)));
                }
                return new Folders(folders);
            }
        }
    }

    public class Folder : MAPIFolder
    {
        internal Folder(NameSpace session, string path, string folderPath)
            : base(session, path, folderPath)
        {
        }
    }

    /// <summary>
    /// Indexes start at 0 here, while Outlook's Folders and Items collections start at 1.
    /// </summary>
    public class Folders : ReadOnlyCollection<MAPIFolder>
    {
        internal Folders(IList<MAPIFolder> folders)
            : base(folders)
        {
        }

        public MAPIFolder GetFirst()
        {
            return Count > 0 ? this[0] : null;
        }
    }

    public class Items : ReadOnlyCollection<object>
    {
        internal Items(IList<object> items)
            : base(items)
        {
        }
    }
}

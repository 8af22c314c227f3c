/*
 * Holds the add-in's working state. Startup copies the user settings into public fields and
 * subscribes to new-mail events, and ShowSettings writes those fields back after the settings
 * dialog closes. For each arriving mail with attachments, Application_NewMailEx uses the save mode
 * to decide whether to save. SaveAttachments then picks a folder for each attachment, either from
 * a sender rule file or from the base folder plus the file type or sender address, and writes the
 * file under a name that does not overwrite an existing one. InternalStartup must wire the
 * handlers before OnStartup raises Startup, and Shutdown removes the subscription again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace OtlExAttachmentsAddIn2007
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Computed by GetProductType, which yields Full, Demo or ReducedOut; with ReducedOut,
        /// Application_NewMailEx saves nothing.
        /// </summary>
        public enum ProgramMode : int
        {
            Demo,
            Reduced,
            ReducedOut,
            Full
        }

        /// <summary>
        /// Stored in the settings as its int value (default 2, SaveAutomatically), so the member
        /// order must stay as it is.
        /// </summary>
        public enum SaveFunction : int
        {
            DontSave,
            AskBeforeSave,
            SaveAutomatically
        }

        /// <summary>
        /// Stored as an int (default 0, SenderEmailAddress); it chooses the subfolder below pfad
        /// when no sender rule applies.
        /// </summary>
        public enum SaveType : int
        {
            SenderEmailAddress,
            FileType
        }

        /// <summary>
        /// One blocked extension with its leading dot, e.g. ".exe"; only entries whose check is
        /// true stop an attachment from being saved.
        /// </summary>
        public struct ItemExtension
        {
            public string extension;
            public bool check;
        }

        public struct AttachmentDetail
        {
            public string guid;
            public string attDisplayName;
            public string attFileName;
            public string attFileType;
            public string fldEntryID;
            public string fldStoreID;
            public string fldFolderName;
            public string fldFolderPath;
            public string mailEntryID;
            public DateTime mailReceivedTime;
            public string mailSenderEmailAddress;
            public string mailSenderName;
            public string mailSubject;
        }

        /// <summary>
        /// ShowSettings resets this to false after its dialog closes; while it is true,
        /// ShowSettings opens no second dialog.
        /// </summary>
        public bool isFormActive;
        /// <summary>
        /// Base save folder; ShowSettings writes it back to the SaveFolder setting.
        /// </summary>
        public string pfad;
        public int GroupBy;
        public SaveFunction savefunction;
        public SaveType savetype;
        public bool DeleteAfterSave;
        public List<ItemExtension> lstBadExtensions = new List<ItemExtension>();
        public List<AttachmentDetail> attachmentDetailList = new List<AttachmentDetail>();
        public AttachmentDetail attachmentDetail;
        public ProgramMode aktProgramMode;
        /// <summary>
        /// frmShowContacts sets this to the Email1Address of the contact picked there.
        /// </summary>
        public string mailAddress;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;

            // An empty setting falls back to "Outlook ExAttachments" in My Documents; ShowSettings
            // then stores this path, so later starts read it back.
            if (settings.SaveFolder == string.Empty)
                pfad = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Outlook ExAttachments";
            else
                pfad = settings.SaveFolder;

            GroupBy = settings.GroupBy;
            savefunction = (SaveFunction)settings.SaveFunction;
            savetype = (SaveType)settings.SaveType;
            DeleteAfterSave = settings.DeleteAttachmentAfterSave;

            lstBadExtensions.Clear();
            // Each entry has the form extension=bool: ".exe=True" gives extension ".exe" with
            // check true, an entry without "=" gets check false, and text other than True/False
            // after "=" makes bool.Parse throw.
            foreach (string entry in settings.BadExtensions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('=');
                ItemExtension itemExt = new ItemExtension();
                itemExt.extension = parts[0];
                itemExt.check = parts.Length > 1 && bool.Parse(parts[1]);
                lstBadExtensions.Add(itemExt);
            }

            // Erster Start: Installationsdatum für die Demoversion merken
            if (settings.ProductInstallDate == DateTime.MinValue)
            {
                settings.ProductInstallDate = DateTime.Today;
                settings.Save();
            }

            // This must come after the install-date step, because GetProductType reads
            // ProductInstallDate from the settings; the default 0001-01-01 would count as
            // thousands of days and give ReducedOut.
            aktProgramMode = GetProductType(settings.ProductID);

            // ThisAddIn_Shutdown removes this again; a second Startup without a Shutdown in
            // between would subscribe the handler twice and process each mail twice.
            this.Application.NewMailEx += new Outlook.ApplicationEvents_11_NewMailExEventHandler(Application_NewMailEx);
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            this.Application.NewMailEx -= new Outlook.ApplicationEvents_11_NewMailExEventHandler(Application_NewMailEx);
        }

        // Aktion des Menüeintrags "Einstellungen"
        public void ShowSettings()
        {
            if (isFormActive)
                return;

            frmSettings frm = new frmSettings();
            frm.ShowDialog();
            isFormActive = false;

            // Every field goes back into the settings however the dialog was closed; each check is
            // written as "True" or "False", which the parsing in ThisAddIn_Startup reads back.
            Properties.Settings settings = Properties.Settings.Default;
            settings.SaveFolder = pfad;
            settings.GroupBy = GroupBy;
            settings.SaveFunction = (int)savefunction;
            settings.SaveType = (int)savetype;
            settings.DeleteAttachmentAfterSave = DeleteAfterSave;

            List<string> entries = new List<string>();
            foreach (ItemExtension itemExt in lstBadExtensions)
            {
                entries.Add(itemExt.extension + "=" + itemExt.check);
            }
            settings.BadExtensions = string.Join(";", entries.ToArray());
            settings.Save();
        }

        public ProgramMode GetProductType(string productID)
        {
            if (ProductKey.IsValid(productID))
                return ProgramMode.Full;

            // Example: an install 29 days ago gives Demo, and from day 30 on the result is
            // ReducedOut; Reduced is never returned here.
            TimeSpan daysUsed = DateTime.Today.Subtract(Properties.Settings.Default.ProductInstallDate);
            if (daysUsed.Days < 30)
                return ProgramMode.Demo;

            return ProgramMode.ReducedOut;
        }

        private void Application_NewMailEx(string EntryIDCollection)
        {
            // Neither of these modes saves anything, so the entry IDs are not even looked up.
            if (savefunction == SaveFunction.DontSave || aktProgramMode == ProgramMode.ReducedOut)
                return;

            // NewMailEx passes the IDs of all new items as one comma-separated string; each is
            // resolved in the default store, and items that are not mail or carry no attachments
            // are skipped.
            foreach (string entryID in EntryIDCollection.Split(','))
            {
                Outlook.MailItem mailItem = Application.Session.GetItemFromID(entryID, Application.Session.DefaultStore.StoreID) as Outlook.MailItem;
                if (mailItem == null || mailItem.Attachments.Count == 0)
                    continue;

                if (savefunction == SaveFunction.AskBeforeSave)
                {
                    // With AskBeforeSave, one question per mail decides for all its attachments;
                    // any answer but Yes skips that mail.
                    string question = "Die E-Mail \"" + mailItem.Subject + "\" von " + mailItem.SenderName + " hat " + mailItem.Attachments.Count + " Anhänge.\nSollen die Anhänge gespeichert werden?";
                    if (MessageBox.Show(question, "Outlook ExAttachments", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        continue;
                }

                SaveAttachments(mailItem);
            }
        }

        private void SaveAttachments(Outlook.MailItem mailItem)
        {
            // Read once per mail; a non-null rule folder replaces the type or sender folder for
            // every attachment of this mail.
            string sSaveRuleFolder = GetSaveRuleFolder(mailItem.SenderEmailAddress);

            // The attachments are copied into a list first, so deleting one inside the loop does
            // not change the sequence being walked.
            foreach (Outlook.Attachment objAtt in mailItem.Attachments.Cast<Outlook.Attachment>().ToList())
            {
                // Directory parts in the attachment's name are dropped, so the file lands directly
                // in the chosen folder.
                string attFileName = Path.GetFileName(objAtt.FileName);
                if (string.IsNullOrEmpty(attFileName) || attFileName == "." || attFileName == "..")
                    continue;

                // Both sides are compared in lower case, so ".EXE" matches a ".exe" entry; only
                // checked entries block.
                string extension = Path.GetExtension(attFileName).ToLower();
                if (lstBadExtensions.Exists(delegate(ItemExtension itemExt) { return itemExt.check && itemExt.extension.ToLower() == extension; }))
                    continue;

                string sSaveFolder = sSaveRuleFolder;
                if (sSaveFolder == null)
                {
                    // Example: "Report.PDF" goes to pfad\pdf with FileType and otherwise to a
                    // folder named after the sender address; a file without an extension lands in
                    // pfad itself.
                    if (savetype == SaveType.FileType)
                        sSaveFolder = pfad + "\\" + extension.TrimStart('.');
                    else
                        sSaveFolder = pfad + "\\" + mailItem.SenderEmailAddress;
                }

                if (!Directory.Exists(sSaveFolder))
                {
                    Directory.CreateDirectory(sSaveFolder);
                }

                objAtt.SaveAsFile(GetFreeFileName(sSaveFolder, attFileName));

                // The mail is saved after each deletion, so attachments already saved and deleted
                // stay removed even if a later attachment fails.
                if (DeleteAfterSave)
                {
                    objAtt.Delete();
                    mailItem.Save();
                }
            }
        }

        // Pfad zum Speichern im Ordner; eine gleichnamige Datei wird nicht überschrieben, sondern "Name (2).ext" usw. gewählt
        internal static string GetFreeFileName(string folder, string fileName)
        {
            // Example: with "a.txt" and "a (2).txt" present, the loop returns "a (3).txt"; each
            // try rebuilds the name from the original, so numbers do not pile up.
            string path = folder + "\\" + fileName;
            for (int i = 2; File.Exists(path); i++)
                path = folder + "\\" + Path.GetFileNameWithoutExtension(fileName) + " (" + i + ")" + Path.GetExtension(fileName);
            return path;
        }

        // Ordner einer Ausnahmeregel (die Datei, die frmSettings schreibt) für diesen Absender, sonst null
        private string GetSaveRuleFolder(string senderEmailAddress)
        {
            // The file name comes from the SaveRulesFileName setting under the user's application
            // data folder; without that file, no rule applies.
            string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\brivorio\\" + Properties.Settings.Default.SaveRulesFileName;
            if (!File.Exists(file))
                return null;

            UltraDataSource udsSaveRules = new UltraDataSource();
            // The whole file is loaded on every call, i.e. once per mail with attachments.
            udsSaveRules.LoadFromBinary(file, true);

            string sSaveRuleFolder = null;
            // The loop does not stop at a match, so when several rows name one sender the last row
            // wins; the comparison is exact and case-sensitive.
            foreach (UltraDataRow row in udsSaveRules.Rows)
            {
                if (senderEmailAddress.Equals((string)row.GetCellValue("SenderEmailAddress")))
                {
                    sSaveRuleFolder = (string)row.GetCellValue("SaveFolder");
                }
            }
            return sSaveRuleFolder;
        }

        #region Von VSTO generierter Code

        private void InternalStartup()
        {
            // Called from the constructor, so the handlers are attached before the host raises
            // Startup.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OtlExAttachmentsAddIn2007.Tests
{
    // A mailbox folder the tests write (Inbox with two mails, Archiv with one, one contact), the
    // Outlook stand-in on it, and the add-in loaded on it as the host loads it.
    public class Mailbox : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each Mailbox gets its own folder
        /// and tests never see each other's files.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "otlex-" + Guid.NewGuid().ToString("N"));
        public readonly string SaveFolder;
        public readonly string RulesFile;
        public Outlook.Application Outlook;
        public ThisAddIn AddIn;

        public Mailbox()
        {
            // SaveFolder is only named here, not created, so a test can tell from its absence that
            // nothing was saved.
            SaveFolder = Path.Combine(Root, "Ablage");
            Directory.CreateDirectory(Path.Combine(Root, "Postfach", "Contacts"));
            Mail("Inbox/01.eml", "Anna Beispiel", "anna@example.org", "Rechnung Dezember", "rechnung.pdf", "bild.png");
            Mail("Inbox/02.eml", "Bernd Muster", "bernd@example.org", "Programm", "tool.exe", "liste.txt");
            Mail("Archiv/03.eml", "Anna Beispiel", "anna@example.org", "Altes Angebot", "angebot.pdf");
            File.WriteAllText(Path.Combine(Root, "Postfach", "Contacts", "anna.vcf"), "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Anna Beispiel\r\nEMAIL;TYPE=INTERNET:anna@example.org\r\nEND:VCARD\r\n");

            Properties.Settings settings = Properties.Settings.Default;
            // Reset brings every setting back to its default first, so values an earlier test
            // wrote into the shared Settings.Default don't leak into this one.
            settings.Reset();
            settings.SaveRulesFileName = "SaveRules.Tests.dat";
            settings.SaveFolder = SaveFolder;
            settings.ProductInstallDate = DateTime.Today;
            // The rules file lies outside Root, so it is deleted here and in Dispose on its own,
            // and each test starts with no saved rules.
            RulesFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/brivorio/" + settings.SaveRulesFileName;
            File.Delete(RulesFile);
        }

        public string Store
        {
            get { return Path.Combine(Root, "Postfach"); }
        }

        // Writes a mail with one text part and the named attachments (content: "Inhalt von NAME").
        public string Mail(string entryID, string name, string address, string subject, params string[] attachments)
        {
            StringBuilder eml = new StringBuilder();
            // entryID is a path below Store: "Inbox/01.eml" lands in Postfach/Inbox/01.eml, while
            // "../neu.eml" puts the file in Root, beside Postfach and in no mail folder.
            eml.Append("From: " + name + " <" + address + ">\r\nTo: ich@example.org\r\nSubject: " + subject + "\r\n");
            eml.Append("Date: Mon, 07 Dec 2026 10:30:00 +0000\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"grenze\"\r\n\r\n");
            eml.Append("--grenze\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nHallo\r\n");
            foreach (string file in attachments)
            {
                eml.Append("--grenze\r\nContent-Type: application/octet-stream; name=\"" + file + "\"\r\nContent-Disposition: attachment; filename=\"" + file + "\"\r\n");
                // The body is base64 of the UTF-8 text, so decoding gives back "Inhalt von NAME",
                // the text tests compare the saved files with.
                eml.Append("Content-Transfer-Encoding: base64\r\n\r\n" + Convert.ToBase64String(Encoding.UTF8.GetBytes("Inhalt von " + file)) + "\r\n");
            }
            eml.Append("--grenze--\r\n");
            string path = Path.Combine(Store, entryID);
            // Creates the mail folder, such as Archiv, the first time a mail is written into it.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, eml.ToString());
            return path;
        }

        public ThisAddIn Start()
        {
            // Each call makes a new Application and add-in and overwrites both fields; the
            // previous add-in is not shut down here, and Dispose shuts down only the last one.
            Outlook = new Outlook.Application(Store);
            AddIn = new ThisAddIn(Outlook);
            AddIn.OnStartup();
            return AddIn;
        }

        public frmSettings Open()
        {
            // Show is not modal, so it returns at once; DoEvents then lets the form's load
            // handlers run before the test reads its controls.
            frmSettings form = new frmSettings();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public string Saved(string relativePath)
        {
            string path = Path.Combine(SaveFolder, relativePath);
            // null stands for "not saved", which tests check with Assert.Null.
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Dispose()
        {
            // Stops a timer whose modal box never opened, so it cannot answer a box in a later
            // test.
            if (modal != null)
                modal.Stop();
            // Copies OpenForms first, because disposing a form removes it from that collection
            // while the loop would still be walking it.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                form.Dispose();
            if (AddIn != null)
                AddIn.OnShutdown();
            File.Delete(RulesFile);
            Directory.Delete(Root, true);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested children and takes the first match; a missing name throws,
            // because the array is then empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Raises a control's protected event method (OnClick, OnKeyDown, ...) as a user's input does.
        public static void Raise(object control, string method, EventArgs e)
        {
            // Picks the overload by the exact type of e, such as KeyEventArgs for OnKeyDown;
            // DoEvents then runs any messages the handler posted.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        // Answers the modal box the next step opens: act gets it (its text, its controls) and closes it.
        private static Timer modal;

        /// <summary>
        /// Call it before the step that opens the box, because that step blocks in ShowDialog while
        /// the box's message loop keeps running this timer. The snapshot taken here makes only a
        /// modal form opened later count. The timer polls every 100 ms and stops itself before act,
        /// so act runs once. Setting DialogResult inside act closes the box. A new call replaces
        /// the shared field, so only the last timer can be stopped by Dispose.
        /// </summary>
        public static void OnModal(Action<Form> act)
        {
            System.Collections.ArrayList before = new System.Collections.ArrayList(Application.OpenForms);
            Timer timer = modal = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && !before.Contains(form) && form.Visible)
                    {
                        timer.Stop();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OtlExAttachmentsAddIn2007.Tests
{
    // Start and new mail, and the rules they rest on.
    public class NewMailTests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class anew for every fact, so each test gets its own mailbox, and
        /// Dispose removes it.
        /// </summary>
        private readonly Mailbox box = new Mailbox();

        public void Dispose()
        {
            box.Dispose();
        }

        private string Deliver(params string[] attachments)
        {
            string eml = box.Mail("../neu.eml", "Bernd Muster", "bernd@example.org", "Neue Lieferung", attachments);
            return box.Outlook.DeliverNewMail(eml);
        }

        [Fact]
        public void TheHostLoadsTheAddInAndNewMailIsSavedAlsoAfterTheFirstStart()
        {
            // HOME and the XDG folders point into Root, so the host process keeps its settings and
            // default save folder there and Dispose removes them.
            string home = Path.Combine(box.Root, "home");
            string host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OutlookHost.exe");
            // Two runs: the second checks that saving still works once the first run has already
            // recorded its settings, the case the test name refers to.
            for (int start = 0; start < 2; start++)
            {
                string eml = box.Mail("../neu.eml", "Bernd Muster", "bernd@example.org", "Neue Lieferung", "neu" + start + ".pdf", "virus.exe");
                ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + host + "\" \"" + box.Store + "\" --deliver \"" + eml + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                info.EnvironmentVariables["HOME"] = home;
                info.EnvironmentVariables["XDG_CONFIG_HOME"] = home + "/.config";
                info.EnvironmentVariables["XDG_DATA_HOME"] = home + "/.local/share";
                using (Process process = Process.Start(info))
                {
                    // stderr only for the failure text: Mono's X layer at times writes "Could not set X locale modifiers" there
                    string output = process.StandardOutput.ReadToEnd().Trim(), errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    // The exit code decides the result; stderr only serves as the failure message.
                    Assert.True(process.ExitCode == 0, errors);
                    Assert.Equal("Neue Mail zugestellt: Inbox/neu.eml", output);
                }
            }
            // The host does not see this test's settings, so it saves to its default folder below
            // home, in a subfolder named after the sender's address.
            string saved = Path.Combine(home, "Outlook ExAttachments", "bernd@example.org");
            // Only the two PDFs are expected, because virus.exe is excluded on both runs.
            Assert.Equal(new string[] { "neu0.pdf", "neu1.pdf" }, Array.ConvertAll(Directory.GetFiles(saved), Path.GetFileName));
        }

        [Fact]
        public void StartReadsTheSavedSettingsAndRecordsTheInstallDate()
        {
            Properties.Settings settings = Properties.Settings.Default;
            // An empty SaveFolder makes the add-in fall back to the Documents folder plus
            // "\Outlook ExAttachments", joined with a backslash.
            settings.SaveFolder = string.Empty;
            // The stored numbers map to the enums as the asserts show: SaveType 1 is FileType and
            // SaveFunction 0 is DontSave.
            settings.SaveType = 1;
            settings.SaveFunction = 0;
            settings.GroupBy = 2;
            settings.DeleteAttachmentAfterSave = true;
            // Entries take the form ".ext=True/False" separated by ';', and they come back in
            // lstBadExtensions in the same order and with the same check state.
            settings.BadExtensions = ".exe=True;.pdf=False";
            // With MinValue stored, start-up writes today's date, which puts the add-in in Demo
            // mode.
            settings.ProductInstallDate = DateTime.MinValue;

            ThisAddIn addIn = box.Start();

            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Outlook ExAttachments", addIn.pfad);
            Assert.Equal(ThisAddIn.SaveType.FileType, addIn.savetype);
            Assert.Equal(ThisAddIn.SaveFunction.DontSave, addIn.savefunction);
            Assert.Equal(2, addIn.GroupBy);
            Assert.True(addIn.DeleteAfterSave);
            Assert.Equal(2, addIn.lstBadExtensions.Count);
            Assert.True(addIn.lstBadExtensions[0].check);
            Assert.Equal(".pdf", addIn.lstBadExtensions[1].extension);
            Assert.False(addIn.lstBadExtensions[1].check);
            Assert.Equal(DateTime.Today, settings.ProductInstallDate);
            Assert.Equal(ThisAddIn.ProgramMode.Demo, addIn.aktProgramMode);
        }

        [Fact]
        public void NewMailSavesEachAttachmentBySenderButNotTheExcludedOnes()
        {
            box.Start();

            // With the reset defaults, files are grouped in a folder named after the sender's
            // address, and the file names keep their case, as Notiz.TXT shows.
            string entryID = Deliver("neu.pdf", "virus.exe", "Notiz.TXT");

            Assert.Equal("Inbox/neu.eml", entryID);
            Assert.Equal("Inhalt von neu.pdf", box.Saved("bernd@example.org/neu.pdf"));
            Assert.Equal("Inhalt von Notiz.TXT", box.Saved("bernd@example.org/Notiz.TXT"));
            Assert.Null(box.Saved("bernd@example.org/virus.exe"));
            // The excluded attachment stays in the mail file, because DeleteAttachmentAfterSave is
            // off after the reset.
            Assert.Contains("virus.exe", File.ReadAllText(Path.Combine(box.Store, "Inbox", "neu.eml")));
        }

        [Fact]
        public void AnUncheckedExclusionIsSavedAndDeleteAfterSaveRemovesTheAttachmentsFromTheMail()
        {
            // .exe is listed but unchecked, so it is not excluded and tool.exe gets saved.
            Properties.Settings.Default.BadExtensions = ".exe=False";
            Properties.Settings.Default.DeleteAttachmentAfterSave = true;
            box.Start();

            Deliver("neu.pdf", "tool.exe");
            // The same name a second time gets " (2)" before the extension instead of overwriting
            // the first file.
            Deliver("neu.pdf");

            Assert.NotNull(box.Saved("bernd@example.org/tool.exe"));
            Assert.NotNull(box.Saved("bernd@example.org/neu.pdf"));
            Assert.NotNull(box.Saved("bernd@example.org/neu (2).pdf"));
            // GetItemFromID loads the file again, so a count of 0 shows that the attachment
            // deletions were written to disk.
            Assert.Equal(0, ((Microsoft.Office.Interop.Outlook.MailItem)box.Outlook.Session.GetItemFromID("Inbox/neu.eml", box.Store)).Attachments.Count);
        }

        [Fact]
        public void DontSaveAndAnExpiredDemoSaveNothing()
        {
            Properties.Settings.Default.SaveFunction = 0;
            box.Start();
            Deliver("neu.pdf");
            // DontSave does not even create the save folder.
            Assert.False(Directory.Exists(box.SaveFolder));

            Properties.Settings.Default.SaveFunction = 2;
            // 30 days after installation the demo is over; the old add-in is shut down first
            // because Start does not do it.
            Properties.Settings.Default.ProductInstallDate = DateTime.Today.AddDays(-30);
            box.AddIn.OnShutdown();
            ThisAddIn addIn = box.Start();
            // Once the demo has expired, nothing is saved even with SaveFunction 2.
            Assert.Equal(ThisAddIn.ProgramMode.ReducedOut, addIn.aktProgramMode);
            Deliver("neu.pdf");
            Assert.False(Directory.Exists(box.SaveFolder));
        }

        [Fact]
        public void AskFirstSavesOnlyOnJa()
        {
            Properties.Settings.Default.SaveFunction = 1;
            box.Start();
            string question = null;

            // The question box blocks inside Deliver, so the answer is registered first; No leaves
            // the attachment unsaved.
            Mailbox.OnModal(delegate(Form msg) { question = msg.Text; msg.DialogResult = DialogResult.No; });
            Deliver("neu.pdf");
            Assert.Equal("Outlook ExAttachments", question);
            Assert.Null(box.Saved("bernd@example.org/neu.pdf"));

            Mailbox.OnModal(delegate(Form msg) { msg.DialogResult = DialogResult.Yes; });
            Deliver("neu.pdf");
            Assert.NotNull(box.Saved("bernd@example.org/neu.pdf"));
        }

        [Fact]
        public void ByFileType()
        {
            Properties.Settings.Default.SaveType = 1;
            box.Start();
            Deliver("neu.pdf", "liesmich");
            // By file type, the folder is the extension without its dot, here "pdf".
            Assert.Equal("Inhalt von neu.pdf", box.Saved("pdf/neu.pdf"));
            // A file with no extension lands straight in the save folder.
            Assert.Equal("Inhalt von liesmich", box.Saved("liesmich"));
        }

        [Fact]
        public void ProductTypeIsDemoForThirtyDaysThenExpiredAndRefusesTypedKeys()
        {
            ThisAddIn addIn = box.Start();
            // 29 days gives Demo and 30 gives ReducedOut; the typed key changes the result in
            // neither case.
            Properties.Settings.Default.ProductInstallDate = DateTime.Today.AddDays(-29);
            Assert.Equal(ThisAddIn.ProgramMode.Demo, addIn.GetProductType(string.Empty));
            Assert.Equal(ThisAddIn.ProgramMode.Demo, addIn.GetProductType("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY"));
            Properties.Settings.Default.ProductInstallDate = DateTime.Today.AddDays(-30);
            Assert.Equal(ThisAddIn.ProgramMode.ReducedOut, addIn.GetProductType("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY"));
        }
    }
}

/*
 * Tests the settings dialog the way a user works it: by setting control values, by raising
 * protected On* methods through Mailbox.Raise, and by answering modal boxes through
 * Mailbox.OnModal, registered before the step that opens them. Several Infragistics controls hold
 * a WinForms control as their first child: a DataGridView in UltraGrid, a ListView in
 * UltraListView and a TabControl in UltraTabControl. The tests reach into these children to click
 * cells, select items, switch tabs or hover. Settings go into Settings.Default before box.Start,
 * because the form shows what the add-in read at start-up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;
using Xunit;

namespace OtlExAttachmentsAddIn2007.Tests
{
    // The settings dialog, driven through its controls as a user drives it.
    public class SettingsFormTests : IDisposable
    {
        private readonly Mailbox box = new Mailbox();

        public void Dispose()
        {
            box.Dispose();
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return Mailbox.Find<T>(form, name);
        }

        private static void Click(Control control)
        {
            Mailbox.Raise(control, "OnClick", EventArgs.Empty);
        }

        private static void ShowTab(frmSettings form, int index)
        {
            // The tab is switched on the inner TabControl; DoEvents lets the handlers that the
            // switch triggers, such as filling a list, finish before the test reads anything.
            foreach (Control control in Find<UltraTabControl>(form, "utcExAttachments").Controls)
            {
                if (control is TabControl)
                    ((TabControl)control).SelectedIndex = index;
            }
            Application.DoEvents();
        }

        // The texts a (Mono) message box holds: its caption and its message.
        private static string TextOf(Form msg)
        {
            // The message is not in Text, so every private string field is appended after the
            // caption with '|', giving text such as "Zeile löschen|Sie haben …" for Contains
            // checks.
            string text = msg.Text;
            foreach (FieldInfo field in msg.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string))
                    text += "|" + field.GetValue(msg);
            }
            return text;
        }

        private static void ClickCellButton(UltraGrid grid, string key, int row)
        {
            // The column is found by its key and the row by its index, and the click is raised as
            // a click on a button cell.
            DataGridView view = (DataGridView)grid.Controls[0];
            Mailbox.Raise(view, "OnCellContentClick", new DataGridViewCellEventArgs(view.Columns[key].Index, row));
        }

        [Fact]
        public void OpeningShowsTheSavedSettingsAndTheExcludedExtensionsWithTheirApplication()
        {
            string app = Path.Combine(box.Root, "anwendung.exe");
            File.WriteAllText(app, string.Empty);
            // Registers a file type: the extension names a ProgID, the ProgID carries the
            // description "Testanwendung" and an open command. The form shows that description in
            // the item's first subitem.
            Registry.ClassesRoot.CreateSubKey(".otlextest").SetValue("", "OtlExTest.Datei");
            RegistryKey type = Registry.ClassesRoot.CreateSubKey("OtlExTest.Datei");
            type.SetValue("", "Testanwendung");
            type.CreateSubKey("Shell\\Open\\Command").SetValue("", "\"" + app + "\" \"%1\"");

            Properties.Settings settings = Properties.Settings.Default;
            settings.SaveType = 1;
            settings.SaveFunction = 1;
            settings.GroupBy = 2;
            settings.DeleteAttachmentAfterSave = true;
            settings.SaveFolder = string.Empty;
            settings.BadExtensions = ".exe=True;.otlextest=False";
            ThisAddIn addIn = box.Start();

            frmSettings form = box.Open();

            // isFormActive stays true for as long as the dialog is open.
            Assert.True(addIn.isFormActive);
            Assert.Equal(1, Find<UltraOptionSet>(form, "uosSaveType").CheckedIndex);
            Assert.Equal(1, Find<UltraOptionSet>(form, "uosSaveFunction").CheckedIndex);
            Assert.Equal(2, Find<UltraOptionSet>(form, "uosGroupBy").CheckedIndex);
            Assert.True(Find<UltraCheckEditor>(form, "uchkDeleteAttachmentAfterSave").Checked);
            // With SaveFolder empty, the box shows the fallback path the add-in computed into
            // pfad.
            Assert.Equal(addIn.pfad, Find<UltraTextEditor>(form, "uteSaveFolder").Text);
            UltraListView list = Find<UltraListView>(form, "ulvBadExtensions");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(CheckState.Checked, list.Items[0].CheckState);
            Assert.Equal(".otlextest", list.Items[1].Text);
            Assert.Equal(CheckState.Unchecked, list.Items[1].CheckState);
            Assert.Equal("Testanwendung", list.Items[1].SubItems[0].Value);
        }

        [Fact]
        public void SaveFolderTurnsRedWhileMissingAndItsButtonOpensTheFolderBrowser()
        {
            ThisAddIn addIn = box.Start();
            frmSettings form = box.Open();
            UltraTextEditor folder = Find<UltraTextEditor>(form, "uteSaveFolder");

            // The save folder does not exist yet, so the inner text control turns red; after
            // switching to the existing Store folder it turns black.
            folder.Text = box.SaveFolder;
            Assert.Equal(Color.Red, folder.Controls[0].ForeColor);
            Directory.CreateDirectory(box.SaveFolder);
            folder.Text = box.Store;
            Assert.Equal(Color.Black, folder.Controls[0].ForeColor);

            string description = null;
            // The folder browser opens modally; its child texts are collected to find the prompt,
            // and OK takes the folder already in the box, so pfad becomes box.Store.
            Mailbox.OnModal(delegate(Form browser)
            {
                foreach (Control control in browser.Controls)
                    description += control.Text + "|";
                browser.DialogResult = DialogResult.OK;
            });
            Click(folder.Controls.Find("OpenFolder", false)[0]);

            Assert.Contains("Speicherort für die Anhänge festlegen", description);
            Assert.Equal(box.Store, addIn.pfad);
        }

        [Fact]
        public void ExceptionRulesAreAddedFromTheContactsSavedReadBackUsedForNewMailAndDeleted()
        {
            box.Start();
            frmSettings form = box.Open();
            UltraGrid grid = Find<UltraGrid>(form, "ugSaveRules");
            DataGridView view = (DataGridView)grid.Controls[0];
            string ruleFolder = Path.Combine(box.Root, "Kunden");

            // The contact picker opens from the openContacts button of row 0, the empty new row;
            // choosing the first contact (anna.vcf is the only one) and Accept puts her address in
            // that row.
            Mailbox.OnModal(delegate(Form contacts)
            {
                ListView names = (ListView)Find<UltraListView>(contacts, "ulvContacts").Controls[0];
                names.Items[0].Selected = true;
                Click(Find<UltraButton>(contacts, "ubtnAccept"));
            });
            ClickCellButton(grid, "openContacts", 0);
            // Edits the SaveFolder cell through its editing control as typing does; EndEdit
            // commits the value to the row.
            view.CurrentCell = view.Rows[0].Cells["SaveFolder"];
            view.BeginEdit(true);
            view.EditingControl.Text = ruleFolder;
            view.EndEdit();
            // colApply writes the rules to the rules file, which the next line checks.
            ClickCellButton(grid, "colApply", 0);

            Assert.True(File.Exists(box.RulesFile));
            form.Close();
            form = box.Open();
            grid = Find<UltraGrid>(form, "ugSaveRules");
            // After reopening there are two rows: the saved rule and the grid's empty new row.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("anna@example.org", grid.Rows[0].Cells["SenderEmailAddress"].Value);
            Assert.Equal(ruleFolder, grid.Rows[0].Cells["SaveFolder"].Value);

            box.Outlook.DeliverNewMail(box.Mail("../neu.eml", "Anna Beispiel", "anna@example.org", "Auftrag", "auftrag.pdf"));
            // A rule for the sender sends the attachment into the rule's folder and not into the
            // address folder under the save folder.
            Assert.True(File.Exists(Path.Combine(ruleFolder, "auftrag.pdf")));
            Assert.Null(box.Saved("anna@example.org/auftrag.pdf"));

            string prompt = null;
            Mailbox.OnModal(delegate(Form msg) { prompt = TextOf(msg); msg.DialogResult = DialogResult.Yes; });
            ClickCellButton(grid, "colDelete", 0);
            Assert.Contains("Zeile löschen", prompt);
            Assert.Contains("Sie haben 1 Zeile zum Löschen markiert. Wollen Sie diese Zeile löschen?", prompt);
            // Only the empty new row is left, and the reopened form below shows that the deletion
            // was saved too.
            Assert.Single(grid.Rows);
            form.Close();
            Assert.Single(Find<UltraGrid>(box.Open(), "ugSaveRules").Rows);
        }

        [Fact]
        public void ExclusionFilterAddsDeletesChecksAndUnchecksExtensions()
        {
            box.Start();
            frmSettings form = box.Open();
            // Tab 1 holds the exclusion list.
            ShowTab(form, 1);
            UltraTextEditor editor = Find<UltraTextEditor>(form, "uteAddExtension");
            UltraListView list = Find<UltraListView>(form, "ulvBadExtensions");

            editor.Text = ".pdf";
            Click(editor.Controls.Find("Add", false)[0]);
            editor.Text = ".doc";
            Mailbox.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Return));
            // Adding by button and by Return gives 10 entries after two adds, so the reset
            // defaults hold 8; new entries go to the end, checked, and the editor is cleared.
            Assert.Equal(10, list.Items.Count);
            Assert.Equal(".doc", list.Items[9].Text);
            Assert.Equal(CheckState.Checked, list.Items[8].CheckState);
            Assert.Equal(string.Empty, editor.Text);

            Click(Find<UltraButton>(form, "ubtnUncheckAll"));
            Assert.Empty(list.CheckedItems);
            Click(Find<UltraButton>(form, "ubtnCheckAll"));
            Assert.Equal(10, list.CheckedItems.Count);

            ListView inner = (ListView)list.Controls[0];
            foreach (ListViewItem item in inner.Items)
                item.Selected = item.Text == ".pdf";
            // Activating the selected .pdf item copies its text into the editor, and the Delete
            // button next to it then removes the .pdf entry.
            Mailbox.Raise(inner, "OnItemActivate", EventArgs.Empty);
            Assert.Equal(".pdf", editor.Text);
            Click(editor.Controls.Find("Delete", false)[0]);
            Assert.Equal(9, list.Items.Count);
            Assert.DoesNotContain(list.Items, delegate(UltraListViewItem item) { return item.Text == ".pdf"; });
        }

        [Fact]
        public void OkAndApplyHandTheSettingsOnAndTheNextStartHasThemCancelDoesNot()
        {
            ThisAddIn addIn = box.Start();
            // ShowSettings opens the dialog modally, so the answers are registered first. Apply
            // hands SaveType FileType on at once, and Cancel then drops the later SaveFunction
            // change, so savefunction keeps its default, SaveAutomatically.
            Mailbox.OnModal(delegate(Form dialog)
            {
                Find<UltraOptionSet>(dialog, "uosSaveType").CheckedIndex = 1;
                Click(Find<UltraButton>(dialog, "ubtnApply"));
                Find<UltraOptionSet>(dialog, "uosSaveFunction").CheckedIndex = 0;
                Click(Find<UltraButton>(dialog, "ubtnCancel"));
            });
            addIn.ShowSettings();
            Assert.Equal(ThisAddIn.SaveType.FileType, addIn.savetype);
            Assert.Equal(ThisAddIn.SaveFunction.SaveAutomatically, addIn.savefunction);

            // Accept both hands the values on and stores them: the new start reads DontSave and
            // DeleteAfterSave, and it still has FileType from the earlier Apply.
            Mailbox.OnModal(delegate(Form dialog)
            {
                Find<UltraOptionSet>(dialog, "uosSaveFunction").CheckedIndex = 0;
                Find<UltraCheckEditor>(dialog, "uchkDeleteAttachmentAfterSave").Checked = true;
                Click(Find<UltraButton>(dialog, "ubtnAccept"));
            });
            addIn.ShowSettings();

            Assert.False(addIn.isFormActive);
            addIn = box.Start();
            Assert.Equal(ThisAddIn.SaveFunction.DontSave, addIn.savefunction);
            Assert.Equal(ThisAddIn.SaveType.FileType, addIn.savetype);
            Assert.True(addIn.DeleteAfterSave);
        }

        [Fact]
        public void ActionsTabListsEveryAttachmentGroupedAndShowsItsMail()
        {
            // GroupBy 1 names the groups after the sender names, such as "Anna Beispiel".
            Properties.Settings.Default.GroupBy = 1;
            // The extension has no ProgID behind it, so its file type shows "unbekannt".
            Registry.ClassesRoot.CreateSubKey(".otlexleer");
            box.Mail("Archiv/04.eml", "Carla Neu", "carla@example.org", "Ohne Anwendung", "daten.otlexleer");
            box.Start();
            frmSettings form = box.Open();
            UltraListView list = Find<UltraListView>(form, "ulvAttachments");

            ShowTab(form, 2);

            // Six items come from Archiv first (03 angebot, 04 daten) and then Inbox (01 rechnung
            // and bild, 02 tool and liste), which is why item 1 is Carla's and item 4 is Bernd's
            // tool.exe; there are three senders and so three groups.
            Assert.Equal(6, list.Items.Count);
            Assert.Equal(3, list.Groups.Count);
            UltraListViewItem angebot = list.Items[0];
            Assert.Equal("angebot.pdf", angebot.Text);
            Assert.Equal("Anna Beispiel", angebot.Group.Text);
            Assert.Equal("Archiv", angebot.SubItems["Folder"].Value);
            Assert.Equal("Carla Neu", list.Items[1].Group.Text);
            Assert.Equal("unbekannt", list.Items[1].SubItems["FileType"].Value);
            Assert.Equal("Bernd Muster", list.Items[4].SubItems["SenderName"].Value);
            // Every listed attachment starts checked.
            Assert.Equal(6, list.CheckedItems.Count);
            Assert.True(Find<UltraButton>(form, "ubtnTaskSaveAll").Enabled);

            Click(Find<UltraButton>(form, "ubtnTaskUncheckAll"));
            Assert.Empty(list.CheckedItems);
            Click(Find<UltraButton>(form, "ubtnTaskCheckAll"));
            Assert.Equal(6, list.CheckedItems.Count);

            Find<UltraOptionSet>(form, "uosGroupBy").CheckedIndex = 3;
            Click(Find<UltraButton>(form, "ubtnTaskFillListView"));
            // With option 3 the first item's group is "a", and there are six groups; that agrees
            // with grouping by the first letter of the file name (a, d, r, b, t, l).
            Assert.Equal("a", list.Items[0].Group.Text);
            Assert.Equal(6, list.Groups.Count);

            ListView inner = (ListView)list.Controls[0];
            Point at = inner.Items[1].Bounds.Location + new Size(5, 5);
            Mailbox.Raise(inner, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, at.X, at.Y, 0));
            Assert.Equal("Ohne Anwendung", Find<UltraLabel>(form, "ulblMailSubject").Text);
            Assert.StartsWith(new DateTime(2026, 12, 7, 10, 30, 0, DateTimeKind.Utc).ToLocalTime().ToShortDateString(), Find<UltraLabel>(form, "ulblMailReceivedTime").Text);

            Find<UltraCheckEditor>(form, "uchkShowMailDetails").Checked = true;
            Assert.Equal(410, list.Height);
        }

        [Fact]
        public void SaveAllSavesTheCheckedAttachmentsIntoTheirGroupAndDeletesThemFromTheMails()
        {
            Properties.Settings.Default.GroupBy = 1;
            // A second angebot.pdf from Anna lands in the same group folder as "angebot (2).pdf".
            box.Mail("Archiv/04.eml", "Anna Beispiel", "anna@example.org", "Neues Angebot", "angebot.pdf");
            // The sender name is made of path parts; the test expects no group folder for it, and
            // its file lands directly in the save folder.
            box.Mail("Archiv/05.eml", "\"../../Boese\"", "boese@example.org", "Boese", "boese.txt");
            box.Start();
            frmSettings form = box.Open();
            ShowTab(form, 2);
            UltraListView list = Find<UltraListView>(form, "ulvAttachments");
            foreach (UltraListViewItem item in list.Items)
            {
                if (item.Text == "tool.exe")
                    item.CheckState = CheckState.Unchecked;
            }
            Find<UltraCheckEditor>(form, "uchkTaskDeleteAttachments").Checked = true;

            string report = null;
            Mailbox.OnModal(delegate(Form msg) { report = TextOf(msg); msg.DialogResult = DialogResult.OK; });
            Click(Find<UltraButton>(form, "ubtnTaskSaveAll"));

            // Seven attachments are listed (01, 02 and 04 to 05 and 03), and unchecking tool.exe
            // leaves six to save.
            Assert.Contains("6 Anhänge gespeichert.", report);
            Assert.Equal("Inhalt von angebot.pdf", box.Saved("Anna Beispiel/angebot.pdf"));
            Assert.Equal("Inhalt von angebot.pdf", box.Saved("Anna Beispiel/angebot (2).pdf"));
            Assert.Equal("Inhalt von boese.txt", box.Saved("boese.txt"));
            Assert.Equal("Inhalt von liste.txt", box.Saved("Bernd Muster/liste.txt"));
            Assert.Null(box.Saved("Bernd Muster/tool.exe"));
            // With deleting on, the saved liste.txt is gone from 02.eml while the unchecked
            // tool.exe stays in it.
            string programm = File.ReadAllText(Path.Combine(box.Store, "Inbox", "02.eml"));
            Assert.Contains("tool.exe", programm);
            Assert.DoesNotContain("liste.txt", programm);
        }

        [Fact]
        public void InfoTabShowsTheProgramModeAndATypedKeyIsRefused()
        {
            Properties.Settings.Default.ProductInstallDate = DateTime.Today.AddDays(-10);
            box.Start();
            frmSettings form = box.Open();
            ShowTab(form, 3);

            // Ten days into the 30-day demo leaves 20 days.
            Assert.Equal("Aktueller Programmmodus: Demoversion (20 Tage verbleibend)", Find<UltraLabel>(form, "ulblProgramMode").Text);
            Assert.Equal("Outlook ExAttachments AddIn 2007", Find<UltraLabel>(form, "ulblInfoProduct").Text);
            Assert.Equal("1.1.0", Find<UltraLabel>(form, "ulblInvoProductVersion").Text);
            Assert.NotNull(Find<UltraPictureBox>(form, "upbProductID").Image);

            Control key = Find<Control>(form, "umeProductID");
            // Change enables the key field. Typing 25 characters shows them upper-cased in groups
            // of five with hyphens. The key is refused: the field stays enabled and ProductID
            // stays empty.
            Click(Find<UltraButton>(form, "ubtnChangeProductID"));
            Assert.True(key.Enabled);
            key.Controls[0].Text = "abcde12345abcde12345abcde";
            Assert.Equal("ABCDE-12345-ABCDE-12345-ABCDE", key.Text);
            Assert.True(key.Enabled);
            Assert.Equal(string.Empty, Properties.Settings.Default.ProductID);

            // 31 days after installation the demo shows as expired.
            Properties.Settings.Default.ProductInstallDate = DateTime.Today.AddDays(-31);
            box.Start();
            form = box.Open();
            ShowTab(form, 3);
            Assert.Equal("Aktueller Programmmodus: Demoversion abgelaufen", Find<UltraLabel>(form, "ulblProgramMode").Text);
        }
    }
}

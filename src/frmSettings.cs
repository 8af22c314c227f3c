/*
 * Drives the add-in's settings dialog and passes every choice to the shared Globals.ThisAddIn
 * object, which the rest of the add-in reads. Load pulls stored settings, the excluded-extension
 * list and the per-sender save rules into the controls, and SaveSettings copies them back on OK or
 * Apply. The Tasks tab walks Outlook's mail folders recursively, lists each attachment in a
 * grouped list view and keeps a parallel AttachmentDetail list keyed by a GUID. The save button
 * resolves each checked row back to its mail item, picks a target folder from the group name or a
 * matching sender rule, and can delete the attachment afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using System.IO;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

namespace OtlExAttachmentsAddIn2007
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Values line up with the DataValue 0–3 of the uosGroupBy options (Anwendung, Absender,
        /// Ordner, Dateiname), so a cast of CheckedIndex gives the matching member.
        /// </summary>
        private enum GroupBy : int
        {
            FileType,
            SenderName,
            Folder,
            Register
        }

        /// <summary>
        /// Name of the binary file that holds the save-rules table; it is combined with
        /// save_rules_folder on every load and save.
        /// </summary>
        private string SAVE_RULES_FILENAME = Properties.Settings.Default.SaveRulesFileName;
        /// <summary>
        /// Starts as FileType (0) and is only changed by uosGroupBy_ValueChanged; a new value takes
        /// effect the next time the list is refilled.
        /// </summary>
        private frmSettings.GroupBy aktGroupBy;
        private List<string> mailFolders;
        /// <summary>
        /// Gauge, needle and range are looked up again before each fill or save run, so these only
        /// cache the parts of ultraGauge's single linear gauge.
        /// </summary>
        private LinearGauge myGauge;
        private LinearGaugeMarker myMarker;
        private LinearGaugeRange myRange;
        /// <summary>
        /// Total item count of all mail folders, summed by GetFolders at load and used as the
        /// divisor for the progress needle while the list fills.
        /// </summary>
        private int cntItem;
        private string save_rules_folder;

        public frmSettings()
        {
            // Builds every control and wires the event handlers; must run before any member
            // touches a control.
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Must come before the rules grid shows anything, so its delete prompts and filter
            // texts appear in German.
            this.SetCustomizedStrings_WinGrid();

            Globals.ThisAddIn.isFormActive = true;
            // Rules file lives in a fixed subfolder of the user's roaming application-data folder.
            save_rules_folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\brivorio";
            this.cntItem = 0;
            this.mailFolders = new List<string>();
            // Starts at the session's first store only; cntItem must be filled here before
            // FillListViewAttachments can scale the progress needle.
            GetFolders(Globals.ThisAddIn.Application.Session.Folders.GetFirst());
            
            // Setting CheckedIndex on uosGroupBy raises ValueChanged, which is how aktGroupBy
            // picks up the stored grouping.
            uosSaveType.CheckedIndex = Properties.Settings.Default.SaveType;
            uosSaveFunction.CheckedIndex = Properties.Settings.Default.SaveFunction;
            uchkDeleteAttachmentAfterSave.Checked = Properties.Settings.Default.DeleteAttachmentAfterSave;
            uosGroupBy.CheckedIndex = Properties.Settings.Default.GroupBy;

            // An empty stored folder falls back to the add-in's current path. Setting the text
            // raises ValueChanged, which writes pfad back and colours the text red if the folder
            // is missing.
            if (Properties.Settings.Default.SaveFolder == (string.Empty))
                uteSaveFolder.Text = Globals.ThisAddIn.pfad;
            else
                uteSaveFolder.Text = Properties.Settings.Default.SaveFolder;

            ulvBadExtensions.Items.Clear();
            foreach (ThisAddIn.ItemExtension item in Globals.ThisAddIn.lstBadExtensions)
            {
                // Each stored extension becomes a list item with its check state, registry
                // description and icon.
                GetFileType(item, ulvBadExtensions);
            }

            // Rules are loaded only when both folder and file exist; otherwise the grid starts
            // empty with just the add-new row.
            if ((Directory.Exists(save_rules_folder)) && (File.Exists(save_rules_folder + "\\" + SAVE_RULES_FILENAME)))
            {
                this.udsSaveRules.LoadFromBinary(save_rules_folder + "\\" + SAVE_RULES_FILENAME, true);
            }

            // The attachment list is only filled from the Tasks tab, so at load it is empty and
            // the three task buttons start disabled.
            if (ulvAttachments.Items.Count == 0)
            {
                ubtnTaskCheckAll.Enabled = false;
                ubtnTaskUncheckAll.Enabled = false;
                ubtnTaskSaveAll.Enabled = false;
            }
            this.Cursor = Cursors.Default;
        }

        private void ubtnAccept_Click(object sender, EventArgs e)
        {
            // SaveSettings runs before DialogResult is set, so the caller sees OK only after
            // ThisAddIn holds the new values.
            this.SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ubtnApply_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
        }

        private void utcExAttachments_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            // Window title shows the active tab's caption in brackets.
            this.Text = "brivorio - Outlook ExAttachments [" + e.Tab.Text + "]";

            switch (e.Tab.Key)
            {
                case "Settings":
                    break;
                case "BadExtensions":
                    break;
                case "Tasks":
                    // Folders are scanned only on the first visit to Tasks; later visits keep the
                    // list until Aktualisieren is pressed.
                    if (ulvAttachments.Items.Count == 0)
                    {
                        FillListViewAttachments();
                    }
                    break;
                case "Info":
                    // The stored key is shown in the disabled masked editor; ubtnChangeProductID
                    // enables it for editing.
                    umeProductID.Text = Properties.Settings.Default.ProductID;
                    ulblProgramMode.Text = "Aktueller Programmmodus: ";

                    switch (Globals.ThisAddIn.aktProgramMode)
                    {
                        case ThisAddIn.ProgramMode.Demo:
                            // The demo period is 30 days counted from the stored install date;
                            // installed 12 days ago gives 30 − 12 = 18 days left.
                            int valuePermission = 30;
                            TimeSpan daysUsed = DateTime.Today.Subtract(Properties.Settings.Default.ProductInstallDate);
                            int daysLeft = valuePermission - daysUsed.Days;
                            ulblProgramMode.Text += "Demoversion (" + daysLeft + " Tage verbleibend)";
                            upbProductID.Image = Properties.Resources.Unlocked_24_h_t;
                            break;
                        case ThisAddIn.ProgramMode.ReducedOut:
                            ulblProgramMode.Text += "Demoversion abgelaufen";
                            upbProductID.Image = Properties.Resources.Unlocked_24_h_t;
                            break;
                        case ThisAddIn.ProgramMode.Full:
                            ulblProgramMode.Text += "Uneingeschränkte Vollversion";
                            upbProductID.Image = Properties.Resources.Locked_24_h_t;
                            break;
                    }

                    ulblInfoProduct.Text = "Outlook ExAttachments AddIn 2007";
                    ulblInvoProductVersion.Text = "1.1.0";
                    ulblInfoCopyright.Text = "(c) 2008 brivorio";
                    ulblInfoHersteller.Text = "brivorio\nMax Beispiel & Erika Muster GbR\n\n\nwww.brivorio.example\n\ncontact@brivorio.example";

                    break;
                default:
                    break;
            }

        }

        private void SaveSettings()
        {
            // Copies every control into ThisAddIn. The two option indices are cast straight to the
            // add-in enums, so option order must match those enums.
            Globals.ThisAddIn.GroupBy = uosGroupBy.CheckedIndex;
            Globals.ThisAddIn.savefunction = (ThisAddIn.SaveFunction)uosSaveFunction.CheckedIndex;
            Globals.ThisAddIn.savetype = (ThisAddIn.SaveType)uosSaveType.CheckedIndex;
            Globals.ThisAddIn.pfad = uteSaveFolder.Text;
            Globals.ThisAddIn.DeleteAfterSave = uchkDeleteAttachmentAfterSave.Checked;

            // The extension list is rebuilt from scratch from the list view, so removed items
            // disappear and the list order becomes the view's order.
            Globals.ThisAddIn.lstBadExtensions.Clear();
            foreach (UltraListViewItem item in this.ulvBadExtensions.Items)
            {
                ThisAddIn.ItemExtension itemExt = new ThisAddIn.ItemExtension();

                switch (item.CheckState)
                {
                    case CheckState.Checked:
                        itemExt.check = true;
                        break;
                    case CheckState.Unchecked:
                        itemExt.check = false;
                        break;
                    // An indeterminate item leaves check at whatever a new ItemExtension holds.
                    case CheckState.Indeterminate:
                        break;
                    default:
                        break;
                }
                // Item text is the extension as typed when added, e.g. ".exe".
                itemExt.extension = item.Text;
                Globals.ThisAddIn.lstBadExtensions.Add(itemExt);
            }
        }


        private void uteSaveFolder_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            switch (e.Button.Key)
            {
                case "OpenFolder":
                    FolderBrowserDialog myFolder = new FolderBrowserDialog();
                    myFolder.Description = "Speicherort für die Anhänge festlegen";
                    myFolder.ShowNewFolderButton = true;

                    // With no path yet the dialog starts at My Computer; otherwise it opens on the
                    // current path.
                    if (uteSaveFolder.Text == string.Empty)
                    {
                        myFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    }
                    else
                    {
                        myFolder.SelectedPath = uteSaveFolder.Text;
                    }

                    if (myFolder.ShowDialog() == DialogResult.OK)
                    {
                        // Setting the text also raises ValueChanged, which repeats the pfad
                        // assignment and updates the colour.
                        this.uteSaveFolder.Text = myFolder.SelectedPath;
                        Globals.ThisAddIn.pfad = myFolder.SelectedPath;
                    }
                    break;
                default:
                    break;
            }
        }

        private void uteSaveFolder_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so pfad changes on ThisAddIn at once, before OK or Apply, and
            // Cancel does not undo it.
            Globals.ThisAddIn.pfad = this.uteSaveFolder.Text;
            // Red text marks a path that does not exist yet; the value is still accepted.
            if (!(Directory.Exists(uteSaveFolder.Text)))
            {
                uteSaveFolder.Appearance.ForeColor = Color.Red;
            }
            else
            {
                uteSaveFolder.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Also called by the delete button with a null argument, which the body never reads.
        /// </summary>
        private void ugSaveRules_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                // Commits any pending cell edit to udsSaveRules so the saved file includes it.
                this.ugSaveRules.UpdateData();

                if (!Directory.Exists(save_rules_folder))
                {
                    Directory.CreateDirectory(save_rules_folder);
                }

                // Rewrites the whole rules table to disk after every row change; any failure here
                // is swallowed and the file simply stays as it was.
                this.udsSaveRules.SaveAsBinary(save_rules_folder + "\\" + SAVE_RULES_FILENAME, true);
            }
            catch
            {
            }
        }

        private void ugSaveRules_ClickCellButton(object sender, CellEventArgs e)
        {
            // Each button column is told apart by its key; the two data columns SenderEmailAddress
            // and SaveFolder receive the picked values.
            switch (e.Cell.Column.Key)
            {
                case "openContacts":
                    frmShowContacts frmContacts = new frmShowContacts();

                    // frmShowContacts returns the chosen address through
                    // Globals.ThisAddIn.mailAddress, which is read only when the dialog closes
                    // with OK.
                    if (frmContacts.ShowDialog() != DialogResult.OK)
                        return;

                    // Writes into the active row; if the button sits on the add-new row this
                    // starts a new rule.
                    ugSaveRules.Rows[ugSaveRules.ActiveRow.Index].Cells["SenderEmailAddress"].Value = Globals.ThisAddIn.mailAddress;
                    break;
                case "openFldBrowser":
                    FolderBrowserDialog myFolder = new FolderBrowserDialog();
                    myFolder.Description = "Speicherort auswählen.";
                    myFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    myFolder.ShowNewFolderButton = true;

                    if (myFolder.ShowDialog() != DialogResult.OK)
                        return;

                    ugSaveRules.ActiveRow.Cells["SaveFolder"].Value = myFolder.SelectedPath;
                    break;
                case "colApply":
                    // Commits the row's pending edits to the data source.
                    this.ugSaveRules.UpdateData();
                    break;
                case "colDelete":
                    try
                    {
                        // Delete(true) asks for confirmation first, using the German
                        // DeleteSingleRowPrompt text set in SetCustomizedStrings.
                        this.ugSaveRules.Rows[e.Cell.Row.Index].Delete(true);
                        this.ugSaveRules.UpdateData();
                        // Saves the table right away, because deleting a row does not itself go
                        // through the save on row update.
                        this.ugSaveRules_AfterRowUpdate(this.ugSaveRules, null);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Fehler beim Löschen des Eintrages.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;
            }
        }

        private void uteAddExtension_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            switch (e.Button.Key)
            {
                case "Add":
                    ThisAddIn.ItemExtension itemExt = new ThisAddIn.ItemExtension();

                    // The text is used as both key and registry lookup, so it has to include the
                    // leading dot to find a file type.
                    itemExt.extension = uteAddExtension.Text;
                    itemExt.check = true;

                    GetFileType(itemExt, ulvBadExtensions);
                    // The editor is cleared whether or not GetFileType succeeded; its bool result
                    // is not checked.
                    uteAddExtension.Clear();
                    break;
                case "Delete":
                    // Single selection is set in the designer, so at most the first selected item
                    // is removed.
                    UltraListViewItem item = ulvBadExtensions.SelectedItems.Count > 0 ? ulvBadExtensions.SelectedItems[0] : null;
                    if (item != null)
                    {
                        ulvBadExtensions.Items.Remove(item);
                        uteAddExtension.Clear();
                    }
                    break;
                default:
                    break;
            }
        }

        private void uteAddExtension_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter adds the typed extension exactly as the Add button does.
                case Keys.Return:
                    ThisAddIn.ItemExtension itemExt = new ThisAddIn.ItemExtension();

                    itemExt.extension = uteAddExtension.Text;
                    itemExt.check = true;

                    GetFileType(itemExt, ulvBadExtensions);
                    uteAddExtension.Clear();
                    break;
                default:
                    break;
            }

        }

        private void ubtnCheckAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < (ulvBadExtensions.Items.Count); i++)
            {
                ulvBadExtensions.Items[i].CheckState = CheckState.Checked;
            }
            this.Cursor = Cursors.Default;
        }

        private void ubtnUncheckAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < (ulvBadExtensions.Items.Count); i++)
            {
                ulvBadExtensions.Items[i].CheckState = CheckState.Unchecked;
            }
            this.Cursor = Cursors.Default;
        }

        private void ulvBadExtensions_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            if (e.Item != null)
            {
                // Copies the activated extension into the editor.
                uteAddExtension.Text = e.Item.Text;
            }
        }

        /// <summary>
        /// Adds the extension to the given list view, then fills its description and icon from
        /// HKEY_CLASSES_ROOT. Returns true on success, false when any SystemException is raised on
        /// the way.
        /// </summary>
        private bool GetFileType(ThisAddIn.ItemExtension ExtItem, UltraListView ulv)
        {
            UltraListViewItem item = null;

            try
            {
                // The extension is both key and visible text of the new item.
                item = ulv.Items.Add(ExtItem.extension, ExtItem.extension);

                if (ExtItem.check)
                {
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }

                string sAppname = string.Empty;
                // HKCR\<ext> default value is the ProgID, HKCR\<ProgID> default value is the
                // readable type name, and HKCR\<ProgID>\Shell\Open\Command holds the launch
                // command. An extension not in the registry keeps only its text, with no icon.
                RegistryKey pRegistryKey = Registry.ClassesRoot.OpenSubKey(ExtItem.extension);

                if (pRegistryKey != null)
                {
                    string sApp = string.Empty;
                    object oType = pRegistryKey.GetValue("");

                    pRegistryKey = Registry.ClassesRoot.OpenSubKey(oType.ToString());

                    oType = pRegistryKey.GetValue("");

                    if (oType == null)
                    {
                        // SubItems[0] is the only subitem column, FileType.
                        item.SubItems[0].Value = "auf diesem Computer nicht installiert";
                    }
                    else
                    {
                        item.SubItems[0].Value = oType;
                        sAppname = oType.ToString();
                    }

                    pRegistryKey = pRegistryKey.OpenSubKey("Shell\\Open\\Command");
                    oType = pRegistryKey.GetValue("");
                    if (oType != null)
                    {
                        // The command is lowercased and its variables expanded. Example:
                        // "\"c:\\prog\\app.exe\" \"%1\"" → c:\prog\app.exe; unquoted
                        // "c:\\win\\notepad.exe %1" is cut after the first "exe" →
                        // c:\win\notepad.exe.
                        sApp = Environment.ExpandEnvironmentVariables(oType.ToString()).ToLower();
                        if (sApp.StartsWith("\""))
                            sApp = sApp.Substring(1, sApp.IndexOf('"', 1) - 1);
                        else if (sApp.Contains("exe"))
                            sApp = sApp.Remove(sApp.IndexOf("exe") + 3);
                        if (!(string.IsNullOrEmpty(Path.GetFileName(sApp))))
                        {
                            // The icon is turned into a bitmap and released at once, so only the
                            // bitmap stays with the item.
                            Icon sysIcon = Icon.ExtractAssociatedIcon(sApp);
                            Bitmap bmp = sysIcon.ToBitmap();
                            sysIcon.Dispose();

                            item.Appearance.Image = bmp;
                        }
                    }
                    else
                    {
                        item.Appearance.Image = SystemIcons.Application.ToBitmap();
                    }

                }

                return true;
            }
            catch (SystemException)
            {
                // When an exception follows a successful Add, the item stays in the list and shows
                // the generic application icon.
                if (item != null)
                    item.Appearance.Image = SystemIcons.Application.ToBitmap();
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the attachment list and the shared attachmentDetailList from the mail folders,
        /// showing progress on the gauge while it runs.
        /// </summary>
        private void FillListViewAttachments()
        {
            this.Cursor = Cursors.WaitCursor;
            // BeginUpdate/EndUpdate keep the list from repainting for each added attachment during
            // the scan.
            ulvAttachments.BeginUpdate();
            ulvAttachments.Items.Clear();
            ulvAttachments.Groups.Clear();

            myGauge = (LinearGauge)ultraGauge.Gauges[0];
            myMarker = myGauge.Scales[0].Markers[0];
            myRange = myGauge.Scales[0].Ranges[0];

            // All subitem columns are made visible first, then the one that matches the current
            // grouping is hidden, since the group header already shows that value.
            foreach (UltraListViewSubItemColumn subCol in ulvAttachments.SubItemColumns)
            {
                subCol.VisibleInDetailsView = DefaultableBoolean.True;
            }

            switch (aktGroupBy)
            {
                case GroupBy.FileType:
                    ulvAttachments.SubItemColumns["FileType"].VisibleInDetailsView = DefaultableBoolean.False;
                    break;
                case GroupBy.Folder:
                    ulvAttachments.SubItemColumns["Folder"].VisibleInDetailsView = DefaultableBoolean.False;
                    break;
                case GroupBy.SenderName:
                    ulvAttachments.SubItemColumns["SenderName"].VisibleInDetailsView = DefaultableBoolean.False;
                    break;
            }

            try
            {
                // A new list replaces the old one, so MouseMove lookups only find attachments from
                // this run.
                Globals.ThisAddIn.attachmentDetailList = new List<ThisAddIn.AttachmentDetail>();

                // Needle and filled range restart at 0 on a 0–100 scale; TickMarker advances them
                // per mail item.
                myMarker.Value = 0d;
                myRange.EndValue = 0;

                ultraGauge.Visible = true;

                Outlook.MAPIFolder fld = Globals.ThisAddIn.Application.Session.Folders.GetFirst();
                // Any exception escaping the scan ends it early; rows added so far stay in the
                // list.
                GetFolderDetails(fld);
            }
            catch
            {
            }

            ulvAttachments.EndUpdate();

            usbStatus.Panels[0].Text = string.Empty;
            ultraGauge.Visible = false;
            this.Cursor = Cursors.Default;

            // Task buttons are enabled once the scan has produced at least one attachment.
            if (ulvAttachments.Items.Count > 0)
            {
                ubtnTaskCheckAll.Enabled = true;
                ubtnTaskUncheckAll.Enabled = true;
                ubtnTaskSaveAll.Enabled = true;
            }
        }

        /// <summary>
        /// Handles one folder, then recurses into its subfolders. A folder whose default item type
        /// is not mail is skipped along with all its subfolders, matching how GetFolders counted
        /// items.
        /// </summary>
        private void GetFolderDetails(Outlook.MAPIFolder fld)
        {
            if (fld.DefaultItemType == Outlook.OlItemType.olMailItem)
            {
                usbStatus.Panels[0].Text = fld.FolderPath;
                this.usbStatus.Refresh();

                foreach (object item in fld.Items)
                {
                    // Ticks once per folder item, mail or not, so the needle tracks the same items
                    // that cntItem counted.
                    this.TickMarker(this.cntItem);

                    if (item is Outlook.MailItem)
                    {
                        Outlook.MailItem mailItem = (Outlook.MailItem)item;
                        if (mailItem != null)
                        {
                            foreach (Outlook.Attachment objAtt in mailItem.Attachments)
                            {
                                try
                                {
                                    Globals.ThisAddIn.attachmentDetail = new ThisAddIn.AttachmentDetail();
                                    // A fresh GUID is the item key and is also stored in the
                                    // detail record, which is how MouseMove finds the detail for a
                                    // hovered row.
                                    UltraListViewItem ulvItem = ulvAttachments.Items.Add(System.Guid.NewGuid().ToString(),objAtt.DisplayName);

                                    // Details füllen
                                    Globals.ThisAddIn.attachmentDetail.guid = ulvItem.Key;
                                    Globals.ThisAddIn.attachmentDetail.attDisplayName = objAtt.DisplayName;
                                    Globals.ThisAddIn.attachmentDetail.attFileName = objAtt.FileName;

                                    Globals.ThisAddIn.attachmentDetail.fldEntryID = fld.EntryID;
                                    Globals.ThisAddIn.attachmentDetail.fldStoreID = fld.StoreID;
                                    Globals.ThisAddIn.attachmentDetail.fldFolderName = fld.Name;
                                    Globals.ThisAddIn.attachmentDetail.fldFolderPath = fld.FolderPath;

                                    Globals.ThisAddIn.attachmentDetail.mailEntryID = mailItem.EntryID;
                                    Globals.ThisAddIn.attachmentDetail.mailReceivedTime = mailItem.ReceivedTime;
                                    Globals.ThisAddIn.attachmentDetail.mailSenderEmailAddress = mailItem.SenderEmailAddress;
                                    Globals.ThisAddIn.attachmentDetail.mailSenderName = mailItem.SenderName;
                                    Globals.ThisAddIn.attachmentDetail.mailSubject = mailItem.Subject;

                                    // The mail's EntryID in Tag is what the save button later
                                    // passes to GetItemFromID.
                                    ulvItem.Tag = mailItem.EntryID;
                                    ulvItem.CheckState = CheckState.Checked;

                                    ulvItem.SubItems["SenderName"].Value = mailItem.SenderName;
                                    ulvItem.SubItems["Folder"].Value = fld.Name;

                                    FileInfo fi = new FileInfo(objAtt.FileName);
                                    // Returns the registry type description, which also becomes
                                    // the group key when grouping by file type.
                                    string _filetype = SetFileType(fi.Extension, ref ulvItem);
                                    Globals.ThisAddIn.attachmentDetail.attFileType = _filetype;
                                    // The detail is built in the shared attachmentDetail field and
                                    // then appended, so that field ends up holding the last
                                    // attachment scanned.
                                    Globals.ThisAddIn.attachmentDetailList.Add(Globals.ThisAddIn.attachmentDetail);

                                    switch (aktGroupBy)
                                    {
                                        case GroupBy.FileType:
                                            if (!(ulvAttachments.Groups.Exists(_filetype)))
                                            {
                                                ulvAttachments.Groups.Add(_filetype, _filetype);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[_filetype];
                                            break;
                                        case GroupBy.SenderName:
                                            if (!(ulvAttachments.Groups.Exists(mailItem.SenderName)))
                                            {
                                                ulvAttachments.Groups.Add(mailItem.SenderName, mailItem.SenderName);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[mailItem.SenderName];

                                            break;
                                        case GroupBy.Folder:
                                            if (!(ulvAttachments.Groups.Exists(fld.FolderPath)))
                                            {
                                                ulvAttachments.Groups.Add(fld.FolderPath, fld.FolderPath);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[fld.FolderPath];
                                            break;
                                        case GroupBy.Register:
                                            // Groups by the first character of the file name, used
                                            // as it stands, so "a.txt" and "A.txt" land in
                                            // different groups.
                                            string _toUpper = objAtt.FileName.Substring(0, 1);
                                            if (!(ulvAttachments.Groups.Exists(_toUpper)))
                                            {
                                                ulvAttachments.Groups.Add(_toUpper, _toUpper);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[_toUpper];

                                            break;
                                        default:
                                            break;
                                    }

                                    // Groups are re-sorted after each attachment so headers stay
                                    // in ascending order however folders are visited.
                                    ulvAttachments.Groups.Sort(Sorting.Ascending);
                                    ulvAttachments.ViewSettingsDetails.AutoFitColumns = AutoFitColumns.ResizeAllColumns;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }

                foreach (Outlook.Folder _fld in fld.Folders)
                {
                    GetFolderDetails(_fld as Outlook.MAPIFolder);
                }
            }
        }

        /// <summary>
        /// Looks up the registry type description and icon for an extension, the same way
        /// GetFileType does, and returns the description ("unbekannt" when none is found). Returns
        /// an empty string and leaves the item untouched when the extension has no registry key.
        /// </summary>
        private string SetFileType(string FileExtension, ref UltraListViewItem ulvItem)
        {
            string _filetype = string.Empty;

            RegistryKey pRegistryKey = Registry.ClassesRoot.OpenSubKey(FileExtension);

            if (pRegistryKey != null)
            {
                try
                {
                    string sApp = string.Empty;
                    object oType = pRegistryKey.GetValue("");

                    pRegistryKey = Registry.ClassesRoot.OpenSubKey(oType.ToString());

                    oType = pRegistryKey.GetValue("");

                    if (oType == null)
                    {
                        ulvItem.SubItems["FileType"].Value = "unbekannt";
                        _filetype = "unbekannt";
                    }
                    else
                    {
                        ulvItem.SubItems["FileType"].Value = oType;
                        _filetype = oType.ToString();
                    }

                    pRegistryKey = pRegistryKey.OpenSubKey("Shell\\Open\\Command");
                    oType = pRegistryKey.GetValue("");
                    if (oType != null)
                    {
                        sApp = Environment.ExpandEnvironmentVariables(oType.ToString()).ToLower();
                        if (sApp.StartsWith("\""))
                            sApp = sApp.Substring(1, sApp.IndexOf('"', 1) - 1);
                        else if (sApp.Contains("exe"))
                            sApp = sApp.Remove(sApp.IndexOf("exe") + 3);
                        if (!(string.IsNullOrEmpty(Path.GetFileName(sApp))))
                        {
                            Icon sysIcon = Icon.ExtractAssociatedIcon(sApp);
                            Bitmap bmp = sysIcon.ToBitmap();
                            sysIcon.Dispose();

                            ulvItem.Appearance.Image = bmp;
                        }
                    }
                    else
                    {
                        ulvItem.Appearance.Image = SystemIcons.Application.ToBitmap();
                    }
                }
                catch (SystemException)
                {
                    // An exception before the description was read still yields "unbekannt"; one
                    // after keeps the description already found.
                    if (_filetype == string.Empty)
                    {
                        ulvItem.SubItems["FileType"].Value = "unbekannt";
                        _filetype = "unbekannt";
                    }
                    ulvItem.Appearance.Image = SystemIcons.Application.ToBitmap();
                }
            }

            return _filetype;

        }

        /// <summary>
        /// Collects the paths of mail folders and sums their item counts into cntItem, recursing
        /// only below mail folders.
        /// </summary>
        private void GetFolders(Outlook.MAPIFolder fld)
        {
            if (fld.DefaultItemType == Outlook.OlItemType.olMailItem)
            {
                mailFolders.Add(fld.FolderPath);
                this.cntItem += fld.Items.Count;

                foreach (Outlook.MAPIFolder _fld in fld.Folders)
                {
                    GetFolders(_fld);
                }
            }
        }

        /// <summary>
        /// Adds 100 / maxValue to the needle and pulls the filled range up to it. With 200 items
        /// each call adds 0.5, so the needle reaches 100 on the 200th tick; refreshing the gauge
        /// each time redraws it inside the blocking loop.
        /// </summary>
        private void TickMarker(int maxValue)
        {
            Double tick = (Double)myMarker.Value;
            tick = tick + (Double)(100d / maxValue);
            myMarker.Value = tick;
            myRange.EndValue = myMarker.Value;
            this.ultraGauge.Refresh();
        }

        private void uosGroupBy_ValueChanged(object sender, EventArgs e)
        {
            // Only records the choice; the list is regrouped when it is next filled.
            aktGroupBy = (GroupBy)uosGroupBy.CheckedIndex;
        }

        private void ubtnFillListView_Click(object sender, EventArgs e)
        {
            // Rescans all folders with the current grouping.
            FillListViewAttachments();
        }

        private void ubtnTaskCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < (ulvAttachments.Items.Count); i++)
            {
                ulvAttachments.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void ubtnTaskUncheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < (ulvAttachments.Items.Count); i++)
            {
                ulvAttachments.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void ubtnTaskSaveAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            myGauge = (LinearGauge)ultraGauge.Gauges[0];
            myMarker = myGauge.Scales[0].Markers[0];
            myRange = myGauge.Scales[0].Ranges[0];

            myMarker.Value = 0d;
            myRange.EndValue = 0;

            int cntAtt = 0;

            // Each checked row is one attachment; a failure on one row skips it and moves on to
            // the next.
            foreach (UltraListViewItem item in ulvAttachments.CheckedItems)
            {
                try
                {
                    // Ticks per checked row: 4 checked rows move the needle 25 each.
                    TickMarker(ulvAttachments.CheckedItems.Count);
                    usbStatus.Panels[0].Text = item.Value.ToString();
                    this.usbStatus.Refresh();

                    // Looks the mail up by the EntryID kept in Tag, with the StoreID of the
                    // session's first store.
                    Outlook.MailItem mailItem = (Outlook.MailItem)Globals.ThisAddIn.Application.Session.GetItemFromID(item.Tag.ToString(), Globals.ThisAddIn.Application.Session.Folders.GetFirst().StoreID);

                    // Hier wird der Basis-Dateioldeordner gesetzt
                    string sSaveRuleFolder = uteSaveFolder.Text + @"\" + item.Group.Text;
                    // Ein Gruppenname (z. B. ein Absendername mit "..\") führt nicht aus dem Speicherordner heraus
                    if (!Path.GetFullPath(sSaveRuleFolder + @"\").StartsWith(Path.GetFullPath(uteSaveFolder.Text + @"\")))
                        sSaveRuleFolder = uteSaveFolder.Text;

                    // Hier wird nach Sonderfällen gesucht
                    foreach (UltraDataRow row in udsSaveRules.Rows)
                    {
                        // Every matching rule overwrites the folder, so the last matching row
                        // wins; the comparison is exact and case-sensitive.
                        if (mailItem.SenderEmailAddress.Equals((string)row.GetCellValue("SenderEmailAddress")))
                        {
                            sSaveRuleFolder = (string)row.GetCellValue("SaveFolder");
                        }
                    }

                    if (!System.IO.Directory.Exists(sSaveRuleFolder))
                    {
                        System.IO.Directory.CreateDirectory(sSaveRuleFolder);
                    }

                    // Hier werde die Anhänge gespeichert
                    foreach (Outlook.Attachment objAtt in mailItem.Attachments.Cast<Outlook.Attachment>().ToList())
                    {
                        // A mail item is matched to the row by display name, so every attachment
                        // of that mail sharing the name is saved.
                        if (item.Value.ToString().Equals(objAtt.DisplayName))
                        {
                            // Only the bare file name is kept, and empty, "." or ".." names are
                            // skipped, so the target stays inside sSaveRuleFolder.
                            string attFileName = Path.GetFileName(objAtt.FileName);
                            if (string.IsNullOrEmpty(attFileName) || attFileName == "." || attFileName == "..")
                                continue;

                            // ThisAddIn.GetFreeFileName gets the folder and bare name, and its
                            // result is the full target path.
                            objAtt.SaveAsFile(ThisAddIn.GetFreeFileName(sSaveRuleFolder, attFileName));
                            cntAtt++;

                            if (uchkTaskDeleteAttachments.Checked)
                            {
                                objAtt.Delete();
                                // Deletion becomes permanent in Outlook only once the mail item is
                                // saved.
                                mailItem.Save();
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            this.Cursor = Cursors.Default;
            usbStatus.Panels[0].Text = string.Empty;
            // The count covers files actually written, not checked rows.
            MessageBox.Show(cntAtt.ToString() + " Anhänge gespeichert.");
        }

        private void ulvAttachments_MouseMove(object sender, MouseEventArgs e)
        {
            UltraListViewItem ulvItem = ulvAttachments.ItemFromPoint(new Point(e.X, e.Y));

            if (ulvItem != null)
            {
                // Finds the detail whose GUID matches the hovered row's key and also stores it as
                // the add-in's current attachmentDetail.
                Globals.ThisAddIn.attachmentDetail = Globals.ThisAddIn.attachmentDetailList.Find(delegate(ThisAddIn.AttachmentDetail ad)
                                           {
                                               return ad.guid == ulvItem.Key;
                                           });

                ulblMailSubject.Text = Globals.ThisAddIn.attachmentDetail.mailSubject;
                ulblMailReceivedTime.Text = Globals.ThisAddIn.attachmentDetail.mailReceivedTime.ToShortDateString() + " " + Globals.ThisAddIn.attachmentDetail.mailReceivedTime.ToShortTimeString();
            }
        }

        private void uchkShowMailDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (uchkShowMailDetails.Checked)
            {
                // Shrinking the list from 470 to 410 pixels lets it end at y 420, uncovering the
                // subject and date labels at y 428 and 449.
                ulvAttachments.Size = new System.Drawing.Size(620, 410);
            }
            else
            {
                ulvAttachments.Size = new System.Drawing.Size(620, 470);
            }
        }

        private void ulvAttachments_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            
        }

        private void ubtnChangeProductID_Click(object sender, EventArgs e)
        {
            // Clearing and enabling the editor lets a new key be typed; each change is checked
            // through TextChanged.
            umeProductID.Text = string.Empty;
            umeProductID.Enabled = true;
        }

        private void umeProductID_TextChanged(object sender, EventArgs e)
        {
            CheckProductID();
        }

        private void CheckProductID()
        {
            // Checked on every keystroke. A Full result stores the key in
            // Properties.Settings.Default.ProductID and locks the editor; Demo only changes the
            // image.
            switch (Globals.ThisAddIn.GetProductType(umeProductID.Text))
            {
                case ThisAddIn.ProgramMode.Demo:
                    upbProductID.Image = Properties.Resources.Unlocked_24_h_t;
                    break;
                case ThisAddIn.ProgramMode.Reduced:
                    break;
                case ThisAddIn.ProgramMode.Full:
                    upbProductID.Image = Properties.Resources.Locked_24_h_t;
                    Properties.Settings.Default.ProductID = umeProductID.Text;
                    umeProductID.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void SetCustomizedStrings_WinGrid()
        {
            // The customizer is reached through a static property, so these strings apply to every
            // grid that reads from it, not only the rules grid.
            ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            rc.SetCustomizedString("DeleteMultipleRowsPrompt", "Sie haben {0} Zeilen zum Löschen markiert. Wollen Sie diese Zeilen löschen?");
            rc.SetCustomizedString("DeleteRowsMessageTitle", "Zeilen löschen");
            rc.SetCustomizedString("DeleteSingleRowPrompt", "Sie haben 1 Zeile zum Löschen markiert. Wollen Sie diese Zeile löschen?");
            rc.SetCustomizedString("DeleteSingleRowMessageTitle", "Zeile löschen");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Contains", "enthält");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotContain", "enthält nicht");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotEndWith", "endet nicht mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotMatch", "paßt nicht zusammen");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotStartWith", "beginnt nicht mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_EndsWith", "endet mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Like", "wie");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Match", "Gleiches");
            rc.SetCustomizedString("RowFilterDropDown_Operator_NotEquals", "Ungleich");
            rc.SetCustomizedString("RowFilterDropDown_Operator_NotLike", "nicht wie");
            rc.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "beginnt mit");
            rc.SetCustomizedString("RowFilterDropDownAllItem", "(Alles)");
            rc.SetCustomizedString("RowFilterDropDownBlanksItem", "(Leer)");
            rc.SetCustomizedString("RowFilterDropDownCustomItem", "(Benutzerdefiniert)");
            rc.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            rc.SetCustomizedString("RowFilterDropDownGreaterThan", "Größer");
            rc.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer oder Gleich");
            rc.SetCustomizedString("RowFilterDropDownLessThan", "Kleiner");
            rc.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner oder Gleich");
            rc.SetCustomizedString("RowFilterDropDownLike", "wie");
            rc.SetCustomizedString("RowFilterDropDownMatch", "Gleich regelmäßiger Ausdruck");
            rc.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(nicht leer)");
            rc.SetCustomizedString("RowFilterDropDownNotEquals", "nicht gleich");
            rc.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            rc.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
            rc.SetCustomizedString("RowFilterPatternCaption", "Unzulässiges Suchmuster");
            rc.SetCustomizedString("RowFilterPatternError", "Muster {0} wurde nicht verstanden. Bitte ein gültiges Muster eingeben.");
            rc.SetCustomizedString("RowFilterPatternException", "Unzulässiges Suchmuster {0}");
            rc.SetCustomizedString("RowFilterRegexError", "Der Ausdruck {0} wurde nicht verstanden. Bitte einen gültigen Ausdruck eingeben.");
            rc.SetCustomizedString("RowFilterRegexErrorCaption", "Ungültiger Ausdruck");
            rc.SetCustomizedString("RowFilterRegexException", "Ungültiger Ausdruck {0}");

            rc.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Hier Klicken, um die Filterkriterien für {0} zu löschen.");
            rc.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Hier klicken, um alle Filterkriterien zu löschen.");

            rc.SetCustomizedString("RowFilterDialogTitlePrefix", "Filterkriterien eingeben für: ");
            rc.SetCustomizedString("RowFilterDialogBlanksItem", "(Leer)");
            rc.SetCustomizedString("RowFilterDialogDBNullItem", "(kein Eintrag)");
            rc.SetCustomizedString("RowFilterDialogEmptyTextItem", "(leerer Text)");
            rc.SetCustomizedString("RowFilterDialogOperandHeaderCaption", "Operand");
            rc.SetCustomizedString("RowFilterDialogOperatorHeaderCaption", "Operator");
            rc.SetCustomizedString("FilterDialogAddConditionButtonText", "Bedingung hinzufügen");
            rc.SetCustomizedString("FilterDialogAndRadioText", "UND-Bedingung");
            rc.SetCustomizedString("FilterDialogCancelButtonText", "&Abbrechen");
            rc.SetCustomizedString("FilterDialogDeleteButtonText", "Bedingung löschen");
            rc.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "&Keine Filter");
            rc.SetCustomizedString("FilterDialogOkButtonText", "&OK");
            rc.SetCustomizedString("FilterDialogOrRadioText", "ODER-Bedingung");

            rc.SetCustomizedString("GroupByButtonToolTip", "Hier klicken um die Sortierrichtung zu wechseln.");
            rc.SetCustomizedString("GroupByBoxDefaultPrompt", "Eine Spaltenüberschrift hierher ziehen, um nach der Spalte zu gruppieren.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptMultiBandCardView", "Drag a column header or card label here to group by that column.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptSingleBandCardView", "Drag a card label here to group by that column.");

            rc.SetCustomizedString("AllRowsFilteredOut", "0 Einträge.");

            // The group-by row caption puts the column caption, value and count together, with the
            // count's noun picked from the three forms given.
            rc.SetCustomizedString("LDR_Layout_mask", "[caption] : [value] ([count] [count,Einträge,Eintrag,Einträge])");
        }
    }
}

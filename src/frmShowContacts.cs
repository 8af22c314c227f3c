/*
 * Lets the user pick one contact from the default Contacts folder, listed with full name and first
 * e-mail address. On OK the picked address goes to Globals.ThisAddIn.mailAddress and the dialog
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Infragistics.Win.UltraWinListView;

namespace OtlExAttachmentsAddIn2007
{
    public partial class frmShowContacts : Form
    {
        public frmShowContacts()
        {
            InitializeComponent();
        }

        private void frmShowContacts_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ulvContacts.Items.Clear();

            Outlook.MAPIFolder fld = Globals.ThisAddIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);
            foreach (object item in fld.Items)
            {
                // Other item types in the folder, such as distribution lists, are left out.
                if (item is Outlook.ContactItem)
                {
                    Outlook.ContactItem contact = (Outlook.ContactItem)item;
                    // A new GUID as the key keeps keys distinct even when two contacts share a
                    // name.
                    UltraListViewItem ulvItem = ulvContacts.Items.Add(System.Guid.NewGuid().ToString(), contact.FullName);
                    ulvItem.SubItems["Email"].Value = contact.Email1Address;
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void ubtnAccept_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (ulvContacts.SelectedItems.Count == 0)
                return;

            Globals.ThisAddIn.mailAddress = ulvContacts.SelectedItems[0].SubItems["Email"].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ulvContacts_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            // A double-click takes the same path as OK.
            ubtnAccept_Click(sender, e);
        }
    }
}

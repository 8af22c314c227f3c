namespace OtlExAttachmentsAddIn2007
{
    partial class frmShowContacts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Email");
            this.ulvContacts = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ubtnAccept = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ulvContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // ulvContacts
            // 
            this.ulvContacts.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ulvContacts.Location = new System.Drawing.Point(12, 12);
            this.ulvContacts.MainColumn.Key = "FullName";
            this.ulvContacts.MainColumn.Text = "Name";
            this.ulvContacts.MainColumn.Width = 180;
            this.ulvContacts.Name = "ulvContacts";
            this.ulvContacts.Size = new System.Drawing.Size(440, 300);
            ultraListViewSubItemColumn1.Key = "Email";
            ultraListViewSubItemColumn1.Text = "E-Mail Adresse";
            ultraListViewSubItemColumn1.Width = 240;
            this.ulvContacts.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ulvContacts.TabIndex = 0;
            this.ulvContacts.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ulvContacts.ViewSettingsDetails.FullRowSelect = true;
            this.ulvContacts.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ulvContacts_ItemDoubleClick);
            // 
            // ubtnAccept
            // 
            this.ubtnAccept.Location = new System.Drawing.Point(266, 322);
            this.ubtnAccept.Name = "ubtnAccept";
            this.ubtnAccept.Size = new System.Drawing.Size(90, 23);
            this.ubtnAccept.TabIndex = 1;
            this.ubtnAccept.Text = "OK";
            this.ubtnAccept.Click += new System.EventHandler(this.ubtnAccept_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(362, 322);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(90, 23);
            this.ubtnCancel.TabIndex = 2;
            this.ubtnCancel.Text = "Abbrechen";
            // 
            // frmShowContacts
            // 
            this.AcceptButton = this.ubtnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(464, 357);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnAccept);
            this.Controls.Add(this.ulvContacts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmShowContacts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakte";
            this.Load += new System.EventHandler(this.frmShowContacts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulvContacts)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinListView.UltraListView ulvContacts;
        private Infragistics.Win.Misc.UltraButton ubtnAccept;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
    }
}

namespace OtlExAttachmentsAddIn2007
{
    partial class frmSettings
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("OpenFolder");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("guid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SenderEmailAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaveFolder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeleteInOutlook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("openContacts", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("openFldBrowser", 1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colApply", 2);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colDelete", 3);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("guid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SenderEmailAddress");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SaveFolder");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DeleteInOutlook");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("FileType");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SenderName");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Folder");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("FileType");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Das Löschen eines Anhangs kann in Outlook NICHT rückgängi gemacht werden!", Infragistics.Win.ToolTipImage.Warning, "ACHTUNG!", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge1 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale1 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle1 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange1 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement1 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
            this.utpcSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbSaveFolder = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteSaveFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugbRules = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnHelpUgbRules = new Infragistics.Win.Misc.UltraButton();
            this.ugSaveRules = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsSaveRules = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblAttantion = new Infragistics.Win.Misc.UltraLabel();
            this.uchkDeleteAttachmentAfterSave = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugSaveType = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosSaveType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugSaveFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosSaveFunction = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.utpcBadExtensions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubtnUncheckAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCheckAll = new Infragistics.Win.Misc.UltraButton();
            this.ulvBadExtensions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.uteAddExtension = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpcTasks = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulvAttachments = new Infragistics.Win.UltraWinListView.UltraListView();
            this.uchkShowMailDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblMailReceivedTime = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMailSubject = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uchkTaskDeleteAttachments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnTaskSaveAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTaskUncheckAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTaskCheckAll = new Infragistics.Win.Misc.UltraButton();
            this.ugbGroupBy = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosGroupBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ubtnTaskFillListView = new Infragistics.Win.Misc.UltraButton();
            this.utpcInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbInfoInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulblInfoLinkRegistration = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ulblInfoHersteller = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInfoCopyright = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInvoProductVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInfoProduct = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbInfoLizenz = new Infragistics.Win.Misc.UltraGroupBox();
            this.upbProductID = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ubtnChangeProductID = new Infragistics.Win.Misc.UltraButton();
            this.umeProductID = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblProgramMode = new Infragistics.Win.Misc.UltraLabel();
            this.ulblProductID = new Infragistics.Win.Misc.UltraLabel();
            this.utcExAttachments = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.usbStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ubtnAccept = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnApply = new Infragistics.Win.Misc.UltraButton();
            this.ultraGauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.utpcSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSaveFolder)).BeginInit();
            this.ugbSaveFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteSaveFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRules)).BeginInit();
            this.ugbRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsSaveRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveType)).BeginInit();
            this.ugSaveType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosSaveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveFunction)).BeginInit();
            this.ugSaveFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosSaveFunction)).BeginInit();
            this.utpcBadExtensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulvBadExtensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAddExtension)).BeginInit();
            this.utpcTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulvAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGroupBy)).BeginInit();
            this.ugbGroupBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosGroupBy)).BeginInit();
            this.utpcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInfoInfo)).BeginInit();
            this.ugbInfoInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInfoLizenz)).BeginInit();
            this.ugbInfoLizenz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcExAttachments)).BeginInit();
            this.utcExAttachments.SuspendLayout();
            this.SuspendLayout();
            // 
            // utpcSettings
            // 
            this.utpcSettings.Controls.Add(this.ugbSaveFolder);
            this.utpcSettings.Controls.Add(this.ugbRules);
            this.utpcSettings.Controls.Add(this.ulblAttantion);
            this.utpcSettings.Controls.Add(this.uchkDeleteAttachmentAfterSave);
            this.utpcSettings.Controls.Add(this.ugSaveType);
            this.utpcSettings.Controls.Add(this.ugSaveFunction);
            this.utpcSettings.Location = new System.Drawing.Point(22, 1);
            this.utpcSettings.Name = "utpcSettings";
            this.utpcSettings.Size = new System.Drawing.Size(785, 485);
            // 
            // ugbSaveFolder
            // 
            this.ugbSaveFolder.Controls.Add(this.uteSaveFolder);
            this.ugbSaveFolder.Location = new System.Drawing.Point(17, 156);
            this.ugbSaveFolder.Name = "ugbSaveFolder";
            this.ugbSaveFolder.Size = new System.Drawing.Size(751, 69);
            this.ugbSaveFolder.TabIndex = 8;
            this.ugbSaveFolder.Text = "Standardordner für die Speicherung der Anhänge";
            this.ugbSaveFolder.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uteSaveFolder
            // 
            appearance1.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Folder_Open_Oblique_16_h_t;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "OpenFolder";
            this.uteSaveFolder.ButtonsRight.Add(editorButton1);
            this.uteSaveFolder.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uteSaveFolder.ImageTransparentColor = System.Drawing.Color.Black;
            this.uteSaveFolder.Location = new System.Drawing.Point(6, 28);
            this.uteSaveFolder.Name = "uteSaveFolder";
            this.uteSaveFolder.Size = new System.Drawing.Size(737, 21);
            this.usbStatus.SetStatusBarText(this.uteSaveFolder, "Klicken Sie rechts auf den Button, um das Ordner-Auswahlfenster zu öffnen.");
            this.uteSaveFolder.TabIndex = 1;
            this.uteSaveFolder.ValueChanged += new System.EventHandler(this.uteSaveFolder_ValueChanged);
            this.uteSaveFolder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteSaveFolder_EditorButtonClick);
            // 
            // ugbRules
            // 
            this.ugbRules.Controls.Add(this.ubtnHelpUgbRules);
            this.ugbRules.Controls.Add(this.ugSaveRules);
            this.ugbRules.Location = new System.Drawing.Point(17, 231);
            this.ugbRules.Name = "ugbRules";
            this.ugbRules.Size = new System.Drawing.Size(751, 240);
            this.ugbRules.TabIndex = 7;
            this.ugbRules.Text = "Ausnahmeregeln für das Speichern der Anhänge";
            this.ugbRules.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ubtnHelpUgbRules
            // 
            appearance2.FontData.SizeInPoints = 7F;
            this.ubtnHelpUgbRules.Appearance = appearance2;
            this.ubtnHelpUgbRules.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ubtnHelpUgbRules.Location = new System.Drawing.Point(727, 0);
            this.ubtnHelpUgbRules.Name = "ubtnHelpUgbRules";
            this.ubtnHelpUgbRules.Size = new System.Drawing.Size(16, 16);
            this.usbStatus.SetStatusBarText(this.ubtnHelpUgbRules, "Ruft die Hilfe zu dieser Gruppe auf.");
            this.ubtnHelpUgbRules.TabIndex = 1;
            this.ubtnHelpUgbRules.Text = "?";
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpUgbRules, ultraToolTipInfo1);
            this.ubtnHelpUgbRules.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ugSaveRules
            // 
            this.ugSaveRules.DataSource = this.udsSaveRules;
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.BackColor2 = System.Drawing.Color.SlateGray;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ugSaveRules.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.Caption = "Anhänge, die von dieser E-Mail kommen,";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 275;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.Caption = "in diesem Ordner speichern.";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 319;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.Image = resources.GetObject("appearance39.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn5.CellButtonAppearance = appearance4;
            ultraGridColumn5.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn5.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn5.Header.Caption = "";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.NullText = "";
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn5.Width = 25;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.Image = resources.GetObject("appearance40.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn6.CellButtonAppearance = appearance5;
            ultraGridColumn6.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn6.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn6.Header.Caption = "";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn6.Width = 25;
            ultraGridColumn7.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.Image = resources.GetObject("appearance41.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellButtonAppearance = appearance6;
            ultraGridColumn7.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn7.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 25;
            ultraGridColumn8.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.Image = resources.GetObject("appearance42.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellButtonAppearance = appearance7;
            ultraGridColumn8.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn8.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn8.Header.Caption = "";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn8.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ugSaveRules.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugSaveRules.DisplayLayout.InterBandSpacing = 10;
            this.ugSaveRules.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSaveRules.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugSaveRules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ugSaveRules.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ugSaveRules.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.None;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ugSaveRules.DisplayLayout.Override.CardAreaAppearance = appearance8;
            this.ugSaveRules.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance9.BackColor2 = System.Drawing.Color.SlateGray;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugSaveRules.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugSaveRules.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.SlateGray;
            appearance10.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugSaveRules.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ugSaveRules.DisplayLayout.Override.RowSelectorWidth = 20;
            this.ugSaveRules.DisplayLayout.Override.RowSpacingAfter = 1;
            this.ugSaveRules.DisplayLayout.Override.RowSpacingBefore = 3;
            appearance11.BackColor = System.Drawing.Color.SlateGray;
            appearance11.ForeColor = System.Drawing.Color.White;
            this.ugSaveRules.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugSaveRules.DisplayLayout.RowConnectorColor = System.Drawing.Color.Gray;
            this.ugSaveRules.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ugSaveRules.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSaveRules.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSaveRules.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugSaveRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugSaveRules.Location = new System.Drawing.Point(6, 19);
            this.ugSaveRules.Name = "ugSaveRules";
            this.ugSaveRules.Size = new System.Drawing.Size(739, 215);
            this.ugSaveRules.TabIndex = 0;
            this.ugSaveRules.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSaveRules_ClickCellButton);
            this.ugSaveRules.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugSaveRules_AfterRowUpdate);
            // 
            // udsSaveRules
            // 
            ultraDataColumn4.DataType = typeof(bool);
            this.udsSaveRules.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // ulblAttantion
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ulblAttantion.Appearance = appearance12;
            this.ulblAttantion.Location = new System.Drawing.Point(368, 131);
            this.ulblAttantion.Name = "ulblAttantion";
            this.ulblAttantion.Size = new System.Drawing.Size(400, 23);
            this.ulblAttantion.TabIndex = 6;
            this.ulblAttantion.Text = "ACHTUNG: Das Löschen kann in Outlook NICHT rückgängig gemacht werden!";
            // 
            // uchkDeleteAttachmentAfterSave
            // 
            this.uchkDeleteAttachmentAfterSave.BackColor = System.Drawing.Color.Transparent;
            this.uchkDeleteAttachmentAfterSave.BackColorInternal = System.Drawing.Color.Transparent;
            this.uchkDeleteAttachmentAfterSave.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.uchkDeleteAttachmentAfterSave.Location = new System.Drawing.Point(17, 126);
            this.uchkDeleteAttachmentAfterSave.Name = "uchkDeleteAttachmentAfterSave";
            this.uchkDeleteAttachmentAfterSave.Size = new System.Drawing.Size(490, 24);
            this.usbStatus.SetStatusBarText(this.uchkDeleteAttachmentAfterSave, "ACHTUNG: Das Löschen kann innerhalb von Outlook NICHT rückgäng gemacht werden!");
            this.uchkDeleteAttachmentAfterSave.TabIndex = 5;
            this.uchkDeleteAttachmentAfterSave.Text = "Der Anhang soll nach dem Speichern in Outlook gelöscht werden. ";
            // 
            // ugSaveType
            // 
            this.ugSaveType.Controls.Add(this.uosSaveType);
            this.ugSaveType.Location = new System.Drawing.Point(271, 17);
            this.ugSaveType.Name = "ugSaveType";
            this.ugSaveType.Size = new System.Drawing.Size(236, 103);
            this.ugSaveType.TabIndex = 4;
            this.ugSaveType.Text = "Art der Ablage";
            this.ugSaveType.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uosSaveType
            // 
            this.uosSaveType.BackColor = System.Drawing.Color.Transparent;
            this.uosSaveType.BackColorInternal = System.Drawing.Color.Transparent;
            this.uosSaveType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosSaveType.CheckedIndex = 0;
            this.uosSaveType.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007RadioButtonGlyphInfo;
            this.uosSaveType.ItemOrigin = new System.Drawing.Point(5, 0);
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Sendername (E-Mail Adresse)";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Dateityp";
            this.uosSaveType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosSaveType.ItemSpacingVertical = 10;
            this.uosSaveType.Location = new System.Drawing.Point(6, 19);
            this.uosSaveType.Name = "uosSaveType";
            this.uosSaveType.Size = new System.Drawing.Size(206, 50);
            this.usbStatus.SetStatusBarText(this.uosSaveType, "Legen Sie fest, auf welche Art die Ablage erfolgen soll.");
            this.uosSaveType.TabIndex = 0;
            this.uosSaveType.Text = "Sendername (E-Mail Adresse)";
            // 
            // ugSaveFunction
            // 
            this.ugSaveFunction.Controls.Add(this.uosSaveFunction);
            this.ugSaveFunction.Location = new System.Drawing.Point(17, 17);
            this.ugSaveFunction.Name = "ugSaveFunction";
            this.ugSaveFunction.Size = new System.Drawing.Size(236, 103);
            this.ugSaveFunction.TabIndex = 3;
            this.ugSaveFunction.Text = "Reaktion bei Eintreffen einer neuen Mail";
            this.ugSaveFunction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uosSaveFunction
            // 
            this.uosSaveFunction.BackColor = System.Drawing.Color.Transparent;
            this.uosSaveFunction.BackColorInternal = System.Drawing.Color.Transparent;
            this.uosSaveFunction.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosSaveFunction.CheckedIndex = 2;
            this.uosSaveFunction.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007RadioButtonGlyphInfo;
            this.uosSaveFunction.ItemOrigin = new System.Drawing.Point(5, 0);
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Anhänge nicht speichern";
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "vor Speichern nachfragen";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Automatisch bei Eingang speichern";
            this.uosSaveFunction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uosSaveFunction.ItemSpacingVertical = 10;
            this.uosSaveFunction.Location = new System.Drawing.Point(6, 19);
            this.uosSaveFunction.Name = "uosSaveFunction";
            this.uosSaveFunction.Size = new System.Drawing.Size(206, 78);
            this.usbStatus.SetStatusBarText(this.uosSaveFunction, "Legen Sie fest, wie bei Eintreffen einer neuen Mail verfahren werden soll.");
            this.uosSaveFunction.TabIndex = 0;
            this.uosSaveFunction.Text = "Automatisch bei Eingang speichern";
            // 
            // utpcBadExtensions
            // 
            this.utpcBadExtensions.Controls.Add(this.ubtnUncheckAll);
            this.utpcBadExtensions.Controls.Add(this.ubtnCheckAll);
            this.utpcBadExtensions.Controls.Add(this.ulvBadExtensions);
            this.utpcBadExtensions.Controls.Add(this.uteAddExtension);
            this.utpcBadExtensions.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcBadExtensions.Name = "utpcBadExtensions";
            this.utpcBadExtensions.Size = new System.Drawing.Size(785, 485);
            // 
            // ubtnUncheckAll
            // 
            appearance13.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Checkbox_Unchecked_16_h_t;
            this.ubtnUncheckAll.Appearance = appearance13;
            this.ubtnUncheckAll.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnUncheckAll.Location = new System.Drawing.Point(642, 60);
            this.ubtnUncheckAll.Name = "ubtnUncheckAll";
            this.ubtnUncheckAll.Size = new System.Drawing.Size(120, 30);
            this.usbStatus.SetStatusBarText(this.ubtnUncheckAll, "Es werden alle Einträge deaktiviert.");
            this.ubtnUncheckAll.TabIndex = 5;
            this.ubtnUncheckAll.Text = "Alle &deaktivieren";
            this.ubtnUncheckAll.Click += new System.EventHandler(this.ubtnUncheckAll_Click);
            // 
            // ubtnCheckAll
            // 
            appearance14.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Checkbox_Checked_16_h_t;
            this.ubtnCheckAll.Appearance = appearance14;
            this.ubtnCheckAll.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnCheckAll.Location = new System.Drawing.Point(642, 22);
            this.ubtnCheckAll.Name = "ubtnCheckAll";
            this.ubtnCheckAll.Size = new System.Drawing.Size(120, 30);
            this.usbStatus.SetStatusBarText(this.ubtnCheckAll, "Es werden alle Einträge aktiviert.");
            this.ubtnCheckAll.TabIndex = 4;
            this.ubtnCheckAll.Text = "Alle &aktivieren";
            this.ubtnCheckAll.Click += new System.EventHandler(this.ubtnCheckAll_Click);
            // 
            // ulvBadExtensions
            // 
            this.ulvBadExtensions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ulvBadExtensions.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ulvBadExtensions.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
            this.ulvBadExtensions.Location = new System.Drawing.Point(10, 10);
            this.ulvBadExtensions.MainColumn.Key = "extension";
            this.ulvBadExtensions.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ulvBadExtensions.MainColumn.Text = "Dateiendung";
            this.ulvBadExtensions.MainColumn.Width = 130;
            this.ulvBadExtensions.Name = "ulvBadExtensions";
            this.ulvBadExtensions.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            this.ulvBadExtensions.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.ulvBadExtensions.Size = new System.Drawing.Size(620, 463);
            this.usbStatus.SetStatusBarText(this.ulvBadExtensions, "Liste der Dateiendungen, die von der Speicherung ausgeschlossen werden sollen.");
            ultraListViewSubItemColumn1.Key = "FileType";
            ultraListViewSubItemColumn1.Text = "Anwendung";
            ultraListViewSubItemColumn1.Width = 470;
            this.ulvBadExtensions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ulvBadExtensions.TabIndex = 2;
            this.ulvBadExtensions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ulvBadExtensions.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.ulvBadExtensions.ViewSettingsDetails.ColumnAutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
            this.ulvBadExtensions.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.Office2007;
            this.ulvBadExtensions.ViewSettingsDetails.FullRowSelect = true;
            this.ulvBadExtensions.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            this.ulvBadExtensions.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ulvBadExtensions_ItemActivated);
            // 
            // uteAddExtension
            // 
            appearance15.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Green_Plus_16_h_t;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton2.Appearance = appearance15;
            editorButton2.Key = "Add";
            appearance16.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Red_Delete_16_h_t;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton3.Appearance = appearance16;
            editorButton3.Key = "Delete";
            this.uteAddExtension.ButtonsRight.Add(editorButton2);
            this.uteAddExtension.ButtonsRight.Add(editorButton3);
            this.uteAddExtension.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uteAddExtension.ImageTransparentColor = System.Drawing.Color.Black;
            this.uteAddExtension.Location = new System.Drawing.Point(642, 109);
            this.uteAddExtension.Name = "uteAddExtension";
            this.uteAddExtension.Size = new System.Drawing.Size(121, 21);
            this.usbStatus.SetStatusBarText(this.uteAddExtension, "Fügen Sie neue Einträge hinzu, oder Löschen vorhandene Einträge.");
            this.uteAddExtension.TabIndex = 1;
            this.uteAddExtension.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteAddExtension_KeyDown);
            this.uteAddExtension.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAddExtension_EditorButtonClick);
            // 
            // utpcTasks
            // 
            this.utpcTasks.Controls.Add(this.ulvAttachments);
            this.utpcTasks.Controls.Add(this.uchkShowMailDetails);
            this.utpcTasks.Controls.Add(this.ulblMailReceivedTime);
            this.utpcTasks.Controls.Add(this.ulblMailSubject);
            this.utpcTasks.Controls.Add(this.ultraLabel2);
            this.utpcTasks.Controls.Add(this.ultraLabel1);
            this.utpcTasks.Controls.Add(this.uchkTaskDeleteAttachments);
            this.utpcTasks.Controls.Add(this.ubtnTaskSaveAll);
            this.utpcTasks.Controls.Add(this.ubtnTaskUncheckAll);
            this.utpcTasks.Controls.Add(this.ubtnTaskCheckAll);
            this.utpcTasks.Controls.Add(this.ugbGroupBy);
            this.utpcTasks.Controls.Add(this.ubtnTaskFillListView);
            this.utpcTasks.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTasks.Name = "utpcTasks";
            this.utpcTasks.Size = new System.Drawing.Size(785, 485);
            // 
            // ulvAttachments
            // 
            this.ulvAttachments.GroupHeaderMargins.Bottom = 15;
            this.ulvAttachments.GroupHeaderMargins.Top = 15;
            this.ulvAttachments.Location = new System.Drawing.Point(10, 10);
            this.ulvAttachments.MainColumn.Key = "FileName";
            this.ulvAttachments.MainColumn.Text = "Dateiname";
            this.ulvAttachments.MainColumn.VisiblePositionInDetailsView = 0;
            this.ulvAttachments.MainColumn.Width = 150;
            this.ulvAttachments.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulvAttachments.Name = "ulvAttachments";
            this.ulvAttachments.Size = new System.Drawing.Size(620, 470);
            ultraListViewSubItemColumn2.Key = "SenderName";
            ultraListViewSubItemColumn2.Text = "Absender";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn2.Width = 120;
            ultraListViewSubItemColumn3.Key = "Folder";
            ultraListViewSubItemColumn3.Text = "Ordner";
            ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 3;
            ultraListViewSubItemColumn3.Width = 140;
            ultraListViewSubItemColumn4.Key = "FileType";
            ultraListViewSubItemColumn4.Text = "Anwendung";
            ultraListViewSubItemColumn4.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn4.Width = 200;
            this.ulvAttachments.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.ulvAttachments.TabIndex = 0;
            this.ulvAttachments.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ulvAttachments.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.ulvAttachments.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.Office2007;
            this.ulvAttachments.ViewSettingsDetails.FullRowSelect = true;
            this.ulvAttachments.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            this.ulvAttachments.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ulvAttachments_MouseMove);
            this.ulvAttachments.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ulvAttachments_ItemDoubleClick);
            // 
            // uchkShowMailDetails
            // 
            this.uchkShowMailDetails.BackColor = System.Drawing.Color.Transparent;
            this.uchkShowMailDetails.BackColorInternal = System.Drawing.Color.Transparent;
            this.uchkShowMailDetails.Location = new System.Drawing.Point(637, 460);
            this.uchkShowMailDetails.Name = "uchkShowMailDetails";
            this.uchkShowMailDetails.Size = new System.Drawing.Size(141, 20);
            this.uchkShowMailDetails.TabIndex = 14;
            this.uchkShowMailDetails.Text = "E-Mail Details anzeigen";
            this.uchkShowMailDetails.CheckedChanged += new System.EventHandler(this.uchkShowMailDetails_CheckedChanged);
            // 
            // ulblMailReceivedTime
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ulblMailReceivedTime.Appearance = appearance17;
            this.ulblMailReceivedTime.Location = new System.Drawing.Point(72, 449);
            this.ulblMailReceivedTime.Name = "ulblMailReceivedTime";
            this.ulblMailReceivedTime.Size = new System.Drawing.Size(225, 23);
            this.ulblMailReceivedTime.TabIndex = 13;
            // 
            // ulblMailSubject
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ulblMailSubject.Appearance = appearance18;
            this.ulblMailSubject.Location = new System.Drawing.Point(72, 428);
            this.ulblMailSubject.Name = "ulblMailSubject";
            this.ulblMailSubject.Size = new System.Drawing.Size(558, 23);
            this.ulblMailSubject.TabIndex = 12;
            // 
            // ultraLabel2
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance19;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 449);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Datum:";
            // 
            // ultraLabel1
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance20;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 428);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Betreff:";
            // 
            // uchkTaskDeleteAttachments
            // 
            this.uchkTaskDeleteAttachments.BackColor = System.Drawing.Color.Transparent;
            this.uchkTaskDeleteAttachments.BackColorInternal = System.Drawing.Color.Transparent;
            this.uchkTaskDeleteAttachments.Location = new System.Drawing.Point(637, 311);
            this.uchkTaskDeleteAttachments.Name = "uchkTaskDeleteAttachments";
            this.uchkTaskDeleteAttachments.Size = new System.Drawing.Size(141, 41);
            this.uchkTaskDeleteAttachments.TabIndex = 9;
            this.uchkTaskDeleteAttachments.Text = "Anhänge nach der Speicherung löschen";
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
            ultraToolTipInfo2.ToolTipText = "Das Löschen eines Anhangs kann in Outlook NICHT rückgängi gemacht werden!";
            ultraToolTipInfo2.ToolTipTitle = "ACHTUNG!";
            this.ultraToolTipManager1.SetUltraToolTip(this.uchkTaskDeleteAttachments, ultraToolTipInfo2);
            // 
            // ubtnTaskSaveAll
            // 
            appearance21.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Save_All_16_h_t;
            this.ubtnTaskSaveAll.Appearance = appearance21;
            this.ubtnTaskSaveAll.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnTaskSaveAll.Location = new System.Drawing.Point(640, 274);
            this.ubtnTaskSaveAll.Name = "ubtnTaskSaveAll";
            this.ubtnTaskSaveAll.Size = new System.Drawing.Size(138, 30);
            this.ubtnTaskSaveAll.TabIndex = 8;
            this.ubtnTaskSaveAll.Text = "Anhänge speichern";
            this.ubtnTaskSaveAll.Click += new System.EventHandler(this.ubtnTaskSaveAll_Click);
            // 
            // ubtnTaskUncheckAll
            // 
            appearance22.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Checkbox_Unchecked_16_h_t;
            this.ubtnTaskUncheckAll.Appearance = appearance22;
            this.ubtnTaskUncheckAll.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnTaskUncheckAll.Location = new System.Drawing.Point(640, 220);
            this.ubtnTaskUncheckAll.Name = "ubtnTaskUncheckAll";
            this.ubtnTaskUncheckAll.Size = new System.Drawing.Size(138, 30);
            this.usbStatus.SetStatusBarText(this.ubtnTaskUncheckAll, "Es werden alle Einträge deaktiviert.");
            this.ubtnTaskUncheckAll.TabIndex = 7;
            this.ubtnTaskUncheckAll.Text = "Alle &deaktivieren";
            this.ubtnTaskUncheckAll.Click += new System.EventHandler(this.ubtnTaskUncheckAll_Click);
            // 
            // ubtnTaskCheckAll
            // 
            appearance23.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Checkbox_Checked_16_h_t;
            this.ubtnTaskCheckAll.Appearance = appearance23;
            this.ubtnTaskCheckAll.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnTaskCheckAll.Location = new System.Drawing.Point(640, 184);
            this.ubtnTaskCheckAll.Name = "ubtnTaskCheckAll";
            this.ubtnTaskCheckAll.Size = new System.Drawing.Size(138, 30);
            this.usbStatus.SetStatusBarText(this.ubtnTaskCheckAll, "Es werden alle Einträge aktiviert.");
            this.ubtnTaskCheckAll.TabIndex = 6;
            this.ubtnTaskCheckAll.Text = "Alle &aktivieren";
            this.ubtnTaskCheckAll.Click += new System.EventHandler(this.ubtnTaskCheckAll_Click);
            // 
            // ugbGroupBy
            // 
            this.ugbGroupBy.Controls.Add(this.uosGroupBy);
            this.ugbGroupBy.Location = new System.Drawing.Point(640, 10);
            this.ugbGroupBy.Name = "ugbGroupBy";
            this.ugbGroupBy.Size = new System.Drawing.Size(138, 113);
            this.ugbGroupBy.TabIndex = 3;
            this.ugbGroupBy.Text = "Gruppieren nach";
            this.ugbGroupBy.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uosGroupBy
            // 
            this.uosGroupBy.BackColor = System.Drawing.Color.Transparent;
            this.uosGroupBy.BackColorInternal = System.Drawing.Color.Transparent;
            this.uosGroupBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosGroupBy.CheckedIndex = 0;
            this.uosGroupBy.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007RadioButtonGlyphInfo;
            this.uosGroupBy.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem6.DataValue = 0;
            valueListItem6.DisplayText = "Anwendung";
            valueListItem7.DataValue = 1;
            valueListItem7.DisplayText = "Absender";
            valueListItem8.DataValue = 2;
            valueListItem8.DisplayText = "Ordner";
            valueListItem9.DataValue = 3;
            valueListItem9.DisplayText = "Dateiname (A-Z)";
            this.uosGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uosGroupBy.ItemSpacingVertical = 5;
            this.uosGroupBy.Location = new System.Drawing.Point(6, 20);
            this.uosGroupBy.Name = "uosGroupBy";
            this.uosGroupBy.Size = new System.Drawing.Size(108, 88);
            this.uosGroupBy.TabIndex = 1;
            this.uosGroupBy.Text = "Anwendung";
            this.uosGroupBy.ValueChanged += new System.EventHandler(this.uosGroupBy_ValueChanged);
            // 
            // ubtnTaskFillListView
            // 
            appearance24.Image = global::OtlExAttachmentsAddIn2007.Properties.Resources.Refresh_16_n_t;
            this.ubtnTaskFillListView.Appearance = appearance24;
            this.ubtnTaskFillListView.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnTaskFillListView.Location = new System.Drawing.Point(640, 129);
            this.ubtnTaskFillListView.Name = "ubtnTaskFillListView";
            this.ubtnTaskFillListView.Size = new System.Drawing.Size(138, 30);
            this.ubtnTaskFillListView.TabIndex = 2;
            this.ubtnTaskFillListView.Text = "&Aktualisieren";
            this.ubtnTaskFillListView.Click += new System.EventHandler(this.ubtnFillListView_Click);
            // 
            // utpcInfo
            // 
            this.utpcInfo.Controls.Add(this.ugbInfoInfo);
            this.utpcInfo.Controls.Add(this.ugbInfoLizenz);
            this.utpcInfo.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcInfo.Name = "utpcInfo";
            this.utpcInfo.Size = new System.Drawing.Size(785, 485);
            // 
            // ugbInfoInfo
            // 
            this.ugbInfoInfo.Controls.Add(this.ulblInfoLinkRegistration);
            this.ugbInfoInfo.Controls.Add(this.ulblInfoHersteller);
            this.ugbInfoInfo.Controls.Add(this.ultraLabel9);
            this.ugbInfoInfo.Controls.Add(this.ulblInfoCopyright);
            this.ugbInfoInfo.Controls.Add(this.ultraLabel7);
            this.ugbInfoInfo.Controls.Add(this.ulblInvoProductVersion);
            this.ugbInfoInfo.Controls.Add(this.ultraLabel5);
            this.ugbInfoInfo.Controls.Add(this.ulblInfoProduct);
            this.ugbInfoInfo.Controls.Add(this.ultraLabel3);
            this.ugbInfoInfo.Location = new System.Drawing.Point(12, 127);
            this.ugbInfoInfo.Name = "ugbInfoInfo";
            this.ugbInfoInfo.Size = new System.Drawing.Size(551, 346);
            this.ugbInfoInfo.TabIndex = 4;
            this.ugbInfoInfo.Text = "Informationen";
            this.ugbInfoInfo.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ulblInfoLinkRegistration
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ulblInfoLinkRegistration.Appearance = appearance25;
            this.ulblInfoLinkRegistration.Location = new System.Drawing.Point(6, 274);
            this.ulblInfoLinkRegistration.Name = "ulblInfoLinkRegistration";
            this.ulblInfoLinkRegistration.Size = new System.Drawing.Size(537, 23);
            this.usbStatus.SetStatusBarText(this.ulblInfoLinkRegistration, "Klicken Sie auf diesen Link, um zu der Registrationsseite zu wechseln.");
            this.ulblInfoLinkRegistration.TabIndex = 9;
            this.ulblInfoLinkRegistration.TabStop = true;
            this.ulblInfoLinkRegistration.UnderlineLinks = Infragistics.Win.FormattedLinkLabel.UnderlineLink.WhenHovered;
            this.ulblInfoLinkRegistration.Value = "<a href=\"http://www.brivorio.example/service/swregotlexatt.html\"> Registrieren Sie diese Software, um Updates und Informationen über die Weiterentwicklung zu erhalten...</a>";
            // 
            // ulblInfoHersteller
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ulblInfoHersteller.Appearance = appearance26;
            this.ulblInfoHersteller.Location = new System.Drawing.Point(114, 119);
            this.ulblInfoHersteller.Name = "ulblInfoHersteller";
            this.ulblInfoHersteller.Size = new System.Drawing.Size(361, 113);
            this.ulblInfoHersteller.TabIndex = 7;
            this.ulblInfoHersteller.Text = "ultraLabel10";
            // 
            // ultraLabel9
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance27;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 119);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel9.TabIndex = 6;
            this.ultraLabel9.Text = "Hersteller:";
            // 
            // ulblInfoCopyright
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ulblInfoCopyright.Appearance = appearance28;
            this.ulblInfoCopyright.Location = new System.Drawing.Point(114, 89);
            this.ulblInfoCopyright.Name = "ulblInfoCopyright";
            this.ulblInfoCopyright.Size = new System.Drawing.Size(361, 23);
            this.ulblInfoCopyright.TabIndex = 5;
            this.ulblInfoCopyright.Text = "ultraLabel8";
            // 
            // ultraLabel7
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance29;
            this.ultraLabel7.Location = new System.Drawing.Point(7, 89);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Copyright:";
            // 
            // ulblInvoProductVersion
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ulblInvoProductVersion.Appearance = appearance30;
            this.ulblInvoProductVersion.Location = new System.Drawing.Point(114, 59);
            this.ulblInvoProductVersion.Name = "ulblInvoProductVersion";
            this.ulblInvoProductVersion.Size = new System.Drawing.Size(361, 23);
            this.ulblInvoProductVersion.TabIndex = 3;
            this.ulblInvoProductVersion.Text = "ultraLabel6";
            // 
            // ultraLabel5
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance31;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 59);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Version";
            // 
            // ulblInfoProduct
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ulblInfoProduct.Appearance = appearance32;
            this.ulblInfoProduct.Location = new System.Drawing.Point(114, 29);
            this.ulblInfoProduct.Name = "ulblInfoProduct";
            this.ulblInfoProduct.Size = new System.Drawing.Size(361, 23);
            this.ulblInfoProduct.TabIndex = 1;
            this.ulblInfoProduct.Text = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance33;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 29);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Produkt:";
            // 
            // ugbInfoLizenz
            // 
            this.ugbInfoLizenz.Controls.Add(this.upbProductID);
            this.ugbInfoLizenz.Controls.Add(this.ubtnChangeProductID);
            this.ugbInfoLizenz.Controls.Add(this.umeProductID);
            this.ugbInfoLizenz.Controls.Add(this.ulblProgramMode);
            this.ugbInfoLizenz.Controls.Add(this.ulblProductID);
            this.ugbInfoLizenz.Location = new System.Drawing.Point(12, 14);
            this.ugbInfoLizenz.Name = "ugbInfoLizenz";
            this.ugbInfoLizenz.Size = new System.Drawing.Size(551, 107);
            this.ugbInfoLizenz.TabIndex = 3;
            this.ugbInfoLizenz.Text = "Lizenz";
            this.ugbInfoLizenz.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // upbProductID
            // 
            this.upbProductID.BackColor = System.Drawing.Color.Transparent;
            this.upbProductID.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbProductID.ImageTransparentColor = System.Drawing.Color.Black;
            this.upbProductID.Location = new System.Drawing.Point(288, 32);
            this.upbProductID.Name = "upbProductID";
            this.upbProductID.Size = new System.Drawing.Size(24, 24);
            this.upbProductID.TabIndex = 4;
            // 
            // ubtnChangeProductID
            // 
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnChangeProductID.Appearance = appearance34;
            this.ubtnChangeProductID.ImageTransparentColor = System.Drawing.Color.Black;
            this.ubtnChangeProductID.Location = new System.Drawing.Point(318, 32);
            this.ubtnChangeProductID.Name = "ubtnChangeProductID";
            this.ubtnChangeProductID.Size = new System.Drawing.Size(179, 24);
            this.ubtnChangeProductID.TabIndex = 3;
            this.ubtnChangeProductID.Text = "Produktschlüssel ändern";
            this.ubtnChangeProductID.Click += new System.EventHandler(this.ubtnChangeProductID_Click);
            // 
            // umeProductID
            // 
            this.umeProductID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.umeProductID.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.umeProductID.Enabled = false;
            this.umeProductID.ImageTransparentColor = System.Drawing.Color.Black;
            this.umeProductID.InputMask = ">&&&&&-&&&&&-&&&&&-&&&&&-&&&&&";
            this.umeProductID.Location = new System.Drawing.Point(97, 34);
            this.umeProductID.Name = "umeProductID";
            this.umeProductID.Size = new System.Drawing.Size(185, 20);
            this.umeProductID.TabIndex = 2;
            this.umeProductID.Text = "------------------------";
            this.umeProductID.TextChanged += new System.EventHandler(this.umeProductID_TextChanged);
            // 
            // ulblProgramMode
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextVAlignAsString = "Bottom";
            this.ulblProgramMode.Appearance = appearance35;
            this.ulblProgramMode.Location = new System.Drawing.Point(6, 60);
            this.ulblProgramMode.Name = "ulblProgramMode";
            this.ulblProgramMode.Size = new System.Drawing.Size(491, 23);
            this.ulblProgramMode.TabIndex = 1;
            this.ulblProgramMode.Text = "Aktueller Programmmodus:";
            // 
            // ulblProductID
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextVAlignAsString = "Bottom";
            this.ulblProductID.Appearance = appearance36;
            this.ulblProductID.Location = new System.Drawing.Point(6, 28);
            this.ulblProductID.Name = "ulblProductID";
            this.ulblProductID.Size = new System.Drawing.Size(140, 23);
            this.ulblProductID.TabIndex = 0;
            this.ulblProductID.Text = "Lizenschlüssel:";
            // 
            // utcExAttachments
            // 
            this.utcExAttachments.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcExAttachments.Controls.Add(this.utpcSettings);
            this.utcExAttachments.Controls.Add(this.utpcBadExtensions);
            this.utcExAttachments.Controls.Add(this.utpcTasks);
            this.utcExAttachments.Controls.Add(this.utpcInfo);
            this.utcExAttachments.Location = new System.Drawing.Point(12, 12);
            this.utcExAttachments.MinTabWidth = 115;
            this.utcExAttachments.Name = "utcExAttachments";
            this.utcExAttachments.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcExAttachments.Size = new System.Drawing.Size(808, 487);
            this.utcExAttachments.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utcExAttachments.TabIndex = 0;
            this.utcExAttachments.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.Key = "Settings";
            ultraTab1.TabPage = this.utpcSettings;
            ultraTab1.Text = "Einstellungen";
            ultraTab2.Key = "BadExtensions";
            ultraTab2.TabPage = this.utpcBadExtensions;
            ultraTab2.Text = "Ausschlussfilter";
            ultraTab3.Key = "Tasks";
            ultraTab3.TabPage = this.utpcTasks;
            ultraTab3.Text = "Aktionen";
            ultraTab4.Key = "Info";
            ultraTab4.TabPage = this.utpcInfo;
            ultraTab4.Text = "Info";
            this.utcExAttachments.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utcExAttachments.TabSize = new System.Drawing.Size(80, 0);
            this.utcExAttachments.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.utcExAttachments.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.utcExAttachments_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(785, 485);
            // 
            // usbStatus
            // 
            this.usbStatus.Location = new System.Drawing.Point(0, 543);
            this.usbStatus.Name = "usbStatus";
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            ultraStatusPanel1.Width = 550;
            this.usbStatus.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.usbStatus.Size = new System.Drawing.Size(832, 23);
            this.usbStatus.TabIndex = 1;
            this.usbStatus.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // ubtnAccept
            // 
            this.ubtnAccept.Location = new System.Drawing.Point(538, 514);
            this.ubtnAccept.Name = "ubtnAccept";
            this.ubtnAccept.Size = new System.Drawing.Size(90, 23);
            this.ubtnAccept.TabIndex = 2;
            this.ubtnAccept.Text = "OK";
            this.ubtnAccept.Click += new System.EventHandler(this.ubtnAccept_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(634, 514);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(90, 23);
            this.ubtnCancel.TabIndex = 3;
            this.ubtnCancel.Text = "Abbrechen";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnApply
            // 
            this.ubtnApply.Location = new System.Drawing.Point(729, 514);
            this.ubtnApply.Name = "ubtnApply";
            this.ubtnApply.Size = new System.Drawing.Size(90, 23);
            this.ubtnApply.TabIndex = 6;
            this.ubtnApply.Text = "Ü&bernehmen";
            this.ubtnApply.Click += new System.EventHandler(this.ubtnApply_Click);
            // 
            // ultraGauge
            // 
            numericAxis1.EndValue = 100;
            numericAxis1.TickmarkInterval = 10;
            linearGaugeScale1.Axes.Add(numericAxis1);
            simpleGradientBrushElement1.EndColor = System.Drawing.Color.Transparent;
            simpleGradientBrushElement1.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.Vertical;
            simpleGradientBrushElement1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(225)))), ((int)(((byte)(244)))));
            linearGaugeScale1.BrushElements.Add(simpleGradientBrushElement1);
            solidFillBrushElement1.Color = System.Drawing.Color.Black;
            linearGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement1);
            linearGaugeScale1.Labels.Extent = 36;
            linearGaugeScale1.Labels.PostInitial = 10;
            linearGaugeScale1.Labels.PreTerminal = 8;
            solidFillBrushElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(62)))));
            linearGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement2);
            linearGaugeScale1.MajorTickmarks.PostInitial = 10;
            linearGaugeScale1.MajorTickmarks.PreTerminal = 10;
            linearGaugeScale1.MajorTickmarks.StartExtent = 73;
            linearGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            solidFillBrushElement3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(77)))), ((int)(((byte)(0)))));
            linearGaugeNeedle1.BrushElements.Add(solidFillBrushElement3);
            linearGaugeNeedle1.MidExtent = -100;
            linearGaugeNeedle1.StartWidth = 0;
            linearGaugeNeedle1.Value = 50;
            linearGaugeScale1.Markers.Add(linearGaugeNeedle1);
            linearGaugeScale1.MinorTickmarks.Frequency = 5;
            solidFillBrushElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(148)))));
            linearGaugeRange1.BrushElements.Add(solidFillBrushElement4);
            linearGaugeRange1.EndValue = 50;
            linearGaugeRange1.InnerExtent = 0;
            linearGaugeRange1.StartValue = 0;
            solidFillBrushElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(214)))), ((int)(((byte)(237)))));
            strokeElement1.BrushElements.Add(solidFillBrushElement5);
            linearGaugeRange1.StrokeElement = strokeElement1;
            linearGaugeScale1.Ranges.Add(linearGaugeRange1);
            linearGaugeScale1.StartExtent = 5;
            strokeElement2.Thickness = 0;
            linearGaugeScale1.StrokeElement = strokeElement2;
            linearGauge1.Scales.Add(linearGaugeScale1);
            this.ultraGauge.Gauges.Add(linearGauge1);
            this.ultraGauge.Location = new System.Drawing.Point(21, 504);
            this.ultraGauge.Name = "ultraGauge";
            this.ultraGauge.Size = new System.Drawing.Size(500, 27);
            this.ultraGauge.TabIndex = 15;
            this.ultraGauge.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 10000;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.ubtnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(832, 566);
            this.Controls.Add(this.ultraGauge);
            this.Controls.Add(this.ubtnApply);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnAccept);
            this.Controls.Add(this.usbStatus);
            this.Controls.Add(this.utcExAttachments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "brivorio - Outlook ExAttachments";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.utpcSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSaveFolder)).EndInit();
            this.ugbSaveFolder.ResumeLayout(false);
            this.ugbSaveFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteSaveFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRules)).EndInit();
            this.ugbRules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsSaveRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveType)).EndInit();
            this.ugSaveType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosSaveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSaveFunction)).EndInit();
            this.ugSaveFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosSaveFunction)).EndInit();
            this.utpcBadExtensions.ResumeLayout(false);
            this.utpcBadExtensions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulvBadExtensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAddExtension)).EndInit();
            this.utpcTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulvAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGroupBy)).EndInit();
            this.ugbGroupBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosGroupBy)).EndInit();
            this.utpcInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInfoInfo)).EndInit();
            this.ugbInfoInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInfoLizenz)).EndInit();
            this.ugbInfoLizenz.ResumeLayout(false);
            this.ugbInfoLizenz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcExAttachments)).EndInit();
            this.utcExAttachments.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcExAttachments;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbStatus;
        private Infragistics.Win.Misc.UltraButton ubtnAccept;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcSettings;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteSaveFolder;
        private Infragistics.Win.Misc.UltraGroupBox ugSaveType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSaveType;
        private Infragistics.Win.Misc.UltraGroupBox ugSaveFunction;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSaveFunction;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcBadExtensions;
        private Infragistics.Win.UltraWinListView.UltraListView ulvBadExtensions;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAddExtension;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcTasks;
        private Infragistics.Win.Misc.UltraButton ubtnUncheckAll;
        private Infragistics.Win.Misc.UltraButton ubtnCheckAll;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkDeleteAttachmentAfterSave;
        private Infragistics.Win.Misc.UltraButton ubtnApply;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcInfo;
        private Infragistics.Win.Misc.UltraLabel ulblProgramMode;
        private Infragistics.Win.Misc.UltraLabel ulblProductID;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeProductID;
        private Infragistics.Win.Misc.UltraGroupBox ugbInfoLizenz;
        private Infragistics.Win.Misc.UltraButton ubtnChangeProductID;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbProductID;
        private Infragistics.Win.Misc.UltraLabel ulblAttantion;
        private Infragistics.Win.UltraWinListView.UltraListView ulvAttachments;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGroupBy;
        private Infragistics.Win.Misc.UltraButton ubtnTaskFillListView;
        private Infragistics.Win.Misc.UltraGroupBox ugbGroupBy;
        private Infragistics.Win.Misc.UltraButton ubtnTaskUncheckAll;
        private Infragistics.Win.Misc.UltraButton ubtnTaskCheckAll;
        private Infragistics.Win.Misc.UltraButton ubtnTaskSaveAll;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkTaskDeleteAttachments;
        private Infragistics.Win.Misc.UltraLabel ulblMailReceivedTime;
        private Infragistics.Win.Misc.UltraLabel ulblMailSubject;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkShowMailDetails;
        private Infragistics.Win.UltraWinGauge.UltraGauge ultraGauge;
        private Infragistics.Win.Misc.UltraGroupBox ugbInfoInfo;
        private Infragistics.Win.Misc.UltraLabel ulblInfoHersteller;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ulblInfoCopyright;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ulblInvoProductVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ulblInfoProduct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ulblInfoLinkRegistration;
        private Infragistics.Win.Misc.UltraGroupBox ugbRules;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsSaveRules;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSaveRules;
        private Infragistics.Win.Misc.UltraButton ubtnHelpUgbRules;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraGroupBox ugbSaveFolder;
    }
}

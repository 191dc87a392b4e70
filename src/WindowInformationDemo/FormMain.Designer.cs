namespace WindowInformationDemo
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method of designer mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.windowInformation = new Greatis.Nostalgia.WindowInformation();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonFind = new System.Windows.Forms.Button();
            this.checkBoxExact = new System.Windows.Forms.CheckBox();
            this.textBoxTextSearch = new System.Windows.Forms.TextBox();
            this.checkBoxText = new System.Windows.Forms.CheckBox();
            this.textBoxClassNameSearch = new System.Windows.Forms.TextBox();
            this.checkBoxClassName = new System.Windows.Forms.CheckBox();
            this.radioGroupKind = new Greatis.Nostalgia.RadioGroup();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.groupBoxEdit = new System.Windows.Forms.GroupBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.textBoxWidth = new System.Windows.Forms.TextBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.textBoxTop = new System.Windows.Forms.TextBox();
            this.labelTop = new System.Windows.Forms.Label();
            this.textBoxLeft = new System.Windows.Forms.TextBox();
            this.labelLeft = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.labelText = new System.Windows.Forms.Label();
            this.checkBoxStayOnTop = new System.Windows.Forms.CheckBox();
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxVisible = new System.Windows.Forms.CheckBox();
            this.radioGroupWindowState = new Greatis.Nostalgia.RadioGroup();
            this.checkBoxEnableEdit = new System.Windows.Forms.CheckBox();
            this.listViewDetails = new System.Windows.Forms.ListView();
            this.columnHeaderDetailsName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDetailsValue = new System.Windows.Forms.ColumnHeader();
            this.listViewWindows = new System.Windows.Forms.ListView();
            this.columnHeaderClass = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderText = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLeft = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTop = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWidth = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHeight = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelSearch.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.groupBoxEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowInformation
            // 
            this.windowInformation.WindowAdded += new Greatis.Nostalgia.SystemWindowEventHandler(this.windowInformation_WindowAdded);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.labelResult);
            this.panelSearch.Controls.Add(this.buttonFind);
            this.panelSearch.Controls.Add(this.checkBoxExact);
            this.panelSearch.Controls.Add(this.textBoxTextSearch);
            this.panelSearch.Controls.Add(this.checkBoxText);
            this.panelSearch.Controls.Add(this.textBoxClassNameSearch);
            this.panelSearch.Controls.Add(this.checkBoxClassName);
            this.panelSearch.Controls.Add(this.radioGroupKind);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(649, 112);
            this.panelSearch.TabIndex = 0;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(358, 82);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(93, 13);
            this.labelResult.TabIndex = 7;
            this.labelResult.Text = "0 window(s) found";
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(359, 44);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(106, 23);
            this.buttonFind.TabIndex = 6;
            this.buttonFind.Text = "Find windows";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // checkBoxExact
            // 
            this.checkBoxExact.AutoSize = true;
            this.checkBoxExact.Location = new System.Drawing.Point(359, 12);
            this.checkBoxExact.Name = "checkBoxExact";
            this.checkBoxExact.Size = new System.Drawing.Size(88, 17);
            this.checkBoxExact.TabIndex = 5;
            this.checkBoxExact.Text = "Exact search";
            this.checkBoxExact.UseVisualStyleBackColor = true;
            // 
            // textBoxTextSearch
            // 
            this.textBoxTextSearch.Location = new System.Drawing.Point(145, 79);
            this.textBoxTextSearch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxTextSearch.Name = "textBoxTextSearch";
            this.textBoxTextSearch.Size = new System.Drawing.Size(190, 20);
            this.textBoxTextSearch.TabIndex = 4;
            // 
            // checkBoxText
            // 
            this.checkBoxText.AutoSize = true;
            this.checkBoxText.Location = new System.Drawing.Point(145, 59);
            this.checkBoxText.Name = "checkBoxText";
            this.checkBoxText.Size = new System.Drawing.Size(121, 17);
            this.checkBoxText.TabIndex = 3;
            this.checkBoxText.Text = "Filter by window text";
            this.checkBoxText.UseVisualStyleBackColor = true;
            // 
            // textBoxClassNameSearch
            // 
            this.textBoxClassNameSearch.Location = new System.Drawing.Point(145, 32);
            this.textBoxClassNameSearch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxClassNameSearch.Name = "textBoxClassNameSearch";
            this.textBoxClassNameSearch.Size = new System.Drawing.Size(190, 20);
            this.textBoxClassNameSearch.TabIndex = 2;
            // 
            // checkBoxClassName
            // 
            this.checkBoxClassName.AutoSize = true;
            this.checkBoxClassName.Location = new System.Drawing.Point(145, 12);
            this.checkBoxClassName.Name = "checkBoxClassName";
            this.checkBoxClassName.Size = new System.Drawing.Size(118, 17);
            this.checkBoxClassName.TabIndex = 1;
            this.checkBoxClassName.Text = "Filter by class name";
            this.checkBoxClassName.UseVisualStyleBackColor = true;
            // 
            // radioGroupKind
            // 
            this.radioGroupKind.ItemIndex = 0;
            this.radioGroupKind.Items = ((System.Collections.Specialized.StringCollection)(resources.GetObject("radioGroupKind.Items")));
            this.radioGroupKind.Location = new System.Drawing.Point(12, 9);
            this.radioGroupKind.Name = "radioGroupKind";
            this.radioGroupKind.Padding = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.radioGroupKind.Size = new System.Drawing.Size(113, 90);
            this.radioGroupKind.TabIndex = 0;
            this.radioGroupKind.TabStop = false;
            this.radioGroupKind.Text = "Window kind";
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.groupBoxEdit);
            this.panelInfo.Controls.Add(this.checkBoxEnableEdit);
            this.panelInfo.Controls.Add(this.listViewDetails);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInfo.Location = new System.Drawing.Point(0, 260);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(649, 235);
            this.panelInfo.TabIndex = 1;
            // 
            // groupBoxEdit
            // 
            this.groupBoxEdit.Controls.Add(this.buttonApply);
            this.groupBoxEdit.Controls.Add(this.buttonReset);
            this.groupBoxEdit.Controls.Add(this.textBoxHeight);
            this.groupBoxEdit.Controls.Add(this.labelHeight);
            this.groupBoxEdit.Controls.Add(this.textBoxWidth);
            this.groupBoxEdit.Controls.Add(this.labelWidth);
            this.groupBoxEdit.Controls.Add(this.textBoxTop);
            this.groupBoxEdit.Controls.Add(this.labelTop);
            this.groupBoxEdit.Controls.Add(this.textBoxLeft);
            this.groupBoxEdit.Controls.Add(this.labelLeft);
            this.groupBoxEdit.Controls.Add(this.textBoxText);
            this.groupBoxEdit.Controls.Add(this.labelText);
            this.groupBoxEdit.Controls.Add(this.checkBoxStayOnTop);
            this.groupBoxEdit.Controls.Add(this.checkBoxEnabled);
            this.groupBoxEdit.Controls.Add(this.checkBoxVisible);
            this.groupBoxEdit.Controls.Add(this.radioGroupWindowState);
            this.groupBoxEdit.Enabled = false;
            this.groupBoxEdit.Location = new System.Drawing.Point(252, 43);
            this.groupBoxEdit.Name = "groupBoxEdit";
            this.groupBoxEdit.Size = new System.Drawing.Size(375, 163);
            this.groupBoxEdit.TabIndex = 2;
            this.groupBoxEdit.TabStop = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(285, 125);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 15;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(204, 125);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 14;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(292, 85);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(69, 20);
            this.textBoxHeight.TabIndex = 13;
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(244, 88);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(38, 13);
            this.labelHeight.TabIndex = 12;
            this.labelHeight.Text = "Height";
            // 
            // textBoxWidth
            // 
            this.textBoxWidth.Location = new System.Drawing.Point(292, 63);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new System.Drawing.Size(69, 20);
            this.textBoxWidth.TabIndex = 11;
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(244, 66);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(35, 13);
            this.labelWidth.TabIndex = 10;
            this.labelWidth.Text = "Width";
            // 
            // textBoxTop
            // 
            this.textBoxTop.Location = new System.Drawing.Point(292, 41);
            this.textBoxTop.Name = "textBoxTop";
            this.textBoxTop.Size = new System.Drawing.Size(69, 20);
            this.textBoxTop.TabIndex = 9;
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Location = new System.Drawing.Point(244, 44);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(26, 13);
            this.labelTop.TabIndex = 8;
            this.labelTop.Text = "Top";
            // 
            // textBoxLeft
            // 
            this.textBoxLeft.Location = new System.Drawing.Point(292, 19);
            this.textBoxLeft.Name = "textBoxLeft";
            this.textBoxLeft.Size = new System.Drawing.Size(69, 20);
            this.textBoxLeft.TabIndex = 7;
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Location = new System.Drawing.Point(245, 22);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(25, 13);
            this.labelLeft.TabIndex = 6;
            this.labelLeft.Text = "Left";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(15, 128);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(176, 20);
            this.textBoxText.TabIndex = 5;
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(14, 112);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(28, 13);
            this.labelText.TabIndex = 4;
            this.labelText.Text = "Text";
            // 
            // checkBoxStayOnTop
            // 
            this.checkBoxStayOnTop.AutoSize = true;
            this.checkBoxStayOnTop.Location = new System.Drawing.Point(144, 81);
            this.checkBoxStayOnTop.Name = "checkBoxStayOnTop";
            this.checkBoxStayOnTop.Size = new System.Drawing.Size(80, 17);
            this.checkBoxStayOnTop.TabIndex = 3;
            this.checkBoxStayOnTop.Text = "Stay on top";
            this.checkBoxStayOnTop.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.Location = new System.Drawing.Point(144, 59);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(65, 17);
            this.checkBoxEnabled.TabIndex = 2;
            this.checkBoxEnabled.Text = "Enabled";
            this.checkBoxEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxVisible
            // 
            this.checkBoxVisible.AutoSize = true;
            this.checkBoxVisible.Location = new System.Drawing.Point(144, 37);
            this.checkBoxVisible.Name = "checkBoxVisible";
            this.checkBoxVisible.Size = new System.Drawing.Size(56, 17);
            this.checkBoxVisible.TabIndex = 1;
            this.checkBoxVisible.Text = "Visible";
            this.checkBoxVisible.UseVisualStyleBackColor = true;
            // 
            // radioGroupWindowState
            // 
            this.radioGroupWindowState.ItemIndex = 0;
            this.radioGroupWindowState.Items = ((System.Collections.Specialized.StringCollection)(resources.GetObject("radioGroupWindowState.Items")));
            this.radioGroupWindowState.Location = new System.Drawing.Point(16, 19);
            this.radioGroupWindowState.Name = "radioGroupWindowState";
            this.radioGroupWindowState.Padding = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.radioGroupWindowState.Size = new System.Drawing.Size(107, 87);
            this.radioGroupWindowState.TabIndex = 0;
            this.radioGroupWindowState.TabStop = false;
            this.radioGroupWindowState.Text = "Window state";
            // 
            // checkBoxEnableEdit
            // 
            this.checkBoxEnableEdit.AutoSize = true;
            this.checkBoxEnableEdit.Location = new System.Drawing.Point(268, 20);
            this.checkBoxEnableEdit.Name = "checkBoxEnableEdit";
            this.checkBoxEnableEdit.Size = new System.Drawing.Size(79, 17);
            this.checkBoxEnableEdit.TabIndex = 1;
            this.checkBoxEnableEdit.Text = "Enable edit";
            this.checkBoxEnableEdit.UseVisualStyleBackColor = true;
            this.checkBoxEnableEdit.CheckedChanged += new System.EventHandler(this.checkBoxEnableEdit_CheckedChanged);
            // 
            // listViewDetails
            // 
            this.listViewDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDetailsName,
            this.columnHeaderDetailsValue});
            this.listViewDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.listViewDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDetails.Location = new System.Drawing.Point(0, 0);
            this.listViewDetails.Name = "listViewDetails";
            this.listViewDetails.Size = new System.Drawing.Size(234, 235);
            this.listViewDetails.TabIndex = 0;
            this.listViewDetails.UseCompatibleStateImageBehavior = false;
            this.listViewDetails.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDetailsName
            // 
            this.columnHeaderDetailsName.Text = "Name";
            this.columnHeaderDetailsName.Width = 150;
            // 
            // columnHeaderDetailsValue
            // 
            this.columnHeaderDetailsValue.Text = "Value";
            this.columnHeaderDetailsValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderDetailsValue.Width = 75;
            // 
            // listViewWindows
            // 
            this.listViewWindows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderClass,
            this.columnHeaderText,
            this.columnHeaderLeft,
            this.columnHeaderTop,
            this.columnHeaderWidth,
            this.columnHeaderHeight});
            this.listViewWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewWindows.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWindows.Location = new System.Drawing.Point(0, 112);
            this.listViewWindows.MultiSelect = false;
            this.listViewWindows.Name = "listViewWindows";
            this.listViewWindows.Size = new System.Drawing.Size(649, 148);
            this.listViewWindows.SmallImageList = this.imageList;
            this.listViewWindows.TabIndex = 2;
            this.listViewWindows.UseCompatibleStateImageBehavior = false;
            this.listViewWindows.View = System.Windows.Forms.View.Details;
            this.listViewWindows.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewWindows_ItemSelectionChanged);
            // 
            // columnHeaderClass
            // 
            this.columnHeaderClass.Text = "Class name";
            this.columnHeaderClass.Width = 180;
            // 
            // columnHeaderText
            // 
            this.columnHeaderText.Text = "Text";
            this.columnHeaderText.Width = 180;
            // 
            // columnHeaderLeft
            // 
            this.columnHeaderLeft.Text = "Left";
            this.columnHeaderLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderTop
            // 
            this.columnHeaderTop.Text = "Top";
            this.columnHeaderTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderWidth
            // 
            this.columnHeaderWidth.Text = "Width";
            this.columnHeaderWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderHeight
            // 
            this.columnHeaderHeight.Text = "Height";
            this.columnHeaderHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList.Images.SetKeyName(0, "window.bmp");
            this.imageList.Images.SetKeyName(1, "control.bmp");
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 495);
            this.Controls.Add(this.listViewWindows);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.panelSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WindowInformation Demo";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.groupBoxEdit.ResumeLayout(false);
            this.groupBoxEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Greatis.Nostalgia.WindowInformation windowInformation;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.CheckBox checkBoxClassName;
        private Greatis.Nostalgia.RadioGroup radioGroupKind;
        private System.Windows.Forms.TextBox textBoxTextSearch;
        private System.Windows.Forms.CheckBox checkBoxText;
        private System.Windows.Forms.TextBox textBoxClassNameSearch;
        private System.Windows.Forms.CheckBox checkBoxExact;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.ListView listViewWindows;
        private System.Windows.Forms.ColumnHeader columnHeaderClass;
        private System.Windows.Forms.ColumnHeader columnHeaderText;
        private System.Windows.Forms.ColumnHeader columnHeaderLeft;
        private System.Windows.Forms.ColumnHeader columnHeaderTop;
        private System.Windows.Forms.ColumnHeader columnHeaderWidth;
        private System.Windows.Forms.ColumnHeader columnHeaderHeight;
        private System.Windows.Forms.ListView listViewDetails;
        private System.Windows.Forms.ColumnHeader columnHeaderDetailsName;
        private System.Windows.Forms.ColumnHeader columnHeaderDetailsValue;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.CheckBox checkBoxEnableEdit;
        private System.Windows.Forms.GroupBox groupBoxEdit;
        private Greatis.Nostalgia.RadioGroup radioGroupWindowState;
        private System.Windows.Forms.CheckBox checkBoxStayOnTop;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.CheckBox checkBoxVisible;
        private System.Windows.Forms.TextBox textBoxLeft;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.TextBox textBoxHeight;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.TextBox textBoxWidth;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.TextBox textBoxTop;
        private System.Windows.Forms.Label labelTop;
    }
}

namespace Privifen.Vanguard.CustomGetSet
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.signsListView = new System.Windows.Forms.ListView();
            this.idColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.generalTabUserControl = new GeneralTabUserControl();
            this.playMsgTabPage = new System.Windows.Forms.TabPage();
            this.playMessageTabUserControl = new PlayMessageTabUserControl();
            this.rtErrorsTabPage = new System.Windows.Forms.TabPage();
            this.pixelTestingTabUserControl = new pixelTestingTabUserControl();
            this.graphicsTabPage = new System.Windows.Forms.TabPage();
            this.graphicsTabUserControl = new GraphicsTabUserControl();
            this.drumStatusTabPage = new System.Windows.Forms.TabPage();
            this.drumStatusUserControl = new DrumStatusUserControl();
            this.scriptTabPage = new System.Windows.Forms.TabPage();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.scriptOutputTextBox = new System.Windows.Forms.TextBox();
            this.runScriptButton = new System.Windows.Forms.Button();
            this.scriptInputBox = new System.Windows.Forms.GroupBox();
            this.scriptInputTextBox = new System.Windows.Forms.TextBox();
            this.scheduleTabPage = new System.Windows.Forms.TabPage();
            this.buttonPlayCustomSchedule = new System.Windows.Forms.Button();
            this.buttonPlaySignSchedule = new System.Windows.Forms.Button();
            this.pollingTabPage = new System.Windows.Forms.TabPage();
            this.pollingUserControl = new PollingUserControl();
            this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.signsLabel = new System.Windows.Forms.Label();
            this.leftSplitter = new System.Windows.Forms.Splitter();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.playMsgTabPage.SuspendLayout();
            this.rtErrorsTabPage.SuspendLayout();
            this.graphicsTabPage.SuspendLayout();
            this.drumStatusTabPage.SuspendLayout();
            this.scriptTabPage.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.scriptInputBox.SuspendLayout();
            this.scheduleTabPage.SuspendLayout();
            this.pollingTabPage.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // signsListView
            // 
            this.signsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.idColumnHeader,
            this.nameColumnHeader});
            this.signsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.signsListView.FullRowSelect = true;
            this.signsListView.HideSelection = false;
            this.signsListView.Location = new System.Drawing.Point(0, 18);
            this.signsListView.Name = "signsListView";
            this.signsListView.Size = new System.Drawing.Size(300, 644);
            this.signsListView.TabIndex = 0;
            this.signsListView.UseCompatibleStateImageBehavior = false;
            this.signsListView.View = System.Windows.Forms.View.Details;
            this.signsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.signsListView_ColumnClick);
            this.signsListView.SelectedIndexChanged += new System.EventHandler(this.signsListView_SelectedIndexChanged);
            // 
            // idColumnHeader
            // 
            this.idColumnHeader.Text = "ID";
            this.idColumnHeader.Width = 30;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 265;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.generalTabPage);
            this.tabControl.Controls.Add(this.playMsgTabPage);
            this.tabControl.Controls.Add(this.rtErrorsTabPage);
            this.tabControl.Controls.Add(this.graphicsTabPage);
            this.tabControl.Controls.Add(this.drumStatusTabPage);
            this.tabControl.Controls.Add(this.scriptTabPage);
            this.tabControl.Controls.Add(this.scheduleTabPage);
            this.tabControl.Controls.Add(this.pollingTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(303, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(921, 662);
            this.tabControl.TabIndex = 1;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.generalTabUserControl);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(913, 636);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "General";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // generalTabUserControl
            // 
            this.generalTabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalTabUserControl.Location = new System.Drawing.Point(3, 3);
            this.generalTabUserControl.Name = "generalTabUserControl";
            this.generalTabUserControl.Size = new System.Drawing.Size(907, 630);
            this.generalTabUserControl.TabIndex = 0;
            // 
            // playMsgTabPage
            // 
            this.playMsgTabPage.Controls.Add(this.playMessageTabUserControl);
            this.playMsgTabPage.Location = new System.Drawing.Point(4, 22);
            this.playMsgTabPage.Name = "playMsgTabPage";
            this.playMsgTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.playMsgTabPage.Size = new System.Drawing.Size(756, 503);
            this.playMsgTabPage.TabIndex = 1;
            this.playMsgTabPage.Text = "Play Message";
            this.playMsgTabPage.UseVisualStyleBackColor = true;
            // 
            // playMessageTabUserControl
            // 
            this.playMessageTabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playMessageTabUserControl.Location = new System.Drawing.Point(3, 3);
            this.playMessageTabUserControl.Name = "playMessageTabUserControl";
            this.playMessageTabUserControl.Size = new System.Drawing.Size(750, 497);
            this.playMessageTabUserControl.TabIndex = 0;
            // 
            // rtErrorsTabPage
            // 
            this.rtErrorsTabPage.Controls.Add(this.pixelTestingTabUserControl);
            this.rtErrorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.rtErrorsTabPage.Name = "rtErrorsTabPage";
            this.rtErrorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.rtErrorsTabPage.Size = new System.Drawing.Size(756, 503);
            this.rtErrorsTabPage.TabIndex = 2;
            this.rtErrorsTabPage.Text = "Pixel Testing";
            this.rtErrorsTabPage.UseVisualStyleBackColor = true;
            // 
            // pixelTestingTabUserControl
            // 
            this.pixelTestingTabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pixelTestingTabUserControl.Location = new System.Drawing.Point(3, 3);
            this.pixelTestingTabUserControl.Name = "pixelTestingTabUserControl";
            this.pixelTestingTabUserControl.Size = new System.Drawing.Size(750, 497);
            this.pixelTestingTabUserControl.TabIndex = 13;
            // 
            // graphicsTabPage
            // 
            this.graphicsTabPage.Controls.Add(this.graphicsTabUserControl);
            this.graphicsTabPage.Location = new System.Drawing.Point(4, 22);
            this.graphicsTabPage.Name = "graphicsTabPage";
            this.graphicsTabPage.Size = new System.Drawing.Size(756, 503);
            this.graphicsTabPage.TabIndex = 3;
            this.graphicsTabPage.Text = "Graphics";
            this.graphicsTabPage.UseVisualStyleBackColor = true;
            // 
            // graphicsTabUserControl
            // 
            this.graphicsTabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicsTabUserControl.Location = new System.Drawing.Point(0, 0);
            this.graphicsTabUserControl.Name = "graphicsTabUserControl";
            this.graphicsTabUserControl.Size = new System.Drawing.Size(756, 503);
            this.graphicsTabUserControl.TabIndex = 0;
            // 
            // drumStatusTabPage
            // 
            this.drumStatusTabPage.Controls.Add(this.drumStatusUserControl);
            this.drumStatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.drumStatusTabPage.Name = "drumStatusTabPage";
            this.drumStatusTabPage.Size = new System.Drawing.Size(756, 503);
            this.drumStatusTabPage.TabIndex = 5;
            this.drumStatusTabPage.Text = "Drum Status";
            this.drumStatusTabPage.UseVisualStyleBackColor = true;
            // 
            // drumStatusUserControl
            // 
            this.drumStatusUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drumStatusUserControl.Location = new System.Drawing.Point(0, 0);
            this.drumStatusUserControl.Name = "drumStatusUserControl";
            this.drumStatusUserControl.Size = new System.Drawing.Size(756, 503);
            this.drumStatusUserControl.TabIndex = 0;
            // 
            // scriptTabPage
            // 
            this.scriptTabPage.Controls.Add(this.outputGroupBox);
            this.scriptTabPage.Controls.Add(this.runScriptButton);
            this.scriptTabPage.Controls.Add(this.scriptInputBox);
            this.scriptTabPage.Location = new System.Drawing.Point(4, 22);
            this.scriptTabPage.Name = "scriptTabPage";
            this.scriptTabPage.Size = new System.Drawing.Size(756, 503);
            this.scriptTabPage.TabIndex = 3;
            this.scriptTabPage.Text = "Run Script";
            this.scriptTabPage.UseVisualStyleBackColor = true;
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.outputGroupBox.Controls.Add(this.scriptOutputTextBox);
            this.outputGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.outputGroupBox.Location = new System.Drawing.Point(0, 215);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(756, 288);
            this.outputGroupBox.TabIndex = 2;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Output";
            // 
            // scriptOutputTextBox
            // 
            this.scriptOutputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scriptOutputTextBox.Location = new System.Drawing.Point(6, 19);
            this.scriptOutputTextBox.Multiline = true;
            this.scriptOutputTextBox.Name = "scriptOutputTextBox";
            this.scriptOutputTextBox.Size = new System.Drawing.Size(744, 263);
            this.scriptOutputTextBox.TabIndex = 2;
            // 
            // runScriptButton
            // 
            this.runScriptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.runScriptButton.Location = new System.Drawing.Point(6, 186);
            this.runScriptButton.Name = "runScriptButton";
            this.runScriptButton.Size = new System.Drawing.Size(75, 23);
            this.runScriptButton.TabIndex = 1;
            this.runScriptButton.Text = "Run";
            this.runScriptButton.UseVisualStyleBackColor = true;
            this.runScriptButton.Click += new System.EventHandler(this.runScriptButton_Click);
            // 
            // scriptInputBox
            // 
            this.scriptInputBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.scriptInputBox.Controls.Add(this.scriptInputTextBox);
            this.scriptInputBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.scriptInputBox.Location = new System.Drawing.Point(0, 0);
            this.scriptInputBox.Name = "scriptInputBox";
            this.scriptInputBox.Size = new System.Drawing.Size(756, 180);
            this.scriptInputBox.TabIndex = 0;
            this.scriptInputBox.TabStop = false;
            this.scriptInputBox.Text = "Input";
            // 
            // scriptInputTextBox
            // 
            this.scriptInputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scriptInputTextBox.Location = new System.Drawing.Point(6, 19);
            this.scriptInputTextBox.Multiline = true;
            this.scriptInputTextBox.Name = "scriptInputTextBox";
            this.scriptInputTextBox.Size = new System.Drawing.Size(742, 155);
            this.scriptInputTextBox.TabIndex = 0;
            // 
            // scheduleTabPage
            // 
            this.scheduleTabPage.Controls.Add(this.buttonPlayCustomSchedule);
            this.scheduleTabPage.Controls.Add(this.buttonPlaySignSchedule);
            this.scheduleTabPage.Location = new System.Drawing.Point(4, 22);
            this.scheduleTabPage.Name = "scheduleTabPage";
            this.scheduleTabPage.Size = new System.Drawing.Size(756, 503);
            this.scheduleTabPage.TabIndex = 4;
            this.scheduleTabPage.Text = "Schedules";
            this.scheduleTabPage.UseVisualStyleBackColor = true;
            // 
            // buttonPlayCustomSchedule
            // 
            this.buttonPlayCustomSchedule.Location = new System.Drawing.Point(3, 32);
            this.buttonPlayCustomSchedule.Name = "buttonPlayCustomSchedule";
            this.buttonPlayCustomSchedule.Size = new System.Drawing.Size(142, 23);
            this.buttonPlayCustomSchedule.TabIndex = 1;
            this.buttonPlayCustomSchedule.Text = "Play Custom Schedule";
            this.buttonPlayCustomSchedule.UseVisualStyleBackColor = true;
            this.buttonPlayCustomSchedule.Click += new System.EventHandler(this.buttonPlayCustomSchedule_Click);
            // 
            // buttonPlaySignSchedule
            // 
            this.buttonPlaySignSchedule.Location = new System.Drawing.Point(3, 3);
            this.buttonPlaySignSchedule.Name = "buttonPlaySignSchedule";
            this.buttonPlaySignSchedule.Size = new System.Drawing.Size(142, 23);
            this.buttonPlaySignSchedule.TabIndex = 0;
            this.buttonPlaySignSchedule.Text = "Play Sign Schedule";
            this.buttonPlaySignSchedule.UseVisualStyleBackColor = true;
            this.buttonPlaySignSchedule.Click += new System.EventHandler(this.buttonPlaySignSchedule_Click);
            // 
            // pollingTabPage
            // 
            this.pollingTabPage.Controls.Add(this.pollingUserControl);
            this.pollingTabPage.Location = new System.Drawing.Point(4, 22);
            this.pollingTabPage.Name = "pollingTabPage";
            this.pollingTabPage.Size = new System.Drawing.Size(756, 503);
            this.pollingTabPage.TabIndex = 6;
            this.pollingTabPage.Text = "Polling";
            this.pollingTabPage.UseVisualStyleBackColor = true;
            // 
            // pollingUserControl
            // 
            this.pollingUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pollingUserControl.Location = new System.Drawing.Point(0, 0);
            this.pollingUserControl.Name = "pollingUserControl";
            this.pollingUserControl.Size = new System.Drawing.Size(756, 503);
            this.pollingUserControl.TabIndex = 0;
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "Number";
            this.columnHeaderNumber.Width = 50;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 140;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.signsListView);
            this.leftPanel.Controls.Add(this.signsLabel);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(300, 662);
            this.leftPanel.TabIndex = 2;
            // 
            // signsLabel
            // 
            this.signsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.signsLabel.Location = new System.Drawing.Point(0, 0);
            this.signsLabel.Name = "signsLabel";
            this.signsLabel.Size = new System.Drawing.Size(300, 18);
            this.signsLabel.TabIndex = 0;
            this.signsLabel.Text = "Signs";
            this.signsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // leftSplitter
            // 
            this.leftSplitter.Location = new System.Drawing.Point(300, 0);
            this.leftSplitter.Name = "leftSplitter";
            this.leftSplitter.Size = new System.Drawing.Size(3, 662);
            this.leftSplitter.TabIndex = 3;
            this.leftSplitter.TabStop = false;
            // 
            // pollTimer
            // 
            this.pollTimer.Interval = 1500000;
            this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 662);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.leftSplitter);
            this.Controls.Add(this.leftPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1033, 567);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Get/Set Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.playMsgTabPage.ResumeLayout(false);
            this.rtErrorsTabPage.ResumeLayout(false);
            this.graphicsTabPage.ResumeLayout(false);
            this.drumStatusTabPage.ResumeLayout(false);
            this.scriptTabPage.ResumeLayout(false);
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.scriptInputBox.ResumeLayout(false);
            this.scriptInputBox.PerformLayout();
            this.scheduleTabPage.ResumeLayout(false);
            this.pollingTabPage.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView signsListView;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.TabPage playMsgTabPage;
        private System.Windows.Forms.ColumnHeader columnHeaderNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader idColumnHeader;
        private System.Windows.Forms.TabPage rtErrorsTabPage;
        private System.Windows.Forms.TabPage scriptTabPage;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.TextBox scriptOutputTextBox;
        private System.Windows.Forms.Button runScriptButton;
        private System.Windows.Forms.GroupBox scriptInputBox;
        private System.Windows.Forms.TextBox scriptInputTextBox;
        private System.Windows.Forms.TabPage graphicsTabPage;
        private System.Windows.Forms.TabPage scheduleTabPage;
        private System.Windows.Forms.Button buttonPlayCustomSchedule;
        private System.Windows.Forms.Button buttonPlaySignSchedule;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Label signsLabel;
        private System.Windows.Forms.Splitter leftSplitter;
        private System.Windows.Forms.ColorDialog colorDialog;
        private pixelTestingTabUserControl pixelTestingTabUserControl;
        private GraphicsTabUserControl graphicsTabUserControl;
        private GeneralTabUserControl generalTabUserControl;
        private PlayMessageTabUserControl playMessageTabUserControl;
        private System.Windows.Forms.TabPage drumStatusTabPage;
        private DrumStatusUserControl drumStatusUserControl;
        private System.Windows.Forms.Timer pollTimer;
        private System.Windows.Forms.TabPage pollingTabPage;
        private PollingUserControl pollingUserControl;
    }
}

namespace Privifen.Vanguard.CustomGetSet
{
    partial class GeneralTabUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlsGroupBox = new System.Windows.Forms.GroupBox();
            this.oidInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.textBoxOIDName = new System.Windows.Forms.TextBox();
            this.useOidCheckBox = new System.Windows.Forms.CheckBox();
            this.loopSelectedCheckBox = new System.Windows.Forms.CheckBox();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.tableTextBox = new System.Windows.Forms.TextBox();
            this.tableLabel = new System.Windows.Forms.Label();
            this.setButton = new System.Windows.Forms.Button();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.getButton = new System.Windows.Forms.Button();
            this.objectTypeComboBox = new System.Windows.Forms.ComboBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.mibTreeView = new System.Windows.Forms.TreeView();
            this.groupBoxHistory = new System.Windows.Forms.GroupBox();
            this.historyTextBox = new System.Windows.Forms.TextBox();
            this.controlsGroupBox.SuspendLayout();
            this.oidInfoGroupBox.SuspendLayout();
            this.groupBoxHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlsGroupBox
            // 
            this.controlsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlsGroupBox.Controls.Add(this.oidInfoGroupBox);
            this.controlsGroupBox.Controls.Add(this.loopSelectedCheckBox);
            this.controlsGroupBox.Controls.Add(this.indexTextBox);
            this.controlsGroupBox.Controls.Add(this.indexLabel);
            this.controlsGroupBox.Controls.Add(this.tableTextBox);
            this.controlsGroupBox.Controls.Add(this.tableLabel);
            this.controlsGroupBox.Controls.Add(this.setButton);
            this.controlsGroupBox.Controls.Add(this.valueTextBox);
            this.controlsGroupBox.Controls.Add(this.getButton);
            this.controlsGroupBox.Controls.Add(this.objectTypeComboBox);
            this.controlsGroupBox.Controls.Add(this.typeLabel);
            this.controlsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.controlsGroupBox.Name = "controlsGroupBox";
            this.controlsGroupBox.Size = new System.Drawing.Size(608, 109);
            this.controlsGroupBox.TabIndex = 27;
            this.controlsGroupBox.TabStop = false;
            this.controlsGroupBox.Text = "Access";
            // 
            // oidInfoGroupBox
            // 
            this.oidInfoGroupBox.Controls.Add(this.textBoxOIDName);
            this.oidInfoGroupBox.Controls.Add(this.useOidCheckBox);
            this.oidInfoGroupBox.Location = new System.Drawing.Point(9, 41);
            this.oidInfoGroupBox.Name = "oidInfoGroupBox";
            this.oidInfoGroupBox.Size = new System.Drawing.Size(207, 65);
            this.oidInfoGroupBox.TabIndex = 6;
            this.oidInfoGroupBox.TabStop = false;
            this.oidInfoGroupBox.Text = "Name or OID";
            // 
            // textBoxOIDName
            // 
            this.textBoxOIDName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOIDName.Location = new System.Drawing.Point(9, 19);
            this.textBoxOIDName.Name = "textBoxOIDName";
            this.textBoxOIDName.Size = new System.Drawing.Size(177, 21);
            this.textBoxOIDName.TabIndex = 0;
            this.textBoxOIDName.Text = "daktTestMode";
            // 
            // useOidCheckBox
            // 
            this.useOidCheckBox.AutoSize = true;
            this.useOidCheckBox.Location = new System.Drawing.Point(9, 46);
            this.useOidCheckBox.Name = "useOidCheckBox";
            this.useOidCheckBox.Size = new System.Drawing.Size(81, 17);
            this.useOidCheckBox.TabIndex = 1;
            this.useOidCheckBox.Text = "Use as OID";
            this.useOidCheckBox.UseVisualStyleBackColor = true;
            // 
            // loopSelectedCheckBox
            // 
            this.loopSelectedCheckBox.AutoSize = true;
            this.loopSelectedCheckBox.Location = new System.Drawing.Point(222, 86);
            this.loopSelectedCheckBox.Name = "loopSelectedCheckBox";
            this.loopSelectedCheckBox.Size = new System.Drawing.Size(159, 17);
            this.loopSelectedCheckBox.TabIndex = 10;
            this.loopSelectedCheckBox.Text = "Loop through selected signs";
            this.loopSelectedCheckBox.UseVisualStyleBackColor = true;
            // 
            // indexTextBox
            // 
            this.indexTextBox.Location = new System.Drawing.Point(305, 13);
            this.indexTextBox.Name = "indexTextBox";
            this.indexTextBox.Size = new System.Drawing.Size(32, 20);
            this.indexTextBox.TabIndex = 5;
            this.indexTextBox.Text = "0";
            // 
            // indexLabel
            // 
            this.indexLabel.AutoSize = true;
            this.indexLabel.Location = new System.Drawing.Point(263, 16);
            this.indexLabel.Name = "indexLabel";
            this.indexLabel.Size = new System.Drawing.Size(36, 13);
            this.indexLabel.TabIndex = 4;
            this.indexLabel.Text = "Index:";
            // 
            // tableTextBox
            // 
            this.tableTextBox.Location = new System.Drawing.Point(222, 13);
            this.tableTextBox.Name = "tableTextBox";
            this.tableTextBox.Size = new System.Drawing.Size(35, 20);
            this.tableTextBox.TabIndex = 3;
            this.tableTextBox.Text = "0";
            // 
            // tableLabel
            // 
            this.tableLabel.AutoSize = true;
            this.tableLabel.Location = new System.Drawing.Point(179, 16);
            this.tableLabel.Name = "tableLabel";
            this.tableLabel.Size = new System.Drawing.Size(37, 13);
            this.tableLabel.TabIndex = 2;
            this.tableLabel.Text = "Table:";
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(464, 58);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(75, 23);
            this.setButton.TabIndex = 9;
            this.setButton.Text = "Set->";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // valueTextBox
            // 
            this.valueTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueTextBox.Location = new System.Drawing.Point(303, 60);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(153, 21);
            this.valueTextBox.TabIndex = 8;
            // 
            // getButton
            // 
            this.getButton.Location = new System.Drawing.Point(222, 58);
            this.getButton.Name = "getButton";
            this.getButton.Size = new System.Drawing.Size(75, 23);
            this.getButton.TabIndex = 7;
            this.getButton.Text = "Get->";
            this.getButton.UseVisualStyleBackColor = true;
            this.getButton.Click += new System.EventHandler(this.getButton_Click);
            // 
            // objectTypeComboBox
            // 
            this.objectTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objectTypeComboBox.FormattingEnabled = true;
            this.objectTypeComboBox.Location = new System.Drawing.Point(55, 13);
            this.objectTypeComboBox.Name = "objectTypeComboBox";
            this.objectTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.objectTypeComboBox.TabIndex = 1;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(6, 16);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 13);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Type:";
            // 
            // mibTreeView
            // 
            this.mibTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mibTreeView.FullRowSelect = true;
            this.mibTreeView.Location = new System.Drawing.Point(0, 109);
            this.mibTreeView.Name = "mibTreeView";
            this.mibTreeView.Size = new System.Drawing.Size(608, 0);
            this.mibTreeView.TabIndex = 0;
            this.mibTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mibTreeView_AfterSelect);
            // 
            // groupBoxHistory
            // 
            this.groupBoxHistory.Controls.Add(this.historyTextBox);
            this.groupBoxHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxHistory.Location = new System.Drawing.Point(0, 102);
            this.groupBoxHistory.MinimumSize = new System.Drawing.Size(461, 113);
            this.groupBoxHistory.Name = "groupBoxHistory";
            this.groupBoxHistory.Size = new System.Drawing.Size(608, 200);
            this.groupBoxHistory.TabIndex = 1;
            this.groupBoxHistory.TabStop = false;
            this.groupBoxHistory.Text = "History";
            // 
            // historyTextBox
            // 
            this.historyTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyTextBox.Location = new System.Drawing.Point(3, 16);
            this.historyTextBox.Multiline = true;
            this.historyTextBox.Name = "historyTextBox";
            this.historyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.historyTextBox.Size = new System.Drawing.Size(602, 181);
            this.historyTextBox.TabIndex = 0;
            // 
            // GeneralTabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mibTreeView);
            this.Controls.Add(this.controlsGroupBox);
            this.Controls.Add(this.groupBoxHistory);
            this.Name = "GeneralTabUserControl";
            this.Size = new System.Drawing.Size(608, 302);
            this.controlsGroupBox.ResumeLayout(false);
            this.controlsGroupBox.PerformLayout();
            this.oidInfoGroupBox.ResumeLayout(false);
            this.oidInfoGroupBox.PerformLayout();
            this.groupBoxHistory.ResumeLayout(false);
            this.groupBoxHistory.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox controlsGroupBox;
        private System.Windows.Forms.CheckBox loopSelectedCheckBox;
        private System.Windows.Forms.CheckBox useOidCheckBox;
        private System.Windows.Forms.TextBox indexTextBox;
        private System.Windows.Forms.Label indexLabel;
        private System.Windows.Forms.TextBox tableTextBox;
        private System.Windows.Forms.Label tableLabel;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.Button getButton;
        private System.Windows.Forms.TextBox textBoxOIDName;
        private System.Windows.Forms.ComboBox objectTypeComboBox;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.TreeView mibTreeView;
        private System.Windows.Forms.GroupBox groupBoxHistory;
        private System.Windows.Forms.TextBox historyTextBox;
        private System.Windows.Forms.GroupBox oidInfoGroupBox;
    }
}

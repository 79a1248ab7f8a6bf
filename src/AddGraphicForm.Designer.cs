using System.Windows.Forms;
namespace Privifen.Vanguard.CustomGetSet {
  public partial class AddGraphicForm {
    /// <summary> Clean up any resources being used. </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }
    void InitializeComponent() {
      this.idLabel = new System.Windows.Forms.Label();
      this.idNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.fileLabel = new System.Windows.Forms.Label();
      this.filePathTextBox = new System.Windows.Forms.TextBox();
      this.browseButton = new System.Windows.Forms.Button();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.idNumericUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // idLabel
      // 
      this.idLabel.AutoSize = true;
      this.idLabel.Location = new System.Drawing.Point(12, 14);
      this.idLabel.Name = "idLabel";
      this.idLabel.Text = "ID";
      // 
      // idNumericUpDown
      // 
      this.idNumericUpDown.Location = new System.Drawing.Point(60, 12);
      this.idNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
      this.idNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.idNumericUpDown.Name = "idNumericUpDown";
      this.idNumericUpDown.Size = new System.Drawing.Size(60, 20);
      this.idNumericUpDown.TabIndex = 0;
      this.idNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // fileLabel
      // 
      this.fileLabel.AutoSize = true;
      this.fileLabel.Location = new System.Drawing.Point(12, 43);
      this.fileLabel.Name = "fileLabel";
      this.fileLabel.Text = "File";
      // 
      // filePathTextBox
      // 
      this.filePathTextBox.Location = new System.Drawing.Point(60, 40);
      this.filePathTextBox.Name = "filePathTextBox";
      this.filePathTextBox.Size = new System.Drawing.Size(280, 20);
      this.filePathTextBox.TabIndex = 1;
      // 
      // browseButton
      // 
      this.browseButton.Location = new System.Drawing.Point(346, 38);
      this.browseButton.Name = "browseButton";
      this.browseButton.Size = new System.Drawing.Size(75, 23);
      this.browseButton.TabIndex = 2;
      this.browseButton.Text = "Browse...";
      this.browseButton.UseVisualStyleBackColor = true;
      this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(265, 76);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(346, 76);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 4;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // openFileDialog
      // 
      this.openFileDialog.Title = "Graphic file";
      // 
      // AddGraphicForm
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(433, 111);
      this.Controls.Add(this.idLabel);
      this.Controls.Add(this.idNumericUpDown);
      this.Controls.Add(this.fileLabel);
      this.Controls.Add(this.filePathTextBox);
      this.Controls.Add(this.browseButton);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AddGraphicForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add Graphic";
      ((System.ComponentModel.ISupportInitialize)(this.idNumericUpDown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components;
    private Label idLabel;
    private NumericUpDown idNumericUpDown;
    private Label fileLabel;
    private TextBox filePathTextBox;
    private Button browseButton;
    private Button okButton;
    private Button cancelButton;
    private OpenFileDialog openFileDialog;
  }
}

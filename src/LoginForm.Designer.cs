using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Privifen.Vanguard.CustomGetSet {
  public partial class LoginForm {
    /// <summary> Clean up any resources being used. </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }
    void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
      this.cancelButton = new Button();
      this.loginButton = new Button();
      this.userLabel = new Label();
      this.passwordLabel = new Label();
      this.userTextBox = new TextBox();
      this.passwordTextBox = new TextBox();
      this.SuspendLayout();
      // 
      // cancelButton
      // 
      this.cancelButton.Location = new System.Drawing.Point(197, 73);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // loginButton
      // 
      this.loginButton.Location = new System.Drawing.Point(116, 73);
      this.loginButton.Name = "loginButton";
      this.loginButton.Size = new System.Drawing.Size(75, 23);
      this.loginButton.TabIndex = 2;
      this.loginButton.Text = "Login";
      this.loginButton.UseVisualStyleBackColor = true;
      this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
      // 
      // userLabel
      // 
      this.userLabel.AutoSize = true;
      this.userLabel.Location = new System.Drawing.Point(13, 8);
      this.userLabel.Name = "userLabel";
      this.userLabel.Size = new System.Drawing.Size(58, 13);
      this.userLabel.TabIndex = 2;
      this.userLabel.Text = "User name";
      // 
      // passwordLabel
      // 
      this.passwordLabel.AutoSize = true;
      this.passwordLabel.Location = new System.Drawing.Point(13, 34);
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.Size = new System.Drawing.Size(53, 13);
      this.passwordLabel.TabIndex = 3;
      this.passwordLabel.Text = "Password";
      // 
      // userTextBox
      // 
      this.userTextBox.Location = new System.Drawing.Point(75, 5);
      this.userTextBox.Name = "userTextBox";
      this.userTextBox.Size = new System.Drawing.Size(170, 20);
      this.userTextBox.TabIndex = 0;
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.Location = new System.Drawing.Point(75, 31);
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.Size = new System.Drawing.Size(170, 20);
      this.passwordTextBox.TabIndex = 1;
      this.passwordTextBox.UseSystemPasswordChar = true;
      this.passwordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.passwordTextBox_KeyUp);
      // 
      // LoginForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 104);
      this.Controls.Add(this.passwordTextBox);
      this.Controls.Add(this.userTextBox);
      this.Controls.Add(this.passwordLabel);
      this.Controls.Add(this.userLabel);
      this.Controls.Add(this.loginButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LoginForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Login";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button loginButton;
    private System.Windows.Forms.Label userLabel;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.TextBox userTextBox;
    private System.Windows.Forms.TextBox passwordTextBox;
  }
}

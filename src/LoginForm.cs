/*
 * Collects a user name and password, logs in through the client user-management helper against the
 * default server, then hides itself and runs MainForm modally; when MainForm closes, this form
 * closes with OK. A failed login shows a message chosen from the fault subcode or socket error
 * code and leaves the form open for another attempt, while Cancel closes it with Cancel.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Privifen.Vanguard.CustomGetSet {
  public partial class LoginForm : Form {
    public LoginForm() {
      InitializeComponent();

      // Auto populate for faster debugging
      if ( Debugger.IsAttached ) {
        userTextBox.Text = "administrator";
        passwordTextBox.Text = "password";
      }
    }

    void loginButton_Click( object sender, EventArgs e ) {

      // Text made only of whitespace counts as blank.
      if ( String.IsNullOrWhiteSpace( userTextBox.Text ) || String.IsNullOrWhiteSpace( passwordTextBox.Text ) ) {
        MessageBox.Show( "Please specify username and password.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
      }
      else {
        Cursor.Current = Cursors.WaitCursor;
        Login();
      }
    }

    private void Login() {
      try {

        // Set default server name
        Privifen.Nucleus.ClientHelper.UserManagement.ServerName = Privifen.Common.RemoteServerSettings.GetDefaultName();

        // The server name must be set before this call so the login goes to the default server.
        Privifen.Nucleus.ClientHelper.UserManagement.LogIn( userTextBox.Text, passwordTextBox.Text );

        // MainForm runs modally while the login window is hidden, and this call does not return
        // until MainForm closes.
        this.Hide();
        using ( MainForm main = new MainForm() ) {
          main.ShowDialog();
        }

        // OK is reported only after MainForm returns; an exception from LogIn skips this and keeps
        // the form open.
        DialogResult = DialogResult.OK;
        Close();
      }
      catch ( MessageSecurityException ex ) {

        // Check error code
        var fault = ex.InnerException as FaultException;
        // The FailedAuthentication subcode means the credentials were rejected, InvalidSecurity
        // means they could not be checked, and any other case gets a generic message.
        if ( fault != null && fault.Code.SubCode != null && fault.Code.SubCode.Name == "FailedAuthentication" ) {
          MessageBox.Show( "Invalid credentials.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
        else if ( fault != null && fault.Code.SubCode != null && fault.Code.SubCode.Name == "InvalidSecurity" ) {
          MessageBox.Show( "Unable to validate credentials.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
        else {
          MessageBox.Show( "An unknown MessageSecurityException occurred while logging in.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
      }
      catch ( EndpointNotFoundException ex ) {

        // Check error code
        var socketEx = ex.InnerException as SocketException;
        // A timeout is reported as the server computer being unreachable, a refused connection as
        // the service being unreachable, and anything else gets a generic message.
        if ( socketEx != null && socketEx.SocketErrorCode == SocketError.TimedOut ) {
          MessageBox.Show( "The server computer is not accessible.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
        else if ( socketEx != null && socketEx.SocketErrorCode == SocketError.ConnectionRefused ) {
          MessageBox.Show( "The service is not accessible.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
        else {
          MessageBox.Show( "An unknown EndpointNotFoundException occurred while logging in.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        }
      }
      catch(Exception ex) {
        // Only the exception's type name is shown.
        MessageBox.Show("An unknown " + ex.GetType().Name + " occurred while logging in.", "Failed to log in", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    void cancelButton_Click( object sender, EventArgs e ) {
      // Cancel closes the dialog without logging in.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    void passwordTextBox_KeyUp( object sender, KeyEventArgs e ) {
      if ( e.KeyCode == Keys.Return ) {
        // Enter in the password box logs in as the button does, with its empty-field check.
        loginButton_Click( sender, e );
      }
    }
  }
}

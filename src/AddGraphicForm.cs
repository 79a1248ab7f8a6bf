using System;
using System.Windows.Forms;

namespace Privifen.Vanguard.CustomGetSet {
  /// <summary>
  /// Asks for a graphic file to send with a message, under the graphic's id.
  /// </summary>
  public partial class AddGraphicForm : Form {
    public AddGraphicForm() {
      InitializeComponent();
    }

    public int Id {
      get { return (int)idNumericUpDown.Value; }
      set { idNumericUpDown.Value = value; }
    }

    public string FilePath {
      get { return filePathTextBox.Text; }
    }

    void browseButton_Click(object sender, EventArgs e) {
      if(openFileDialog.ShowDialog(this) == DialogResult.OK) {
        filePathTextBox.Text = openFileDialog.FileName;
      }
    }
  }
}

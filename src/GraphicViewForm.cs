/*
 * Shows the given bitmap centered in a dialog 250 pixels wider and 150 pixels taller than the
 * image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Privifen.Vanguard.CustomGetSet {
  public partial class GraphicViewForm : Form {
    public GraphicViewForm(Bitmap bitmap) {
      InitializeComponent();
      BackgroundImage = bitmap;
      Width = 250 + bitmap.Width;
      Height = 150 + bitmap.Height;
    }
  }
}

using System.ComponentModel;
using System.Windows.Forms;
namespace Privifen.Vanguard.CustomGetSet {
  public partial class GraphicViewForm {
    /// <summary> Clean up any resources being used. </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }
    void InitializeComponent() {
      this.SuspendLayout();
      // 
      // GraphicViewForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(320, 162);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GraphicViewForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Graphic Viewer";
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
  }
}

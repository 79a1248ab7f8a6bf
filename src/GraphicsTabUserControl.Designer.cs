using System.ComponentModel;
using System.Windows.Forms;
namespace Privifen.Vanguard.CustomGetSet {
  public partial class GraphicsTabUserControl {
    /// <summary> Clean up any resources being used. </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }
    void InitializeComponent() {
      this.removeButton = new System.Windows.Forms.Button();
      this.refreshButton = new System.Windows.Forms.Button();
      this.graphicsListView = new System.Windows.Forms.ListView();
      this.indexColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.numberColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.crcColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.heightColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.widthColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.viewButton = new System.Windows.Forms.Button();
      this.sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.SuspendLayout();
      // 
      // removeButton
      // 
      this.removeButton.Location = new System.Drawing.Point(579, 68);
      this.removeButton.Name = "removeButton";
      this.removeButton.Size = new System.Drawing.Size(116, 23);
      this.removeButton.TabIndex = 5;
      this.removeButton.Text = "Remove Graphic";
      this.removeButton.UseVisualStyleBackColor = true;
      this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
      // 
      // refreshButton
      // 
      this.refreshButton.Location = new System.Drawing.Point(579, 4);
      this.refreshButton.Name = "refreshButton";
      this.refreshButton.Size = new System.Drawing.Size(116, 23);
      this.refreshButton.TabIndex = 4;
      this.refreshButton.Text = "Refresh List";
      this.refreshButton.UseVisualStyleBackColor = true;
      this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
      // 
      // graphicsListView
      // 
      this.graphicsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.indexColumnHeader,
            this.numberColumnHeader,
            this.statusColumnHeader,
            this.crcColumnHeader,
            this.heightColumnHeader,
            this.widthColumnHeader,
            this.sizeColumnHeader,
            this.nameColumnHeader});
      this.graphicsListView.Dock = System.Windows.Forms.DockStyle.Left;
      this.graphicsListView.FullRowSelect = true;
      this.graphicsListView.HideSelection = false;
      this.graphicsListView.Location = new System.Drawing.Point(0, 0);
      this.graphicsListView.Name = "graphicsListView";
      this.graphicsListView.Size = new System.Drawing.Size(569, 350);
      this.graphicsListView.TabIndex = 3;
      this.graphicsListView.UseCompatibleStateImageBehavior = false;
      this.graphicsListView.View = System.Windows.Forms.View.Details;
      this.graphicsListView.SelectedIndexChanged += new System.EventHandler(this.graphicsListView_SelectedIndexChanged);
      // 
      // indexColumnHeader
      // 
      this.indexColumnHeader.Text = "Index";
      this.indexColumnHeader.Width = 45;
      // 
      // numberColumnHeader
      // 
      this.numberColumnHeader.Text = "Number";
      this.numberColumnHeader.Width = 56;
      // 
      // statusColumnHeader
      // 
      this.statusColumnHeader.Text = "Status";
      this.statusColumnHeader.Width = 118;
      // 
      // crcColumnHeader
      // 
      this.crcColumnHeader.Text = "CRC";
      // 
      // heightColumnHeader
      // 
      this.heightColumnHeader.Text = "Height";
      this.heightColumnHeader.Width = 44;
      // 
      // widthColumnHeader
      // 
      this.widthColumnHeader.Text = "Width";
      this.widthColumnHeader.Width = 45;
      // 
      // nameColumnHeader
      // 
      this.nameColumnHeader.Text = "Name";
      this.nameColumnHeader.Width = 130;
      // 
      // viewButton
      // 
      this.viewButton.Location = new System.Drawing.Point(579, 37);
      this.viewButton.Name = "viewButton";
      this.viewButton.Size = new System.Drawing.Size(116, 23);
      this.viewButton.TabIndex = 5;
      this.viewButton.Text = "View Graphic";
      this.viewButton.UseVisualStyleBackColor = true;
      this.viewButton.Click += new System.EventHandler(this.viewButton_Click);
      // 
      // sizeColumnHeader
      // 
      this.sizeColumnHeader.Text = "Size";
      // 
      // GraphicsTabUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.viewButton);
      this.Controls.Add(this.removeButton);
      this.Controls.Add(this.refreshButton);
      this.Controls.Add(this.graphicsListView);
      this.Name = "GraphicsTabUserControl";
      this.Size = new System.Drawing.Size(716, 350);
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.Button refreshButton;
    private System.Windows.Forms.ListView graphicsListView;
    private System.Windows.Forms.ColumnHeader indexColumnHeader;
    private System.Windows.Forms.ColumnHeader statusColumnHeader;
    private System.Windows.Forms.ColumnHeader nameColumnHeader;
    private System.Windows.Forms.ColumnHeader crcColumnHeader;
    private System.Windows.Forms.Button viewButton;
    private System.Windows.Forms.ColumnHeader heightColumnHeader;
    private System.Windows.Forms.ColumnHeader widthColumnHeader;
    private System.Windows.Forms.ColumnHeader numberColumnHeader;
    private System.Windows.Forms.ColumnHeader sizeColumnHeader;
  }
}

/*
 * Lists the graphic table of the sign selected in a shared signs list, reading NTCIP objects by
 * name over a direct-access channel, and can show one RGB graphic as a bitmap or ask the sign to
 * free selected entries. Initialize must be called after construction to supply the channel
 * provider and signs list, whose selected row's Tag holds the sign's int hardware id. Refresh
 * builds one list row per table index in order from 1, and View and Remove rely on that order by
 * treating a row's position plus one as its table index. A row's Tag holds a GraphicInfo only when
 * its status was readyForUse, inUse or permanent.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Privifen.Nucleus.ServiceContract.Operations;
using Privifen.Vanguard.Library;
using Privifen.Vanguard.ServiceContract;
using Privifen.Vanguard.ServiceContract.Data;

namespace Privifen.Vanguard.CustomGetSet {
  public partial class GraphicsTabUserControl : UserControl {

    // Members that are passed in from the main form

    ChannelProvider channels;
    ListView signsList;

    /// <summary>
    /// Get ready for user input after properties have been loaded.
    /// </summary>
    public GraphicsTabUserControl() {
      InitializeComponent();
    }

    /// <summary>
    /// Initializes this control; needs to be called before this control will work.
    /// </summary>
    public void Initialize(ChannelProvider provider, ListView signsListView) {

      channels = provider;
      signsList = signsListView;
      // The graphics list is still empty here, so this disables both the View and Remove buttons.
      SetEnableBasedOnSelection();
    }

    /// <summary>
    /// Verifies that a sign is selected; if a sign is not selected
    /// a message pops up prompting the user to select a sign.
    /// </summary>
    bool IsSignSelected() {

      // The prompt appears only when a signs list has been supplied and none of its rows is
      // selected.
      if(signsList != null && signsList.SelectedItems.Count == 0) {
        MessageBox.Show("Please select a sign from the list.");
        return false;
      }
      return true;
    }

    #region Events

    void refreshButton_Click(object sender, EventArgs e) {

      if(IsSignSelected()) {

        Cursor.Current = Cursors.WaitCursor;
        // Rows are cleared before reading, so a failure partway leaves only the rows read before
        // it.
        graphicsListView.Items.Clear();

        // Only the first selected sign is used.
        int hardwareId = (int)signsList.SelectedItems[0].Tag;
        var ntcipChannel = channels.DirectAccessChannel;

        try {

          int graphicMax = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicMaxEntries", 0, 0, PriorityLevel.Operator);
          ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicNumEntries", 0, 0, PriorityLevel.Operator);

          // Each index from 1 to the maximum adds one row, whatever its status; for example, a
          // maximum of 3 gives rows for indices 1, 2 and 3.
          for(int i = 1; i <= graphicMax; i++) {

            VmplMultiConverter.GraphicInfo graphicInfo = null;
            int graphicNumber = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicNumber", 0, i, PriorityLevel.Operator);
            int status = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicStatus", 0, i, PriorityLevel.Operator);
            // Details are read only for these three statuses; any other status leaves the detail
            // columns empty and the row's Tag null.
            if(status == (int)GraphicStatusNtcip.ReadyForUse || status == (int)GraphicStatusNtcip.InUse || status == (int)GraphicStatusNtcip.Permanent) {
              // The name bytes are decoded as ASCII.
              string name = System.Text.Encoding.ASCII.GetString(ntcipChannel.GetBytesByName(hardwareId, "dmsGraphicName", 0, i, PriorityLevel.Operator));
              int height = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicHeight", 0, i, PriorityLevel.Operator);
              int width = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicWidth", 0, i, PriorityLevel.Operator);
              int crc = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicID", 0, i, PriorityLevel.Operator);
              int type = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicType", 0, i, PriorityLevel.Operator);
              Color? transparentColor = null;
              int transparent = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicTransparentEnabled", 0, i, PriorityLevel.Operator);
              // The transparent color is read only when the enabled flag is 1, and its first three
              // bytes are taken as red, green and blue.
              if(transparent == 1) {
                byte[] transparentColorBytes = ntcipChannel.GetBytesByName(hardwareId, "dmsGraphicTransparentColor", 0, i, PriorityLevel.Operator);
                transparentColor = Color.FromArgb(transparentColorBytes[0], transparentColorBytes[1], transparentColorBytes[2]);
              }
              // The CRC is cut to 16 bits and later shown as four hex digits; for example, 6699
              // becomes "1A2B".
              graphicInfo = new VmplMultiConverter.GraphicInfo(graphicNumber, name, width, height, (ColorSchemeNtcip)type, (ushort)crc, transparentColor);
            }

            ListViewItem graphicItem = new ListViewItem(new string[] { i.ToString(), 
            graphicNumber.ToString(),
            GetGraphicStatusString(status),
            (graphicInfo != null) ? graphicInfo.Id.ToString("X4") : string.Empty, 
            (graphicInfo != null) ? graphicInfo.Height.ToString() : string.Empty, 
            (graphicInfo != null) ? graphicInfo.Width.ToString() : string.Empty, 
            (graphicInfo != null) ? GetGraphicSize(graphicInfo).ToString("N0") : string.Empty, 
            (graphicInfo != null) ? graphicInfo.Name : string.Empty 
            });
            // Non-valid rows get a null Tag, which keeps View from acting on them.
            graphicItem.Tag = graphicInfo;

            graphicsListView.Items.Add(graphicItem);
          }
        }
        catch(Exception ex) {

          // Rows added before the failure stay in the list.
          MessageBox.Show(ex.Message);
        }

        // Clearing the list dropped any selection, so the buttons are re-evaluated here.
        SetEnableBasedOnSelection();
      }
    }

    void viewButton_Click(object sender, EventArgs e) {

      // Exactly one selected row, and a Tag holding a GraphicInfo, are both required; other rows
      // are ignored.
      if(graphicsListView.SelectedItems.Count == 1 && graphicsListView.SelectedItems[0].Tag is VmplMultiConverter.GraphicInfo) {

        Cursor.Current = Cursors.WaitCursor;

        var ntcipChannel = channels.DirectAccessChannel;

        try {

          // The sign is read from the signs selection at click time, not from when the list was
          // refreshed.
          int hardwareId = (int)signsList.SelectedItems[0].Tag;
          // Row position plus one is the table index because Refresh adds rows in index order
          // starting at 1.
          int graphicIndex = graphicsListView.SelectedIndices[0] + 1;

          VmplMultiConverter.GraphicInfo graphic = (VmplMultiConverter.GraphicInfo)graphicsListView.SelectedItems[0].Tag;
          // Only RGB graphics are decoded; any other scheme raises an exception that ends up in
          // the message box below.
          if(graphic.ColorScheme != ColorSchemeNtcip.RGB) { throw new Exception(graphic.ColorScheme.ToString() + " color scheme not implemented."); }

          // For example, a 10 by 4 RGB graphic needs 10 * 4 * 3 = 120 bytes.
          int size = GetGraphicSize(graphic);
          byte[] graphicBitmap = new byte[size];

          int byteIndex = 0;
          int block = 1;
          // Blocks are requested as 1, 2, 3 and so on until the buffer is full; with 120 bytes and
          // 64-byte blocks, block 1 fills 64 bytes, block 2 copies only the 56 that remain, and
          // byteIndex reaches 128, which ends the loop.
          while(byteIndex < graphicBitmap.Length) {
            var blockBitmap = ntcipChannel.GetBytesByName(hardwareId, "dmsGraphicBlockBitmap", graphicIndex, block++, PriorityLevel.Operator);
            //Copy returned bytes into bitmap storage - in case the end of the return is cut off
            int blockCount = blockBitmap.Length;
            // A block longer than the space left is clipped so the copy stays inside the buffer.
            if(blockBitmap.Length > graphicBitmap.Length - byteIndex) { blockCount = graphicBitmap.Length - byteIndex; }
            Buffer.BlockCopy(blockBitmap, 0, graphicBitmap, byteIndex, blockCount);
            byteIndex += blockBitmap.Length;
          }

          //Set up bitmap
          Bitmap bitmap = new Bitmap(graphic.Width, graphic.Height, PixelFormat.Format32bppArgb);
          // The pixel buffer is locked once and then written directly.
          BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

          //Write information into data
          byteIndex = 0;
          byte[] pixelInfo = new byte[4];
          // This byte offset from Scan0 advances 4 bytes per pixel; at 32 bits per pixel each row
          // is exactly width * 4 bytes, so consecutive writes fill the rows in order.
          int scan = 0;
          for(int i = 0; i < graphic.Height; i++) {
            for(int j = 0; j < graphic.Width; j++) {
              // Three source bytes are used per pixel; in Format32bppArgb memory order is blue,
              // green, red, alpha, so the first byte becomes blue and the third becomes red.
              pixelInfo[0] = graphicBitmap[byteIndex++];
              pixelInfo[1] = graphicBitmap[byteIndex++];
              pixelInfo[2] = graphicBitmap[byteIndex++];
              // A pixel whose bytes equal the transparent color gets alpha 0 and all others are
              // fully opaque; the channel order matches the mapping above.
              if(graphic.Transparency != null && graphic.Transparency.Value.R == pixelInfo[2] &&
              graphic.Transparency.Value.G == pixelInfo[1] && graphic.Transparency.Value.B == pixelInfo[0]) {
                pixelInfo[3] = 0;
              }
              else {
                pixelInfo[3] = 0xFF;
              }
              Marshal.Copy(pixelInfo, 0, data.Scan0 + scan, 4);
              scan += 4;
            }
          }

          // The bits must be unlocked before the form can draw the bitmap.
          bitmap.UnlockBits(data);

          //View bitmap
          using(GraphicViewForm graphicView = new GraphicViewForm(bitmap)) {
            // This blocks until the viewer closes; the bitmap is disposed afterward.
            graphicView.ShowDialog();
          }
          bitmap.Dispose();

        }
        catch(Exception ex) {
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
    }

    void removeButton_Click(object sender, EventArgs e) {

      // The sign may have been deselected since the list was refreshed.
      if(graphicsListView.SelectedItems.Count > 0 && IsSignSelected()) {

        Cursor.Current = Cursors.WaitCursor;

        int hardwareId = (int)signsList.SelectedItems[0].Tag;
        var ntcipChannel = channels.DirectAccessChannel;

        try {
          // For each selected row, the entry at row index + 1 is asked to change to notUsedReq.
          for(int i = 0; i < graphicsListView.SelectedItems.Count; i++) {
            int index = graphicsListView.SelectedIndices[i];
            ntcipChannel.SetIntegerByName(hardwareId, "dmsGraphicStatus", 0, index + 1, (int)GraphicStatusNtcip.NotUsedReq, PriorityLevel.Operator);
            // Waits half a second before reading the status back.
            System.Threading.Thread.Sleep(500);
            int status = ntcipChannel.GetIntegerByName(hardwareId, "dmsGraphicStatus", 0, index + 1, PriorityLevel.Operator);
            // A row is cleared only when its new status is no longer one of the three valid ones;
            // otherwise it is left as it was.
            if(status != (int)GraphicStatusNtcip.ReadyForUse && status != (int)GraphicStatusNtcip.InUse && status != (int)GraphicStatusNtcip.Permanent) {
              // Sub-items 1 through 7 are Number, Status, CRC, Height, Width, Size and Name; the
              // Index column is kept.
              graphicsListView.Items[index].SubItems[1].Text = "0";
              graphicsListView.Items[index].SubItems[2].Text = GetGraphicStatusString(status);
              graphicsListView.Items[index].SubItems[3].Text = "";
              graphicsListView.Items[index].SubItems[4].Text = "";
              graphicsListView.Items[index].SubItems[5].Text = "";
              graphicsListView.Items[index].SubItems[6].Text = "";
              graphicsListView.Items[index].SubItems[7].Text = "";
            }
          }
        }
        catch(Exception ex) {
          MessageBox.Show(ex.Message);
        }
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Returns the bitmap size in bytes: 1-bit monochrome rounds up to whole bytes (10 by 5 gives
    /// (50 + 7) / 8 = 7), 8-bit monochrome and classic color use one byte per pixel, and RGB or any
    /// other value uses three.
    /// </summary>
    int GetGraphicSize(VmplMultiConverter.GraphicInfo graphic) {
      switch(graphic.ColorScheme) { //ColorSchemeNtcip
        case ColorSchemeNtcip.Monochrome1Bit:
          return ((graphic.Height * graphic.Width) + 7) / 8;
        case ColorSchemeNtcip.Monochrome8Bit:
        case ColorSchemeNtcip.ColorClassic:
          return (graphic.Height * graphic.Width);
        case ColorSchemeNtcip.RGB:
        default:
          return (graphic.Height * graphic.Width) * 3;
      }
    }

    /// <summary>
    /// Values outside the listed statuses come back as their number in text, for example 42 gives
    /// "42".
    /// </summary>
    string GetGraphicStatusString(int value) {
      GraphicStatusNtcip status = (GraphicStatusNtcip)value;

      switch(status) {
        case GraphicStatusNtcip.NotUsed:
          return "notUsed";
        case GraphicStatusNtcip.Modifying:
          return "modifying";
        case GraphicStatusNtcip.CalculatingID:
          return "calculatingID";
        case GraphicStatusNtcip.ReadyForUse:
          return "readyForUse";
        case GraphicStatusNtcip.InUse:
          return "inUse";
        case GraphicStatusNtcip.Permanent:
          return "permanent";
        case GraphicStatusNtcip.ModifyReq:
          return "modifyReq";
        case GraphicStatusNtcip.ReadyForUseReq:
          return "readyForUseReq";
        case GraphicStatusNtcip.NotUsedReq:
          return "notUsedReq";
        default:
          return value.ToString();

      }
    }

    #endregion

    void graphicsListView_SelectedIndexChanged(object sender, EventArgs e) { SetEnableBasedOnSelection(); }

    /// <summary>
    /// View needs exactly one selected row; Remove accepts one or more.
    /// </summary>
    void SetEnableBasedOnSelection() {
      viewButton.Enabled = graphicsListView.SelectedItems.Count == 1;
      removeButton.Enabled = graphicsListView.SelectedItems.Count >= 1;
    }
  }
}

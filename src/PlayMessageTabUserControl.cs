/*
 * Builds a single sign message from the multistring text box, optional graphic files, the message
 * type, message number and priorities, and queues it to each sign selected in the host's list
 * through the sign control channel. Initialize must run before any handler that touches the sign
 * list or the channel, because it supplies both. The lower panel builds tags: one of four radio
 * buttons picks the tag form, and every change to a property control calls GenerateTagString,
 * which rewrites the generated tag box. The Add button appends that tag to the multistring. The
 * graphics list holds ID and path pairs that are renumbered by position, and the files are read in
 * list order at send time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MessageTypeNtcip = Privifen.Vanguard.ServiceContract.Data.MessageTypeNtcip;
using System.Windows.Forms;
using Privifen.Vanguard.ServiceContract.Data;

namespace Privifen.Vanguard.CustomGetSet
{
    /// <summary>
    /// A tab page hosted by an outer form, which passes in its channel provider and its sign list.
    /// </summary>
    public class PlayMessageTabUserControl : UserControl
    {
        public PlayMessageTabUserControl()
        {
            // This builds the controls only; channels and signsList stay null until Initialize is
            // called.
            InitializeComponent();
        }

        /// <summary>
        /// Used only by the play handler, to reach SignControlChannel.
        /// </summary>
        private ChannelProvider channels;

        /// <summary>
        /// Owned by the host form; each item's Tag is read as a boxed int sign id when a message is
        /// sent.
        /// </summary>
        private ListView signsList;

        /// <summary>
        /// Initializes the Play Message tab.
        /// </summary>
        /// <param name="provider">Proxy to the services made available by Nucleus and Vanguard.</param>
        /// <param name="signsListView">UI listview containing the signs that this application will work with.</param>
        public void Initialize(ChannelProvider provider, ListView signsListView)
        {
            this.channels = provider;
            this.signsList = signsListView;

            // The combo holds boxed enum values, so the play handler can cast SelectedItem
            // straight back to MessageTypeNtcip. Selecting index 0 makes sure that cast never sees
            // a null selection.
            this.messageTypeComboBox.Items.Add(MessageTypeNtcip.Changeable);
            this.messageTypeComboBox.Items.Add(MessageTypeNtcip.Volatile);
            this.messageTypeComboBox.SelectedIndex = 0;

            // Disable the RGB selectors, the border and the sign dimensions because the
            // TextRectRadioButton is selected by default
            this.EnableRGBSelectors(false);
            // Width, height and X/Y are left as the designer created them (enabled), which matches
            // the Text Rectangle state.
            this.EnableBorder(false);
            this.EnableTypeDimensions(false);

            // Generate the default tag string because the TextRectRadioButton is selected by default
            this.GenerateTagString();
        }

        /// <summary>
        /// Each assignment raises ValueChanged, so the tag is rebuilt twice: once after the height
        /// is set and again, with both values, after the width. Values outside the control's range
        /// of 1 to 800 make NumericUpDown throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetDisplayTypeSize(int height, int width)
        {
            this.typeHeightNumericUpDown.Value = height;
            this.typeWidthNumericUpDown.Value = width;
        }

        /// <summary>
        /// Validates that the user has selected a sign to work with.
        /// </summary>
        private bool IsSignSelected()
        {
            // If no sign has been selected, inform the user and return
            if (this.signsList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a sign from the list.");

                return false;
            }

            return true;
        }

        /// <summary>
        /// One message is built and queued per selected sign, using the same form values for each
        /// sign.
        /// </summary>
        private void playMessageButton_Click(object sender, EventArgs e)
        {
            // If no sign has been selected, inform the user and return
            if (!this.IsSignSelected())
            {
                return;
            }
            

            // Change the cursor to the wait state
            Cursor.Current = Cursors.WaitCursor;

            // The try covers both file reads and service calls. The first exception ends the loop,
            // so signs after the failing one are not sent.
            try 
            {
                // For each sign that is selected
                foreach (ListViewItem selectedItem in this.signsList.SelectedItems) 
                {
                    // Stays null when the checkbox is off or the list is empty, so Graphics is
                    // sent as null rather than as an empty array.
                    List<byte[]> graphics = null;

                    if (this.includeGraphicsCheckBox.Checked)
                    {
                        foreach (var selectedGraphic in this.graphicsList.Items)
                        {
                            if(graphics == null)
                                graphics = new List<byte[]>(this.graphicsList.Items.Count);

                            // SubItems[1] is the Path column. Files are read in list order, which
                            // matches the renumbered IDs, and they are read again for each
                            // selected sign.
                            graphics.Add(File.ReadAllBytes(((ListViewItem)selectedGraphic).SubItems[1].Text));
                        }
                    }

                    // The narrowing casts fit the designer ranges: message number 1 to 500 fits
                    // ushort, and runtime priority 1 to 255 fits byte.
                    MultiMessageParameters parms = new MultiMessageParameters
                    {
                        Type = (MessageTypeNtcip)this.messageTypeComboBox.SelectedItem,
                        Index = (ushort)this.msgNumberNumericUpDown.Value,
                        Multi = this.multiTextBox.Text,
                        Graphics = graphics == null ? null : graphics.ToArray(),
                        Beacon = false,
                        RuntimePriority = (byte)this.runtimePriorityNumericUpDown.Value,
                        Name = "Custom Get Set"
                    };

                    // A Tag that is not a boxed int throws InvalidCastException, which the catch
                    // below reports.
                    int signId = (int)selectedItem.Tag;

                    // Duration (1 to 65535) and activation priority (1 to 255) also fit their
                    // casts. The call only queues the message, so success here does not mean the
                    // sign has shown it.
                    this.channels.SignControlChannel.SendAndRunMessageExQueued(signId, parms, (ushort)this.durationNumericUpDown.Value,
                                                                               (byte)this.activationPriorityNumericUpDown.Value);

                    // Shown once per sign, so three selected signs produce three dialogs.
                    MessageBox.Show("Play command sent to server, monitor Vanguard for status of completion/failure");
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void addGraphicLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddGraphicForm agf = new AddGraphicForm();
            // The proposed ID is the next position; with two graphics listed it is 3. The row uses
            // agf.Id as it is after the dialog closes.
            agf.Id = this.graphicsList.Items.Count + 1;

            if (agf.ShowDialog() == DialogResult.OK)
            {
                ListViewItem lvi = new ListViewItem(new string[] { agf.Id.ToString(), agf.FilePath });
                this.graphicsList.Items.Add(lvi);
            }

            // Runs even when the dialog is cancelled, so the checkbox always follows whether the
            // list is empty. The user can still uncheck it by hand before sending.
            this.includeGraphicsCheckBox.Checked = this.graphicsList.Items.Count == 0 ? false : true;
        }

        private void removeGraphicLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (ListViewItem selectedItem in this.graphicsList.SelectedItems)
            {
                this.graphicsList.Items.Remove(selectedItem);
            }

            // The graphics left are numbered again by position, the order they are sent in.
            foreach (ListViewItem item in this.graphicsList.Items)
            {
                // For example, removing ID 2 from 1, 2, 3 leaves the rows numbered 1 and 2.
                item.Text = (item.Index + 1).ToString();
            }

            this.includeGraphicsCheckBox.Checked = this.graphicsList.Items.Count == 0 ? false : true;
        }

        #region Controls for multistring tags
        /// <summary>
        /// Color components are 0 to 255, which match the up-down ranges. Each assignment fires
        /// ValueChanged and rebuilds the tag.
        /// </summary>
        private void pickColorButton_Click(object sender, EventArgs e)
        {
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.redNumericUpDown.Value = this.colorDialog.Color.R;
                this.greenNumericUpDown.Value = this.colorDialog.Color.G;
                this.blueNumericUpDown.Value = this.colorDialog.Color.B;
            }
        }

        private void addTagToMultiButton_Click(object sender, EventArgs e)
        {
            // This appends and never replaces, so the current tag box text, including any hand
            // edits, is added to the end of the multistring.
            this.multiTextBox.Text += this.generatedTagTextBox.Text;
        }

        private void EnableRGBSelectors(bool enable)
        {
            this.redNumericUpDown.Enabled = enable;
            this.greenNumericUpDown.Enabled = enable;
            this.blueNumericUpDown.Enabled = enable;
        }

        private void EnableXYCoordinates(bool enable)
        {
            this.xCoordNumericUpDown.Enabled = enable;
            this.yCoordNumericUpDown.Enabled = enable;
        }

        private void EnableWidthHeight(bool enable)
        {
            this.widthNumericUpDown.Enabled = enable;
            this.heightNumericUpDown.Enabled = enable;
        }

        private void EnableBorder(bool enable)
        {
            this.borderNumericUpDown.Enabled = enable;
        }

        private void EnableTypeDimensions(bool enable)
        {
            this.typeWidthNumericUpDown.Enabled = enable;
            this.typeHeightNumericUpDown.Enabled = enable;
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being checked. The
        /// Checked guard makes only the newly checked button apply its enabling and rebuild the
        /// tag. The four handlers below follow the same pattern.
        /// </summary>
        private void textRectRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.textRectRadioButton.Checked)
            {
                this.EnableRGBSelectors(false);
                this.EnableWidthHeight(true);
                this.EnableXYCoordinates(true);
                this.EnableBorder(false);
                this.EnableTypeDimensions(false);
                this.GenerateTagString();
            }
        }

        /// <summary>
        /// A color rectangle uses position, size and color, but not the border or the sign
        /// dimensions.
        /// </summary>
        private void colorRectRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.colorRectRadioButton.Checked)
            {
                this.EnableRGBSelectors(true);
                this.EnableWidthHeight(true);
                this.EnableXYCoordinates(true);
                this.EnableBorder(false);
                this.EnableTypeDimensions(false);
                this.GenerateTagString();
            }
        }

        /// <summary>
        /// A page background uses the color only.
        /// </summary>
        private void pageBackgroundRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.pageBackgroundRadioButton.Checked)
            {
                this.EnableRGBSelectors(true);
                this.EnableWidthHeight(false);
                this.EnableXYCoordinates(false);
                this.EnableBorder(false);
                this.EnableTypeDimensions(false);
                this.GenerateTagString();
            }
        }

        /// <summary>
        /// A legend uses the color, the border and the sign dimensions, but not the X/Y position or
        /// the rectangle size.
        /// </summary>
        private void legendRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.legendRadioButton.Checked)
            {
                this.EnableRGBSelectors(true);
                this.EnableWidthHeight(false);
                this.EnableXYCoordinates(false);
                this.EnableBorder(true);
                this.EnableTypeDimensions(true);
                this.GenerateTagString();
            }
        }

        /// <summary>
        /// Exactly one branch runs while a radio button is checked. If none is checked, the tag box
        /// keeps its last text.
        /// </summary>
        private void GenerateTagString()
        {
            if (this.textRectRadioButton.Checked)
            {
                this.GenerateTextRectString();
            }
            else if (this.colorRectRadioButton.Checked)
            {
                this.GenerateColorRectString();
            }
            else if (this.pageBackgroundRadioButton.Checked)
            {
                this.GeneratePageBackgroundString();
            }
            else if (this.legendRadioButton.Checked)
            {
                this.GenerateLegendMultiString();
            }
        }

        /// <summary>
        /// Draws a frame as four color rectangles in the same x,y,w,h,r,g,b order used by
        /// GenerateColorRectString. With sign width 100, height 40, border 2 and black, the tag is
        /// [cr2,2,98,2,0,0,0][cr2,38,98,2,0,0,0][cr2,2,2,38,0,0,0][cr98,2,2,38,0,0,0].
        /// </summary>
        private void GenerateLegendMultiString()
        {
            int border = (int)this.borderNumericUpDown.Value;

            string top = String.Format("[cr2,2,{0},{1},{2},{3},{4}]",
                                        (int)this.typeWidthNumericUpDown.Value - 2,
                                        border,
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);

            string bottom = String.Format("[cr2,{0},{1},{2},{3},{4},{5}]",
                                        (int)this.typeHeightNumericUpDown.Value - border,
                                        (int)this.typeWidthNumericUpDown.Value - 2,
                                        border,
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);

            string left = String.Format("[cr2,2,{0},{1},{2},{3},{4}]",
                                        border,
                                        (int)this.typeHeightNumericUpDown.Value - 2,
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);

            string right = String.Format("[cr{0},2,{1},{2},{3},{4},{5}]",
                                        (int)this.typeWidthNumericUpDown.Value - border,
                                        border,
                                        (int)this.typeHeightNumericUpDown.Value - 2,
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);

            this.generatedTagTextBox.Text = top + bottom + left + right;
        }

        /// <summary>
        /// For example, red 255, green 0 and blue 0 give [pb255,0,0].
        /// </summary>
        private void GeneratePageBackgroundString()
        {
            this.generatedTagTextBox.Text = string.Format("[pb{0},{1},{2}]",
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);
        }

        /// <summary>
        /// For example, X 1, Y 1, width 10, height 5 and pure green give [cr1,1,10,5,0,255,0].
        /// </summary>
        private void GenerateColorRectString()
        {
            this.generatedTagTextBox.Text = string.Format("[cr{0},{1},{2},{3},{4},{5},{6}]",
                                        (int)this.xCoordNumericUpDown.Value,
                                        (int)this.yCoordNumericUpDown.Value,
                                        (int)this.widthNumericUpDown.Value,
                                        (int)this.heightNumericUpDown.Value,
                                        (int)this.redNumericUpDown.Value,
                                        (int)this.greenNumericUpDown.Value,
                                        (int)this.blueNumericUpDown.Value);
        }

        /// <summary>
        /// The color controls are disabled in this mode, and their values are not used.
        /// </summary>
        private void GenerateTextRectString()
        {
            this.generatedTagTextBox.Text = String.Format("[tr{0},{1},{2},{3}]",
                                        (int)this.xCoordNumericUpDown.Value,
                                        (int)this.yCoordNumericUpDown.Value,
                                        (int)this.widthNumericUpDown.Value,
                                        (int)this.heightNumericUpDown.Value);
        }

        /// <summary>
        /// All ten property handlers rebuild the whole tag. A change to a control that the current
        /// mode ignores leaves the output as it was.
        /// </summary>
        private void xCoordNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void yCoordNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void widthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void heightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void borderNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void redNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void greenNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void blueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void typeWidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }

        private void typeHeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateTagString();
        }
        #endregion

        /// <summary>
        /// Left empty; all setup happens in Initialize, because it needs the host's provider and
        /// sign list.
        /// </summary>
        private void PlayMessageTabUserControl_Load(object sender, EventArgs e)
        {
            
        }

        #region Component Designer generated code

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// Child controls are disposed through the base class's Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private NumericUpDown runtimePriorityNumericUpDown;
        private Label runtimePriorityLabel;
        private LinkLabel addGraphicLinkLabel;
        private LinkLabel removeGraphicLinkLabel;
        private NumericUpDown activationPriorityNumericUpDown;
        private Label activationPriorityLabel;
        private CheckBox includeGraphicsCheckBox;
        private ListView graphicsList;
        private ColumnHeader graphicIdColumnHeader;
        private ColumnHeader graphicFilePathColumnHeader;
        private Panel tagsPanel;
        private Button addTagToMultiButton;
        private GroupBox tagsGroupBox;
        private RadioButton legendRadioButton;
        private RadioButton pageBackgroundRadioButton;
        private RadioButton textRectRadioButton;
        private RadioButton colorRectRadioButton;
        private GroupBox propertiesGroupBox;
        private Label signDimensionsLabel;
        private Label borderLabel;
        private NumericUpDown borderNumericUpDown;
        private Label signHeightPixelsLabel;
        private NumericUpDown typeWidthNumericUpDown;
        private NumericUpDown typeHeightNumericUpDown;
        private Label signWidthLabel;
        private Button pickColorButton;
        private Label heightLabel;
        private NumericUpDown xCoordNumericUpDown;
        private NumericUpDown yCoordNumericUpDown;
        private NumericUpDown widthNumericUpDown;
        private Label blueLabel;
        private NumericUpDown heightNumericUpDown;
        private Label greenLabel;
        private NumericUpDown redNumericUpDown;
        private Label redLabel;
        private NumericUpDown greenNumericUpDown;
        private NumericUpDown blueNumericUpDown;
        private Label widthLabel;
        private Label xCoordLabel;
        private Label yCoordLabel;
        private Label generatedTagLabel;
        private TextBox generatedTagTextBox;
        private NumericUpDown durationNumericUpDown;
        private NumericUpDown msgNumberNumericUpDown;
        private Label durationLabel;
        private Label messageNumberLabel;
        private Button playMessageButton;
        private TextBox multiTextBox;
        private Label multiLabel;
        private ColorDialog colorDialog;
        private Label messageTypeLabel;
        private ComboBox messageTypeComboBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the value ranges the handlers rely on: coordinates and sizes 1 to 800, color 0
        /// to 255 (no minimum set, so 0), border 1 to 10, priorities 1 to 255 (defaults 128 and
        /// 255), duration 1 to 65535 (default 5) and message number 1 to 500.
        /// textRectRadioButton.Checked and every Value are set before their event handlers are
        /// attached, so no handler runs while the control is being built. That is why Initialize
        /// calls GenerateTagString itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.runtimePriorityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.runtimePriorityLabel = new System.Windows.Forms.Label();
            this.addGraphicLinkLabel = new System.Windows.Forms.LinkLabel();
            this.removeGraphicLinkLabel = new System.Windows.Forms.LinkLabel();
            this.activationPriorityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.activationPriorityLabel = new System.Windows.Forms.Label();
            this.includeGraphicsCheckBox = new System.Windows.Forms.CheckBox();
            this.graphicsList = new System.Windows.Forms.ListView();
            this.graphicIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.graphicFilePathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tagsPanel = new System.Windows.Forms.Panel();
            this.addTagToMultiButton = new System.Windows.Forms.Button();
            this.tagsGroupBox = new System.Windows.Forms.GroupBox();
            this.legendRadioButton = new System.Windows.Forms.RadioButton();
            this.pageBackgroundRadioButton = new System.Windows.Forms.RadioButton();
            this.textRectRadioButton = new System.Windows.Forms.RadioButton();
            this.colorRectRadioButton = new System.Windows.Forms.RadioButton();
            this.propertiesGroupBox = new System.Windows.Forms.GroupBox();
            this.signDimensionsLabel = new System.Windows.Forms.Label();
            this.borderLabel = new System.Windows.Forms.Label();
            this.borderNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.signHeightPixelsLabel = new System.Windows.Forms.Label();
            this.typeWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.typeHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.signWidthLabel = new System.Windows.Forms.Label();
            this.pickColorButton = new System.Windows.Forms.Button();
            this.heightLabel = new System.Windows.Forms.Label();
            this.xCoordNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.yCoordNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.blueLabel = new System.Windows.Forms.Label();
            this.heightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.greenLabel = new System.Windows.Forms.Label();
            this.redNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.redLabel = new System.Windows.Forms.Label();
            this.greenNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.blueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthLabel = new System.Windows.Forms.Label();
            this.xCoordLabel = new System.Windows.Forms.Label();
            this.yCoordLabel = new System.Windows.Forms.Label();
            this.generatedTagLabel = new System.Windows.Forms.Label();
            this.generatedTagTextBox = new System.Windows.Forms.TextBox();
            this.durationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.msgNumberNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationLabel = new System.Windows.Forms.Label();
            this.messageNumberLabel = new System.Windows.Forms.Label();
            this.playMessageButton = new System.Windows.Forms.Button();
            this.multiTextBox = new System.Windows.Forms.TextBox();
            this.multiLabel = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.messageTypeLabel = new System.Windows.Forms.Label();
            this.messageTypeComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.runtimePriorityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activationPriorityNumericUpDown)).BeginInit();
            this.tagsPanel.SuspendLayout();
            this.tagsGroupBox.SuspendLayout();
            this.propertiesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeWidthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeHeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCoordNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yCoordNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgNumberNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // runtimePriorityNumericUpDown
            // 
            this.runtimePriorityNumericUpDown.Location = new System.Drawing.Point(254, 130);
            this.runtimePriorityNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.runtimePriorityNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.runtimePriorityNumericUpDown.Name = "runtimePriorityNumericUpDown";
            this.runtimePriorityNumericUpDown.Size = new System.Drawing.Size(68, 20);
            this.runtimePriorityNumericUpDown.TabIndex = 7;
            this.runtimePriorityNumericUpDown.Value = new decimal(new int[] { 128, 0, 0, 0 });
            // 
            // runtimePriorityLabel
            // 
            this.runtimePriorityLabel.AutoSize = true;
            this.runtimePriorityLabel.Location = new System.Drawing.Point(197, 132);
            this.runtimePriorityLabel.Name = "runtimePriorityLabel";
            this.runtimePriorityLabel.Size = new System.Drawing.Size(46, 13);
            this.runtimePriorityLabel.TabIndex = 6;
            this.runtimePriorityLabel.Text = "Runtime";
            // 
            // addGraphicLinkLabel
            // 
            this.addGraphicLinkLabel.AutoSize = true;
            this.addGraphicLinkLabel.Location = new System.Drawing.Point(460, 197);
            this.addGraphicLinkLabel.Name = "addGraphicLinkLabel";
            this.addGraphicLinkLabel.Size = new System.Drawing.Size(66, 13);
            this.addGraphicLinkLabel.TabIndex = 13;
            this.addGraphicLinkLabel.TabStop = true;
            this.addGraphicLinkLabel.Text = "Add Graphic";
            this.addGraphicLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addGraphicLinkLabel_LinkClicked);
            // 
            // removeGraphicLinkLabel
            // 
            this.removeGraphicLinkLabel.AutoSize = true;
            this.removeGraphicLinkLabel.Location = new System.Drawing.Point(460, 219);
            this.removeGraphicLinkLabel.Name = "removeGraphicLinkLabel";
            this.removeGraphicLinkLabel.Size = new System.Drawing.Size(47, 13);
            this.removeGraphicLinkLabel.TabIndex = 14;
            this.removeGraphicLinkLabel.TabStop = true;
            this.removeGraphicLinkLabel.Text = "Remove";
            this.removeGraphicLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.removeGraphicLinkLabel_LinkClicked);
            // 
            // activationPriorityNumericUpDown
            // 
            this.activationPriorityNumericUpDown.Location = new System.Drawing.Point(385, 130);
            this.activationPriorityNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.activationPriorityNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.activationPriorityNumericUpDown.Name = "activationPriorityNumericUpDown";
            this.activationPriorityNumericUpDown.Size = new System.Drawing.Size(68, 20);
            this.activationPriorityNumericUpDown.TabIndex = 9;
            this.activationPriorityNumericUpDown.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // activationPriorityLabel
            // 
            this.activationPriorityLabel.AutoSize = true;
            this.activationPriorityLabel.Location = new System.Drawing.Point(327, 132);
            this.activationPriorityLabel.Name = "activationPriorityLabel";
            this.activationPriorityLabel.Size = new System.Drawing.Size(54, 13);
            this.activationPriorityLabel.TabIndex = 8;
            this.activationPriorityLabel.Text = "Activation";
            // 
            // includeGraphicsCheckBox
            // 
            this.includeGraphicsCheckBox.AutoSize = true;
            this.includeGraphicsCheckBox.Location = new System.Drawing.Point(328, 158);
            this.includeGraphicsCheckBox.Name = "includeGraphicsCheckBox";
            this.includeGraphicsCheckBox.Size = new System.Drawing.Size(106, 17);
            this.includeGraphicsCheckBox.TabIndex = 10;
            this.includeGraphicsCheckBox.Text = "Include Graphics";
            this.includeGraphicsCheckBox.UseVisualStyleBackColor = true;
            // 
            // graphicsList
            // 
            this.graphicsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.graphicIdColumnHeader,
            this.graphicFilePathColumnHeader});
            this.graphicsList.FullRowSelect = true;
            this.graphicsList.HideSelection = false;
            this.graphicsList.Location = new System.Drawing.Point(6, 197);
            this.graphicsList.Name = "graphicsList";
            this.graphicsList.Size = new System.Drawing.Size(448, 97);
            this.graphicsList.TabIndex = 12;
            this.graphicsList.UseCompatibleStateImageBehavior = false;
            this.graphicsList.View = System.Windows.Forms.View.Details;
            // 
            // graphicIdColumnHeader
            // 
            this.graphicIdColumnHeader.Text = "ID";
            this.graphicIdColumnHeader.Width = 39;
            // 
            // graphicFilePathColumnHeader
            // 
            this.graphicFilePathColumnHeader.Text = "Path";
            this.graphicFilePathColumnHeader.Width = 370;
            // 
            // tagsPanel
            // 
            this.tagsPanel.Controls.Add(this.addTagToMultiButton);
            this.tagsPanel.Controls.Add(this.tagsGroupBox);
            this.tagsPanel.Controls.Add(this.propertiesGroupBox);
            this.tagsPanel.Controls.Add(this.generatedTagLabel);
            this.tagsPanel.Controls.Add(this.generatedTagTextBox);
            this.tagsPanel.Location = new System.Drawing.Point(6, 300);
            this.tagsPanel.Name = "tagsPanel";
            this.tagsPanel.Size = new System.Drawing.Size(632, 193);
            this.tagsPanel.TabIndex = 24;
            // 
            // addTagToMultiButton
            // 
            this.addTagToMultiButton.Location = new System.Drawing.Point(516, 156);
            this.addTagToMultiButton.Name = "addTagToMultiButton";
            this.addTagToMultiButton.Size = new System.Drawing.Size(66, 23);
            this.addTagToMultiButton.TabIndex = 4;
            this.addTagToMultiButton.Text = "Add";
            this.addTagToMultiButton.UseVisualStyleBackColor = true;
            this.addTagToMultiButton.Click += new System.EventHandler(this.addTagToMultiButton_Click);
            // 
            // tagsGroupBox
            // 
            this.tagsGroupBox.Controls.Add(this.legendRadioButton);
            this.tagsGroupBox.Controls.Add(this.pageBackgroundRadioButton);
            this.tagsGroupBox.Controls.Add(this.textRectRadioButton);
            this.tagsGroupBox.Controls.Add(this.colorRectRadioButton);
            this.tagsGroupBox.Location = new System.Drawing.Point(3, 5);
            this.tagsGroupBox.Name = "tagsGroupBox";
            this.tagsGroupBox.Size = new System.Drawing.Size(152, 124);
            this.tagsGroupBox.TabIndex = 0;
            this.tagsGroupBox.TabStop = false;
            this.tagsGroupBox.Text = "Tags";
            // 
            // legendRadioButton
            // 
            this.legendRadioButton.AutoSize = true;
            this.legendRadioButton.Location = new System.Drawing.Point(6, 88);
            this.legendRadioButton.Name = "legendRadioButton";
            this.legendRadioButton.Size = new System.Drawing.Size(61, 17);
            this.legendRadioButton.TabIndex = 3;
            this.legendRadioButton.Text = "Legend";
            this.legendRadioButton.UseVisualStyleBackColor = true;
            this.legendRadioButton.CheckedChanged += new System.EventHandler(this.legendRadioButton_CheckedChanged);
            // 
            // pageBackgroundRadioButton
            // 
            this.pageBackgroundRadioButton.AutoSize = true;
            this.pageBackgroundRadioButton.Location = new System.Drawing.Point(6, 65);
            this.pageBackgroundRadioButton.Name = "pageBackgroundRadioButton";
            this.pageBackgroundRadioButton.Size = new System.Drawing.Size(111, 17);
            this.pageBackgroundRadioButton.TabIndex = 2;
            this.pageBackgroundRadioButton.Text = "Page Background";
            this.pageBackgroundRadioButton.UseVisualStyleBackColor = true;
            this.pageBackgroundRadioButton.CheckedChanged += new System.EventHandler(this.pageBackgroundRadioButton_CheckedChanged);
            // 
            // textRectRadioButton
            // 
            this.textRectRadioButton.AutoSize = true;
            this.textRectRadioButton.Checked = true;
            this.textRectRadioButton.Location = new System.Drawing.Point(6, 19);
            this.textRectRadioButton.Name = "textRectRadioButton";
            this.textRectRadioButton.Size = new System.Drawing.Size(98, 17);
            this.textRectRadioButton.TabIndex = 0;
            this.textRectRadioButton.TabStop = true;
            this.textRectRadioButton.Text = "Text Rectangle";
            this.textRectRadioButton.UseVisualStyleBackColor = true;
            this.textRectRadioButton.CheckedChanged += new System.EventHandler(this.textRectRadioButton_CheckedChanged);
            // 
            // colorRectRadioButton
            // 
            this.colorRectRadioButton.AutoSize = true;
            this.colorRectRadioButton.Location = new System.Drawing.Point(6, 42);
            this.colorRectRadioButton.Name = "colorRectRadioButton";
            this.colorRectRadioButton.Size = new System.Drawing.Size(101, 17);
            this.colorRectRadioButton.TabIndex = 1;
            this.colorRectRadioButton.Text = "Color Rectangle";
            this.colorRectRadioButton.UseVisualStyleBackColor = true;
            this.colorRectRadioButton.CheckedChanged += new System.EventHandler(this.colorRectRadioButton_CheckedChanged);
            // 
            // propertiesGroupBox
            // 
            this.propertiesGroupBox.Controls.Add(this.signDimensionsLabel);
            this.propertiesGroupBox.Controls.Add(this.borderLabel);
            this.propertiesGroupBox.Controls.Add(this.borderNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.signHeightPixelsLabel);
            this.propertiesGroupBox.Controls.Add(this.typeWidthNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.typeHeightNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.signWidthLabel);
            this.propertiesGroupBox.Controls.Add(this.pickColorButton);
            this.propertiesGroupBox.Controls.Add(this.heightLabel);
            this.propertiesGroupBox.Controls.Add(this.xCoordNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.yCoordNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.widthNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.blueLabel);
            this.propertiesGroupBox.Controls.Add(this.heightNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.greenLabel);
            this.propertiesGroupBox.Controls.Add(this.redNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.redLabel);
            this.propertiesGroupBox.Controls.Add(this.greenNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.blueNumericUpDown);
            this.propertiesGroupBox.Controls.Add(this.widthLabel);
            this.propertiesGroupBox.Controls.Add(this.xCoordLabel);
            this.propertiesGroupBox.Controls.Add(this.yCoordLabel);
            this.propertiesGroupBox.Location = new System.Drawing.Point(161, 5);
            this.propertiesGroupBox.Name = "propertiesGroupBox";
            this.propertiesGroupBox.Size = new System.Drawing.Size(459, 145);
            this.propertiesGroupBox.TabIndex = 1;
            this.propertiesGroupBox.TabStop = false;
            this.propertiesGroupBox.Text = "Properties";
            // 
            // signDimensionsLabel
            // 
            this.signDimensionsLabel.AutoSize = true;
            this.signDimensionsLabel.Location = new System.Drawing.Point(336, 21);
            this.signDimensionsLabel.Name = "signDimensionsLabel";
            this.signDimensionsLabel.Size = new System.Drawing.Size(85, 13);
            this.signDimensionsLabel.TabIndex = 17;
            this.signDimensionsLabel.Text = "Sign Dimensions";
            // 
            // borderLabel
            // 
            this.borderLabel.AutoSize = true;
            this.borderLabel.Location = new System.Drawing.Point(6, 123);
            this.borderLabel.Name = "borderLabel";
            this.borderLabel.Size = new System.Drawing.Size(38, 13);
            this.borderLabel.TabIndex = 8;
            this.borderLabel.Text = "Border";
            // 
            // borderNumericUpDown
            // 
            this.borderNumericUpDown.Location = new System.Drawing.Point(57, 120);
            this.borderNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.borderNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.borderNumericUpDown.Name = "borderNumericUpDown";
            this.borderNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.borderNumericUpDown.TabIndex = 9;
            this.borderNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.borderNumericUpDown.ValueChanged += new System.EventHandler(this.borderNumericUpDown_ValueChanged);
            // 
            // signHeightPixelsLabel
            // 
            this.signHeightPixelsLabel.AutoSize = true;
            this.signHeightPixelsLabel.Location = new System.Drawing.Point(333, 72);
            this.signHeightPixelsLabel.Name = "signHeightPixelsLabel";
            this.signHeightPixelsLabel.Size = new System.Drawing.Size(38, 13);
            this.signHeightPixelsLabel.TabIndex = 20;
            this.signHeightPixelsLabel.Text = "Height";
            // 
            // typeWidthNumericUpDown
            // 
            this.typeWidthNumericUpDown.Location = new System.Drawing.Point(384, 44);
            this.typeWidthNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.typeWidthNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.typeWidthNumericUpDown.Name = "typeWidthNumericUpDown";
            this.typeWidthNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.typeWidthNumericUpDown.TabIndex = 19;
            this.typeWidthNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.typeWidthNumericUpDown.ValueChanged += new System.EventHandler(this.typeWidthNumericUpDown_ValueChanged);
            // 
            // typeHeightNumericUpDown
            // 
            this.typeHeightNumericUpDown.Location = new System.Drawing.Point(384, 69);
            this.typeHeightNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.typeHeightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.typeHeightNumericUpDown.Name = "typeHeightNumericUpDown";
            this.typeHeightNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.typeHeightNumericUpDown.TabIndex = 21;
            this.typeHeightNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.typeHeightNumericUpDown.ValueChanged += new System.EventHandler(this.typeHeightNumericUpDown_ValueChanged);
            // 
            // signWidthLabel
            // 
            this.signWidthLabel.AutoSize = true;
            this.signWidthLabel.Location = new System.Drawing.Point(333, 46);
            this.signWidthLabel.Name = "signWidthLabel";
            this.signWidthLabel.Size = new System.Drawing.Size(35, 13);
            this.signWidthLabel.TabIndex = 18;
            this.signWidthLabel.Text = "Width";
            // 
            // pickColorButton
            // 
            this.pickColorButton.Location = new System.Drawing.Point(251, 17);
            this.pickColorButton.Name = "pickColorButton";
            this.pickColorButton.Size = new System.Drawing.Size(66, 23);
            this.pickColorButton.TabIndex = 16;
            this.pickColorButton.Text = "Color";
            this.pickColorButton.UseVisualStyleBackColor = true;
            this.pickColorButton.Click += new System.EventHandler(this.pickColorButton_Click);
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(6, 97);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(38, 13);
            this.heightLabel.TabIndex = 6;
            this.heightLabel.Text = "Height";
            // 
            // xCoordNumericUpDown
            // 
            this.xCoordNumericUpDown.Location = new System.Drawing.Point(57, 17);
            this.xCoordNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.xCoordNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.xCoordNumericUpDown.Name = "xCoordNumericUpDown";
            this.xCoordNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.xCoordNumericUpDown.TabIndex = 1;
            this.xCoordNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.xCoordNumericUpDown.ValueChanged += new System.EventHandler(this.xCoordNumericUpDown_ValueChanged);
            // 
            // yCoordNumericUpDown
            // 
            this.yCoordNumericUpDown.Location = new System.Drawing.Point(57, 43);
            this.yCoordNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.yCoordNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.yCoordNumericUpDown.Name = "yCoordNumericUpDown";
            this.yCoordNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.yCoordNumericUpDown.TabIndex = 3;
            this.yCoordNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.yCoordNumericUpDown.ValueChanged += new System.EventHandler(this.yCoordNumericUpDown_ValueChanged);
            // 
            // widthNumericUpDown
            // 
            this.widthNumericUpDown.Location = new System.Drawing.Point(57, 69);
            this.widthNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.widthNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.widthNumericUpDown.Name = "widthNumericUpDown";
            this.widthNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.widthNumericUpDown.TabIndex = 5;
            this.widthNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.widthNumericUpDown.ValueChanged += new System.EventHandler(this.widthNumericUpDown_ValueChanged);
            // 
            // blueLabel
            // 
            this.blueLabel.AutoSize = true;
            this.blueLabel.Location = new System.Drawing.Point(134, 71);
            this.blueLabel.Name = "blueLabel";
            this.blueLabel.Size = new System.Drawing.Size(28, 13);
            this.blueLabel.TabIndex = 14;
            this.blueLabel.Text = "Blue";
            // 
            // heightNumericUpDown
            // 
            this.heightNumericUpDown.Location = new System.Drawing.Point(57, 95);
            this.heightNumericUpDown.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.heightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.heightNumericUpDown.Name = "heightNumericUpDown";
            this.heightNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.heightNumericUpDown.TabIndex = 7;
            this.heightNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.heightNumericUpDown.ValueChanged += new System.EventHandler(this.heightNumericUpDown_ValueChanged);
            // 
            // greenLabel
            // 
            this.greenLabel.AutoSize = true;
            this.greenLabel.Location = new System.Drawing.Point(134, 45);
            this.greenLabel.Name = "greenLabel";
            this.greenLabel.Size = new System.Drawing.Size(36, 13);
            this.greenLabel.TabIndex = 12;
            this.greenLabel.Text = "Green";
            // 
            // redNumericUpDown
            // 
            this.redNumericUpDown.Location = new System.Drawing.Point(185, 17);
            this.redNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.redNumericUpDown.Name = "redNumericUpDown";
            this.redNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.redNumericUpDown.TabIndex = 11;
            this.redNumericUpDown.ValueChanged += new System.EventHandler(this.redNumericUpDown_ValueChanged);
            // 
            // redLabel
            // 
            this.redLabel.AutoSize = true;
            this.redLabel.Location = new System.Drawing.Point(134, 19);
            this.redLabel.Name = "redLabel";
            this.redLabel.Size = new System.Drawing.Size(27, 13);
            this.redLabel.TabIndex = 10;
            this.redLabel.Text = "Red";
            // 
            // greenNumericUpDown
            // 
            this.greenNumericUpDown.Location = new System.Drawing.Point(185, 43);
            this.greenNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.greenNumericUpDown.Name = "greenNumericUpDown";
            this.greenNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.greenNumericUpDown.TabIndex = 13;
            this.greenNumericUpDown.ValueChanged += new System.EventHandler(this.greenNumericUpDown_ValueChanged);
            // 
            // blueNumericUpDown
            // 
            this.blueNumericUpDown.Location = new System.Drawing.Point(185, 69);
            this.blueNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.blueNumericUpDown.Name = "blueNumericUpDown";
            this.blueNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.blueNumericUpDown.TabIndex = 15;
            this.blueNumericUpDown.ValueChanged += new System.EventHandler(this.blueNumericUpDown_ValueChanged);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(6, 71);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(35, 13);
            this.widthLabel.TabIndex = 4;
            this.widthLabel.Text = "Width";
            // 
            // xCoordLabel
            // 
            this.xCoordLabel.AutoSize = true;
            this.xCoordLabel.Location = new System.Drawing.Point(6, 21);
            this.xCoordLabel.Name = "xCoordLabel";
            this.xCoordLabel.Size = new System.Drawing.Size(45, 13);
            this.xCoordLabel.TabIndex = 0;
            this.xCoordLabel.Text = "X Coord";
            // 
            // yCoordLabel
            // 
            this.yCoordLabel.AutoSize = true;
            this.yCoordLabel.Location = new System.Drawing.Point(6, 45);
            this.yCoordLabel.Name = "yCoordLabel";
            this.yCoordLabel.Size = new System.Drawing.Size(45, 13);
            this.yCoordLabel.TabIndex = 2;
            this.yCoordLabel.Text = "Y Coord";
            // 
            // generatedTagLabel
            // 
            this.generatedTagLabel.AutoSize = true;
            this.generatedTagLabel.Location = new System.Drawing.Point(99, 159);
            this.generatedTagLabel.Name = "generatedTagLabel";
            this.generatedTagLabel.Size = new System.Drawing.Size(56, 13);
            this.generatedTagLabel.TabIndex = 2;
            this.generatedTagLabel.Text = "Tag String";
            // 
            // generatedTagTextBox
            // 
            this.generatedTagTextBox.Location = new System.Drawing.Point(161, 156);
            this.generatedTagTextBox.Name = "generatedTagTextBox";
            this.generatedTagTextBox.Size = new System.Drawing.Size(339, 20);
            this.generatedTagTextBox.TabIndex = 3;
            // 
            // durationNumericUpDown
            // 
            this.durationNumericUpDown.Location = new System.Drawing.Point(519, 131);
            this.durationNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.durationNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.durationNumericUpDown.Name = "durationNumericUpDown";
            this.durationNumericUpDown.Size = new System.Drawing.Size(68, 20);
            this.durationNumericUpDown.TabIndex = 5;
            this.durationNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // msgNumberNumericUpDown
            // 
            this.msgNumberNumericUpDown.Location = new System.Drawing.Point(97, 156);
            this.msgNumberNumericUpDown.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.msgNumberNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.msgNumberNumericUpDown.Name = "msgNumberNumericUpDown";
            this.msgNumberNumericUpDown.Size = new System.Drawing.Size(85, 20);
            this.msgNumberNumericUpDown.TabIndex = 3;
            this.msgNumberNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(466, 133);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(53, 13);
            this.durationLabel.TabIndex = 4;
            this.durationLabel.Text = "Duration: ";
            // 
            // messageNumberLabel
            // 
            this.messageNumberLabel.AutoSize = true;
            this.messageNumberLabel.Location = new System.Drawing.Point(4, 158);
            this.messageNumberLabel.Name = "messageNumberLabel";
            this.messageNumberLabel.Size = new System.Drawing.Size(90, 13);
            this.messageNumberLabel.TabIndex = 2;
            this.messageNumberLabel.Text = "Message Number";
            // 
            // playMessageButton
            // 
            this.playMessageButton.Location = new System.Drawing.Point(197, 154);
            this.playMessageButton.Name = "playMessageButton";
            this.playMessageButton.Size = new System.Drawing.Size(125, 23);
            this.playMessageButton.TabIndex = 11;
            this.playMessageButton.Text = "Play Message";
            this.playMessageButton.UseVisualStyleBackColor = true;
            this.playMessageButton.Click += new System.EventHandler(this.playMessageButton_Click);
            // 
            // multiTextBox
            // 
            this.multiTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.multiTextBox.Location = new System.Drawing.Point(3, 25);
            this.multiTextBox.Multiline = true;
            this.multiTextBox.Name = "multiTextBox";
            this.multiTextBox.Size = new System.Drawing.Size(732, 99);
            this.multiTextBox.TabIndex = 1;
            // 
            // multiLabel
            // 
            this.multiLabel.AutoSize = true;
            this.multiLabel.Location = new System.Drawing.Point(3, 9);
            this.multiLabel.Name = "multiLabel";
            this.multiLabel.Size = new System.Drawing.Size(54, 13);
            this.multiLabel.TabIndex = 0;
            this.multiLabel.Text = "Multistring";
            // 
            // messageTypeLabel
            // 
            this.messageTypeLabel.AutoSize = true;
            this.messageTypeLabel.Location = new System.Drawing.Point(4, 133);
            this.messageTypeLabel.Name = "messageTypeLabel";
            this.messageTypeLabel.Size = new System.Drawing.Size(77, 13);
            this.messageTypeLabel.TabIndex = 2;
            this.messageTypeLabel.Text = "Message Type";
            // 
            // messageTypeComboBox
            // 
            this.messageTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.messageTypeComboBox.FormattingEnabled = true;
            this.messageTypeComboBox.Location = new System.Drawing.Point(96, 129);
            this.messageTypeComboBox.Name = "messageTypeComboBox";
            this.messageTypeComboBox.Size = new System.Drawing.Size(91, 21);
            this.messageTypeComboBox.TabIndex = 25;
            // 
            // PlayMessageTabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageTypeComboBox);
            this.Controls.Add(this.runtimePriorityNumericUpDown);
            this.Controls.Add(this.runtimePriorityLabel);
            this.Controls.Add(this.addGraphicLinkLabel);
            this.Controls.Add(this.removeGraphicLinkLabel);
            this.Controls.Add(this.activationPriorityNumericUpDown);
            this.Controls.Add(this.activationPriorityLabel);
            this.Controls.Add(this.includeGraphicsCheckBox);
            this.Controls.Add(this.graphicsList);
            this.Controls.Add(this.tagsPanel);
            this.Controls.Add(this.durationNumericUpDown);
            this.Controls.Add(this.msgNumberNumericUpDown);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.messageTypeLabel);
            this.Controls.Add(this.messageNumberLabel);
            this.Controls.Add(this.playMessageButton);
            this.Controls.Add(this.multiTextBox);
            this.Controls.Add(this.multiLabel);
            this.Name = "PlayMessageTabUserControl";
            this.Size = new System.Drawing.Size(746, 502);
            this.Load += new System.EventHandler(this.PlayMessageTabUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.runtimePriorityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activationPriorityNumericUpDown)).EndInit();
            this.tagsPanel.ResumeLayout(false);
            this.tagsPanel.PerformLayout();
            this.tagsGroupBox.ResumeLayout(false);
            this.tagsGroupBox.PerformLayout();
            this.propertiesGroupBox.ResumeLayout(false);
            this.propertiesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeHeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCoordNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yCoordNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgNumberNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

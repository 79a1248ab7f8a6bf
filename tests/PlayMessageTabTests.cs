/*
 * Checks the Play Message tab for the sign Main St Eastbound. The tests cover how the tag builder
 * turns its radio buttons and number boxes into MULTI tags, how graphics are added and removed,
 * and what Play sends. Find shortens control lookups on the main form. AddGraphic triggers the
 * add-graphic link and passes answer the graphic form that opens, which fills in or cancels that
 * form. The play test writes a small temporary file as the graphic, plays to two signs, and reads
 * the stored MULTI string back through a ChannelProvider.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Privifen.Nucleus.ServiceContract.Operations;
using Xunit;

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    public class PlayMessageTabTests : ServerTest
    {
        private readonly MainForm main;

        public PlayMessageTabTests()
        {
            main = OpenMain();
            Ui.Select(main, "Main St Eastbound");
            Ui.ShowTab(main, "playMsgTabPage");
        }

        private T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(main, name);
        }

        private void AddGraphic(Action<Form> answer)
        {
            Ui.Dialogs(() => Ui.Raise(Find<PlayMessageTabUserControl>("playMessageTabUserControl"), "addGraphicLinkLabel_LinkClicked", new LinkLabelLinkClickedEventArgs(null)), answer);
        }

        [Fact]
        public void EachTagIsBuiltFromTheBoxesItUsesAndAddedToTheMulti()
        {
            // Before any radio button is changed, the tag is a text rectangle at x 1 and y 1;
            // width 10 and height 5 give [tr1,1,10,5], and the colour, border and type-size boxes
            // stay disabled.
            Find<NumericUpDown>("widthNumericUpDown").Value = 10;
            Find<NumericUpDown>("heightNumericUpDown").Value = 5;
            Assert.Equal("[tr1,1,10,5]", Find<TextBox>("generatedTagTextBox").Text);
            Assert.False(Find<NumericUpDown>("redNumericUpDown").Enabled);
            Assert.False(Find<NumericUpDown>("borderNumericUpDown").Enabled);
            Assert.False(Find<NumericUpDown>("typeWidthNumericUpDown").Enabled);

            // A colour rectangle appends red, green and blue to the rectangle, so red 255 gives
            // [cr1,1,10,5,255,0,0].
            Find<RadioButton>("colorRectRadioButton").Checked = true;
            Find<NumericUpDown>("redNumericUpDown").Value = 255;
            Assert.Equal("[cr1,1,10,5,255,0,0]", Find<TextBox>("generatedTagTextBox").Text);

            // A page background uses only the colour, so the position and size boxes are disabled.
            Find<RadioButton>("pageBackgroundRadioButton").Checked = true;
            Assert.Equal("[pb255,0,0]", Find<TextBox>("generatedTagTextBox").Text);
            Assert.False(Find<NumericUpDown>("xCoordNumericUpDown").Enabled);
            Assert.False(Find<NumericUpDown>("widthNumericUpDown").Enabled);

            Find<RadioButton>("legendRadioButton").Checked = true;
            // Legend enables the type-size boxes and builds four colour rectangles as a frame of
            // the given border width. Traced: the frame spans 94 by 46 from (2,2), so the bottom
            // edge is at y = 2 + 46 - 3 = 45 and the right edge at x = 2 + 94 - 3 = 93.
            Find<NumericUpDown>("borderNumericUpDown").Value = 3;
            Assert.True(Find<NumericUpDown>("typeWidthNumericUpDown").Enabled);
            Assert.Equal("[cr2,2,94,3,255,0,0][cr2,45,94,3,255,0,0][cr2,2,3,46,255,0,0][cr93,2,3,46,255,0,0]", Find<TextBox>("generatedTagTextBox").Text);

            Find<TextBox>("multiTextBox").Text = "[jl3]";
            // Add appends the generated tag after the text already in the MULTI box, with no
            // separator.
            Find<Button>("addTagToMultiButton").PerformClick();
            Assert.Equal("[jl3][cr2,2,94,3,255,0,0][cr2,45,94,3,255,0,0][cr2,2,3,46,255,0,0][cr93,2,3,46,255,0,0]", Find<TextBox>("multiTextBox").Text);
        }

        [Fact]
        public void AddGraphicListsTheChosenFileUnderTheNextIdAndCancelOrRemoveLeaveItRight()
        {
            var graphics = Find<ListView>("graphicsList");
            var include = Find<CheckBox>("includeGraphicsCheckBox");
            decimal offeredId = 0;
            AddGraphic(form =>
            {
                offeredId = Ui.Find<NumericUpDown>(form, "idNumericUpDown").Value;
                Ui.Find<TextBox>(form, "filePathTextBox").Text = "/tmp/arrow.bmp";
                Ui.Find<Button>(form, "okButton").PerformClick();
            });
            // The first graphic is offered id 1. Accepting it lists the id and the path and checks
            // the include box.
            Assert.Equal(1, offeredId);
            Assert.Equal(new[] { "1", "/tmp/arrow.bmp" }, graphics.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.True(include.Checked);

            AddGraphic(form =>
            {
                offeredId = Ui.Find<NumericUpDown>(form, "idNumericUpDown").Value;
                Ui.Find<TextBox>(form, "filePathTextBox").Text = "/tmp/other.bmp";
                Ui.Find<Button>(form, "cancelButton").PerformClick();
            });
            // The cancelled form still offered the next id, 2, but the list keeps its single item.
            Assert.Equal(2, offeredId);
            Assert.Equal(1, graphics.Items.Count);

            graphics.Items[0].Selected = true;
            // Removing the only graphic empties the list and clears the include box.
            Ui.Raise(Find<PlayMessageTabUserControl>("playMessageTabUserControl"), "removeGraphicLinkLabel_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(0, graphics.Items.Count);
            Assert.False(include.Checked);
        }

        [Fact]
        public void PlaySendsTheMessageToEachSelectedSignAndTheSignHoldsItsMulti()
        {
            string file = Path.GetTempFileName();
            // The file's three bytes travel as the hex after "graphics=" in each queued call.
            File.WriteAllBytes(file, new byte[] { 0x42, 0x4D, 0x01 });
            AddGraphic(form =>
            {
                Ui.Find<TextBox>(form, "filePathTextBox").Text = file;
                Ui.Find<Button>(form, "okButton").PerformClick();
            });
            // The Calls entries show Airport Exit as sign 2 and Main St Eastbound as sign 1, and
            // both receive the message.
            Ui.Select(main, "Airport Exit", "Main St Eastbound");
            // Message type index 1 is sent as Volatile, and message number 2 is sent unchanged.
            Find<ComboBox>("messageTypeComboBox").SelectedIndex = 1;
            Find<NumericUpDown>("msgNumberNumericUpDown").Value = 2;
            Find<TextBox>("multiTextBox").Text = "[jl3]HI";
            Find<NumericUpDown>("runtimePriorityNumericUpDown").Value = 100;
            Find<NumericUpDown>("activationPriorityNumericUpDown").Value = 200;
            Find<NumericUpDown>("durationNumericUpDown").Value = 30;

            var shown = Ui.Dialogs(Find<Button>("playMessageButton").PerformClick);
            File.Delete(file);

            // Each sign produces its own confirmation dialog, hence the count of two.
            Assert.Equal(2, shown.Count(text => text.StartsWith("Play command sent to server")));
            Assert.Contains("SendAndRunMessageExQueued sign 2: Volatile 2 [jl3]HI graphics=0x424D01 False 100 Custom Get Set 30 200", Calls.ToString());
            Assert.Contains("SendAndRunMessageExQueued sign 1: Volatile 2 [jl3]HI graphics=0x424D01 False 100 Custom Get Set 30 200", Calls.ToString());
            var channels = new ChannelProvider();
            // The sign holds the MULTI at table 4 with the message number as the index; the bytes
            // are read as ASCII.
            Assert.Equal("[jl3]HI", System.Text.Encoding.ASCII.GetString(channels.DirectAccessChannel.GetBytesByName(1, "dmsMessageMultiString", 4, 2, PriorityLevel.Operator)));
            channels.Shutdown();
        }
    }
}

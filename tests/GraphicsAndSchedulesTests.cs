/*
 * Exercises the graphics and schedule tabs of the main form for the sign Main St Eastbound.
 * Graphics shows the graphics tab and presses Refresh before returning the list, so each graphics
 * test starts from the sign's current graphic table; Row turns a list item into the text of all
 * its sub-items for comparison. Two tests call private members of the graphics control by name to
 * check the size and status rules. The schedule tests check the request recorded in Calls, or read
 * the written objects back through a separate ChannelProvider.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Privifen.Nucleus.ServiceContract.Operations;
using Privifen.Vanguard.Library;
using Privifen.Vanguard.ServiceContract.Data;
using Xunit;

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    public class GraphicsAndSchedulesTests : ServerTest
    {
        private readonly MainForm main;

        public GraphicsAndSchedulesTests()
        {
            main = OpenMain();
            Ui.Select(main, "Main St Eastbound");
        }

        private ListView Graphics()
        {
            Ui.ShowTab(main, "graphicsTabPage");
            Ui.Find<Button>(main, "refreshButton").PerformClick();
            return Ui.Find<ListView>(main, "graphicsListView");
        }

        private static string[] Row(ListViewItem item)
        {
            // Sub-item 0 is the item's own text, so each array starts with it.
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void RefreshListsEveryRowOfTheSignsGraphicTable()
        {
            var list = Graphics();
            Assert.Equal(new[] { "1", "1", "readyForUse", "1A2B", "3", "4", "36", "Arrow" }, Row(list.Items[0]));
            // A notUsed row keeps its first three columns and blanks the rest.
            Assert.Equal(new[] { "2", "0", "notUsed", "", "", "", "", "" }, Row(list.Items[1]));
            Assert.Equal(new[] { "3", "7", "inUse", "BEEF", "8", "8", "8", "Box" }, Row(list.Items[2]));
            // The row's Tag holds the parsed GraphicInfo. Colours are compared by ARGB because
            // Color equality also compares how the colour was named.
            Assert.Equal(Color.Black.ToArgb(), ((VmplMultiConverter.GraphicInfo)list.Items[2].Tag).Transparency.Value.ToArgb());
        }

        [Fact]
        public void ViewDrawsAnRgbGraphicFromItsBlocksAndRefusesAnotherScheme()
        {
            var list = Graphics();
            Bitmap shown = null;
            list.Items[0].Selected = true;
            // The viewer is captured inside the dialog handler, which copies its background image
            // into a Bitmap of its own before closing the viewer.
            Ui.Dialogs(Ui.Find<Button>(main, "viewButton").PerformClick, viewer =>
            {
                shown = new Bitmap(viewer.BackgroundImage);
                viewer.Close();
            });
            // Graphic 1 is 4 by 3 pixels. The three probes pin red, green and blue at fixed x,y
            // places, which also checks that x and y are not swapped.
            Assert.Equal(new Size(4, 3), shown.Size);
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), shown.GetPixel(3, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), shown.GetPixel(0, 1).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), shown.GetPixel(2, 2).ToArgb());

            list.Items[0].Selected = false;
            list.Items[2].Selected = true;
            // Graphic 3 uses Monochrome1Bit, so View shows this message instead of drawing.
            Assert.Equal(new[] { "Monochrome1Bit color scheme not implemented." }, Ui.Dialogs(Ui.Find<Button>(main, "viewButton").PerformClick));
        }

        [Fact]
        public void RemoveAsksForNotUsedAndBlanksTheRowThatIsNoLongerUsable()
        {
            var list = Graphics();
            list.Items[2].Selected = true;
            Ui.Select(main);
            // With no sign selected, Remove only prompts, and no SetIntegerByName is sent.
            Assert.Equal(new[] { "Please select a sign from the list." }, Ui.Dialogs(Ui.Find<Button>(main, "removeButton").PerformClick));
            Assert.DoesNotContain("SetIntegerByName", Calls.ToString());

            Ui.Select(main, "Main St Eastbound");
            Ui.Find<Button>(main, "removeButton").PerformClick();
            // Removing graphic 3 writes 9 to dmsGraphicStatus at index 3; 9 is notUsedReq in the
            // status list tested below. Only that row is blanked.
            Assert.Contains("SetIntegerByName sign 1: dmsGraphicStatus 0 3 9 Operator", Calls.ToString());
            Assert.Equal(new[] { "3", "0", "notUsedReq", "", "", "", "", "" }, Row(list.Items[2]));
            Assert.Equal("readyForUse", list.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void GraphicSizeFollowsTheColourScheme()
        {
            var tab = Ui.Find<GraphicsTabUserControl>(main, "graphicsTabUserControl");
            // GetGraphicSize is called for a 10 by 10 graphic in each scheme: 13 bytes at one bit
            // per pixel (100 bits rounded up to whole bytes), 100 at one byte per pixel, and 300
            // at three bytes per pixel.
            var sizes = new[] { ColorSchemeNtcip.Monochrome1Bit, ColorSchemeNtcip.Monochrome8Bit, ColorSchemeNtcip.ColorClassic, ColorSchemeNtcip.RGB }
                .Select(scheme => Ui.Call(tab, "GetGraphicSize", new VmplMultiConverter.GraphicInfo(1, "", 10, 10, scheme, 0, null)));
            Assert.Equal(new object[] { 13, 100, 100, 300 }, sizes);
        }

        [Fact]
        public void GraphicStatusesShowTheirNtcipNamesAndOtherCodesTheirNumber()
        {
            var tab = Ui.Find<GraphicsTabUserControl>(main, "graphicsTabUserControl");
            // Codes 1 to 9 map to their names, while 10 comes back as its number in text.
            Assert.Equal(new object[] { "notUsed", "modifying", "calculatingID", "readyForUse", "inUse", "permanent", "modifyReq", "readyForUseReq", "notUsedReq", "10" },
                Enumerable.Range(1, 10).Select(code => Ui.Call(tab, "GetGraphicStatusString", code)));
        }

        [Fact]
        public void PlaySignScheduleReachesTheServer()
        {
            Ui.ShowTab(main, "scheduleTabPage");
            Ui.Find<Button>(main, "buttonPlaySignSchedule").PerformClick();
            // The click reaches the server as RunSignSchedule for sign 1, with the arguments
            // recorded in Calls.
            Assert.Contains("RunSignSchedule sign 1: 65535 ControlModeFunction Preferred", Calls.ToString());
        }

        [Fact]
        public void PlayCustomScheduleWritesTheDayPlanTheScheduleAndTheActivation()
        {
            Ui.ShowTab(main, "scheduleTabPage");
            Ui.Find<Button>(main, "buttonPlayCustomSchedule").PerformClick();

            // A fresh ChannelProvider reads back what the click wrote: the action, the day plan,
            // its action OID, the schedule row and the activation bytes. It is shut down before
            // the next step.
            var sign = new ChannelProvider();
            var direct = sign.DirectAccessChannel;
            Assert.Equal(new byte[] { 3, 0, 1, 0x1A, 0x2B }, direct.GetBytesByName(1, "dmsActionMsgCode", 0, 1, PriorityLevel.Operator));
            Assert.Equal(12, direct.GetIntegerByName(1, "dayPlanHour", 1, 1, PriorityLevel.Operator));
            Assert.Equal("0.0", direct.GetOIDByName(1, "dayPlanActionNumberOID", 1, 2, PriorityLevel.Operator));
            Assert.Equal(1, direct.GetIntegerByName(1, "timeBaseScheduleDayPlan", 0, 1, PriorityLevel.Operator));
            Assert.Equal(0, direct.GetIntegerByName(1, "timeBaseScheduleMonth", 0, 2, PriorityLevel.Operator));
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 6, 0, 1, 0, 0, 0x7F, 0, 0, 1 }, direct.GetBytesByName(1, "dmsActivateMessage", 0, 0, PriorityLevel.Operator));
            sign.Shutdown();

            // A sign without the schedule tables refuses, and the refusal is shown.
            Ui.Select(main, "Airport Exit");
            // The dialog shows the server's error name as it is.
            Assert.Equal(new[] { "noSuchName" }, Ui.Dialogs(Ui.Find<Button>(main, "buttonPlayCustomSchedule").PerformClick));
        }
    }
}

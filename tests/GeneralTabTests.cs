/*
 * Drives the General tab of the main form through its controls, with the sign named Main St
 * Eastbound chosen before each test. Fill writes the name or OID, the type, the table, the index
 * and the by-OID flag into their boxes. Get and Set build on Fill, press their button, and Get
 * returns whatever the value box then holds. The assertions read two things: the history box,
 * whose lines name the sign the action ran on, and the text of Calls, where the tests look for the
 * request that was made. The tests cover the MIB tree, reads and writes by name and by OID,
 * octet-string input and display, failures, and the script tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    public class GeneralTabTests : ServerTest
    {
        private readonly MainForm main;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a freshly opened
        /// main form with only Main St Eastbound chosen, and the history assertions depend on that
        /// sign being the only one chosen at the start.
        /// </summary>
        public GeneralTabTests()
        {
            main = OpenMain();
            Ui.Select(main, "Main St Eastbound");
        }

        /// <summary>
        /// The property is read fresh on every access, so a test sees the lines added by all the
        /// clicks before it. The lines end with Environment.NewLine, so the tests split on '\n' and
        /// trim the '\r'.
        /// </summary>
        private string History { get { return Ui.Find<TextBox>(main, "historyTextBox").Text; } }

        /// <summary>
        /// All five inputs are written on every call, so a value left in a box by an earlier Get or
        /// Set cannot carry into the next request. Table and index go in as decimal text; for
        /// example, 3 and 1 become "3" and "1".
        /// </summary>
        private void Fill(string nameOrOid, string type, int table, int index, bool byOid)
        {
            Ui.Find<TextBox>(main, "textBoxOIDName").Text = nameOrOid;
            Ui.Find<ComboBox>(main, "objectTypeComboBox").Text = type;
            Ui.Find<TextBox>(main, "tableTextBox").Text = table.ToString();
            Ui.Find<TextBox>(main, "indexTextBox").Text = index.ToString();
            Ui.Find<CheckBox>(main, "useOidCheckBox").Checked = byOid;
        }

        /// <summary>
        /// The defaults describe a scalar Integer read by name with table 0 and index 0, which adds
        /// no .table.index suffix. For octet strings, the returned text includes the " ==&gt; text"
        /// part the tab appends.
        /// </summary>
        private string Get(string nameOrOid, string type = "Integer", int table = 0, int index = 0, bool byOid = false)
        {
            Fill(nameOrOid, type, table, index, byOid);
            Ui.Find<Button>(main, "getButton").PerformClick();
            return Ui.Find<TextBox>(main, "valueTextBox").Text;
        }

        /// <summary>
        /// The value box is filled after Fill and before the click, so the Set button sees all six
        /// inputs together.
        /// </summary>
        private void Set(string nameOrOid, string value, string type = "Integer", int table = 0, int index = 0, bool byOid = false)
        {
            Fill(nameOrOid, type, table, index, byOid);
            Ui.Find<TextBox>(main, "valueTextBox").Text = value;
            Ui.Find<Button>(main, "setButton").PerformClick();
        }

        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            // This is a depth-first search by text. Each node matches itself or else is searched
            // below, and FirstOrDefault stops at the first non-null result, so earlier siblings
            // win. The search returns null when no node matches.
            return nodes.Cast<TreeNode>().Select(n => n.Text == text ? n : Node(n.Nodes, text)).FirstOrDefault(n => n != null);
        }

        [Fact]
        public void TheMibTreeLoadsAndANodePicksTheNameAndTheTypeOfItsSyntax()
        {
            var tree = Ui.Find<TreeView>(main, "mibTreeView");
            // The tree opens with the dms node selected.
            Assert.Equal("dms", tree.SelectedNode.Text);

            // Picking a node copies its name into the name box and maps its syntax to a type; the
            // three nodes here give ObjectIdentifier, OctetString and Integer.
            tree.SelectedNode = Node(tree.Nodes, "dayPlanActionNumberOID");
            Assert.Equal("dayPlanActionNumberOID", Ui.Find<TextBox>(main, "textBoxOIDName").Text);
            Assert.Equal("ObjectIdentifier", Ui.Find<ComboBox>(main, "objectTypeComboBox").Text);
            tree.SelectedNode = Node(tree.Nodes, "dmsGraphicName");
            Assert.Equal("OctetString", Ui.Find<ComboBox>(main, "objectTypeComboBox").Text);
            tree.SelectedNode = Node(tree.Nodes, "dmsControlMode");
            Assert.Equal("Integer", Ui.Find<ComboBox>(main, "objectTypeComboBox").Text);
        }

        [Fact]
        public void GetReadsByNameAndByOidWithTheMeaningFromTheFirstOrEverySelectedSign()
        {
            Assert.Equal("4", Get("dmsControlMode"));
            Assert.Equal("0x48454C4C4F ==> HELLO", Get("dmsMessageMultiString", "OctetString", 3, 1));
            Assert.Equal("4", Get("1.3.6.1.4.1.1206.4.2.3.6.1.0", byOid: true));
            // The read by OID goes out as GetIntegerByOID for sign 1 at MaintenanceLow priority.
            Assert.Contains("GetIntegerByOID sign 1: 1.3.6.1.4.1.1206.4.2.3.6.1.0 Integer MaintenanceLow", Calls.ToString());

            // With two signs chosen, the first Get reads only Airport Exit. Once
            // loopSelectedCheckBox is checked, the same Get reads each selected sign in list
            // order. Together these give the last three lines of the expected history.
            Ui.Select(main, "Airport Exit", "Main St Eastbound");
            Get("dmsControlMode");
            Ui.Find<CheckBox>(main, "loopSelectedCheckBox").Checked = true;
            Get("dmsControlMode");

            // History shows the raw value followed by its meaning, for example "4 (Central)",
            // while the value box holds only "4". The trailing empty string is the text after the
            // final newline.
            Assert.Equal(new[] {
                "Main St Eastbound: Get dmsControlMode is 4 (Central)",
                "Main St Eastbound: Get dmsMessageMultiString.3.1 is 0x48454C4C4F ==> HELLO",
                "Main St Eastbound: Get 1.3.6.1.4.1.1206.4.2.3.6.1.0 is 4",
                "Airport Exit: Get dmsControlMode is 2 (Local)",
                "Airport Exit: Get dmsControlMode is 2 (Local)",
                "Main St Eastbound: Get dmsControlMode is 4 (Central)",
                "" }, History.Split('\n').Select(line => line.TrimEnd('\r')));
        }

        [Fact]
        public void SetWritesByNameAndByOidAndGetReadsTheNewValue()
        {
            Set("dmsControlMode", "5");
            Assert.Equal("5", Get("dmsControlMode"));
            Set("1.3.6.1.4.1.1206.4.2.3.6.1.0", "6", byOid: true);
            Assert.Equal("6", Get("1.3.6.1.4.1.1206.4.2.3.6.1.0", byOid: true));
            // Table 1 and index 2 appear as the .1.2 suffix in the history line, and the
            // object-identifier value is read back exactly as it was written.
            Set("dayPlanActionNumberOID", "1.3.6.1.4.1.1206.4.2.3.8.2.1.1.2", "ObjectIdentifier", 1, 2);
            Assert.Equal("1.3.6.1.4.1.1206.4.2.3.8.2.1.1.2", Get("dayPlanActionNumberOID", "ObjectIdentifier", 1, 2));
            // The history of a Set names the meaning of the written value as well: 5 is shown as
            // Central Override.
            Assert.Contains("Main St Eastbound: Set dmsControlMode to 5 (Central Override)", History);
            Assert.Contains("Main St Eastbound: Set dayPlanActionNumberOID.1.2 to 1.3.6.1.4.1.1206.4.2.3.8.2.1.1.2", History);
        }

        [Fact]
        public void OctetStringsAreTypedAsHexPairsAndShownAsHexWithTheirText()
        {
            // Hex input is accepted in mixed case and is sent upper-case, as the SetBytesByName
            // entry shows.
            Set("dmsGraphicName", "0x4a6B", "OctetString", 0, 1);
            Assert.Contains("SetBytesByName sign 1: dmsGraphicName 0 1 0x4A6B MaintenanceLow", Calls.ToString());
            Assert.Equal("0x4A6B ==> Jk", Get("dmsGraphicName", "OctetString", 0, 1));

            // A lone last digit is dropped, and bytes outside 32..127 show no text.
            Set("dmsGraphicName", "0A1", "OctetString", 0, 1);
            // Traced: "0A1" leaves the single byte 0x0A, which is 10, so the read shows only the
            // hex.
            Assert.Equal("0x0A", Get("dmsGraphicName", "OctetString", 0, 1));
        }

        [Fact]
        public void GetOfAnObjectTheSignDoesNotHoldReportsTheFaultAndTheTabGoesOn()
        {
            // A failed Get still writes a history line carrying the server's error name, and the
            // next Get succeeds.
            Get("dmsIllumControl");
            Assert.Equal("4", Get("dmsControlMode"));
            Assert.StartsWith("Main St Eastbound: Failed to get dmsIllumControl. noSuchName" + Environment.NewLine
                + "Main St Eastbound: Get dmsControlMode is 4 (Central)", History);

            // The failure message names dmsControlMode because the name box still holds it from
            // the previous Get.
            Ui.Find<TextBox>(main, "tableTextBox").Text = "";
            Ui.Find<Button>(main, "getButton").PerformClick();
            Assert.EndsWith("Failed to get dmsControlMode. Table and index must be whole numbers." + Environment.NewLine, History);
        }

        [Fact]
        public void TableAndIndexSuffixIsLeftOutOnlyWhenBothAreZero()
        {
            // GetTableIndexString returns ".table.index" unless both values are zero; for example,
            // (2, 0) gives ".2.0" and (0, 5) gives ".0.5".
            Assert.Equal("", GetSet.GetTableIndexString(0, 0));
            Assert.Equal(".2.0", GetSet.GetTableIndexString(2, 0));
            Assert.Equal(".0.5", GetSet.GetTableIndexString(0, 5));
        }

        [Fact]
        public void RunScriptGetsAndSetsLineByLineAndReportsALineThatDoesNotParse()
        {
            Ui.ShowTab(main, "scriptTabPage");
            // A script line is Get or Set, then a name, then an optional table and index, and for
            // Set "= value". The fourth line has a non-numeric index and the eighth is empty, so
            // each reports "Failure to parse at line N." with a 1-based number, and the lines
            // after it still run.
            Ui.Find<TextBox>(main, "scriptInputTextBox").Text = string.Join(Environment.NewLine,
                "Get dmsControlMode",
                "Set dmsMessageCRC 3 1 = 77",
                "Get dmsMessageCRC 3 1",
                "Get dmsControlMode x",
                "Set maxDayPlans = 4",
                "Set dmsGraphicNumber 2 = 9",
                "Get maxDayPlans",
                "",
                "Get dmsIllumControl");
            Ui.Find<Button>(main, "runScriptButton").PerformClick();

            // A single number after the name is taken as the index with table 0, so
            // "dmsGraphicNumber 2" is logged as .0.2. maxDayPlans, which has no numbers, gets no
            // suffix.
            Assert.Equal(new[] {
                "Main St Eastbound: Get dmsControlMode is 4 (Central)",
                "Main St Eastbound: Set dmsMessageCRC.3.1 to 77",
                "Main St Eastbound: Get dmsMessageCRC.3.1 is 77",
                "Failure to parse at line 4.",
                "Main St Eastbound: Set maxDayPlans to 4",
                "Main St Eastbound: Set dmsGraphicNumber.0.2 to 9",
                "Main St Eastbound: Get maxDayPlans is 4",
                "Failure to parse at line 8.",
                "Main St Eastbound: Failed to get dmsIllumControl. noSuchName",
                "" }, Ui.Find<TextBox>(main, "scriptOutputTextBox").Text.Split('\n').Select(line => line.TrimEnd('\r')));
        }
    }
}

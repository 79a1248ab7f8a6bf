/*
 * Tests the MIB tree rules and the helpers for value formatting and list sorting. MibHelperTests
 * loads MIB_OID_Tree.xml, switches feature properties through reflection, and checks the Enabled
 * text of every MIB_OID at or under each affected OID, taking the OIDs from the MibResources
 * properties. Other tests there call enableDisableNode on a General tab built over a new
 * ChannelProvider. FormattingAndSortingTests checks how ObjectValueFormatter adds a meaning to a
 * raw value, how ShortErrorTranslator names mask bits, and how ListViewItemSorter compares each
 * column by the type given for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Privifen.Vanguard.CustomGetSet.Internal;
using Privifen.Vanguard.ServiceContract.Data;
using Xunit;

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    public class MibHelperTests
    {
        public MibHelperTests()
        {
            // Each test gets a new instance, so the working directory is reset to the test
            // binaries before every test, and the relative name MIB_OID_Tree.xml resolves there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        private static string Oid(string resource)
        {
            // Reads a static string property of MibResources by name. An unknown name makes
            // GetProperty return null, and the call then throws.
            return (string)typeof(MibResources).GetProperty(resource).GetValue(null);
        }

        /// <summary>
        /// The Enabled values of the node and of every MIB_OID below it, each once.
        /// </summary>
        private static string[] States(MibHelper helper, string oid)
        {
            // descendant-or-self counts the given node too, and Distinct collapses the values, so
            // a fully switched subtree gives exactly one value, either Yes or No, while a mixed
            // subtree gives both.
            return helper.GetObjectByOid(oid).SelectNodes("descendant-or-self::MIB_OID/Enabled").Cast<XmlNode>().Select(n => n.InnerText).Distinct().ToArray();
        }

        [Fact]
        public void EachFeatureSetterSwitchesItsNodesWithTheirChildren()
        {
            var helper = new MibHelper();
            helper.SetUpMibFromXmlString(File.ReadAllText("MIB_OID_Tree.xml"));
            // Each feature property is mapped to the resource OIDs it must switch. Schedule also
            // covers the timebase node, and several features cover a number of separate nodes.
            var features = new Dictionary<string, string[]>
            {
                { "Florida", new[] { "FloridaOid" } },
                { "PortAuthority", new[] { "PortAuthorityOid" } },
                { "Schedule", new[] { "ScheduleOid", "TimebaseOid" } },
                { "DisplayEventLog", new[] { "DisplayEventLogOid" } },
                { "GPS", new[] { "GpsOid" } },
                { "InTemp", new[] { "FirstInternalTempOid", "SecondInternalTempOid" } },
                { "OutTemp", new[] { "FirstExternalTempOid", "SecondExternalTempOid" } },
                { "CabinetTemp", new[] { "FirstCabinetTempOid", "SecondCabinetTempOid" } },
                { "Climate", new[] { "FirstClimateOid", "SecondClimateOid", "ThirdClimateOid" } },
                { "Humidity", new[] { "FirstHumidityOid", "SecondHumidityOid", "ThirdHumidityOid" } },
                { "Power", new[] { "FirstPowerOid", "SecondPowerOid", "ThirdPowerOid" } },
                { "LightSensor", new[] { "FirstLightSensorOid", "SecondLightSensorOid", "ThirdLightSensorOid", "FourthLightSensorOid", "FifthLightSensorOid", "SixthLightSensorOid", "SeventhLightSensorOid" } },
                { "Graphics", new[] { "GraphicsOid" } },
                { "Fan", new[] { "FirstFanOid", "SecondFanOid" } },
                { "Lamp", new[] { "FirstLampOid", "SecondLampOid", "ThirdLampOid" } },
                { "Pixel", new[] { "FirstPixelOid", "SecondPixelOid", "ThirdPixelOid" } },
            };
            // Each feature is turned off and then on, and every listed subtree must end all No and
            // then all Yes, which shows that the setter reaches the children and not only the
            // named node.
            foreach (var feature in features)
            {
                typeof(MibHelper).GetProperty(feature.Key).SetValue(helper, false);
                Assert.All(feature.Value, resource => Assert.Equal(new[] { "No" }, States(helper, Oid(resource))));
                typeof(MibHelper).GetProperty(feature.Key).SetValue(helper, true);
                Assert.All(feature.Value, resource => Assert.Equal(new[] { "Yes" }, States(helper, Oid(resource))));
            }

            // Enabling the maker's subtree leaves its brightness scaler disabled.
            helper.Privifen = true;
            // ChildNodes is indexed by the MIB enum value, which relies on each MIB_OID listing
            // its fields in the fixed order shown in the one-node tree below, with Enabled last.
            Assert.Equal("No", helper.GetObjectByOid(Oid("BrightnessScaler")).ChildNodes[(int)MibHelper.MIB.Enabled].InnerText);
            Assert.Equal("Yes", helper.GetObjectByOid(Oid("FloridaOid")).ChildNodes[(int)MibHelper.MIB.Enabled].InnerText);
            helper.Privifen = false;
            // Turning the property off again sets the whole subtree to No, the scaler included.
            Assert.Equal(new[] { "No" }, States(helper, Oid("PrivifenOid")));
        }

        [Fact]
        public void AFeatureWhoseOidTheTreeLacksIsSkipped()
        {
            var helper = new MibHelper();
            helper.SetUpMibFromXmlString("<dataroot><MIB_OID><Obj_Name>dms</Obj_Name><Obj_ID>1.3.6.1.4.1.1206.4.2.3</Obj_ID><Syntax/><Min/><Max/><Mandatory/><Access/><Enabled>Yes</Enabled></MIB_OID></dataroot>");
            // The tree holds only dms, so setting GPS to false must not throw and must leave that
            // node enabled.
            helper.GPS = false;
            Assert.True(helper.FindObjectStatusByOid("1.3.6.1.4.1.1206.4.2.3"));

            // Schedule is switched without the Timebase node it is linked to.
            helper.SetUpMibFromXmlString("<dataroot><MIB_OID><Obj_Name>dmsSchedule</Obj_Name><Obj_ID>" + Oid("ScheduleOid") + "</Obj_ID><Syntax/><Min/><Max/><Mandatory/><Access/><Enabled>Yes</Enabled></MIB_OID></dataroot>");
            helper.Schedule = false;
            // FindObjectStatusByOid returns true for Enabled Yes and false for No, as the paired
            // assertions in these tests show.
            Assert.False(helper.FindObjectStatusByOid(Oid("ScheduleOid")));
        }

        private static MibHelper LoadedGeneralTab(out TreeView tree)
        {
            // Builds a General tab outside any form, initialised with a new ChannelProvider and an
            // empty sign list. It returns the MibHelper held in the tab's private field helper, so
            // the tree and the helper come from the same tab.
            var tab = new GeneralTabUserControl();
            tab.Initialize(new ChannelProvider(), new ListView());
            tree = Ui.Find<TreeView>(tab, "mibTreeView");
            return (MibHelper)Ui.Field(tab, "helper");
        }

        private static TreeNode Node(TreeView tree, string oid)
        {
            // A new MibHelper is used only for its tree search, which starts at the first root
            // node and returns the node with the matching object id.
            return new MibHelper().FindTreeNodeByObjID(oid, tree.Nodes[0]);
        }

        [Fact]
        public void DisablingANodeCascadesToItsChildrenAndEnablingMarksTheNodeOnly()
        {
            TreeView tree;
            var helper = LoadedGeneralTab(out tree);
            // statTemp has children, among them FirstCabinetTempOid, so it can show the cascade.
            const string statTemp = "1.3.6.1.4.1.1206.4.2.3.9.9";
            tree.SelectedNode = Node(tree, statTemp);

            // Disabling sets Enabled to No on the node and on every descendant, and switches their
            // tree images to index 0.
            helper.enableDisableNode(tree, false);
            Assert.Equal(new[] { "No" }, States(helper, statTemp));
            Assert.Equal(0, tree.SelectedNode.ImageIndex);
            Assert.Equal(0, Node(tree, Oid("FirstCabinetTempOid")).ImageIndex);

            // Enabling marks only the selected node Yes with image 1. The child stays No, and the
            // saved XML still carries its full field list with Enabled No.
            helper.enableDisableNode(tree, true);
            Assert.True(helper.FindObjectStatusByOid(statTemp));
            Assert.Equal(1, tree.SelectedNode.ImageIndex);
            Assert.False(helper.FindObjectStatusByOid(Oid("FirstCabinetTempOid")));
            Assert.Contains("<Obj_ID>" + Oid("FirstCabinetTempOid") + "</Obj_ID><Syntax>INTEGER</Syntax><Min></Min><Max></Max><Mandatory>Yes</Mandatory><Access>read-only</Access><Enabled>No</Enabled>", helper.GetMibXmlAsString());
        }

        [Fact]
        public void SpecialCasesDisableWhatTheyName()
        {
            TreeView tree;
            var helper = LoadedGeneralTab(out tree);

            // A graphics object takes the whole graphics subtree with it, and nothing above.
            tree.SelectedNode = Node(tree, "1.3.6.1.4.1.1206.4.2.3.10.6.1.3");
            helper.enableDisableNode(tree, false);
            Assert.Equal(new[] { "No" }, States(helper, Oid("GraphicsOid")));
            Assert.True(helper.FindObjectStatusByOid("1.3.6.1.4.1.1206.4.2.3.9"));

            // The report takes its parent's subtree.
            tree.SelectedNode = Node(tree, Oid("ReportOid"));
            helper.enableDisableNode(tree, false);
            Assert.Equal(new[] { "No" }, States(helper, "1.3.6.1.4.1.1206.4.2.6"));

            // The schedule takes its parent's subtree and the timebase.
            helper.SetUpMibFromXmlString(File.ReadAllText("MIB_OID_Tree.xml"));
            tree.SelectedNode = Node(tree, Oid("ScheduleOid"));
            helper.enableDisableNode(tree, false);
            Assert.Equal(new[] { "No" }, States(helper, "1.3.6.1.4.1.1206.4.2.3"));
            Assert.Equal(new[] { "No" }, States(helper, Oid("TimebaseOid")));
            // A node under .4.2.6 is enabled again here, although the report case had disabled it;
            // this shows that the reload reset it and that the schedule case does not reach it.
            Assert.True(helper.FindObjectStatusByOid("1.3.6.1.4.1.1206.4.2.6.3.1"));
        }
    }

    public class FormattingAndSortingTests
    {
        [Fact]
        public void KnownObjectsShowRawValueAndMeaningOthersTheRawValue()
        {
            IObjectValueFormatter formatter = new ObjectValueFormatter();
            // Format gets the same text as both the object name and the display name, with the
            // Integer type.
            Func<string, string, string> format = (name, value) => formatter.Format(name, name, "Integer", value);

            // A .0 instance suffix still finds the object and its meaning.
            Assert.Equal("4 (Central)", format("dmsControlMode.0", "4"));
            // A value with no known meaning shows (???), text that is not a number comes back as
            // it is, and objects with no meaning list return the raw value.
            Assert.Equal("9 (???)", format("dmsIllumControl", "9"));
            Assert.Equal("100", format("dmsMessageRunTimePriority", "100"));
            // 65535 shows as Infinite and other values as minutes. globalTime counts seconds since
            // 1970 UTC, so 86400 is one day later, printed in DateTime's default format.
            Assert.Equal("65535 (Infinite)", format("dmsMessageTimeRemaining", "65535"));
            Assert.Equal("30 (30 minutes)", format("dmsMessageTimeRemaining", "30"));
            Assert.Equal("86400 (" + new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc) + ")", format("globalTime", "86400"));
            Assert.Equal("0 (Idle)", format("daktFileTransferStatus", "0"));
            Assert.Equal("abc", format("dmsControlMode", "abc"));
            Assert.Equal("7", format("daktTestMode", "7"));
            Assert.Equal("7", format("sysDescr", "7"));
        }

        [Fact]
        public void ErrorMasksShowTheirNamedFlags()
        {
            var formatter = new ObjectValueFormatter();
            Assert.Equal("0 (None)", formatter.Format("shortErrorStatus", "", "", "0"));
            // Each set bit of the short error mask adds its name: 18 is 2 + 16, giving
            // Communications and Lamp. Bit value 1 has no name, so 1 shows empty parentheses,
            // while 0 shows None.
            Assert.Equal("18 (Communications,Lamp)", formatter.Format("shortErrorStatus", "", "", "18"));
            Assert.Equal("1 ()", formatter.Format("shortErrorStatus", "", "", "1"));
            Assert.Equal("1 (Other)", formatter.Format("controllerErrorStatus", "", "", "1"));
            // 27 is 1 + 2 + 8 + 16, four set bits and four names. Translating 0 with the
            // controller translator still returns five entries.
            Assert.Equal("27 (Other,PROM,RAM,Interface)", formatter.Format("controllerErrorStatus", "", "", "27"));
            Assert.Equal(5, ShortErrorTranslator.TranslateControllerErrorBitmask(0).Count);
        }

        /// <summary>
        /// Sorts items named by their text, or by label where given, on the column.
        /// </summary>
        private static string[] Sort(ListViewItemSorter sorter, int column, params ListViewItem[] items)
        {
            // The column is set before each sort, and the sorter keeps its own direction, so
            // sorting the same column a second time reverses the order, as the repeated calls in
            // the test rely on.
            sorter.ColumnToSortBy = column;
            var list = items.ToList();
            list.Sort(sorter.Compare);
            return list.Select(item => item.Name).ToArray();
        }

        private static ListViewItem Item(int column, string text, object tag = null, string label = null)
        {
            // Five blank sub-items let any of the five sorter columns hold the text or the tag,
            // and Name carries the label used to read the sorted order back.
            var item = new ListViewItem(Enumerable.Repeat("", 5).ToArray()) { Name = label ?? text };
            item.SubItems[column].Text = text;
            item.SubItems[column].Tag = tag;
            return item;
        }

        [Fact]
        public void EachColumnSortsByItsTypeAndASecondSortOfItReverses()
        {
            // One type is given per column, in column order: int, string, DateTime, ErrorNtcip and
            // bool.
            var sorter = new ListViewItemSorter(typeof(int), typeof(string), typeof(DateTime), typeof(ErrorNtcip), typeof(bool));
            var names = new[] { Item(1, "b"), Item(1, "A"), Item(1, "c") };
            // String order ignores case, so A, b and c sort as letters.
            Assert.Equal(new[] { "A", "b", "c" }, Sort(sorter, 1, names));
            Assert.Equal(new[] { "c", "b", "A" }, Sort(sorter, 1, names));

            // Numbers compare by value, so 9 comes before 10 and 100, unlike in text order.
            Assert.Equal(new[] { "9", "10", "100" }, Sort(sorter, 0, Item(0, "10"), Item(0, "9"), Item(0, "100")));
            // "N/A" compares as text, even in a number column.
            Assert.True(sorter.Compare(Item(0, "N/A"), Item(0, "10")) > 0);

            // Text that is not a date sorts before the dates.
            Assert.Equal(new[] { "not a date", "2019-12-31", "2020-01-02" }, Sort(sorter, 2, Item(2, "2020-01-02"), Item(2, "not a date"), Item(2, "2019-12-31")));
            // ErrorNtcip columns compare the Tag: a null tag comes first, then ShortError 4, then
            // ShortError 0.
            Assert.Equal(new[] { "none", "error", "clear" }, Sort(sorter, 3,
                Item(3, "", new ErrorNtcip { ShortError = 0 }, "clear"), Item(3, "", null, "none"), Item(3, "", new ErrorNtcip { ShortError = 4 }, "error")));

            // Bool columns read either the text or a bool Tag, and a blank text with a null tag
            // sorts with False.
            var flags = Sort(sorter, 4, Item(4, "True"), Item(4, "", true, "tagged"), Item(4, "False"), Item(4, "", null, "blank"));
            // List.Sort is not stable, so the two groups are checked with Equivalent rather than
            // in exact order.
            Assert.Equivalent(new[] { "False", "blank" }, flags.Take(2));
            Assert.Equivalent(new[] { "True", "tagged" }, flags.Skip(2));
        }
    }
}

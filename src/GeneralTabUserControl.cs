/*
 * Reads and writes single SNMP objects on signs picked in a shared list view and logs each result
 * to a history box. Initialize must run first: it stores the channel provider and sign list, fills
 * the type combo box and loads a MIB tree from XML into the tree view. Picking a tree node copies
 * its name into the name box and guesses its type from the MIB syntax. The Get and Set buttons
 * parse table and index, then hand each selected sign (or only the first unless looping is
 * checked) to the static GetSet helpers, which call the direct-access channel and append to the
 * history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Privifen;
using Privifen.Vanguard.ServiceContract;
using Privifen.Vanguard.CustomGetSet.Internal;


// ReSharper disable LocalizableElement

namespace Privifen.Vanguard.CustomGetSet
{
	public partial class GeneralTabUserControl : UserControl
	{
		/// <summary>
		/// Source of the direct-access channel handed to GetSet; this and signsList stay null until
		/// Initialize runs, and both click handlers use them.
		/// </summary>
		private ChannelProvider channels;
        /// <summary>
        /// Owned by the caller; each selected item's Tag must hold an int sign id and SubItems[1]
        /// the sign name written to the history.
        /// </summary>
        private ListView signsList;
        /// <summary>
        /// Holds the loaded MIB XML, used both to build the tree and by GetObjectType through
        /// MibXml.
        /// </summary>
        private MibHelper helper = new MibHelper();

        public GeneralTabUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called once before the buttons are used, since it supplies the channel provider
        /// and sign list the handlers read.
        /// </summary>
        public void Initialize(ChannelProvider provider, ListView signsListView)
        {
            channels = provider;
            signsList = signsListView;

            objectTypeComboBox.BeginUpdate();
            // Only these seven types are offered; GetObjectType returns strings equal to these
            // enum names, which the AfterSelect handler assigns as the combo box text.
            SnmpVariableType[] types = { SnmpVariableType.Integer, SnmpVariableType.Counter, SnmpVariableType.Gauge, SnmpVariableType.TimeTicks, SnmpVariableType.OctetString, SnmpVariableType.IPAddress, SnmpVariableType.ObjectIdentifier};
            foreach (SnmpVariableType type in types)
            {
                SnmpVariableLVItem item = new SnmpVariableLVItem();
                item.Text = type.ToString();
                item.Tag = type;
                objectTypeComboBox.Items.Add(item);
            }
            objectTypeComboBox.EndUpdate();
            // Selecting Integer up front means SelectedItem is set before the first click.
            objectTypeComboBox.SelectedIndex = 0;

            // The combo box is filled before this try, so gets and sets by typed name or OID still
            // work if the MIB file fails to load.
            try
            {
                string strFileWithPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Privifen\\Vanguard\\V4\\Profiles\\MIB_OID_Tree.xml");
                if (File.Exists(strFileWithPath) == false)
                {
                    // Falls back to the bare file name, so Load then resolves it against the
                    // process's current working directory.
                    strFileWithPath = Path.GetFileName(strFileWithPath);
                }

                XmlDocument document = new XmlDocument();
                document.Load(strFileWithPath);
                helper.SetUpMibFromXmlString(document.InnerXml);

                //Now treeview

                XmlNode node = helper.GetFirstNode();
                mibTreeView.Nodes.Clear();
                if (node != null)
                {
                    // Loading starts at the first child of the node the helper returns, not at
                    // that node itself.
                    node = node.FirstChild;
                    helper.LoadMIBTreeRecursive(node, null, this.mibTreeView);
                }
            }
            catch (Exception e)
            {
                // Any failure in finding, parsing or walking the file lands here and is only
                // reported; the control stays usable.
                MessageBox.Show("Could not load MIB_OID_Tree.xml, please copy file to directory location." + Environment.NewLine + Environment.NewLine + e.Message);
            }
        }

        private void mibTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.EnsureVisible();
            // Overwrites whatever name or OID the user had typed.
            textBoxOIDName.Text = e.Node.Text;
            // Picks the combo box entry from the MIB syntax, e.g. a Syntax of "Gauge" selects
            // Gauge.
            objectTypeComboBox.Text = GetObjectType(textBoxOIDName.Text);
        }

        /// <summary>
        /// Shows a prompt and returns false when no sign is selected, so the click handlers can
        /// stop early.
        /// </summary>
        bool IsSignSelected()
        {
            if (signsList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a sign from the list.");
                return false;
            }
            return true;
        }

        private void getButton_Click(object sender, EventArgs e)
        {
            if (IsSignSelected() == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string variable = textBoxOIDName.Text;
            int table, index;
            // A table or index that is not a whole number fails the get before any sign is contacted.
            if (!int.TryParse(this.tableTextBox.Text, out table) || !int.TryParse(this.indexTextBox.Text, out index))
            {
                this.historyTextBox.AppendText(String.Format("Failed to get {0}. Table and index must be whole numbers.", variable) + Environment.NewLine);
                return;
            }
            
            // The break at the end of the body limits this to the first selected sign unless the
            // loop box is checked.
            foreach (ListViewItem item in signsList.SelectedItems)
            {
                int signId = (int)item.Tag;
                try
                {
                    // Reading the type inside the try means a failure here is logged for this sign
                    // like any failed get.
                    SnmpVariableType type = (SnmpVariableType)((objectTypeComboBox.SelectedItem as SnmpVariableLVItem).Tag);
                    GetSet.ProcessGet(this.channels, signId, item.SubItems[1].Text, variable, useOidCheckBox.Checked, type, table, index, this.valueTextBox, this.historyTextBox);
                }
                catch (Exception ex)
                {
                    // E.g. table 2, index 5 yields ".2.5", so the line reads "Failed to get
                    // name.2.5. message".
                    string tableIndex = GetSet.GetTableIndexString(table, index);
                    this.historyTextBox.AppendText(String.Format("Failed to get {0}{1}. {2}", variable, tableIndex, ex.Message));
                }
                // Neither ProcessGet nor the catch ends its line, so this newline closes each
                // sign's entry.
                this.historyTextBox.AppendText(Environment.NewLine);
                if (!loopSelectedCheckBox.Checked)
                    break;
            }
        }

        private void setButton_Click(object sender, EventArgs e)
        {
            if (IsSignSelected() == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string variable = textBoxOIDName.Text;
            int table, index;
            // A table or index that is not a whole number fails the set before any sign is contacted.
            if (!int.TryParse(this.tableTextBox.Text, out table) || !int.TryParse(this.indexTextBox.Text, out index))
            {
                this.historyTextBox.AppendText(String.Format("Failed to set {0}. Table and index must be whole numbers.", variable) + Environment.NewLine);
                return;
            }
            // Read once, so every looped sign receives the same value.
            string value = this.valueTextBox.Text;
            
            foreach (ListViewItem item in signsList.SelectedItems)
            {
                int signId = (int)item.Tag;
                try
                {
                    SnmpVariableType type = (SnmpVariableType)((objectTypeComboBox.SelectedItem as SnmpVariableLVItem).Tag);
                    // A non-numeric value for the integer types makes int.Parse in ProcessSet
                    // throw, which the catch below logs for this sign.
                    GetSet.ProcessSet(this.channels, signId, item.SubItems[1].Text, variable, useOidCheckBox.Checked, type, table, index, value, this.historyTextBox);

                }
                catch (Exception ex)
                {
                    string tableIndex = GetSet.GetTableIndexString(table, index);
                    this.historyTextBox.AppendText(String.Format("Failed to set {0}{1}. {2}", variable, tableIndex, ex.Message));
                }
                this.historyTextBox.AppendText(Environment.NewLine);
                if (!loopSelectedCheckBox.Checked)
                    break;
            }
        }

        /// <summary>
        /// Maps an object name to a type name by finding the MIB_OID element whose Obj_Name matches
        /// and switching on its lowercased Syntax text; any miss, missing Syntax or exception gives
        /// "Integer".
        /// </summary>
        private string GetObjectType(string objectName)
        {
            string retString = "Integer";
            string syntax = "integer";
            
            try
            {
                // A name containing a single quote makes this XPath invalid; the exception is
                // caught below and "Integer" is returned.
                string xpathQuery = String.Format("//MIB_OID[Obj_Name='{0}']", objectName);
                XmlNode node = helper.MibXml.SelectSingleNode(xpathQuery);
                if (node == null)
                    return retString;
                XmlNode syntaxNode = node.SelectSingleNode("Syntax");
                if (syntaxNode == null)
                    return retString;
                syntax = syntaxNode.InnerXml;
                syntax = syntax.ToLower();
            }
            catch (Exception)
            {
                return retString;
            }
            // E.g. Syntax "Octet String" lowers to "octet string" and gives "OctetString"; any
            // syntax not listed falls to the default Integer.
            switch (syntax)
            {
                default:
                    retString = "Integer";
                    break;
                case "octet":
                case "octetstring":
                case "octet string":
                case "ownerstring":
                case "messageidcode":
                case "messageactivationcode":
                    retString = "OctetString";
                    break;
                case "ipaddress":
                    retString = "IPAddress";
                    break;
                case "gauge":
                    retString = "Gauge";
                    break;
                case "timeticks":
                    retString = "TimeTicks";
                    break;
                case "counter":
                    retString = "Counter";
                    break;
                case "object identifier":
                    retString = "ObjectIdentifier";
                    break;
            }
            return retString;
        }
	}

	/// <summary>
	/// Static helpers that run one get or set against one sign and write the result to the given
	/// text boxes.
	/// </summary>
	class GetSet
	{
        /// <summary>
        /// One formatter shared by every get and set to render values for the history.
        /// </summary>
        private static IObjectValueFormatter _formatter = new ObjectValueFormatter();

        /// <summary>
        /// Writes the sign name prefix before contacting the sign, so if a channel call throws, the
        /// caller's catch completes the same history line; the value goes to valueTextBox and the
        /// history line is built from that box's text.
        /// </summary>
        public static void ProcessGet(ChannelProvider channel, int signId, string signName, string nameOrOid, bool byOid, SnmpVariableType type, int table, int index, 
            TextBox valueTextBox, TextBox historyTextBox)
        {
            INtcipDirectAccessService dChannel = channel.DirectAccessChannel;
            historyTextBox.AppendText(signName + ": ");

            switch (type)
            {
                case SnmpVariableType.Integer:
                case SnmpVariableType.Counter:
                case SnmpVariableType.TimeTicks:
                case SnmpVariableType.Gauge:
                case SnmpVariableType.Decimal:
                    // Counter, TimeTicks, Gauge and Decimal are all read through the integer call. The
                    // by-OID path takes no table or index, so those two values only reach the
                    // by-name path.
                    int intValue = byOid ? dChannel.GetIntegerByOID(signId, nameOrOid, SnmpVariableType.Integer,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow) :
                        dChannel.GetIntegerByName(signId, nameOrOid, table, index,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);

                    valueTextBox.Text = intValue.ToString();
                    break;
                case SnmpVariableType.OctetString:
                    byte[] octetString = byOid ? dChannel.GetBytesByOID(signId, nameOrOid,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow) :
                        dChannel.GetBytesByName(signId, nameOrOid, table, index,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);

                    // Shown as hex with an ASCII rendering when every byte is printable; see
                    // BytesToString.
                    valueTextBox.Text = BytesToString(octetString);
                    break;
                case SnmpVariableType.IPAddress:
                    byte[] ipAddress = byOid ? dChannel.GetIPAddressByOID(signId, nameOrOid,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow) :
                        dChannel.GetIPAddressByName(signId, nameOrOid, table, index,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    valueTextBox.Text = BytesToString( ipAddress );
                    break;
                case SnmpVariableType.ObjectIdentifier:
                    string oid = byOid ? dChannel.GetOIDByOID(signId, nameOrOid,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow) :
                        dChannel.GetOIDByName(signId, nameOrOid, table, index,
                        Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    valueTextBox.Text = oid;
                    break;
                case SnmpVariableType.Null:
                case SnmpVariableType.UInteger32:
                    // These two types make no call and leave valueTextBox as it was.
                    break;
            }
            string tableIndex = GetTableIndexString(table, index);
            // Formats the text now in the value box; the name or OID is passed as both of the
            // first two arguments.
            string formattedValue = _formatter.Format(nameOrOid, nameOrOid, type.ToString(), valueTextBox.Text);
            historyTextBox.AppendText(String.Format("Get {0}{1} is {2}", nameOrOid, tableIndex, formattedValue));
        }

        /// <summary>
        /// Writes one value to one sign, converting the text per type: integers through int.Parse,
        /// octet strings and IP addresses from hex, OIDs as the raw string.
        /// </summary>
        public static void ProcessSet(ChannelProvider channel, int signId, string signName, string nameOrOid, bool byOid, SnmpVariableType type, 
            int table, int index, string value, TextBox historyTextBox)
        {
            // A null value reads the object instead, as ProcessGet does.
            if (value == null)
            {
                // A throwaway box receives the read value and is disposed afterwards, so the
                // result shows only in the history.
                using (TextBox valueTextBox = new TextBox())
                {
                    ProcessGet(channel, signId, signName, nameOrOid, byOid, type, table, index, valueTextBox, historyTextBox);
                }
                return;
            }

            INtcipDirectAccessService dChannel = channel.DirectAccessChannel;

            historyTextBox.AppendText(signName + ": ");
            switch (type)
            {
                case SnmpVariableType.Integer:
                case SnmpVariableType.Counter:
                case SnmpVariableType.TimeTicks:
                case SnmpVariableType.Gauge:
                case SnmpVariableType.Decimal:
                    if (byOid)
                    {
                        // Unlike the integer get by OID, this passes the selected type through.
                        dChannel.SetIntegerByOID(signId, nameOrOid, int.Parse(value), type, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    } 
                    else 
                    {
                        dChannel.SetIntegerByName(signId, nameOrOid, table, index, int.Parse(value), 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    break;
                case SnmpVariableType.OctetString:
                    // E.g. "0x0102" becomes the two bytes 1 and 2.
                    byte[] octetString = StringToBytes(value);
                    if (byOid)
                    {
                        dChannel.SetBytesByOID(signId, nameOrOid, octetString, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    else
                    {
                        dChannel.SetBytesByName(signId, nameOrOid, table, index, octetString, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    break;
                case SnmpVariableType.IPAddress:
                    // IP addresses are also parsed as hex, e.g. "0A000001" gives the four bytes
                    // 10, 0, 0, 1.
                    byte[] ipAddress = StringToBytes(value);
                    if (byOid)
                    {
                        dChannel.SetIPAddressByOID(signId, nameOrOid, ipAddress, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    else
                    {
                        dChannel.SetIPAddressByName(signId, nameOrOid, table, index, ipAddress, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    break;
                case SnmpVariableType.ObjectIdentifier:
                    if (byOid)
                    {
                        dChannel.SetOIDByOID(signId, nameOrOid, value, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    else
                    {
                        dChannel.SetOIDByName(signId, nameOrOid, table, index, value, 
                            Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.MaintenanceLow);
                    }
                    break;
                case SnmpVariableType.Null:
                case SnmpVariableType.UInteger32:
                    break;
            }
            string tableIndex = GetTableIndexString(table, index);
            // Logs the value as typed, not one read back from the sign.
            string formattedValue = _formatter.Format(nameOrOid, nameOrOid, type.ToString(), value);
            historyTextBox.AppendText(String.Format("Set {0}{1} to {2}", nameOrOid, tableIndex, formattedValue));
        }

        /// <summary>
        /// Builds the ".table.index" suffix for history lines: table 2, index 5 gives ".2.5"; table
        /// 0, index 3 gives ".0.3"; both zero or negative give an empty string.
        /// </summary>
        public static string GetTableIndexString(int table, int index)
        {
            if (table > 0 || index > 0)
            {
                return string.Format(".{0}.{1}", table, index);
            }
            return string.Empty;
        }

        /// <summary>
        /// Parses hex text two digits per byte after dropping a leading "0x"; an odd final digit is
        /// dropped, so "0x1A2" yields the single byte 0x1A.
        /// </summary>
        static byte[] StringToBytes( string value ) 
        {
            List<byte> bytes = new List<byte>();
            if (value.Length >= 2 && value.Substring(0, 2).CompareTo("0x") == 0)
                value = value.Remove(0, 2);
            for (int index = 0; index < value.Length; index++)
            {
                char highDigit = value[index];
                // The pre-increment consumes the second digit of the pair, so together with the
                // loop's own increment each pass advances by two.
                if (++index < value.Length)
                {
                    char lowDigit = value[index];
                    int high = HexToInt(highDigit);
                    int result = high << 4;
                    int low = HexToInt(lowDigit);
                    result |= low;
                    bytes.Add((byte)result);
                }
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Renders bytes as "0x" plus upper-case hex, e.g. {0x48, 0x69} gives "0x4869 ==&gt; Hi".
        /// </summary>
        static string BytesToString( byte[] data )
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("0x");
            foreach ( byte b in data ) 
            {
                int highNibble = b >> 4;
                int lowNibble = b & 0xf;
                sb.Append(FourBitsToCharacter(highNibble));
                sb.Append(FourBitsToCharacter(lowNibble));
            }
            
            // The ASCII part is added only when every byte is in 32–127; an empty array passes too
            // and yields "0x ==> ".
            if (data.All(x => x >= 32 && x <= 127))
                sb.Append(" ==> " + Encoding.ASCII.GetString(data));
            
            return sb.ToString();
        }

        /// <summary>
        /// Turns a value 0–15 into one upper-case hex digit, e.g. 11 becomes 'b' and then 'B'.
        /// </summary>
        static char FourBitsToCharacter(int bitsHalf)
        {
            char newValue;
            if (bitsHalf > 9)
            {
                bitsHalf -= 10;
                int characterCode = 'a' + bitsHalf;
                newValue = (char)characterCode;
            }
            else
            {
                int characterCode = '0' + bitsHalf;
                newValue = (char)characterCode;
            }

            return Char.ToUpper(newValue);
        }

        /// <summary>
        /// Turns one hex character into its value, e.g. '7' gives 7 and 'c' or 'C' gives 12.
        /// </summary>
        static int HexToInt(char hex)
        {
            int number;
            // TryParse leaves number at 0 on failure, so any character that is neither a digit nor
            // a–f/A–F yields 0.
            if (!int.TryParse(hex.ToString(), out number))
            {
                if (hex == 'a' || hex == 'A')
                    number = 10;
                if (hex == 'b' || hex == 'B')
                    number = 11;
                if (hex == 'c' || hex == 'C')
                    number = 12;
                if (hex == 'd' || hex == 'D')
                    number = 13;
                if (hex == 'e' || hex == 'E')
                    number = 14;
                if (hex == 'f' || hex == 'F')
                    number = 15;
            }
            return number;
        }
	}
}

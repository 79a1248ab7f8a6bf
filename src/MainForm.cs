using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Reflection;


using System.Diagnostics;
using Privifen.Vanguard.ServiceContract.Data;
using Privifen.Vanguard.ServiceContract;
using Privifen.Vanguard.ServiceContract.Faults;
using Privifen.Nucleus.ServiceContract.Data;
using Privifen.Vanguard.Library;
using System.ServiceModel.Dispatcher;

namespace Privifen.Vanguard.CustomGetSet
{
    public partial class MainForm : Form
    {
        private ChannelProvider channels;
        private ListViewItemSorter listViewItemSorter;

        public MainForm()
        {
            InitializeComponent();
            // One type per column: column 0 compares as Int32 (sign number), and column 1 compares
            // as string (name).
            listViewItemSorter = new ListViewItemSorter(new Type[] { typeof(System.Int32), typeof(string) });
            signsListView.ListViewItemSorter = listViewItemSorter;
        }


        private void MainForm_Load(object sender, EventArgs e)
        {
            // ReSharper disable AssignNullToNotNullAttribute
            Assembly assembly = Assembly.GetExecutingAssembly();
            Version assemblyVersion = assembly.GetName().Version;
            // Only the major and minor parts of the version go into the title, for example
            // "Get/Set Utility - version 2.3".
            Text = String.Format("{0} - version {1}.{2}", Text, assemblyVersion.Major, assemblyVersion.Minor);
            // ReSharper restore AssignNullToNotNullAttribute
            channels = new ChannelProvider();

            // Populate signs listview with all the signs from the database.

            signsListView.BeginUpdate();

            // The list is filled inside BeginUpdate/EndUpdate. EndUpdate sits after the catch, so
            // the list is redrawn even when the service call fails.
            INtcipSignManagementService signManagementService = channels.SignManagementChannel;
            try
            {
                List<SignNtcip> allSigns = signManagementService.GetAllSigns();

                foreach (SignNtcip sign in allSigns)
                {
                    var item = new ListViewItem(new[] { sign.Number.ToString(), sign.Name });
                    item.Tag = sign.Id;
                    signsListView.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            signsListView.EndUpdate();

            // The list is sorted by name first. Every tab then gets the same channels and the same
            // list, so they all act on the current selection.
            SortListAction(1);
            generalTabUserControl.Initialize(channels, signsListView);
            this.pixelTestingTabUserControl.Initialize(channels, signsListView);
            graphicsTabUserControl.Initialize(channels, signsListView);
            playMessageTabUserControl.Initialize(channels, signsListView);
            drumStatusUserControl.Initialize(channels, signsListView);
            pollingUserControl.Initialize(channels, signsListView);

            // Status polling of the selected signs starts once the form has loaded.
            pollTimer.Start();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // channels stays null if Load never ran, so Shutdown is only called once it exists.
            if (channels != null)
            {
                channels.Shutdown();
            }
        }

        private bool IsSignSelected()
        {
            if (signsListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a sign from the list.");
                return false;
            }
            return true;
        }

        #region Run Script Data Members

        private enum ScriptAction
        {
            Get, Set
        }

        #endregion

        /// <summary>
        /// Runs the script in the input box against the first selected sign only. Each line is
        /// split on single spaces, so two spaces in a row give an empty token and shift every later
        /// position. Any first word other than "Get" is treated as a Set. The second token is the
        /// variable label; a line without one, such as a blank line, fails to parse.
        /// </summary>
        private void runScriptButton_Click(object sender, EventArgs e)
        {
            // Only one sign at a time.
            if (!IsSignSelected())
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            int signId = (int)signsListView.SelectedItems[0].Tag; 
            // This is the text of the second column, which the list fills with the sign name.
            String signName = signsListView.SelectedItems[0].SubItems[1].Text;

            // Parse each line.
            Int32 line = 1;
            foreach (String scriptLine in scriptInputTextBox.Lines)
            {
                Boolean fail = false;
                ScriptAction action = ScriptAction.Get;
                
                String[] splitLine = scriptLine.Split(' ');
                if (splitLine[0].CompareTo("Get") == 0)
                {
                    action = ScriptAction.Get;
                }
                else
                {
                    action = ScriptAction.Set;
                }
                
                fail = splitLine.Length < 2;
                String mibLabel = fail ? String.Empty : splitLine[1];
                
                // For Sets we need to find the position of the equals sign.
                Int32 equalsPos = -1;
                if (action == ScriptAction.Set)
                {
                    for (Int32 index = 0; index < splitLine.Length; index++)
                    {
                        if (splitLine[index].CompareTo("=") == 0)
                        {
                            equalsPos = index;
                            break;
                        }
                    }
                }
                
                // Handle scalars and arrays.
                Int32 arrayIndex = 0;
                Int32 scalar = 0;
                // Only the tokens before a Set's "=" count. Three tokens means "Get label scalar",
                // for example "Get dmsX 5" reads with scalar 5 and index 0. Four tokens means "Get
                // label index scalar". Other lengths keep index and scalar at 0.
                Int32 tokenCount = equalsPos >= 0 ? equalsPos : splitLine.Length;
                if (tokenCount == 3)
                {
                    // Add clause to fail if either set to value or scalar wasn't successfully converted to int
                    if (Int32.TryParse(splitLine[2], out scalar) == false)
                    {
                        fail = true;
                    }
                }
                else if (tokenCount == 4)
                {
                    // Add clause to fail if either index or scalar wrer not successfully converted to int
                    if (Int32.TryParse(splitLine[2], out arrayIndex) == false || Int32.TryParse(splitLine[3], out scalar) == false)
                    {
                        fail = true;
                    }
                }
                
                // The set value.
                String setVal = String.Empty;
                // The value is the single token right after the first "=". For example "Set label
                // 4 = 9" writes "9" with scalar 4 and index 0. An "=" with nothing after it fails the
                // line.
                if (equalsPos > 0 && fail == false)
                {
                    Int32 equalPlusOne = equalsPos + 1;
                    if (equalPlusOne < splitLine.Length)
                    {
                        setVal = splitLine[equalPlusOne];
                    }
                    else
                    {
                        fail = true;
                    }
                }
                
                // A failed line is reported and skipped, and the remaining lines still run.
                if (fail)
                {
                    // Display bad line error.
                    scriptOutputTextBox.AppendText("Failure to parse at line " + line + "." + Environment.NewLine);
                }
                else
                {
                    try
                    {
                        switch (action)
                        {
                            case (ScriptAction.Get):
                                // Get and Set go through the same call. A null value makes it a read,
                                // and a non-null value makes it a write.
                                GetSet.ProcessSet(channels, signId, signName, mibLabel, false, SnmpVariableType.Decimal, arrayIndex, scalar, null, scriptOutputTextBox);
                                break;
                            case (ScriptAction.Set):
                                GetSet.ProcessSet(channels, signId, signName, mibLabel, false, SnmpVariableType.Decimal, arrayIndex, scalar, setVal, scriptOutputTextBox);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A line the sign refuses, or a value that is not a number, is reported like
                        // a failed line on the General tab.
                        scriptOutputTextBox.AppendText(String.Format("Failed to {0} {1}{2}. {3}", action == ScriptAction.Get ? "get" : "set", mibLabel, GetSet.GetTableIndexString(arrayIndex, scalar), ex.Message));
                    }
                    scriptOutputTextBox.AppendText(Environment.NewLine);
                }

                // Counts every line, including failed ones, so reported line numbers match the
                // input box.
                line++;
            }
            
        }

        private void buttonPlaySignSchedule_Click(object sender, EventArgs e)
        {
            if (!IsSignSelected())
                return;


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                INtcipSignControlService signControlService = channels.SignControlChannel;

                // Tag holds the sign Id, while the first column shows the sign number.
                int signId = (int)signsListView.SelectedItems[0].Tag;

                signControlService.RunSignSchedule(signId, 0xffff, MessagePriorityNtcip.ControlModeFunction, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
            }
            catch (Exception ex)
            {
                // A sign that refuses a step, or a server that cannot be reached, is reported.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonPlayCustomSchedule_Click(object sender, EventArgs e)
        {
            if (!IsSignSelected())
                return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                INtcipDirectAccessService directAccessService = channels.DirectAccessChannel;

                int signId = (int)signsListView.SelectedItems[0].Tag;


                // The message code is built from the CRC value. For example a CRC of 0x1A2B gives cc
                // 0x1A (high byte) and cr 0x2B (low byte), which follow three fixed leading bytes.
                int crcCheck = directAccessService.GetIntegerByName(signId, "dmsMessageCRC", 3, 1, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                UInt16 actionMsgCode = (UInt16)crcCheck;
                byte cc = (byte)(actionMsgCode >> 8);
                byte cr = (byte)actionMsgCode;
                Byte[] message;
                message = new Byte[] { 0x03, 0x00, 0x01, cc, cr };
                directAccessService.SetBytesByName(signId, "dmsActionMsgCode", 0, 1, message, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);

                // The table sizes are read before any writes, so the clearing loops below cover every
                // slot the sign reports.
                int timeBaseScheduleEntryCount = directAccessService.GetIntegerByName(signId, "maxTimeBaseScheduleEntries", 0, 0, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                int dayPlanCount = directAccessService.GetIntegerByName(signId, "maxDayPlans", 0, 0, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                int dayPlanEventCount = directAccessService.GetIntegerByName(signId, "maxDayPlanEvents", 0, 0, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);

                // Day plan 1, event 1 is set to 12:00.
                directAccessService.SetIntegerByName(signId, "dayPlanHour", 1, 1, 12, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                directAccessService.SetIntegerByName(signId, "dayPlanMinute", 1, 1, 00, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                directAccessService.SetOIDByName(signId, "dayPlanActionNumberOID", 1, 1, "1.3.6.1.4.1.1206.4.2.3.8.2.1.1.1", Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);

                // Clear the rest
                for (int index = 2; index <= dayPlanEventCount; index++)
                {
                    directAccessService.SetOIDByName(signId, "dayPlanActionNumberOID", 1, index, "0.0", Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                }


                // Schedule entry 1 is pointed at day plan 1.
                directAccessService.SetIntegerByName(signId, "timeBaseScheduleMonth", 0, 1, 8190, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                directAccessService.SetIntegerByName(signId, "timeBaseScheduleDay", 0, 1, 254, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                directAccessService.SetIntegerByName(signId, "timeBaseScheduleDate", 0, 1, -2, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                directAccessService.SetIntegerByName(signId, "timeBaseScheduleDayPlan", 0, 1, 1, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);

                // Clear the rest
                for (int index = 2; index <= timeBaseScheduleEntryCount; index++)
                {
                    directAccessService.SetIntegerByName(signId, "timeBaseScheduleMonth", 0, index, 0, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                }

#pragma warning disable 0168
                Byte[] activateMessage = { 0xFF, 0xFF, 0xFF, 0x06, 0x00, 0x01, 0x00, 0x00, 0x7F, 0x00, 0x00, 0x01 };
                directAccessService.SetBytesByName(signId, "dmsActivateMessage", 0, 0, activateMessage, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
#pragma warning restore 0168
            }
            catch (Exception ex)
            {
                // A sign that refuses a step, or a server that cannot be reached, is reported.
                MessageBox.Show(ex.Message);
            }
        }

        private void signsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (signsListView.SelectedItems.Count == 0)
            {
                return;
            }
            
            // Update tabs that no longer automatically do this.
            try
            {
                INtcipSignManagementService signManagementService = channels.SignManagementChannel;
                ListViewItem item = signsListView.SelectedItems[0];

                // Any failure here, including a sign with no device type, is ignored. The play
                // message tab then keeps its previous size.
                int signId = (int)item.Tag;
                SignNtcip sign = signManagementService.GetSign(signId);

                SignType displayType = signManagementService.GetSignType(sign.DeviceTypeId.Value);
                
                // Play message tab.
                playMessageTabUserControl.SetDisplayTypeSize(displayType.Height, displayType.Width);
            }
            catch (Exception)
            {
                // NO OP
            }
        }

        /// <summary>
        /// Queues a status request for every selected sign, not just the first. Errors are only
        /// traced, so one failing sign does not stop the others.
        /// </summary>
        private void GetStatus()
        {
            INtcipSignStatusService signStatusService = channels.SignStatusChannel;

            foreach (ListViewItem item in signsListView.SelectedItems)
            {
                int signId = (int)item.Tag;

                try
                {
                    signStatusService.GetStatusQueued(signId, Privifen.Nucleus.ServiceContract.Operations.PriorityLevel.Preferred);
                }
                catch (Exception err)
                {
                    Trace.WriteLine(err.Message);
                }

            }
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            GetStatus();
        }


        private void signsListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListAction(e.Column);
        }

        private void SortListAction(int column)
        {
            // If clicked column is beyond the number of columns in the control ignore the click.
            if (column >= signsListView.Columns.Count)
            {
                return;
            }

            listViewItemSorter.ColumnToSortBy = column;
            signsListView.Sort();
        }
    }

    public class IntLVItem : ListViewItem
    {
        /// <summary>
        /// Shows the Tag value instead of the item text. It needs Tag to be set.
        /// </summary>
        public override string ToString()
        {
            return Tag.ToString();
        }

    }

    public class SnmpVariableLVItem : ListViewItem
    {
        /// <summary>
        /// Shows the item text, so a combo box lists the type's name.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}

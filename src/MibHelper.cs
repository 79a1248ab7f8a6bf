namespace Privifen.Vanguard.CustomGetSet
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Xml;

    #endregion

    /// <summary>
    /// Responsible for custom Get and Set Operations
    /// </summary>
    public class MibHelper
    {
        /// <summary>
        /// Indexes of the child fields of a MIB object node: Object Name, Object ID, Syntax, Min, Max, Mandatory, Access, Enabled.
        /// </summary>
        public enum MIB
        {
            /// <summary>
            /// Each value is the position of that field among a MIB_OID element's child nodes, so
            /// this order must match the element order in the XML exactly. Inserting, removing or
            /// reordering a member shifts every ChildNodes lookup in this class.
            /// </summary>
            Obj_Name, 
            Obj_ID, 
            Syntax, 
            Min, 
            Max, 
            Mandatory, 
            Access, 
            Enabled
        }
        
        /// <summary>
        /// XML Document object containing the display's MIB
        /// </summary>
        private XmlDocument mibXml = new XmlDocument();

        /// <summary>
        /// List of the different object types in the MIB.
        /// </summary>
        private List<string> objectTypes = new List<string>();
        
        /// <summary>
        /// Gets the display's MIB in XML document format.
        /// </summary>
        public XmlDocument MibXml { get { return this.mibXml; } }

        /// <summary>
        /// Sets the Privifen OID
        /// </summary>
        public bool Privifen
        {
            set
            {
                // Setting this OID also disables the brightness scaler, whether the value is true
                // or false.
                this.UpdateObject(MibResources.PrivifenOid, value);
                // Runs after the Privifen update, so if the scaler lies under the Privifen OID, it
                // still ends up disabled after an enable.
                this.UpdateObject(MibResources.BrightnessScaler, false);
            }
        }

        /// <summary>
        /// Sets the Florida OID
        /// </summary>
        public bool Florida
        {
            set { this.UpdateObject(MibResources.FloridaOid, value); }
        }

        /// <summary>
        /// Sets the Port Authority OID
        /// </summary>
        public bool PortAuthority
        {
            set { this.UpdateObject(MibResources.PortAuthorityOid, value); }
        }

        /// <summary>
        /// Sets the Schedule OID
        /// </summary>
        public bool Schedule
        {
            set { this.UpdateObject(MibResources.ScheduleOid, value); }
        }

        /// <summary>
        /// Sets the Display Event Log OID
        /// </summary>
        public bool DisplayEventLog
        {
            set { this.UpdateObject(MibResources.DisplayEventLogOid, value); }
        }

        /// <summary>
        /// Sets the GPS OID
        /// </summary>
        public bool GPS
        {
            set { this.UpdateObject(MibResources.GpsOid, value); }
        }

        /// <summary>
        /// Sets the Internal Temperature OIDs
        /// </summary>
        public bool InTemp
        {
            set
            {                
                // Each OID in a group is updated independently. Any OID missing from the MIB is
                // skipped without affecting the others.
                this.UpdateObject(MibResources.FirstInternalTempOid, value);
                this.UpdateObject(MibResources.SecondInternalTempOid, value);                
            }
        }

        /// <summary>
        /// Sets the External Temperature OIDs
        /// </summary>
        public bool OutTemp
        {
            set
            {
                this.UpdateObject(MibResources.FirstExternalTempOid, value);
                this.UpdateObject(MibResources.SecondExternalTempOid, value);
            }
        }

        /// <summary>
        /// Sets the Cabinet Temp OIDs
        /// </summary>
        public bool CabinetTemp
        {
            set
            {
                this.UpdateObject(MibResources.FirstCabinetTempOid, value);
                this.UpdateObject(MibResources.SecondCabinetTempOid, value);
            }
        }

        /// <summary>
        /// Sets the Climate OIDs
        /// </summary>
        public bool Climate
        {
            set
            {
                this.UpdateObject(MibResources.FirstClimateOid, value);
                this.UpdateObject(MibResources.SecondClimateOid, value);
                this.UpdateObject(MibResources.ThirdClimateOid, value);
            }
        }

        /// <summary>
        /// Sets the Humidity OIDs
        /// </summary>
        public bool Humidity
        {
            set
            {
                this.UpdateObject(MibResources.FirstHumidityOid, value);
                this.UpdateObject(MibResources.SecondHumidityOid, value);
                this.UpdateObject(MibResources.ThirdHumidityOid, value);
            }
        }

        /// <summary>
        /// Sets the Power OIDs
        /// </summary>
        public bool Power
        {
            set 
            {
                this.UpdateObject(MibResources.FirstPowerOid, value);
                this.UpdateObject(MibResources.SecondPowerOid, value);
                this.UpdateObject(MibResources.ThirdPowerOid, value);
            }
        }

        /// <summary>
        /// Sets the LightSensor OIDs
        /// </summary>
        public bool LightSensor
        {
            set
            {                
                this.UpdateObject(MibResources.FirstLightSensorOid, value);
                this.UpdateObject(MibResources.SecondLightSensorOid, value);
                this.UpdateObject(MibResources.ThirdLightSensorOid, value);
                this.UpdateObject(MibResources.FourthLightSensorOid, value);
                this.UpdateObject(MibResources.FifthLightSensorOid, value);
                this.UpdateObject(MibResources.SixthLightSensorOid, value);
                this.UpdateObject(MibResources.SeventhLightSensorOid, value);
            }
        }

        /// <summary>
        /// Sets the Graphics OID
        /// </summary>
        public bool Graphics
        {
            set { this.UpdateObject(MibResources.GraphicsOid, value); }
        }

        /// <summary>
        /// Sets the Fan OIDs
        /// </summary>
        public bool Fan
        {
            set
            {                
                this.UpdateObject(MibResources.FirstFanOid, value);
                this.UpdateObject(MibResources.SecondFanOid, value);
            }
        }

        /// <summary>
        /// Sets the Lamp OIDs
        /// </summary>
        public bool Lamp
        {
            set
            {                
                this.UpdateObject(MibResources.FirstLampOid, value);
                this.UpdateObject(MibResources.SecondLampOid, value);
                this.UpdateObject(MibResources.ThirdLampOid, value);
            }
        }

        /// <summary>
        /// Sets the Pixel OIDs
        /// </summary>
        public bool Pixel
        {
            set
            {
                this.UpdateObject(MibResources.FirstPixelOid, value);
                this.UpdateObject(MibResources.SecondPixelOid, value);
                this.UpdateObject(MibResources.ThirdPixelOid, value);
            }
        }

        /// <summary>        
        /// Loads the documents MIB objects recursively.
        /// </summary>
        /// <param name="mibXmlNode">The XML node to read.</param>
        /// <param name="parentTreeNode">Parent tree node of the new node, or null for the root.</param>
        /// <param name="mibTreeView">The tree view to load into.</param>
        public void LoadMIBTreeRecursive(XmlNode mibXmlNode, TreeNode parentTreeNode, TreeView mibTreeView)
        {
            if (mibXmlNode == null)
            {
                return;
            }            
            // Fields are read by position, not by name. Any extra child node (for example a
            // comment) ahead of a field makes this read the wrong value.
            TreeNode node = new TreeNode(mibXmlNode.ChildNodes[(int)MIB.Obj_Name].InnerText);
            if (parentTreeNode == null)
            {
                mibTreeView.Nodes.Add(node);
            }
            else
            {
                XmlNode parentNode = (XmlNode)parentTreeNode.Tag;
                // The parent's text is set again from its own XML node each time a child is added.
                // Only the parent's Syntax is recorded below, so the root node's own type is never
                // added.
                parentTreeNode.Text = parentNode.ChildNodes[(int)MIB.Obj_Name].InnerText;

                // Update component types
                string type = parentNode.ChildNodes[(int)MIB.Syntax].InnerText;
                // Each distinct Syntax value is stored once. Repeated types are skipped, so the
                // list keeps first-seen order.
                if (!this.objectTypes.Contains(type))
                {
                    this.objectTypes.Add(type);
                }

                parentTreeNode.Nodes.Add(node);
            }

            node.Tag = mibXmlNode;
                                              
            // This comparison ignores case, so "yes" and "YES" load as checked.
            // FindObjectStatusByOid compares with case, and reports those same values as not
            // enabled.
            if (string.Compare(mibXmlNode.ChildNodes[(int)MIB.Enabled].InnerText, "Yes", true) == 0)
            {
                // Display Checked Images to Users rather than blanks
                node.SelectedImageIndex = node.ImageIndex = 1;
            }
            else
            {
                // Display unchecked images to users.
                node.SelectedImageIndex = node.ImageIndex = 0;
            }            
            // Select the default node.
            if (string.Equals(mibXmlNode.ChildNodes[(int)MIB.Obj_ID].InnerText, "1.3.6.1.4.1.1206.4.2.3"))
            {
                // If more than one node has this OID, the last one loaded stays selected.
                mibTreeView.SelectedNode = node;
            }
            
            // Only MIB_OID children are followed. The field elements (Obj_Name, Syntax and so on)
            // share the same ChildNodes list and are skipped here.
            foreach (XmlNode xmlMibNode in mibXmlNode.ChildNodes)
            {
                // Recurse into child MIB objects.
                if (xmlMibNode.Name == "MIB_OID")
                {
                    this.LoadMIBTreeRecursive(xmlMibNode, node, mibTreeView);
                }
            }
        }

        /// <summary>
        /// Changes the Node's enable state.
        /// </summary>
        /// <param name="mibTreeView">The TreeView in which to check inside.</param>
        /// <param name="enabledChecked">Denotes if the node is enabled.</param>
        public void enableDisableNode(TreeView mibTreeView, bool enabledChecked)
        {
            TreeNode treeNode = mibTreeView.SelectedNode;
            XmlNode node = (XmlNode)treeNode.Tag;

            // The current state is read from mibXml by OID, not from the tree node's own XML.
            // Nothing happens unless the requested state differs from what mibXml holds.
            if (this.FindObjectStatusByOid(node.ChildNodes[(int)MIB.Obj_ID].InnerText) != enabledChecked)
            {
                if (enabledChecked)
                {
                    // Display Checked Version
                    treeNode.SelectedImageIndex = treeNode.ImageIndex = 1;
                    node.ChildNodes[(int)MIB.Enabled].InnerText = "Yes";                    
                    // Enabling touches only this node and leaves its children as they are.
                    // Disabling below cascades to the node's children.
                    this.SaveTreeNode(mibTreeView.SelectedNode);
                }
                else
                {
                    // Display Unchecked
                    treeNode.SelectedImageIndex = treeNode.ImageIndex = 0;
                    node.ChildNodes[(int)MIB.Enabled].InnerText = "No";
                    // A special case does its own cascading, so the plain child cascade runs only
                    // when no special case matched.
                    if (!this.SpecialCaseDisable(treeNode, mibTreeView))
                    {
                        this.RecursivelyDisableChildren(treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the Tree Node.
        /// </summary>
        /// <param name="treenodeOld">The old node from which to save the properties of.</param>
        public void SaveTreeNode(TreeNode treenodeOld)
        {
            if (treenodeOld == null)
            {
                Trace.WriteLine("SaveTreeNode has invalid parameter: treenodeOld == null");
                return;
            }           

            try
            {
                XmlNode oldnode = (XmlNode)treenodeOld.Tag;
               
                // The OID is placed inside single quotes in the XPath query. SelectSingleNode
                // returns the first match in document order. If nothing matches, the next line
                // throws and the exception is only traced.
                string query = string.Format("/dataroot//MIB_OID[Obj_ID = '{0}']", oldnode.ChildNodes[(int)MIB.Obj_ID].InnerText);
                XmlNode xmlNode = this.mibXml.SelectSingleNode(query);
                
                // Only Min, Max and Enabled are copied back into mibXml. Name, Syntax, Mandatory
                // and Access are left as they are.
                xmlNode.ChildNodes[(int)MIB.Min].InnerText = oldnode.ChildNodes[(int)MIB.Min].InnerText;
                xmlNode.ChildNodes[(int)MIB.Max].InnerText = oldnode.ChildNodes[(int)MIB.Max].InnerText;                
                xmlNode.ChildNodes[(int)MIB.Enabled].InnerText = oldnode.ChildNodes[(int)MIB.Enabled].InnerText;
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message + "\n" + e.StackTrace);
            }
        }
        
        /// <summary>
        /// Handles the disabling of special cases.
        /// </summary>
        /// <param name="treeNode">Denotes the current tree node</param>
        /// <param name="mibTreeView">Denotes the MIB tree view</param>
        /// <returns>true if the node was handled as a special case, false otherwise.</returns>
        public bool SpecialCaseDisable(TreeNode treeNode, TreeView mibTreeView)
        {
            try
            {
                XmlNode xmlnode = (XmlNode)treeNode.Tag;
                string oid = xmlnode.ChildNodes[(int)MIB.Obj_ID].InnerText;
                // These two OIDs are linked. Disabling either one disables its own parent's whole
                // subtree and also the other OID's subtree.
                if (oid == MibResources.TimebaseOid)
                {
                    this.RecursivelyDisableChildren(treeNode.Parent);
                    TreeNode TN = this.FindTreeNodeByObjID(MibResources.ScheduleOid, mibTreeView.Nodes[0]);
                    this.RecursivelyDisableChildren(TN);
                    return true;
                } 
                else if (oid == MibResources.ScheduleOid)
                {
                    this.RecursivelyDisableChildren(treeNode.Parent);
                    TreeNode TN = this.FindTreeNodeByObjID(MibResources.TimebaseOid, mibTreeView.Nodes[0]);
                    this.RecursivelyDisableChildren(TN);
                    return true;
                }
                else if (oid == MibResources.ReportOid || oid == "1.3.1.4.1.1206.2.1.1" || oid == "1.3.6.1.4.1.1206.3.11.4")
                {
                    // Disable Parent and its children.
                    this.RecursivelyDisableChildren(treeNode.Parent);
                    return true;
                }
                else if (oid.Length >= 25 && oid.Substring(0, 25) == "1.3.6.1.4.1.1206.4.2.3.10")
                {// Disable OID and children
                    TreeNode TN = this.FindTreeNodeByObjID(MibResources.GraphicsOid, mibTreeView.Nodes[0]);
                    this.RecursivelyDisableChildren(TN);
                    return true;
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message + "\n" + e.StackTrace);
            }
            // False is also returned when an exception was caught. In that case the caller falls
            // back to the ordinary child cascade.
            return false;
        }
        
        /// <summary>
        /// Rescursively disables the children of the tree node.
        /// </summary>
        /// <param name="treenodeParent">Parent node to be disabled along with its children.</param>
        public void RecursivelyDisableChildren(TreeNode treenodeParent)
        {
            if (treenodeParent == null)
            {
                Trace.WriteLine("RecursivelyDisableChildren has invalid parameter: treenodeParent == null");
                return;
            }
            
            try
            {
                // Disable Parent
                XmlNode parentXmlNode = (XmlNode)treenodeParent.Tag;                
                // The node's XML is changed first and then copied into mibXml through
                // SaveTreeNode. This keeps both in step when the tree was built from a node that
                // is not part of mibXml.
                parentXmlNode.ChildNodes[(int)MIB.Enabled].InnerText = "No";
                this.SaveTreeNode(treenodeParent);
                
                // Disable Children
                foreach (TreeNode childNode in treenodeParent.Nodes)
                {
                    this.RecursivelyDisableChildren(childNode);
                }
                
                // Set Selected Boxes to unchecked
                treenodeParent.SelectedImageIndex = treenodeParent.ImageIndex = 0;
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message + "\n" + e.StackTrace);
            }
        }
        
        /// <summary>
        /// Finds the tree node by the object ID.
        /// </summary>
        /// <param name="objID">The object ID to search for.</param>
        /// <param name="treeNode">The Tree Node from which to search for</param>
        /// <returns>The tree node, or null if it is not found.</returns>
        public TreeNode FindTreeNodeByObjID(string objID, TreeNode treeNode)
        {
            try
            {
                XmlNode xmlnode = (XmlNode)treeNode.Tag;
                // The search is depth-first and checks the parent before its children. The first
                // match wins, and null is returned when nothing matches or when a node's Tag or
                // fields cannot be read.
                if (xmlnode.ChildNodes[(int)MIB.Obj_ID].InnerText == objID)
                {
                    return treeNode;
                }
                
                foreach (TreeNode TN in treeNode.Nodes)
                {
                    TreeNode TNX = this.FindTreeNodeByObjID(objID, TN);
                    if (TNX != null)
                    {
                        return TNX;
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message + "\n" + e.StackTrace);
            }
            return null;
        }
        
        /// <summary>
        /// Recursively enables all children of a given treeNode.
        /// </summary>
        /// <param name="treenodeParent">Recursively Enable all children of this node.</param>
        public void RecursivelyEnableChildren(TreeNode treenodeParent)
        {
            if (treenodeParent == null)
            {
                Trace.WriteLine("RecursivelyEnableChildren has invalid parameter: treenodeParent == null");
                return;
            }            
           
            try
            {
                // Enable Parent
                XmlNode parentXmlNode = (XmlNode)treenodeParent.Tag;                
                // Same order as the disable path: the XML is updated, then saved into mibXml, then
                // the children, then the image.
                parentXmlNode.ChildNodes[(int)MIB.Enabled].InnerText = "Yes";
                this.SaveTreeNode(treenodeParent);

                // Enable Children.
                foreach (TreeNode childNode in treenodeParent.Nodes)
                {
                    this.RecursivelyEnableChildren(childNode);
                }

                // Set Selected Boxes to Check Marks
                treenodeParent.SelectedImageIndex = treenodeParent.ImageIndex = 1;
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message + "\n" + e.StackTrace);
            }
        }
        
        /// <summary>
        /// Gets the MIB XML as a string.
        /// </summary>
        /// <returns>The MIB XML as a string format.</returns>
        public string GetMibXmlAsString()
        {
            System.IO.StringWriter writeStream = new System.IO.StringWriter();
            XmlTextWriter writer = new XmlTextWriter(writeStream);
            this.MibXml.WriteTo(writer);
            return writeStream.ToString();
        }
        
        /// <summary>
        /// Sets Up the MIB from an XML String.
        /// </summary>
        /// <param name="xmlString">The XML String Object to parse.</param>
        public void SetUpMibFromXmlString(string xmlString)
        {
            try
            {
                mibXml.LoadXml(xmlString);
            }
            catch (XmlException)
            {
                // The message contains the whole input string, not a file name.
                string error = string.Format("Couldn't parse file {0}", xmlString);
                throw new Exception(error);
            }
            catch
            {
                // Guard against loading failure.
                throw new Exception("Error Loading MIB");
            }
        }

        /// <summary>
        /// Gets an MibXmlNode by the provided object id
        /// </summary>
        /// <param name="oid">object id</param>
        /// <returns>XmlNode</returns>
        public XmlNode GetObjectByOid(string oid)
        {
            // The first MIB_OID with this Obj_ID anywhere under dataroot is returned, or null if
            // there is none.
            string queryString = string.Format("/dataroot//MIB_OID[Obj_ID = '{0}']", oid);
            XmlNode objectNode = mibXml.SelectSingleNode(queryString);
            return objectNode;
        }

        /// <summary>
        /// Changes the Enabled field of the object and its children.
        /// </summary>
        /// <param name="oid">object id</param>
        /// <param name="status">enabled or not</param>
        public void UpdateObject(string oid, bool status)
        {
            // Unknown OIDs are ignored without error. Because of this, the feature setters above
            // can list OIDs that a given MIB does not contain.
            XmlNode objectNode = this.GetObjectByOid(oid);
            if (objectNode != null)
            {
                if (status)
                {
                    objectNode.ChildNodes[(int)MIB.Enabled].InnerText = "Yes";
                    // The node's own Enabled field is already set. A special case then sets the
                    // children itself, together with its linked sibling.
                    if (!this.SpecialCaseXable(objectNode, status))
                    {
                        this.RecursivelySetChildren(objectNode, "Yes");
                    }
                }
                else
                {
                    objectNode.ChildNodes[(int)MIB.Enabled].InnerText = "No";
                    if (!this.SpecialCaseXable(objectNode, status))
                    {
                        this.RecursivelySetChildren(objectNode, "No");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the status of the node with the given OID
        /// </summary>
        /// <param name="oid">object id</param>
        /// <returns>bool (true if enabled)</returns>
        public bool FindObjectStatusByOid(string oid)
        {
            bool objectStatus = false;
            XmlNode objectNode = this.GetObjectByOid(oid);
            if (objectNode != null)
            {
                // This comparison is ordinal and case-sensitive. A missing OID also reports false.
                if (string.Compare(objectNode.ChildNodes[(int)MIB.Enabled].InnerText, "Yes") == 0)
                {
                    objectStatus = true;
                }
                else
                {
                    objectStatus = false;
                }
            }
            return objectStatus;
        }
     
        /// <summary>
        /// Gets the first element node of the underlying XmlDocument.
        /// </summary>
        /// <returns>the first element node of the document.</returns>
        public XmlNode GetFirstNode()
        {
            // get to the first data node
            XmlNodeReader reader = new XmlNodeReader(mibXml);
            do
            {
                // Returns null when the document has no dataroot element.
                if (!reader.Read())
                {
                    return null;
                }
            }
            while (reader.Name != "dataroot");
            // ReadNode builds a new node from the reader rather than returning the node inside
            // mibXml. Edits to a tree loaded from it reach mibXml only through SaveTreeNode, which
            // matches nodes by OID.
            return mibXml.ReadNode(reader);
        }

        /// <summary>
        /// Recursively enables or disables the children nodes
        /// </summary>
        /// <param name="parentNode">parent node to act upon children</param>
        /// <param name="status">status to set to all children</param>
        private void RecursivelySetChildren(XmlNode parentNode, string status)
        {
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                if (childNode.Name == "MIB_OID")
                {
                    // Only MIB_OID children are changed. The Enabled field is found by position,
                    // the same way as everywhere else.
                    childNode.ChildNodes[(int)MIB.Enabled].InnerText = status;
                    this.RecursivelySetChildren(childNode, status);
                }
            }
        }

        /// <summary>
        /// Disables and enables nodes
        /// </summary>
        /// <param name="node">node to act upon and its children</param>
        /// <param name="enable">true to set enable</param>
        /// <returns>true if special case, false otherwise</returns>
        private bool SpecialCaseXable(XmlNode node, bool enable)
        {
            bool specialCase = false;
            string status = enable ? "Yes" : "No";            
            string oid = node.ChildNodes[(int)MIB.Obj_ID].InnerText;

            // Timebase and Schedule are always switched together: each one sets its own subtree
            // and, where the MIB holds it, the other's node and subtree to the same status.
            if (oid == MibResources.TimebaseOid)
            {
                this.RecursivelySetChildren(node, status);

                XmlNode siblingNode = this.GetObjectByOid(MibResources.ScheduleOid);
                if (siblingNode != null)
                {
                    siblingNode.ChildNodes[(int)MIB.Enabled].InnerText = status;
                    this.RecursivelySetChildren(siblingNode, status);
                }

                specialCase = true;
            }
            else if (oid == MibResources.ScheduleOid)
            {
                this.RecursivelySetChildren(node, status);

                XmlNode siblingNode = this.GetObjectByOid(MibResources.TimebaseOid);
                if (siblingNode != null)
                {
                    siblingNode.ChildNodes[(int)MIB.Enabled].InnerText = status;
                    this.RecursivelySetChildren(siblingNode, status);
                }

                specialCase = true;
            }
            return specialCase;
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Xml;

namespace synoRix
{
    public partial class PatientDatabase : Form
    {
        private RecordDatabase.PatientRecords pr_Record;

        private const string XMLDocFileName = "\\bin\\Patients.xml";
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);
        private XmlDocument XDoc = new XmlDocument();
        private XmlNodeList xnXMLNode;
        private string sXmlPath = GlobalClass.dataPath;

        public bool bLoadSaveConfig; //= false;
        public int iRecordNum;

        public const bool PD_LOAD = false;
        public const bool PD_SAVE = true;

        public const bool AddAllRecords = false;
        public const bool AddOnlySearchResults = true;

        public PatientDatabase(bool bStatus)
        {
            InitializeComponent();

            if (bStatus == PD_LOAD)
            {
                bLoadSaveConfig = false;
            }
            else
            {
                bLoadSaveConfig = true;
            }
        }

        private void PatientDatabase_Load(object sender, EventArgs e)
        {
            this.Text = LocRM.GetString("PATDB_FormTitle");
            btn_DeleteRec.Text = LocRM.GetString("PATDB_BtnDelete");
            btn_Clear.Text = LocRM.GetString("PATDB_Reset");
            btn_Close.Text = LocRM.GetString("COMMON_Close");
            lbl_Name.Text = LocRM.GetString("PATDB_LblName") + ":";
            lbl_Descrip.Text = LocRM.GetString("PATDB_Description") + ":";
            lbl_Search.Text = LocRM.GetString("PATDB_LblSearch") + ":";

            if (bLoadSaveConfig == PD_LOAD)
            {
                btn_LoadSave.Text = LocRM.GetString("PATDB_Load");
                tb_Descrip.ReadOnly = true;
                tb_Name.ReadOnly = true;
                tb_Search.Focus();
            }
            else
            {               
                btn_LoadSave.Text = LocRM.GetString("PATDB_Save");
                btn_LoadSave.Enabled = true;
            }
        }

        private void PatientDatabase_Shown(object sender, EventArgs e)
        {
            if (XMLOpenDatabase() == false)
            {
                this.Close();
                return;
            }
        
            vLoadRecords();
        }

        public void vLoadRecords()
        {
            int c;

            try
            {
                //Empty previus records
                RecordDatabase.vDestroyRecords();
                //Empty previus records in the TreeView list
                tv_RecordList.Nodes[0].Nodes.Clear();

                //Read Patients.XML file
                xnXMLNode = XDoc.GetElementsByTagName("Patient");
                RecordDatabase.iMaxRecordNum = xnXMLNode.Count;
                ts_RecordNo.Text = LocRM.GetString("PATDB_Records") + ": " + iRecordNum.ToString() + " / " + RecordDatabase.iMaxRecordNum.ToString();

                //Load all the records to the records Dictionary
                for (c = 0; c < RecordDatabase.iMaxRecordNum; c++)
                {
                    String sName = xnXMLNode[c].ChildNodes.Item(0).InnerText.Trim();
                    String sDescrip = xnXMLNode[c].ChildNodes.Item(1).InnerText.Trim();
                    String sDate = xnXMLNode[c].ChildNodes.Item(2).InnerText.Trim();
                    //------------------------------------------------------------------ 
                    // Hexadecimal into Byte[] conversion
                    //------------------------------------------------------------------
                    String sP1 = xnXMLNode[c].ChildNodes.Item(3).InnerText.Trim();
                    String sP2 = xnXMLNode[c].ChildNodes.Item(4).InnerText.Trim();
                    String sP3 = xnXMLNode[c].ChildNodes.Item(5).InnerText.Trim();
                    String sP4 = xnXMLNode[c].ChildNodes.Item(6).InnerText.Trim();
                    String sDataBlock1 = xnXMLNode[c].ChildNodes.Item(7).InnerText.Trim();
                    String sDataBlock2 = xnXMLNode[c].ChildNodes.Item(8).InnerText.Trim();
                    String sDataBlock3 = xnXMLNode[c].ChildNodes.Item(9).InnerText.Trim();
                    byte[] bParam1 = GlobalClass.bConvertToByteArray(sP1);
                    byte[] bParam2 = GlobalClass.bConvertToByteArray(sP2);
                    byte[] bParam3 = GlobalClass.bConvertToByteArray(sP3);
                    byte[] bParam4 = GlobalClass.bConvertToByteArray(sP4);
                    byte[] bBlock1 = new byte[16];
                    byte[] bBlock2 = new byte[7];
                    byte[] bBlock3 = new byte[11];
                    bBlock1 = GlobalClass.bConvertStringToByteArray(sDataBlock1);
                    bBlock2 = GlobalClass.bConvertStringToByteArray(sDataBlock2);
                    bBlock3 = GlobalClass.bConvertStringToByteArray(sDataBlock3);
                    //------------------------------------------------------------------ 

                    //Create the auxiliar class with this node data
                    pr_Record = new RecordDatabase.PatientRecords(c, sName, sDescrip, sDate, bParam1, bParam2, bParam3, bParam4, bBlock1, bBlock2, bBlock3);
                    //Add this node to the general record database
                    RecordDatabase.cPatientRec.Add(pr_Record.ID, pr_Record);
                    //Add nodes in the tree view box to diaplay all patients
                    vAddTreeViewNode(c, c);
                }

                //Expand the root node
                tv_RecordList.Nodes[0].Expand();
                if (bLoadSaveConfig == PD_LOAD) { tb_Search.Focus(); }
                else { tb_Search.Enabled = false; tb_Name.Focus(); }
                
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("PATDB_ERR_RecCorrupted"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            tb_Search.Text = "";
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_DeleteRec_Click(object sender, EventArgs e)
        {
            try //to delete the selected element from the record and the XML files
            {
                if (iRecordNum < 6 && iRecordNum > 0)
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ERR_CannotDelRec"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (MessageBox.Show(LocRM.GetString("PATDB_ERR_AreYouSure") + "\n\n" + RecordDatabase.cPatientRec[iRecordNum - 1].Name, GlobalClass.sErrMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                btn_LoadSave.Enabled = false;
                btn_DeleteRec.Enabled = false;

                //Delete in the XML file
                XmlNode selectedNode = XDoc.GetElementsByTagName("Patient")[iRecordNum - 1];
                selectedNode.ParentNode.RemoveChild(selectedNode);
                XDoc.Save(sXmlPath + XMLDocFileName);

                if (RecordDatabase.iRecordNum == iRecordNum)
                {
                    RecordDatabase.bCurRecDel = true;
                }

                //Delete in the TreeView: the node tagged with this record, as the list may hold only search results
                tv_RecordList.Nodes[0].Nodes.Cast<TreeNode>().First(tnNode => Convert.ToInt32(tnNode.Tag) == iRecordNum).Remove();
                RecordDatabase.cPatientRec.Remove(iRecordNum - 1);
                RecordDatabase.iMaxRecordNum--;
                iRecordNum = 0;

                ts_RecordNo.Text = LocRM.GetString("PATDB_Records") + ": 0 / " + RecordDatabase.iMaxRecordNum.ToString();
                btn_LoadSave.Enabled = false;
                tb_Name.Text = "";
                tb_Descrip.Text = "";

                //Reload the database
                vLoadRecords();
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("PATDB_ERR_DeleteRecord"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tv_RecordList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (bLoadSaveConfig == PD_SAVE) return;
            
            try
            {
                iRecordNum = Convert.ToInt32(tv_RecordList.SelectedNode.Tag);
            }
            catch
            {
                iRecordNum = 0;
            }

            try //to display in the Name and Description boxes the selected node
            {
                if (iRecordNum == 0)
                {
                    tb_Name.Text = "";
                    tb_Descrip.Text = "";
                    btn_DeleteRec.Enabled = false;
                    if (bLoadSaveConfig == PD_LOAD) //Load
                    {
                        btn_LoadSave.Enabled = false;
                    }
                    ts_RecordNo.Text = LocRM.GetString("PATDB_Records") + ": 0 / " + RecordDatabase.iMaxRecordNum.ToString();
                    return;
                }

                tb_Name.Text = RecordDatabase.cPatientRec[iRecordNum - 1].Name;
                tb_Descrip.Text = RecordDatabase.cPatientRec[iRecordNum - 1].Description;
                btn_LoadSave.Enabled = true;
                //Delete record disabled for factory settings
                if(iRecordNum > 6)
                {
                    btn_DeleteRec.Enabled = true;
                }
                else
                {
                    btn_DeleteRec.Enabled = false;
                }
            }
            catch
            {
                iRecordNum = 0;
                tb_Name.Text = "";
                tb_Descrip.Text = "";

                if (bLoadSaveConfig == PD_LOAD) //Load
                {
                    btn_LoadSave.Enabled = false;
                }
                MessageBox.Show(LocRM.GetString("PATDB_ERR_NotValidRec"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            ts_RecordNo.Text = LocRM.GetString("PATDB_Records") + ": " + iRecordNum.ToString() + " / " + RecordDatabase.iMaxRecordNum.ToString();
        }

        private void btn_LoadSave_Click(object sender, EventArgs e)
        {
            if (bLoadSaveConfig == PD_LOAD) //Load
            {
                vLoad();
                return;
            }

            vSave();
        }

        private void vLoad()
        {
            try
            {
                if (MessageBox.Show(LocRM.GetString("PATDB_UserLoadRecord") + "\n\n" + RecordDatabase.cPatientRec[iRecordNum - 1].Name, GlobalClass.sErrMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    btn_LoadSave.Enabled = false;
                    return;
                }      

                int arraySize1 = RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock1.Length;
                int arraySize2 = RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock2.Length;
                int arraySize3 = RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock3.Length;

                if (arraySize1 == 16)
                    Array.Copy(RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock1, GlobalClass.bBlock1, 16);
                else
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ERR_RecCorrupted"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (arraySize2 == 7)
                    Array.Copy(RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock2, GlobalClass.bBlock2, 7);
                else
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ERR_RecCorrupted"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (arraySize3 == 11)
                    Array.Copy(RecordDatabase.cPatientRec[iRecordNum - 1].DataBlock3, GlobalClass.bBlock3, 11);
                else
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ERR_RecCorrupted"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            
   
                //We will need to update the GUI
                GlobalClass.UpdateGUI = true;
                //Keep the selected record
                RecordDatabase.iRecordNum = iRecordNum;
                //Bye
                Close();
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("PATDB_ERR_OpenRecord"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void vSave()
        {
            int iRecordCount = RecordDatabase.iMaxRecordNum;

            try //to save the new element to the record, the TreeView and the XML files
            {
                if (tb_Name.Text == "")
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ProvideName"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (tb_Descrip.Text == "")
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ProvideDescrip"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (MessageBox.Show(LocRM.GetString("PATDB_UserSaveInfo") + "\n\n" + tb_Name.Text + "\n" + tb_Descrip.Text, GlobalClass.sErrMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                //Add to the Database
                DateTime dtDateTime = DateTime.Now; //Capture time when the record is made
                string strSaveTime = dtDateTime.Hour.ToString("D2") + ":" + dtDateTime.Minute.ToString("D2") + " ";
                strSaveTime += dtDateTime.Day.ToString("D2") + "/" + dtDateTime.Month.ToString("D2") + "/" + dtDateTime.Year;
                pr_Record = new RecordDatabase.PatientRecords(iRecordCount, tb_Name.Text, tb_Descrip.Text, strSaveTime,
                                                    GlobalClass.bParam1, GlobalClass.bParam2, GlobalClass.bParam3, GlobalClass.bParam4,
                                                    (byte[])GlobalClass.bDataBlock1.Clone(), (byte[])GlobalClass.bDataBlock2.Clone(), (byte[])GlobalClass.bDataBlock3.Clone());
                RecordDatabase.cPatientRec.Add(iRecordCount, pr_Record);
                iRecordCount++;
                //Add to the interface
                tv_RecordList.Nodes[0].Nodes.Add(RecordDatabase.cPatientRec[iRecordCount - 1].Name);
                tv_RecordList.Nodes[0].Nodes[iRecordCount - 1].Nodes.Add(LocRM.GetString("PATDB_UserSaveInfo") + ":    " + RecordDatabase.cPatientRec[iRecordCount - 1].Description);
                tv_RecordList.Nodes[0].Nodes[iRecordCount - 1].Nodes.Add(LocRM.GetString("PATDB_Created") + ":        " + RecordDatabase.cPatientRec[iRecordCount - 1].Date);
                tv_RecordList.Nodes[0].Expand();
                ts_RecordNo.Text = LocRM.GetString("PATDB_UserSaveInfo") + ": 0 / " + RecordDatabase.iMaxRecordNum.ToString();

                //Create the XML file
                XmlElement newPatient = XDoc.CreateElement("Patient");
                XmlElement newName = XDoc.CreateElement("Name");
                    newName.InnerText = tb_Name.Text;
                XmlElement newDescrip = XDoc.CreateElement("Description");
                    newDescrip.InnerText = tb_Descrip.Text;
                XmlElement newDate = XDoc.CreateElement("Date");
                    newDate.InnerText = strSaveTime;
                XmlElement newP1 = XDoc.CreateElement("Parameter1");
                    newP1.InnerText = GlobalClass.sConvertToString(GlobalClass.bParam1);
                XmlElement newP2 = XDoc.CreateElement("Parameter2");
                    newP2.InnerText = GlobalClass.sConvertToString(GlobalClass.bParam2);
                XmlElement newP3 = XDoc.CreateElement("Parameter3");
                    newP3.InnerText = GlobalClass.sConvertToString(GlobalClass.bParam3);
                XmlElement newP4 = XDoc.CreateElement("Parameter4");
                    newP4.InnerText = GlobalClass.sConvertToString(GlobalClass.bParam4);
                XmlElement newBlock1 = XDoc.CreateElement("DataBlock1");
                    String strDataBlock1 = null;
                    foreach (byte bData in GlobalClass.bDataBlock1)
                    {
                       strDataBlock1 += bData.ToString("X2");
                    }
                    newBlock1.InnerText = strDataBlock1;
                XmlElement newBlock2 = XDoc.CreateElement("DataBlock2");
                    String strDataBlock2 = null;
                    foreach (byte bData in GlobalClass.bDataBlock2)
                    {
                       strDataBlock2 += bData.ToString("X2");
                    }
                    newBlock2.InnerText = strDataBlock2;
                XmlElement newBlock3 = XDoc.CreateElement("DataBlock3");
                    String strDataBlock3 = null;
                    foreach (byte bData in GlobalClass.bDataBlock3)
                    {
                       strDataBlock3 += bData.ToString("X2");
                    }
                    newBlock3.InnerText = strDataBlock3;
                newPatient.AppendChild(newName);
                newPatient.AppendChild(newDescrip);
                newPatient.AppendChild(newDate);
                newPatient.AppendChild(newP1);
                newPatient.AppendChild(newP2);
                newPatient.AppendChild(newP3);
                newPatient.AppendChild(newP4);
                newPatient.AppendChild(newBlock1);
                newPatient.AppendChild(newBlock2);
                newPatient.AppendChild(newBlock3);
                XDoc.DocumentElement.AppendChild(newPatient);
                XDoc.Save(sXmlPath + XMLDocFileName);

                //Clear boxes and leave
                tb_Name.Text = "";
                tb_Descrip.Text = "";
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("PATDB_ERR_SaveRecord"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Nothing was saved, so the record count and selection stay as they were.
                Close();
                return;
            }
            
            //Update record number
            RecordDatabase.iMaxRecordNum = iRecordCount;
            RecordDatabase.iRecordNum = iRecordCount;
            //We will need to update the GUI
            GlobalClass.UpdateGUI = true;
            //Bye
            Close();
        }
        
        private void tb_Search_TextChanged(object sender, EventArgs e)
        {
            if(tb_Search.Text == "")
            {
                vSearch(AddAllRecords);
                btn_Clear.Enabled = false;
            }
            else
            {
                vSearch(AddOnlySearchResults);
                btn_Clear.Enabled = true;
            }
        }

        public void vSearch(bool bState)
        {
            tb_Name.Text = "";
            tb_Descrip.Text = "";
            btn_LoadSave.Enabled = false;
            btn_DeleteRec.Enabled = false;

            //Empty previus records in the TreeView list
            tv_RecordList.Nodes[0].Nodes.Clear();

            int iFoundCount = 0;
            //Populate again the viewer list (TreeView)
            for (int i = 0; i < RecordDatabase.cPatientRec.Count; i++)
            {           
                if (bState == AddOnlySearchResults)
                {
                    if (RecordDatabase.cPatientRec[i].Name.Contains(tb_Search.Text))
                    {
                        iFoundCount++;
                        vAddTreeViewNode(i, (iFoundCount - 1));
                    }               
                }
                else //Default
                {
                    vAddTreeViewNode(i, i);
                }
            }

            if (iFoundCount > 0 && iFoundCount <= RecordDatabase.cPatientRec.Count)
            {
                toolStripSeparator1.Visible = true;
                ts_SearchResults.Visible = true;
                ts_SearchResults.Text = LocRM.GetString("PATDB_LblFound") + " " + iFoundCount.ToString() + " " + LocRM.GetString("PATDB_LblRecords");
            }
            else
            {
                toolStripSeparator1.Visible = false;
                ts_SearchResults.Visible = false;
            }
        }

        private void tb_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_Descrip.Focus();
            }
        }

        private void tb_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_LoadSave.Focus();
            }
        }

        private void tb_Search_Click(object sender, MouseEventArgs e)
        {
        }

        private void tb_Search_Leave(object sender, EventArgs e)
        {
        }

        public void vAddTreeViewNode(int iRecNo, int iNodeNo)
        {
            //Add to the name 
            try
            {
                TreeNode NameNode = new TreeNode();
                NameNode.Name = RecordDatabase.cPatientRec[iRecNo].Name;
                NameNode.Text = RecordDatabase.cPatientRec[iRecNo].Name;
                NameNode.Tag = RecordDatabase.cPatientRec[iRecNo].ID + 1; //The root is 0, the first child is 1...

                tv_RecordList.Nodes[0].Nodes.Add(NameNode);

                //Add the other two first levels nodes
                TreeNode DescriptionNode = new TreeNode();
                DescriptionNode.Name = LocRM.GetString("PATDB_Description") + ": " + RecordDatabase.cPatientRec[iRecNo].Description;
                DescriptionNode.Text = LocRM.GetString("PATDB_Description") + ": " + RecordDatabase.cPatientRec[iRecNo].Description;
                DescriptionNode.Tag = RecordDatabase.cPatientRec[iRecNo].ID + 1;

                tv_RecordList.Nodes[0].Nodes[iNodeNo].Nodes.Add(DescriptionNode);

                TreeNode DateNode = new TreeNode();
                DateNode.Name = LocRM.GetString("PATDB_Created") + ":     " + RecordDatabase.cPatientRec[iRecNo].Date;
                DateNode.Text = LocRM.GetString("PATDB_Created") + ":     " + RecordDatabase.cPatientRec[iRecNo].Date;
                DateNode.Tag = RecordDatabase.cPatientRec[iRecNo].ID + 1;

                tv_RecordList.Nodes[0].Nodes[iNodeNo].Nodes.Add(DateNode);
            }
            catch
            {
                //This is too restrictive... I'm trying to prevent any exception.
            }
        }

        public bool XMLOpenDatabase()
        {
            try
            {
                XDoc.XmlResolver = null;
                XDoc.Load(sXmlPath + XMLDocFileName);
                return true;
            }
            catch 
            {
                //Recreate Database
                if (bCreateDefaultXMLDocument() == true)
                {
                    MessageBox.Show(LocRM.GetString("PATDB_ERR_CannotLoadFiles_P1"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }

            }
            return false;
        }

        public bool bCreateDefaultXMLDocument()
        {
            try
            {
                System.Xml.Linq.XDocument xmlPatients = new System.Xml.Linq.XDocument(
                new System.Xml.Linq.XDeclaration("1.0", "utf-8", "yes"),
                new System.Xml.Linq.XComment(GlobalClass.sErrMsgTitle + " Patient Database"),
                new System.Xml.Linq.XProcessingInstruction("xml-stylesheet", "href='MyStyles.css' title='Compact' type='text/css'"),
                new System.Xml.Linq.XElement("bebionic",
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 0 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 0 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "000001070105036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        ),
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 1 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 1 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "01020111010A036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        ),
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 2 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 2 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "02020111010A036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        ),
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 3 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 3 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "03020111010A036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        ),
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 4 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 4 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "04020111010A036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        ),
                    new System.Xml.Linq.XElement("Patient",
                        new System.Xml.Linq.XElement("Name", "Mode 5 Default Settings"),
                        new System.Xml.Linq.XElement("Description", "Standard - Mode 5 settings"),
                        new System.Xml.Linq.XElement("Date", "12:00 05/01/2015"),
                        new System.Xml.Linq.XElement("Parameter1", "N/A"),
                        new System.Xml.Linq.XElement("Parameter2", "N/A"),
                        new System.Xml.Linq.XElement("Parameter3", "N/A"),
                        new System.Xml.Linq.XElement("Parameter4", "N/A"),
                        new System.Xml.Linq.XElement("DataBlock1", "05020111010A036464002F762F760101"),
                        new System.Xml.Linq.XElement("DataBlock2", "0003E80001FF00"),
                        new System.Xml.Linq.XElement("DataBlock3", "32015E3232032080800050")
                        )
                    )
                );
                xmlPatients.Save(sXmlPath + XMLDocFileName);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("PATDB_ERR_CannotCreateFile"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void PatientDatabase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

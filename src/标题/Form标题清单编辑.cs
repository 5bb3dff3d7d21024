/*
 * Edits the list of grid column styles (the C01 rows) for one object. A top grid shows those rows;
 * they are loaded and saved through a DgvTitleC01 accessor. New rows come from two sources. On the
 * Table tab, a list of database tables comes through DbTabler, and clicking one shows its columns.
 * On the Xml tab, a schema file is read into a DataSet, and the chosen table is turned into
 * column-style rows. Each add copies the selected source rows into the typed table behind c01Dv,
 * Delete marks rows in that view, and Save sends the table through dbWork. All queries share
 * _findInfos and mainInfo, and each sets the FindText it needs just before its call.
 */
using CamsTemplet;
using CamsTemplet.BL;
using CamsTemplet.UI;
using FormTest.标题;
using OSCommon;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace FormTest.标题
{
    /// <summary>
    /// Relies on FormEditBase members used here: _findInfos, mainInfo, CurrentJobName,
    /// InfoBondingList, InitAnyInfo and errorProvider.
    /// </summary>
    public class Form标题清单编辑 : FormEditBase
    {
        /// <summary>
        /// Top grid, bound to c01Dv. Row indexes read from it in DoDelete_C01 are positions in that
        /// view.
        /// </summary>
        private OSWinForm.OsControl.OsDataGridView osDataGridView_C01;
        /// <summary>
        /// Shows the columns of the table clicked in osDataGridView_DbTable through columnsDv. Its
        /// selected rows feed TableAddtoC01.
        /// </summary>
        private OSWinForm.OsControl.OsDataGridView osDataGridView_table;
        /// <summary>
        /// Table list on the Table tab, bound to dbDv. A cell click loads that table's columns,
        /// taking the name from the first column of the current row.
        /// </summary>
        private OSWinForm.OsControl.OsDataGridView osDataGridView_DbTable;
        private System.Windows.Forms.Button button_C01Refresh;
        private System.Windows.Forms.Button button_columnRefresh;
        private System.Windows.Forms.Button button_DbTableRefresh;
        private System.Windows.Forms.Button button_SaveC01;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_ADD;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Shows the style rows built for the table chosen in listBox_TableList, through XmlDv. Its
        /// selected rows feed XMLAddtoC01.
        /// </summary>
        private OSWinForm.OsControl.OsDataGridView osDataGridView_XML;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Holds the table names of CurDataSet. It is cleared and refilled each time a file is
        /// opened.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_TableList;
        private OSWinForm.OsControl.OsLabel osLabel1;
        private OSWinForm.OsControl.OsLabel osLabel2;
        /// <summary>
        /// The text here at the moment of an add is copied into C01JobName. Rows added earlier keep
        /// the old text if it is changed later.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_JobName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.ComponentModel.IContainer components = null;
   
        /// <summary>
        /// View over the typed C01 table that is edited, added to, deleted from and saved. It stays
        /// null until DoLoad binds an empty table or DoFind_C01 binds a loaded one.
        /// </summary>
        DataView c01Dv = null;
        DataView dbDv = null;
        /// <summary>
        /// Rows with TableName, FieldName, Chinese, English, FieldMaxlen and FieldType columns.
        /// TableAddtoC01 reads them by view position.
        /// </summary>
        DataView columnsDv = null;
        /// <summary>
        /// Replaced on each opened file, and null when that file fails to load. BuilderTableStru
        /// reads tables from it by name.
        /// </summary>
        DataSet CurDataSet = null;
        /// <summary>
        /// Set only when a table is chosen in the list box. Until then XMLAddtoC01 returns at once.
        /// </summary>
        DataView XmlDv = null;
        /// <summary>
        /// Runs the table-list query for DoFind_DbTable. It is created in DoLoad.
        /// </summary>
        IDbAccess dbTableWork = null;
        /// <summary>
        /// Loads and saves the C01 rows and reports the save outcome through Result. It is created
        /// in DoLoad, so DoLoad must run before any find or save.
        /// </summary>
        IDbAccess dbWork = null;
        /// <summary>
        /// The object whose rows are edited. It filters the C01 query and is stamped into each
        /// added row as C01ObjectName.
        /// </summary>
        string objName = string.Empty;
        /// <summary>
        /// The form does no data work here. Its Load handler runs DoLoad.
        /// </summary>
        public Form标题清单编辑()
        {
            InitializeComponent();
        }

        private void osDataGridView_table_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button_DbTableRefresh_Click(object sender, EventArgs e)
        {
            DoFind_DbTable();
        }

        #region dp
        /// <summary>
        /// Called once from Load, after prvFormState has been set. It creates both accessors before
        /// any query runs.
        /// </summary>
        void DoLoad()
        {
           
            dbWork = new DgvTitleC01();
            dbTableWork = new DbTabler();
            // The ANYKEY item carries the object name that objName takes in both modes.
            IFindInfo inso = _findInfos.FindItem(ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString());
            // State 0 is the "new" job. It binds an empty typed style table. Any other state loads
            // the existing rows for objName.
            if (prvFormState == 0)
            {

                InitAnyInfo();
                DsTitles.C01_ColumnsStyleDataTable  dt= new DsTitles.C01_ColumnsStyleDataTable();
                c01Dv = dt.DefaultView;
                objName = inso.FindText ;
                InfoBondingList(osDataGridView_C01, c01Dv);
            }
            else
            {
                objName = inso.FindText;
                InitAnyInfo();
                DoFind_C01();
            }
        }


        /// <summary>
        /// Fills the Table tab's list only when its button is pressed. Load does not call it.
        /// </summary>
        void DoFind_DbTable()
        {
            // The key text is cleared so the "DbTables" query lists every table unfiltered.
            mainInfo.FindText = "";
            _findInfos.ResetInfo(mainInfo);
            // A fresh ACCESS-scope item names the query to run. DoFind_Columns sets the same scope
            // to "TableColumnStyle", so each call writes its own text.
            IFindInfo inf = new FindInfoBase();
            inf.ScopeName = ScopeNameEnum.C_SCOPENAME_ACCESS.ToString();
            inf.FindText = "DbTables";
            _findInfos.ResetInfo(inf);
            DataTable dt = dbTableWork.FindTable(_findInfos);
            // A null result leaves the previously bound list in place.
            if (dt == null) return;

            dbDv = dt.DefaultView;
            InfoBondingList(osDataGridView_DbTable, dbDv);
        }


        void InitFindInfos()
        {
        }
        /// <summary>
        /// Used by Load in edit mode and by the refresh button. It writes objName back into
        /// mainInfo, whose text DoFind_Columns replaces with a table name.
        /// </summary>
        void DoFind_C01()
        {
            mainInfo.FindText = objName;
            _findInfos.ResetInfo(mainInfo);
            DataTable dt = dbWork.FindTable(_findInfos);
            if (dt == null) return;
            // Rows loaded from the store are marked unchanged, so a later Save sends only the rows
            // added, edited or deleted on this screen.
            dt.AcceptChanges();
            // An empty result keeps the previously bound view instead of binding an empty table;
            // with none bound yet, the empty table is bound so that added rows have a home.
            if (dt.Rows.Count == 0 && c01Dv != null) return;
            c01Dv = dt.DefaultView;
            InfoBondingList(osDataGridView_C01, c01Dv);
        }

        /// <summary>
        /// Runs on every cell click in the table list. It binds the clicked table's columns into
        /// osDataGridView_table through columnsDv.
        /// </summary>
        void DoFind_Columns()
        {
            string tbName = "";
            try
            {
                // A missing current cell or a null first cell ends up here, and the empty name
                // skips the column lookup.
                tbName = osDataGridView_DbTable[0, osDataGridView_DbTable.CurrentCell.RowIndex].Value.ToString();
            }
            catch
            {
                tbName = "";
            }
            if (tbName != "")
            {               
                // The table name goes into the ANYKEY scope, and "TableColumnStyle" in the ACCESS
                // scope picks the query DbTabler runs.
                mainInfo = _findInfos.FindItem(ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString());
                // mainInfo has just been pointed at the ANYKEY item. Later queries that write
                // mainInfo.FindText therefore write that same item, as DoFind_C01 does when it
                // restores objName.
                mainInfo.FindText = tbName;
                _findInfos.ResetInfo(mainInfo);
                IFindInfo inf = new FindInfoBase();
                inf.ScopeName = ScopeNameEnum.C_SCOPENAME_ACCESS.ToString();
                inf.FindText = "TableColumnStyle";
                _findInfos.ResetInfo(inf);
                DbTabler Tabler = new DbTabler();
                DataTable dt = Tabler.FindTable(_findInfos);
                if (dt== null) return;
                columnsDv = dt.DefaultView;
                InfoBondingList(osDataGridView_table, columnsDv);
            }
        }
        #endregion

        /// <summary>
        /// 0 for the new job, 1 otherwise. Load sets it before calling DoLoad, which reads it.
        /// </summary>
        int prvFormState;
        private void Form标题清单编辑_Load(object sender, EventArgs e)
        {
            // The job name alone decides between the new mode and the edit mode.
            if (CurrentJobName == "DGV标题维护新增")
            {
                prvFormState = 0;
            }
            else
            {
                prvFormState = 1;
            }
            DoLoad();
        }

        private void button_C01Refresh_Click(object sender, EventArgs e)
        {
            DoFind_C01();
        }

        private void button_columnRefresh_Click(object sender, EventArgs e)
        {
            DoFind_C01();
        }

        private void button_SaveC01_Click(object sender, EventArgs e)
        {
            DoSave_C01();
        }
        /// <summary>
        /// c01Dv must already be bound. Load binds it in new mode, and in edit mode only when the
        /// query returns a table. The table is sent with whatever _findInfos the last query left.
        /// </summary>
        protected void DoSave_C01()
        {
            // The view must wrap a C01_ColumnsStyleDataTable, or this cast throws.
            dbWork.Save(_findInfos, (DsTitles.C01_ColumnsStyleDataTable)c01Dv.Table);
            // Nothing is shown on failure. Only success gives the message.
            if (dbWork.Result.IsSuccess)
            {
                MessageBox.Show("保存完成");                
            }
        }
        private void button_ADD_Click(object sender, EventArgs e)
        {
            TableAddtoC01();
        }

        /// <summary>
        /// Copies each selected column row from osDataGridView_table into a new row of the C01
        /// table behind c01Dv. When c01Dv is bound, the new rows show in the top grid through that
        /// view.
        /// </summary>
        void TableAddtoC01()
        {
            int iCount = osDataGridView_table.SelectedRows.Count;
            if (iCount > 0)
            {
                DsTitles.C01_ColumnsStyleDataTable dt = null;
                if (c01Dv == null) dt = new DsTitles.C01_ColumnsStyleDataTable();
                else dt = (DsTitles.C01_ColumnsStyleDataTable)c01Dv.Table;

                for (int i = 0; i < iCount; i++)
                {
                    // The grid is bound to columnsDv, so a grid row index is a position in that
                    // view, not in the underlying table.
                    int ix = osDataGridView_table.SelectedRows[i].Cells[0].RowIndex;
                    DataRow dr = dt.NewRow();
                    DataRow drT = columnsDv[ix].Row;
                    dr["C01TableName"] = drT["TableName"];
                    dr["C01FieldName"] = drT["FieldName"];
                    dr["C01ChLabel"] = drT["Chinese"];
                    dr["C01EnLabel"] = drT["English"];
                    dr["C01Width"] = drT["FieldMaxlen"];
                    // The tag follows the loop position, 1-based. Three selected rows get 1, 2 and
                    // 3, whatever their column order.
                    dr["C01ShowTag"] =i+1;
                    dr["C01JobName"] = textBox_JobName.Text;
                    dr["C01ObjectName"] = objName;
                    dr["C01PropertyName"] = drT["FieldName"];
                    // A SQL "bit" column maps to control type 1, which is CheckBox in the legend
                    // on this form. Every other type maps to 0, TxtBox.
                    if (drT["FieldType"].ToString() == "bit")
                        dr["C01ControlType"] = 1;
                    else
                        dr["C01ControlType"] = 0;
                    // Every added row starts with the ReadOnly permission, stored as the enum's
                    // integer value. The osLabel2 legend lists the permission values.
                    dr["C01ShowPermision"] = (int)PermisionType.ReadOnly;
                    // "G" is the .NET general format string.
                    dr["C01StringFormat"] = "G";
                    try
                    {
                        // Rows.Add can throw, for example on a constraint of the typed table. The
                        // message is shown and the loop goes on with the next selected row.
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选定行");
            }
        }


        private void osDataGridView_DbTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DoFind_Columns();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            DoDelete_C01();
        }


        /// <summary>
        /// Example: selecting view rows 1, 4 and 2 gives the order 4, 2, 1. Deleting 4 first leaves
        /// rows 2 and 1 where they were, while deleting 1 first would shift the others up. A delete
        /// that throws is skipped silently, and the remaining rows are still tried.
        /// </summary>
        void DoDelete_C01()
        {
            int iCount = osDataGridView_C01.SelectedRows.Count;
            // Each delete shrinks SelectedRows, so the indexes are taken first, highest first so
            // that the rows still to go keep their place in c01Dv.
            int[] rowIndexes = osDataGridView_C01.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderByDescending(r => r).ToArray();
            if (iCount > 0 )
            {
                for (int i = 0; i < iCount; i++)
                {
                    try
                    {
                        int ix = rowIndexes[i];
                        // DataView.Delete marks the row Deleted, so Save can remove it from the
                        // store. A row added since the last load is dropped at once.
                        c01Dv.Delete(ix);
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Loads a schema file into CurDataSet and lists its tables. Choosing a listed name then
        /// builds the XML grid.
        /// </summary>
        private void button_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new   OpenFileDialog();
            // The filter offers .xsd files first and any file second. ConvertXMLtoDS reads
            // whatever file is chosen.
            fdlg.Filter = "(*.xsd)|*.xsd|(*.*)|*.*";
            fdlg.ShowDialog();
            string fileName = fdlg.FileName;   
            fdlg.Dispose();

            // A cancelled dialog leaves FileName empty, and the current list is kept.
            if (fileName.Length >0)
            {
                // The previous CurDataSet is replaced even when this load returns null.
                CurDataSet = ConvertXMLtoDS(fileName);
                // The list is cleared before the null check, so a file that fails to load leaves
                // it empty.
                listBox_TableList.Items.Clear();
                if (CurDataSet != null)
                {
                    for (int i = 0; i < CurDataSet.Tables.Count; i++)
                    {
                        listBox_TableList.Items.Add(CurDataSet.Tables[i].TableName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a filled DataSet, or null. Every exception from loading or reading is caught, so
        /// nothing is thrown to the caller.
        /// </summary>
        DataSet ConvertXMLtoDS(string XMLPath)
        {
            DataSet ds = null;
            StringReader strReader = null;
            XmlTextReader xmlReader = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // External entities and DTDs are not resolved while the schema file loads, so no
                // other file or URL is fetched.
                doc.XmlResolver = null;
                doc.Load(XMLPath);
                ds = new DataSet();
                // The loaded text is fed back through a string reader so DataSet.ReadXml gets the
                // already parsed document. The listed tables come from what ReadXml builds out of
                // it.
                strReader = new StringReader(doc.InnerXml);
                xmlReader = new XmlTextReader(strReader);
                // The second reader is kept from resolving external references too.
                xmlReader.XmlResolver = null;
                ds.ReadXml(xmlReader);
                return ds;

            }
            catch
            {
                // Any load or parse failure yields null. The caller then leaves the table list
                // empty.
                ds = null;
                return ds;
            }
            finally
            {
                // Closing the XmlTextReader also closes the StringReader under it.
                if (xmlReader != null)
                    xmlReader.Close();
            }

        }

        /// <summary>
        /// Runs on each change of the list selection.
        /// </summary>
        private void listBox_TableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard returns when nothing is selected, such as after the list is cleared for a
            // new file.
            if (listBox_TableList.SelectedItem == null) return;
            string tableName = listBox_TableList.SelectedItem.ToString();
            // Each selection builds a new style table, so edits typed into the XML grid are lost
            // when another table is chosen.
            DsTitles.TableColumStyleDataTable dtc = BuilderTableStru(tableName);
            XmlDv = dtc.DefaultView;
            InfoBondingList(osDataGridView_XML, XmlDv);
        }

        /// <summary>
        /// Builds one style row per column of the named table in the loaded schema, in column
        /// order.
        /// </summary>
        DsTitles.TableColumStyleDataTable BuilderTableStru(string prvTableName)
        {
            // Rows go into a new typed table each call, so no earlier result is reused.
            DsTitles.TableColumStyleDataTable dt = new DsTitles.TableColumStyleDataTable();
            // The name comes from the list box, which was filled from CurDataSet, so the lookup
            // finds the table.
            DataTable dta = CurDataSet.Tables[prvTableName];
            for (int i = 0; i < dta.Columns.Count; i++)
            {
                DsTitles.TableColumStyleRow dr=  dt.NewTableColumStyleRow();
                // ColIndex is 0-based. It later becomes C01ShowTag, so XML-added rows start at 0
                // while database-added rows start at 1.
                dr.ColIndex = i;
                dr.TableName = prvTableName;
                dr.FieldName = dta.Columns[i].ColumnName;
                // DataColumn.Caption returns ColumnName when no caption is set. A column without a
                // caption therefore gets the same Chinese and English text.
                dr.Chinese = dta.Columns[i].Caption;
                dr.English = dta.Columns[i].ColumnName;
                dr.fDesc = "";
                // DataColumn.MaxLength is -1 when the schema sets no length, and that -1 is then
                // copied into C01Width.
                dr.FieldMaxlen =dta.Columns[i].MaxLength;
                // DataType.ToString gives the full CLR name, for example "System.Boolean", which
                // XMLAddtoC01 compares against.
                dr.FieldType = dta.Columns[i].DataType.ToString();
                // The schema carries no precision or scale, so -1 marks them as unknown.
                dr.FieldPrecision = -1;
                dr.FieldScale = -1;
                dr.FieldDesc = "";
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            XMLAddtoC01();
        }

        /// <summary>
        /// Does the same copy as TableAddtoC01, but reads from XmlDv. The tag comes from ColIndex,
        /// and the control type is tested against the CLR type name. For example, a bool column
        /// carries "System.Boolean" and gets control type 1, while a string column carries
        /// "System.String" and gets 0.
        /// </summary>
        void XMLAddtoC01()
        {
            int iCount = osDataGridView_XML.SelectedRows.Count;
            // Nothing can be added before a table from a schema file has been chosen.
            if (XmlDv == null) return;
            if (iCount > 0)
            {
                DsTitles.C01_ColumnsStyleDataTable dt = null;
                if (c01Dv == null) dt = new DsTitles.C01_ColumnsStyleDataTable();
                else dt = (DsTitles.C01_ColumnsStyleDataTable)c01Dv.Table;

                for (int i = 0; i < iCount; i++)
                {
                    // The grid is bound to XmlDv, so the row index is a position in that view.
                    int ix = osDataGridView_XML.SelectedRows[i].Cells[0].RowIndex;
                    DataRow dr = dt.NewRow();
                    DataRow drT = XmlDv[ix].Row;
                    dr["C01TableName"] = drT["TableName"];
                    dr["C01FieldName"] = drT["FieldName"];
                    dr["C01ChLabel"] = drT["Chinese"];
                    dr["C01EnLabel"] = drT["English"];
                    dr["C01Width"] = drT["FieldMaxlen"];
                    // The schema column position is used as the display tag.
                    dr["C01ShowTag"] = drT["ColIndex"];
                    dr["C01JobName"] = textBox_JobName.Text;
                    dr["C01ObjectName"] = objName;
                    dr["C01PropertyName"] = drT["FieldName"];
                    // This matches the CLR type name written by BuilderTableStru, not a SQL type
                    // name.
                    if (drT["FieldType"].ToString() == "System.Boolean")
                        dr["C01ControlType"] = 1;
                    else
                        dr["C01ControlType"] = 0;
                    dr["C01ShowPermision"] = (int)PermisionType.ReadOnly;
                    dr["C01StringFormat"] = "G";
                    try
                    {
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选定行");
            }
        }

        /// <summary>
        /// Besides layout, it wires every handler this form uses: Load, the button clicks, the
        /// table-list cell click and the list box selection change. AllowUserToAddRows is off on
        /// all four grids, so the top grid gets new rows only from the add methods.
        /// osDataGridView_table is set to FullRowSelect, so a click on any cell selects its whole
        /// row and fills SelectedRows for TableAddtoC01. The C01 and XML grids keep the control's
        /// default selection mode, and DoDelete_C01 and XMLAddtoC01 read their SelectedRows.
        /// </summary>
        private void InitializeComponent()
        {
            this.osDataGridView_C01 = new OSWinForm.OsControl.OsDataGridView();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_SaveC01 = new System.Windows.Forms.Button();
            this.button_C01Refresh = new System.Windows.Forms.Button();
            this.button_ADD = new System.Windows.Forms.Button();
            this.button_columnRefresh = new System.Windows.Forms.Button();
            this.osDataGridView_table = new OSWinForm.OsControl.OsDataGridView();
            this.osDataGridView_DbTable = new OSWinForm.OsControl.OsDataGridView();
            this.button_DbTableRefresh = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listBox_TableList = new System.Windows.Forms.ListBox();
            this.osDataGridView_XML = new OSWinForm.OsControl.OsDataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button_Open = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_JobName = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.osLabel1 = new OSWinForm.OsControl.OsLabel();
            this.osLabel2 = new OSWinForm.OsControl.OsLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_C01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_DbTable)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_XML)).BeginInit();
            this.SuspendLayout();
            // 
            // osDataGridView_C01
            // 
            this.osDataGridView_C01.AllowUserToAddRows = false;
            this.osDataGridView_C01.AllowUserToOrderColumns = true;
            this.osDataGridView_C01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.osDataGridView_C01.BackgroundColor = System.Drawing.Color.White;
            this.osDataGridView_C01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_C01.DisplayPropertyName = "";
            this.osDataGridView_C01.DisplayValueText = "";
            this.osDataGridView_C01.IsUserSetPermision = false;
            this.osDataGridView_C01.Location = new System.Drawing.Point(12, 32);
            this.osDataGridView_C01.Name = "osDataGridView_C01";
            this.osDataGridView_C01.PermisionState = OSCommon.PermisionType.Writable;
            this.osDataGridView_C01.RowTemplate.Height = 23;
            this.osDataGridView_C01.Size = new System.Drawing.Size(696, 187);
            this.osDataGridView_C01.TabIndex = 0;
            this.osDataGridView_C01.ValueId = null;
            this.osDataGridView_C01.ValueText = "";
            this.osDataGridView_C01.ValueType = null;
            // 
            // button_Delete
            // 
            this.button_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Delete.Location = new System.Drawing.Point(714, 156);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_Delete.TabIndex = 5;
            this.button_Delete.Text = "删除";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_SaveC01
            // 
            this.button_SaveC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveC01.Location = new System.Drawing.Point(714, 196);
            this.button_SaveC01.Name = "button_SaveC01";
            this.button_SaveC01.Size = new System.Drawing.Size(75, 23);
            this.button_SaveC01.TabIndex = 4;
            this.button_SaveC01.Text = "保存";
            this.button_SaveC01.UseVisualStyleBackColor = true;
            this.button_SaveC01.Click += new System.EventHandler(this.button_SaveC01_Click);
            // 
            // button_C01Refresh
            // 
            this.button_C01Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_C01Refresh.Location = new System.Drawing.Point(500, 225);
            this.button_C01Refresh.Name = "button_C01Refresh";
            this.button_C01Refresh.Size = new System.Drawing.Size(75, 23);
            this.button_C01Refresh.TabIndex = 3;
            this.button_C01Refresh.Text = "刷新";
            this.button_C01Refresh.UseVisualStyleBackColor = true;
            this.button_C01Refresh.Click += new System.EventHandler(this.button_C01Refresh_Click);
            // 
            // button_ADD
            // 
            this.button_ADD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ADD.Location = new System.Drawing.Point(679, 237);
            this.button_ADD.Name = "button_ADD";
            this.button_ADD.Size = new System.Drawing.Size(75, 23);
            this.button_ADD.TabIndex = 4;
            this.button_ADD.Text = "添加";
            this.button_ADD.UseVisualStyleBackColor = true;
            this.button_ADD.Click += new System.EventHandler(this.button_ADD_Click);
            // 
            // button_columnRefresh
            // 
            this.button_columnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_columnRefresh.Location = new System.Drawing.Point(714, 117);
            this.button_columnRefresh.Name = "button_columnRefresh";
            this.button_columnRefresh.Size = new System.Drawing.Size(75, 23);
            this.button_columnRefresh.TabIndex = 3;
            this.button_columnRefresh.Text = "刷新";
            this.button_columnRefresh.UseVisualStyleBackColor = true;
            this.button_columnRefresh.Click += new System.EventHandler(this.button_columnRefresh_Click);
            // 
            // osDataGridView_table
            // 
            this.osDataGridView_table.AllowUserToAddRows = false;
            this.osDataGridView_table.AllowUserToOrderColumns = true;
            this.osDataGridView_table.BackgroundColor = System.Drawing.Color.White;
            this.osDataGridView_table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_table.DisplayPropertyName = "";
            this.osDataGridView_table.DisplayValueText = "";
            this.osDataGridView_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osDataGridView_table.IsUserSetPermision = false;
            this.osDataGridView_table.Location = new System.Drawing.Point(0, 0);
            this.osDataGridView_table.Name = "osDataGridView_table";
            this.osDataGridView_table.PermisionState = OSCommon.PermisionType.Writable;
            this.osDataGridView_table.RowTemplate.Height = 23;
            this.osDataGridView_table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.osDataGridView_table.Size = new System.Drawing.Size(610, 225);
            this.osDataGridView_table.TabIndex = 0;
            this.osDataGridView_table.ValueId = null;
            this.osDataGridView_table.ValueText = "";
            this.osDataGridView_table.ValueType = null;
            this.osDataGridView_table.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView_table_CellContentClick);
            // 
            // osDataGridView_DbTable
            // 
            this.osDataGridView_DbTable.AllowUserToAddRows = false;
            this.osDataGridView_DbTable.AllowUserToOrderColumns = true;
            this.osDataGridView_DbTable.BackgroundColor = System.Drawing.Color.White;
            this.osDataGridView_DbTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_DbTable.DisplayPropertyName = "";
            this.osDataGridView_DbTable.DisplayValueText = "";
            this.osDataGridView_DbTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osDataGridView_DbTable.IsUserSetPermision = false;
            this.osDataGridView_DbTable.Location = new System.Drawing.Point(0, 0);
            this.osDataGridView_DbTable.Name = "osDataGridView_DbTable";
            this.osDataGridView_DbTable.PermisionState = OSCommon.PermisionType.Writable;
            this.osDataGridView_DbTable.RowHeadersVisible = false;
            this.osDataGridView_DbTable.RowTemplate.Height = 23;
            this.osDataGridView_DbTable.Size = new System.Drawing.Size(134, 225);
            this.osDataGridView_DbTable.TabIndex = 1;
            this.osDataGridView_DbTable.ValueId = null;
            this.osDataGridView_DbTable.ValueText = "";
            this.osDataGridView_DbTable.ValueType = null;
            this.osDataGridView_DbTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView_DbTable_CellClick);
            // 
            // button_DbTableRefresh
            // 
            this.button_DbTableRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_DbTableRefresh.Location = new System.Drawing.Point(6, 241);
            this.button_DbTableRefresh.Name = "button_DbTableRefresh";
            this.button_DbTableRefresh.Size = new System.Drawing.Size(75, 23);
            this.button_DbTableRefresh.TabIndex = 2;
            this.button_DbTableRefresh.Text = "全部";
            this.button_DbTableRefresh.UseVisualStyleBackColor = true;
            this.button_DbTableRefresh.Click += new System.EventHandler(this.button_DbTableRefresh_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 225);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 295);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Controls.Add(this.button_ADD);
            this.tabPage1.Controls.Add(this.button_DbTableRefresh);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(760, 270);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Table";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.osDataGridView_DbTable);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.osDataGridView_table);
            this.splitContainer1.Size = new System.Drawing.Size(748, 225);
            this.splitContainer1.SplitterDistance = 134;
            this.splitContainer1.TabIndex = 11;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button_Open);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 270);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Xml";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(6, 29);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.listBox_TableList);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.osDataGridView_XML);
            this.splitContainer2.Size = new System.Drawing.Size(748, 209);
            this.splitContainer2.SplitterDistance = 99;
            this.splitContainer2.TabIndex = 7;
            // 
            // listBox_TableList
            // 
            this.listBox_TableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_TableList.FormattingEnabled = true;
            this.listBox_TableList.ItemHeight = 12;
            this.listBox_TableList.Location = new System.Drawing.Point(0, 0);
            this.listBox_TableList.Name = "listBox_TableList";
            this.listBox_TableList.Size = new System.Drawing.Size(99, 208);
            this.listBox_TableList.TabIndex = 6;
            this.listBox_TableList.SelectedIndexChanged += new System.EventHandler(this.listBox_TableList_SelectedIndexChanged);
            // 
            // osDataGridView_XML
            // 
            this.osDataGridView_XML.AllowUserToAddRows = false;
            this.osDataGridView_XML.AllowUserToOrderColumns = true;
            this.osDataGridView_XML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_XML.DisplayPropertyName = "";
            this.osDataGridView_XML.DisplayValueText = "";
            this.osDataGridView_XML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osDataGridView_XML.IsUserSetPermision = false;
            this.osDataGridView_XML.Location = new System.Drawing.Point(0, 0);
            this.osDataGridView_XML.Name = "osDataGridView_XML";
            this.osDataGridView_XML.PermisionState = OSCommon.PermisionType.Writable;
            this.osDataGridView_XML.RowTemplate.Height = 23;
            this.osDataGridView_XML.Size = new System.Drawing.Size(645, 209);
            this.osDataGridView_XML.TabIndex = 1;
            this.osDataGridView_XML.ValueId = null;
            this.osDataGridView_XML.ValueText = "";
            this.osDataGridView_XML.ValueType = null;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(679, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "添加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(3, 3);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(39, 23);
            this.button_Open.TabIndex = 0;
            this.button_Open.Text = "...";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(549, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "工作名称";
            // 
            // textBox_JobName
            // 
            this.textBox_JobName.Location = new System.Drawing.Point(608, 4);
            this.textBox_JobName.Name = "textBox_JobName";
            this.textBox_JobName.Size = new System.Drawing.Size(100, 21);
            this.textBox_JobName.TabIndex = 9;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // osLabel1
            // 
            this.osLabel1.AutoSize = true;
            this.osLabel1.DisplayPropertyName = "";
            this.osLabel1.DisplayValueText = "";
            this.osLabel1.IsUserSetPermision = false;
            this.osLabel1.Location = new System.Drawing.Point(20, 17);
            this.osLabel1.Name = "osLabel1";
            this.osLabel1.PermisionState = OSCommon.PermisionType.ReadOnly;
            this.osLabel1.Size = new System.Drawing.Size(461, 12);
            this.osLabel1.TabIndex = 7;
            this.osLabel1.Text = "控件的显示类型_0-TxtBox,1-CheckBox,2-ComboBox,3-DateTime,4-LineLink,5-Button";
            this.osLabel1.ValueId = null;
            this.osLabel1.ValueText = "控件的显示类型_0-TxtBox,1-CheckBox,2-ComboBox,3-DateTime,4-LineLink,5-Button";
            this.osLabel1.ValueType = "";
            // 
            // osLabel2
            // 
            this.osLabel2.AutoSize = true;
            this.osLabel2.DisplayPropertyName = "";
            this.osLabel2.DisplayValueText = "";
            this.osLabel2.IsUserSetPermision = false;
            this.osLabel2.Location = new System.Drawing.Point(20, 4);
            this.osLabel2.Name = "osLabel2";
            this.osLabel2.PermisionState = OSCommon.PermisionType.ReadOnly;
            this.osLabel2.Size = new System.Drawing.Size(431, 12);
            this.osLabel2.TabIndex = 8;
            this.osLabel2.Text = "PermisionType枚举 0.NoSet,1.CanNotShow,2.ShowNull,3.ReadOnly,4.Writable";
            this.osLabel2.ValueId = null;
            this.osLabel2.ValueText = "PermisionType枚举 0.NoSet,1.CanNotShow,2.ShowNull,3.ReadOnly,4.Writable";
            this.osLabel2.ValueType = "";
            // 
            // Form标题清单编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 523);
            this.Controls.Add(this.osLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.osLabel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox_JobName);
            this.Controls.Add(this.button_SaveC01);
            this.Controls.Add(this.button_columnRefresh);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_C01Refresh);
            this.Controls.Add(this.osDataGridView_C01);
            this.Name = "Form标题清单编辑";
            this.Text = "Form标题清单编辑";
            this.Load += new System.EventHandler(this.Form标题清单编辑_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_C01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_DbTable)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_XML)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes components when disposing, then lets the base form dispose the child controls
        /// it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

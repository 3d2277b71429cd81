/*
 * Lets the user pick a CSV file, preview it, and map each of its columns to a contact field before
 * handing the data and the mapping to a conversion window. An enabled timer opens a browse dialog
 * once. A second timer polls GCSVName until a path appears, then parses that file with
 * TextFieldParser into MyDataTable, binds it to the left grid and lists its column names in the
 * right grid beside a field drop-down. Export reads the right grid into lstMapping and passes it
 * with MyDataTable to ConvertForm. Load also XOR-decodes a license file and applies it to
 * Aspose.Email.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.VisualBasic.FileIO;
using Aspose.Email;

namespace VCardFromCSV
{
    public class MainForm : System.Windows.Forms.Form
    {



        /// <summary>
        /// Parsed CSV rows; set by OpenCSVFile and handed by reference to ConvertForm on export. It
        /// stays null until a file is loaded.
        /// </summary>
        DataTable MyDataTable;
        /// <summary>
        /// Guards timer1_Tick so the browse dialog opens once per request; btnAddFile_Click resets
        /// it to false.
        /// </summary>
        private bool show = false;



        /// <summary>
        /// Rebuilt from the mapping grid on every export. The same list instance is given to
        /// ConvertForm, so the next export clears what that form received.
        /// </summary>
        public List<MappingClass> lstMapping = new List<MappingClass>();
        private String csvName;
        /// <summary>
        /// timer2 loads whatever non-empty path is stored here; timer1 empties it before opening
        /// the browse dialog.
        /// </summary>
        public String GCSVName
        {
            get { return csvName; }
            set { csvName = value; }
        }


        private String oldCsvName;
        public String GOldCSVName
        {
            get { return oldCsvName; }
            set { oldCsvName = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAddFile;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnBuy;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnSupport;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnHelp;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnLiveChat;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnClose;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private Panel panel2;
        private DataGridView dataGridView2;
        private DataGridView dataGridView1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem buyNowToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem aboutUsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem feedbackToolStripMenuItem;
        private ToolStripMenuItem productsToolStripMenuItem;

        public MainForm()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Reads Config.txt from the current working directory, XORs it back into license bytes and
        /// gives them to Aspose.Email as a stream. Any failure, such as a missing file or rejected
        /// license, is swallowed and no license is set.
        /// </summary>
        private void ReadEncodedLicenceRead()
        {
            try
            {
                int key = 094;
                byte[] lic = EncryptDecryptLicense(File.ReadAllBytes("Config.txt"), key);
                MemoryStream stre = new MemoryStream(lic);
                Aspose.Email.License lics = new Aspose.Email.License();
                lics.SetLicense(stre);
            }
            catch { }
        }

        /// <summary>
        /// XOR with the same key is its own inverse, so one method both encodes and decodes; for
        /// example 0x41 ^ 0x0F = 0x4E, and 0x4E ^ 0x0F = 0x41. With a key from 0 to 255 every
        /// result fits a byte; a larger key makes Convert.ToByte throw, and null is returned, which
        /// the caller's MemoryStream then rejects inside its own catch.
        /// </summary>
        public byte[] EncryptDecryptLicense(byte[] licBytes, int key)
        {
            try
            {
                byte[] b = new byte[licBytes.Length];
                for (int x = 0; x < licBytes.Length; x++)
                    b[x] = Convert.ToByte(licBytes[x] ^ key);

                return b;
            }
            catch
            {
                return null;
            }

        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            dataGridView2.Columns.Add("Select VCF File", "Select VCF File");
            // Fills the grid's width, leaving a small margin so the column does not overrun the
            // border.
            dataGridView2.Columns[0].Width = dataGridView2.Width - 10;
            // Loop bounds 0..26 inclusive give 27 blank placeholder rows before any file is
            // chosen.
            for (int i = 0; i <= 26; i++)
                dataGridView2.Rows.Add();
            dataGridView2.Rows[0].Selected = false;

            dataGridView1.Columns.Add("CSV Field Name", "CSV Field Name");

            DataGridViewComboBoxColumn dgvCmb = new DataGridViewComboBoxColumn();
            // The leading space is part of the value; CheckValidation trims it away before
            // comparing, and the initial cell values below must use this exact string because a
            // combo cell's value has to match one of its items.
            dgvCmb.Items.Add(" Please Select");
            dgvCmb.Items.Add("FirstName");
            dgvCmb.Items.Add("MiddleName");
            dgvCmb.Items.Add("LastName");
            dgvCmb.Items.Add("DisplayName");
            dgvCmb.Items.Add("NickName");
            dgvCmb.Items.Add("FullName");
            dgvCmb.Items.Add("EmailAddress");
            dgvCmb.Items.Add("EmailAddress2");
            dgvCmb.Items.Add("EmailAddress3");
            dgvCmb.Items.Add("JobTitle");
            dgvCmb.Items.Add("CompanyName");
            dgvCmb.Items.Add("BusinessAddress");
            dgvCmb.Items.Add("BusinessAddressCity");
            dgvCmb.Items.Add("BusinessAddressCountry");
            dgvCmb.Items.Add("BusinessAddressPostalCode");
            dgvCmb.Items.Add("BusinessAddressState");
            dgvCmb.Items.Add("BusinessAddressStreet");
            dgvCmb.Items.Add("BusinessFaxNumber");
            dgvCmb.Items.Add("BusinessHomePage");
            dgvCmb.Items.Add("BusinessTelephoneNumber");
            dgvCmb.Items.Add("Department");
            dgvCmb.Items.Add("HomeAddress");
            dgvCmb.Items.Add("HomeAddressCity");
            dgvCmb.Items.Add("HomeAddressCountry");
            dgvCmb.Items.Add("HomeAddressPostalCode");
            dgvCmb.Items.Add("HomeAddressState");
            dgvCmb.Items.Add("HomeAddressStreet");
            dgvCmb.Items.Add("HomeFaxNumber");
            dgvCmb.Items.Add("HomeTelephoneNumber");
            dgvCmb.Items.Add("MobileTelephoneNumber");
            dgvCmb.Items.Add("HomeAddress_CountryCode");
            dgvCmb.Items.Add("OtherAddress_CountryCode");
            dgvCmb.Items.Add("WorkAddress_CountryCode");
            dgvCmb.Items.Add("PersonalHomePage");
            dgvCmb.Items.Add("Notes");
            dgvCmb.Items.Add("Categories1");
            dgvCmb.Items.Add("Categories2");
            dgvCmb.Items.Add("Categories3");
            dgvCmb.Items.Add("Mileage");
            dgvCmb.Items.Add("OtherFields_UserField1");
            dgvCmb.Items.Add("OtherFields_UserField2");
            dgvCmb.Items.Add("OtherFields_UserField3");
            dgvCmb.Items.Add("NameInfo_DisplayNamePrefix");
            dgvCmb.Items.Add("NameInfo_Initials");
            dgvCmb.Items.Add("Hobbies");
            dgvCmb.Items.Add("Birthday");
            dgvCmb.Items.Add("Senstivity");
            dgvCmb.Items.Add("Occupation");
            dgvCmb.Items.Add("Location");
            dgvCmb.Items.Add("Billing_Information");
            dgvCmb.Items.Add("WeddingAnniversary");
            dgvCmb.Items.Add("GivenName");
            dgvCmb.Items.Add("SpouseName");
            dgvCmb.Items.Add("Gender");
            dgvCmb.Items.Add("Manager_Name");
            dgvCmb.Sorted = true;
            // Header clicks do not re-sort the mapping rows, so each row stays beside its CSV
            // column name.
            dgvCmb.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView1.Columns.Add(dgvCmb);
            dataGridView1.Columns[0].Width = 270;
            dataGridView1.Columns[1].Width = 270;
            dataGridView1.Columns[1].HeaderText = "Mapping Column";
            for (int i = 0; i <= 26; i++)
                dataGridView1.Rows.Add();
            // Every placeholder row starts on the placeholder choice; the CSV name cells stay null
            // until a file is loaded.
            for (int i = 0; i <= 26; i++)
                dataGridView1.Rows[i].Cells[1].Value = " Please Select";
            dataGridView1.Rows[0].Selected = false;
            dataGridView2.Rows[0].Cells[0].Value = "Select CSV File";

            ReadEncodedLicenceRead();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Clearing GCSVName before timer2 starts keeps it from reloading the previous file's
            // path.
            if (!show)
            {
                GCSVName = string.Empty;

                timer1.Enabled = false;
                timer2.Enabled = true;
                show = true;
                BrowseForm frm = new BrowseForm(this);
                // BrowseForm receives this form. WinForms timers still tick in the modal dialog's
                // message loop, so if GCSVName is set while the dialog is open, timer2 loads it
                // before the dialog closes.
                frm.ShowDialog();
                frm.Dispose();
            }
        }


        private void timer2_Tick(object sender, EventArgs e)
        {
            // Polled every tick; timer2 stays enabled until a non-empty path arrives, then turns
            // itself off so the file is loaded once.
            if (GCSVName != null && GCSVName != string.Empty)
            {
                timer2.Enabled = false;
                try
                {
                    // Removing the placeholder column and rows means that after binding only the
                    // CSV's own columns remain, which is what FillDataGrid1 then lists.
                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                }
                catch { }

                OpenCSVFile(GCSVName);
            }

        }

        private void OpenCSVFile(string fileName)
        {
            // Binding errors are ignored; a parse failure already yields an empty or partial table
            // rather than an exception.
            try
            {
                MyDataTable = GetDataTableFromCSVFile(fileName);
                dataGridView2.DataSource = MyDataTable;
                FillDataGrid1();
            }
            catch { }
        }
        /// <summary>
        /// Adds one mapping row per column of the bound preview grid, in column order. For headers
        /// Name,Email,Email the rows read Name, Email and Email 2, each set to the placeholder.
        /// </summary>
        private void FillDataGrid1()
        {
            try
            {
                dataGridView1.Rows.Clear();
                // The CSV field names are fixed, so only the mapping column stays editable.
                // Set before the rows are added, so that no name cell is opened for editing while
                // empty and then commits that empty text over the name.
                dataGridView1.Columns[0].ReadOnly = true;
                foreach (DataGridViewColumn dgvCol in dataGridView2.Columns)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value = dgvCol.HeaderText;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[1].Value = " Please Select";
                }
            }
            catch { }
        }

        /// <summary>
        /// Any exception ends reading and returns what was built so far. A missing file gives an
        /// empty table. An empty file makes the first ReadFields return null, the foreach throws,
        /// and the table comes back with no columns. A malformed line keeps only the rows read
        /// before it.
        /// </summary>
        private static DataTable GetDataTableFromCSVFile(string path)
        {
            DataTable csvData = new DataTable();
            try
            {
                using (TextFieldParser csvReader = new TextFieldParser(path))
                {
                    csvReader.SetDelimiters(new string[] { "," });
                    csvReader.HasFieldsEnclosedInQuotes = true;
                    //Read columns from CSV file
                    string[] colFields = csvReader.ReadFields();
                    foreach (string column in colFields)
                    {
                        // A repeated header name gets a number, as Columns.Add throws on a
                        // duplicate; an empty one is named by Columns.Add.
                        string name = column;
                        // Headers A,A,A become A, A 2 and A 3. A header that is literally A 2
                        // arriving after A 2 has been taken becomes A 2 2, since the suffix is
                        // appended to the original text.
                        for (int n = 2; csvData.Columns.Contains(name); n++)
                            name = column + " " + n;
                        DataColumn datacolumn = new DataColumn(name);
                        datacolumn.AllowDBNull = true;
                        csvData.Columns.Add(datacolumn);
                    }
                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();
                        //Making null value as empty
                        DataRow dr = csvData.NewRow();
                        // A record with more fields than the header row adds unnamed columns for
                        // the rest. A record with fewer fields leaves the remaining cells null.
                        while (csvData.Columns.Count < fieldData.Length)
                            csvData.Columns.Add();
                        for (int i = 0; i < fieldData.Length; i++)
                        {
                            // Cells the record supplies hold text, never DBNull; only cells past
                            // the record's last field stay null.
                            if (fieldData[i] == null)
                                fieldData[i] = string.Empty;
                            dr[i] = fieldData[i];
                        }
                        csvData.Rows.Add(dr);
                    }
                }
            }
            catch (Exception)
            {
            }
            return csvData;
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            try
            {

                // Resetting show and re-enabling timer1 repeats the whole browse, poll and load
                // cycle on the next tick.
                show = false;
                timer1.Enabled = true;
            }
            catch { }
        }
        /// <summary>
        /// Returns true at the first row whose mapping is not the placeholder: " Please Select"
        /// trimmed and lowercased is "please select", so only rows left on it fail. It returns
        /// false only when every row is still on the placeholder, including when the grid has no
        /// rows. A null mapping value throws, and ExportNow's catch ends the export.
        /// </summary>
        private bool CheckValidation()
        {
            foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
            {
                if (dgvRow.Cells[1].Value.ToString().Trim().ToLower() != "please select")
                    return true;
            }
            return false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {

            ExportNow();
        }
        private void ExportNow()
        {
            try
            {
                // Moving focus off the mapping grid ends any open drop-down edit, so the value
                // just chosen is committed before the rows are read.
                dataGridView2.Focus();
                bool blnCheck = CheckValidation();
                if (blnCheck == false)
                {
                    MessageBox.Show("Please map atleast one column from right panel");
                    return;
                }
                MappingClass objMapping = null;
                lstMapping.Clear();



                string strExcelColumn, strVCardColumn;

                // Every row is copied, placeholder ones included. A row whose name cell is null,
                // such as the blank startup rows, throws on ToString and is skipped by the inner
                // catch.
                foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
                {
                    try
                    {

                        //excel column name
                        strExcelColumn = dgvRow.Cells[0].Value.ToString();
                        //vCard column name
                        strVCardColumn = dgvRow.Cells[1].Value.ToString();


                        objMapping = new MappingClass();
                        objMapping.ExcelColumn = strExcelColumn;
                        objMapping.VCardColumn = strVCardColumn;

                        lstMapping.Add(objMapping);
                    }
                    catch { }
                }


                // ConvertForm gets the same table and list objects, not copies, and runs modally;
                // it is disposed once it closes.
                ConvertForm frm = new ConvertForm();
                frm.MyDataTable = MyDataTable;
                frm.lstMapping = lstMapping;
                frm.ShowDialog();
                frm.Dispose();

            }
            catch { }
        }

        /// <summary>
        /// A close by the user is cancelled. The form is hidden and a feedback window is shown
        /// instead, so ending the process depends on that window.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are intercepted. Other reasons, such as a Windows shutdown or
            // Application.Exit, let the form close normally.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Feedback objFeed = new Feedback();
            objFeed.Show();
            this.Hide();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Opens the page through the shell, so the default browser shows it; the other link
            // handlers below work the same way.
            Process.Start("http://www.vendor.example/buy-csv-to-vcard-converter");
        }

        private void btnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/contact-us");
            }
            catch { }
        }

        private void btnLiveChat_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/online-chat-support");
            }
            catch { }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/csv-to-vcard-converter/user-guide");
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close reports CloseReason.UserClosing, so this button also ends in
            // MainForm_FormClosing: the form hides and the feedback window opens.
            Close();
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportNow();
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/buy-csv-to-vcard-converter");
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/contact-us");
            }
            catch { }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed once the user closes it.
            About abt = new About();
            abt.ShowDialog();
            abt.Dispose();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/csv-to-vcard-converter/user-guide");
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/ask-question");
        }

        private void productsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/products");
        }

        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so disposing the form stops them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, toolbar, split panel and grids and wires their events. The Export
        /// button and Export menu item both reach ExportNow. timer1 starts enabled, so the browse
        /// dialog opens on its first tick after the form runs. The left grid is a read-only
        /// preview. The right grid uses EditOnEnter, so clicking a mapping cell opens its drop-down
        /// at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.exportToolStripMenuItem = new ToolStripMenuItem();
            this.buyNowToolStripMenuItem = new ToolStripMenuItem();
            this.supportToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new ToolStripMenuItem();
            this.productsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.btnAddFile = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnBuy = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnSupport = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.btnHelp = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.btnLiveChat = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.panel1 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.dataGridView2 = new DataGridView();
            this.dataGridView1 = new DataGridView();
            this.panel2 = new Panel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.FromArgb(228, 237, 254);
            this.menuStrip1.BackgroundImage = ((Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1370, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.buyNowToolStripMenuItem,
            this.supportToolStripMenuItem});
            this.fileToolStripMenuItem.Image = ((Image)(resources.GetObject("fileToolStripMenuItem.Image")));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(51, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = ((Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new Size(115, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Image = ((Image)(resources.GetObject("buyNowToolStripMenuItem.Image")));
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new Size(115, 22);
            this.buyNowToolStripMenuItem.Text = "Buy now";
            this.buyNowToolStripMenuItem.Click += new EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = ((Image)(resources.GetObject("supportToolStripMenuItem.Image")));
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new Size(115, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutUsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.productsToolStripMenuItem});
            this.aboutToolStripMenuItem.Image = ((Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(64, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new Size(120, 22);
            this.aboutUsToolStripMenuItem.Text = "About us";
            this.aboutUsToolStripMenuItem.Click += new EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(120, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = ((Image)(resources.GetObject("feedbackToolStripMenuItem.Image")));
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new Size(120, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // productsToolStripMenuItem
            // 
            this.productsToolStripMenuItem.Image = ((Image)(resources.GetObject("productsToolStripMenuItem.Image")));
            this.productsToolStripMenuItem.Name = "productsToolStripMenuItem";
            this.productsToolStripMenuItem.Size = new Size(120, 22);
            this.productsToolStripMenuItem.Text = "Products";
            this.productsToolStripMenuItem.Click += new EventHandler(this.productsToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.ImageScalingSize = new Size(26, 28);
            this.toolStrip1.ImeMode = ImeMode.On;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnAddFile,
            this.toolStripSeparator2,
            this.btnSave,
            this.toolStripSeparator3,
            this.btnBuy,
            this.toolStripSeparator4,
            this.btnSupport,
            this.toolStripSeparator5,
            this.btnHelp,
            this.toolStripSeparator6,
            this.btnLiveChat,
            this.toolStripSeparator7,
            this.btnClose});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(1370, 35);
            this.toolStrip1.TabIndex = 151;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = ((Image)(resources.GetObject("btnAddFile.Image")));
            this.btnAddFile.ImageTransparentColor = Color.Magenta;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new Size(56, 32);
            this.btnAddFile.Text = "Add";
            this.btnAddFile.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 35);
            this.toolStripSeparator2.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(69, 32);
            this.btnSave.Text = "Export";
            this.btnSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 35);
            this.toolStripSeparator3.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnBuy
            // 
            this.btnBuy.Image = ((Image)(resources.GetObject("btnBuy.Image")));
            this.btnBuy.ImageTransparentColor = Color.Magenta;
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new Size(55, 32);
            this.btnBuy.Text = "Buy";
            this.btnBuy.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnBuy.Click += new EventHandler(this.btnBuy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 35);
            this.toolStripSeparator4.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnSupport
            // 
            this.btnSupport.Image = ((Image)(resources.GetObject("btnSupport.Image")));
            this.btnSupport.ImageTransparentColor = Color.Magenta;
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new Size(75, 32);
            this.btnSupport.Text = "Support";
            this.btnSupport.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnSupport.Click += new EventHandler(this.btnSupport_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 35);
            this.toolStripSeparator5.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageTransparentColor = Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(58, 32);
            this.btnHelp.Text = "Help";
            this.btnHelp.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 35);
            this.toolStripSeparator6.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnLiveChat
            // 
            this.btnLiveChat.Image = ((Image)(resources.GetObject("btnLiveChat.Image")));
            this.btnLiveChat.ImageTransparentColor = Color.Magenta;
            this.btnLiveChat.Name = "btnLiveChat";
            this.btnLiveChat.Size = new Size(82, 32);
            this.btnLiveChat.Text = "Live Chat";
            this.btnLiveChat.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnLiveChat.Click += new EventHandler(this.btnLiveChat_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 35);
            this.toolStripSeparator7.TextDirection = ToolStripTextDirection.Vertical270;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(63, 32);
            this.btnClose.Text = "Close";
            this.btnClose.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new Point(3, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1355, 635);
            this.panel1.TabIndex = 152;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView2);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new Size(1355, 635);
            this.splitContainer1.SplitterDistance = 776;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 237, 254);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.Location = new Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new Size(774, 633);
            this.dataGridView2.TabIndex = 150;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(228, 237, 254);
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Margin = new Padding(3, 2, 3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(573, 633);
            this.dataGridView1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DarkGray;
            this.panel2.Location = new Point(0, 700);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1359, 10);
            this.panel2.TabIndex = 153;
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1370, 750);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Bellano CSV to VCard Converter – Trial Version";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

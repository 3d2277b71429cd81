/*
 * Turns the rows of a DataTable into a vCard 3.0 file, using a list that maps CSV columns to vCard
 * field names. The Convert button checks that a target path and at least one row exist.
 * ConvertToVCard then builds every card in one StringBuilder through AddVCard and writes the file
 * once. AddVCard gathers the row's non-blank mapped values, already escaped, and derives N and FN
 * from the name fields. It writes each remaining value as its own property, then joins company,
 * addresses and categories. AddLine drops any property whose parts are all empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VCardFromCSV
{
    public class ConvertForm : System.Windows.Forms.Form
    {
        // Set by MainForm before the dialog is shown.
        public DataTable MyDataTable;
        /// <summary>
        /// Each entry pairs a table column name with a vCard field name; the placeholder " Please
        /// Select" marks a column left unmapped.
        /// </summary>
        public List<MappingClass> lstMapping = new List<MappingClass>();

        // Fields written as a vCard property of their own. The name, company, address and
        // category fields are joined into N, FN, ORG, ADR and CATEGORIES; every other field is
        // written as an X- property.
        private static readonly Dictionary<string, string> dicProperties = new Dictionary<string, string>
        {
            { "NickName", "NICKNAME" },
            { "EmailAddress", "EMAIL;TYPE=INTERNET" },
            { "EmailAddress2", "EMAIL;TYPE=INTERNET" },
            { "EmailAddress3", "EMAIL;TYPE=INTERNET" },
            { "JobTitle", "TITLE" },
            { "Occupation", "ROLE" },
            { "Notes", "NOTE" },
            { "Birthday", "BDAY" },
            { "Senstivity", "CLASS" },
            { "BusinessAddress", "LABEL;TYPE=WORK" },
            { "HomeAddress", "LABEL;TYPE=HOME" },
            { "BusinessTelephoneNumber", "TEL;TYPE=WORK,VOICE" },
            { "BusinessFaxNumber", "TEL;TYPE=WORK,FAX" },
            { "HomeTelephoneNumber", "TEL;TYPE=HOME,VOICE" },
            { "HomeFaxNumber", "TEL;TYPE=HOME,FAX" },
            { "MobileTelephoneNumber", "TEL;TYPE=CELL" },
            { "BusinessHomePage", "URL;TYPE=WORK" },
            { "PersonalHomePage", "URL;TYPE=HOME" }
        };
        /// <summary>
        /// These keys are kept out of the X- fallback because AddVCard writes them only inside the
        /// joined properties.
        /// </summary>
        private static readonly string[] arrJoined = { "FirstName", "GivenName", "MiddleName", "LastName",
            "NameInfo_DisplayNamePrefix", "FullName", "DisplayName", "CompanyName", "Department",
            "Categories1", "Categories2", "Categories3",
            "BusinessAddressStreet", "BusinessAddressCity", "BusinessAddressState", "BusinessAddressPostalCode", "BusinessAddressCountry",
            "HomeAddressStreet", "HomeAddressCity", "HomeAddressState", "HomeAddressPostalCode", "HomeAddressCountry" };

        private Label label1;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnConvert;
        private Button btnCancel;
        private SaveFileDialog saveFileDialog1;

        public ConvertForm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                txtFileName.Text = saveFileDialog1.FileName;
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (txtFileName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please select the destination vCard file");
                return;
            }
            // ConvertToVCard has no check of its own, so a direct caller must set MyDataTable
            // first.
            if (MyDataTable == null || MyDataTable.Rows.Count == 0)
            {
                MessageBox.Show("There is nothing to export, please add a CSV file first");
                return;
            }
            // The shown count is the number of rows, since every row yields one card even when
            // none of its values are mapped.
            int intCount = ConvertToVCard(txtFileName.Text.Trim());
            MessageBox.Show(intCount + " contacts exported");
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes one vCard 3.0 for each row of MyDataTable into the file and returns how many.
        /// </summary>
        public int ConvertToVCard(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in MyDataTable.Rows)
                AddVCard(sb, dr);
            // The whole text is written in one call, as UTF-8 without a byte order mark, replacing
            // any existing file at that path.
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(false));
            return MyDataTable.Rows.Count;
        }

        private void AddVCard(StringBuilder sb, DataRow dr)
        {
            // The row's value for each mapped field; empty cells and unmapped columns are left out.
            Dictionary<string, string> dicValues = new Dictionary<string, string>();
            foreach (MappingClass objMapping in lstMapping)
            {
                // Placeholder mappings (note the leading space) and mappings that name a column
                // absent from the table are skipped.
                if (objMapping.VCardColumn == " Please Select" || !MyDataTable.Columns.Contains(objMapping.ExcelColumn))
                    continue;
                string strValue = dr[objMapping.ExcelColumn].ToString();
                // Blank or whitespace-only cells are dropped, including DBNull, whose text is
                // empty. A kept value is escaped untrimmed, and when two columns map to the same
                // field, the later non-blank one wins.
                if (strValue.Trim() != string.Empty)
                    dicValues[objMapping.VCardColumn] = Escape(strValue);
            }
            // Unmapped or blank fields read as the empty string, which the joins below rely on to
            // leave parts empty.
            Func<string, string> get = name => dicValues.ContainsKey(name) ? dicValues[name] : string.Empty;

            // FirstName takes precedence and GivenName fills in for it; the result feeds both N
            // and the built FN.
            string strFirstName = get("FirstName") != string.Empty ? get("FirstName") : get("GivenName");
            string strFullName = get("FullName") != string.Empty ? get("FullName") : get("DisplayName");
            if (strFullName == string.Empty)
                strFullName = string.Join(" ", new[] { get("NameInfo_DisplayNamePrefix"), strFirstName, get("MiddleName"), get("LastName") }.Where(s => s != string.Empty));
            sb.Append("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            // N is always written, in the order family;given;middle;prefix with an empty suffix,
            // so a row with no names gives "N:;;;;".
            sb.Append("N:" + get("LastName") + ";" + strFirstName + ";" + get("MiddleName") + ";" + get("NameInfo_DisplayNamePrefix") + ";\r\n");
            sb.Append("FN:" + strFullName + "\r\n");
            foreach (KeyValuePair<string, string> kvp in dicValues)
            {
                // All three email fields map to the same EMAIL property, giving one line each.
                // Other unknown keys become X- names, for example HomeAddress_CountryCode becomes
                // X-HOMEADDRESS-COUNTRYCODE.
                if (dicProperties.ContainsKey(kvp.Key))
                    AddLine(sb, dicProperties[kvp.Key], kvp.Value);
                else if (!arrJoined.Contains(kvp.Key))
                    AddLine(sb, "X-" + kvp.Key.ToUpper().Replace('_', '-'), kvp.Value);
            }
            // ORG is company;department; with only a department this gives "ORG:;Sales".
            AddLine(sb, "ORG", get("CompanyName"), get("Department"));
            // The two leading empty parts keep street, city, state, postal code and country in
            // ADR's third to seventh positions, e.g. "ADR;TYPE=WORK:;;1 Main St;Springfield;;;US".
            AddLine(sb, "ADR;TYPE=WORK", string.Empty, string.Empty, get("BusinessAddressStreet"), get("BusinessAddressCity"),
                get("BusinessAddressState"), get("BusinessAddressPostalCode"), get("BusinessAddressCountry"));
            AddLine(sb, "ADR;TYPE=HOME", string.Empty, string.Empty, get("HomeAddressStreet"), get("HomeAddressCity"),
                get("HomeAddressState"), get("HomeAddressPostalCode"), get("HomeAddressCountry"));
            // Only the non-empty categories are comma-joined, so Categories1 VIP and Categories3
            // Friends give "VIP,Friends". If all three are empty, the single empty part makes
            // AddLine write nothing.
            AddLine(sb, "CATEGORIES", string.Join(",", new[] { get("Categories1"), get("Categories2"), get("Categories3") }.Where(s => s != string.Empty)));
            sb.Append("END:VCARD\r\n");
        }

        /// <summary>
        /// Writes the property with its parts joined by semicolons, unless every part is empty.
        /// </summary>
        private static void AddLine(StringBuilder sb, string strName, params string[] arrParts)
        {
            // Empty parts in between are still kept, so their positions hold in the joined value.
            if (arrParts.Any(s => s != string.Empty))
                sb.Append(strName + ":" + string.Join(";", arrParts) + "\r\n");
        }

        private static string Escape(string strValue)
        {
            // Backslashes are doubled first so the backslashes added after are not doubled again.
            // CRLF is replaced before lone CR or LF so it yields one \n, not two; for example,
            // a;b\c with a CRLF and next becomes a\;b\\c\nnext.
            return strValue.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;")
                .Replace("\r\n", "\\n").Replace("\r", "\\n").Replace("\n", "\\n");
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtFileName = new TextBox();
            this.btnBrowse = new Button();
            this.btnConvert = new Button();
            this.btnCancel = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.Text = "vCard File";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Point(80, 12);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(320, 20);
            this.txtFileName.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(410, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new Point(329, 50);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new Size(75, 23);
            this.btnConvert.TabIndex = 2;
            this.btnConvert.Text = "Convert";
            this.btnConvert.Click += new EventHandler(this.btnConvert_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(410, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "vcf";
            this.saveFileDialog1.Filter = "vCard files (*.vcf)|*.vcf";
            // 
            // ConvertForm
            // 
            this.AcceptButton = this.btnConvert;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Export to vCard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

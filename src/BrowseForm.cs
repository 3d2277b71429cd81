/*
 * Lets the user type or pick a CSV path and hands it to the main form by writing its public
 * fields; this form loads nothing itself. OK with an empty or blank box only shows a message and
 * keeps the dialog open. Cancel or Escape closes it without touching the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VCardFromCSV
{
    public class BrowseForm : System.Windows.Forms.Form
    {
        // The main form polls GCSVName (timer2) and loads the file stored there.
        private MainForm objMain;

        private Label label1;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private OpenFileDialog openFileDialog1;

        public BrowseForm(MainForm frm)
        {
            InitializeComponent();
            objMain = frm;
        }

        private void BrowseForm_Load(object sender, EventArgs e)
        {
            // GOldCSVName holds the last accepted path, so reopening the dialog starts with it.
            txtFileName.Text = objMain.GOldCSVName;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtFileName.Text = openFileDialog1.FileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtFileName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please select a CSV file");
                return;
            }
            // The trimmed path is stored in both fields, so it is also what the box shows the next
            // time the dialog opens.
            objMain.GCSVName = txtFileName.Text.Trim();
            objMain.GOldCSVName = objMain.GCSVName;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtFileName = new TextBox();
            this.btnBrowse = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 13);
            this.label1.Text = "CSV File";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Point(70, 12);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(330, 20);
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
            // btnOk
            // 
            this.btnOk.Location = new Point(329, 50);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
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
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "CSV files (*.csv)|*.csv";
            // 
            // BrowseForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrowseForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select CSV File";
            this.Load += new EventHandler(this.BrowseForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

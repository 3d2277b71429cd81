/*
 * A fixed dialog that shows the product name and version of the running application. OK, or the
 * Enter key, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VCardFromCSV
{
    public class About : System.Windows.Forms.Form
    {
        private Label lblProduct;
        private Button btnOk;

        public About()
        {
            InitializeComponent();
            // The name goes on the first line and the version on the second.
            lblProduct.Text = Application.ProductName + Environment.NewLine + "Version " + Application.ProductVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(276, 40);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(213, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // About
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 95);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}

/*
 * A closing dialog that asks the user for feedback. Give Feedback tries to open a web page with
 * the system's default handler. The window closing by any route ends the whole application.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VCardFromCSV
{
    /// <summary>
    /// Shown when the main window is closed, which only hides it; closing this window ends the
    /// program.
    /// </summary>
    public class Feedback : System.Windows.Forms.Form
    {
        private Label label1;
        private Button btnFeedback;
        private Button btnClose;

        public Feedback()
        {
            InitializeComponent();
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the handler is discarded, so the dialog stays open.
                Process.Start("http://www.vendor.example/ask-question");
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Feedback_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnFeedback = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(336, 40);
            this.label1.Text = "Thank you for trying the CSV to vCard converter. Please tell us what you think of it.";
            // 
            // btnFeedback
            // 
            this.btnFeedback.Location = new Point(152, 60);
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Size = new Size(115, 23);
            this.btnFeedback.TabIndex = 0;
            this.btnFeedback.Text = "Give Feedback";
            this.btnFeedback.Click += new EventHandler(this.btnFeedback_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(273, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Feedback
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFeedback);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Feedback";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Feedback";
            this.FormClosed += new FormClosedEventHandler(this.Feedback_FormClosed);
            this.ResumeLayout(false);
        }
    }
}

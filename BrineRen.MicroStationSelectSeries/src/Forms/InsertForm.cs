/*
 * Builds a fixed-size, topmost dialog in code and turns each of its three button clicks into a
 * public event for the caller.
 */
using System;
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries
{
    /// <summary>
    /// Asks whether the file to insert is attached as cell library (Yes), left out (No), or the
    /// insert goes on without it (Continue). Each button raises its event and closes the form.
    /// </summary>
    internal class InsertForm : Bentley.MicroStation.WinForms.Adapter
    {
        private Label lblMessage;
        private Button btnYes;
        private Button btnNo;
        private Button btnContinue;

        public InsertForm()
        {
            InitializeComponent();
        }

        public event EventHandler YesClicked;
        public event EventHandler NoClicked;
        public event EventHandler ContinueClicked;

        private void btnYes_Click(object sender, EventArgs e)
        {
            // Subscribers run before Close, so they see the form still open; with no subscribers
            // the click just closes it.
            YesClicked?.Invoke(this, e);
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            NoClicked?.Invoke(this, e);
            Close();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            ContinueClicked?.Invoke(this, e);
            Close();
        }

        /// <summary>
        /// Lays out the controls by hand: buttons 90 wide start at x 12, 112 and 212, leaving
        /// 10-pixel gaps.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 40), Text = "Attach the file as cell library?" };
            this.btnYes = new Button { Location = new System.Drawing.Point(12, 60), Size = new System.Drawing.Size(90, 28), Text = "Yes" };
            this.btnNo = new Button { Location = new System.Drawing.Point(112, 60), Size = new System.Drawing.Size(90, 28), Text = "No" };
            this.btnContinue = new Button { Location = new System.Drawing.Point(212, 60), Size = new System.Drawing.Size(90, 28), Text = "Continue" };
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            this.ClientSize = new System.Drawing.Size(324, 100);
            this.Controls.AddRange(new Control[] { this.lblMessage, this.btnYes, this.btnNo, this.btnContinue });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertForm";
            this.Text = "Insert";
            this.TopMost = true;
        }
    }
}

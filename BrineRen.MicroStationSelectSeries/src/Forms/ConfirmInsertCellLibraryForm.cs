/*
 * Always-on-top dialog that sets no dialog result, so the caller learns the answer only through
 * YesClicked or NoClicked. Each handler raises its event before Close, so subscribers run while
 * the form is still open. Closing the window with its close box raises neither event.
 */
using System;
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries
{
    /// <summary>
    /// Asks whether a file of several models is attached as cell library (Yes) or skipped (No).
    /// Each button raises its event and closes the form.
    /// </summary>
    internal class ConfirmInsertCellLibraryForm : Bentley.MicroStation.WinForms.Adapter
    {
        private Label lblMessage;
        private Button btnYes;
        private Button btnNo;

        public ConfirmInsertCellLibraryForm()
        {
            InitializeComponent();
        }

        public event EventHandler YesClicked;
        public event EventHandler NoClicked;

        private void btnYes_Click(object sender, EventArgs e)
        {
            YesClicked?.Invoke(this, e);
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            NoClicked?.Invoke(this, e);
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 40), Text = "The file contains several models. Attach it as cell library?" };
            this.btnYes = new Button { Location = new System.Drawing.Point(12, 60), Size = new System.Drawing.Size(90, 28), Text = "Yes" };
            this.btnNo = new Button { Location = new System.Drawing.Point(112, 60), Size = new System.Drawing.Size(90, 28), Text = "No" };
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.ClientSize = new System.Drawing.Size(224, 100);
            this.Controls.AddRange(new Control[] { this.lblMessage, this.btnYes, this.btnNo });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmInsertCellLibraryForm";
            this.Text = "Batch Insert";
            this.TopMost = true;
        }
    }
}

/*
 * Always-on-top prompt that leaves the user free to place cells and signals readiness only through
 * ContinueClicked, raised before the form closes. Closing the window any other way raises no
 * event.
 */
using System;
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries
{
    /// <summary>
    /// Holds the batch insert while cells of the attached library are placed; Continue raises its
    /// event and closes the form.
    /// </summary>
    internal class ContinueBatchInsertForm : Bentley.MicroStation.WinForms.Adapter
    {
        private Label lblMessage;
        private Button btnContinue;

        public ContinueBatchInsertForm()
        {
            InitializeComponent();
        }

        public event EventHandler ContinueClicked;

        private void btnContinue_Click(object sender, EventArgs e)
        {
            ContinueClicked?.Invoke(this, e);
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 40), Text = "Place the cells you need, then continue the batch insert." };
            this.btnContinue = new Button { Location = new System.Drawing.Point(12, 60), Size = new System.Drawing.Size(90, 28), Text = "Continue" };
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            this.ClientSize = new System.Drawing.Size(224, 100);
            this.Controls.AddRange(new Control[] { this.lblMessage, this.btnContinue });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContinueBatchInsertForm";
            this.Text = "Batch Insert";
            this.TopMost = true;
        }
    }
}

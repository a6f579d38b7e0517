using System.Drawing;
using System.Windows.Forms;

namespace GEN.DAQ.RPC.eDrive.Demo.UserControls
{
    /// <summary>
    /// Base of the acquisition control keys: a button that shows the key's icon above a label
    /// that shows its text. A click on the button is raised as the control's own Click.
    /// </summary>
    public class AcqButton : UserControl
    {
        protected Button btnAcq;
        protected Label lblAcq;
        protected bool m_bActive = true;

        public AcqButton()
        {
            btnAcq = new Button();
            lblAcq = new Label();
            this.SuspendLayout();
            //
            // btnAcq
            //
            btnAcq.Dock = DockStyle.Fill;
            btnAcq.Name = "btnAcq";
            btnAcq.Click += (sender, e) => OnClick(e);
            //
            // lblAcq
            //
            lblAcq.Dock = DockStyle.Bottom;
            lblAcq.Name = "lblAcq";
            lblAcq.Height = 16;
            lblAcq.TextAlign = ContentAlignment.MiddleCenter;
            //
            // AcqButton
            //
            this.Controls.Add(btnAcq);
            this.Controls.Add(lblAcq);
            this.Size = new Size(64, 66);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Active shows the key's coloured icon and text, inactive shows them grey.
        /// </summary>
        public bool Active
        {
            get { return m_bActive; }
            set
            {
                m_bActive = value;
                UpdateUI();
            }
        }

        protected virtual void UpdateUI()
        {
            lblAcq.ForeColor = m_bActive ? SystemColors.ControlText : SystemColors.GrayText;
        }
    }
}

/*
 * Shows a trigger-arm acquisition button built on AcqButton. Construction sets the coloured arm
 * icon and the short label "Trg Arm", and each UI refresh picks the coloured or grey icon from the
 * m_bActive flag.
 */
using System.Drawing;

namespace GEN.DAQ.RPC.eDrive.Demo.UserControls
{
    public class AcqBtnTriggerArm : UserControls.AcqButton
    {
        private System.ComponentModel.IContainer components;

        public AcqBtnTriggerArm()
        {
            InitializeComponent();
        }

        protected override void UpdateUI()
        {
            base.UpdateUI();
            // Change the Icon 
            string sIcon = "acq_ctrl_key_trigger_Arm_icon";
            // The resource name keeps the capital A of the prefix: active gives
            // acq_ctrl_key_trigger_Arm_icon_36x36 and inactive gives
            // acq_ctrl_key_trigger_Arm_icon_grey_36x36.
            if (m_bActive)
            {
                btnAcq.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(sIcon + "_36x36");
            }
            else
            {
                btnAcq.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(sIcon + "_grey_36x36");
            }
        }
        #region Code from the Win Forms Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // btnAcq
            //
            btnAcq.Image = GEN.DAQ.RPC.eDrive.Demo.Properties.Resources.acq_ctrl_key_trigger_Arm_icon_36x36;
            //
            // lblAcq
            //
            lblAcq.Text = "Trg Arm";
            //
            // AcqBtnTriggerArm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);

            this.Name = "AcqBtnTriggerArm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Connects a camera through the ActiveX control axNikonCtrl1 and maps each button and check box on
 * the form to one call on that control. Form1_Load lists devices and turns on two capture options.
 * btnOpen_Click connects the device chosen in cboDevices, sets the file rule and copies camera
 * state into the form. Setting a check box's Checked in code raises its CheckedChanged handler
 * when the value changes, so several control calls also run from Form1_Load and btnOpen_Click, not
 * only from clicks.
 */
using System;
using System.Windows.Forms;

namespace NkDraneza
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills cboDevices at startup, so a device can be opened without first pressing the
            // enumerate button.
            btnEnumDevice_Click(sender, e);
            // The designer leaves both boxes unchecked, so these assignments raise their handlers,
            // which call SetCaptureShow(true) and SetCaptureWithAF(true) before any device is
            // connected.
            chkShowPhoto.Checked = true;
            chkCaptureAF.Checked = true;
        }

        private void btnEnumDevice_Click(object sender, EventArgs e)
        {
            // Items are added in index order, so a combo index equals the device index that
            // ConnectToDevice takes. With no devices the list stays empty, SelectedIndex stays -1,
            // and btnOpen_Click does nothing.
            cboDevices.Items.Clear();
            int count = axNikonCtrl1.GetDevicesCount();
            if (count > 0)
            {
                for (int i = 0; i < count; i++ )
                {
                    cboDevices.Items.Add(axNikonCtrl1.EnumDevice(i));
                }
                cboDevices.SelectedIndex = 0;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (cboDevices.SelectedIndex != -1)
                if (axNikonCtrl1.ConnectToDevice(cboDevices.SelectedIndex))
                {
                    // Empty boxes fall back to the startup folder, "Image_###.jpg" and 1.
                    // Non-numeric start text such as "a1" makes Convert.ToInt32 throw a
                    // FormatException. btnSet_Click repeats this call, so change both together.
                    axNikonCtrl1.SetCaptureFileRule(true,
                        txtPath.Text != "" ? txtPath.Text : Application.StartupPath,
                        txtFileName.Text != "" ? txtFileName.Text : "Image_###.jpg",
                        txtStartNum.Text != "" ? Convert.ToInt32(txtStartNum.Text) : 1);
                    txtLens.Text = axNikonCtrl1.GetPropertyString(NikonCtrlLib._NkStringPropertyID.kNkPropID_LensInfo);
                    txtModule.Text = axNikonCtrl1.GetPropertyString(NikonCtrlLib._NkStringPropertyID.kNkPropID_Name);
                    txtBatteryLevel.Text = axNikonCtrl1.GetBatteryLevel().ToString();
                    // If this changes the box, its handler already writes the value; the next line
                    // writes it once more for the case where it did not change.
                    chkLockCamera.Checked = axNikonCtrl1.GetPropertyBool(NikonCtrlLib._NkBoolPropertyID.kNkPropID_LockCamera);
                    axNikonCtrl1.SetPropertyBool(NikonCtrlLib._NkBoolPropertyID.kNkPropID_LockCamera, chkLockCamera.Checked);
                    axNikonCtrl1.SetVideoDisplayMethod(1);

                    // Both assignments can raise their handlers, which send ShowCross and
                    // SetAfFrame(true) back to the control.
                    chkShowCross.Checked = axNikonCtrl1.ShowCross;
                    chkShowAfFrame.Checked = true;
               }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DisconnectDevice();
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            // The name passed is fixed and ignores the file name box.
            axNikonCtrl1.Capture("nk.jpg");
        }

        private void btnVideoOn_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.VideoOn();
        }

        private void btnVideoOff_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.VideoOff();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if(DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                txtPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.SetCaptureFileRule(true,
                        txtPath.Text != "" ? txtPath.Text : Application.StartupPath,
                        txtFileName.Text != "" ? txtFileName.Text : "Image_###.jpg",
                        txtStartNum.Text != "" ? Convert.ToInt32(txtStartNum.Text) : 1);
        }

        /// <summary>
        /// The six lens buttons run from btnFar3 ("&lt;&lt;&lt;") to btnNear3 ("&gt;&gt;&gt;"),
        /// each sending one _NkDriveLens value.
        /// </summary>
        private void btnFar3_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Far3);
        }

        private void btnFar2_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Far2);
        }

        private void btnFar1_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Far1);
        }

        private void btnNear1_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Near1);
        }

        private void btnNear2_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Near2);
        }

        private void btnNear3_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.DriveLens(NikonCtrlLib._NkDriveLens.kNkEvfDriveLens_Near3);
        }

        private void btnAF_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.AF();
        }

        private void chkLockCamera_CheckedChanged(object sender, EventArgs e)
        {
            axNikonCtrl1.SetPropertyBool(NikonCtrlLib._NkBoolPropertyID.kNkPropID_LockCamera, chkLockCamera.Checked);
        }

        private void chkShowCross_CheckedChanged(object sender, EventArgs e)
        {
            axNikonCtrl1.ShowCross = chkShowCross.Checked;
        }

        private void chkShowAfFrame_CheckedChanged(object sender, EventArgs e)
        {
            axNikonCtrl1.SetAfFrame(chkShowAfFrame.Checked);
        }

        private void chkCrop_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck. The crop rectangle is sent after SetCrop, taken from
            // the X, Y, W and H boxes (designer defaults 10, 10, 100, 100); a non-numeric box
            // throws before it is sent.
            axNikonCtrl1.SetCrop(chkCrop.Checked, true, true);
            axNikonCtrl1.SetCropRect(Convert.ToInt32(txtCropX.Text), Convert.ToInt32(txtCropY.Text), Convert.ToInt32(txtCropW.Text), Convert.ToInt32(txtCropH.Text));
        }

        private void chkLockCrop_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the lock state with the width and height boxes, whose designer defaults are
            // 300 and 400.
            axNikonCtrl1.SetCropImageSize(chkLockCrop.Checked, Convert.ToInt32(txtImaW.Text), Convert.ToInt32(txtImaH.Text));
        }

        private void chkCaptureAF_CheckedChanged(object sender, EventArgs e)
        {
            axNikonCtrl1.SetCaptureWithAF(chkCaptureAF.Checked);
        }

        private void chkShowPhoto_CheckedChanged(object sender, EventArgs e)
        {
            axNikonCtrl1.SetCaptureShow(chkShowPhoto.Checked);
        }

        private void btnParam_Click(object sender, EventArgs e)
        {
            axNikonCtrl1.ShowParam();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1, created with this.components; base.Dispose then disposes
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

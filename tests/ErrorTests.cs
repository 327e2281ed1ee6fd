/*
 * Checks how the form and the camera control behave when input is missing: no camera, empty path
 * and name fields, a capture before any camera is opened, and calls made before the control exists
 * on a form. Each test except the last builds a Ui, which sets the camera list and shows Form1,
 * and then drives the form through Ui's helpers.
 */
using System.IO;
using System.Windows.Forms;
using AxNikonCtrlLib;
using Xunit;

namespace Tests
{
    public class ErrorTests
    {
        [Fact]
        public void No_camera_attached_leaves_the_list_empty_and_open_does_nothing()
        {
            // An empty camera string leaves nothing to list, so listing again stays empty and
            // opening fills no info box.
            using (var ui = new Ui(""))
            {
                Assert.Empty(ui.Get<ComboBox>("cboDevices").Items);
                ui.Click("btnEnumDevice");
                Assert.Empty(ui.Get<ComboBox>("cboDevices").Items);
                ui.Open();
                Assert.Equal("", ui.Get<TextBox>("txtModule").Text);
                Assert.Equal("", ui.Get<TextBox>("txtBatteryLevel").Text);
            }
        }

        [Fact]
        public void Empty_fields_fall_back_to_the_program_folder_default_name_and_one()
        {
            // With all three fields blank, the photo goes to the program folder as the first
            // three-digit file, outside the test's own folder.
            string expected = Path.Combine(Application.StartupPath, "Image_001.jpg");
            using (var ui = new Ui())
            {
                string saved = null;
                ui.Ax.DownloadComplete += (sender, e) => saved = e.szImageFile;
                ui.Type("txtPath", "");
                ui.Type("txtFileName", "");
                ui.Type("txtStartNum", "");
                ui.Click("btnOpen");
                ui.Click("btnCapture");
                Assert.Equal(expected, saved);
                // Ui.Dispose deletes only Folder, so the test removes this file itself.
                Assert.True(File.Exists(expected));
                File.Delete(expected);
            }
        }

        [Fact]
        public void Photo_with_no_camera_connected_raises_CaptureError_and_writes_nothing()
        {
            using (var ui = new Ui())
            {
                string error = null;
                ui.Ax.CaptureError += (sender, e) => error = e.szErrorCode;
                ui.Type("txtPath", ui.Folder);
                // No Open click comes first, so no camera is connected when the capture runs.
                ui.Click("btnCapture");
                Assert.NotNull(error);
                Assert.Empty(ui.Photos());
                // This relative name is checked in the working directory, which Photos() does not
                // look at.
                Assert.False(File.Exists("nk.jpg"));
            }
        }

        [Fact]
        public void Calls_before_the_control_is_attached_throw()
        {
            // The wrapper is never placed on a form, so its ActiveX object is never created and
            // every call or property set throws.
            using (var ax = new AxNikonCtrl())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.GetDevicesCount());
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ShowCross = true);
            }
        }
    }
}

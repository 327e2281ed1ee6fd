/*
 * Drives Form1 through Ui the way a user would, one test per job: listing and opening cameras,
 * capturing numbered photos, live view, browsing for a folder, focus, locking, overlays, cropping
 * and capture options. Most tests call Open first so that a camera is connected and photos go to
 * the test's own folder. They then check the outcome in three ways: the form's boxes, the
 * wrapper's properties, or the lines of the parameter window read through Params(). Camera names,
 * lenses and battery levels come from Ui.Cameras.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NikonCtrlLib;
using Xunit;

namespace Tests
{
    /// <summary>One test a job of shared/JOBS.md, through Form1 as a user drives it.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_lists_cameras_and_passes_capture_options()
        {
            using (var ui = new Ui())
            {
                var devices = ui.Get<ComboBox>("cboDevices");
                // Both entries of Ui.Cameras are listed in order, and the first is selected.
                Assert.Equal(new object[] { "D90", "D7000" }, devices.Items.Cast<object>());
                Assert.Equal(0, devices.SelectedIndex);
                Assert.True(ui.Get<CheckBox>("chkShowPhoto").Checked);
                ui.Open();
                string[] p = ui.Params();
                // These lines show the capture options ticked by default.
                Assert.Contains("Capture with AF: True", p);
                Assert.Contains("Show photo after capture: True", p);
            }
        }

        [Fact]
        public void List_cameras_lists_them_again_and_selects_the_first()
        {
            using (var ui = new Ui())
            {
                var devices = ui.Get<ComboBox>("cboDevices");
                // Selecting the second entry first shows that listing again resets the selection
                // to index 0.
                devices.SelectedIndex = 1;
                ui.Click("btnEnumDevice");
                Assert.Equal(new object[] { "D90", "D7000" }, devices.Items.Cast<object>());
                Assert.Equal(0, devices.SelectedIndex);
            }
        }

        [Fact]
        public void Open_connects_the_selected_camera_and_fills_the_boxes()
        {
            using (var ui = new Ui())
            {
                ui.Get<ComboBox>("cboDevices").SelectedIndex = 1;
                // Index 1 is the second entry of Ui.Cameras, so its lens and battery level fill
                // the boxes.
                ui.Open("Shot_###.jpg", "4");
                Assert.Equal("D7000", ui.Get<TextBox>("txtModule").Text);
                Assert.Equal("50mm f/1.8", ui.Get<TextBox>("txtLens").Text);
                Assert.Equal("55", ui.Get<TextBox>("txtBatteryLevel").Text);
                Assert.False(ui.Get<CheckBox>("chkLockCamera").Checked);
                // The cross box has no fixed default here; it only has to match the control's own
                // property.
                Assert.Equal(ui.Ax.ShowCross, ui.Get<CheckBox>("chkShowCross").Checked);
                Assert.True(ui.Get<CheckBox>("chkShowAfFrame").Checked);
                string[] p = ui.Params();
                // The rule line lists whether saving is on, the folder, the pattern and the next
                // number.
                Assert.Contains("Capture file rule: True, " + ui.Folder + ", Shot_###.jpg, next 4", p);
                Assert.Contains("kNkPropID_LockCamera: False", p);
                Assert.Contains("Video display method: 1", p);
                Assert.Contains("AF frame: True", p);
            }
        }

        [Fact]
        public void Close_disconnects_the_camera()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Click("btnClose");
                // After Close, capturing saves nothing into the test folder.
                ui.Click("btnCapture");
                Assert.Empty(ui.Photos());
            }
        }

        [Fact]
        public void Capture_saves_numbered_photos_and_reports_each()
        {
            using (var ui = new Ui())
            {
                string reported = null;
                ui.Ax.DownloadComplete += (sender, e) => reported = e.szImageFile;
                // "##" pads the counter to two digits: start 7 gives Shot_07, then Shot_08.
                ui.Open("Shot_##.jpg", "7");
                ui.Click("btnCapture");
                Assert.Equal(Path.Combine(ui.Folder, "Shot_07.jpg"), reported);
                ui.Click("btnCapture");
                Assert.Equal(Path.Combine(ui.Folder, "Shot_08.jpg"), reported);
                // An uncropped photo keeps the full 640 by 480 frame.
                Assert.Equal(new Size(640, 480), ui.PhotoSize("Shot_08.jpg"));
                Assert.Equal(2, ui.Photos().Length);
            }
        }

        [Fact]
        public void Live_view_turns_on_and_off()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Click("btnVideoOn");
                Assert.Contains("Live view: True", ui.Params());
                ui.Click("btnVideoOff");
                Assert.Contains("Live view: False", ui.Params());
            }
        }

        [Fact]
        public void Browse_puts_the_chosen_folder_into_the_path_box()
        {
            using (var ui = new Ui())
            {
                string chosen = Path.GetTempPath().TrimEnd('/');
                // The folder dialog is a component, not a child control, so Ui.Get cannot find it;
                // reflection reads the private field to preset its path.
                var dialog = (FolderBrowserDialog)typeof(NkDraneza.Form1).GetField("folderBrowserDialog1",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ui.Form);
                dialog.SelectedPath = chosen;
                // Clicking Browse blocks until the dialog closes, so a UI-thread timer is started
                // beforehand.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    // Each tick looks for a modal form; once found, the timer stops so the accept
                    // button is clicked only once.
                    Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (shown != null)
                    {
                        timer.Stop();
                        ((Button)shown.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                ui.Click("btnBrowse");
                Assert.Equal(chosen, ui.Get<TextBox>("txtPath").Text);
            }
        }

        [Fact]
        public void Set_applies_a_rule_changed_after_opening()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Type("txtFileName", "Set_###.jpg");
                ui.Type("txtStartNum", "5");
                // Set applies the new pattern and start number without reopening: Set_### with 5
                // gives Set_005.
                ui.Click("btnSet");
                ui.Click("btnCapture");
                // Single also asserts that exactly one photo was saved.
                Assert.Equal(Path.Combine(ui.Folder, "Set_005.jpg"), ui.Photos().Single());
            }
        }

        [Fact]
        public void Focus_buttons_drive_the_lens_by_their_steps()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                // Positions add up from 0: Far3 -3, Far2 -2 (to -5), Far1 -1 (to -6), Near1 +1 (to
                // -5), Near2 +2 (to -3), Near3 +3 (to 0).
                var steps = new[] { ("btnFar3", -3), ("btnFar2", -5), ("btnFar1", -6), ("btnNear1", -5), ("btnNear2", -3), ("btnNear3", 0) };
                foreach (var (button, position) in steps)
                {
                    ui.Click(button);
                    Assert.Contains("Focus position: " + position, ui.Params());
                }
            }
        }

        [Fact]
        public void AF_settles_the_focus()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Click("btnFar3");
                // AF brings the focus back from -3 to 0.
                ui.Click("btnAF");
                Assert.Contains("Focus position: 0", ui.Params());
            }
        }

        [Fact]
        public void Lock_camera_locks_and_unlocks()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Tick("chkLockCamera", true);
                // The state is read back from the control, not from the checkbox.
                Assert.True(ui.Ax.GetPropertyBool(_NkBoolPropertyID.kNkPropID_LockCamera));
                ui.Tick("chkLockCamera", false);
                Assert.False(ui.Ax.GetPropertyBool(_NkBoolPropertyID.kNkPropID_LockCamera));
            }
        }

        [Fact]
        public void Cross_shows_and_hides()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Tick("chkShowCross", true);
                Assert.True(ui.Ax.ShowCross);
                ui.Tick("chkShowCross", false);
                Assert.False(ui.Ax.ShowCross);
            }
        }

        [Fact]
        public void AF_frame_hides_and_shows()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                // The AF frame starts ticked, so it is hidden first and then shown again.
                ui.Tick("chkShowAfFrame", false);
                Assert.Contains("AF frame: False", ui.Params());
                ui.Tick("chkShowAfFrame", true);
                Assert.Contains("AF frame: True", ui.Params());
            }
        }

        [Fact]
        public void Crop_crops_photos_to_the_rectangle_or_stops()
        {
            using (var ui = new Ui())
            {
                // Crop_# with start 1 names the two captures Crop_1 and Crop_2.
                ui.Open("Crop_#.jpg");
                ui.Type("txtCropW", "120");
                ui.Type("txtCropH", "90");
                ui.Tick("chkCrop", true);
                ui.Click("btnCapture");
                Assert.Equal(new Size(120, 90), ui.PhotoSize("Crop_1.jpg"));
                ui.Tick("chkCrop", false);
                ui.Click("btnCapture");
                // With crop unticked, the photo is the full 640 by 480 frame again.
                Assert.Equal(new Size(640, 480), ui.PhotoSize("Crop_2.jpg"));
            }
        }

        [Fact]
        public void Crop_image_size_fixes_the_cropped_size_or_frees_it()
        {
            using (var ui = new Ui())
            {
                ui.Open("Crop_#.jpg");
                ui.Tick("chkCrop", true);
                ui.Tick("chkLockCrop", true);
                ui.Click("btnCapture");
                // With the crop size locked, the photo is 300 by 400; unlocked, it comes out 100
                // by 100.
                Assert.Equal(new Size(300, 400), ui.PhotoSize("Crop_1.jpg"));
                ui.Tick("chkLockCrop", false);
                ui.Click("btnCapture");
                Assert.Equal(new Size(100, 100), ui.PhotoSize("Crop_2.jpg"));
            }
        }

        [Fact]
        public void AF_before_capture_focuses_first_or_not()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Click("btnFar3");
                ui.Click("btnCapture");
                // AF before capture is on by default, so capturing resets the -3 focus to 0.
                Assert.Contains("Focus position: 0", ui.Params());
                ui.Tick("chkCaptureAF", false);
                ui.Click("btnFar3");
                ui.Click("btnCapture");
                // With it off, focus stays at -3 after capture.
                Assert.Contains("Focus position: -3", ui.Params());
            }
        }

        [Fact]
        public void Show_photo_after_capture_stops_live_view_or_not()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                ui.Click("btnVideoOn");
                ui.Click("btnCapture");
                // Showing the photo ends live view; unticked, live view stays on through the
                // capture.
                Assert.Contains("Live view: False", ui.Params());
                ui.Tick("chkShowPhoto", false);
                ui.Click("btnVideoOn");
                ui.Click("btnCapture");
                Assert.Contains("Live view: True", ui.Params());
            }
        }

        [Fact]
        public void Parameters_opens_the_controls_window_without_blocking()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                // Params returns only if the window opened without blocking the click.
                string[] p = ui.Params();
                Assert.Contains("Camera: D90", p);
                Assert.Contains("Lens: 18-105mm f/3.5-5.6", p);
                Assert.Contains("Battery level: 80", p);
            }
        }
    }
}

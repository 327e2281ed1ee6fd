/*
 * Checks that capture events from the camera control reach subscribers in two ways: through the
 * AxHost wrapper on Form1 and through the COM object created directly by ProgID. The second test
 * adds and removes delegates between captures. It asserts that only handlers still attached are
 * called, and that the file counter keeps advancing whatever the subscriptions are.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic;
using NikonCtrlLib;
using Xunit;

namespace Tests
{
    public class EventTests
    {
        [Fact]
        public void Control_events_reach_handlers_on_the_wrapper()
        {
            using (var ui = new Ui())
            {
                var seen = new List<string>();
                // The string begins with True only if the event's sender is the wrapper itself;
                // one progress event at 100 comes before the completion event.
                ui.Ax.DownloadProgress += (sender, e) => seen.Add((sender == ui.Ax) + " progress " + e.uPos);
                ui.Ax.DownloadComplete += (sender, e) => seen.Add((sender == ui.Ax) + " saved " + Path.GetFileName(e.szImageFile));
                ui.Open();
                ui.Click("btnCapture");
                Assert.Equal(new[] { "True progress 100", "True saved Image_001.jpg" }, seen);
            }
        }

        [Fact]
        public void Control_events_reach_added_handlers_on_the_interop_and_not_removed_ones()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nk-events");
            // No Ui is built here, so the camera list variable is set directly before the object
            // is created.
            System.Environment.SetEnvironmentVariable("NIKONCTRL_CAMERAS", Ui.Cameras);
            var control = (NikonCtrlLib.NikonCtrl)Interaction.CreateObject("NIKONCTRL.NikonCtrlCtrl.1", "");
            control.ConnectToDevice(0);
            // With pattern E_#.jpg and start 1, the counter gives E_1, E_2, E_3 and E_4 over the
            // four captures below.
            control.SetCaptureFileRule(true, folder, "E_#.jpg", 1);
            var saved = new List<string>();
            var progress = new List<int>();
            _DNikonCtrlEvents_DownloadCompleteEventHandler onSaved = file => saved.Add(Path.GetFileName(file));
            _DNikonCtrlEvents_DownloadProgressEventHandler onProgress = progress.Add;
            try
            {
                control.DownloadComplete += onSaved;
                control.DownloadProgress += onProgress;
                // Removing a delegate that was never added changes nothing, so onSaved still
                // fires.
                control.DownloadComplete -= file => saved.Add("never added");
                control.Capture("");
                Assert.Equal(new[] { "E_1.jpg" }, saved);

                control.DownloadComplete -= onSaved;
                control.Capture("");
                Assert.Equal(new[] { "E_1.jpg" }, saved);
                // Progress was still attached for both captures, so it holds two values of 100.
                Assert.Equal(new[] { 100, 100 }, progress);

                control.DownloadProgress -= onProgress;
                control.Capture("");
                Assert.Equal(2, progress.Count);

                control.DownloadComplete += onSaved;
                control.Capture("");
                // The two captures that had no handler still used numbers 2 and 3, so this fourth
                // one saves E_4.
                Assert.Equal(new[] { "E_1.jpg", "E_4.jpg" }, saved);
                control.DownloadComplete -= onSaved;
            }
            finally
            {
                // The folder has a fixed name, so it is removed even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}

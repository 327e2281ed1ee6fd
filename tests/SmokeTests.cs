using System.Linq;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_lists_cameras_and_passes_capture_options()
        {
            using (var ui = new Ui())
            {
                var devices = ui.Get<System.Windows.Forms.ComboBox>("cboDevices");
                Assert.Equal(new object[] { "D90", "D7000" }, devices.Items.Cast<object>().ToArray());
                Assert.Equal(0, devices.SelectedIndex);
                ui.Open();
                string[] p = ui.Params();
                Assert.Contains("Capture with AF: True", p);
                Assert.Contains("Show photo after capture: True", p);
            }
        }
    }
}

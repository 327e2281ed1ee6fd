/*
 * Shows Form1 with a chosen camera list and gives tests a user's actions on it by control name:
 * clicking, ticking, typing, and reading the parameter window. The list goes into a process-wide
 * environment variable before the form is built, and each instance saves photos to its own
 * uniquely named temp folder. Dispose closes the form and deletes that folder. The environment
 * variable and the open-form list are shared by the whole process, which is why test
 * parallelisation is turned off.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxNikonCtrlLib;
using NkDraneza;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Form1 shown as the program shows it, with cameras attached, and a user's hands on it.</summary>
    public class Ui : IDisposable
    {
        /// <summary>
        /// Entries are split by ';' and fields by '|': name, lens, battery level.
        /// </summary>
        public const string Cameras = "D90|18-105mm f/3.5-5.6|80;D7000|50mm f/1.8|55";
        public readonly Form1 Form;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "nk-" + Guid.NewGuid().ToString("N"));

        public Ui(string cameras = Cameras)
        {
            Environment.SetEnvironmentVariable("NIKONCTRL_CAMERAS", cameras);
            Form = new Form1();
            Form.Show();
            // Processes pending messages so that the form's load work has finished before tests
            // read it.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches nested controls too; a missing name throws on [0], and a wrong type throws on
        /// the cast.
        /// </summary>
        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];
        public AxNikonCtrl Ax => Get<AxNikonCtrl>("axNikonCtrl1");
        public void Click(string button) => Get<Button>(button).PerformClick();
        public void Tick(string box, bool value) => Get<CheckBox>(box).Checked = value;
        public void Type(string box, string text) => Get<TextBox>(box).Text = text;

        /// <summary>Opens the selected camera with photos going to this test's folder.</summary>
        public void Open(string name = "Image_###.jpg", string start = "1")
        {
            Type("txtPath", Folder);
            Type("txtFileName", name);
            Type("txtStartNum", start);
            Click("btnOpen");
        }

        /// <summary>The lines of the control's parameter window, opened with 参数.</summary>
        public string[] Params()
        {
            Click("btnParam");
            // Looked up by form name among the open forms; closing it after reading leaves none
            // open for the next call.
            Form window = Application.OpenForms["NikonCtrlParam"];
            string[] lines = window.Controls["txtParams"].Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            window.Close();
            return lines;
        }

        public Size PhotoSize(string file)
        {
            // The using releases the file lock, which would otherwise stop Dispose from deleting
            // the folder.
            using (Image image = Image.FromFile(Path.Combine(Folder, file)))
                return image.Size;
        }

        /// <summary>
        /// The folder exists only once something has been saved into it, so an empty array stands
        /// for no photos.
        /// </summary>
        public string[] Photos() => Directory.Exists(Folder) ? Directory.GetFiles(Folder) : new string[0];

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }
}

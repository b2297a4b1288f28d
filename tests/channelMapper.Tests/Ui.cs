/*
 * Test helpers that run the program's WinForms code on a dedicated STA thread, answer modal
 * dialogs automatically, reach private members by reflection and create throwaway files. Run
 * starts the thread, waits for it, deletes every folder TempDir recorded, and rethrows any failure
 * on the test thread. Open points the form's static config path at a test folder before building
 * the form. Answering polls with a WinForms timer, so it only works on a thread that pumps
 * messages, as Run's thread does while a dialog is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using channelMapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace channelMapper.Tests {
    /// <summary>
    /// Drives the program's forms on a UI thread of their own, answers the modal dialogs they open,
    /// and makes the files a test needs.
    /// </summary>
    static class Ui {
        private const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Folders made by TempDir during the current Run. This is shared static state, which the
        /// assembly-wide switch-off of test parallelization keeps to one test at a time.
        /// </summary>
        private static readonly List<string> made = new List<string>();

        public static void Run(Action body) {
            Exception error = null;
            var thread = new Thread(() => {
                // Exceptions from methods invoked through Call arrive wrapped in
                // TargetInvocationException, so the inner one is kept to report the real failure.
                try { body(); } catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
            });
            // WinForms controls and the common file dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A dialog that is never answered fails the test after 60 seconds instead of hanging
            // the run.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the UI thread did not finish");
            foreach (string dir in made)
                Directory.Delete(dir, true);
            made.Clear();
            // The failure is rethrown only after the folders are deleted, and
            // ExceptionDispatchInfo keeps its original stack trace.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Shows a new main window. config.json is kept in a folder of the test's, since the program's
        /// own folder is the test host's here; null leaves it out.
        /// </summary>
        public static frmMapper Open(string dir, string configJson = null) {
            string config = Path.Combine(dir, "config.json");
            // The field is set before the constructor runs, so the new form sees the test path
            // from the start.
            typeof(frmMapper).GetField("configPath", all).SetValue(null, config);
            if (configJson != null)
                File.WriteAllText(config, configJson);
            var form = new frmMapper();
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs action and hands each modal form that opens meanwhile to the next answer, which closes it.
        /// </summary>
        public static void Answering(Action action, params Action<Form>[] answers) {
            int next = 0;
            Exception error = null;
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                // Picks a visible modal form not yet answered. Without seen, a dialog still
                // closing on the next tick would be answered twice.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                    return;
                seen.Add(dialog);
                try {
                    // An extra dialog uses up no answer and fails the test.
                    Assert.True(next < answers.Length, $"unexpected dialog '{dialog.Text}'");
                    answers[next++](dialog);
                } catch (Exception ex) {
                    // Only the first error is kept. The dialog is closed so that ShowDialog
                    // returns and action can finish instead of blocking.
                    error = error ?? ex;
                    dialog.Close();
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so no later dialog is answered.
            try { action(); } finally { timer.Dispose(); }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            // Each answer must be used. For example, two answers but only one dialog fails with
            // expected 2, actual 1.
            Assert.Equal(answers.Length, next);
        }

        /// <summary>A message box's answer: checks its caption and presses button.</summary>
        public static Action<Form> Message(string caption, string button = "OK") {
            return f => {
                Assert.Equal(caption, f.Text);
                Find<Button>(f, c => c.Text == button).PerformClick();
            };
        }

        /// <summary>A file dialog's answer: types path as the file name and presses button.</summary>
        public static Action<Form> FileDialog(string path, string button) {
            return f => {
                // In the file dialog, the editable file-name box is the combo box with DropDown
                // style.
                Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Find<Button>(f, c => c.Text == button).PerformClick();
            };
        }

        /// <summary>
        /// Depth-first search that checks each control before its children and returns the first
        /// match in Controls order, or null.
        /// </summary>
        public static T Find<T>(Control root, Func<T, bool> match) where T : Control {
            foreach (Control c in root.Controls) {
                if (c is T t && match(t))
                    return t;
                T inner = Find(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static T Get<T>(object target, string name) {
            return (T)target.GetType().GetField(name, all).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args) {
            return target.GetType().GetMethod(name, all).Invoke(target, args);
        }

        public static object Cached(frmMapper form, string key) {
            return Get<System.Runtime.Caching.ObjectCache>(form, "cache").Get(key, null);
        }

        public static string TempDir() {
            // The "N" format gives 32 hex digits without hyphens, so each Run gets its own folder
            // name.
            string dir = Path.Combine(Path.GetTempPath(), "channelMapper-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            made.Add(dir);
            return dir;
        }

        /// <summary>A scan output folder holding one screenshot per resolution, and one of no known size.</summary>
        public static string ScanFolder(string dir) {
            string outDir = Path.Combine(dir, "omvs_out");
            Directory.CreateDirectory(outDir);
            Png(outDir, "239.1.1.1-5000.png", 1920, 1080);
            Png(outDir, "239.1.1.2-5000.png", 1280, 720);
            Png(outDir, "239.1.1.3-5000.png", 720, 480);
            Png(outDir, "239.1.1.4-5000.png", 3840, 2160);
            Png(outDir, "239.1.1.5-5000.png", 640, 360);
            return outDir;
        }

        public static string Png(string dir, string name, int width, int height) {
            string path = Path.Combine(dir, name);
            // A blank bitmap is enough because only its width and height matter. The using block
            // releases its GDI resources.
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>
        /// TvhChNum appears both as a number and as a string, and later entries have an empty or
        /// missing logo, tags and id.
        /// </summary>
        public const string Channels = @"[
  {""TvhChNum"": 11, ""Name"": ""KBS1"", ""TvhTags"": ""News HD"", ""TvgLogo"": ""http://logo/kbs1.png"", ""TvgId"": ""kbs1""},
  {""TvhChNum"": ""7"", ""Name"": ""kbs2 drama"", ""TvhTags"": ""Drama"", ""TvgLogo"": """", ""TvgId"": ""kbs2""},
  {""TvhChNum"": ""9"", ""Name"": ""MBC"", ""TvgId"": ""mbc""},
  {""TvhChNum"": ""20"", ""Name"": ""No Guide""}
]";

        public static string ChannelFile(string dir) {
            string path = Path.Combine(dir, "channel_info.json");
            File.WriteAllText(path, Channels);
            return path;
        }

        public static string[] Column(DataGridView grid, int index) {
            // Interpolation turns a null cell value into an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[index].Value}").ToArray();
        }
    }
}

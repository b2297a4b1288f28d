/*
 * UI tests for the settings dialog, the about box, the enlarged screenshot preview and playing a
 * stream in VLC. Each test opens the main form over a fresh temporary directory and calls its
 * private handlers by name. The modal windows those handlers open are answered through the Ui
 * helpers, so renaming a handler or control breaks these tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static channelMapper.Tests.Ui;

namespace channelMapper.Tests {
    public class FormTests {
        [Fact]
        public void SettingsAreSavedAndReloaded() {
            Run(() => {
                string dir = TempDir();
                string outDir = ScanFolder(dir);
                ChannelFile(dir);
                var form = Open(dir);
                // Saving the dialog must reload the main form at once. The channel grid fills from
                // the chosen folder, and the stream URLs switch to the chosen UDP scheme.
                Answering(() => Call(form, "mnuPath_Click", null, EventArgs.Empty), f => {
                    Assert.IsType<frmConfig>(f);
                    Get<TextBox>(f, "txtOutPath").Text = outDir;
                    Get<TextBox>(f, "txtChannelPath").Text = dir;
                    Get<CheckBox>(f, "chkVLCAtMark").Checked = true;
                    Get<ComboBox>(f, "cboStreamUrl").SelectedItem = "UDP";
                    Get<Button>(f, "btnSave").PerformClick();
                });
                Assert.Equal(3, Get<DataGridView>(form, "grdChannel").Rows.Count);
                Assert.All(Column(Get<DataGridView>(form, "grdOut"), 3), url => Assert.StartsWith("udp://239.1.1.", url));

                // A new main form over the same directory must read the saved config.json. Its
                // output path and five scanned streams come back, and the reopened dialog shows
                // every saved value.
                form = Open(dir);
                Assert.Equal(outDir, Get<TextBox>(form, "txtOutPath").Text);
                Assert.Equal(5, Get<DataGridView>(form, "grdOut").Rows.Count);
                Answering(() => Call(form, "mnuPath_Click", null, EventArgs.Empty), f => {
                    Assert.Equal(outDir, Get<TextBox>(f, "txtOutPath").Text);
                    Assert.Equal(dir, Get<TextBox>(f, "txtChannelPath").Text);
                    Assert.True(Get<CheckBox>(f, "chkVLCAtMark").Checked);
                    Assert.Equal("UDP", Get<ComboBox>(f, "cboStreamUrl").SelectedItem);
                    f.Close();
                });
            });
        }

        [Fact]
        public void AboutBoxShowsNameAndVersion() {
            Run(() => {
                var form = Open(TempDir());
                Form about = null;
                // The about box must be owned by the main form and read its name and version from
                // the assembly.
                Answering(() => Call(form, "mnuFeed_Click", null, EventArgs.Empty), f => {
                    about = f;
                    Assert.Same(form, f.Owner);
                    Assert.Equal("channelMapper", Get<Label>(f, "lblName").Text);
                    Assert.Contains(typeof(frmMapper).Assembly.GetName().Version.ToString(), Get<Label>(f, "lblVersion").Text);
                    Get<Button>(f, "btnClose").PerformClick();
                });
                // about is captured inside the callback so that its visibility can still be
                // checked after the dialog has returned.
                Assert.False(about.Visible);
            });
        }

        [Fact]
        public void RowHeaderDoubleClickEnlargesThePreview() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindOmvsOut", ScanFolder(dir));
                var grid = Get<DataGridView>(form, "grdOut");
                // Row 1 is made current first, so the double-clicked row 3 is not already selected
                // and the preview has to follow the clicked row.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                var row = grid.GetRowDisplayRectangle(3, false);
                var cell = grid.GetCellDisplayRectangle(1, 3, false);
                // OnMouseDoubleClick is protected, so it is invoked by reflection with a
                // left-button, two-click event at grid-relative coordinates.
                var doubleClick = new Action<int, int>((x, y) => typeof(DataGridView).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, x, y, 0) }));
                // The data-cell double-click is answered with no callbacks. The row-header one,
                // hit at half of RowHeadersWidth, expects frmPreview.
                Answering(() => doubleClick(cell.Left + cell.Width / 2, cell.Top + cell.Height / 2));
                Answering(() => doubleClick(row.Left + grid.RowHeadersWidth / 2, row.Top + row.Height / 2), f => {
                    Assert.IsType<frmPreview>(f);
                    // Cell 6 holds the screenshot path. The preview must be centred on the main
                    // form to within 20 pixels either way.
                    Assert.Equal(grid.Rows[3].Cells[6].Value, Get<PictureBox>(f, "ctlPreview").ImageLocation);
                    var center = new Func<Form, int>(w => w.Left + w.Width / 2);
                    Assert.InRange(center(f) - center(form), -20, 20);
                    f.Close();
                });
            });
        }

        [Fact]
        public void PreviewClickPlaysTheStreamInVlc() {
            // Walks up from the test assembly's folder until it finds a folder holding
            // stubs\vlc.exe. vlc.log in that stubs folder is then expected to hold the played URL.
            string stubs = Path.GetDirectoryName(new Uri(typeof(FormTests).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(stubs, "stubs", "vlc.exe")))
                stubs = Path.GetDirectoryName(stubs);
            stubs = Path.Combine(stubs, "stubs");
            string log = Path.Combine(stubs, "vlc.log");
            Run(() => {
                string dir = TempDir();
                string outDir = ScanFolder(dir);
                foreach (bool atMark in new[] { true, false }) {
                    // The log is deleted first, so the wait loop below sees only a file written by
                    // this pass.
                    File.Delete(log);
                    var form = Open(dir, $"{{\"OutPath\": \"{outDir}\", \"VLCPath\": \"{stubs}\", \"VLCAtMark\": {atMark.ToString().ToLower()}, \"StreamUrl\": \"RTP\"}}");
                    var grid = Get<DataGridView>(form, "grdOut");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => $"{r.Cells[3].Value}" == "rtp://239.1.1.1:5000").Cells[1];
                    Call(form, "ctlPreview_Click", null, EventArgs.Empty);
                    // Polls up to 100 times at 50 ms, about five seconds, because the player runs
                    // as a separate process.
                    for (var i = 0; i < 100 && !File.Exists(log); i++)
                        System.Threading.Thread.Sleep(50);
                    Assert.Equal(atMark ? "rtp://@239.1.1.1:5000" : "rtp://239.1.1.1:5000", File.ReadAllText(log).Trim());
                }

                File.Delete(log);
                // With no VLCPath in the config, a preview click must end in a 경고 message box and
                // start nothing, so no log appears.
                var plain = Open(dir, $"{{\"OutPath\": \"{outDir}\", \"StreamUrl\": \"RTP\"}}");
                Answering(() => Call(plain, "ctlPreview_Click", null, EventArgs.Empty), Message("경고"));
                Assert.False(File.Exists(log));
            });
        }
    }
}

/*
 * Tests of the main mapping window. They cover the setup hint shown at start, turning scanned
 * screenshots into stream rows with a resolution, loading and searching the channel JSON,
 * resolution filtering, and mapping a channel onto a stream. They also cover previewing on row
 * entry, writing and merging M3U playlists, and fetching an image over HTTP. Each test builds its
 * data in a fresh temporary directory and reaches private members and controls by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using channelClass;
using Xunit;
using static channelMapper.Tests.Ui;

namespace channelMapper.Tests {
    public class MapperTests {
        [Fact]
        public void StartAsksForWhatIsMissingAndLoadsConfiguredPaths() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                // With no config.json both paths are missing, so the status asks for both. Each
                // later Open passes a config that leaves one path out, to check the single-path
                // messages.
                Assert.Equal("omvs 출력경로와 채널 기본정보 json 파일을 설정해 주세요.", Get<ToolStripStatusLabel>(form, "lblStatus").Text);

                string outDir = ScanFolder(dir);
                form = Open(dir, $"{{\"OutPath\": \"{outDir}\", \"StreamUrl\": \"RTP\"}}");
                Assert.Equal("채널 기본정보 json 파일을 설정해 주세요.", Get<ToolStripStatusLabel>(form, "lblStatus").Text);

                File.Delete(Path.Combine(dir, "config.json"));
                ChannelFile(dir);
                form = Open(dir, $"{{\"ChannelPath\": \"{dir}\", \"StreamUrl\": \"RTP\"}}");
                Assert.Equal("omvs 출력경로를 설정해 주세요.", Get<ToolStripStatusLabel>(form, "lblStatus").Text);

                // With both paths set, the form loads at once: five scanned streams and three
                // channels.
                form = Open(dir, $"{{\"OutPath\": \"{outDir}\", \"ChannelPath\": \"{dir}\", \"StreamUrl\": \"RTP\"}}");
                Assert.Equal(5, Get<DataGridView>(form, "grdOut").Rows.Count);
                Assert.Equal(3, Get<DataGridView>(form, "grdChannel").Rows.Count);
            });
        }

        [Fact]
        public void ScanFolderListsEachStreamWithItsResolution() {
            Run(() => {
                string dir = TempDir();
                string outDir = ScanFolder(dir);
                var form = Open(dir);
                Call(form, "bindOmvsOut", outDir);

                var grid = Get<DataGridView>(form, "grdOut");
                // Pairs each URL in column 3 with its resolution in column 2 and sorts the pairs,
                // so the check does not depend on scan order. The fifth stream matches no class
                // and shows Unknown.
                var rows = Column(grid, 3).Zip(Column(grid, 2), (url, res) => $"{url} {res}").OrderBy(s => s);
                Assert.Equal(new[] {
                    "rtp://239.1.1.1:5000 FHD", "rtp://239.1.1.2:5000 HD", "rtp://239.1.1.3:5000 SD",
                    "rtp://239.1.1.4:5000 UHD", "rtp://239.1.1.5:5000 Unknown" }, rows);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r =>
                    Assert.Equal(r.Cells[3].Value.ToString().Substring(6).Replace(":", "-") + ".png", Path.GetFileName(r.Cells[6].Value.ToString())));

                // An unrelated image is skipped, and the screenshots found after it are still listed.
                Png(outDir, "logo.png", 10, 10);
                // Five earlier rows plus this file in a subfolder make six. So the scan searches
                // subfolders, and logo.png adds no row.
                Png(Directory.CreateDirectory(Path.Combine(outDir, "more")).FullName, "239.1.1.6-5000.png", 1280, 720);
                Call(form, "bindOmvsOut", outDir);
                Assert.Equal(6, grid.Rows.Count);
            });
        }

        [Fact]
        public void ChannelInfoFillsTheGridOrReportsABadFile() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindChannelInfo", ChannelFile(dir));
                var grid = Get<DataGridView>(form, "grdChannel");
                // Column 0 holds channel numbers and column 5 the ids. The expected order 11, 7, 9
                // is not numeric.
                Assert.Equal(new[] { "11", "7", "9" }, Column(grid, 0));
                Assert.Equal(new[] { "kbs1", "kbs2", "mbc" }, Column(grid, 5));

                string bad = Path.Combine(dir, "bad.json");
                File.WriteAllText(bad, "{ not json");
                // Malformed JSON must be reported in a 오류 message box rather than thrown out of
                // the call.
                Answering(() => Call(form, "bindChannelInfo", bad), Message("오류"));
            });
        }

        [Fact]
        public void SearchMatchesNamesIgnoringCase() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindChannelInfo", ChannelFile(dir));
                var grid = Get<DataGridView>(form, "grdChannel");
                var search = Get<TextBox>(form, "txtSearch");

                // Surrounding spaces are trimmed and case is ignored, so " KBS " matches KBS1 and
                // kbs2 drama but not mbc.
                search.Text = " KBS ";
                Get<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "KBS1", "kbs2 drama" }, Column(grid, 1));

                search.Text = "Drama";
                // Enter in the search box must run the same search as the button.
                Call(form, "txtSearch_KeyDown", search, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "kbs2 drama" }, Column(grid, 1));

                // An empty search brings back all three channels.
                search.Text = "";
                Get<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(3, grid.Rows.Count);
            });
        }

        [Fact]
        public void ResolutionFilterShowsOnlyThatResolution() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindOmvsOut", ScanFolder(dir));
                var grid = Get<DataGridView>(form, "grdOut");

                // Checking a radio button filters the grid at once with no further call, and ALL
                // restores all five rows.
                Get<RadioButton>(form, "rdoHD").Checked = true;
                Assert.Equal(new[] { "rtp://239.1.1.2:5000" }, Column(grid, 3));
                Get<RadioButton>(form, "rdoUHD").Checked = true;
                Assert.Equal(new[] { "UHD" }, Column(grid, 2));
                Get<RadioButton>(form, "rdoAll").Checked = true;
                Assert.Equal(5, grid.Rows.Count);
            });
        }

        [Fact]
        public void MappingFillsTheStreamRowAndTheCache() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindOmvsOut", ScanFolder(dir));
                Call(form, "bindChannelInfo", ChannelFile(dir));
                var grdOut = Get<DataGridView>(form, "grdOut");
                var grdChannel = Get<DataGridView>(form, "grdChannel");

                // Stream row 0 and channel row 0 are made current, then Enter in the channel grid
                // copies that channel into the stream row.
                grdOut.CurrentCell = grdOut.Rows[0].Cells[0];
                grdChannel.CurrentCell = grdChannel.Rows[0].Cells[1];
                Call(form, "grdChannel_KeyDown", grdChannel, new KeyEventArgs(Keys.Return));

                var row = grdOut.Rows[0];
                // Cells 0, 1, 4, 5 and 7 receive the channel's number, name, tags, logo and id.
                Assert.Equal(new object[] { "11", "KBS1", "News HD", "http://logo/kbs1.png", "kbs1" },
                    new[] { 0, 1, 4, 5, 7 }.Select(i => row.Cells[i].Value));
                // After mapping, the current stream row moves down by one, so repeated Enter maps
                // consecutive streams.
                Assert.Equal(1, grdOut.CurrentCell.RowIndex);
                // Stream rows are tied to the cached list through cell 8, which holds the Guid.
                // The list is read from the form's cache under the key m3u-ALL.
                var cached = ((List<ChannelInfoM3U>)Cached(form, "m3u-ALL")).Single(c => c.Guid == (string)row.Cells[8].Value);
                Assert.Equal(new object[] { "11", "KBS1", "News HD", "http://logo/kbs1.png", "kbs1" },
                    new[] { cached.TvhChNo, cached.TvhChNm, cached.TvhChTag, cached.TvhChLogo, cached.TvhChTvId });

                // a name typed by hand into a stream row is kept as well
                grdOut.Rows[1].Cells[1].Value = "Typed";
                Assert.Equal("Typed", ((List<ChannelInfoM3U>)Cached(form, "m3u-ALL"))
                    .Single(c => c.Guid == (string)grdOut.Rows[1].Cells[8].Value).TvhChNm);
            });
        }

        [Fact]
        public void EnteringAStreamRowPreviewsItsScreenshot() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                Call(form, "bindOmvsOut", ScanFolder(dir));
                var grid = Get<DataGridView>(form, "grdOut");

                grid.CurrentCell = grid.Rows[2].Cells[1];
                // ownerPreview is public, so the test reads its ImageLocation directly.
                Assert.Equal(grid.Rows[2].Cells[6].Value, form.ownerPreview.ImageLocation);
            });
        }

        [Fact]
        public void SaveWritesThePlaylistOfTheCurrentFilter() {
            Run(() => {
                string dir = TempDir();
                var form = Open(dir);
                // With nothing scanned, pressing Save must be answered by a 알림 message box.
                Answering(() => Get<Button>(form, "btnSaveM3U").PerformClick(), Message("알림"));

                Call(form, "bindOmvsOut", ScanFolder(dir));
                var grid = Get<DataGridView>(form, "grdOut");
                Get<RadioButton>(form, "rdoFHD").Checked = true;
                // Unmapped fields are written as empty attributes, and the name typed into cell 1
                // follows the comma.
                grid.Rows[0].Cells[1].Value = "KBS1";
                string m3u = Path.Combine(dir, "fhd.m3u");
                // setM3U writes straight to the given path with no save dialog. The one FHD stream
                // is the whole playlist.
                Call(form, "setM3U", m3u);
                Assert.Equal(new[] {
                    "#EXTM3U",
                    "#EXTINF:-1 tvg-id=\"\" tvg-logo=\"\" tvh-chnum=\"\" tvh-tags=\"\",KBS1",
                    "rtp://239.1.1.1:5000" }, File.ReadAllLines(m3u));

                Get<RadioButton>(form, "rdoSD").Checked = true;
                Call(form, "setM3U", m3u);
                // Under the SD filter the stream has no name, so it is written as Unknown Channel.
                Assert.Equal("#EXTINF:-1 tvg-id=\"\" tvg-logo=\"\" tvh-chnum=\"\" tvh-tags=\"\",Unknown Channel", File.ReadAllLines(m3u)[1]);

                // A path inside a missing folder must end in a 오류 message box, not an exception.
                Answering(() => Call(form, "setM3U", Path.Combine(dir, "missing", "out.m3u")), Message("오류"));
            });
        }

        [Fact]
        public void MergePutsASavedMappingBackOntoTheStreams() {
            Run(() => {
                string dir = TempDir();
                string outDir = ScanFolder(dir);
                var form = Open(dir);
                Call(form, "bindOmvsOut", outDir);
                Call(form, "bindChannelInfo", ChannelFile(dir));
                var grdOut = Get<DataGridView>(form, "grdOut");
                var grdChannel = Get<DataGridView>(form, "grdChannel");
                // The FHD row is found by its resolution rather than assumed at a fixed index.
                int fhd = Column(grdOut, 2).ToList().IndexOf("FHD");
                grdOut.CurrentCell = grdOut.Rows[fhd].Cells[0];
                grdChannel.CurrentCell = grdChannel.Rows[0].Cells[0];
                // Double-clicking a channel must map it the same way Enter does.
                Call(form, "grdChannel_CellMouseDoubleClick", grdChannel, null);
                string m3u = Path.Combine(dir, "saved.m3u");
                Call(form, "setM3U", m3u);

                // A fresh form over the same scan starts with no mapping, so any names found
                // afterwards come from the merge.
                form = Open(dir);
                Call(form, "bindOmvsOut", outDir);
                grdOut = Get<DataGridView>(form, "grdOut");
                // Merge asks for the playlist in an Open dialog, then asks a 경고 question that is
                // answered Yes before the playlist is applied.
                Answering(() => Call(form, "mnuMerge_Click", null, EventArgs.Empty),
                    FileDialog(m3u, "Open"), Message("경고", "Yes"));

                var row = grdOut.Rows.Cast<DataGridViewRow>().Single(r => $"{r.Cells[3].Value}" == "rtp://239.1.1.1:5000");
                Assert.Equal(new object[] { "11", "KBS1", "News HD", "http://logo/kbs1.png", "kbs1" },
                    new[] { 0, 1, 4, 5, 7 }.Select(i => row.Cells[i].Value));
                // Only the matched stream gains a name, and the other four stay empty.
                Assert.Equal(4, Column(grdOut, 1).Count(string.IsNullOrEmpty));
            });
        }

        [Fact]
        public async Task MakeAsyncRequestReturnsTheServedImage() {
            // Binding port 0 lets the OS choose a free port, which is released and then used for
            // the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try {
                byte[] png;
                using (var bitmap = new Bitmap(3, 2))
                using (var stream = new MemoryStream()) {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    png = stream.ToArray();
                }
                // Serves one request with a 3×2 PNG, so MakeAsyncRequest must fetch it and decode
                // it into a Bitmap of that size.
                listener.BeginGetContext(ar => {
                    var context = listener.EndGetContext(ar);
                    context.Response.OutputStream.Write(png, 0, png.Length);
                    context.Response.Close();
                }, null);

                Bitmap result = await frmMapper.MakeAsyncRequest($"http://127.0.0.1:{port}/logo.png");
                Assert.Equal(new Size(3, 2), result.Size);
            } finally {
                listener.Close();
            }
        }
    }
}

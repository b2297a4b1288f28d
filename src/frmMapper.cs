using channelClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Caching;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json.Serialization;

namespace channelMapper
{
    public class frmMapper : BaseForm
    {
        #region - components -

        /// <summary>
        /// required designer variable -
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // config - 
        protected Config cfg;
        /// <summary>
        /// Exposes the preview box to other forms, such as the enlarged preview opened with this
        /// form as its owner.
        /// </summary>
        public PictureBox ownerPreview
        {
            get { return this.ctlPreview; }
        }
        #endregion

        #region - constructor -

        public frmMapper()
        {
            InitializeComponent();
        }
        #endregion

        #region - private & protected method -

        private void InitControls()
        {
            cfg = getConfig();
            // set default path
            string omvs_out_path = cfg == null ? Application.StartupPath + omvsOutPath : cfg.OutPath;
            // ChannelPath is treated as a folder, and the fixed file name is appended to it.
            string channel_info_path = cfg == null ? Application.StartupPath + channleInfoPath : cfg.ChannelPath + channleInfoPath;
            bool chk_omvs_out = false;
            bool chk_channel_info = false;

            // 경로 체크
            if (Directory.Exists(omvs_out_path))
            {
                bindOmvsOut(omvs_out_path);
                chk_omvs_out = true;
            }

            if (File.Exists(channel_info_path))
            {
                bindChannelInfo(channel_info_path);
                chk_channel_info = true;
            }

            if (!chk_omvs_out && !chk_channel_info)
                this.lblStatus.Text = "omvs 출력경로와 채널 기본정보 json 파일을 설정해 주세요.";
            else
            {
                if (chk_omvs_out && !chk_channel_info)
                    this.lblStatus.Text = "채널 기본정보 json 파일을 설정해 주세요.";
                else
                {
                    if (!chk_omvs_out && chk_channel_info)
                        this.lblStatus.Text = "omvs 출력경로를 설정해 주세요.";
                    else
                        this.lblStatus.Text = string.Empty;
                }
            }
        }

        private static string omvsOutPath = "\\omvs_out";
        private static string channleInfoPath = "\\channel_info.json";
        internal static string configPath = Application.StartupPath + "\\config.json";
        #endregion

        #region - event region -

        /// <summary>
        /// on load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMapper_Load(object sender, EventArgs e)
        {
            // default conifg
            InitControls();
        }

        /// <summary>
        /// form close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMapper_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void frmMapper_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.ExitThread();
            // Environment.Exit ends the process here, so FormClosed may not run after this.
            Environment.Exit(0);
        }

        /// <summary>
        /// output path event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPath_Click(object sender, EventArgs e)
        {
            if (ctlOut.ShowDialog() == DialogResult.OK)
            {
                string out_path = ctlOut.SelectedPath;
                bindOmvsOut(out_path);
            }
        }

        /// <summary>
        /// channel infomation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChannel_Click(object sender, EventArgs e)
        {
            /// channel info path selector -
            ctlOpen.Filter = "Channel Info(*.json)|*.json";
            ctlOpen.Title = "채널 기본 정보 불러오기";
            if (ctlOpen.ShowDialog() == DialogResult.OK)
            {
                string openFile = ctlOpen.FileName;
                // bind channel info -
                bindChannelInfo(openFile);
            }
        }

        /// <summary>
        /// save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveM3U_Click(object sender, EventArgs e)
        {
            var cachItem = (List<ChannelInfoM3U>)cache.Get($"m3u-{currentResolution()}", null);

            if (cachItem == null)
            {
                MessageBox.Show("저장할 채널 매핑 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("위의 매핑정보로 플레이리스트를 저장하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ctlSave.Filter = "M3U(*.m3u)|*.m3u";
                ctlSave.Title = "플레이리스트 저장하기";
                if (ctlSave.ShowDialog() == DialogResult.OK)
                {
                    string savePath = ctlSave.FileName;
                    setM3U(savePath);
                }
            }
        }

        /// <summary>
        /// preview click - play stream
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlPreview_Click(object sender, EventArgs e)
        {
            if (cfg == null || string.IsNullOrEmpty(cfg.VLCPath))
            {
                MessageBox.Show("설정 - 경로 설정 - VLC 실행 경로를 설정해 주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Column 3 holds the stream URL. Without a selected row or a URL there is nothing to
            // play.
            if (grdOut.CurrentRow == null || grdOut.CurrentRow.Cells[3].Value == null)
                return;

            ProcessStartInfo psi = new ProcessStartInfo(cfg.VLCPath + "\\vlc.exe");
            string atMark = cfg.VLCAtMark ? "@" : string.Empty;
            string streamUrl = grdOut.CurrentRow.Cells[3].Value.ToString().Replace("://", "://" + atMark);
            // Double quotes are removed so the URL stays a single quoted argument to vlc.exe.
            psi.Arguments = $"\"{streamUrl.Replace("\"", string.Empty)}\"";
            Process.Start(psi);
        }
        #endregion

        #region - search event method -

        /// <summary>
        /// search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchChannel();
        }

        /// <summary>
        /// search enter key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                searchChannel();
        }
        #endregion

        #region - resolution event -

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            searchResolution(EnumInfo.Resolution.ALL);
        }

        private void rdoFHD_CheckedChanged(object sender, EventArgs e)
        {
            searchResolution(EnumInfo.Resolution.FHD);
        }

        private void rdoHD_CheckedChanged(object sender, EventArgs e)
        {
            searchResolution(EnumInfo.Resolution.HD);
        }

        private void rdoSD_CheckedChanged(object sender, EventArgs e)
        {
            searchResolution(EnumInfo.Resolution.SD);
        }

        private void rdoUHD_CheckedChanged(object sender, EventArgs e)
        {
            searchResolution(EnumInfo.Resolution.UHD);
        }
        #endregion

        #region -  grid event -
        /// <summary>
        /// output grid key event -
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift switches focus between the two grids so mapping can be done from the
            // keyboard.
            if (e.Control && e.Shift)
                this.grdChannel.Focus();
        }

        private void grdChannel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift)
                this.grdOut.Focus();
            else
            {
                // Enter in the channel grid maps the selected channel onto the current output row.
                if (e.KeyData == Keys.Return)
                    this.ChannelMappingEvent();
            }
        }

        private void grdOut_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 6 holds the screenshot path. A missing or null value is ignored and the
                // preview keeps the old image.
                this.ctlPreview.ImageLocation = this.grdOut.Rows[e.RowIndex].Cells[6].Value.ToString();
            }
            catch { }
        }

        private void grdOut_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var cacheList = (List<ChannelInfoM3U>)cache.Get($"m3u-{currentResolution()}", null);

            if (cacheList != null && grdOut.Rows.Count > 0)
            {
                // Hidden column 8 holds the GUID that links a grid row to its cache entry.
                var guid = grdOut.Rows[e.RowIndex].Cells[8].Value;
                var valueChange = grdOut.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (guid != null)
                {
                    foreach (var r in cacheList.Where(w => w.Guid == guid))
                    {
                        // Only the editable mapping columns are copied back. Resolution, URL and
                        // image path are never updated from the grid.
                        switch (e.ColumnIndex)
                        {
                            // channel
                            case 0:
                                r.TvhChNo = valueChange;
                                break;
                            // channel name
                            case 1:
                                r.TvhChNm = valueChange;
                                break;
                            // tags
                            case 4:
                                r.TvhChTag = valueChange;
                                break;
                            // logo
                            case 5:
                                r.TvhChLogo = valueChange;
                                break;
                            // tvg id
                            case 7:
                                r.TvhChTvId = valueChange;
                                break;
                        }
                    }
                    cache.Remove($"m3u-{currentResolution()}");
                    // Re-adding the entry restarts its 48-hour expiry. Once an entry expires, Get
                    // returns null and saving reports that there is nothing to save.
                    cache.Add($"m3u-{currentResolution()}", cacheList, DateTime.Now.AddHours(48));
                }
            }
        }

        private void grdChannel_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ChannelMappingEvent();
        }

        private void grdOut_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a row header opens the enlarged preview. Its row becomes current first, so the
            // preview shows that row's screenshot.
            var hit = grdOut.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader)
                return;
            grdOut.CurrentCell = grdOut.Rows[hit.RowIndex].Cells[0];
            /// enlarged preview -
            frmPreview f = new frmPreview();
            f.Owner = this;
            f.ShowDialog();
        }
        #endregion

        #region - menu event -
        /// <summary>
        /// configure event -
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuPath_Click(object sender, EventArgs e)
        {
            /// configuration form -
            frmConfig f = new frmConfig();
            // InitControls runs again when the config form raises FormSendEvent, so new paths are
            // reloaded without restarting.
            f.FormSendEvent += new frmConfig.FormSendDataHandler(this.InitControls);
            f.Owner = this;
            f.ShowDialog();
        }

        private void mnuFeed_Click(object sender, EventArgs e)
        {
            /// about - 
            frmAbout f = new frmAbout();
            f.Owner = this;
            f.ShowDialog();
        }

        /// <summary>
        /// playlist marge -
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuMerge_Click(object sender, EventArgs e)
        {
            ctlOpen.Filter = "M3U(*.m3u)|*.m3u";
            ctlOpen.Title = "플레이 리스트 불러오기";
            if (ctlOpen.ShowDialog() == DialogResult.OK)
            {
                string openFile = ctlOpen.FileName;
                if (MessageBox.Show("선택된 플레이 리스트를 자동으로 병합하시겠습니까?", "경고", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var cacheList = (List<ChannelInfoM3U>)cache.Get($"m3u-{currentResolution()}", null);
                    if (cacheList != null)
                    {
                        // cache marge file
                        ChannelInfoM3U margeCH = null;
                        // Each M3U line is split on commas. A line with one comma is an #EXTINF
                        // entry. A line with no comma is a stream URL. Lines with two or more
                        // commas are ignored.
                        string[] margeList = File.ReadAllLines(openFile);

                        for (var i = 0; i < margeList.Length; i++)
                        {
                            var ch_info = margeList[i].Split(',');
                            if (ch_info.Length == 1)
                            {
                                // A URL line takes the details from the most recent #EXTINF line,
                                // held in margeCH. This only happens when that entry has a channel
                                // number. Every cached stream whose URL matches the line exactly
                                // is updated.
                                foreach (var c in cacheList.Where(w => $"{w.TvhChIP}" == ch_info[0]))
                                {
                                    if (margeCH != null
                                        && !string.IsNullOrEmpty($"{margeCH.TvhChNo}"))
                                    {
                                        c.TvhChLogo = margeCH.TvhChLogo;
                                        c.TvhChNm = margeCH.TvhChNm;
                                        c.TvhChNo = margeCH.TvhChNo;
                                        c.TvhChTag = margeCH.TvhChTag;
                                        c.TvhChTvId = margeCH.TvhChTvId;
                                    }
                                }
                            }
                            else if (ch_info.Length == 2)
                            {
                                // Space-separated fields are read by position: [1] tvg-id, [2]
                                // tvg-logo, [3] tvh-chnum, [4..] tags. This is the layout setM3U
                                // writes. Each value is the text after its last "=", with quotes
                                // removed.
                                var chData = ch_info[0].Split(' ');
                                if (chData.Length >= 5)
                                {
                                    string tmpTag = string.Empty;
                                    margeCH = new ChannelInfoM3U();
                                    margeCH.TvhChNm = ch_info[1];
                                    margeCH.TvhChTvId = chData[1].Substring(chData[1].LastIndexOf('=') + 1).Replace("\"", string.Empty);
                                    margeCH.TvhChLogo = chData[2].Substring(chData[2].LastIndexOf('=') + 1).Replace("\"", string.Empty);
                                    margeCH.TvhChNo = chData[3].Substring(chData[3].LastIndexOf('=') + 1).Replace("\"", string.Empty);
                                    tmpTag = chData[4];
                                    // Tags may contain spaces, so every field from index 4 onward
                                    // is rejoined before the value is taken. For example,
                                    // tvh-tags="News HD" is split into two fields here and
                                    // rejoined as "News HD".
                                    for (var r = 5; r < chData.Length; r++)
                                    {
                                        tmpTag = $"{tmpTag} {chData[r]}";
                                    }
                                    margeCH.TvhChTag = tmpTag.Substring(tmpTag.LastIndexOf('=') + 1).Replace("\"", string.Empty);
                                }
                            }
                        }
                        bindM3U();
                    }
                }
            }
        }
        #endregion

        #region - function - 
        /// <summary>
        /// bind output tabel - 
        /// </summary>
        /// <param name="path"></param>
        private void bindOmvsOut(string path)
        {
            try
            {
                txtOutPath.Text = path;
                var directory = new DirectoryInfo(path);
                if (Directory.Exists(path))
                {
                    List<ChannelInfoM3U> cacheList = new List<ChannelInfoM3U>();
                    grdOut.Rows.Clear();
                    // Checking "ALL" here makes currentResolution return ALL, so the new scan is
                    // stored under "m3u-ALL". Every resolution filter is built from that key.
                    rdoAll.Checked = true;
                    foreach (var item in directory.GetFiles("*.png", SearchOption.AllDirectories))
                    {
                        if (item.Name.Count(c => c == '.') != 4)
                        {
                            continue;
                        }

                        ChannelInfoM3U m3uData = new ChannelInfoM3U();
                        Size r = ImageHeader.GetDimensions(item.FullName);

                        // Only these four exact pixel sizes are classified. Any other size is
                        // marked "Unknown" and appears only under the ALL filter.
                        if (r == new Size(1920, 1080))
                            m3uData.TvhChRes = "FHD";
                        else if (r == new Size(1280, 720))
                            m3uData.TvhChRes = "HD";
                        else if (r == new Size(720, 480))
                            m3uData.TvhChRes = "SD";
                        else if (r == new Size(3840, 2160))
                            m3uData.TvhChRes = "UHD";
                        else
                            m3uData.TvhChRes = "Unknown";

                        m3uData.TvhChImg = item.FullName;

                        if (cfg == null)
                            m3uData.TvhChIP = $"rtp://{item.Name.Replace("-", ":").Replace(item.Extension, string.Empty)}";
                        else
                            m3uData.TvhChIP = $"{cfg.StreamUrl.ToLower()}://{item.Name.Replace("-", ":").Replace(item.Extension, string.Empty)}";

                        // The GUID goes into hidden column 8. grdOut_CellValueChanged uses it to
                        // find this row's cache entry after filtering or merging.
                        m3uData.Guid = $"{Guid.NewGuid()}";
                        cacheList.Add(m3uData);
                        // The column order here must match the cell indexes used elsewhere: 0
                        // number, 1 name, 2 resolution, 3 URL, 4 tags, 5 logo, 6 image path, 7
                        // tvg-id, 8 guid.
                        grdOut.Rows.Add(string.Empty, string.Empty, m3uData.TvhChRes, m3uData.TvhChIP, string.Empty, string.Empty, m3uData.TvhChImg, string.Empty, m3uData.Guid);
                    }
                    cache.Remove($"m3u-{currentResolution()}");
                    cache.Add($"m3u-{currentResolution()}", cacheList, DateTime.Now.AddHours(48));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("omvs 스캔결과를 불러오는 중 에러가 발생했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bindM3U()
        {
            var cacheList = (List<ChannelInfoM3U>)cache.Get($"m3u-{currentResolution()}", null);
            if (cacheList != null)
            {
                grdOut.Rows.Clear();
                foreach (var r in cacheList)
                {
                    grdOut.Rows.Add(r.TvhChNo, r.TvhChNm, r.TvhChRes, r.TvhChIP, r.TvhChTag, r.TvhChLogo, r.TvhChImg, r.TvhChTvId, r.Guid);
                }
            }
        }

        /// <summary>
        /// bind channel info 
        /// </summary>
        /// <param name="path"></param>
        private void bindChannelInfo(string path)
        {
            try
            {
                txtChannelPath.Text = path;
                if (File.Exists(path))
                {
                    string jsonData = File.ReadAllText(path);
                    var chItem = JsonConvert.DeserializeObject<List<ChannelInfoTVH>>(jsonData);
                    cache.Remove("channel");
                    cache.Add("channel", chItem, DateTime.Now.AddHours(48));
                    grdChannel.Rows.Clear();
                    // The full list is cached, but only entries with a TvgId are shown. Searching
                    // applies the same rule.
                    foreach (var w in chItem.Where(s => s.TvgId != null))
                    {
                        // A 1x1 placeholder fills the hidden image column at index 3, keeping
                        // later values at indexes 4 and 5.
                        Bitmap bm = new Bitmap(1, 1);
                        grdChannel.Rows.Add(w.TvhChNum, w.Name, w.TvhTags, bm, w.TvgLogo, w.TvgId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("채널정보를 불러오는 중 에러가 발생했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// resolution get
        /// </summary>
        /// <returns></returns>
        private string currentResolution()
        {
            // The radio buttons are mutually exclusive, so at most one of the checks below
            // applies. ALL is the default.
            string resoultion = EnumInfo.Resolution.ALL.ToString();

            if (rdoFHD.Checked)
                resoultion = EnumInfo.Resolution.FHD.ToString();
            if (rdoHD.Checked)
                resoultion = EnumInfo.Resolution.HD.ToString();
            if (rdoSD.Checked)
                resoultion = EnumInfo.Resolution.SD.ToString();
            if (rdoUHD.Checked)
                resoultion = EnumInfo.Resolution.UHD.ToString();

            return resoultion;
        }

        /// <summary>
        /// made m3u file -
        /// </summary>
        /// <param name="path"></param>
        private void setM3U(string path)
        {
            try
            {
                // The file is written from the cache entry for the current filter, so only the
                // streams shown under that filter are saved.
                var cacheList = (List<ChannelInfoM3U>)cache.Get($"m3u-{currentResolution()}", null);

                if (cacheList != null)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("#EXTM3U");
                    foreach (var c in cacheList)
                    {
                        // This #EXTINF layout is the one mnuMerge_Click parses back. The attribute
                        // order and the single comma before the name must stay in step with that
                        // parser. A null or empty name is written as "Unknown Channel".
                        sb.AppendLine($"#EXTINF:-1 tvg-id=\"{c.TvhChTvId}\" tvg-logo=\"{c.TvhChLogo}\" tvh-chnum=\"{c.TvhChNo}\" tvh-tags=\"{c.TvhChTag}\",{((c.TvhChNm == null || string.IsNullOrEmpty($"{c.TvhChNm}")) ? "Unknown Channel" : c.TvhChNm)}");
                        sb.AppendLine($"{c.TvhChIP}");
                    }

                    StreamWriter objWriter = new StreamWriter(path);
                    objWriter.Write(sb.ToString());
                    objWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("플레이리스트를 저장하는 중 에러가 발생했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Seah -
        /// </summary>
        private void searchChannel()
        {
            try
            {
                var cacheList = (List<ChannelInfoTVH>)cache.Get("channel", null);
                if (cacheList != null)
                {
                    // Matching is a case-insensitive substring test on the trimmed name. An empty
                    // search box matches every named channel.
                    var matchList = cacheList.Where(p => p.Name != null && $"{p.Name}".Trim().ToLower().Contains(txtSearch.Text.Trim().ToLower()))
                                    .Select(p => new ChannelInfoTVH
                                    {
                                        TvhChNum = p.TvhChNum,
                                        Name = p.Name,
                                        TvhTags = p.TvhTags,
                                        TvgLogo = p.TvgLogo,
                                        TvgId = p.TvgId
                                    });

                    grdChannel.Rows.Clear();
                    foreach (var w in matchList.Where(s => s.TvgId != null))
                    {
                        Bitmap bm = new Bitmap(1, 1);
                        grdChannel.Rows.Add(w.TvhChNum, w.Name, w.TvhTags, bm, w.TvgLogo, w.TvgId);
                    }
                }
            }
            catch
            {
            }
        }

        private void searchResolution(EnumInfo.Resolution imgRes)
        {
            try
            {
                var cacheList = (List<ChannelInfoM3U>)cache.Get("m3u-ALL", null);
                if (cacheList != null)
                {
                    // Filtering always starts from "m3u-ALL", the list built by the last folder
                    // scan. The filtered list holds the same ChannelInfoM3U objects, so an edit made
                    // while a filter is active also changes the matching entry in "m3u-ALL".
                    cacheList = imgRes == EnumInfo.Resolution.ALL ? cacheList : cacheList.Where(s => $"{s.TvhChRes}" == $"{imgRes}").ToList();

                    cache.Remove($"m3u-{imgRes}");
                    // MemoryCache.Add does not replace an existing key, so the old entry is
                    // removed first. The same remove-then-add pair is used at every cache write in
                    // this form.
                    cache.Add($"m3u-{imgRes}", cacheList, DateTime.Now.AddHours(48));
                    grdOut.Rows.Clear();
                    foreach (var r in cacheList)
                    {
                        grdOut.Rows.Add(r.TvhChNo, r.TvhChNm, r.TvhChRes, r.TvhChIP, r.TvhChTag, r.TvhChLogo, r.TvhChImg, r.TvhChTvId, r.Guid);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// config file path -
        /// </summary>
        /// <returns></returns>
        internal static Config getConfig()
        {
            Config result;
            // Returns null when config.json is missing. Callers treat null as "use the paths under
            // the startup folder".
            if (File.Exists(configPath))
            {
                string file = File.ReadAllText(configPath);
                result = JsonConvert.DeserializeObject<Config>(file);
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// image async -
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Task<Bitmap> MakeAsyncRequest(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            Task<WebResponse> task = Task.Factory.FromAsync(
                request.BeginGetResponse,
                asyncResult => request.EndGetResponse(asyncResult),
                null);

            // If the request fails, t.Result throws an AggregateException inside the continuation,
            // and the returned task faults.
            return task.ContinueWith(t => ReadStreamFromResponse(t.Result));
        }

        private static Bitmap ReadStreamFromResponse(WebResponse response)
        {
            using (Stream responseStream = response.GetResponseStream())
                return (Bitmap)Bitmap.FromStream(responseStream);
        }

        /// <summary>
        /// channel mapping event method -
        /// </summary>
        private void ChannelMappingEvent()
        {
            try
            {
                if (grdOut.CurrentCell != null)
                {
                    // Copies channel details from grdChannel (columns 0, 1, 2, 4, 5) into grdOut
                    // (columns 0, 1, 4, 5, 7). Each write raises grdOut_CellValueChanged, which
                    // copies the value into the cache.
                    grdOut.Rows[grdOut.CurrentCell.RowIndex].Cells[0].Value = grdChannel.Rows[grdChannel.CurrentCell.RowIndex].Cells[0].Value;
                    grdOut.Rows[grdOut.CurrentCell.RowIndex].Cells[1].Value = grdChannel.Rows[grdChannel.CurrentCell.RowIndex].Cells[1].Value;
                    grdOut.Rows[grdOut.CurrentCell.RowIndex].Cells[4].Value = grdChannel.Rows[grdChannel.CurrentCell.RowIndex].Cells[2].Value;
                    grdOut.Rows[grdOut.CurrentCell.RowIndex].Cells[5].Value = grdChannel.Rows[grdChannel.CurrentCell.RowIndex].Cells[4].Value;
                    grdOut.Rows[grdOut.CurrentCell.RowIndex].Cells[7].Value = grdChannel.Rows[grdChannel.CurrentCell.RowIndex].Cells[5].Value;
                    // Moves to the next row so channels can be mapped in sequence. On the last row
                    // the index is out of range, the catch below swallows the error, and the
                    // current cell stays where it is.
                    grdOut.CurrentCell = grdOut.Rows[grdOut.CurrentCell.RowIndex + 1].Cells[0];
                }
            }
            catch { }
        }
        #endregion

        #region - dispose all source -

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region - init component region -

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapper));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoHD = new System.Windows.Forms.RadioButton();
            this.rdoUHD = new System.Windows.Forms.RadioButton();
            this.rdoSD = new System.Windows.Forms.RadioButton();
            this.rdoFHD = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.btnOutPath = new System.Windows.Forms.Button();
            this.grdOut = new System.Windows.Forms.DataGridView();
            this.grdOutChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutChNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutLogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutTvgId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOutGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOutPath = new System.Windows.Forms.TextBox();
            this.ctlOut = new System.Windows.Forms.FolderBrowserDialog();
            this.ctlStatus = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdChannel = new System.Windows.Forms.DataGridView();
            this.grdCiChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCiChNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCiChTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCiChLogo = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCiChLogoPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCiTvgID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnChannel = new System.Windows.Forms.Button();
            this.txtChannelPath = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ctlPreview = new System.Windows.Forms.PictureBox();
            this.ctlOpen = new System.Windows.Forms.OpenFileDialog();
            this.btnSaveM3U = new System.Windows.Forms.Button();
            this.ctlSave = new System.Windows.Forms.SaveFileDialog();
            this.ctlMenu = new System.Windows.Forms.MenuStrip();
            this.mnuMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPath = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFeed = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOut)).BeginInit();
            this.ctlStatus.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChannel)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPreview)).BeginInit();
            this.ctlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoHD);
            this.groupBox1.Controls.Add(this.rdoUHD);
            this.groupBox1.Controls.Add(this.rdoSD);
            this.groupBox1.Controls.Add(this.rdoFHD);
            this.groupBox1.Controls.Add(this.rdoAll);
            this.groupBox1.Controls.Add(this.btnOutPath);
            this.groupBox1.Controls.Add(this.grdOut);
            this.groupBox1.Controls.Add(this.txtOutPath);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 788);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rdoHD
            // 
            this.rdoHD.AutoSize = true;
            this.rdoHD.Location = new System.Drawing.Point(474, 13);
            this.rdoHD.Name = "rdoHD";
            this.rdoHD.Size = new System.Drawing.Size(39, 16);
            this.rdoHD.TabIndex = 9;
            this.rdoHD.Text = "HD";
            this.rdoHD.UseVisualStyleBackColor = true;
            this.rdoHD.CheckedChanged += new System.EventHandler(this.rdoHD_CheckedChanged);
            // 
            // rdoUHD
            // 
            this.rdoUHD.AutoSize = true;
            this.rdoUHD.Location = new System.Drawing.Point(564, 13);
            this.rdoUHD.Name = "rdoUHD";
            this.rdoUHD.Size = new System.Drawing.Size(47, 16);
            this.rdoUHD.TabIndex = 7;
            this.rdoUHD.Text = "UHD";
            this.rdoUHD.UseVisualStyleBackColor = true;
            this.rdoUHD.CheckedChanged += new System.EventHandler(this.rdoUHD_CheckedChanged);
            // 
            // rdoSD
            // 
            this.rdoSD.AutoSize = true;
            this.rdoSD.Location = new System.Drawing.Point(519, 13);
            this.rdoSD.Name = "rdoSD";
            this.rdoSD.Size = new System.Drawing.Size(39, 16);
            this.rdoSD.TabIndex = 6;
            this.rdoSD.Text = "SD";
            this.rdoSD.UseVisualStyleBackColor = true;
            this.rdoSD.CheckedChanged += new System.EventHandler(this.rdoSD_CheckedChanged);
            // 
            // rdoFHD
            // 
            this.rdoFHD.AutoSize = true;
            this.rdoFHD.Location = new System.Drawing.Point(422, 13);
            this.rdoFHD.Name = "rdoFHD";
            this.rdoFHD.Size = new System.Drawing.Size(46, 16);
            this.rdoFHD.TabIndex = 5;
            this.rdoFHD.Text = "FHD";
            this.rdoFHD.UseVisualStyleBackColor = true;
            this.rdoFHD.CheckedChanged += new System.EventHandler(this.rdoFHD_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(369, 13);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 4;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "전체";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // btnOutPath
            // 
            this.btnOutPath.Location = new System.Drawing.Point(277, 10);
            this.btnOutPath.Name = "btnOutPath";
            this.btnOutPath.Size = new System.Drawing.Size(75, 23);
            this.btnOutPath.TabIndex = 3;
            this.btnOutPath.Text = "출력경로";
            this.btnOutPath.UseVisualStyleBackColor = true;
            this.btnOutPath.Click += new System.EventHandler(this.btnOutPath_Click);
            // 
            // grdOut
            // 
            this.grdOut.AllowUserToAddRows = false;
            this.grdOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdOutChNo,
            this.grdOutChNm,
            this.grdOutRes,
            this.grdOutIP,
            this.grdOutTag,
            this.grdOutLogo,
            this.grdOutImage,
            this.grdOutTvgId,
            this.grdOutGuid});
            this.grdOut.Location = new System.Drawing.Point(3, 41);
            this.grdOut.Name = "grdOut";
            this.grdOut.RowTemplate.Height = 23;
            this.grdOut.Size = new System.Drawing.Size(677, 741);
            this.grdOut.TabIndex = 2;
            this.grdOut.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOut_CellValueChanged);
            this.grdOut.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOut_RowEnter);
            this.grdOut.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdOut_MouseDoubleClick);
            this.grdOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOut_KeyDown);
            // 
            // grdOutChNo
            // 
            this.grdOutChNo.HeaderText = "채널";
            this.grdOutChNo.Name = "grdOutChNo";
            this.grdOutChNo.Width = 60;
            // 
            // grdOutChNm
            // 
            this.grdOutChNm.HeaderText = "채널명";
            this.grdOutChNm.Name = "grdOutChNm";
            // 
            // grdOutRes
            // 
            this.grdOutRes.HeaderText = "화질";
            this.grdOutRes.Name = "grdOutRes";
            this.grdOutRes.ReadOnly = true;
            this.grdOutRes.Width = 60;
            // 
            // grdOutIP
            // 
            this.grdOutIP.HeaderText = "IP";
            this.grdOutIP.Name = "grdOutIP";
            this.grdOutIP.Width = 150;
            // 
            // grdOutTag
            // 
            this.grdOutTag.HeaderText = "태그";
            this.grdOutTag.Name = "grdOutTag";
            // 
            // grdOutLogo
            // 
            this.grdOutLogo.HeaderText = "로고";
            this.grdOutLogo.Name = "grdOutLogo";
            // 
            // grdOutImage
            // 
            this.grdOutImage.HeaderText = "미리보기";
            this.grdOutImage.Name = "grdOutImage";
            this.grdOutImage.Visible = false;
            // 
            // grdOutTvgId
            // 
            this.grdOutTvgId.HeaderText = "채널ID";
            this.grdOutTvgId.Name = "grdOutTvgId";
            this.grdOutTvgId.Visible = false;
            // 
            // grdOutGuid
            // 
            this.grdOutGuid.HeaderText = "GUID";
            this.grdOutGuid.Name = "grdOutGuid";
            this.grdOutGuid.Visible = false;
            // 
            // txtOutPath
            // 
            this.txtOutPath.BackColor = System.Drawing.Color.White;
            this.txtOutPath.Location = new System.Drawing.Point(6, 12);
            this.txtOutPath.Name = "txtOutPath";
            this.txtOutPath.ReadOnly = true;
            this.txtOutPath.Size = new System.Drawing.Size(265, 21);
            this.txtOutPath.TabIndex = 1;
            // 
            // ctlStatus
            // 
            this.ctlStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.ctlStatus.Location = new System.Drawing.Point(0, 862);
            this.ctlStatus.Name = "ctlStatus";
            this.ctlStatus.Size = new System.Drawing.Size(1030, 22);
            this.ctlStatus.TabIndex = 1;
            this.ctlStatus.Text = "ctlStatus";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.txtSearch);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.grdChannel);
            this.groupBox2.Controls.Add(this.btnChannel);
            this.groupBox2.Controls.Add(this.txtChannelPath);
            this.groupBox2.Location = new System.Drawing.Point(704, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 572);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(252, 543);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(86, 545);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 21);
            this.txtSearch.TabIndex = 6;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(5, 550);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "채널명 검색";
            // 
            // grdChannel
            // 
            this.grdChannel.AllowUserToAddRows = false;
            this.grdChannel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdChannel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdCiChNo,
            this.grdCiChNm,
            this.grdCiChTag,
            this.grdCiChLogo,
            this.grdCiChLogoPath,
            this.grdCiTvgID});
            this.grdChannel.Location = new System.Drawing.Point(6, 41);
            this.grdChannel.Name = "grdChannel";
            this.grdChannel.RowTemplate.Height = 23;
            this.grdChannel.Size = new System.Drawing.Size(302, 499);
            this.grdChannel.TabIndex = 11;
            this.grdChannel.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdChannel_CellMouseDoubleClick);
            this.grdChannel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdChannel_KeyDown);
            // 
            // grdCiChNo
            // 
            this.grdCiChNo.HeaderText = "채널";
            this.grdCiChNo.Name = "grdCiChNo";
            this.grdCiChNo.ReadOnly = true;
            this.grdCiChNo.Width = 60;
            // 
            // grdCiChNm
            // 
            this.grdCiChNm.HeaderText = "채널명";
            this.grdCiChNm.Name = "grdCiChNm";
            this.grdCiChNm.ReadOnly = true;
            // 
            // grdCiChTag
            // 
            this.grdCiChTag.HeaderText = "태그";
            this.grdCiChTag.Name = "grdCiChTag";
            this.grdCiChTag.Visible = false;
            // 
            // grdCiChLogo
            // 
            this.grdCiChLogo.HeaderText = "로고";
            this.grdCiChLogo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.grdCiChLogo.Name = "grdCiChLogo";
            this.grdCiChLogo.ReadOnly = true;
            this.grdCiChLogo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCiChLogo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdCiChLogo.Visible = false;
            // 
            // grdCiChLogoPath
            // 
            this.grdCiChLogoPath.HeaderText = "로고경로";
            this.grdCiChLogoPath.Name = "grdCiChLogoPath";
            // 
            // grdCiTvgID
            // 
            this.grdCiTvgID.HeaderText = "TVGID";
            this.grdCiTvgID.Name = "grdCiTvgID";
            this.grdCiTvgID.Visible = false;
            // 
            // btnChannel
            // 
            this.btnChannel.Location = new System.Drawing.Point(233, 12);
            this.btnChannel.Name = "btnChannel";
            this.btnChannel.Size = new System.Drawing.Size(75, 23);
            this.btnChannel.TabIndex = 10;
            this.btnChannel.Text = "채널정보";
            this.btnChannel.UseVisualStyleBackColor = true;
            this.btnChannel.Click += new System.EventHandler(this.btnChannel_Click);
            // 
            // txtChannelPath
            // 
            this.txtChannelPath.BackColor = System.Drawing.Color.White;
            this.txtChannelPath.Location = new System.Drawing.Point(6, 13);
            this.txtChannelPath.Name = "txtChannelPath";
            this.txtChannelPath.ReadOnly = true;
            this.txtChannelPath.Size = new System.Drawing.Size(221, 21);
            this.txtChannelPath.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ctlPreview);
            this.groupBox3.Location = new System.Drawing.Point(704, 605);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(314, 210);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "미리보기";
            // 
            // ctlPreview
            // 
            this.ctlPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ctlPreview.Location = new System.Drawing.Point(6, 20);
            this.ctlPreview.Name = "ctlPreview";
            this.ctlPreview.Size = new System.Drawing.Size(302, 184);
            this.ctlPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctlPreview.TabIndex = 10;
            this.ctlPreview.TabStop = false;
            this.ctlPreview.Click += new System.EventHandler(this.ctlPreview_Click);
            // 
            // btnSaveM3U
            // 
            this.btnSaveM3U.BackColor = System.Drawing.Color.White;
            this.btnSaveM3U.Font = new System.Drawing.Font("나눔스퀘어 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveM3U.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSaveM3U.Location = new System.Drawing.Point(12, 821);
            this.btnSaveM3U.Name = "btnSaveM3U";
            this.btnSaveM3U.Size = new System.Drawing.Size(1006, 38);
            this.btnSaveM3U.TabIndex = 4;
            this.btnSaveM3U.Text = "M3U 플레이리스트 저장";
            this.btnSaveM3U.UseVisualStyleBackColor = false;
            this.btnSaveM3U.Click += new System.EventHandler(this.btnSaveM3U_Click);
            // 
            // ctlMenu
            // 
            this.ctlMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMerge,
            this.toolStripMenuItem1});
            this.ctlMenu.Location = new System.Drawing.Point(0, 0);
            this.ctlMenu.Name = "ctlMenu";
            this.ctlMenu.Size = new System.Drawing.Size(1030, 24);
            this.ctlMenu.TabIndex = 5;
            this.ctlMenu.Text = "menuStrip1";
            // 
            // mnuMerge
            // 
            this.mnuMerge.Name = "mnuMerge";
            this.mnuMerge.Size = new System.Drawing.Size(67, 20);
            this.mnuMerge.Text = "병합하기";
            this.mnuMerge.Click += new System.EventHandler(this.mnuMerge_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPath,
            this.mnuSep,
            this.mnuFeed});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(43, 20);
            this.toolStripMenuItem1.Text = "설정";
            // 
            // mnuPath
            // 
            this.mnuPath.Name = "mnuPath";
            this.mnuPath.Size = new System.Drawing.Size(110, 22);
            this.mnuPath.Text = "설정";
            this.mnuPath.Click += new System.EventHandler(this.mnuPath_Click);
            // 
            // mnuSep
            // 
            this.mnuSep.Name = "mnuSep";
            this.mnuSep.Size = new System.Drawing.Size(107, 6);
            // 
            // mnuFeed
            // 
            this.mnuFeed.Name = "mnuFeed";
            this.mnuFeed.Size = new System.Drawing.Size(110, 22);
            this.mnuFeed.Text = "피드백";
            this.mnuFeed.Click += new System.EventHandler(this.mnuFeed_Click);
            // 
            // frmMapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 884);
            this.Controls.Add(this.btnSaveM3U);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ctlStatus);
            this.Controls.Add(this.ctlMenu);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ctlMenu;
            this.MaximizeBox = false;
            this.Name = "frmMapper";
            this.Text = "채널 매핑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMapper_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMapper_FormClosed);
            this.Load += new System.EventHandler(this.frmMapper_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOut)).EndInit();
            this.ctlStatus.ResumeLayout(false);
            this.ctlStatus.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChannel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlPreview)).EndInit();
            this.ctlMenu.ResumeLayout(false);
            this.ctlMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox groupBox1;
        private TextBox txtOutPath;
        private FolderBrowserDialog ctlOut;
        private StatusStrip ctlStatus;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private DataGridView grdOut;
        private RadioButton rdoHD;
        private RadioButton rdoUHD;
        private RadioButton rdoSD;
        private RadioButton rdoFHD;
        private RadioButton rdoAll;
        private Button btnOutPath;
        private PictureBox ctlPreview;
        private Button btnChannel;
        private TextBox txtChannelPath;
        private OpenFileDialog ctlOpen;
        private ToolStripStatusLabel lblStatus;
        private DataGridViewTextBoxColumn grdOutChNo;
        private DataGridViewTextBoxColumn grdOutChNm;
        private DataGridViewTextBoxColumn grdOutRes;
        private DataGridViewTextBoxColumn grdOutIP;
        private DataGridViewTextBoxColumn grdOutTag;
        private DataGridViewTextBoxColumn grdOutLogo;
        private DataGridViewTextBoxColumn grdOutImage;
        private DataGridViewTextBoxColumn grdOutTvgId;
        private DataGridViewTextBoxColumn grdOutGuid;
        private DataGridView grdChannel;
        private Button btnSaveM3U;
        private SaveFileDialog ctlSave;
        private MenuStrip ctlMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuPath;
        private ToolStripSeparator mnuSep;
        private ToolStripMenuItem mnuFeed;
        private Label label1;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridViewTextBoxColumn grdCiChNo;
        private DataGridViewTextBoxColumn grdCiChNm;
        private DataGridViewTextBoxColumn grdCiChTag;
        private DataGridViewImageColumn grdCiChLogo;
        private DataGridViewTextBoxColumn grdCiChLogoPath;
        private DataGridViewTextBoxColumn grdCiTvgID;
        private ToolStripMenuItem mnuMerge;
        #endregion
    }
}

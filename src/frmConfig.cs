/*
 * Edits the program's settings. On load it fills the controls from frmMapper.getConfig(), and the
 * browse buttons put the chosen folders into their text boxes. Saving builds a Config from the
 * controls, writes it as indented JSON to frmMapper.configPath, raises FormSendEvent and closes.
 * Nothing is written unless Save is pressed.
 */
using channelClass;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace channelMapper {
    public partial class frmConfig : channelClass.BaseForm {
        public delegate void FormSendDataHandler();
        // Raised after config.json is saved, so the main window reloads the new paths.
        public event FormSendDataHandler FormSendEvent;

        public frmConfig() {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e) {
            // Starts on the first protocol, and a saved StreamUrl that matches a list item then
            // replaces it.
            cboStreamUrl.SelectedIndex = 0;
            Config cfg = frmMapper.getConfig();
            if (cfg != null) {
                txtOutPath.Text = cfg.OutPath;
                txtChannelPath.Text = cfg.ChannelPath;
                txtVLCPath.Text = cfg.VLCPath;
                chkVLCAtMark.Checked = cfg.VLCAtMark;
                cboStreamUrl.SelectedItem = cfg.StreamUrl;
            }
        }

        private void btnOutPath_Click(object sender, EventArgs e) {
            selectFolder(txtOutPath);
        }

        private void btnChannelPath_Click(object sender, EventArgs e) {
            selectFolder(txtChannelPath);
        }

        private void btnVLCPath_Click(object sender, EventArgs e) {
            selectFolder(txtVLCPath);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            Config cfg = new Config {
                OutPath = txtOutPath.Text,
                ChannelPath = txtChannelPath.Text,
                VLCPath = txtVLCPath.Text,
                VLCAtMark = chkVLCAtMark.Checked,
                StreamUrl = cboStreamUrl.SelectedItem.ToString()
            };
            // The file is written before FormSendEvent is raised, so anything that reloads the
            // config on the event reads the new values.
            File.WriteAllText(frmMapper.configPath, JsonConvert.SerializeObject(cfg, Formatting.Indented));
            FormSendEvent?.Invoke();
            this.Close();
        }

        private void selectFolder(TextBox target) {
            // Opens the dialog at the box's current path. A cancelled dialog leaves the text as it
            // was.
            ctlFolder.SelectedPath = target.Text;
            if (ctlFolder.ShowDialog() == DialogResult.OK)
                target.Text = ctlFolder.SelectedPath;
        }
    }
}

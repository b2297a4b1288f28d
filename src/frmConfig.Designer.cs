namespace channelMapper {
    partial class frmConfig {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.grpPath = new System.Windows.Forms.GroupBox();
            this.lblOutPath = new System.Windows.Forms.Label();
            this.txtOutPath = new System.Windows.Forms.TextBox();
            this.btnOutPath = new System.Windows.Forms.Button();
            this.lblChannelPath = new System.Windows.Forms.Label();
            this.txtChannelPath = new System.Windows.Forms.TextBox();
            this.btnChannelPath = new System.Windows.Forms.Button();
            this.lblVLCPath = new System.Windows.Forms.Label();
            this.txtVLCPath = new System.Windows.Forms.TextBox();
            this.btnVLCPath = new System.Windows.Forms.Button();
            this.chkVLCAtMark = new System.Windows.Forms.CheckBox();
            this.lblStreamUrl = new System.Windows.Forms.Label();
            this.cboStreamUrl = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.ctlFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.grpPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPath
            // 
            this.grpPath.Controls.Add(this.lblOutPath);
            this.grpPath.Controls.Add(this.txtOutPath);
            this.grpPath.Controls.Add(this.btnOutPath);
            this.grpPath.Controls.Add(this.lblChannelPath);
            this.grpPath.Controls.Add(this.txtChannelPath);
            this.grpPath.Controls.Add(this.btnChannelPath);
            this.grpPath.Controls.Add(this.lblVLCPath);
            this.grpPath.Controls.Add(this.txtVLCPath);
            this.grpPath.Controls.Add(this.btnVLCPath);
            this.grpPath.Location = new System.Drawing.Point(12, 12);
            this.grpPath.Name = "grpPath";
            this.grpPath.Size = new System.Drawing.Size(460, 112);
            this.grpPath.TabIndex = 0;
            this.grpPath.TabStop = false;
            this.grpPath.Text = "경로 설정";
            // 
            // lblOutPath
            // 
            this.lblOutPath.AutoSize = true;
            this.lblOutPath.Location = new System.Drawing.Point(6, 23);
            this.lblOutPath.Name = "lblOutPath";
            this.lblOutPath.Text = "omvs 출력경로";
            // 
            // txtOutPath
            // 
            this.txtOutPath.Location = new System.Drawing.Point(104, 19);
            this.txtOutPath.Name = "txtOutPath";
            this.txtOutPath.Size = new System.Drawing.Size(269, 21);
            this.txtOutPath.TabIndex = 1;
            // 
            // btnOutPath
            // 
            this.btnOutPath.Location = new System.Drawing.Point(379, 18);
            this.btnOutPath.Name = "btnOutPath";
            this.btnOutPath.Size = new System.Drawing.Size(75, 23);
            this.btnOutPath.TabIndex = 2;
            this.btnOutPath.Text = "찾아보기";
            this.btnOutPath.UseVisualStyleBackColor = true;
            this.btnOutPath.Click += new System.EventHandler(this.btnOutPath_Click);
            // 
            // lblChannelPath
            // 
            this.lblChannelPath.AutoSize = true;
            this.lblChannelPath.Location = new System.Drawing.Point(6, 52);
            this.lblChannelPath.Name = "lblChannelPath";
            this.lblChannelPath.Text = "채널정보 경로";
            // 
            // txtChannelPath
            // 
            this.txtChannelPath.Location = new System.Drawing.Point(104, 48);
            this.txtChannelPath.Name = "txtChannelPath";
            this.txtChannelPath.Size = new System.Drawing.Size(269, 21);
            this.txtChannelPath.TabIndex = 3;
            // 
            // btnChannelPath
            // 
            this.btnChannelPath.Location = new System.Drawing.Point(379, 47);
            this.btnChannelPath.Name = "btnChannelPath";
            this.btnChannelPath.Size = new System.Drawing.Size(75, 23);
            this.btnChannelPath.TabIndex = 4;
            this.btnChannelPath.Text = "찾아보기";
            this.btnChannelPath.UseVisualStyleBackColor = true;
            this.btnChannelPath.Click += new System.EventHandler(this.btnChannelPath_Click);
            // 
            // lblVLCPath
            // 
            this.lblVLCPath.AutoSize = true;
            this.lblVLCPath.Location = new System.Drawing.Point(6, 81);
            this.lblVLCPath.Name = "lblVLCPath";
            this.lblVLCPath.Text = "VLC 실행 경로";
            // 
            // txtVLCPath
            // 
            this.txtVLCPath.Location = new System.Drawing.Point(104, 77);
            this.txtVLCPath.Name = "txtVLCPath";
            this.txtVLCPath.Size = new System.Drawing.Size(269, 21);
            this.txtVLCPath.TabIndex = 5;
            // 
            // btnVLCPath
            // 
            this.btnVLCPath.Location = new System.Drawing.Point(379, 76);
            this.btnVLCPath.Name = "btnVLCPath";
            this.btnVLCPath.Size = new System.Drawing.Size(75, 23);
            this.btnVLCPath.TabIndex = 6;
            this.btnVLCPath.Text = "찾아보기";
            this.btnVLCPath.UseVisualStyleBackColor = true;
            this.btnVLCPath.Click += new System.EventHandler(this.btnVLCPath_Click);
            // 
            // chkVLCAtMark
            // 
            this.chkVLCAtMark.AutoSize = true;
            this.chkVLCAtMark.Location = new System.Drawing.Point(18, 136);
            this.chkVLCAtMark.Name = "chkVLCAtMark";
            this.chkVLCAtMark.TabIndex = 7;
            this.chkVLCAtMark.Text = "VLC 재생 주소에 @ 붙이기 (rtp://@...)";
            this.chkVLCAtMark.UseVisualStyleBackColor = true;
            // 
            // lblStreamUrl
            // 
            this.lblStreamUrl.AutoSize = true;
            this.lblStreamUrl.Location = new System.Drawing.Point(18, 167);
            this.lblStreamUrl.Name = "lblStreamUrl";
            this.lblStreamUrl.Text = "스트림 프로토콜";
            // 
            // cboStreamUrl
            // 
            this.cboStreamUrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStreamUrl.Items.AddRange(new object[] {
            "RTP",
            "UDP"});
            this.cboStreamUrl.Location = new System.Drawing.Point(116, 163);
            this.cboStreamUrl.Name = "cboStreamUrl";
            this.cboStreamUrl.Size = new System.Drawing.Size(100, 20);
            this.cboStreamUrl.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(397, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 225);
            this.Controls.Add(this.grpPath);
            this.Controls.Add(this.chkVLCAtMark);
            this.Controls.Add(this.lblStreamUrl);
            this.Controls.Add(this.cboStreamUrl);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설정";
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.grpPath.ResumeLayout(false);
            this.grpPath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpPath;
        private System.Windows.Forms.Label lblOutPath;
        private System.Windows.Forms.TextBox txtOutPath;
        private System.Windows.Forms.Button btnOutPath;
        private System.Windows.Forms.Label lblChannelPath;
        private System.Windows.Forms.TextBox txtChannelPath;
        private System.Windows.Forms.Button btnChannelPath;
        private System.Windows.Forms.Label lblVLCPath;
        private System.Windows.Forms.TextBox txtVLCPath;
        private System.Windows.Forms.Button btnVLCPath;
        private System.Windows.Forms.CheckBox chkVLCAtMark;
        private System.Windows.Forms.Label lblStreamUrl;
        private System.Windows.Forms.ComboBox cboStreamUrl;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.FolderBrowserDialog ctlFolder;
    }
}

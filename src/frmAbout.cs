/*
 * Shows the running assembly's name and version in a small dialog that is filled when the form
 * loads and closed by its one button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace channelMapper {
    public partial class frmAbout : channelClass.BaseForm {
        public frmAbout() {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e) {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.lblName.Text = name.Name;
            this.lblVersion.Text = $"버전 {name.Version}";
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}

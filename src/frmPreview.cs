/*
 * Shows the owner form's preview image enlarged, loading it from the same image location when the
 * form opens.
 */
using System;
using System.Windows.Forms;

namespace channelMapper {
    public partial class frmPreview : channelClass.BaseForm {
        public frmPreview() {
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e) {
            // The form must be shown with an frmMapper as Owner; otherwise owner is null and the
            // next line throws.
            var owner = this.Owner as frmMapper;
            this.ctlPreview.ImageLocation = owner.ownerPreview.ImageLocation;
        }
    }
}

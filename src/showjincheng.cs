/*
 * A small centred dialog without a control box, filled by a progress bar that ProgressValue reads
 * and writes.
 */
using System;
using System.Windows.Forms;

namespace wordop
{
    public partial class showjincheng : Form
    {
        public showjincheng()
        {
            InitializeComponent();
        }

        private void showjincheng_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Values outside the bar's default 0 to 100 range throw ArgumentOutOfRangeException.
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return this.progressBar1.Value;
            }
            set
            {
                this.progressBar1.Value = value;
            }
        }
   }
}

/*
 * Dialog that sets SelectYear to 2021 when its update button is clicked; the exit button closes it
 * and leaves SelectYear unchanged.
 */
using System;
using System.Windows.Forms;

namespace JibaiUpd
{
    public partial class wndSelectYear : Form
    {
        public wndSelectYear()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SelectYear = 2021;
            Close();
        }
    }
}

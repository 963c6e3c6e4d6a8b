/*
 * Borderless maximized form showing a fill-docked grid under a 50-pixel top panel.
 */
using System.Windows.Forms;

namespace BiddingApp.ClientForm
{
    public partial class frmBidInfo : Form
    {
        public frmBidInfo()
        {
            InitializeComponent();
        }
    }
}

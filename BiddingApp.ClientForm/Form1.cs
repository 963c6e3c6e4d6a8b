/*
 * Blank form; the constructor only runs the designer setup, titled Form1.
 */
using System.Windows.Forms;

namespace BiddingApp.ClientForm
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}

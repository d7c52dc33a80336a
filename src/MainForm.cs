using System;
using System.Windows.Forms;

namespace ExpressLinkCloudEdition
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}

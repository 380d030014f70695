/*
 * Fixed About dialog whose title text is read from the application's resources.
 */
using System.Windows.Forms;
using podUNDELETE.Properties;

namespace podUNDELETE
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelTitle.Text = Resources.PRODUCT_TITLE;
        }
    }
}

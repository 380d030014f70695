/*
 * Fixed thank-you dialog whose text and OK button come from the designer.
 */
using System.Windows.Forms;

namespace podUNDELETE
{
    public partial class Thanks : Form
    {
        public Thanks()
        {
            InitializeComponent();
        }
    }
}

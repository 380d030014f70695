/*
 * Demo-copy pane that a host form embeds. Purchase opens the shop link. Register checks the
 * entered e-mail and code with the licence class and reports the outcome through OnRegistered.
 * Close only raises OnDemoPaneClose, so hiding or removing the pane is left to the host.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using podUNDELETE.Properties;
using was.paws;

namespace podUNDELETE
{
    public delegate void ProductRegisterEventHandler(object sender, ProductRegisteredEventArgs prea);

    public partial class DemoPane : UserControl
    {
        public event EventHandler OnDemoPaneClose;
        public event ProductRegisterEventHandler OnRegistered;

        public DemoPane()
        {
            InitializeComponent();
        }

        private void buttonPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Resources.PURCHASE_URL);
            }
            catch (Exception ex)
            {
                // A failure to open the link is only written to the console, and the pane shows
                // nothing.
                Console.WriteLine(ex.ToString());
            }
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            Protect prt = new Protect();
            prt.IV = Protect.A;
            prt.Key = Protect.B;
            prt.KeyName = Protect.C;
            prt.Allowance = -1;

            bool ok = prt.Register(textBoxEmail.Text, textBoxCode.Text) == ProtectionStatus.Enabled;
            labelRegisterResult.Text = ok ? "" : "Registration failed: the e-mail and code do not match.";

            // This is raised whether or not registration succeeded and passes ok, so subscribers
            // must check it.
            if (OnRegistered != null)
                OnRegistered(this, new ProductRegisteredEventArgs(ok, textBoxEmail.Text));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (OnDemoPaneClose != null)
                OnDemoPaneClose(this, EventArgs.Empty);
        }
    }
}

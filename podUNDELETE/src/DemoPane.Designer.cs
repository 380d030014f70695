namespace podUNDELETE
{
    partial class DemoPane
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelHeading = new System.Windows.Forms.Label();
            this.labelDemoText = new System.Windows.Forms.Label();
            this.buttonPurchase = new System.Windows.Forms.Button();
            this.groupBoxRegister = new System.Windows.Forms.GroupBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.labelRegisterResult = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHeading
            // 
            this.labelHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelHeading.Location = new System.Drawing.Point(20, 15);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(560, 28);
            this.labelHeading.Text = "Demo copy";
            // 
            // labelDemoText
            // 
            this.labelDemoText.Location = new System.Drawing.Point(20, 50);
            this.labelDemoText.Name = "labelDemoText";
            this.labelDemoText.Size = new System.Drawing.Size(560, 55);
            this.labelDemoText.Text = "This is the demo copy. It finds the songs deleted from your iPod and lets you preview them, but it cannot recover them until it is purchased. Click Purchase to buy it, then enter the e-mail address and registration code you receive below.";
            // 
            // buttonPurchase
            // 
            this.buttonPurchase.Location = new System.Drawing.Point(20, 110);
            this.buttonPurchase.Name = "buttonPurchase";
            this.buttonPurchase.Size = new System.Drawing.Size(100, 28);
            this.buttonPurchase.Text = "Purchase";
            this.buttonPurchase.UseVisualStyleBackColor = true;
            this.buttonPurchase.Click += new System.EventHandler(this.buttonPurchase_Click);
            // 
            // groupBoxRegister
            // 
            this.groupBoxRegister.Controls.Add(this.labelEmail);
            this.groupBoxRegister.Controls.Add(this.textBoxEmail);
            this.groupBoxRegister.Controls.Add(this.labelCode);
            this.groupBoxRegister.Controls.Add(this.textBoxCode);
            this.groupBoxRegister.Controls.Add(this.buttonRegister);
            this.groupBoxRegister.Controls.Add(this.labelRegisterResult);
            this.groupBoxRegister.Location = new System.Drawing.Point(20, 155);
            this.groupBoxRegister.Name = "groupBoxRegister";
            this.groupBoxRegister.Size = new System.Drawing.Size(560, 130);
            this.groupBoxRegister.Text = "Register";
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(15, 28);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(110, 20);
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(130, 25);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 20);
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(15, 58);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(110, 20);
            this.labelCode.Text = "Registration code:";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(130, 55);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(300, 20);
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(445, 53);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(100, 25);
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // labelRegisterResult
            // 
            this.labelRegisterResult.ForeColor = System.Drawing.Color.Red;
            this.labelRegisterResult.Location = new System.Drawing.Point(15, 92);
            this.labelRegisterResult.Name = "labelRegisterResult";
            this.labelRegisterResult.Size = new System.Drawing.Size(530, 25);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(480, 300);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 28);
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // DemoPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelHeading);
            this.Controls.Add(this.labelDemoText);
            this.Controls.Add(this.buttonPurchase);
            this.Controls.Add(this.groupBoxRegister);
            this.Controls.Add(this.buttonClose);
            this.Name = "DemoPane";
            this.Size = new System.Drawing.Size(600, 345);
            this.groupBoxRegister.ResumeLayout(false);
            this.groupBoxRegister.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelDemoText;
        private System.Windows.Forms.Button buttonPurchase;
        private System.Windows.Forms.GroupBox groupBoxRegister;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Label labelRegisterResult;
        private System.Windows.Forms.Button buttonClose;
    }
}

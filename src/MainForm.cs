/*
 * Main window. A tool strip has five command buttons, Calculate, Copy Details, Copy Subnets, Reset
 * and Print, whose clicks are raised again as events of the form, and three view buttons. The
 * three calculator controls are stacked in one panel. A click reaches every subscriber, so
 * ShowCalculator picks the one that answers by setting IsActiveForm on exactly one of them, and
 * keeps Visible and the checked view button in step with that flag. InitializeComponent must run
 * before ShowCalculator, since it creates all these controls.
 */
using System;
using System.Windows.Forms;

using SubnetCalculator.Controls;

namespace SubnetCalculator
{
    /// <summary>
    /// Each delegate has the same signature as EventHandler, so one method of that shape can handle
    /// any of the five events.
    /// </summary>
    public delegate void CalculateDelegate(object sender, EventArgs e);
    public delegate void CopyDetailsDelegate(object sender, EventArgs e);
    public delegate void CopySubnetsDelegate(object sender, EventArgs e);
    public delegate void ResetDelegate(object sender, EventArgs e);
    public delegate void PrintDelegate(object sender, EventArgs e);

    /// <summary>
    /// Hosts the three calculators, one shown at a time, and the tool strip whose commands they
    /// subscribe to. Each calculator sits in panelCalculators, so its Parent.Parent is this form,
    /// and acts on a command only while its IsActiveForm is true.
    /// </summary>
    public class MainForm : Form
    {
        #region Fields...

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCalculate;
        private System.Windows.Forms.ToolStripButton btnCopyDetails;
        private System.Windows.Forms.ToolStripButton btnCopySubnets;
        private System.Windows.Forms.ToolStripButton btnReset;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSubnetAddress;
        private System.Windows.Forms.ToolStripButton btnClassfulSubnet;
        private System.Windows.Forms.ToolStripButton btnCIDR;
        private System.Windows.Forms.Panel panelCalculators;
        private SubnetAddressUserControl subnetAddressUserControl;
        private ClassfulSubnetUserControl classfulSubnetUserControl;
        private CIDRUserControl cidrUserControl;

        #endregion

        #region Events...

        /// <summary>
        /// Each event is null until something subscribes, so the click handlers check for null
        /// before raising it.
        /// </summary>
        public event CalculateDelegate CalculateClick;
        public event CopyDetailsDelegate CopyDetailsClick;
        public event CopySubnetsDelegate CopySubnetsClick;
        public event ResetDelegate ResetClick;
        public event PrintDelegate PrintClick;

        #endregion

        #region Constructor...

        public MainForm()
        {
            InitializeComponent();

            // Uses the controls InitializeComponent just created. The Subnet Address calculator
            // starts out as the shown and active one.
            ShowCalculator(btnSubnetAddress);
        }

        #endregion

        #region Event Handlers...

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing. The check keeps the code from invoking a
            // null delegate.
            if (CalculateClick != null)
            {
                // The form, not the clicked button, is passed as sender, so handlers always
                // receive the MainForm.
                CalculateClick(this, e);
            }
        }

        private void btnCopyDetails_Click(object sender, EventArgs e)
        {
            if (CopyDetailsClick != null)
            {
                CopyDetailsClick(this, e);
            }
        }

        private void btnCopySubnets_Click(object sender, EventArgs e)
        {
            if (CopySubnetsClick != null)
            {
                CopySubnetsClick(this, e);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (ResetClick != null)
            {
                ResetClick(this, e);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (PrintClick != null)
            {
                PrintClick(this, e);
            }
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            // The three view buttons share this handler, so sender is one of them. ShowCalculator
            // compares it by reference.
            ShowCalculator((ToolStripButton)sender);
        }

        #endregion

        #region Methods...

        #region ShowCalculator
        /// <summary>
        /// Shows the calculator of the chosen button and makes it the one the tool strip acts on;
        /// the others are hidden and stop answering.
        /// </summary>
        private void ShowCalculator(ToolStripButton button)
        {
            // Exactly one flag is true when button is one of the three view buttons. Visible and
            // Checked are then copied from these flags, so all three stay consistent. For example,
            // clicking btnCIDR makes cidrUserControl active, visible and checked, and turns the
            // other two off.
            subnetAddressUserControl.IsActiveForm = button == btnSubnetAddress;
            classfulSubnetUserControl.IsActiveForm = button == btnClassfulSubnet;
            cidrUserControl.IsActiveForm = button == btnCIDR;

            subnetAddressUserControl.Visible = subnetAddressUserControl.IsActiveForm;
            classfulSubnetUserControl.Visible = classfulSubnetUserControl.IsActiveForm;
            cidrUserControl.Visible = cidrUserControl.IsActiveForm;

            btnSubnetAddress.Checked = subnetAddressUserControl.IsActiveForm;
            btnClassfulSubnet.Checked = classfulSubnetUserControl.IsActiveForm;
            btnCIDR.Checked = cidrUserControl.IsActiveForm;
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code...

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three calculators fill the same panel and overlap, so only the Visible flag that
        /// ShowCalculator sets decides which one is seen.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCalculate = new System.Windows.Forms.ToolStripButton();
            this.btnCopyDetails = new System.Windows.Forms.ToolStripButton();
            this.btnCopySubnets = new System.Windows.Forms.ToolStripButton();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSubnetAddress = new System.Windows.Forms.ToolStripButton();
            this.btnClassfulSubnet = new System.Windows.Forms.ToolStripButton();
            this.btnCIDR = new System.Windows.Forms.ToolStripButton();
            this.panelCalculators = new System.Windows.Forms.Panel();
            this.subnetAddressUserControl = new SubnetCalculator.Controls.SubnetAddressUserControl();
            this.classfulSubnetUserControl = new SubnetCalculator.Controls.ClassfulSubnetUserControl();
            this.cidrUserControl = new SubnetCalculator.Controls.CIDRUserControl();
            this.toolStrip1.SuspendLayout();
            this.panelCalculators.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCalculate,
            this.btnCopyDetails,
            this.btnCopySubnets,
            this.btnReset,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnSubnetAddress,
            this.btnClassfulSubnet,
            this.btnCIDR});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnCopyDetails
            // 
            this.btnCopyDetails.Name = "btnCopyDetails";
            this.btnCopyDetails.Text = "Copy Details";
            this.btnCopyDetails.Click += new System.EventHandler(this.btnCopyDetails_Click);
            // 
            // btnCopySubnets
            // 
            this.btnCopySubnets.Name = "btnCopySubnets";
            this.btnCopySubnets.Text = "Copy Subnets";
            this.btnCopySubnets.Click += new System.EventHandler(this.btnCopySubnets_Click);
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnSubnetAddress
            // 
            this.btnSubnetAddress.Name = "btnSubnetAddress";
            this.btnSubnetAddress.Text = "Subnet Address";
            this.btnSubnetAddress.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // btnClassfulSubnet
            // 
            this.btnClassfulSubnet.Name = "btnClassfulSubnet";
            this.btnClassfulSubnet.Text = "Classful Subnet";
            this.btnClassfulSubnet.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // btnCIDR
            // 
            this.btnCIDR.Name = "btnCIDR";
            this.btnCIDR.Text = "CIDR";
            this.btnCIDR.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // panelCalculators
            // 
            // Each calculator is added before it is docked, since its Resize handler reads Parent.
            this.panelCalculators.Controls.Add(this.subnetAddressUserControl);
            this.panelCalculators.Controls.Add(this.classfulSubnetUserControl);
            this.panelCalculators.Controls.Add(this.cidrUserControl);
            this.panelCalculators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCalculators.Name = "panelCalculators";
            this.panelCalculators.TabIndex = 1;
            // 
            // subnetAddressUserControl
            // 
            this.subnetAddressUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subnetAddressUserControl.Name = "subnetAddressUserControl";
            this.subnetAddressUserControl.TabIndex = 0;
            // 
            // classfulSubnetUserControl
            // 
            this.classfulSubnetUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classfulSubnetUserControl.Name = "classfulSubnetUserControl";
            this.classfulSubnetUserControl.TabIndex = 1;
            // 
            // cidrUserControl
            // 
            this.cidrUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cidrUserControl.Name = "cidrUserControl";
            this.cidrUserControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.panelCalculators);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForm";
            this.Text = "Subnet Calculator";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelCalculators.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Lets the user enter an IPv4 address and subnet mask, and lists every address in that subnet in a
 * grid with one row per address showing its mask, a note, and its binary and hex forms. Labels
 * show the network address, broadcast address, host range and address class. The control has no
 * buttons of its own: on Load it subscribes to the Calculate, Copy Details, Copy Subnets, Reset
 * and Print events of the MainForm two parents up, and each handler does nothing unless
 * IsActiveForm is true. Calculate validates the input, builds a new table with GenerateAddresses,
 * binds it and fills the class label. Copy Details, Copy Subnets and Print later read the labels
 * and the bound table, so they show whatever the last Calculate or Reset left there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using SubnetCalculator.Classes;
using SubnetCalculator.DataSets;

namespace SubnetCalculator.Controls
{
    public class SubnetAddressUserControl : XtraUserControl
    {
        #region Fields...

        /// <summary>
        /// Gate checked first by every MainForm event handler here; while false, Calculate, Copy,
        /// Reset and Print events raised by the form are ignored by this control.
        /// </summary>
        private bool _isActiveForm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResults;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.ComboBoxEdit ddlSubnetMask;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit tbIPAddress;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// These four value labels are written by GenerateAddresses and DisplayClassInfo, cleared
        /// by ResetFields, and read back by CreateDetails, so they carry the last result between
        /// calls.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressClass;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressValue;
        private DevExpress.XtraEditors.LabelControl lblValidHostRangeValue;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddressValue;
        private DevExpress.XtraEditors.LabelControl lblValidHostRange;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddress;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddress;

        #endregion

        #region Properties...

        public bool IsActiveForm
        {
            get { return _isActiveForm; }
            set { _isActiveForm = value; }
        }

        #endregion

        #region Constructor...

        /// <summary>
        /// Only Load and Resize are wired here, because the MainForm subscriptions need
        /// this.Parent.Parent, which is not set until the control has been placed on the form.
        /// </summary>
        public SubnetAddressUserControl()
        {
            InitializeComponent();

            this.Load += new EventHandler(SubnetAddressUserControl_Load);
            this.Resize += new EventHandler(SubnetAddressUserControl_Resize);
        }

        #endregion

        #region Event Handlers...

        #region SubnetAddressUserControl_Load

        /// <summary>
        /// Runs the mask list fill and the reset before subscribing, so the designer placeholder
        /// texts such as "xxx.xxx.xxx.xxx" are cleared before any form event can arrive. The
        /// grandparent must be a MainForm or the casts throw InvalidCastException.
        /// </summary>
        private void SubnetAddressUserControl_Load(object sender, EventArgs e)
        {
            FillSubnetMasks();
            ResetFields();

            ((MainForm)this.Parent.Parent).CalculateClick += new CalculateDelegate(SubnetAddressUserControl_CalculateClick);
            ((MainForm)this.Parent.Parent).CopyDetailsClick += new CopyDetailsDelegate(SubnetAddressUserControl_CopyDetailsClick);
            ((MainForm)this.Parent.Parent).CopySubnetsClick += new CopySubnetsDelegate(SubnetAddressUserControl_CopySubnetsClick);
            ((MainForm)this.Parent.Parent).ResetClick += new ResetDelegate(SubnetAddressUserControl_ResetClick);
            ((MainForm)this.Parent.Parent).PrintClick += new PrintDelegate(SubnetAddressUserControl_PrintClick);
        }

        #endregion

        #region SubnetAddressUserControl_PrintClick...

        /// <summary>
        /// Hands the bound table to the report as is; before any Calculate that produced a table,
        /// or after Reset, gcResults.DataSource is null and so is the table passed.
        /// </summary>
        private void SubnetAddressUserControl_PrintClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            Reports.SubnetAddressReport dataReport = new SubnetCalculator.Reports.SubnetAddressReport();
            dataReport.SubnetAddressDataTable = (SubnetAddressDataSet.SubnetAddressDataTableDataTable)gcResults.DataSource;
            dataReport.Details = CreateDetails();
            dataReport.ShowPreview();
        }

        #endregion

        #region SubnetAddressUserControl_CalculateClick...

        /// <summary>
        /// Checks run in order: IP format, mask format, then mask contiguity, and the first failure
        /// shows a warning, focuses the offending editor and stops.
        /// </summary>
        private void SubnetAddressUserControl_CalculateClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            if (!Validation.ValidSubnetAddress(tbIPAddress.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid IP Address", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIPAddress.Focus();
                return;
            }

            if (!Validation.ValidSubnetAddress(ddlSubnetMask.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid Subnet Mask", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ddlSubnetMask.Focus();
                return;
            }

            if (!Validation.ContiguousIpSubnetMask(ddlSubnetMask.Text.Trim()))
            {
                MessageBox.Show("Please enter a contiguous Subnet Mask", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ddlSubnetMask.Focus();
                return;
            }

            // GenerateAddresses returns null when the user declines the large-list prompt; the
            // grid then keeps its previous table, but the class label below is still refreshed
            // from the current IP text.
            SubnetAddressDataSet.SubnetAddressDataTableDataTable subnetAddresses = GenerateAddresses();
            if (subnetAddresses != null)
            {
                gcResults.DataSource = subnetAddresses;
            }

            DisplayClassInfo();
        }

        #endregion

        #region SubnetAddressUserControl_CopyDetailsClick...

        private void SubnetAddressUserControl_CopyDetailsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            CopyDetails();
        }

        #endregion

        #region SubnetAddressUserControl_CopySubnetsClick...

        private void SubnetAddressUserControl_CopySubnetsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            CopySubnets();
        }

        #endregion

        #region SubnetAddressUserControl_ResetClick...

        private void SubnetAddressUserControl_ResetClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            ResetFields();
        }

        #endregion

        #region SubnetAddressUserControl_Resize...

        void SubnetAddressUserControl_Resize(object sender, EventArgs e)
        {
            // Sizes the grid panel from the parent's size, not this control's, leaving a 30 pixel
            // width margin and a 155 pixel height margin.
            panel1.Width = this.Parent.Width - 30;
            panel1.Height = this.Parent.Height - 155;
        }

        #endregion

        #endregion

        #region Methods...

        #region FillSubnetMasks
        private void FillSubnetMasks()
        {
            ddlSubnetMask.Properties.Items.Add("255.255.0.0");
            ddlSubnetMask.Properties.Items.Add("255.255.128.0");
            ddlSubnetMask.Properties.Items.Add("255.255.192.0");
            ddlSubnetMask.Properties.Items.Add("255.255.224.0");
            ddlSubnetMask.Properties.Items.Add("255.255.240.0");
            ddlSubnetMask.Properties.Items.Add("255.255.248.0");
            ddlSubnetMask.Properties.Items.Add("255.255.252.0");
            ddlSubnetMask.Properties.Items.Add("255.255.254.0");

            ddlSubnetMask.Properties.Items.Add("255.255.255.0");
            ddlSubnetMask.Properties.Items.Add("255.255.255.128");
            ddlSubnetMask.Properties.Items.Add("255.255.255.192");
            ddlSubnetMask.Properties.Items.Add("255.255.255.224");
            ddlSubnetMask.Properties.Items.Add("255.255.255.240");
            ddlSubnetMask.Properties.Items.Add("255.255.255.248");
            ddlSubnetMask.Properties.Items.Add("255.255.255.252");
            ddlSubnetMask.Properties.Items.Add("255.255.255.254");
            ddlSubnetMask.Properties.Items.Add("255.255.255.255");
        }
        #endregion

        #region GenerateAddresses
        private SubnetAddressDataSet.SubnetAddressDataTableDataTable GenerateAddresses()
        {
            // generate addresses
            string subnetMask = ddlSubnetMask.Text.Trim();
            // The loops below treat each inverted octet as how many values past the masked base
            // that octet may take, so for a mask octet of 192 they expect an inverted octet of 63.
            string subnetMaskInverted = Conversions.InvertIpAddress(subnetMask);

            #region Get Subnet Address and Mask...
            // split into octets
            string[] ipAddressSplit = tbIPAddress.Text.Split('.');
            int ipAddressOctet1 = Convert.ToInt32(ipAddressSplit[0]);
            int ipAddressOctet2 = Convert.ToInt32(ipAddressSplit[1]);
            int ipAddressOctet3 = Convert.ToInt32(ipAddressSplit[2]);
            int ipAddressOctet4 = Convert.ToInt32(ipAddressSplit[3]);

            string[] subnetMaskSplit = subnetMask.Split('.');
            int subnetMaskOctet1 = Convert.ToInt32(subnetMaskSplit[0]);
            int subnetMaskOctet2 = Convert.ToInt32(subnetMaskSplit[1]);
            int subnetMaskOctet3 = Convert.ToInt32(subnetMaskSplit[2]);
            int subnetMaskOctet4 = Convert.ToInt32(subnetMaskSplit[3]);

            string[] subnetMaskInvertedSplit = subnetMaskInverted.Split('.');
            int subnetMaskInvertedOctet1 = Convert.ToInt32(subnetMaskInvertedSplit[0]);
            int subnetMaskInvertedOctet2 = Convert.ToInt32(subnetMaskInvertedSplit[1]);
            int subnetMaskInvertedOctet3 = Convert.ToInt32(subnetMaskInvertedSplit[2]);
            int subnetMaskInvertedOctet4 = Convert.ToInt32(subnetMaskInvertedSplit[3]);
            #endregion

            string startIp = string.Empty;
            string endIp = string.Empty;

            // The prompt counts subnetHosts + 1 addresses. The row tagging below relies on
            // subnetHosts being the index of the broadcast row minus one.
            long subnetHosts = Conversions.GetSubnetHosts(subnetMaskInverted);
            if (subnetHosts > 10000)
            {
                if (MessageBox.Show((subnetHosts + 1).ToString() + " addresses will be generated.\nIs it OK to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // Declining returns before the labels are cleared, so the previous results
                    // stay on screen.
                    return null;
                }
            }
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";
 
            // generate list
            SubnetAddressDataSet.SubnetAddressDataTableDataTable subnetAddresses = new SubnetAddressDataSet.SubnetAddressDataTableDataTable();
            for (int firstOctet = ipAddressOctet1 & subnetMaskOctet1; firstOctet <= (ipAddressOctet1 & subnetMaskOctet1) + subnetMaskInvertedOctet1; firstOctet++)
            {
                for (int secondOctet = ipAddressOctet2 & subnetMaskOctet2; secondOctet <= (ipAddressOctet2 & subnetMaskOctet2) + subnetMaskInvertedOctet2; secondOctet++)
                {
                    for (int thirdOctet = ipAddressOctet3 & subnetMaskOctet3; thirdOctet <= (ipAddressOctet3 & subnetMaskOctet3) + subnetMaskInvertedOctet3; thirdOctet++)
                    {
                        for (int fourthOctet = ipAddressOctet4 & subnetMaskOctet4; fourthOctet <= (ipAddressOctet4 & subnetMaskOctet4) + subnetMaskInvertedOctet4; fourthOctet++)
                        {
                            #region New Row...
                            SubnetAddressDataSet.SubnetAddressDataTableRow newRow = (SubnetAddressDataSet.SubnetAddressDataTableRow)subnetAddresses.NewRow();
                            newRow.IpAddress = firstOctet.ToString() + "." + secondOctet.ToString() + "." + thirdOctet.ToString() + "." + fourthOctet.ToString();
                            newRow.Mask = subnetMask;

                            // Rows.Count is read before this row is added, so it is the new row's
                            // index. The first usable address is the row at index 1, the one after
                            // the subnet address.
                            if (string.IsNullOrEmpty(startIp) && subnetAddresses.Rows.Count > 0)
                            {
                                startIp = newRow.IpAddress;
                            }
                            // endIp moves forward on every row except index 0 and the broadcast
                            // index subnetHosts + 1, so it ends on the last address before
                            // broadcast. With a single-row /32, neither startIp nor endIp is ever
                            // set and the range label reads " - ".
                            if (subnetAddresses.Rows.Count > 0 && subnetAddresses.Rows.Count - 1 != subnetHosts)
                            {
                                endIp = newRow.IpAddress;
                            }

                            // Index 0 is the masked base address. It is noted as the subnet
                            // address, or as a single host when the mask is all ones, and it sets
                            // the network label.
                            if (subnetAddresses.Rows.Count == 0)
                            {
                                if (ddlSubnetMask.Text == "255.255.255.255")
                                {
                                    newRow.Notes = "Single host address";
                                }
                                else
                                {
                                    newRow.Notes = "Subnet Address";
                                }

                                lblNetworkAddressValue.Text = newRow.IpAddress;
                            }
                            else if (subnetAddresses.Rows.Count - 1 == subnetHosts)
                            {
                                newRow.Notes = "Broadcast Address";
                                lblBroadcastAddressValue.Text = newRow.IpAddress;
                            }
                            else
                            {
                                newRow.Notes = "";
                            }

                            newRow.Binary = Conversions.IpAddressToBinary(newRow.IpAddress, false);
                            newRow.Hex = Conversions.IpAddressToHex(newRow.IpAddress);

                            subnetAddresses.Rows.Add(newRow);
                            #endregion
                        }
                    }
                }
            }

            // Written after the loop because startIp and endIp are only final once every row has
            // been seen.
            lblValidHostRangeValue.Text = startIp + " - " + endIp;

            return subnetAddresses;
        }
        #endregion

        #region ResetFields
        /// <summary>
        /// Clears both inputs, all result labels and the grid binding, then puts focus back on the
        /// IP box; it is also used on Load to replace the designer's placeholder label text.
        /// </summary>
        private void ResetFields()
        {
            tbIPAddress.Text = "";
            ddlSubnetMask.Text = "";
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";
            gcResults.DataSource = null;
            tbIPAddress.Focus();
        }
        #endregion

        #region DisplayClassInfo
        private void DisplayClassInfo()
        {
            string[] ipSplit = tbIPAddress.Text.Split('.');
            int ipAddressFirstOctet = Convert.ToInt32(ipSplit[0]);
            int ipAddressSecondOctet = Convert.ToInt32(ipSplit[1]);

            lblNetworkAddressClass.Text = "";

            string networkClass = string.Empty;
            bool isPrivate = false;
            bool isLoopBack = false;
            bool isAPIPA = false;

            if (0 <= ipAddressFirstOctet && ipAddressFirstOctet <= 127)
            {
                networkClass = "A";
                if (ipAddressFirstOctet == 10)
                {
                    isPrivate = true;
                }
                else if (ipAddressFirstOctet == 127)
                {
                    isLoopBack = true;
                }
            }
            else if (128 <= ipAddressFirstOctet && ipAddressFirstOctet <= 191)
            {
                networkClass = "B";
                if (ipAddressFirstOctet == 172 && ipAddressSecondOctet >= 16 && ipAddressSecondOctet <= 31)
                {
                    isPrivate = true;
                }
                else if (ipAddressFirstOctet == 169 && ipAddressSecondOctet == 254)
                {
                    isAPIPA = true;
                }
            }
            else if (192 <= ipAddressFirstOctet && ipAddressFirstOctet <= 223)
            {
                networkClass = "C";
                if (ipAddressFirstOctet == 192 && ipAddressSecondOctet == 168)
                {
                    isPrivate = true;
                }
            }

            if (!string.IsNullOrEmpty(networkClass))
            {
                lblNetworkAddressClass.Text = "Class " + networkClass + (isPrivate ? " (Private)" : "") + (isLoopBack ? " (Loopback)" : "") + (isAPIPA ? " (APIPA)" : "");
            }
        }
        #endregion

        #region CopySubnets
        /// <summary>
        /// Builds tab-separated text with one header line of column captions, then one line per
        /// grid row in view order; every field, including the last on a line, is followed by a tab.
        /// With no rows bound, only the header line is copied.
        /// </summary>
        private void CopySubnets()
        {
            string subnetString = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn selCol in gvResults.Columns)
            {
                subnetString += selCol.Caption + "\t";
            }

            for (int rowIdx = 0; rowIdx <= gvResults.RowCount - 1; rowIdx++)
            {
                subnetString += Environment.NewLine;

                for (int colIdx = 0; colIdx <= gvResults.Columns.Count - 1; colIdx++)
                {
                    // Values come from the underlying DataRow by position colIdx, so they line up
                    // with the captions only while the grid's column order matches the data
                    // table's column order. Grouping is turned off in the designer, so row handles
                    // 0 to RowCount - 1 are all data rows.
                    subnetString += gvResults.GetDataRow(rowIdx)[colIdx].ToString() + "\t";
                }
            }

            Clipboard.SetText(subnetString);
        }
        #endregion

        #region CopyDetails
        private void CopyDetails()
        {
            Clipboard.SetText(CreateDetails());
        }
        #endregion

        #region CreateDetails
        /// <summary>
        /// Builds the details text for Copy Details and the header of the printed report from the
        /// current labels and the mask, so it shows whatever the last Calculate or Reset left there.
        /// </summary>
        private string CreateDetails()
        {
            string details = string.Empty;

            details += "Subnet Address   : " + lblNetworkAddressValue.Text + Environment.NewLine;
            details += "Subnet Mask      : " + ddlSubnetMask.Text + Environment.NewLine;
            details += "Address Class    : " + lblNetworkAddressClass.Text + Environment.NewLine;

            // After Reset the mask is empty and the count is written as 0. That branch adds no
            // trailing line break, unlike the computed one.
            if (ddlSubnetMask.Text != "")
            {
                details += "Usable Addresses : " + Conversions.GetSubnetHosts(Conversions.InvertIpAddress(ddlSubnetMask.Text)).ToString() + Environment.NewLine;
            }
            else
            {
                details += "Usable Addresses : 0";
            }

            return details;
        }
        #endregion

        #endregion

        #region Component Designer generated code...

        /// <summary>
        /// Disposes the designer container, when one exists, before the base control disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls. The IP editor's regex mask limits typing to
        /// four groups of one to three digits, while octet range checks are left to Calculate's
        /// validation. The grid columns bind to the table fields IpAddress, Mask, Notes, Binary and
        /// Hex, and their captions are the header line CopySubnets writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcResults = new DevExpress.XtraGrid.GridControl();
            this.gvResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ddlSubnetMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tbIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressClass = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidHostRangeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidHostRange = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddress = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIPAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcResults);
            this.panel1.Location = new System.Drawing.Point(15, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 230);
            this.panel1.TabIndex = 54;
            // 
            // gcResults
            // 
            this.gcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResults.Location = new System.Drawing.Point(0, 0);
            this.gcResults.MainView = this.gvResults;
            this.gcResults.Name = "gcResults";
            this.gcResults.Size = new System.Drawing.Size(736, 230);
            this.gcResults.TabIndex = 3;
            this.gcResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResults});
            // 
            // gvResults
            // 
            this.gvResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12});
            this.gvResults.GridControl = this.gcResults;
            this.gvResults.Name = "gvResults";
            this.gvResults.OptionsCustomization.AllowGroup = false;
            this.gvResults.OptionsView.ColumnAutoWidth = false;
            this.gvResults.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "IP";
            this.gridColumn6.FieldName = "IpAddress";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 95;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Mask";
            this.gridColumn7.FieldName = "Mask";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 95;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Notes";
            this.gridColumn8.FieldName = "Notes";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 210;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Binary";
            this.gridColumn11.FieldName = "Binary";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 235;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Hex";
            this.gridColumn12.FieldName = "Hex";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 80;
            // 
            // ddlSubnetMask
            // 
            this.ddlSubnetMask.Location = new System.Drawing.Point(82, 42);
            this.ddlSubnetMask.Name = "ddlSubnetMask";
            this.ddlSubnetMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlSubnetMask.Size = new System.Drawing.Size(150, 20);
            this.ddlSubnetMask.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 45);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "Subnet Mask";
            // 
            // tbIPAddress
            // 
            this.tbIPAddress.Location = new System.Drawing.Point(82, 12);
            this.tbIPAddress.Name = "tbIPAddress";
            this.tbIPAddress.Properties.Mask.EditMask = "\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?";
            this.tbIPAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbIPAddress.Properties.Mask.ShowPlaceHolders = false;
            this.tbIPAddress.Size = new System.Drawing.Size(150, 20);
            this.tbIPAddress.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(15, 17);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 13);
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "IP Address";
            // 
            // lblNetworkAddressClass
            // 
            this.lblNetworkAddressClass.Location = new System.Drawing.Point(630, 17);
            this.lblNetworkAddressClass.Name = "lblNetworkAddressClass";
            this.lblNetworkAddressClass.Size = new System.Drawing.Size(80, 13);
            this.lblNetworkAddressClass.TabIndex = 68;
            this.lblNetworkAddressClass.Text = "Class A (Private)";
            // 
            // lblNetworkAddressValue
            // 
            this.lblNetworkAddressValue.Location = new System.Drawing.Point(533, 17);
            this.lblNetworkAddressValue.Name = "lblNetworkAddressValue";
            this.lblNetworkAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblNetworkAddressValue.TabIndex = 67;
            this.lblNetworkAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblValidHostRangeValue
            // 
            this.lblValidHostRangeValue.Location = new System.Drawing.Point(533, 75);
            this.lblValidHostRangeValue.Name = "lblValidHostRangeValue";
            this.lblValidHostRangeValue.Size = new System.Drawing.Size(84, 13);
            this.lblValidHostRangeValue.TabIndex = 66;
            this.lblValidHostRangeValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblBroadcastAddressValue
            // 
            this.lblBroadcastAddressValue.Location = new System.Drawing.Point(533, 45);
            this.lblBroadcastAddressValue.Name = "lblBroadcastAddressValue";
            this.lblBroadcastAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblBroadcastAddressValue.TabIndex = 65;
            this.lblBroadcastAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblValidHostRange
            // 
            this.lblValidHostRange.Location = new System.Drawing.Point(433, 75);
            this.lblValidHostRange.Name = "lblValidHostRange";
            this.lblValidHostRange.Size = new System.Drawing.Size(85, 13);
            this.lblValidHostRange.TabIndex = 64;
            this.lblValidHostRange.Text = "Valid Host Range:";
            // 
            // lblBroadcastAddress
            // 
            this.lblBroadcastAddress.Location = new System.Drawing.Point(433, 45);
            this.lblBroadcastAddress.Name = "lblBroadcastAddress";
            this.lblBroadcastAddress.Size = new System.Drawing.Size(94, 13);
            this.lblBroadcastAddress.TabIndex = 63;
            this.lblBroadcastAddress.Text = "Broadcast Address:";
            // 
            // lblNetworkAddress
            // 
            this.lblNetworkAddress.Location = new System.Drawing.Point(433, 17);
            this.lblNetworkAddress.Name = "lblNetworkAddress";
            this.lblNetworkAddress.Size = new System.Drawing.Size(86, 13);
            this.lblNetworkAddress.TabIndex = 62;
            this.lblNetworkAddress.Text = "Network Address:";
            // 
            // SubnetAddressUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNetworkAddressClass);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNetworkAddressValue);
            this.Controls.Add(this.ddlSubnetMask);
            this.Controls.Add(this.lblValidHostRangeValue);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lblBroadcastAddressValue);
            this.Controls.Add(this.tbIPAddress);
            this.Controls.Add(this.lblValidHostRange);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.lblBroadcastAddress);
            this.Controls.Add(this.lblNetworkAddress);
            this.Name = "SubnetAddressUserControl";
            this.Size = new System.Drawing.Size(787, 541);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIPAddress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

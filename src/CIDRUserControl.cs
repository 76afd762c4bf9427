/*
 * Interactive CIDR subnet calculator built as a DevExpress user control. The user types an address
 * block and picks values in linked drop-downs: CIDR mask or bits, subnet mask, mask bits, host
 * bits, number of subnets and hosts per subnet. Each selection handler works out the other fields
 * from its own value by writing their Text, and several of them rebuild the choice lists of the
 * fields that depend on it. The _isResetting flag makes every selection handler return at once
 * while ResetFields clears the editors. On Load the control subscribes to the Calculate, Copy,
 * Reset and Print events of the MainForm two parents up, and those handlers act only while
 * IsActiveForm is true. Calculate checks the inputs, asks GenerateAddresses for a typed table of
 * consecutive subnets to show in the grid, and fills the summary labels through DisplayClassInfo;
 * copy and print reuse that grid data and the text from CreateDetails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SubnetCalculator.DataSets;
using SubnetCalculator.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SubnetCalculator.Controls
{
    /// <summary>
    /// The controls hold all the calculator's state, so each handler reads its inputs from the Text
    /// of the other editors rather than from fields.
    /// </summary>
    public class CIDRUserControl : XtraUserControl
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container for components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose (disposing true) releases the designer container; the base
            // call runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion



        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblValidHostRange;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddress;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddress;
        private DevExpress.XtraEditors.ComboBoxEdit ddlHostsPerSubnet;
        private DevExpress.XtraEditors.ComboBoxEdit ddlNumberOfSubnets;
        private DevExpress.XtraEditors.ComboBoxEdit ddlCIDRMask;
        private DevExpress.XtraEditors.ComboBoxEdit ddlHostBits;
        private DevExpress.XtraEditors.ComboBoxEdit ddlCIDRBits;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit tbAddressBlock;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit ddlMaskBits;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ddlSubnetMask;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddressValue;
        private DevExpress.XtraEditors.LabelControl lblValidHostRangeValue;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressValue;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressClass;
        private DevExpress.XtraEditors.LabelControl lblSubnetBitMask;
        private DevExpress.XtraEditors.LabelControl lblAddressBlockBits;
        private DevExpress.XtraGrid.GridControl gcResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResults;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;



        /// <summary>
        /// Set from outside through IsActiveForm; the MainForm event handlers return at once while
        /// it is false.
        /// </summary>
        private bool _isActiveForm=false;
        /// <summary>
        /// True only inside ResetFields, so that handlers reached while the editors are being
        /// cleared return before they parse empty text.
        /// </summary>
        private bool _isResetting = false;


        /// <summary>
        /// Builds the layout and wires one SelectedIndexChanged handler per drop-down plus
        /// EditValueChanged on the address box. The grid column FieldNames (Subnet, Mask,
        /// InverseMask, SubnetSize, HostRange, Broadcast, Binary, Hex) must match the row
        /// properties filled in GenerateAddresses. The drop-downs use DisableTextEditor, so the
        /// user picks from their item lists instead of typing. The "xxx.xxx.xxx.xxx" and "/3" label
        /// texts are placeholders that ResetFields blanks at Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcResults = new DevExpress.XtraGrid.GridControl();
            this.gvResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblValidHostRange = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddress = new DevExpress.XtraEditors.LabelControl();
            this.ddlHostsPerSubnet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlNumberOfSubnets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlCIDRMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlHostBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlCIDRBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tbAddressBlock = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ddlMaskBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ddlSubnetMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidHostRangeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressClass = new DevExpress.XtraEditors.LabelControl();
            this.lblSubnetBitMask = new DevExpress.XtraEditors.LabelControl();
            this.lblAddressBlockBits = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostsPerSubnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlNumberOfSubnets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCIDRMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCIDRBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddressBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaskBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcResults);
            this.panel1.Location = new System.Drawing.Point(14, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 285);
            this.panel1.TabIndex = 54;
            // 
            // gcResults
            // 
            this.gcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResults.Location = new System.Drawing.Point(0, 0);
            this.gcResults.MainView = this.gvResults;
            this.gcResults.Name = "gcResults";
            this.gcResults.Size = new System.Drawing.Size(736, 285);
            this.gcResults.TabIndex = 9;
            this.gcResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResults});
            // 
            // gvResults
            // 
            this.gvResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn1,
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
            this.gridColumn6.Caption = "Subnet";
            this.gridColumn6.FieldName = "Subnet";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Mask";
            this.gridColumn7.FieldName = "Mask";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Inverse Mask";
            this.gridColumn8.FieldName = "InverseMask";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Subnet Size";
            this.gridColumn9.FieldName = "SubnetSize";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 85;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Host Range";
            this.gridColumn10.FieldName = "HostRange";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Broadcast";
            this.gridColumn1.FieldName = "Broadcast";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Binary";
            this.gridColumn11.FieldName = "Binary";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn11.Width = 240;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Hex";
            this.gridColumn12.FieldName = "Hex";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 90;
            // 
            // lblValidHostRange
            // 
            this.lblValidHostRange.Location = new System.Drawing.Point(433, 71);
            this.lblValidHostRange.Name = "lblValidHostRange";
            this.lblValidHostRange.Size = new System.Drawing.Size(85, 13);
            this.lblValidHostRange.TabIndex = 53;
            this.lblValidHostRange.Text = "Valid Host Range:";
            // 
            // lblBroadcastAddress
            // 
            this.lblBroadcastAddress.Location = new System.Drawing.Point(433, 41);
            this.lblBroadcastAddress.Name = "lblBroadcastAddress";
            this.lblBroadcastAddress.Size = new System.Drawing.Size(94, 13);
            this.lblBroadcastAddress.TabIndex = 52;
            this.lblBroadcastAddress.Text = "Broadcast Address:";
            // 
            // lblNetworkAddress
            // 
            this.lblNetworkAddress.Location = new System.Drawing.Point(433, 13);
            this.lblNetworkAddress.Name = "lblNetworkAddress";
            this.lblNetworkAddress.Size = new System.Drawing.Size(86, 13);
            this.lblNetworkAddress.TabIndex = 51;
            this.lblNetworkAddress.Text = "Network Address:";
            // 
            // ddlHostsPerSubnet
            // 
            this.ddlHostsPerSubnet.Location = new System.Drawing.Point(290, 132);
            this.ddlHostsPerSubnet.Name = "ddlHostsPerSubnet";
            this.ddlHostsPerSubnet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlHostsPerSubnet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlHostsPerSubnet.Size = new System.Drawing.Size(84, 20);
            this.ddlHostsPerSubnet.TabIndex = 8;
            this.ddlHostsPerSubnet.SelectedIndexChanged += new System.EventHandler(this.ddlHostsPerSubnet_SelectedIndexChanged);
            // 
            // ddlNumberOfSubnets
            // 
            this.ddlNumberOfSubnets.Location = new System.Drawing.Point(290, 100);
            this.ddlNumberOfSubnets.Name = "ddlNumberOfSubnets";
            this.ddlNumberOfSubnets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlNumberOfSubnets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlNumberOfSubnets.Size = new System.Drawing.Size(84, 20);
            this.ddlNumberOfSubnets.TabIndex = 6;
            this.ddlNumberOfSubnets.SelectedIndexChanged += new System.EventHandler(this.ddlNumberOfSubnets_SelectedIndexChanged);
            // 
            // ddlCIDRMask
            // 
            this.ddlCIDRMask.Location = new System.Drawing.Point(85, 38);
            this.ddlCIDRMask.Name = "ddlCIDRMask";
            this.ddlCIDRMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlCIDRMask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlCIDRMask.Size = new System.Drawing.Size(150, 20);
            this.ddlCIDRMask.TabIndex = 2;
            this.ddlCIDRMask.SelectedIndexChanged += new System.EventHandler(this.ddlCIDRMask_SelectedIndexChanged);
            // 
            // ddlHostBits
            // 
            this.ddlHostBits.Location = new System.Drawing.Point(85, 132);
            this.ddlHostBits.Name = "ddlHostBits";
            this.ddlHostBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlHostBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlHostBits.Size = new System.Drawing.Size(66, 20);
            this.ddlHostBits.TabIndex = 7;
            this.ddlHostBits.SelectedIndexChanged += new System.EventHandler(this.ddlHostBits_SelectedIndexChanged);
            // 
            // ddlCIDRBits
            // 
            this.ddlCIDRBits.Location = new System.Drawing.Point(308, 38);
            this.ddlCIDRBits.Name = "ddlCIDRBits";
            this.ddlCIDRBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlCIDRBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlCIDRBits.Size = new System.Drawing.Size(66, 20);
            this.ddlCIDRBits.TabIndex = 3;
            this.ddlCIDRBits.SelectedIndexChanged += new System.EventHandler(this.ddlCIDRBits_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 164);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "Subnet Bit Mask:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(192, 135);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(83, 13);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "Hosts per Subnet";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 41);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 13);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "CIDR Mask";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(272, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(30, 13);
            this.labelControl13.TabIndex = 41;
            this.labelControl13.Text = "or Bits";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 135);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(42, 13);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "Host Bits";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(192, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 13);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = "Number of Subnets";
            // 
            // tbAddressBlock
            // 
            this.tbAddressBlock.Location = new System.Drawing.Point(85, 10);
            this.tbAddressBlock.Name = "tbAddressBlock";
            this.tbAddressBlock.Properties.Mask.EditMask = "\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?";
            this.tbAddressBlock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbAddressBlock.Properties.Mask.ShowPlaceHolders = false;
            this.tbAddressBlock.Size = new System.Drawing.Size(150, 20);
            this.tbAddressBlock.TabIndex = 1;
            this.tbAddressBlock.EditValueChanged += new System.EventHandler(this.tbAddressBlock_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(66, 13);
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "Address Block";
            // 
            // ddlMaskBits
            // 
            this.ddlMaskBits.Location = new System.Drawing.Point(85, 100);
            this.ddlMaskBits.Name = "ddlMaskBits";
            this.ddlMaskBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlMaskBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlMaskBits.Size = new System.Drawing.Size(66, 20);
            this.ddlMaskBits.TabIndex = 5;
            this.ddlMaskBits.SelectedIndexChanged += new System.EventHandler(this.ddlMaskBits_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "Mask Bits";
            // 
            // ddlSubnetMask
            // 
            this.ddlSubnetMask.Location = new System.Drawing.Point(85, 68);
            this.ddlSubnetMask.Name = "ddlSubnetMask";
            this.ddlSubnetMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlSubnetMask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlSubnetMask.Size = new System.Drawing.Size(150, 20);
            this.ddlSubnetMask.TabIndex = 4;
            this.ddlSubnetMask.SelectedIndexChanged += new System.EventHandler(this.ddlSubnetMask_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "Subnet Mask";
            // 
            // lblBroadcastAddressValue
            // 
            this.lblBroadcastAddressValue.Location = new System.Drawing.Point(533, 41);
            this.lblBroadcastAddressValue.Name = "lblBroadcastAddressValue";
            this.lblBroadcastAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblBroadcastAddressValue.TabIndex = 58;
            this.lblBroadcastAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblValidHostRangeValue
            // 
            this.lblValidHostRangeValue.Location = new System.Drawing.Point(533, 71);
            this.lblValidHostRangeValue.Name = "lblValidHostRangeValue";
            this.lblValidHostRangeValue.Size = new System.Drawing.Size(84, 13);
            this.lblValidHostRangeValue.TabIndex = 59;
            this.lblValidHostRangeValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblNetworkAddressValue
            // 
            this.lblNetworkAddressValue.Location = new System.Drawing.Point(533, 13);
            this.lblNetworkAddressValue.Name = "lblNetworkAddressValue";
            this.lblNetworkAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblNetworkAddressValue.TabIndex = 60;
            this.lblNetworkAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblNetworkAddressClass
            // 
            this.lblNetworkAddressClass.Location = new System.Drawing.Point(630, 13);
            this.lblNetworkAddressClass.Name = "lblNetworkAddressClass";
            this.lblNetworkAddressClass.Size = new System.Drawing.Size(80, 13);
            this.lblNetworkAddressClass.TabIndex = 61;
            this.lblNetworkAddressClass.Text = "Class A (Private)";
            // 
            // lblSubnetBitMask
            // 
            this.lblSubnetBitMask.Location = new System.Drawing.Point(99, 164);
            this.lblSubnetBitMask.Name = "lblSubnetBitMask";
            this.lblSubnetBitMask.Size = new System.Drawing.Size(84, 13);
            this.lblSubnetBitMask.TabIndex = 62;
            this.lblSubnetBitMask.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblAddressBlockBits
            // 
            this.lblAddressBlockBits.Location = new System.Drawing.Point(241, 13);
            this.lblAddressBlockBits.Name = "lblAddressBlockBits";
            this.lblAddressBlockBits.Size = new System.Drawing.Size(10, 13);
            this.lblAddressBlockBits.TabIndex = 63;
            this.lblAddressBlockBits.Text = "/3";
            // 
            // CIDRUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAddressBlockBits);
            this.Controls.Add(this.lblSubnetBitMask);
            this.Controls.Add(this.lblNetworkAddressClass);
            this.Controls.Add(this.lblNetworkAddressValue);
            this.Controls.Add(this.lblValidHostRangeValue);
            this.Controls.Add(this.lblBroadcastAddressValue);
            this.Controls.Add(this.ddlSubnetMask);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ddlMaskBits);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblValidHostRange);
            this.Controls.Add(this.lblBroadcastAddress);
            this.Controls.Add(this.lblNetworkAddress);
            this.Controls.Add(this.ddlHostsPerSubnet);
            this.Controls.Add(this.ddlNumberOfSubnets);
            this.Controls.Add(this.ddlCIDRMask);
            this.Controls.Add(this.ddlHostBits);
            this.Controls.Add(this.ddlCIDRBits);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.tbAddressBlock);
            this.Controls.Add(this.labelControl16);
            this.Name = "CIDRUserControl";
            this.Size = new System.Drawing.Size(941, 579);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostsPerSubnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlNumberOfSubnets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCIDRMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlCIDRBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddressBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaskBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Lets the host mark which control instance should answer the shared MainForm buttons,
        /// because every instance subscribes to the same events in Load.
        /// </summary>
        public bool IsActiveForm
        {
            get { return this._isActiveForm; }
            set { this._isActiveForm = value; }
        }

        /// <summary>
        /// Load and Resize are hooked here because both handlers use Parent, which is not set yet
        /// while the constructor runs.
        /// </summary>
        public CIDRUserControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Load += new EventHandler(CIDRUserControl_Load);
            this.Resize += new EventHandler(CIDRUserControl_Resize);
        }

        #region Form Events
        /// <summary>
        /// Requires the control to sit two levels deep inside a MainForm: the Parent.Parent casts
        /// throw if the grandparent is null or of another type. The handlers are added each time
        /// Load runs.
        /// </summary>
        private void CIDRUserControl_Load(object sender, EventArgs e)
        {

            // ResetFields runs before the CIDR lists are filled; it leaves the ddlCIDRMask and
            // ddlCIDRBits item lists untouched, so those lists are built once here and stay
            // through later resets.
            ResetFields();

            CreateCIDRMaskAndBits();

            ((MainForm)this.Parent.Parent).CalculateClick +=new CalculateDelegate(CIDRUserControl_CalculateClick);
            ((MainForm)this.Parent.Parent).CopyDetailsClick+= new CopyDetailsDelegate(CIDRUserControl_CopyDetailsClick);
            ((MainForm)this.Parent.Parent).CopySubnetsClick += new CopySubnetsDelegate(CIDRUserControl_CopySubnetsClick);
            ((MainForm)this.Parent.Parent).ResetClick +=new ResetDelegate(CIDRUserControl_ResetClick);
            ((MainForm)this.Parent.Parent).PrintClick +=new PrintDelegate(CIDRUserControl_PrintClick);

        }

        /// <summary>
        /// Prints the grid's current table with the details text. Before any Calculate, or after a
        /// reset, the grid DataSource is null and the cast passes null on to the report.
        /// </summary>
        private void CIDRUserControl_PrintClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            Reports.CIDRSubnetReport theReport = new SubnetCalculator.Reports.CIDRSubnetReport();
            theReport.CIDRSubnetDataTable=(CIDRSubnetDataSet.CIDRSubnetDataTableDataTable)gcResults.DataSource;
            theReport.Details = CreateDetails();
            theReport.ShowPreview();
        }

        /// <summary>
        /// Checks run in order: address, then mask format, then mask contiguity. The first failure
        /// shows a warning, moves focus to the offending editor and stops, so the generation steps
        /// never run on bad input.
        /// </summary>
        private void CIDRUserControl_CalculateClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }

            if (!Validation.ValidSubnetAddress(tbAddressBlock.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid IP Address", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbAddressBlock.Focus();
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

            // GenerateAddresses returns null when the user declines the large-run prompt; the grid
            // then keeps whatever it showed before.
            CIDRSubnetDataSet.CIDRSubnetDataTableDataTable dtSubnets=GenerateAddresses();
            if (dtSubnets != null)
            {
                gcResults.DataSource = dtSubnets;
            }

            // Runs even when generation was cancelled, and clears and rewrites the summary labels
            // that GenerateAddresses may have set.
            DisplayClassInfo();

        }

        /// <summary>
        /// Copies the CreateDetails text; it is built from the current label and editor texts,
        /// nothing is recalculated.
        /// </summary>
        private void CIDRUserControl_CopyDetailsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }
            CopyDetails();
        }

        /// <summary>
        /// Copies the grid contents as tab-separated text via CopySubnets.
        /// </summary>
        private void CIDRUserControl_CopySubnetsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }
            CopySubnets();
        }

        /// <summary>
        /// Same reset as at Load; the CIDR mask and bits lists keep their items.
        /// </summary>
        private void CIDRUserControl_ResetClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
            {
                return;
            }
            this.ResetFields();
        }

        /// <summary>
        /// Keeps the results panel sized to the parent: for an 800 by 600 parent the panel becomes
        /// 770 by 365, leaving room for the 192-pixel input area above it. Parent must be set when
        /// Resize fires.
        /// </summary>
        private void CIDRUserControl_Resize(object sender, EventArgs e)
        {
            this.panel1.Width = this.Parent.Width - 30;
            this.panel1.Height = this.Parent.Height - 235;
        }

        /// <summary>
        /// Blanks the summary labels as soon as the address changes so values worked out for the
        /// previous address are not shown; the grid is left as it is until the next Calculate or
        /// reset.
        /// </summary>
        private void tbAddressBlock_EditValueChanged(object sender, EventArgs e)
        {
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";
        }


        #endregion

        /// <summary>
        /// Picking a CIDR mask sets the CIDR bits and copies the same mask into the subnet mask,
        /// then mirrors the bit count into the prefix label and mask bits.
        /// </summary>
        private void ddlCIDRMask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            if (ddlCIDRMask.Text == "")
            {
                return;
            }

            // GetMaskBits counts the prefix bits of the dotted mask; a result of 0 or less leaves
            // CIDR bits and subnet mask as they were.
            int nbits=Conversions.GetMaskBits(ddlCIDRMask.Text);
            if (nbits > 0)
            {
                ddlCIDRBits.Text = nbits.ToString();
                ddlSubnetMask.Text = ddlCIDRMask.Text;
            }

            // Runs even when nbits was not positive, in which case it reuses whatever CIDR bits
            // text was already there.
            lblAddressBlockBits.Text = "/" + ddlCIDRBits.Text;
            ddlMaskBits.Text = ddlCIDRBits.Text;

        }

        /// <summary>
        /// Turns a CIDR bit count into a dotted mask, refreshes the prefix label and the subnet
        /// mask choices, and fills the dependent fields if none have been chosen yet.
        /// </summary>
        private void ddlCIDRBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            if (ddlCIDRBits.Text == "")
            {
                return;
            }

            // Builds a string of bits ones, padded with zeros to 32 characters; 20 bits gives
            // twenty ones followed by twelve zeros.
            string subnetBits = string.Empty;
            for (int ii = 0; ii < Convert.ToInt32(ddlCIDRBits.Text); ii++)
            {
                subnetBits += "1";
            }
            subnetBits=subnetBits.PadRight(32, '0');

            // Each 8-character slice is parsed as base 2: for 20 bits the slices 11111111,
            // 11111111, 11110000 and 00000000 read as 255, 255, 240 and 0, giving 255.255.240.0.
            ddlCIDRMask.Text = Conversions.CreateIpAddress(Convert.ToInt32(Conversions.ToInteger(subnetBits.Substring(0, 8), 2)),
                                                            Convert.ToInt32(Conversions.ToInteger(subnetBits.Substring(8, 8), 2)),
                                                                Convert.ToInt32(Conversions.ToInteger(subnetBits.Substring(16, 8), 2)), 
                                                                    Convert.ToInt32(Conversions.ToInteger(subnetBits.Substring(24, 8), 2)));
            lblAddressBlockBits.Text = "/" + ddlCIDRBits.Text;

            // CreateSubnetMask clears and refills the subnet mask list but leaves its current Text
            // in place.
            CreateSubnetMask();

            // An empty hosts-per-subnet field is used as the sign that nothing has been worked out
            // yet; the subnet mask handler is then called directly, with null arguments, so every
            // dependent field and list gets filled.
            if (ddlHostsPerSubnet.Text == "")
            {
                ddlSubnetMask_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// The central recompute: from the chosen subnet mask it sets mask bits, host bits, hosts
        /// per subnet and number of subnets, then redraws the bit-mask label and the class labels,
        /// and rebuilds four drop-down lists. Its list is filled only by CreateSubnetMask, which
        /// runs from the CIDR bits handler, so ddlCIDRBits normally already holds a number; the
        /// list builders parse it and fail on empty text.
        /// </summary>
        private void ddlSubnetMask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            if (ddlSubnetMask.Text == "")
            {
                return;
            }

            // Mask bits and host bits are written before DisplaySubnetBitMask runs, because that
            // method reads both back from these editors.
            ddlMaskBits.Text = Conversions.GetMaskBits(ddlSubnetMask.Text).ToString();

            ddlHostBits.Text = Conversions.GetHostBits(ddlSubnetMask.Text).ToString();

            // Hosts come from the inverted mask. A result of 0 is shown as the "2 (RFC3021)" item
            // and -1 as "1"; these strings must match the ones CreateHostsPerSubnet adds and
            // ddlHostsPerSubnet_SelectedIndexChanged tests.
            long hosts= Conversions.GetSubnetHosts(Conversions.InvertIpAddress(ddlSubnetMask.Text));
            if (hosts == 0)
            {
                ddlHostsPerSubnet.Text = "2 (RFC3021)";
            }
            else if (hosts == -1)
            {
                ddlHostsPerSubnet.Text = "1";
            }
            else
            {
                ddlHostsPerSubnet.Text = hosts.ToString();
            }

            // The subnet count depends on both the chosen mask and the CIDR mask.
            ddlNumberOfSubnets.Text = Conversions.GetCIDRSubnets(ddlSubnetMask.Text, ddlCIDRMask.Text).ToString();

            // Also forces the subnet count to "1" when the mask adds no bits beyond the CIDR
            // prefix.
            DisplaySubnetBitMask();

            DisplayClassInfo();

            // The lists are rebuilt last, from the CIDR bits, after the texts above have been set.
            CreateMaskBits();
            CreateHostBits();
            CreateNumberOfSubnets();
            CreateHostsPerSubnet();
           
        }

        /// <summary>
        /// Turns a mask bit count into a dotted subnet mask; 26 bits gives
        /// 11111111.11111111.11111111.11000000, which reads as 255.255.255.192.
        /// </summary>
        private void ddlMaskBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            // Throws on empty or non-numeric text; ResetFields avoids reaching this through the
            // _isResetting guard.
            int maskBits = Convert.ToInt32(ddlMaskBits.Text);

            string subnetBits = string.Empty;
            string subnetMask = string.Empty;
            for (int ii = 0; ii < maskBits; ii++)
            {
                subnetBits += "1";
            }
            // Starting at Length - 1 appends one zero more than needed, so the string is 33
            // characters long; only the first 32 are read below. A count of 0 yields 33 zeros.
            for (int ii = subnetBits.Length - 1; ii < 32; ii++)
            {
                subnetBits += "0";
            }

            // Puts a dot after bit positions 7, 15 and 23 so Split yields four 8-bit groups.
            string formatedSubnetBits = string.Empty;
            for (int ii = 0; ii < 32; ii++)
            {
                switch (ii)
                {
                    case 7:
                    case 15:
                    case 23:
                        formatedSubnetBits += subnetBits.Substring(ii, 1) + ".";
                        break;

                    default:
                        formatedSubnetBits += subnetBits.Substring(ii, 1);
                        break;
                }
            }

            // Each group is parsed as binary and joined with dots; the trailing dot is removed on
            // the next line.
            foreach (string theBits in formatedSubnetBits.Split('.'))
            {
                subnetMask += Convert.ToString(Conversions.ToInteger(theBits, 2)) + ".";
            }
            ddlSubnetMask.Text = subnetMask.Substring(0, subnetMask.Length - 1);
        }

        /// <summary>
        /// Host bits and mask bits add up to 32: 6 host bits sets mask bits to 26.
        /// </summary>
        private void ddlHostBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            ddlMaskBits.Text = (32 - Convert.ToInt32(ddlHostBits.Text)).ToString();
        }

        /// <summary>
        /// Finds how many zero bits of the CIDR mask must become ones to give at least the
        /// requested number of subnets, and stores the total of one bits as the mask bits.
        /// </summary>
        private void ddlNumberOfSubnets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            string theBinary = string.Empty;
            // The CIDR mask in binary, with the dots removed, so there are 32 characters to scan.
            string theMask = Conversions.IpAddressToBinary(ddlCIDRMask.Text,false).Replace(".","");
            long subnets = 0;
            for (int ii = 0; ii < theMask.Length; ii++)
            {
                if (theMask.Substring(ii, 1) == "0" && Math.Pow(2, subnets) < Convert.ToInt64(ddlNumberOfSubnets.Text))
                {
                    theBinary += theMask.Substring(ii, 1).Replace("0", "1");
                    subnets++;
                }
                else
                {
                    theBinary += theMask.Substring(ii, 1);
                }
            }

            // Counting every 1 in the result gives the new prefix length, 26 in the example above.
            int bitCount = 0;
            for (int ii = 0; ii < theBinary.Length; ii++)
            {
                if (theBinary.Substring(ii, 1) == "1")
                {
                    bitCount++;
                }
            }
            // Only mask bits is written here; the subnet mask is then derived from it by the mask
            // bits handler.
            ddlMaskBits.Text = bitCount.ToString();
        }

        /// <summary>
        /// Maps a hosts-per-subnet choice to a bit count: "1" means 32 mask bits, "2 (RFC3021)"
        /// means 31, and any other value sets host bits instead.
        /// </summary>
        private void ddlHostsPerSubnet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
            {
                return;
            }

            if (ddlHostsPerSubnet.Text == "1")
            {
                ddlMaskBits.Text = "32";
                return;
            }

            if (ddlHostsPerSubnet.Text == "2 (RFC3021)")
            {
                ddlMaskBits.Text = "31";
                return;
            }
            
            // One is added before counting binary digits: 62 hosts gives 63, which is 111111, so 6
            // host bits; the plain "2" item gives 3, two digits, so 2 host bits.
            int hostsPerSubnet = Convert.ToInt32(ddlHostsPerSubnet.Text) + 1;
            // Uses the length of the text ToBinary returns as the bit count.
            int hostBits = Conversions.ToBinary(hostsPerSubnet, false).Length;
            ddlHostBits.Text = hostBits.ToString();
        }

        /// <summary>
        /// Builds one row per subnet, starting at the subnet that holds the typed address and
        /// stepping one block at a time. Returns null if the user declines a run of more than 10000
        /// subnets.
        /// </summary>
        private CIDRSubnetDataSet.CIDRSubnetDataTableDataTable GenerateAddresses()
        {
            string networkAddress=string.Empty;
            string subnetMask = ddlSubnetMask.Text.Trim();
            string inverseSubnetMask = Conversions.InvertIpAddress(subnetMask);
            string hostsPerSubnet = ddlHostsPerSubnet.Text.Trim();

            string firstHost=string.Empty;
            string lastHost=string.Empty;
            long numberOfHosts=Conversions.GetSubnetHosts(inverseSubnetMask);
            long possibleSubnetsCount = Convert.ToInt64(ddlNumberOfSubnets.Text);

            // Generation is one row per subnet, so a large count is confirmed before any work is
            // done.
            if (possibleSubnetsCount > 10000)
            {
                if (MessageBox.Show(possibleSubnetsCount.ToString() + " subnets will be generated.\nIs it OK to continue?", "", 
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return null;
                }
            }

            CIDRSubnetDataSet.CIDRSubnetDataTableDataTable dtResults = new CIDRSubnetDataSet.CIDRSubnetDataTableDataTable();

            // Characters are compared by position below, so this binary text must use the same
            // dotted 8-bit layout as the mask built next.
            string interestingAddressBinary = Conversions.IpAddressToBinary(tbAddressBlock.Text, false);

            // PadRight never shortens a string, so a mask bit count of 0 still yields one leading
            // 1.
            string interestingAddressMask = "1".PadRight(Convert.ToInt32(ddlMaskBits.Text), '1');
            interestingAddressMask=interestingAddressMask.PadRight(32, '0');
            interestingAddressMask = interestingAddressMask.Substring(0, 8) + "." + interestingAddressMask.Substring(8, 8) + "." + interestingAddressMask.Substring(16, 8) + "." + interestingAddressMask.Substring(24, 8);

            string commonNetworkAddressBits=string.Empty;
            for (int ii = 0; ii < interestingAddressMask.Length; ii++)
            {
                if (interestingAddressBinary.Substring(ii, 1) == interestingAddressMask.Substring(ii, 1) &&
                        interestingAddressBinary.Substring(ii, 1) == "1" && interestingAddressBinary.Substring(ii, 1) != ".")
                {
                    commonNetworkAddressBits += "1";
                }
                else
                {
                    commonNetworkAddressBits += interestingAddressBinary.Substring(ii, 1) == "." ? "." : "0";
                }

            }

            // The ANDed bits go to an integer and back to a 32-character binary string, so the
            // dotted network address can be read one octet at a time.
            long netAddress = Conversions.ToInteger(commonNetworkAddressBits.Replace(".", ""), 2);
            string netAddressBinary = Conversions.ToBinary(netAddress, false).PadLeft(32, '0');
            networkAddress = Conversions.ToInteger(netAddressBinary.Substring(0, 8), 2).ToString() + "." +
                                Conversions.ToInteger(netAddressBinary.Substring(8, 8), 2).ToString() + "." + 
                                    Conversions.ToInteger(netAddressBinary.Substring(16, 8), 2).ToString() + "." + 
                                        Conversions.ToInteger(netAddressBinary.Substring(24, 8), 2).ToString();

            // numberOfHosts is treated as the usable host count: with 62 the first row's range is
            // .65 to .126 and the broadcast, at network plus 63, is .127.
            firstHost = Conversions.AddNumberToIpAddress(networkAddress, 1);
            lastHost = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts);


            CIDRSubnetDataSet.CIDRSubnetDataTableRow theRow = (CIDRSubnetDataSet.CIDRSubnetDataTableRow)dtResults.NewRow();
            theRow.Subnet = networkAddress;
            theRow.Mask = subnetMask;
            theRow.SubnetSize = hostsPerSubnet;
            theRow.InverseMask = inverseSubnetMask;
            theRow.Broadcast = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts + 1);
            if (string.IsNullOrEmpty(firstHost))
            {
                firstHost = Conversions.AddNumberToIpAddress(networkAddress, 1);
            }
            if (dtResults.Rows.Count - 1 == numberOfHosts)
            {
                //do nothing
            }
            else
            {
                lastHost = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts);
            }
            theRow.HostRange = firstHost + " to " + lastHost;
            theRow.Binary = Conversions.IpAddressToBinary(theRow.Subnet,false);
            theRow.Hex = Conversions.IpAddressToHex(theRow.Subnet);
            dtResults.Rows.Add(theRow);

            // Adds the remaining rows; each step moves by numberOfHosts + 2, the whole block, so
            // with 62 hosts the subnets go .64, .128, .192 and onward.
            for (int ii = 0; ii < Convert.ToInt32(ddlNumberOfSubnets.Text)-1; ii++)
            {
                networkAddress=Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts + 2);
                firstHost=Conversions.AddNumberToIpAddress(networkAddress, 1);
                lastHost = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts);

                theRow = (CIDRSubnetDataSet.CIDRSubnetDataTableRow)dtResults.NewRow();
                theRow.Subnet = networkAddress;
                theRow.Mask = subnetMask;
                theRow.SubnetSize = hostsPerSubnet;
                theRow.InverseMask = inverseSubnetMask;
                theRow.Broadcast = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts + 1);
                theRow.HostRange = firstHost + " to " + lastHost;
                theRow.Binary = Conversions.IpAddressToBinary(theRow.Subnet, false);
                theRow.Hex = Conversions.IpAddressToHex(theRow.Subnet);
                dtResults.Rows.Add(theRow);

                // On the first pass the summary labels get the second row's addresses; the
                // Calculate handler then calls DisplayClassInfo, which clears and rewrites them.
                if(ii==0)
                {
                    lblNetworkAddressValue.Text = networkAddress;
                    lblBroadcastAddressValue.Text = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts + 1); 
                }
            }

            return dtResults;
        }

        /// <summary>
        /// Clears all inputs, the derived lists, the labels and the grid with the guard flag
        /// raised, then lowers it and returns focus to the address box.
        /// </summary>
        private void ResetFields()
        {
            _isResetting = true;

            tbAddressBlock.Text = "";
            ddlSubnetMask.Text = "";
            ddlHostBits.Text = "";
            ddlHostsPerSubnet.Text = "";
            ddlMaskBits.Text = "";
            ddlNumberOfSubnets.Text = "";

            ddlCIDRBits.Text = "";
            ddlCIDRMask.Text = "";

            // The CIDR mask and bits lists are not cleared here; the other lists are rebuilt from
            // the CIDR bits once a new choice is made.
            ddlSubnetMask.Properties.Items.Clear();
            ddlHostBits.Properties.Items.Clear();
            ddlHostsPerSubnet.Properties.Items.Clear();
            ddlMaskBits.Properties.Items.Clear();
            ddlNumberOfSubnets.Properties.Items.Clear();

            lblAddressBlockBits.Text = "";
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";
            lblSubnetBitMask.Text = "";

            gcResults.DataSource = null;

            // The flag goes down before Focus, so events raised from then on run normally.
            _isResetting= false;
            tbAddressBlock.Focus();
        }

        /// <summary>
        /// Draws the 32-bit layout as letters: n for CIDR prefix bits, s for the extra subnet bits,
        /// h for host bits. CIDR 24, mask 26 and 6 host bits give
        /// nnnnnnnn.nnnnnnnn.nnnnnnnn.sshhhhhh.
        /// </summary>
        private void DisplaySubnetBitMask()
        {
            int CIDRbits = Convert.ToInt32(ddlCIDRBits.Text);
            string subnetBits = string.Empty;
            int bitCount = 0;
            for (int ii = 0; ii < CIDRbits; ii++)
            {
                subnetBits += "n";
                bitCount++;
            }
            // The s count is mask bits minus CIDR bits; if mask bits is not above CIDR bits, no s
            // is written.
            for (int ii = 0; ii < Convert.ToInt32(ddlMaskBits.Text)-bitCount; ii++)
            {
                subnetBits += "s";
            }
            for (int ii = 0; ii < Convert.ToInt32(ddlHostBits.Text); ii++)
            {
                subnetBits += "h";
            }

            // Reads exactly 32 characters, so the n, s and h counts together must reach at least
            // 32 or Substring throws.
            string formatedSubnetBits=string.Empty;
            for (int ii = 0; ii < 32; ii++)
            {
                switch (ii)
                {
                    case 7:
                    case 15:
                    case 23:
                        formatedSubnetBits += subnetBits.Substring(ii, 1) + ".";
                        break;

                    default:
                        formatedSubnetBits += subnetBits.Substring(ii, 1);
                        break;
                }
            }

            // A layout without subnet bits means the CIDR block is not split, so the subnet count
            // is forced to 1.
            if (!formatedSubnetBits.Contains("s"))
            {
                ddlNumberOfSubnets.Text = "1";
            }

            lblSubnetBitMask.Text = formatedSubnetBits;
        }

        /// <summary>
        /// Fills the class, network, broadcast and host range labels for the typed address. The
        /// labels are cleared first and left blank when the address fails validation.
        /// </summary>
        private void DisplayClassInfo()
        {
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";

            if (!Validation.ValidSubnetAddress(tbAddressBlock.Text.Trim()))
            {
                return;
            }

            string ipAddress=tbAddressBlock.Text;
            string[] tokens = ipAddress.Split('.');

            int theIPFirstOctet = Convert.ToInt32(tokens[0]);
            int theIPSecondOctet = Convert.ToInt32(tokens[1]);

            string networkClass = string.Empty;
            bool isPrivate = false;
            bool isLoopBack = false;
            bool isAPIPA = false;
            bool isSupernet = false;
            // Class follows the first octet: 0 to 127 is A, 128 to 191 is B, 192 to 223 is C;
            // above 223 no class is set and the class label stays empty.
            if (0 <= theIPFirstOctet && theIPFirstOctet <= 127)
            {
                networkClass = "A";
                if (theIPFirstOctet == 10)
                {
                    isPrivate = true;
                }
                else if(theIPFirstOctet == 127)
                {
                    isLoopBack= true;
                }
                if (Conversions.GetMaskBits(ddlSubnetMask.Text) < 8)
                {
                    isSupernet = true;
                }
            }
            else if (128 <= theIPFirstOctet && theIPFirstOctet <= 191)
            {
                networkClass = "B";
                if (theIPFirstOctet == 172 && (theIPSecondOctet >= 16 && theIPSecondOctet <= 31))
                {
                    isPrivate = true;
                }
                else if(theIPFirstOctet == 169 && theIPSecondOctet==254)
                {
                    isAPIPA = true;
                }
                if (Conversions.GetMaskBits(ddlSubnetMask.Text) < 16)
                {
                    isSupernet = true;
                }
            }
            else if (192 <= theIPFirstOctet && theIPFirstOctet <= 223)
            {
                networkClass = "C";
                if (theIPFirstOctet == 192 && theIPSecondOctet == 168)
                {
                    isPrivate = true;
                }
                if (Conversions.GetMaskBits(ddlSubnetMask.Text) < 24)
                {
                    isSupernet = true;
                }
            }
            if (!String.IsNullOrEmpty(networkClass))
            {
                lblNetworkAddressClass.Text = "Class " + networkClass + (isPrivate ? " (Private)" : "") + (isLoopBack ? " (Loopback)" : "") + (isAPIPA ? " (APIPA)" : "") + (isSupernet ? " (Supernet)" : "");
            }

            string networkAddress = string.Empty;
            // The host count below comes from the subnet mask, as the network address uses
            // ddlMaskBits.
            string subnetMask = ddlSubnetMask.Text.Trim();
            string inverseSubnetMask = Conversions.InvertIpAddress(subnetMask);
            string hostsPerSubnet = ddlHostsPerSubnet.Text.Trim();

            string firstHost = string.Empty;
            string lastHost = string.Empty;
            // Same usable-count reading as in GenerateAddresses: broadcast sits at network plus
            // numberOfHosts + 1.
            long numberOfHosts = Conversions.GetSubnetHosts(inverseSubnetMask);

            string interestingAddressBinary = Conversions.IpAddressToBinary(tbAddressBlock.Text, false);

            string interestingAddressMask = "1".PadRight(Convert.ToInt32(ddlMaskBits.Text), '1');
            interestingAddressMask = interestingAddressMask.PadRight(32, '0');
            interestingAddressMask = interestingAddressMask.Substring(0, 8) + "." + interestingAddressMask.Substring(8, 8) + "." + interestingAddressMask.Substring(16, 8) + "." + interestingAddressMask.Substring(24, 8);

            string commonNetworkAddressBits = string.Empty;
            // Same bitwise AND as in GenerateAddresses, giving the network that holds the typed
            // address.
            for (int ii = 0; ii < interestingAddressMask.Length; ii++)
            {
                if (interestingAddressBinary.Substring(ii, 1) == interestingAddressMask.Substring(ii, 1) &&
                        interestingAddressBinary.Substring(ii, 1) == "1" && interestingAddressBinary.Substring(ii, 1) != ".")
                {
                    commonNetworkAddressBits += "1";
                }
                else
                {
                    commonNetworkAddressBits += interestingAddressBinary.Substring(ii, 1) == "." ? "." : "0";
                }
            }

            long netAddress = Conversions.ToInteger(commonNetworkAddressBits.Replace(".", ""), 2);
            // The all-ones 32-bit value, used as the upper bound of the loop below.
            long maxNetAddress = Conversions.ToInteger(Conversions.IpAddressToBinary("255.255.255.255", false).Replace(".", ""), 2);
            // networkAddress is empty on entry, so the first pass fills the labels and breaks. If
            // the network value is not below the all-ones bound the body is skipped and the host
            // range below shows only the separator.
            while (netAddress < maxNetAddress)
            {
                if (String.IsNullOrEmpty(networkAddress))
                {
                    string netAddressBinary = Conversions.ToBinary(netAddress, false).PadLeft(32, '0');
                    networkAddress = Conversions.ToInteger(netAddressBinary.Substring(0, 8), 2).ToString() + "." +
                                        Conversions.ToInteger(netAddressBinary.Substring(8, 8), 2).ToString() + "." +
                                            Conversions.ToInteger(netAddressBinary.Substring(16, 8), 2).ToString() + "." +
                                                Conversions.ToInteger(netAddressBinary.Substring(24, 8), 2).ToString();

                    lblNetworkAddressValue.Text = networkAddress;
                    lblBroadcastAddressValue.Text = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts + 1);

                    firstHost = Conversions.AddNumberToIpAddress(networkAddress, 1);
                    lastHost = Conversions.AddNumberToIpAddress(networkAddress, numberOfHosts);
                    break;
                }
                netAddress += Convert.ToInt64(hostsPerSubnet);
            }

            // Uses " - " as separator, whereas grid rows use " to ".
            lblValidHostRangeValue.Text = firstHost + " - " + lastHost;

        }

        /// <summary>
        /// Fills the CIDR mask list with the 32 prefix masks in order, so item i holds the mask of
        /// i + 1 bits, and the CIDR bits list with 1 to 32 to match.
        /// </summary>
        private void CreateCIDRMaskAndBits()
        {
            ddlCIDRMask.Properties.Items.Clear();
            ddlCIDRMask.Properties.Items.Add("128.0.0.0");
            ddlCIDRMask.Properties.Items.Add("192.0.0.0");
            ddlCIDRMask.Properties.Items.Add("224.0.0.0");
            ddlCIDRMask.Properties.Items.Add("240.0.0.0");
            ddlCIDRMask.Properties.Items.Add("248.0.0.0");
            ddlCIDRMask.Properties.Items.Add("252.0.0.0");
            ddlCIDRMask.Properties.Items.Add("254.0.0.0");
            ddlCIDRMask.Properties.Items.Add("255.0.0.0");
            ddlCIDRMask.Properties.Items.Add("255.128.0.0");
            ddlCIDRMask.Properties.Items.Add("255.192.0.0");
            ddlCIDRMask.Properties.Items.Add("255.224.0.0");
            ddlCIDRMask.Properties.Items.Add("255.240.0.0");
            ddlCIDRMask.Properties.Items.Add("255.248.0.0");
            ddlCIDRMask.Properties.Items.Add("255.252.0.0");
            ddlCIDRMask.Properties.Items.Add("255.254.0.0");
            ddlCIDRMask.Properties.Items.Add("255.255.0.0");
            ddlCIDRMask.Properties.Items.Add("255.255.128.0");
            ddlCIDRMask.Properties.Items.Add("255.255.192.0");
            ddlCIDRMask.Properties.Items.Add("255.255.224.0");
            ddlCIDRMask.Properties.Items.Add("255.255.240.0");
            ddlCIDRMask.Properties.Items.Add("255.255.248.0");
            ddlCIDRMask.Properties.Items.Add("255.255.252.0");
            ddlCIDRMask.Properties.Items.Add("255.255.254.0");
            ddlCIDRMask.Properties.Items.Add("255.255.255.0");
            ddlCIDRMask.Properties.Items.Add("255.255.255.128");
            ddlCIDRMask.Properties.Items.Add("255.255.255.192");
            ddlCIDRMask.Properties.Items.Add("255.255.255.224");
            ddlCIDRMask.Properties.Items.Add("255.255.255.240");
            ddlCIDRMask.Properties.Items.Add("255.255.255.248");
            ddlCIDRMask.Properties.Items.Add("255.255.255.252");
            ddlCIDRMask.Properties.Items.Add("255.255.255.254");
            ddlCIDRMask.Properties.Items.Add("255.255.255.255");

            ddlCIDRBits.Properties.Items.Clear();
            for (int ii = 1; ii <= 32; ii++)
            {
                ddlCIDRBits.Properties.Items.Add(ii.ToString());
            }

        }

        private void CreateSubnetMask()
        {
            ddlSubnetMask.Properties.Items.Clear();

            //subnet starts at 2
            if (Convert.ToInt32(ddlCIDRBits.Text) < 2)
            {
                ddlSubnetMask.Properties.Items.Add("128.0.0.0");
            }

            //subnet starts at 3
            if (Convert.ToInt32(ddlCIDRBits.Text) < 3)
            {
                ddlSubnetMask.Properties.Items.Add("192.0.0.0");
            }

            //subnet starts at 4
            if (Convert.ToInt32(ddlCIDRBits.Text) < 4)
            {
                ddlSubnetMask.Properties.Items.Add("224.0.0.0");
            }

            //subnet starts at 5
            if (Convert.ToInt32(ddlCIDRBits.Text) < 5)
            {
                ddlSubnetMask.Properties.Items.Add("240.0.0.0");
            }

            //subnet starts at 6
            if (Convert.ToInt32(ddlCIDRBits.Text) < 6)
            {
                ddlSubnetMask.Properties.Items.Add("248.0.0.0");
            }

            //subnet starts at 7
            if (Convert.ToInt32(ddlCIDRBits.Text) < 7)
            {
                ddlSubnetMask.Properties.Items.Add("252.0.0.0");
            }

            //subnet starts at 8
            if (Convert.ToInt32(ddlCIDRBits.Text) < 8)
            {
                ddlSubnetMask.Properties.Items.Add("254.0.0.0");
            }

            //subnet starts at 9
            if (Convert.ToInt32(ddlCIDRBits.Text) < 9)
            {
                ddlSubnetMask.Properties.Items.Add("255.0.0.0");
            }

            //subnet starts at 10
            if (Convert.ToInt32(ddlCIDRBits.Text) < 10)
            {
                ddlSubnetMask.Properties.Items.Add("255.128.0.0");
            }

            //subnet starts at  11
            if (Convert.ToInt32(ddlCIDRBits.Text) < 11)
            {
                ddlSubnetMask.Properties.Items.Add("255.192.0.0");
            }

            //subnet starts at 12
            if (Convert.ToInt32(ddlCIDRBits.Text) < 12)
            {
                ddlSubnetMask.Properties.Items.Add("255.224.0.0");
            }

            //subnet starts at 13
            if (Convert.ToInt32(ddlCIDRBits.Text) < 13)
            {
                ddlSubnetMask.Properties.Items.Add("255.240.0.0");
            }

            //subnet starts at 14
            if (Convert.ToInt32(ddlCIDRBits.Text) < 14)
            {
                ddlSubnetMask.Properties.Items.Add("255.248.0.0");
            }

            //subnet starts at 15
            if (Convert.ToInt32(ddlCIDRBits.Text) < 15)
            {
                ddlSubnetMask.Properties.Items.Add("255.252.0.0");
            }

            //subnet starts at 16
            if (Convert.ToInt32(ddlCIDRBits.Text) < 16)
            {
                ddlSubnetMask.Properties.Items.Add("255.254.0.0");
            }

            //subnet starts at 17
            if (Convert.ToInt32(ddlCIDRBits.Text) < 17)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.0.0");
            }

            //subnet starts at 18
            if (Convert.ToInt32(ddlCIDRBits.Text) < 18)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.128.0");
            }

            //subnet starts at 19
            if (Convert.ToInt32(ddlCIDRBits.Text) < 19)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.192.0");
            }

            //subnet starts at 20
            if (Convert.ToInt32(ddlCIDRBits.Text) < 20)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.224.0");
            }

            //subnet starts at 21
            if (Convert.ToInt32(ddlCIDRBits.Text) < 21)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.240.0");
            }

            //subnet starts at 22
            if (Convert.ToInt32(ddlCIDRBits.Text) < 22)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.248.0");
            }

            //subnet starts at 23
            if (Convert.ToInt32(ddlCIDRBits.Text) < 23)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.252.0");
            }

            //subnet starts at 24
            if (Convert.ToInt32(ddlCIDRBits.Text) < 24)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.254.0");
            }

            //subnet starts at 25
            if (Convert.ToInt32(ddlCIDRBits.Text) < 25)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.0");
            }

            //subnet starts at 26
            if (Convert.ToInt32(ddlCIDRBits.Text) < 26)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.128");
            }

            //subnet starts at 27
            if (Convert.ToInt32(ddlCIDRBits.Text) < 27)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.192");
            }

            //subnet starts at 28
            if (Convert.ToInt32(ddlCIDRBits.Text) < 28)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.224");
            }

            //subnet starts at 29
            if (Convert.ToInt32(ddlCIDRBits.Text) < 29)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.240");
            }

            //subnet starts at 30
            if (Convert.ToInt32(ddlCIDRBits.Text) < 30)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.248");
            }

            //subnet starts at 31
            if (Convert.ToInt32(ddlCIDRBits.Text) < 31)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.252");
            }

            //subnet starts at 32
            if (Convert.ToInt32(ddlCIDRBits.Text) < 32)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.254");
            }
            // CIDR bits are at most 32, so this condition holds for every list entry and the
            // all-ones mask is added each time.
            if (Convert.ToInt32(ddlCIDRBits.Text) < 33)
            {
                ddlSubnetMask.Properties.Items.Add("255.255.255.255");
            }

        }

        /// <summary>
        /// Mask bit choices run from the CIDR bit count to 32; a /24 block gives 24 to 32.
        /// </summary>
        private void CreateMaskBits()
        {
            ddlMaskBits.Properties.Items.Clear();
            for (int ii = Convert.ToInt32(ddlCIDRBits.Text); ii <= 32; ii++)
            {
                ddlMaskBits.Properties.Items.Add(ii.ToString());
            }
        }

        /// <summary>
        /// Host bit choices run from 0 to 32 minus the CIDR bits; a /24 block gives 0 to 8.
        /// </summary>
        private void CreateHostBits()
        {
            ddlHostBits.Properties.Items.Clear();
            for (int ii = 0; ii <= 32-Convert.ToInt32(ddlCIDRBits.Text); ii++)
            {
                ddlHostBits.Properties.Items.Add(ii.ToString());
            }
        }
        /// <summary>
        /// Subnet counts are powers of two from 1 up to 2 to the power of the free bits; a /24
        /// block gives 1, 2, 4 and so on up to 256, nine items.
        /// </summary>
        private void CreateNumberOfSubnets()
        {
            ddlNumberOfSubnets.Properties.Items.Clear();
            // The counter is a long and the bound a double, so /0 style bounds up to 2 to the 32
            // do not overflow the counter.
            for (long ii = 1; ii <= Math.Pow(2, 32-Convert.ToInt64(ddlCIDRBits.Text)); ii *= 2)
            {
                ddlNumberOfSubnets.Properties.Items.Add(ii.ToString());
            }
        }
        private void CreateHostsPerSubnet()
        {

            ddlHostsPerSubnet.Properties.Items.Clear();
            // The "1" and "2 (RFC3021)" strings are matched word for word in both hosts-per-subnet
            // code paths.
            if (ddlSubnetMask.Text != "255.255.255.255")
            {
                ddlHostsPerSubnet.Properties.Items.Add("1");
                ddlHostsPerSubnet.Properties.Items.Add("2 (RFC3021)");
                ddlHostsPerSubnet.Properties.Items.Add("2");
            }
            for (long ii = 8; ii <= Math.Pow(2, 32 - Convert.ToInt64(ddlCIDRBits.Text)); ii *= 2)
            {
                ddlHostsPerSubnet.Properties.Items.Add((ii - 2).ToString());
            }
        }

        /// <summary>
        /// Clipboard.SetText throws on an empty string, and CreateDetails always returns its
        /// captions, so the text is never empty.
        /// </summary>
        private void CopyDetails()
        {
            Clipboard.SetText(CreateDetails());
        }

        /// <summary>
        /// Builds tab-separated text: a caption line, then one line per grid row, each value
        /// followed by a tab. An empty grid copies only the caption line.
        /// </summary>
        private void CopySubnets()
        {
            string subnets = "";

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvResults.Columns)
                subnets = subnets + col.Caption + "\t";

            for (int i = 0; i <= gvResults.RowCount - 1; i++)
            {
                subnets = subnets + Environment.NewLine;

                // Values are read by position from the underlying DataRow, so they line up under
                // the captions only while the table's column order matches the grid's column
                // order.
                for (int y = 0; y <= gvResults.Columns.Count - 1; y++)
                    subnets = subnets + gvResults.GetDataRow(i)[y].ToString() + "\t";
            }
            Clipboard.SetText(subnets);
        }

        /// <summary>
        /// Plain-text summary shared by copy and print, built from the current editor and label
        /// texts; labels blanked by an address edit come out empty.
        /// </summary>
        private string CreateDetails()
        {
            string result = string.Empty;
            
            result = "IP Address       : " + tbAddressBlock.Text.Trim() + Environment.NewLine;
            result += "Address Class    : " + lblNetworkAddressClass.Text + Environment.NewLine;
            // The network address label is written twice, once here and once as the subnet address
            // below.
            result += "Network Address  : " + lblNetworkAddressValue.Text + Environment.NewLine;

            result += Environment.NewLine;

            result += "Subnet Address   : " + lblNetworkAddressValue.Text + Environment.NewLine;
            result += "Subnet Mask      : " + ddlSubnetMask.Text + Environment.NewLine;
            result += "Subnet bit mask  : " + lblSubnetBitMask.Text + Environment.NewLine;
            result += "Subnet Bits      : " + ddlMaskBits.Text + Environment.NewLine;
            result += "Host Bits        : " + ddlHostBits.Text + Environment.NewLine;
            result += "Possible Number of Subnets : " + ddlNumberOfSubnets.Text + Environment.NewLine;
            result += "Hosts per Subnet : " + ddlHostsPerSubnet.Text + Environment.NewLine;

            return result;
        }

    }
}

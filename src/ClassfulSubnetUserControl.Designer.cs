namespace SubnetCalculator.Controls
{
    partial class ClassfulSubnetUserControl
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
            this.ddlHostsPerSubnet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlNumberOfSubnets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlSubnetMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlHostBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlMaskBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tbIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressClass = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidHostRangeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidHostRange = new DevExpress.XtraEditors.LabelControl();
            this.lblBroadcastAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblSubnetBitMask = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostsPerSubnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlNumberOfSubnets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaskBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIPAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcResults);
            this.panel1.Location = new System.Drawing.Point(13, 160);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 230);
            this.panel1.TabIndex = 36;
            // 
            // gcResults
            // 
            this.gcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResults.Location = new System.Drawing.Point(0, 0);
            this.gcResults.MainView = this.gvResults;
            this.gcResults.Name = "gcResults";
            this.gcResults.Size = new System.Drawing.Size(736, 230);
            this.gcResults.TabIndex = 8;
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
            // ddlHostsPerSubnet
            // 
            this.ddlHostsPerSubnet.Location = new System.Drawing.Point(289, 104);
            this.ddlHostsPerSubnet.Name = "ddlHostsPerSubnet";
            this.ddlHostsPerSubnet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlHostsPerSubnet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlHostsPerSubnet.Size = new System.Drawing.Size(84, 20);
            this.ddlHostsPerSubnet.TabIndex = 6;
            this.ddlHostsPerSubnet.SelectedIndexChanged += new System.EventHandler(this.ddlHostsPerSubnet_SelectedIndexChanged);
            // 
            // ddlNumberOfSubnets
            // 
            this.ddlNumberOfSubnets.Location = new System.Drawing.Point(289, 70);
            this.ddlNumberOfSubnets.Name = "ddlNumberOfSubnets";
            this.ddlNumberOfSubnets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlNumberOfSubnets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlNumberOfSubnets.Size = new System.Drawing.Size(84, 20);
            this.ddlNumberOfSubnets.TabIndex = 4;
            this.ddlNumberOfSubnets.SelectedIndexChanged += new System.EventHandler(this.ddlNumberOfSubnets_SelectedIndexChanged);
            // 
            // ddlSubnetMask
            // 
            this.ddlSubnetMask.Location = new System.Drawing.Point(79, 40);
            this.ddlSubnetMask.Name = "ddlSubnetMask";
            this.ddlSubnetMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlSubnetMask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlSubnetMask.Size = new System.Drawing.Size(150, 20);
            this.ddlSubnetMask.TabIndex = 2;
            this.ddlSubnetMask.SelectedIndexChanged += new System.EventHandler(this.ddlSubnetMask_SelectedIndexChanged);
            // 
            // ddlHostBits
            // 
            this.ddlHostBits.Location = new System.Drawing.Point(79, 102);
            this.ddlHostBits.Name = "ddlHostBits";
            this.ddlHostBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlHostBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlHostBits.Size = new System.Drawing.Size(66, 20);
            this.ddlHostBits.TabIndex = 5;
            this.ddlHostBits.SelectedIndexChanged += new System.EventHandler(this.ddlHostBits_SelectedIndexChanged);
            // 
            // ddlMaskBits
            // 
            this.ddlMaskBits.Location = new System.Drawing.Point(79, 69);
            this.ddlMaskBits.Name = "ddlMaskBits";
            this.ddlMaskBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlMaskBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddlMaskBits.Size = new System.Drawing.Size(66, 20);
            this.ddlMaskBits.TabIndex = 3;
            this.ddlMaskBits.SelectedIndexChanged += new System.EventHandler(this.ddlMaskBits_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 134);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "Subnet Bit Mask:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(191, 107);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(83, 13);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "Hosts per Subnet";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Subnet Mask";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(44, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Mask Bits";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 107);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(42, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Host Bits";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(191, 74);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 13);
            this.labelControl15.TabIndex = 21;
            this.labelControl15.Text = "Number of Subnets";
            // 
            // tbIPAddress
            // 
            this.tbIPAddress.Location = new System.Drawing.Point(79, 10);
            this.tbIPAddress.Name = "tbIPAddress";
            this.tbIPAddress.Properties.Mask.EditMask = "\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?.\\d\\d?\\d?";
            this.tbIPAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbIPAddress.Properties.Mask.ShowPlaceHolders = false;
            this.tbIPAddress.Size = new System.Drawing.Size(150, 20);
            this.tbIPAddress.TabIndex = 1;
            this.tbIPAddress.EditValueChanged += new System.EventHandler(this.tbIPAddress_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 15);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "IP Address";
            // 
            // lblNetworkAddressClass
            // 
            this.lblNetworkAddressClass.Location = new System.Drawing.Point(630, 15);
            this.lblNetworkAddressClass.Name = "lblNetworkAddressClass";
            this.lblNetworkAddressClass.Size = new System.Drawing.Size(80, 13);
            this.lblNetworkAddressClass.TabIndex = 68;
            this.lblNetworkAddressClass.Text = "Class A (Private)";
            // 
            // lblNetworkAddressValue
            // 
            this.lblNetworkAddressValue.Location = new System.Drawing.Point(533, 15);
            this.lblNetworkAddressValue.Name = "lblNetworkAddressValue";
            this.lblNetworkAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblNetworkAddressValue.TabIndex = 67;
            this.lblNetworkAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblValidHostRangeValue
            // 
            this.lblValidHostRangeValue.Location = new System.Drawing.Point(533, 73);
            this.lblValidHostRangeValue.Name = "lblValidHostRangeValue";
            this.lblValidHostRangeValue.Size = new System.Drawing.Size(84, 13);
            this.lblValidHostRangeValue.TabIndex = 66;
            this.lblValidHostRangeValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblBroadcastAddressValue
            // 
            this.lblBroadcastAddressValue.Location = new System.Drawing.Point(533, 43);
            this.lblBroadcastAddressValue.Name = "lblBroadcastAddressValue";
            this.lblBroadcastAddressValue.Size = new System.Drawing.Size(84, 13);
            this.lblBroadcastAddressValue.TabIndex = 65;
            this.lblBroadcastAddressValue.Text = "xxx.xxx.xxx.xxx";
            // 
            // lblValidHostRange
            // 
            this.lblValidHostRange.Location = new System.Drawing.Point(433, 73);
            this.lblValidHostRange.Name = "lblValidHostRange";
            this.lblValidHostRange.Size = new System.Drawing.Size(85, 13);
            this.lblValidHostRange.TabIndex = 64;
            this.lblValidHostRange.Text = "Valid Host Range:";
            // 
            // lblBroadcastAddress
            // 
            this.lblBroadcastAddress.Location = new System.Drawing.Point(433, 43);
            this.lblBroadcastAddress.Name = "lblBroadcastAddress";
            this.lblBroadcastAddress.Size = new System.Drawing.Size(94, 13);
            this.lblBroadcastAddress.TabIndex = 63;
            this.lblBroadcastAddress.Text = "Broadcast Address:";
            // 
            // lblNetworkAddress
            // 
            this.lblNetworkAddress.Location = new System.Drawing.Point(433, 15);
            this.lblNetworkAddress.Name = "lblNetworkAddress";
            this.lblNetworkAddress.Size = new System.Drawing.Size(86, 13);
            this.lblNetworkAddress.TabIndex = 62;
            this.lblNetworkAddress.Text = "Network Address:";
            // 
            // lblSubnetBitMask
            // 
            this.lblSubnetBitMask.Location = new System.Drawing.Point(98, 134);
            this.lblSubnetBitMask.Name = "lblSubnetBitMask";
            this.lblSubnetBitMask.Size = new System.Drawing.Size(84, 13);
            this.lblSubnetBitMask.TabIndex = 69;
            this.lblSubnetBitMask.Text = "xxx.xxx.xxx.xxx";
            // 
            // ClassfulSubnetUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSubnetBitMask);
            this.Controls.Add(this.lblNetworkAddressClass);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNetworkAddressValue);
            this.Controls.Add(this.lblValidHostRangeValue);
            this.Controls.Add(this.ddlHostsPerSubnet);
            this.Controls.Add(this.lblBroadcastAddressValue);
            this.Controls.Add(this.ddlNumberOfSubnets);
            this.Controls.Add(this.lblValidHostRange);
            this.Controls.Add(this.ddlSubnetMask);
            this.Controls.Add(this.lblBroadcastAddress);
            this.Controls.Add(this.ddlHostBits);
            this.Controls.Add(this.lblNetworkAddress);
            this.Controls.Add(this.ddlMaskBits);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.tbIPAddress);
            this.Controls.Add(this.labelControl16);
            this.Name = "ClassfulSubnetUserControl";
            this.Size = new System.Drawing.Size(920, 574);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostsPerSubnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlNumberOfSubnets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHostBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaskBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIPAddress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResults;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.ComboBoxEdit ddlHostsPerSubnet;
        private DevExpress.XtraEditors.ComboBoxEdit ddlNumberOfSubnets;
        private DevExpress.XtraEditors.ComboBoxEdit ddlSubnetMask;
        private DevExpress.XtraEditors.ComboBoxEdit ddlHostBits;
        private DevExpress.XtraEditors.ComboBoxEdit ddlMaskBits;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit tbIPAddress;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressClass;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddressValue;
        private DevExpress.XtraEditors.LabelControl lblValidHostRangeValue;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddressValue;
        private DevExpress.XtraEditors.LabelControl lblValidHostRange;
        private DevExpress.XtraEditors.LabelControl lblBroadcastAddress;
        private DevExpress.XtraEditors.LabelControl lblNetworkAddress;
        private DevExpress.XtraEditors.LabelControl lblSubnetBitMask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}

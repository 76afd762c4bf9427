using DevExpress.XtraReports.UI;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// The layout shared by the Classful and CIDR reports: the title and the details text in the
    /// report header, then one line per subnet.
    /// </summary>
    public class SubnetReport : XtraReport
    {
        #region Fields...

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlDetails;
        private DevExpress.XtraReports.UI.XRLabel xrlSubnet;
        private DevExpress.XtraReports.UI.XRLabel xrlMask;
        private DevExpress.XtraReports.UI.XRLabel xrlInverseMask;
        private DevExpress.XtraReports.UI.XRLabel xrlSubnetSize;
        private DevExpress.XtraReports.UI.XRLabel xrlHostRange;
        private DevExpress.XtraReports.UI.XRLabel xrlBroadcast;
        private DevExpress.XtraReports.UI.XRLabel xrlBinary;
        private DevExpress.XtraReports.UI.XRLabel xrlHex;

        #endregion

        #region Constructor...

        public SubnetReport(string title)
        {
            InitializeComponent();
            this.xrlTitle.Text = title;
        }

        #endregion

        #region Properties...

        public string Details
        {
            get { return xrlDetails.Text; }
            set { xrlDetails.Text = value; }
        }

        #endregion

        #region Report Designer generated code...

        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSubnet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMask = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInverseMask = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSubnetSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlHostRange = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlBroadcast = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlBinary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlHex = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlTitle,
            this.xrlDetails});
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlTitle
            // 
            this.xrlTitle.Name = "xrlTitle";
            this.xrlTitle.Text = "";
            // 
            // xrlDetails
            // 
            this.xrlDetails.Name = "xrlDetails";
            this.xrlDetails.Text = "";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSubnet,
            this.xrlMask,
            this.xrlInverseMask,
            this.xrlSubnetSize,
            this.xrlHostRange,
            this.xrlBroadcast,
            this.xrlBinary,
            this.xrlHex});
            this.Detail.Name = "Detail";
            // 
            // xrlSubnet
            // 
            this.xrlSubnet.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Subnet")});
            this.xrlSubnet.Name = "xrlSubnet";
            // 
            // xrlMask
            // 
            this.xrlMask.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mask")});
            this.xrlMask.Name = "xrlMask";
            // 
            // xrlInverseMask
            // 
            this.xrlInverseMask.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InverseMask")});
            this.xrlInverseMask.Name = "xrlInverseMask";
            // 
            // xrlSubnetSize
            // 
            this.xrlSubnetSize.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SubnetSize")});
            this.xrlSubnetSize.Name = "xrlSubnetSize";
            // 
            // xrlHostRange
            // 
            this.xrlHostRange.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HostRange")});
            this.xrlHostRange.Name = "xrlHostRange";
            // 
            // xrlBroadcast
            // 
            this.xrlBroadcast.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Broadcast")});
            this.xrlBroadcast.Name = "xrlBroadcast";
            // 
            // xrlBinary
            // 
            this.xrlBinary.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Binary")});
            this.xrlBinary.Name = "xrlBinary";
            // 
            // xrlHex
            // 
            this.xrlHex.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Hex")});
            this.xrlHex.Name = "xrlHex";
            // 
            // SubnetReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail});
        }

        #endregion
    }
}

using DevExpress.XtraReports.UI;
using SubnetCalculator.DataSets;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// Prints the Subnet Address grid: the details text in the report header, then one line per
    /// address.
    /// </summary>
    public class SubnetAddressReport : XtraReport
    {
        #region Fields...

        private SubnetAddressDataSet.SubnetAddressDataTableDataTable _subnetAddressDataTable;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlDetails;
        private DevExpress.XtraReports.UI.XRLabel xrlIpAddress;
        private DevExpress.XtraReports.UI.XRLabel xrlMask;
        private DevExpress.XtraReports.UI.XRLabel xrlNotes;
        private DevExpress.XtraReports.UI.XRLabel xrlBinary;
        private DevExpress.XtraReports.UI.XRLabel xrlHex;

        #endregion

        #region Constructor...

        public SubnetAddressReport()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties...

        /// <summary>
        /// The rows to print; null prints the header alone.
        /// </summary>
        public SubnetAddressDataSet.SubnetAddressDataTableDataTable SubnetAddressDataTable
        {
            get { return _subnetAddressDataTable; }
            set
            {
                _subnetAddressDataTable = value;
                this.DataSource = value;
            }
        }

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
            this.xrlIpAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMask = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlNotes = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrlTitle.Text = "Subnet Address Report";
            // 
            // xrlDetails
            // 
            this.xrlDetails.Name = "xrlDetails";
            this.xrlDetails.Text = "";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlIpAddress,
            this.xrlMask,
            this.xrlNotes,
            this.xrlBinary,
            this.xrlHex});
            this.Detail.Name = "Detail";
            // 
            // xrlIpAddress
            // 
            this.xrlIpAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IpAddress")});
            this.xrlIpAddress.Name = "xrlIpAddress";
            // 
            // xrlMask
            // 
            this.xrlMask.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mask")});
            this.xrlMask.Name = "xrlMask";
            // 
            // xrlNotes
            // 
            this.xrlNotes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Notes")});
            this.xrlNotes.Name = "xrlNotes";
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
            // SubnetAddressReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail});
        }

        #endregion
    }
}

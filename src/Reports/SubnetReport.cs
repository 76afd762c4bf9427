/*
 * Builds a report at run time from a title and a list of column names. The header band holds the
 * title and a free-text details label. The detail band gets one label bound to each named column,
 * printed once for every row of the report's data source.
 */
using DevExpress.XtraReports.UI;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// The layout shared by the calculators' reports: the title and the details text in the report
    /// header, then one line per row of the data source, with one cell bound to each column.
    /// </summary>
    public class SubnetReport : XtraReport
    {
        #region Fields...

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlDetails;

        #endregion

        #region Constructor...

        /// <summary>
        /// columnNames sets the bound cells in order. Each name must match a column of the data
        /// source the report is given.
        /// </summary>
        public SubnetReport(string title, params string[] columnNames)
        {
            // Must come first, because xrlTitle and Detail are null until it creates them.
            InitializeComponent();
            this.xrlTitle.Text = title;

            foreach (string columnName in columnNames)
            {
                XRLabel cell = new XRLabel();
                // With a null data source the binding uses the report's own DataSource, so one
                // layout serves whichever table it is given.
                cell.DataBindings.Add(new XRBinding("Text", null, columnName));
                cell.Name = "xrl" + columnName;
                this.Detail.Controls.Add(cell);
            }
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
            this.Detail.Name = "Detail";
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

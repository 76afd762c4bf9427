using SubnetCalculator.DataSets;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// Prints the Subnet Address grid.
    /// </summary>
    public class SubnetAddressReport : SubnetReport
    {
        private SubnetAddressDataSet.SubnetAddressDataTableDataTable _subnetAddressDataTable;

        public SubnetAddressReport() : base("Subnet Address Report", "IpAddress", "Mask", "Notes", "Binary", "Hex")
        {
        }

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
    }
}

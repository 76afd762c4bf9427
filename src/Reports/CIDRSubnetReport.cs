using SubnetCalculator.DataSets;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// Prints the CIDR Subnet grid.
    /// </summary>
    public class CIDRSubnetReport : SubnetReport
    {
        private CIDRSubnetDataSet.CIDRSubnetDataTableDataTable _cidrSubnetDataTable;

        public CIDRSubnetReport() : base("CIDR Subnet Report", "Subnet", "Mask", "InverseMask", "SubnetSize", "HostRange", "Broadcast", "Binary", "Hex")
        {
        }

        /// <summary>
        /// The rows to print; null prints the header alone.
        /// </summary>
        public CIDRSubnetDataSet.CIDRSubnetDataTableDataTable CIDRSubnetDataTable
        {
            get { return _cidrSubnetDataTable; }
            set
            {
                _cidrSubnetDataTable = value;
                this.DataSource = value;
            }
        }
    }
}

using SubnetCalculator.DataSets;

namespace SubnetCalculator.Reports
{
    /// <summary>
    /// Prints the Classful Subnet grid.
    /// </summary>
    public class ClassfulSubnetReport : SubnetReport
    {
        private ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable _classfulSubnetDataTable;

        public ClassfulSubnetReport() : base("Classful Subnet Report", "Subnet", "Mask", "InverseMask", "SubnetSize", "HostRange", "Broadcast", "Binary", "Hex")
        {
        }

        /// <summary>
        /// The rows to print; null prints the header alone.
        /// </summary>
        public ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable ClassfulSubnetDataTable
        {
            get { return _classfulSubnetDataTable; }
            set
            {
                _classfulSubnetDataTable = value;
                this.DataSource = value;
            }
        }
    }
}

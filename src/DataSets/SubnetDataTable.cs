using System.Data;

namespace SubnetCalculator.DataSets
{
    /// <summary>
    /// The columns shared by the Classful and CIDR subnet tables, in the grids' order, since
    /// CopySubnets reads cells by position.
    /// </summary>
    public abstract class SubnetDataTable : DataTable
    {
        protected SubnetDataTable(string tableName) : base(tableName)
        {
            this.Columns.Add("Subnet", typeof(string));
            this.Columns.Add("Mask", typeof(string));
            this.Columns.Add("InverseMask", typeof(string));
            this.Columns.Add("SubnetSize", typeof(string));
            this.Columns.Add("HostRange", typeof(string));
            this.Columns.Add("Broadcast", typeof(string));
            this.Columns.Add("Binary", typeof(string));
            this.Columns.Add("Hex", typeof(string));
        }
    }
}

/*
 * Base row for the Classful and CIDR tables, giving typed string access by column name to the
 * eight fields of one subnet. The table it belongs to must define columns with these exact names,
 * or the indexer throws.
 */
using System.Data;

namespace SubnetCalculator.DataSets
{
    /// <summary>
    /// A row of a SubnetDataTable, one subnet.
    /// </summary>
    public abstract class SubnetDataRow : DataRow
    {
        /// <summary>
        /// Protected, so only derived rows, built through their table's NewRowFromBuilder, can
        /// create one.
        /// </summary>
        protected SubnetDataRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string Subnet
        {
            // As in every getter here, a column still holding DBNull makes the string cast throw,
            // so rows must be filled before they are read.
            get { return (string)this["Subnet"]; }
            set { this["Subnet"] = value; }
        }

        public string Mask
        {
            get { return (string)this["Mask"]; }
            set { this["Mask"] = value; }
        }

        public string InverseMask
        {
            get { return (string)this["InverseMask"]; }
            set { this["InverseMask"] = value; }
        }

        public string SubnetSize
        {
            get { return (string)this["SubnetSize"]; }
            set { this["SubnetSize"] = value; }
        }

        public string HostRange
        {
            get { return (string)this["HostRange"]; }
            set { this["HostRange"] = value; }
        }

        public string Broadcast
        {
            get { return (string)this["Broadcast"]; }
            set { this["Broadcast"] = value; }
        }

        public string Binary
        {
            get { return (string)this["Binary"]; }
            set { this["Binary"] = value; }
        }

        public string Hex
        {
            get { return (string)this["Hex"]; }
            set { this["Hex"] = value; }
        }
    }
}

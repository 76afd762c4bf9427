/*
 * Gives the Subnet Address grid a table with five string columns, one row per address, and a row
 * type with a property for each column. The table's NewRowFromBuilder override makes NewRow return
 * that typed row, so code can set IpAddress, Notes and the rest by name.
 */
using System;
using System.Data;

namespace SubnetCalculator.DataSets
{
    /// <summary>
    /// Typed table for the Subnet Address grid: one row per address of the subnet. The columns are
    /// in the grid's order, since CopySubnets reads cells by position.
    /// </summary>
    public class SubnetAddressDataSet : DataSet
    {
        public class SubnetAddressDataTableDataTable : DataTable
        {
            public SubnetAddressDataTableDataTable() : base("SubnetAddressDataTable")
            {
                // IpAddress is cell 0 and Notes is cell 2. The grid's first and last rows read
                // "Subnet Address" and "Broadcast Address" in cell 2.
                this.Columns.Add("IpAddress", typeof(string));
                this.Columns.Add("Mask", typeof(string));
                this.Columns.Add("Notes", typeof(string));
                this.Columns.Add("Binary", typeof(string));
                this.Columns.Add("Hex", typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(SubnetAddressDataTableRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SubnetAddressDataTableRow(builder);
            }
        }

        public class SubnetAddressDataTableRow : DataRow
        {
            internal SubnetAddressDataTableRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string IpAddress
            {
                // The cast throws InvalidCastException while the cell still holds DBNull, so every
                // column of a row must be set before its getters are read.
                get { return (string)this["IpAddress"]; }
                set { this["IpAddress"] = value; }
            }

            public string Mask
            {
                get { return (string)this["Mask"]; }
                set { this["Mask"] = value; }
            }

            public string Notes
            {
                get { return (string)this["Notes"]; }
                set { this["Notes"] = value; }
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
}

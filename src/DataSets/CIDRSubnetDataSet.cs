/*
 * Gives the CIDR grid a typed table whose NewRow hands back CIDRSubnetDataTableRow objects, so
 * code can fill one subnet's fields through the properties declared in SubnetDataRow.
 */
using System;
using System.Data;

namespace SubnetCalculator.DataSets
{
    /// <summary>
    /// Typed table for the CIDR grid: one row per subnet.
    /// </summary>
    public class CIDRSubnetDataSet : DataSet
    {
        public class CIDRSubnetDataTableDataTable : SubnetDataTable
        {
            public CIDRSubnetDataTableDataTable() : base("CIDRSubnetDataTable")
            {
            }

            protected override Type GetRowType()
            {
                return typeof(CIDRSubnetDataTableRow);
            }

            /// <summary>
            /// DataTable.NewRow calls this override, so every row the table creates is a
            /// CIDRSubnetDataTableRow. GetRowType above must name the same type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CIDRSubnetDataTableRow(builder);
            }
        }

        public class CIDRSubnetDataTableRow : SubnetDataRow
        {
            internal CIDRSubnetDataTableRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}

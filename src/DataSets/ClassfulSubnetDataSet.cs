/*
 * Gives the Classful grid a typed table whose NewRow hands back ClassfulSubnetDataTableRow
 * objects, so code can fill one subnet's fields through the properties declared in SubnetDataRow.
 */
using System;
using System.Data;

namespace SubnetCalculator.DataSets
{
    /// <summary>
    /// Typed table for the Classful grid: one row per subnet.
    /// </summary>
    public class ClassfulSubnetDataSet : DataSet
    {
        public class ClassfulSubnetDataTableDataTable : SubnetDataTable
        {
            public ClassfulSubnetDataTableDataTable() : base("ClassfulSubnetDataTable")
            {
            }

            protected override Type GetRowType()
            {
                return typeof(ClassfulSubnetDataTableRow);
            }

            /// <summary>
            /// DataTable.NewRow calls this override, so each row of this table is a
            /// ClassfulSubnetDataTableRow. The type must match what GetRowType returns.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ClassfulSubnetDataTableRow(builder);
            }
        }

        public class ClassfulSubnetDataTableRow : SubnetDataRow
        {
            internal ClassfulSubnetDataTableRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}

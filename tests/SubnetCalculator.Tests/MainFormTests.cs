/*
 * UI tests that drive the whole MainForm through its tool strip and the named child controls of
 * each calculator. They then read back labels, combo texts, grid cells, message boxes, the
 * clipboard and the print preview. Controls are found by the names set in the form and the
 * calculators, so renaming a control breaks these tests. The expected values are worked subnet
 * arithmetic, traced in the comments on each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace SubnetCalculator.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Collects the value at one cell position from every grid row, in row order. A cell
        /// holding something other than a string makes the cast throw.
        /// </summary>
        private static string[] Column(GridControl grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[column].Value).ToArray();
        }

        [Fact]
        public void ChoosingACalculatorShowsItAndMakesItTheOnlyActiveOne()
        {
            Ui.Run(form =>
            {
                // dynamic lets the test read IsActiveForm, which the Control type does not
                // declare.
                dynamic subnetAddress = Ui.Find<Control>(form, "subnetAddressUserControl");
                dynamic classful = Ui.Find<Control>(form, "classfulSubnetUserControl");
                dynamic cidr = Ui.Find<Control>(form, "cidrUserControl");
                // At start, the constructor's ShowCalculator call has made the Subnet Address
                // calculator the only active one.
                Assert.True(subnetAddress.IsActiveForm && subnetAddress.Visible);
                Assert.False(classful.IsActiveForm || cidr.IsActiveForm);

                // Each view switch must turn exactly one calculator on and the previous one off,
                // both its flag and its visibility.
                Ui.Click(form, "btnCIDR");
                Assert.True(cidr.IsActiveForm && cidr.Visible);
                Assert.False(subnetAddress.IsActiveForm || subnetAddress.Visible || classful.IsActiveForm);

                Ui.Click(form, "btnClassfulSubnet");
                Assert.True(classful.IsActiveForm && classful.Visible);
                Assert.False(subnetAddress.IsActiveForm || cidr.IsActiveForm || cidr.Visible);
            });
        }

        [Fact]
        public void SubnetAddressCalculateListsEveryAddressOfTheSubnet()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Find<Control>(form, "subnetAddressUserControl");
                Ui.Type(calculator, "tbIPAddress", "192.168.1.10");
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.248");
                Ui.Click(form, "btnCalculate");

                GridControl grid = Ui.Find<GridControl>(calculator, "gcResults");
                Assert.Equal(new[] { "192.168.1.8", "192.168.1.9", "192.168.1.10", "192.168.1.11", "192.168.1.12", "192.168.1.13", "192.168.1.14", "192.168.1.15" }, Column(grid, 0));
                // Cell 2 is the Notes column, which marks the first row as the subnet address and
                // the last as the broadcast.
                Assert.Equal("Subnet Address", grid.Rows[0].Cells[2].Value);
                Assert.Equal("Broadcast Address", grid.Rows[7].Cells[2].Value);
                Assert.Equal("192.168.1.8", Ui.TextOf(calculator, "lblNetworkAddressValue"));
                Assert.Equal("192.168.1.15", Ui.TextOf(calculator, "lblBroadcastAddressValue"));
                Assert.Equal("192.168.1.9 - 192.168.1.14", Ui.TextOf(calculator, "lblValidHostRangeValue"));
                // 192.168.x.x lies in class C and in a private range.
                Assert.Equal("Class C (Private)", Ui.TextOf(calculator, "lblNetworkAddressClass"));
            });
        }

        [Fact]
        public void SubnetAddressCalculateWarnsOfEachBadInputAndFillsNoGrid()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Find<Control>(form, "subnetAddressUserControl");
                Control mask = Ui.Find<Control>(calculator, "ddlSubnetMask");
                Ui.Type(calculator, "tbIPAddress", "192.168.1.");
                mask.Text = "255.255.255.0";
                // 192.168.1. has only three octets and must stop Calculate with the IP message.
                Assert.Equal("Input Error: Please enter a valid IP Address", Ui.CloseMessageBox(form, () => Ui.Click(form, "btnCalculate")));

                Ui.Type(calculator, "tbIPAddress", "10");
                mask.Text = "255.255.256.0";
                // 256 is past an octet's range, so the mask is refused as invalid.
                Assert.Equal("Input Error: Please enter a valid Subnet Mask", Ui.CloseMessageBox(form, () => Ui.Click(form, "btnCalculate")));

                mask.Text = "255.0.255.0";
                Assert.Equal("Input Error: Please enter a contiguous Subnet Mask", Ui.CloseMessageBox(form, () => Ui.Click(form, "btnCalculate")));
                // None of the warning cases may leave rows in the grid.
                Assert.Equal(0, Ui.Find<GridControl>(calculator, "gcResults").Rows.Count);
            });
        }

        [Fact]
        public void CopyDetailsPutsTheSubnetAddressDetailsOnTheClipboard()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Find<Control>(form, "subnetAddressUserControl");
                Ui.Type(calculator, "tbIPAddress", "192.168.1.10");
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.248");
                Ui.Click(form, "btnCalculate");
                Ui.Click(form, "btnCopyDetails");

                string details = Clipboard.GetText();
                // The labels are padded to one width, so every colon lines up. For a /29, Usable
                // Addresses is 8 − 2 = 6.
                Assert.StartsWith("Subnet Address   : 192.168.1.8", details);
                Assert.Contains("Subnet Mask      : 255.255.255.248", details);
                Assert.Contains("Address Class    : Class C (Private)", details);
                Assert.Contains("Usable Addresses : 6", details);
            });
        }

        [Fact]
        public void ClassfulMaskBitsSetTheOtherFieldsAndCalculateListsTheSubnets()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnClassfulSubnet", "classfulSubnetUserControl");
                Ui.Type(calculator, "tbIPAddress", "192.168.1.0");
                Assert.Equal("255.255.255.0", Ui.TextOf(calculator, "ddlSubnetMask"));
                Ui.Pick(calculator, "ddlMaskBits", "26");

                Assert.Equal("255.255.255.192", Ui.TextOf(calculator, "ddlSubnetMask"));
                Assert.Equal("6", Ui.TextOf(calculator, "ddlHostBits"));
                Assert.Equal("4", Ui.TextOf(calculator, "ddlNumberOfSubnets"));
                Assert.Equal("62", Ui.TextOf(calculator, "ddlHostsPerSubnet"));
                // The bit mask shows the class C lead bits 110, then n for network bits, s for the
                // two subnet bits and h for the six host bits.
                Assert.Equal("110nnnnn.nnnnnnnn.nnnnnnnn.sshhhhhh", Ui.TextOf(calculator, "lblSubnetBitMask"));
                Assert.Equal("Class C (Private)", Ui.TextOf(calculator, "lblNetworkAddressClass"));

                Ui.Click(form, "btnCalculate");
                GridControl grid = Ui.Find<GridControl>(calculator, "gcResults");
                // Subnets step by 64. Cell 4 is the host range and cell 5 the broadcast, one below
                // the next subnet.
                Assert.Equal(new[] { "192.168.1.0", "192.168.1.64", "192.168.1.128", "192.168.1.192" }, Column(grid, 0));
                Assert.Equal("192.168.1.1 to 192.168.1.62", grid.Rows[0].Cells[4].Value);
                Assert.Equal("192.168.1.63", grid.Rows[0].Cells[5].Value);

                // With 32 bits every address is its own subnet, so the rows step by one.
                Ui.Pick(calculator, "ddlMaskBits", "32");
                Ui.Click(form, "btnCalculate");
                Assert.Equal(new[] { "192.168.1.0", "192.168.1.1", "192.168.1.2" }, Column(grid, 0).Take(3));
            });
        }

        [Fact]
        public void ClassfulPlanningFollowsHostsAndSubnetsAndWarnsOfClassE()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnClassfulSubnet", "classfulSubnetUserControl");
                Ui.Type(calculator, "tbIPAddress", "172.16.0.0");
                // Two hosts means a /31, so there are 2^(31 − 16) = 32768 subnets.
                Ui.Pick(calculator, "ddlHostsPerSubnet", "2 (RFC3021)");
                Assert.Equal("255.255.255.254", Ui.TextOf(calculator, "ddlSubnetMask"));
                Assert.Equal("32768", Ui.TextOf(calculator, "ddlNumberOfSubnets"));

                ComboBoxEdit subnets = Ui.Find<ComboBoxEdit>(calculator, "ddlNumberOfSubnets");
                // The subnet combo is focused before picking from it, as a user's click would
                // leave it.
                subnets.Focus();
                Ui.Pick(calculator, "ddlNumberOfSubnets", "8");
                Assert.Equal("255.255.224.0", Ui.TextOf(calculator, "ddlSubnetMask"));
                Assert.Equal("8190", Ui.TextOf(calculator, "ddlHostsPerSubnet"));
                Assert.Equal("10nnnnnn.nnnnnnnn.ssshhhhh.hhhhhhhh", Ui.TextOf(calculator, "lblSubnetBitMask"));

                Ui.Find<Control>(calculator, "tbIPAddress").Text = "";
                Assert.StartsWith(": Please specify a value between 0.0.0.0 and 239.255.255.255", Ui.CloseMessageBox(form, () => Ui.Type(calculator, "tbIPAddress", "240.0.0.1")));
                Assert.Equal("255.255.224.0", Ui.TextOf(calculator, "ddlSubnetMask"));

                // With an incomplete address, picking a mask still sets the mask bits, but the
                // network label stays empty. Picking a subnet count then leaves the mask as it
                // was.
                Ui.Find<Control>(calculator, "tbIPAddress").Text = "172.16.0.";
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.0");
                Assert.Equal("24", Ui.TextOf(calculator, "ddlMaskBits"));
                Assert.Equal("", Ui.TextOf(calculator, "lblNetworkAddressValue"));
                subnets.Focus();
                Ui.Pick(calculator, "ddlNumberOfSubnets", "4");
                Assert.Equal("255.255.255.0", Ui.TextOf(calculator, "ddlSubnetMask"));
            });
        }

        [Fact]
        public void CidrSubnetMaskInABlockSetsTheOtherFieldsAndCalculateListsTheSubnets()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnCIDR", "cidrUserControl");
                // The /22 block mask sets both the /22 label and the CIDR bits combo.
                Ui.Type(calculator, "tbAddressBlock", "192.168.0.0");
                Ui.Pick(calculator, "ddlCIDRMask", "255.255.252.0");
                Assert.Equal("/22", Ui.TextOf(calculator, "lblAddressBlockBits"));
                Assert.Equal("22", Ui.TextOf(calculator, "ddlCIDRBits"));
                // A /24 subnet in a /22 block gives 2^(24 − 22) = 4 subnets of 2^8 − 2 = 254
                // hosts. The bit mask has no class lead bits, and its two s bits sit at the end of
                // the third octet.
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.0");

                Assert.Equal("24", Ui.TextOf(calculator, "ddlMaskBits"));
                Assert.Equal("8", Ui.TextOf(calculator, "ddlHostBits"));
                Assert.Equal("4", Ui.TextOf(calculator, "ddlNumberOfSubnets"));
                Assert.Equal("254", Ui.TextOf(calculator, "ddlHostsPerSubnet"));
                Assert.Equal("nnnnnnnn.nnnnnnnn.nnnnnnss.hhhhhhhh", Ui.TextOf(calculator, "lblSubnetBitMask"));

                Ui.Click(form, "btnCalculate");
                GridControl grid = Ui.Find<GridControl>(calculator, "gcResults");
                // Rows step by 256 addresses, so the third octet counts from 0 to 3.
                Assert.Equal(new[] { "192.168.0.0", "192.168.1.0", "192.168.2.0", "192.168.3.0" }, Column(grid, 0));
                Assert.Equal("192.168.0.1 to 192.168.0.254", grid.Rows[0].Cells[4].Value);
                Assert.Equal("192.168.0.255", grid.Rows[0].Cells[5].Value);
                Assert.Equal("Class C (Private)", Ui.TextOf(calculator, "lblNetworkAddressClass"));
            });
        }

        [Fact]
        public void CidrBlockBitsAndHostsPerSubnetSetTheMask()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnCIDR", "cidrUserControl");
                Ui.Type(calculator, "tbAddressBlock", "10.1.2.3");
                // Picking 16 block bits sets the block mask and moves the subnet mask to the same
                // /16.
                Ui.Pick(calculator, "ddlCIDRBits", "16");
                Assert.Equal("255.255.0.0", Ui.TextOf(calculator, "ddlCIDRMask"));
                Assert.Equal("255.255.0.0", Ui.TextOf(calculator, "ddlSubnetMask"));

                Ui.Pick(calculator, "ddlHostsPerSubnet", "62");
                Assert.Equal("255.255.255.192", Ui.TextOf(calculator, "ddlSubnetMask"));
                Assert.Equal("1024", Ui.TextOf(calculator, "ddlNumberOfSubnets"));
                Assert.Equal("10.1.2.0", Ui.TextOf(calculator, "lblNetworkAddressValue"));
                Assert.Equal("10.1.2.63", Ui.TextOf(calculator, "lblBroadcastAddressValue"));
                Assert.Equal("10.1.2.1 - 10.1.2.62", Ui.TextOf(calculator, "lblValidHostRangeValue"));

                // As in the classful test, an incomplete block still lets a mask pick set the
                // bits, but leaves the network label empty.
                Ui.Find<Control>(calculator, "tbAddressBlock").Text = "10.1.";
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.0");
                Assert.Equal("24", Ui.TextOf(calculator, "ddlMaskBits"));
                Assert.Equal("", Ui.TextOf(calculator, "lblNetworkAddressValue"));
            });
        }

        [Fact]
        public void CidrCalculateListsSlash31AndSlash32SubnetsOfTheBlock()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnCIDR", "cidrUserControl");
                // A /28 block holds 16 addresses. /31 subnets (2 hosts) give 8 rows stepping by
                // two, with broadcast .1 for the first. /32 subnets (1 host) give 16 rows whose
                // subnet and broadcast are the same address.
                Ui.Type(calculator, "tbAddressBlock", "192.168.7.0");
                Ui.Pick(calculator, "ddlCIDRBits", "28");
                Ui.Pick(calculator, "ddlHostsPerSubnet", "2 (RFC3021)");
                Ui.Click(form, "btnCalculate");
                GridControl grid = Ui.Find<GridControl>(calculator, "gcResults");
                Assert.Equal(Enumerable.Range(0, 8).Select(i => "192.168.7." + (i * 2)), Column(grid, 0));
                Assert.Equal("192.168.7.1", grid.Rows[0].Cells[5].Value);

                Ui.Pick(calculator, "ddlHostsPerSubnet", "1");
                Ui.Click(form, "btnCalculate");
                string[] subnets = Enumerable.Range(0, 16).Select(i => "192.168.7." + i).ToArray();
                Assert.Equal(subnets, Column(grid, 0));
                Assert.Equal(subnets, Column(grid, 5));
            });
        }

        [Fact]
        public void CopySubnetsCopiesTheGridAndResetClearsEverything()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnClassfulSubnet", "classfulSubnetUserControl");
                Ui.Type(calculator, "tbIPAddress", "192.168.1.0");
                Ui.Pick(calculator, "ddlMaskBits", "25");
                Ui.Click(form, "btnCalculate");
                // The copy is tab-separated, with a tab after every cell including the header's,
                // and the lines are joined by newlines with none after the last, so the split
                // yields exactly three lines. A /25 gives two subnets of 128 − 2 = 126 hosts, with
                // inverse mask 0.0.0.127.
                Ui.Click(form, "btnCopySubnets");

                string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(new[]
                {
                    "Subnet\tMask\tInverse Mask\tSubnet Size\tHost Range\tBroadcast\tBinary\tHex\t",
                    "192.168.1.0\t255.255.255.128\t0.0.0.127\t126\t192.168.1.1 to 192.168.1.126\t192.168.1.127\t11000000.10101000.00000001.00000000\tC0.A8.01.00\t",
                    "192.168.1.128\t255.255.255.128\t0.0.0.127\t126\t192.168.1.129 to 192.168.1.254\t192.168.1.255\t11000000.10101000.00000001.10000000\tC0.A8.01.80\t"
                }, lines);

                // Reset must empty every text, the item list of ddlMaskBits and the grid rows.
                Ui.Click(form, "btnReset");
                foreach (string name in new[] { "tbIPAddress", "ddlSubnetMask", "ddlMaskBits", "ddlHostBits", "ddlNumberOfSubnets", "ddlHostsPerSubnet", "lblNetworkAddressValue", "lblNetworkAddressClass", "lblSubnetBitMask" })
                {
                    Assert.Equal("", Ui.TextOf(calculator, name));
                }
                Assert.Empty(Ui.Find<ComboBoxEdit>(calculator, "ddlMaskBits").Properties.Items);
                Assert.Equal(0, Ui.Find<GridControl>(calculator, "gcResults").Rows.Count);
            });
        }

        [Fact]
        public void PrintPreviewsTheDetailsAndTheRowsAndAfterResetTheHeaderAlone()
        {
            Ui.Run(form =>
            {
                Control calculator = Ui.Choose(form, "btnCIDR", "cidrUserControl");
                // A /23 block with /24 subnets gives two rows, both of which appear in the preview
                // as tab-joined text.
                Ui.Type(calculator, "tbAddressBlock", "192.168.0.0");
                Ui.Pick(calculator, "ddlCIDRMask", "255.255.254.0");
                Ui.Pick(calculator, "ddlSubnetMask", "255.255.255.0");
                Ui.Click(form, "btnCalculate");
                Ui.Click(form, "btnPrint");

                string preview = PreviewText(form);
                Assert.Contains("IP Address       : 192.168.0.0", preview);
                Assert.Contains("Subnet bit mask  : nnnnnnnn.nnnnnnnn.nnnnnnns.hhhhhhhh", preview);
                Assert.Contains("192.168.0.0\t255.255.255.0\t0.0.0.255\t254\t192.168.0.1 to 192.168.0.254\t192.168.0.255\t11000000.10101000.00000000.00000000\tC0.A8.00.00", preview);
                Assert.Contains("192.168.1.0\t255.255.255.0", preview);

                // Printing still works after Reset. The header lines show empty values, and the
                // absence of any tab means no row is printed.
                Ui.Click(form, "btnReset");
                Ui.Click(form, "btnPrint");
                preview = PreviewText(form);
                Assert.Contains("Subnet Mask      : " + Environment.NewLine, preview);
                Assert.DoesNotContain("\t", preview);
            });
        }

        private static string PreviewText(MainForm form)
        {
            // The preview is taken to be the last form opened, and it is closed so it does not
            // stay open after this step.
            Form preview = Application.OpenForms.Cast<Form>().Last();
            Assert.NotSame(form, preview);
            // Single throws unless the preview has exactly one control, and that control's Text
            // holds the report's text.
            string text = preview.Controls.Cast<Control>().Single().Text;
            preview.Close();
            return text;
        }
    }
}

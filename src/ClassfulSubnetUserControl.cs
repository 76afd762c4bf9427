/*
 * Computes classful IPv4 subnets for an address that the user types in. When a valid address of
 * class A to D is entered, the control fills the mask, bit-count, subnet-count and host-count
 * lists for that class. The SelectedIndexChanged handlers then keep those boxes in step with one
 * another through ddlSubnetMask_SelectedIndexChanged, which also refreshes the summary labels. On
 * Load the control subscribes to the Calculate, Copy, Reset and Print commands of the MainForm two
 * levels up, and it acts on them only while IsActiveForm is true. The _isResetting flag stops the
 * handlers from firing while ResetFields clears every box.
 */
using System;
using System.Windows.Forms;

using SubnetCalculator.Classes;
using SubnetCalculator.Reports;
using SubnetCalculator.DataSets;

namespace SubnetCalculator.Controls
{
    public partial class ClassfulSubnetUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Backs IsActiveForm and gates every MainForm command handler below.
        /// </summary>
        private bool _isActiveForm;
        /// <summary>
        /// True only inside ResetFields. While it is set, each change handler returns at once, so
        /// clearing a box does not start the recalculation chain on empty text.
        /// </summary>
        private bool _isResetting;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent builds the editors and attaches their change handlers. Work that
        /// needs Parent is deferred to Load, because the control has no parent while the
        /// constructor runs.
        /// </summary>
        public ClassfulSubnetUserControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(ClassfulSubnetUserControl_Load);
           
            this.Resize += new EventHandler(ClassfulSubnetUserControl_Resize);
           
        }

        #endregion

        /// <summary>
        /// Set from outside the control. When it is false, Calculate, Copy, Reset and Print events
        /// raised by MainForm are ignored here, so only the flagged control responds to a shared
        /// command.
        /// </summary>
        public bool IsActiveForm
        {
            get { return _isActiveForm; }
            set { _isActiveForm = value; }
        }
     

        #region Event Handlers

        /// <summary>
        /// Starts from empty fields, then subscribes to the MainForm commands. The cast needs
        /// this.Parent.Parent to be a MainForm at load time; otherwise it throws.
        /// </summary>
        private void ClassfulSubnetUserControl_Load(object sender, EventArgs e)
        {
            ResetFields();
            ((MainForm)this.Parent.Parent).CalculateClick +=new CalculateDelegate(ClassfulSubnetUserControl_CalculateClick);
            ((MainForm)this.Parent.Parent).CopyDetailsClick += new CopyDetailsDelegate(ClassfulSubnetUserControl_CopyDetailsClick);
            ((MainForm)this.Parent.Parent).CopySubnetsClick += new CopySubnetsDelegate(ClassfulSubnetUserControl_CopySubnetsClick);
            ((MainForm)this.Parent.Parent).ResetClick += new ResetDelegate(ClassfulSubnetUserControl_ResetClick);
            ((MainForm)this.Parent.Parent).PrintClick += new PrintDelegate(ClassfulSubnetUserControl_PrintClick);
        }

        /// <summary>
        /// Previews a report built from the grid's current table and the same text that Copy
        /// Details produces. Before any calculation the grid's DataSource is null, so the report
        /// receives a null table.
        /// </summary>
        private void ClassfulSubnetUserControl_PrintClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
                return;

            // Create the report    
            ClassfulSubnetReport report = new ClassfulSubnetReport();
            // Populate the ClassfulSubnetReport
            report.ClassfulSubnetDataTable = (ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable) gcResults.DataSource;
            report.Details = CreateDetails();

            report.ShowPreview();
           
        }

        /// <summary>
        /// Checks the address, then the mask's format, then that its one-bits are contiguous. The
        /// first failure shows a warning, moves focus to the offending box and stops without
        /// touching the grid.
        /// </summary>
        private void ClassfulSubnetUserControl_CalculateClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
                return;

            if (!Validation.ValidSubnetAddress(tbIPAddress.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid IP Address", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIPAddress.Focus();
                return;
            }
            else if (!Validation.ValidSubnetAddress(ddlSubnetMask.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid Subnet Mask", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ddlSubnetMask.Focus();
                return;
            }
            else if (!Validation.ContiguousIpSubnetMask(ddlSubnetMask.Text.Trim()))
            {
                MessageBox.Show("Please enter a contiguous Subnet Mask", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ddlSubnetMask.Focus();
                return;
            }

            // A null result means the user declined the large-table prompt, so the previous grid
            // contents stay in place.
            ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable dt = GenerateAddresses();
            if (dt != null)
            {
                gcResults.DataSource = dt;
            }
        }

        private void ClassfulSubnetUserControl_CopyDetailsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
                return;

            CopyDetails();
        }

        private void ClassfulSubnetUserControl_CopySubnetsClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
                return;

            CopySubnets();
        }

        private void ClassfulSubnetUserControl_ResetClick(object sender, EventArgs e)
        {
            if (!_isActiveForm)
                return;

            ResetFields();
        }

        /// <summary>
        /// Keeps the grid panel sized to the parent, less fixed margins, whenever this control
        /// resizes.
        /// </summary>
        private void ClassfulSubnetUserControl_Resize(object sender, EventArgs e)
        {
            panel1.Width = this.Parent.Width - 30;
            panel1.Height = this.Parent.Height - 205;
        }

        /// <summary>
        /// Runs on every edit of the address box. It rebuilds all five drop-down lists for the
        /// class of the address and sets each one to that class's defaults.
        /// </summary>
        private void tbIPAddress_EditValueChanged(object sender, EventArgs e)
        {
            if (_isResetting)
                return;

            Common.AddressClass addressClass = Common.AddressClass.Unknown;
            string ipAddress = tbIPAddress.Text.Trim();

            // Partial input such as "192.168" fails this check and changes nothing. For class E
            // only a warning is shown and the lists keep their old items.
            if (Validation.ValidSubnetAddress(ipAddress))
            {

                addressClass = Validation.GetAddressClass(ipAddress);
                switch (addressClass)
                {
                    case Common.AddressClass.E:
                        MessageBox.Show("Please specify a value between 0.0.0.0 and 239.255.255.255\n\n240.0.0.0 to 255.255.255.255 belong to Class E and are reserved.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Common.AddressClass.Unknown:
                        break;
                    default:
                        // CreateSubnetMask must run first, because the other Create methods read
                        // ddlSubnetMask.Text, which it sets to the class default mask.
                        CreateSubnetMask(addressClass);
                        CreateMaskBits(addressClass);
                        CreateHostBits(addressClass);
                        CreateNumberOfSubnets(addressClass);
                        CreateHostsPerSubnet(addressClass);
                        break;
                }
            }

         
        }

        /// <summary>
        /// The hub of the recalculation chain. From the chosen mask it writes the mask-bit,
        /// host-bit, subnet-count and host-count boxes, then refreshes the bit pattern and class
        /// labels.
        /// </summary>
        private void ddlSubnetMask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
                return;

            ddlMaskBits.Text = Conversions.GetMaskBits(ddlSubnetMask.Text).ToString();
            ddlHostBits.Text = Conversions.GetHostBits(ddlSubnetMask.Text).ToString();
            // The subnet count depends on the address class as well as the mask, so the class is
            // read again from the address box.
            ddlNumberOfSubnets.Text = Conversions.GetClassfulSubnets(ddlSubnetMask.Text, Validation.GetAddressClass(tbIPAddress.Text.Trim())).ToString();
            long hosts = Conversions.GetSubnetHosts(Conversions.InvertIpAddress(ddlSubnetMask.Text));

            // The two special results are written as the list entries "2 (RFC3021)" and "1".
            // ddlHostsPerSubnet_SelectedIndexChanged maps those same entries back to 1 and 0 host
            // bits.
            if (hosts == 0)
                ddlHostsPerSubnet.Text = "2 (RFC3021)";
            else if(hosts == -1)
                ddlHostsPerSubnet.Text = "1";
            else
                ddlHostsPerSubnet.Text = hosts.ToString(); 

            DisplaySubnetBitMask();
            // Fills the labels from the address and ddlSubnetMask.
            DisplayClassInfo();
        }

        /// <summary>
        /// Turns a prefix length into a dotted mask. For example, 26 gives 26 ones followed by
        /// zeros, grouped as 11111111.11111111.11111111.11000000, which becomes 255.255.255.192.
        /// </summary>
        private void ddlMaskBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
                return;
           
            int maskBits = Convert.ToInt32(ddlMaskBits.Text);
            string subnetBits = string.Empty;
            string subnetMask = string.Empty;

            for (int n = 0; n < maskBits; n++)
            {
                subnetBits += "1";
            }


            // Pads with zeros starting one position before the end of the ones, so the string ends
            // up 33 characters long. The dotting loop below reads only the first 32.
            for (int n = subnetBits.Length - 1; n < 32; n++)
            {
                subnetBits += "0";
            }

            string dottedNotationMask = string.Empty;

            // Inserts a dot after bit positions 7, 15 and 23, which splits the 32 bits into four
            // 8-bit groups.
            for (int n = 0; n < 32; n++)
            {
                if (n == 7 || n == 15 || n == 23)
                {
                    dottedNotationMask += subnetBits.Substring(n, 1) + ".";
                }
                else
                {
                    dottedNotationMask += subnetBits.Substring(n, 1);
                }
            }

            // Conversions.ToInteger(octet, 2) reads each 8-character group as base 2, and the
            // decimal values are joined with dots.
            string[] octets = dottedNotationMask.Split('.');

            foreach (string octet in octets)
            {
                subnetMask += Convert.ToString(Conversions.ToInteger(octet, 2)) + ".";
            }

            // Drops the trailing dot. Writing the mask box is how a change of mask bits reaches
            // the other boxes, through the mask handler.
            ddlSubnetMask.Text = subnetMask.Substring(0, subnetMask.Length - 1);
            
        }

        private void ddlHostBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
                return;

            // Host bits and mask bits always add up to 32. For example, 6 host bits sets 26 mask
            // bits, which then passes on to the mask box.
            ddlMaskBits.Text = (32 - Convert.ToInt32(ddlHostBits.Text)).ToString();
        }

        /// <summary>
        /// Responds only when the user has changed this box, since it alone has focus then.
        /// Programmatic writes from ddlSubnetMask_SelectedIndexChanged are skipped, so the mask
        /// they came from is not rebuilt.
        /// </summary>
        private void ddlNumberOfSubnets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting || !ddlNumberOfSubnets.Focused)
                return;
                      
            string subnetMask = string.Empty;
            string binarySubnetMask = string.Empty;
            
            // Starts from the class default mask; for class E or an unknown class, nothing
            // changes.
            Common.AddressClass addressClass = Classes.Validation.GetAddressClass(tbIPAddress.Text);

            if (addressClass == Common.AddressClass.A)
            {
                subnetMask = "255.0.0.0";
            }
            else if (addressClass == Common.AddressClass.B)
            {
                subnetMask = "255.255.0.0";
            }
            else if (addressClass == Common.AddressClass.C)
            {
                subnetMask = "255.255.255.0";
            }
            else if (addressClass == Common.AddressClass.D)
            {
                subnetMask = "255.255.255.255";
            }
            else
            {
                return;
            }

            // The class default mask as a string of bits with the dots removed. The slicing below
            // needs it to be exactly 32 characters.
            string binarySubnet  = Conversions.IpAddressToBinary(subnetMask,false).Replace(".","");
            long subnetsForBit = 0;
            
            // Turns zero bits into ones, left to right, until 2 raised to the number of borrowed
            // bits reaches the requested count. For class C with 4 subnets, bits 24 and 25 are set
            // (1 < 4, 2 < 4) and bit 26 is not (4 is not less than 4), giving 255.255.255.192. A
            // class D default has no zero bits, so it stays 255.255.255.255.
            for (int n = 0; n < binarySubnet.Length;n++)
            {
                if(binarySubnet.Substring(n,1) == "0" && Math.Pow(2, subnetsForBit) < Convert.ToInt64(ddlNumberOfSubnets.Text))
                {
                    binarySubnetMask += binarySubnet.Substring(n, 1).Replace("0","1");
                    subnetsForBit += 1;
                }
                else
                {
                    binarySubnetMask += binarySubnet.Substring(n, 1);
                }
            }
            // Cuts the 32 bits into four 8-bit slices, reads each one as base 2 and joins them
            // into the dotted mask, which then flows through the mask handler.
            ddlSubnetMask.Text = Conversions.CreateIpAddress(Convert.ToInt32(Conversions.ToInteger(binarySubnetMask.Substring(0, 8), 2)),
                Convert.ToInt32(Conversions.ToInteger(binarySubnetMask.Substring(8, 8), 2)),
                Convert.ToInt32(Conversions.ToInteger(binarySubnetMask.Substring(16, 8), 2)),
                Convert.ToInt32(Conversions.ToInteger(binarySubnetMask.Substring(24, 8), 2)));
        }

        /// <summary>
        /// Converts a host count into host bits, which then pass on through ddlHostBits to the mask
        /// bits and the mask.
        /// </summary>
        private void ddlHostsPerSubnet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isResetting)
                return;

            if (ddlHostsPerSubnet.Text == "1")
            {
                ddlHostBits.Text = "0";
            }
            else if (ddlHostsPerSubnet.Text == "2 (RFC3021)")
            {
                ddlHostBits.Text = "1";
            }
            else
            {
                // Host bits are the binary length of the count plus one. For example, 62 + 1 = 63
                // = 111111 gives 6 bits, and 2 + 1 = 3 = 11 gives 2 bits.
                int hosts = Convert.ToInt32(ddlHostsPerSubnet.Text) + 1;
                int hostBits = Conversions.ToBinary(hosts, false).Length;
                ddlHostBits.Text = hostBits.ToString();
            }
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Builds one row for the first subnet, then appends further subnets until the table holds
        /// the count selected in ddlNumberOfSubnets. All of its inputs come from the current box
        /// texts, which CalculateClick has already validated.
        /// </summary>
        private ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable GenerateAddresses()
        {
            string subnet = string.Empty;
            string subnetMask = ddlSubnetMask.Text.Trim();
            // In the inverted mask, an octet that is 0 marks a mask octet of 255. The loops below
            // copy those octets from the address instead of iterating them.
            string invertedSubnetMask = Conversions.InvertIpAddress(subnetMask);
            string hostsPerSubnet = ddlHostsPerSubnet.Text.Trim();
            string ipAddress = tbIPAddress.Text;

            string[] octets = ipAddress.Split('.');

            int octetA = Convert.ToInt32(octets[0]);
            int octetB = Convert.ToInt32(octets[1]);
            int octetC = Convert.ToInt32(octets[2]);
            int octetD = Convert.ToInt32(octets[3]);

            string[] masks = subnetMask.Split('.');
            int maskOctetA = Convert.ToInt32(masks[0]);
            int maskOctetB = Convert.ToInt32(masks[1]);
            int maskOctetC = Convert.ToInt32(masks[2]);
            int maskOctetD = Convert.ToInt32(masks[3]);

            string[] invertMasks = invertedSubnetMask.Split('.');
            int invertMaskOctetA = Convert.ToInt32(invertMasks[0]);
            int invertMaskOctetB = Convert.ToInt32(invertMasks[1]);
            int invertMaskOctetC = Convert.ToInt32(invertMasks[2]);
            int invertMaskOctetD = Convert.ToInt32(invertMasks[3]);

            string firstHost = string.Empty;
            string lastHost = string.Empty;
            // The same host count that ddlSubnetMask_SelectedIndexChanged shows as hosts per
            // subnet. Every offset below is built from it.
            long numberOfHosts = Conversions.GetSubnetHosts(invertedSubnetMask);

            long numberOfSubnets = Convert.ToInt64(ddlNumberOfSubnets.Text);

            // Above 10,000 rows the user must confirm. Any answer other than Yes returns null and
            // builds nothing.
            if (numberOfSubnets > 10000)
            {
                if (MessageBox.Show(numberOfSubnets.ToString() + " subnets will be generated.\nIs it OK to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return null;
                }
            }

            ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable dt = new ClassfulSubnetDataSet.ClassfulSubnetDataTableDataTable();

            // In each octet, the loop variable is pinned to the address octet when that mask octet
            // is 255. Otherwise it runs from 0 to 255 minus the mask octet.
            for (int a = invertMaskOctetA == 0? octetA : 0 ; a <= (invertMaskOctetA == 0 ? octetA : 255 - maskOctetA); a++)
            {
                octetA = invertMaskOctetA == 0? octetA : 0;
                for (int b = invertMaskOctetB == 0 ? octetB : 0; b <= (invertMaskOctetB == 0 ? octetB : 255 - maskOctetB); b++)
                {
                    octetB = invertMaskOctetB == 0 ? octetB : 0;
                    for (int c = invertMaskOctetC == 0 ? octetC : 0; c <= (invertMaskOctetC == 0 ? octetC : 255 - maskOctetC); c++)
                    {
                        octetC = invertMaskOctetC == 0 ? octetC : 0;
                        for (int d = invertMaskOctetD == 0 ? octetD : 0; d <= (invertMaskOctetD == 0 ? octetD : 255 - maskOctetD); d++)
                        {
                            // Only the first pass through the innermost loop builds a row. Every
                            // later pass finds subnet already set and skips it, so this block adds
                            // exactly one row.
                            if (string.IsNullOrEmpty(subnet))
                            {
                                octetD = invertMaskOctetD == 0 ? octetD : 0;
                                subnet = Conversions.AddNumberToIpAddress(a + "." + b + "." + c + "." + d,subnetMask == "255.255.255.255"? 0 : d);

                                ClassfulSubnetDataSet.ClassfulSubnetDataTableRow dr = (ClassfulSubnetDataSet.ClassfulSubnetDataTableRow)dt.NewRow();
                                dr.Subnet = subnet;
                                dr.Mask = subnetMask;
                                dr.SubnetSize = hostsPerSubnet;
                                dr.InverseMask = invertedSubnetMask;
                                dr.Broadcast = Conversions.AddNumberToIpAddress(subnet, numberOfHosts + 1);

                                if (string.IsNullOrEmpty(firstHost))
                                {
                                    // With a usable host count the first host is subnet + 1. Below
                                    // 1 (the 0 and -1 results) the range starts at the subnet
                                    // address itself.
                                    firstHost = Conversions.AddNumberToIpAddress(subnet, numberOfHosts < 1 ? 0 : 1);
                                }

                                if ((dt.Rows.Count - 1 != numberOfHosts) || subnetMask == "255.255.255.255")
                                {
                                    lastHost = Conversions.AddNumberToIpAddress(subnet, numberOfHosts < 1 ? numberOfHosts + 1 : numberOfHosts);
                                }

                                dr.HostRange = firstHost + " to " + lastHost;

                                // The Binary and Hex columns show the subnet address, not the
                                // mask.
                                dr.Binary = Conversions.IpAddressToBinary(dr.Subnet, false);
                                dr.Hex = Conversions.IpAddressToHex(dr.Subnet);

                                dt.Rows.Add(dr);
                            }
                        }
                    }
                }

            }

            // Adds the remaining subnets so the table holds the selected count in all; a count of
            // 1 leaves only the first row. Each subnet starts numberOfHosts + 2 after the
            // previous one, so a host count of 62 steps by 64: .0, .64, .128, .192, and a /32
            // (host count -1) steps by 1.
            for (int i = 0; i < Convert.ToInt32(ddlNumberOfSubnets.Text) - 1; i++)
            {
                subnet = Conversions.AddNumberToIpAddress(subnet, numberOfHosts + 2);

                ClassfulSubnetDataSet.ClassfulSubnetDataTableRow dr = (ClassfulSubnetDataSet.ClassfulSubnetDataTableRow)dt.NewRow();
                dr.Subnet = subnet;
                dr.Mask = subnetMask;
                dr.SubnetSize = hostsPerSubnet;
                dr.InverseMask = invertedSubnetMask;
                dr.Broadcast = Conversions.AddNumberToIpAddress(subnet, numberOfHosts + 1);

                if (dt.Rows.Count > 0)
                {
                    firstHost = Conversions.AddNumberToIpAddress(subnet,numberOfHosts < 1 ? 0 : 1);
                }

                if (dt.Rows.Count > 0)
                {
                    lastHost = Conversions.AddNumberToIpAddress(subnet,numberOfHosts < 1 ? numberOfHosts + 1 : numberOfHosts);
                }

                dr.HostRange = firstHost + " to " + lastHost;

                dr.Binary = Conversions.IpAddressToBinary(dr.Subnet, false);
                dr.Hex = Conversions.IpAddressToHex(dr.Subnet);

                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Empties the address, the five boxes with their item lists, the labels and the grid, then
        /// focuses the address box for new input.
        /// </summary>
        private void ResetFields()
        {
            // Set before any text is cleared, so that none of the change handlers runs on empty
            // values.
            _isResetting = true;
            
            tbIPAddress.Text = "";
            ddlSubnetMask.Text = "";
            ddlHostBits.Text = "";
            ddlHostsPerSubnet.Text = "";
            ddlMaskBits.Text = "";
            ddlNumberOfSubnets.Text = "";
           

            ddlSubnetMask.Properties.Items.Clear();
            ddlHostBits.Properties.Items.Clear();
            ddlHostsPerSubnet.Properties.Items.Clear();
            ddlMaskBits.Properties.Items.Clear();
            ddlNumberOfSubnets.Properties.Items.Clear();
                       
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";
            lblSubnetBitMask.Text = "";

            gcResults.DataSource = null;

            // Cleared only after every box is empty. Any exception before this point would leave
            // every handler disabled.
            _isResetting = false;

            tbIPAddress.Focus();
        }     

        /// <summary>
        /// Draws a 32-character bit map of the mask. It starts with the class's leading bits, marks
        /// bits up to the class boundary n, borrowed subnet bits s and host bits h, and inserts a
        /// dot every 8 bits.
        /// </summary>
        private void DisplaySubnetBitMask()
        {
            int classBits = 0;
            
            string networkBits = string.Empty;
            int prefixBits;
            
            switch (Validation.GetAddressClass(tbIPAddress.Text.Trim()))
            {
                case Common.AddressClass.A:
                    {
                        networkBits = "0";
                        classBits = 8;
                        break;
                    }
                case Common.AddressClass.B:
                    {
                        networkBits = "10";
                        classBits = 16;
                        break;
                    }
                case Common.AddressClass.C:
                    {
                        networkBits = "110";
                        classBits = 24;
                        break;
                    }
                case Common.AddressClass.D:
                    {
                        networkBits = "1110";
                        classBits = 32;
                        break;
                    }
            }

            // The class's leading bits count as part of the mask bits, so they are taken off the
            // number of n and s marks to write.
            prefixBits = networkBits.Trim().Length;
          
           
            // Example for class C with 26 mask bits and 6 host bits: "110" is followed by 21 n,
            // then 2 s, because positions past 24 are subnet bits, then 6 h. This gives
            // 110nnnnn.nnnnnnnn.nnnnnnnn.sshhhhhh.
            for ( int i = 0; i < Convert.ToInt32(ddlMaskBits.Text) - prefixBits ; i++)
            {
                if (i + 1 + prefixBits > classBits)
                {
                    networkBits += "s";
                }
                else
                {
                    networkBits += "n";
                }
            }

            for (int i = 0; i < Convert.ToInt32(ddlHostBits.Text); i++)
            {
                networkBits += "h";
            }
            
            string bitMask = string.Empty;

            // The dotting reads 32 characters, so the mask-bit and host-bit boxes must add up to
            // 32.
            for (int n = 0; n < 32; n++)
            {
                if (n == 7 || n == 15 || n == 23)
                {
                    bitMask += networkBits.Substring(n, 1) + ".";
                }
                else
                {
                    bitMask += networkBits.Substring(n, 1);
                }
            }

            lblSubnetBitMask.Text = bitMask;

        }    

        /// <summary>
        /// Fills the class, network, broadcast and host-range labels for the current address and
        /// mask. It finds the first subnet the same way GenerateAddresses does.
        /// </summary>
        private void DisplayClassInfo()
        {
            lblBroadcastAddressValue.Text = "";
            lblNetworkAddressClass.Text = "";
            lblNetworkAddressValue.Text = "";
            lblValidHostRangeValue.Text = "";

            string ipAddress = tbIPAddress.Text;

            // An address edited to an incomplete value leaves the labels empty.
            if (!Validation.ValidSubnetAddress(ipAddress.Trim()))
                return;

            string[] octets = ipAddress.Split('.');

            int octetA = Convert.ToInt32(octets[0]);
            int octetB = Convert.ToInt32(octets[1]);
            int octetC = Convert.ToInt32(octets[2]);
            int octetD = Convert.ToInt32(octets[3]);
          
            string networkClass = string.Empty;
            bool isPrivate = false;
            bool isLoopBack = false;
            bool isAPIPA = false;
            
            // The class comes from the first octet: 0–127 A, 128–191 B, 192–223 C, 224–239 D. The
            // tags mark 10.x as Private and 127.x as Loopback (A), 172.16–31 as Private and
            // 169.254 as APIPA (B), and 192.168 as Private (C).
            if (0 <= octetA && octetA <= 127)
            {
                networkClass = "A";
                if (octetA == 10)
                {
                    isPrivate = true;
                }
                else if (octetA == 127)
                {
                    isLoopBack = true;
                }
            }
            else if (128 <= octetA && octetA <= 191)
            {
                networkClass = "B";
                if (octetA == 172 && octetB >= 16 && octetB <= 31)
                {
                    isPrivate = true;
                }
                else if (octetA == 169 && octetB == 254)
                {
                    isAPIPA = true;
                }
            }
            else if (192 <= octetA && octetA <= 223)
            {
                networkClass = "C";
                if (octetA == 192 && octetB == 168)
                {
                    isPrivate = true;
                }
            }
            else if (224 <= octetA && octetA <= 239)
            {
                networkClass = "D";
            }

            // For a first octet of 240 or more no class matches, so the class label stays empty.
            if (networkClass != string.Empty)
            {
                lblNetworkAddressClass.Text = "Class " + networkClass + (isPrivate ? " (Private)" : "") + (isLoopBack ? " (Loopback)" : "") + (isAPIPA ? " (APIPA)" : "");
            }
            
            string subnet = string.Empty;
            string subnetMask = ddlSubnetMask.Text.Trim();
            string invertedSubnetMask = Conversions.InvertIpAddress(subnetMask);
            
            string[] masks = subnetMask.Split('.');
            int maskOctetA = Convert.ToInt32(masks[0]);
            int maskOctetB = Convert.ToInt32(masks[1]);
            int maskOctetC = Convert.ToInt32(masks[2]);
            int maskOctetD = Convert.ToInt32(masks[3]);

            string[] invertMasks = invertedSubnetMask.Split('.');
            int invertMaskOctetA = Convert.ToInt32(invertMasks[0]);
            int invertMaskOctetB = Convert.ToInt32(invertMasks[1]);
            int invertMaskOctetC = Convert.ToInt32(invertMasks[2]);
            int invertMaskOctetD = Convert.ToInt32(invertMasks[3]);

            string firstHost = string.Empty;
            string lastHost = string.Empty;
            long numberOfHosts = Conversions.GetSubnetHosts(invertedSubnetMask);

            for (int a = invertMaskOctetA == 0 ? octetA : 0; a <= (invertMaskOctetA == 0 ? octetA : 255 - maskOctetA); a++)
            {
                octetA = invertMaskOctetA == 0 ? octetA : 0;
                for (int b = invertMaskOctetB == 0 ? octetB : 0; b <= (invertMaskOctetB == 0 ? octetB : 255 - maskOctetB); b++)
                {
                    octetB = invertMaskOctetB == 0 ? octetB : 0;
                    for (int c = invertMaskOctetC == 0 ? octetC : 0; c <= (invertMaskOctetC == 0 ? octetC : 255 - maskOctetC); c++)
                    {
                        octetC = invertMaskOctetC == 0 ? octetC : 0;
                        for (int d = invertMaskOctetD == 0 ? octetD : 0; d <= (invertMaskOctetD == 0 ? octetD : 255 - maskOctetD); d++)
                        {
                            if (string.IsNullOrEmpty(subnet))
                            {
                                octetD = invertMaskOctetD == 0 ? octetD : 0;
                                subnet = Conversions.AddNumberToIpAddress(a + "." + b + "." + c + "." + d, subnetMask == "255.255.255.255" ? 0 : d);

                                lblNetworkAddressValue.Text = subnet;
                                lblBroadcastAddressValue.Text = Conversions.AddNumberToIpAddress(subnet, numberOfHosts + 1);

                                // The host-range rules match GenerateAddresses, but this label
                                // joins the two ends with " - " instead of " to ".
                                firstHost = Conversions.AddNumberToIpAddress(subnet, numberOfHosts < 1 ? 0 : 1);
                                lastHost = Conversions.AddNumberToIpAddress(subnet, numberOfHosts < 1 ? numberOfHosts + 1 : numberOfHosts);
                                


                            }
                        }
                    }
                }

            }

            lblValidHostRangeValue.Text = firstHost + " - " + lastHost;

        }

        #region Create Subnet Component

        private void CreateSubnetMask(Common.AddressClass addressClass)
        {
            ddlSubnetMask.Properties.Items.Clear();

            switch (addressClass)
            {
                case Common.AddressClass.A:
                    ddlSubnetMask.Properties.Items.Add("255.0.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.128.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.192.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.224.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.240.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.248.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.252.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.254.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.128.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.192.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.224.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.240.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.248.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.252.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.254.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.128");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.192");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.224");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.240");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.248");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.252");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.254");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.255");
                    ddlSubnetMask.Text = "255.0.0.0";
                    break;
                case Common.AddressClass.B:
                    ddlSubnetMask.Properties.Items.Add("255.255.0.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.128.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.192.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.224.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.240.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.248.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.252.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.254.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.128");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.192");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.224");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.240");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.248");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.252");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.254");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.255");
                    ddlSubnetMask.Text = "255.255.0.0";
                    break;
                case Common.AddressClass.C:
                    ddlSubnetMask.Properties.Items.Add("255.255.255.0");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.128");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.192");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.224");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.240");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.248");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.252");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.254");
                    ddlSubnetMask.Properties.Items.Add("255.255.255.255");
                    ddlSubnetMask.Text = "255.255.255.0";
                    break;
                case Common.AddressClass.D:
                    ddlSubnetMask.Properties.Items.Add("255.255.255.255");
                    ddlSubnetMask.Text = "255.255.255.255";
                    break;
            }
        }

        /// <summary>
        /// Offers prefix lengths from the default mask's bit count up to 32, for example 24 to 32
        /// for class C.
        /// </summary>
        private void CreateMaskBits(Common.AddressClass addressClass)
        {
            ddlMaskBits.Properties.Items.Clear();

            for (int i = Conversions.GetMaskBits(ddlSubnetMask.Text); i <= 32; i++)
            {
                ddlMaskBits.Properties.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Offers host-bit counts from 0 up to 32 minus the default mask bits, for example 0 to 8
        /// for class C.
        /// </summary>
        private void CreateHostBits(Common.AddressClass addressClass)
        {
            ddlHostBits.Properties.Items.Clear();

            for (int i = 0; i <= 32 - Conversions.GetMaskBits(ddlSubnetMask.Text); i++)
            {
                ddlHostBits.Properties.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Offers powers of two from 1 up to 2 raised to the free bits of the default mask. That is
        /// 1 to 256 for class C, and only 1 for class D.
        /// </summary>
        private void CreateNumberOfSubnets(Common.AddressClass addressClass)
        {
            long i = 1;

            ddlNumberOfSubnets.Properties.Items.Clear();

            for (; i <= Math.Pow(2, 32 - Conversions.GetMaskBits(ddlSubnetMask.Text)) ; i *= 2)
            {
                ddlNumberOfSubnets.Properties.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Lists host counts of 2^k − 2 starting at 6: for class C 6, 14, 30, 62, 126 and 254, for
        /// class B up to 65534, and for class A up to 16777214.
        /// </summary>
        private void CreateHostsPerSubnet(Common.AddressClass addressClass)
        {
            long i = 8;

            ddlHostsPerSubnet.Properties.Items.Clear();

            // The special entries "1", "2 (RFC3021)" and "2" are offered only when the default
            // mask is not /32. For class D the list holds just one "1".
            if (ddlSubnetMask.Text != "255.255.255.255")
            {
                ddlHostsPerSubnet.Properties.Items.Add("1");
                ddlHostsPerSubnet.Properties.Items.Add("2 (RFC3021)");
                ddlHostsPerSubnet.Properties.Items.Add("2");
            }

            switch (addressClass)
            {
                case Common.AddressClass.A:
                    for (; i <= 16777216; i *= 2)
                    {
                        ddlHostsPerSubnet.Properties.Items.Add((i - 2).ToString());
                    }
                    break;
                case Common.AddressClass.B:
                    for (; i <= 65536; i *= 2)
                    {
                        ddlHostsPerSubnet.Properties.Items.Add((i - 2).ToString());
                    }
                    break;
                case Common.AddressClass.C:
                    for (; i <= 256; i *= 2)
                    {
                        ddlHostsPerSubnet.Properties.Items.Add((i - 2).ToString());
                    }
                    break;
                case Common.AddressClass.D:
                    ddlHostsPerSubnet.Properties.Items.Add("1");
                    break;
            }
        }

        #endregion
        /// <summary>
        /// Puts the same summary text that Print uses on the clipboard.
        /// </summary>
        private void CopyDetails()
        {
            Clipboard.SetText(CreateDetails());
        }

        /// <summary>
        /// Builds the summary from the current box and label texts, so it reflects the last
        /// recalculation, not the grid. The network and subnet address lines both show the same
        /// label.
        /// </summary>
        private string CreateDetails()
        {
            string details = string.Empty;

            details = "IP Address       : " + tbIPAddress.Text.Trim() + Environment.NewLine;
            details += "Address Class    : " + lblNetworkAddressClass.Text + Environment.NewLine;
            details += "Network Address  : " + lblNetworkAddressValue.Text + Environment.NewLine;
            details += Environment.NewLine;
            details += "Subnet Address   : " + lblNetworkAddressValue.Text + Environment.NewLine;
            details += "Subnet Mask      : " + ddlSubnetMask.Text + Environment.NewLine;
            details += "Subnet bit mask  : " + lblSubnetBitMask.Text + Environment.NewLine;
            details += "Subnet Bits      : " + ddlMaskBits.Text + Environment.NewLine;
            details += "Host Bits        : " + ddlHostBits.Text + Environment.NewLine;
            details += "Possible Number of Subnets : " + ddlNumberOfSubnets.Text + Environment.NewLine;
            details += "Hosts per Subnet : " + ddlHostsPerSubnet.Text + Environment.NewLine;

            return details;
        }

        /// <summary>
        /// Writes the grid as tab-separated text: one header line of column captions, then one line
        /// per row, with a tab after every cell.
        /// </summary>
        private void CopySubnets()
        {
            string subnets = string.Empty;
            
            //Create column headers
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvResults.Columns)
            {
                subnets += column.Caption + "\t";
            }

            //Create column data
            for (int r = 0; r <= gvResults.RowCount - 1; r++)
            {
                subnets += Environment.NewLine;
                for (int c = 0; c <= gvResults.Columns.Count - 1; c++)
                {
                    // Values are read by position c from the bound DataRow, so their order follows
                    // the data table's columns.
                    subnets += gvResults.GetDataRow(r)[c].ToString() + "\t";
                }
            }

            Clipboard.SetText(subnets);
        }

        #endregion
    }
}

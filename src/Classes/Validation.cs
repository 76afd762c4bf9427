using System;

namespace SubnetCalculator.Classes
{
    /// <summary>
    /// Checks on dotted addresses and masks.
    /// </summary>
    public static class Validation
    {
        #region ValidSubnetAddress
        /// <summary>
        /// True for four dot-separated decimal parts of 1 to 3 digits, each 0 to 255. Used for both
        /// addresses and masks.
        /// </summary>
        public static bool ValidSubnetAddress(string ipAddress)
        {
            string[] octets = ipAddress.Split('.');
            if (octets.Length != 4)
            {
                return false;
            }

            foreach (string octet in octets)
            {
                if (octet.Length < 1 || octet.Length > 3)
                {
                    return false;
                }

                foreach (char digit in octet)
                {
                    if (digit < '0' || digit > '9')
                    {
                        return false;
                    }
                }

                if (Convert.ToInt32(octet) > 255)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region ContiguousIpSubnetMask
        /// <summary>
        /// True when, in binary, no one bit follows a zero bit: 255.255.255.0 is contiguous,
        /// 255.0.255.0 is not.
        /// </summary>
        public static bool ContiguousIpSubnetMask(string subnetMask)
        {
            return !Conversions.IpAddressToBinary(subnetMask, true).Contains("01");
        }
        #endregion

        #region GetAddressClass
        /// <summary>
        /// The class by the first octet: 0-127 A, 128-191 B, 192-223 C, 224-239 D, 240-255 E.
        /// Text that is no valid address gives Unknown.
        /// </summary>
        public static Common.AddressClass GetAddressClass(string ipAddress)
        {
            if (!ValidSubnetAddress(ipAddress))
            {
                return Common.AddressClass.Unknown;
            }

            int firstOctet = Convert.ToInt32(ipAddress.Split('.')[0]);
            if (firstOctet <= 127)
            {
                return Common.AddressClass.A;
            }
            else if (firstOctet <= 191)
            {
                return Common.AddressClass.B;
            }
            else if (firstOctet <= 223)
            {
                return Common.AddressClass.C;
            }
            else if (firstOctet <= 239)
            {
                return Common.AddressClass.D;
            }

            return Common.AddressClass.E;
        }
        #endregion
    }
}

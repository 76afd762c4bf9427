using System;
using System.Linq;

namespace SubnetCalculator.Classes
{
    /// <summary>
    /// Conversions between dotted addresses, masks, numbers and their binary and hex forms. Every
    /// dotted argument is expected to have passed Validation.ValidSubnetAddress.
    /// </summary>
    public static class Conversions
    {
        #region InvertIpAddress
        /// <summary>
        /// Each octet becomes 255 minus the octet: 255.255.255.192 gives 0.0.0.63.
        /// </summary>
        public static string InvertIpAddress(string ipAddress)
        {
            return string.Join(".", ipAddress.Split('.').Select(octet => (255 - Convert.ToInt32(octet)).ToString()));
        }
        #endregion

        #region GetSubnetHosts
        /// <summary>
        /// The inverted mask read as a number, less one: the usable hosts 2^h - 2. 0.0.0.255 gives
        /// 254, while a /31 (0.0.0.1) gives 0 and a /32 (0.0.0.0) gives -1; the callers show those
        /// two as "2 (RFC3021)" and "1".
        /// </summary>
        public static long GetSubnetHosts(string invertedSubnetMask)
        {
            return ToNumber(invertedSubnetMask) - 1;
        }
        #endregion

        #region GetMaskBits / GetHostBits
        /// <summary>
        /// The number of one bits in the mask: 255.255.240.0 gives 20.
        /// </summary>
        public static int GetMaskBits(string subnetMask)
        {
            return IpAddressToBinary(subnetMask, false).Count(bit => bit == '1');
        }

        public static int GetHostBits(string subnetMask)
        {
            return 32 - GetMaskBits(subnetMask);
        }
        #endregion

        #region GetClassfulSubnets / GetCIDRSubnets
        /// <summary>
        /// 2 to the power of the mask bits past the class's default mask (A 8, B 16, C 24 bits, any
        /// other class 32): class C with 255.255.255.192 gives 4.
        /// </summary>
        public static long GetClassfulSubnets(string subnetMask, Common.AddressClass addressClass)
        {
            int classBits = 32;
            switch (addressClass)
            {
                case Common.AddressClass.A:
                    classBits = 8;
                    break;
                case Common.AddressClass.B:
                    classBits = 16;
                    break;
                case Common.AddressClass.C:
                    classBits = 24;
                    break;
            }

            return (long)Math.Pow(2, GetMaskBits(subnetMask) - classBits);
        }

        /// <summary>
        /// The number of subnets of subnetMask in a block of cidrMask: 255.255.255.0 in
        /// 255.255.252.0 gives 4.
        /// </summary>
        public static long GetCIDRSubnets(string subnetMask, string cidrMask)
        {
            return (long)Math.Pow(2, GetMaskBits(subnetMask) - GetMaskBits(cidrMask));
        }
        #endregion

        #region IpAddressToBinary / IpAddressToHex
        /// <summary>
        /// Four 8-digit binary octets, joined by dots unless withoutDots is true:
        /// 192.168.1.0 gives 11000000.10101000.00000001.00000000.
        /// </summary>
        public static string IpAddressToBinary(string ipAddress, bool withoutDots)
        {
            return string.Join(withoutDots ? "" : ".", ipAddress.Split('.').Select(octet => Convert.ToString(Convert.ToInt32(octet), 2).PadLeft(8, '0')));
        }

        /// <summary>
        /// Each octet as two upper-case hex digits, joined by dots: 192.168.1.0 gives C0.A8.01.00.
        /// </summary>
        public static string IpAddressToHex(string ipAddress)
        {
            return string.Join(".", ipAddress.Split('.').Select(octet => Convert.ToInt32(octet).ToString("X2")));
        }
        #endregion

        #region ToInteger / ToBinary
        /// <summary>
        /// Reads digits in the given base: "11111111" in base 2 gives 255.
        /// </summary>
        public static long ToInteger(string digits, int fromBase)
        {
            return Convert.ToInt64(digits, fromBase);
        }

        /// <summary>
        /// The value in binary digits, with no leading zeros unless padTo32Bits is true: 63 gives
        /// 111111.
        /// </summary>
        public static string ToBinary(long value, bool padTo32Bits)
        {
            string binary = Convert.ToString(value, 2);
            return padTo32Bits ? binary.PadLeft(32, '0') : binary;
        }
        #endregion

        #region CreateIpAddress / AddNumberToIpAddress
        public static string CreateIpAddress(int octet1, int octet2, int octet3, int octet4)
        {
            return octet1 + "." + octet2 + "." + octet3 + "." + octet4;
        }

        /// <summary>
        /// Adds number to the address read as a 32-bit number, carrying across octets:
        /// 10.0.0.255 plus 1 gives 10.0.1.0.
        /// </summary>
        public static string AddNumberToIpAddress(string ipAddress, long number)
        {
            long address = ToNumber(ipAddress) + number;
            return CreateIpAddress((int)(address >> 24 & 255), (int)(address >> 16 & 255), (int)(address >> 8 & 255), (int)(address & 255));
        }
        #endregion

        #region ToNumber
        private static long ToNumber(string ipAddress)
        {
            return ToInteger(IpAddressToBinary(ipAddress, true), 2);
        }
        #endregion
    }
}

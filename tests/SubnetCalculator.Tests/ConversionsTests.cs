/*
 * Unit tests for the address arithmetic in Conversions: host counts from an inverse mask, addition
 * that carries across octets, bit counts of masks, and the binary and hexadecimal text forms of
 * addresses.
 */
using SubnetCalculator.Classes;
using Xunit;

namespace SubnetCalculator.Tests
{
    public class ConversionsTests
    {
        [Fact]
        public void SubnetHostsMarkTheSlash31AndSlash32Sentinels()
        {
            Assert.Equal(254, Conversions.GetSubnetHosts(Conversions.InvertIpAddress("255.255.255.0")));
            Assert.Equal(0, Conversions.GetSubnetHosts("0.0.0.1"));
            Assert.Equal(-1, Conversions.GetSubnetHosts("0.0.0.0"));
        }

        [Fact]
        public void AddingToAnAddressCarriesAcrossOctets()
        {
            Assert.Equal("10.0.1.0", Conversions.AddNumberToIpAddress("10.0.0.255", 1));
            Assert.Equal("11.0.0.0", Conversions.AddNumberToIpAddress("10.255.255.255", 1));
            // 1022 + 2 = 1024 = 4 × 256, so the third octet moves from 0 to 4 and the fourth stays
            // 0.
            Assert.Equal("192.168.4.0", Conversions.AddNumberToIpAddress("192.168.0.0", 1022 + 2));
        }

        [Fact]
        public void SubnetCountsComeFromTheMaskBitsPastTheClassOrBlock()
        {
            Assert.Equal(20, Conversions.GetMaskBits("255.255.240.0"));
            Assert.Equal(12, Conversions.GetHostBits("255.255.240.0"));
            // The subnet count is 2 to the power of the mask bits past the class: /26 in class C
            // (24 bits) gives 2^2 = 4, and /20 in class A (8 bits) gives 2^12 = 4096. Against a
            // /22 block, a /24 gives 2^2 = 4.
            Assert.Equal(4, Conversions.GetClassfulSubnets("255.255.255.192", Common.AddressClass.C));
            Assert.Equal(4096, Conversions.GetClassfulSubnets("255.255.240.0", Common.AddressClass.A));
            Assert.Equal(1, Conversions.GetClassfulSubnets("255.255.255.255", Common.AddressClass.D));
            Assert.Equal(4, Conversions.GetCIDRSubnets("255.255.255.0", "255.255.252.0"));
        }

        [Fact]
        public void BinaryAndHexFormsKeepEveryOctetsWidth()
        {
            // Each octet is zero-padded to eight binary or two hex digits, so 1 becomes 00000001
            // and 01. ToBinary on its own with false gives 63 as six digits.
            Assert.Equal("11000000.10101000.00000001.00000000", Conversions.IpAddressToBinary("192.168.1.0", false));
            Assert.Equal("C0.A8.01.00", Conversions.IpAddressToHex("192.168.1.0"));
            Assert.Equal(4294967295, Conversions.ToInteger(new string('1', 32), 2));
            Assert.Equal("111111", Conversions.ToBinary(63, false));
            Assert.Equal("255.0.0.7", Conversions.CreateIpAddress(255, 0, 0, 7));
        }
    }
}

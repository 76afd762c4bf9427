/*
 * Pins the address checks in Validation: which dotted strings count as addresses, when a mask is
 * contiguous, and where the first octet switches the address class.
 */
using SubnetCalculator.Classes;
using Xunit;

namespace SubnetCalculator.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void AnAddressNeedsFourDecimalPartsOfUpTo255()
        {
            Assert.True(Validation.ValidSubnetAddress("0.0.0.0"));
            Assert.True(Validation.ValidSubnetAddress("255.255.255.255"));
            // Each fails one rule: too few or too many parts, an empty part, a part over 255, a
            // non-digit, a sign, or four digits in one part.
            foreach (string invalid in new[] { "", "1.2.3", "1.2.3.4.5", "1..2.3", "256.1.1.1", "1.2.3.x", "1.2.3.-1", "0001.1.1.1" })
            {
                Assert.False(Validation.ValidSubnetAddress(invalid), invalid);
            }
        }

        [Fact]
        public void AMaskIsContiguousWhenNoOneBitFollowsAZeroBit()
        {
            Assert.True(Validation.ContiguousIpSubnetMask("255.255.255.0"));
            Assert.True(Validation.ContiguousIpSubnetMask("255.255.255.255"));
            Assert.False(Validation.ContiguousIpSubnetMask("255.0.255.0"));
            // 253 is 11111101, a one bit after a zero bit.
            Assert.False(Validation.ContiguousIpSubnetMask("255.255.255.253"));
        }

        [Fact]
        public void TheClassFollowsTheFirstOctetsBoundaries()
        {
            // Each pair checks both edges of a class range: 127 ends A, 128–191 is B, 192–223 is
            // C, 224–239 is D, and 240 starts E.
            Assert.Equal(Common.AddressClass.A, Validation.GetAddressClass("127.255.255.255"));
            Assert.Equal(Common.AddressClass.B, Validation.GetAddressClass("128.0.0.0"));
            Assert.Equal(Common.AddressClass.B, Validation.GetAddressClass("191.255.255.255"));
            Assert.Equal(Common.AddressClass.C, Validation.GetAddressClass("192.0.0.0"));
            Assert.Equal(Common.AddressClass.C, Validation.GetAddressClass("223.255.255.255"));
            Assert.Equal(Common.AddressClass.D, Validation.GetAddressClass("224.0.0.0"));
            Assert.Equal(Common.AddressClass.D, Validation.GetAddressClass("239.255.255.255"));
            Assert.Equal(Common.AddressClass.E, Validation.GetAddressClass("240.0.0.0"));
            // An incomplete address gives Unknown rather than an exception.
            Assert.Equal(Common.AddressClass.Unknown, Validation.GetAddressClass("192.168.1."));
        }
    }
}

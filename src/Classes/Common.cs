namespace SubnetCalculator.Classes
{
    /// <summary>
    /// Types shared by the calculators.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// The classful address classes, by first octet. Unknown stands for text that is no valid
        /// address.
        /// </summary>
        public enum AddressClass
        {
            A,
            B,
            C,
            D,
            E,
            Unknown
        }
    }
}

/*
 * Declares an enumeration of nine members valued 0 through 8 in declaration order.
 */
namespace RemoteScanning
{
    public enum BlankTypes1
    {
        N1,
        N2,
        R,
        D,
        V,
        VA,
        A,
        RA,
        F
    }
}

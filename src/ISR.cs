/*
 * Three modes, read, write and both, numbered 0, 1 and 2.
 */
namespace mPCIE_ADIO16_8F
{
    public enum ISR
    {
        ISR_READ,
        ISR_WRITE,
        ISR_RW
    };
}

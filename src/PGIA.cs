/*
 * Names eight PGIA settings, PGIA0 to PGIA7, valued 0 to 7.
 */
namespace mPCIE_ADIO16_8F
{
    public enum PGIA
    {
        PGIA0,
        PGIA1,
        PGIA2,
        PGIA3,
        PGIA4,
        PGIA5,
        PGIA6,
        PGIA7

    }
}

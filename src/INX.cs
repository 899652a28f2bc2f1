/*
 * Names eight inputs, IN0 to IN7, each valued by its own index.
 */
namespace mPCIE_ADIO16_8F
{
    public enum INX
    {
        IN0,
        IN1,
        IN2,
        IN3,
        IN4,
        IN5,
        IN6,
        IN7
    }

}

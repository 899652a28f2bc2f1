/*
 * Holds two unsigned constants, WRITE_UPDATE_N and SPAN_TO_N.
 */
namespace mPCIE_ADIO16_8F
{
    public static class SpanCode
    {
        public const uint WRITE_UPDATE_N = 0x3;
        public const uint SPAN_TO_N = 0x6;
    }
}

/*
 * Each value is 62.5 times the range in its name, so RangeFive is 5 × 62.5 = 312.5.
 */
namespace mPCIE_ADIO16_8F
{
    internal static class LSBVoltage
    {
        public const double RangeTwelve = 750d;
        public const double RangeTen = 625d;
        public const double RangeFive = 312.5;
        public const double RangeTwoPtFive = 156.25;
        public const double RangeOnePtTwoFive = 78.125;
        public const double RangePtSixOneTwoFive = 39.0625;
        public const double RangePtThreeOneTwoFive = 19.53125;
    }
}

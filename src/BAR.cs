/*
 * Enumerates BAR_0 through BAR_5 as values 0 to 5.
 */
namespace mPCIE_ADIO16_8F
{
    public enum BAR
    {
        BAR_0, BAR_1, BAR_2, BAR_3, BAR_4, BAR_5,
        /// <summary>
        /// MAX_BAR_NB follows the six entries, so it equals 6 and serves as their count.
        /// </summary>
        MAX_BAR_NB
    };
}

namespace mPCIE_ADIO16_8F
{
    public enum OutputRange
    {
        /// <summary>
        /// The members are numbered 0 to 4 in declaration order.
        /// </summary>
        SpanCode0,//Range 12V for DA convert mode
        SpanCode1,//Range 10V for DA convert mode
        SpanCode2,//Range 5V for DA convert mode
        SpanCode3,//Range 2.5V for DA convert mode
        SpanCode4,//Range 1.956V for DA convert mode
    }
}

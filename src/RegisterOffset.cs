/*
 * Register offsets run from RESET_REG at 0x0 to DIO_CONFIGURE at 0x48, and all of them except
 * BAR_REGISTER at 0x2 are multiples of four.
 */
namespace mPCIE_ADIO16_8F
{
    internal static class RegisterOffset
    {
        public const uint RESET_REG = 0x0;
        public const uint BAR_REGISTER = 0x2;
        public const uint WRITE_OFFSET = 0x04;
        public const uint DEVICE_FREQUENCY_OFFSET = 0x0C;
        public const uint ADC_RATE_DIVISOR_OFFSET = 0x10;
        public const uint ADC_GAIN = 0x18;
        public const uint FIFO_THRESHOLD_OFFSET = 0x20;
        public const uint DATA_STATUS = 0x30;
        public const uint ADC_CONTINUOUS_CONTROL = 0x38;
        //The higher 2 bytes are on Adc, the lower two on DAC ouput
        public const uint IRQ_CONTROL_REG = 0x40;
        /// <summary>
        /// DIO_DATA and DIO_CONFIGURE take adjacent four-byte slots, 0x44 and 0x48.
        /// </summary>
        public const uint DIO_DATA = 0x44;
        public const uint DIO_CONFIGURE = 0x48;

    }
}

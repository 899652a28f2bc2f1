namespace mPCIE_ADIO16_8F
{
    /// <summary>
    /// Every flag here is 0x0001, so each one only means something at the field position where it
    /// is written.
    /// </summary>
    public static class ADCContinuousControl
    {
        public const int CPHA = 0x0001; //phase shift by half SCLK cycle 
        public const int Conversion_Mode_Select = 0X0001; //single acq
        public const int REFEN = 0X0001; //ref enable
        public const int Temperature_Sensor_Enable = 0X0001; //Temperature Sensor Enable
        public const int Multiplexer = 0X0001;
        public const int RSV = 0X0001;
        public const int CFG = 0X0001;
        /// <summary>
        /// Execute and stop differ only in bit 0.
        /// </summary>
        public const int CONFIGURATION_LOAD_EXECUTE = 0x0001;     //force configuration load into AD7606
        public const int CONFIGURATION_LOAD_STOP = 0x0000;
    }
}

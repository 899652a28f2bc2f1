namespace mPCIE_ADIO16_8F
{
    //Registers 0 to 7: Are related to the QueueC2H DMA
    //Registers 8 to 12: Are for the MBChannel
    //Register 13: Is for the INT control
    //Register 15: Interrupt pulses to count number of host interrupt
    //Register 16: Control ram for the interrupt
    //Register 18: Is the DMA status register
    //Registers 20 and 21: Are for the local addresses of the Read RAM and the Write RAM
    public enum DMA
    {

        //DMA Host To Card
        DMA_H2C_LSB_ADDR = 0x00,   //Lower 4 bytes of host address for H2C DMA operation
        /// <summary>
        /// The LSB and MSB registers hold the two halves of a 64-bit host address. For example,
        /// 0x1_23456780 is written as MSB 0x1 and LSB 0x23456780.
        /// </summary>
        DMA_H2C_MSB_ADDR = 0x01,          //Upper 4 bytes of host address for H2C DMA operation
        DMA_H2C_SIZE = 0x02,              //Number of bytes for DMA operation
        DMA_H2C_CTRL = 0x03,
        //DMA Card To Host
        DMA_C2H_LSB_ADDR = 0x04,   //Lower 4 bytes of host address for C2H DMA operation
        DMA_C2H_MSB_ADDR = 0x05,   //Upper 4 bytes of host address for C2H DMA operation
        /// <summary>
        /// Holds the size in bytes, not in samples.
        /// </summary>
        DMA_C2H_SIZE = 0x06, // Number of bytes to transfer from the card to the host
        DMA_C2H_CTRL = 0x07,

        // Mail box
        MB_WR_ADDR = 0x08,            //Address to write in the mailbox
        MAIL_BOX_REGISTER = 0x09,
        MB_WR_CTRL = 0x0A,

        //Read from Mailbox
        MB_RD_ADDR = 0x0B,            //Address to read in the mailbox
        MB_RD_SIZE = 0x0C,            //How many Byte

        //Interrupt numbers counter
        COUNTER_IT = 0x0F,            //Pulses to count an interrupt

        //IT
        INT_REG = 0x0D,
        IRQ_CONTROL = 0x10,

        //DMA transfer status register
        STATUS_REG = 0x12,

        //RAM LOCAL ADDRESSES
        DMA_RD_LOCAL_ADDR = 0x14,
        DMA_WR_LOCAL_ADDR = 0x15
    }

    /// <summary>
    /// The low flags are single bits and can be ORed into one control word.
    /// </summary>
    public enum DMA_CTRL
    {
        DMA_CTRL_DMA_ENA = 0x0001,
        DMA_CTRL_DEMO_ENA = 0x0002,
        DMA_CTRL_START = 0x0004,
        DMA_CTRL_ABORT = 0x0008,
        DMA_CTRL_SC_ENA = 0x0010,   // scratch pad enable
     
        /// <summary>
        /// Unlike the single-bit flags above, this value spans the four bits 8 to 11.
        /// </summary>
        DMA_CTRL_CH_STATUS = 0x0F00 // get status on all channels
    }

}

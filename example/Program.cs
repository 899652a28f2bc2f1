using System;
using System.Globalization;
using mPCIE_ADIO16_8F;

// Prints the four register writes that start a card-to-host DMA into the given host buffer.
if (args.Length < 2)
{
    Console.WriteLine("usage: Example <host address in hex> <bytes>");
    return 1;
}

string hex = args[0].StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? args[0][2..] : args[0];
ulong address = ulong.Parse(hex, NumberStyles.HexNumber);
uint size = uint.Parse(args[1]);

Write(DMA.DMA_C2H_LSB_ADDR, (uint)address);
Write(DMA.DMA_C2H_MSB_ADDR, (uint)(address >> 32));
Write(DMA.DMA_C2H_SIZE, size);
Write(DMA.DMA_C2H_CTRL, (uint)(DMA_CTRL.DMA_CTRL_DMA_ENA | DMA_CTRL.DMA_CTRL_START));
return 0;

static void Write(DMA register, uint value) => Console.WriteLine($"{register} 0x{(int)register:X2} = 0x{value:X8}");

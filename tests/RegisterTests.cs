/*
 * Uses reflection and arithmetic to check that the driver's enums and constants keep their layout:
 * the bar count, the DMA register offsets, the control flag bits, channel and range numbering,
 * interrupt kinds, register offsets and LSB voltage steps. Each fact stands alone, and several
 * share the numbering helper.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Reflection;
using mPCIE_ADIO16_8F;
using Xunit;

public class RegisterTests
{
    /// <summary>
    /// Requires exactly count members, with the member named prefix plus i worth i; for example IN0
    /// through IN7 must be 0 through 7. Enum.Parse throws if a name is absent, which fails the
    /// test.
    /// </summary>
    static void AssertNumberedInOrder<T>(string prefix, int count) where T : struct, Enum
    {
        Assert.Equal(count, Enum.GetValues<T>().Length);
        for (int i = 0; i < count; i++)
            Assert.Equal(i, Convert.ToInt32(Enum.Parse<T>(prefix + i)));
    }

    [Fact]
    public void MaxBarNbIsLastAndCountsTheBars()
    {
        // Expects MAX_BAR_NB to be the last public static field reflection returns, after the six
        // BAR_ members, so its value 6 equals the bar count.
        Assert.Equal(nameof(BAR.MAX_BAR_NB), typeof(BAR).GetFields(BindingFlags.Public | BindingFlags.Static).Last().Name);
        Assert.Equal(6, Enum.GetNames<BAR>().Count(n => n.StartsWith("BAR_")));
        Assert.Equal(6, (int)BAR.MAX_BAR_NB);
    }

    [Fact]
    public void DmaRegistersSitWhereTheHeaderSays()
    {
        Assert.Equal(new[] { 0x00, 0x01, 0x02, 0x03 }, new[] { DMA.DMA_H2C_LSB_ADDR, DMA.DMA_H2C_MSB_ADDR, DMA.DMA_H2C_SIZE, DMA.DMA_H2C_CTRL }.Select(r => (int)r));
        Assert.Equal(new[] { 0x04, 0x05, 0x06, 0x07 }, new[] { DMA.DMA_C2H_LSB_ADDR, DMA.DMA_C2H_MSB_ADDR, DMA.DMA_C2H_SIZE, DMA.DMA_C2H_CTRL }.Select(r => (int)r));
        Assert.Equal(new[] { 0x08, 0x09, 0x0A, 0x0B, 0x0C }, new[] { DMA.MB_WR_ADDR, DMA.MAIL_BOX_REGISTER, DMA.MB_WR_CTRL, DMA.MB_RD_ADDR, DMA.MB_RD_SIZE }.Select(r => (int)r));
        Assert.Equal(new[] { 0x0D, 0x0F, 0x10, 0x12, 0x14, 0x15 }, new[] { DMA.INT_REG, DMA.COUNTER_IT, DMA.IRQ_CONTROL, DMA.STATUS_REG, DMA.DMA_RD_LOCAL_ADDR, DMA.DMA_WR_LOCAL_ADDR }.Select(r => (int)r));
        // The number of names equals the number of distinct values only if no two DMA members
        // share an offset.
        Assert.Equal(Enum.GetNames<DMA>().Length, Enum.GetValues<DMA>().Distinct().Count());
    }

    [Fact]
    public void DmaControlFlagsCombineWithoutLoss()
    {
        // DMA_CTRL_CH_STATUS is a four-bit field, so it is left out; each of the other five must
        // be a single bit.
        var low = Enum.GetValues<DMA_CTRL>().Where(f => f != DMA_CTRL.DMA_CTRL_CH_STATUS).Select(f => (uint)f).ToArray();
        Assert.Equal(5, low.Length);
        Assert.All(low, f => Assert.Equal(1, BitOperations.PopCount(f)));
        uint word = low.Aggregate(0u, (a, f) => a | f);
        // Five single bits ORed together keep five set bits only if no two of them coincide.
        Assert.Equal(5, BitOperations.PopCount(word));
        Assert.Equal(0x0F00u, (uint)DMA_CTRL.DMA_CTRL_CH_STATUS);
        // None of the single-bit flags may fall inside the 0x0F00 status field.
        Assert.Equal(0u, word & (uint)DMA_CTRL.DMA_CTRL_CH_STATUS);
    }

    [Fact]
    public void AdcContinuousFlagsAreBitZero()
    {
        var flags = typeof(ADCContinuousControl).GetFields().Where(f => f.Name != nameof(ADCContinuousControl.CONFIGURATION_LOAD_STOP));
        Assert.All(flags, f => Assert.Equal(0x0001, (int)f.GetValue(null)!));
        // Every other field, DMA_CTRL_EXECUTE included, is 1, so an XOR of 1 forces
        // CONFIGURATION_LOAD_STOP to be 0.
        Assert.Equal(0x0001, ADCContinuousControl.CONFIGURATION_LOAD_EXECUTE ^ ADCContinuousControl.CONFIGURATION_LOAD_STOP);
    }

    [Fact]
    public void InputAndGainChannelsAreNumberedInOrder()
    {
        AssertNumberedInOrder<INX>("IN", 8);
        AssertNumberedInOrder<PGIA>("PGIA", 8);
    }

    [Fact]
    public void DacOutputRangeCodes()
    {
        AssertNumberedInOrder<OutputRange>("SpanCode", 5);
        Assert.Equal(0x3u, SpanCode.WRITE_UPDATE_N);
        Assert.Equal(0x6u, SpanCode.SPAN_TO_N);
    }

    [Fact]
    public void InterruptKindsAreNumberedInOrder()
    {
        Assert.Equal(new[] { 0, 1, 2 }, new[] { INTERRUPTTYPE.PIN_BASED_INT, INTERRUPTTYPE.MSI_INT, INTERRUPTTYPE.MSI_X_INT }.Select(t => (int)t));
        Assert.Equal(new[] { 0, 1, 2 }, new[] { ISR.ISR_READ, ISR.ISR_WRITE, ISR.ISR_RW }.Select(t => (int)t));
    }

    [Fact]
    public void RegisterOffsetsAreDistinctAndAligned()
    {
        var offsets = typeof(RegisterOffset).GetFields().Select(f => (uint)f.GetValue(null)!).ToArray();
        Assert.Equal(0u, RegisterOffset.RESET_REG);
        Assert.Equal(0x2u, RegisterOffset.BAR_REGISTER);
        // BAR_REGISTER at 0x2 is the only offset allowed off a 4-byte boundary.
        Assert.All(offsets.Where(o => o != RegisterOffset.BAR_REGISTER), o => Assert.Equal(0u, o % 4));
        Assert.Equal(offsets.Length, offsets.Distinct().Count());
    }

    [Fact]
    public void LsbVoltageScalesWithTheRange()
    {
        Assert.Equal(625d, LSBVoltage.RangeTen);
        Assert.Equal(1.2 * LSBVoltage.RangeTen, LSBVoltage.RangeTwelve);
        var halving = new[] { LSBVoltage.RangeTen, LSBVoltage.RangeFive, LSBVoltage.RangeTwoPtFive, LSBVoltage.RangeOnePtTwoFive, LSBVoltage.RangePtSixOneTwoFive, LSBVoltage.RangePtThreeOneTwoFive };
        // Each range halves the previous LSB: 625, 312.5, 156.25 and so on, while RangeTwelve is
        // 750.
        for (int i = 1; i < halving.Length; i++)
            Assert.Equal(halving[i - 1] / 2, halving[i]);
    }
}

/*
 * Drives the reload callbacks, the speed buttons, the reload timer and the export against the CSV
 * files that Start writes. Each test then compares every browser's rows, or the export file, with
 * values worked out from that data.
 */
using System.IO;
using Xunit;

public unsafe class DataTests
{
    [Fact]
    public void ReloadFillsEachBrowserSkippingBadRowsAndMarkingBlankValues()
    {
        Start.Program();
        Module1.slowbutton();
        // The damage row A2,bad is dropped, so only A1 and B1 show. In the health browser, A1
        // reads 1.5 from its time-60 row, and A2's blank cell there gives NO DATA; the row timed x
        // is passed over, or A1 would read 9.
        Module1.HealthReloadCallback(null, null);

        Assert.Equal(new[] { "A1 0.5", "B1 0.25" }, Start.Lines(Module1.channelbrowser));
        Assert.Equal(new[] { "A1 1.5 OK", "A2 NO DATA" }, Start.Lines(Module1.channelhealth100hzbrowser));
        Assert.Equal(new[] { "C1" }, Start.Lines(Module1.channelcheckbrowser));
        Assert.Equal(1, Module1.fl_has_timeout(Module1.reloadtimerhandler, 0));
    }

    [Fact]
    public void TheTimerReloadsAndRearmsItself()
    {
        Start.Program();
        Module1.ChannelReloadCallback(null, null);
        Start.Files("channel,speed\nA1,fast\n", "channel,damage\nA1,0.75\n", "time,A1\n0,2\n");
        // The armed timeout is removed first, so the final check passes only if the timer body
        // itself registers the timer again.
        Module1.RemoveTimeout(Module1.reloadtimerhandler, 0);

        var timer = (delegate*<void*, void>)Module1.ResolveFunctionPointer((delegate*<void*>)Module1.reloadtimerhandler);
        timer(null);

        Assert.Equal(new[] { "A1 0.75" }, Start.Lines(Module1.channelbrowser));
        Assert.Equal(new[] { "A1 2 OK" }, Start.Lines(Module1.channelhealth100hzbrowser));
        Assert.Equal(1, Module1.fl_has_timeout(Module1.reloadtimerhandler, 0));
    }

    [Fact]
    public void AMissingFileLeavesItsBrowserEmpty()
    {
        Start.Program();
        Module1.DamageReloadCallback(null, null);
        Start.Files(null, null, null);

        // All three files are gone after a good load, so this reload must clear the old rows
        // rather than keep them.
        Module1.DamageReloadCallback(null, null);

        Assert.Empty(Start.Lines(Module1.channelbrowser));
        Assert.Empty(Start.Lines(Module1.channelhealth100hzbrowser));
        Assert.Empty(Start.Lines(Module1.channelcheckbrowser));
    }

    [Fact]
    public void IgorFileHoldsTheCheckedChannelsSeriesAndTheCommandForN()
    {
        Start.Program();
        Module1.DamageReloadCallback(null, null);
        Module1.medbutton();
        Module1.CheckAll(Module1.channelcheckbrowser);

        // Medium lists B1 and B2 and both are checked, so the file holds time plus their two
        // columns for times 0 and 60, without the x row; argument 1 ends the file with the Edit
        // command.
        Module1.calligor(1);

        Assert.Equal(new[] { "IGOR", "WAVES/D time, 'B1', 'B2'", "BEGIN", "0\t3\t4", "60\t3.5\t4.5", "END", "X Edit time, 'B1', 'B2'" }, File.ReadAllLines("monitor.itx"));
    }
}

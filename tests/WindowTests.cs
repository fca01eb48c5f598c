/*
 * Finds widgets by label in the window and its tabs and fires their callbacks directly. Each test
 * then checks the effect on the browsers, the export file, the location window and the browser
 * scroll positions.
 */
using System.IO;
using Xunit;

public unsafe class WindowTests
{
    private static void Fire(void* tab, string label)
    {
        Module1.fl_do_callback(Module1.fl_find(tab, label));
    }

    [Fact]
    public void EachOfTheFifteenWidgetsRunsItsCallbackWhenFltkFiresIt()
    {
        Start.Program();
        // Each browser's parent is its tab, and that tab's own Reload button is looked up there.
        void* damage = Module1.fl_parent(Module1.channelbrowser);
        void* health = Module1.fl_parent(Module1.channelhealth100hzbrowser);
        void* channels = Module1.fl_parent(Module1.channelcheckbrowser);

        foreach (void* tab in new[] { damage, health, channels })
        {
            // Clearing first proves that each tab's Reload refills the damage browser.
            Module1.BrowserClear(Module1.channelbrowser);
            Fire(tab, "Reload");
            Assert.Equal(new[] { "A1 0.5", "B1 0.25" }, Start.Lines(Module1.channelbrowser));
        }

        Fire(Start.Window, "Slow");
        Assert.Equal(new[] { "C1" }, Start.Lines(Module1.channelcheckbrowser));
        Fire(Start.Window, "Medium");
        Assert.Equal(new[] { "B1", "B2" }, Start.Lines(Module1.channelcheckbrowser));
        Fire(Start.Window, "Fast");
        Assert.Equal(new[] { "A1", "A2" }, Start.Lines(Module1.channelcheckbrowser));

        // Fast has just left A1 and A2 listed, so both of these rows get checked.
        Fire(channels, "Check all");
        Assert.True(Module1.BrowserChecked(Module1.channelcheckbrowser, 1) && Module1.BrowserChecked(Module1.channelcheckbrowser, 2));
        string[] commands = { "X Display", "X Edit", "X Make" };
        string[] labels = { "Igor graph", "Igor table", "Igor histogram" };
        for (int n = 0; n < 3; n++)
        {
            Fire(Start.Window, labels[n]);
            // The seventh line of the export is its command: graph, table and histogram give
            // Display, Edit and Make.
            Assert.StartsWith(commands[n], File.ReadAllLines("monitor.itx")[6]);
        }

        Fire(channels, "Check none");
        Assert.False(Module1.BrowserChecked(Module1.channelcheckbrowser, 1) || Module1.BrowserChecked(Module1.channelcheckbrowser, 2));
        // Nothing is checked and the old file is deleted, so the graph button is expected to write
        // no file.
        File.Delete("monitor.itx");
        Fire(Start.Window, "Igor graph");
        Assert.False(File.Exists("monitor.itx"));

        Fire(channels, "Gage location");
        Assert.Equal(1, Module1.fl_shown(Module1.gagelocationwindow));

        void*[] scrollbars = { Module1.damagescrollbar, Module1.healthscrollbar, Module1.channelscrollbar };
        void*[] browsers = { Module1.channelbrowser, Module1.channelhealth100hzbrowser, Module1.channelcheckbrowser };
        for (int tab = 0; tab < 3; tab++)
        {
            void* scrollbar = scrollbars[tab];
            *(double*)((byte*)scrollbar + 96) = 100;
            *(double*)((byte*)scrollbar + 72) = 7;
            // Two doubles inside the scrollbar are set directly; Redraw and the callback must then
            // scroll the matching browser to 7.
            Module1.Redraw(scrollbar);
            Module1.fl_do_callback(scrollbar);
            Assert.Equal(7, Module1.fl_get_position(browsers[tab]));
        }
    }
}

/*
 * Builds the FLTK main window, with the Damage, Health and Channels tabs, the speed radio buttons
 * and three Igor buttons, then loads the data and runs the event loop. main creates the window
 * before loading, because the loaders fill browsers that make_window creates and stores in the
 * static widget fields. A timeout set before the loop brings the first reload 60 seconds after
 * startup. statslogline is the fixed 980-byte record that the statslog vector holds. Each
 * browser's built-in scrollbar is switched off in favour of a separate scrollbar beside it. Fast
 * starts selected, with listedchannels pointing at fastchannels to match.
 */
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// One statslog.csv row: its time and one value per channel column, NaN where the value is blank.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 980)]
internal unsafe struct statslogline
{
    /// <summary>
    /// The time is parsed as a double from the row's first field.
    /// </summary>
    internal double time;
    /// <summary>
    /// The number of valid value entries, from 0 to 242; it is the same for every row of one load.
    /// </summary>
    internal int count;
    /// <summary>
    /// 242 floats take 968 bytes, and with the 8-byte time and 4-byte count the total is 980,
    /// matching Size. PushBack(statslog, 980) and listhealth's end−980 rely on this.
    /// </summary>
    internal fixed float value[242];
}

/// <summary>
/// Has no fields; its only content is the 176-byte size given here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 176)]
internal struct weibullstorage
{
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Damage tab: one "name    value" line per parsed damagesum row.
    /// </summary>
    internal static global::Fl_Browser* channelbrowser;
    /// <summary>
    /// Health tab: one line per fast channel.
    /// </summary>
    internal static global::Fl_Browser* channelhealth100hzbrowser;
    /// <summary>
    /// Channels tab: calligor reads its checked lines as the channels to export.
    /// </summary>
    internal static global::Fl_Check_Browser* channelcheckbrowser;
    /// <summary>
    /// Each of the three scrollbars is paired with the browser to its left, and setscrollrange sets
    /// its maximum.
    /// </summary>
    internal static global::Fl_Scrollbar* damagescrollbar;
    internal static global::Fl_Scrollbar* healthscrollbar;
    internal static global::Fl_Scrollbar* channelscrollbar;
    /// <summary>
    /// Null until displaygagelocationdrawing builds the window on first use.
    /// </summary>
    internal static global::Fl_Window* gagelocationwindow;

    /// <summary>
    /// The channels of the chosen speed, which the Channels browser lists.
    /// </summary>
    internal static global::std.vector_string* listedchannels;

    /// <summary>
    /// The 60-second reload timer, as the metadata token of its handler.
    /// </summary>
    internal static int reloadtimerhandler = typeof(Module1).GetMethod(nameof(reloadtimer), BindingFlags.NonPublic | BindingFlags.Static).MetadataToken;

    /// <summary>
    /// Copies all 980 bytes of the record into the vector slot and returns that slot.
    /// </summary>
    internal static statslogline* AssignStatsLogLine(statslogline* line, statslogline* source)
    {
        *line = *source;
        return line;
    }

    internal static int main()
    {
        // Must come first, because every loader clears and fills browsers that are created here.
        global::Fl_Double_Window* window = make_window();
        loadaeconfigcsv();
        loaddamagesumcsv();
        loadstatslogcsv();
        // The reload is due 60 seconds after startup, through the handler named by its metadata
        // token.
        AddTimeout(60d, reloadtimerhandler, 0);
        Show(window);
        // Run's result becomes the program's result once the event loop ends.
        return Run();
    }

    internal static void reloadtimer(void* data)
    {
        // Does the same as pressing the Damage tab's Reload button, with no widget and no data.
        DamageReloadCallback(null, null);
    }

    internal static global::Fl_Double_Window* make_window()
    {
        // The three groups share one rectangle inside the tabs, starting 25 pixels below the tabs'
        // top to leave room for the tab labels.
        global::Fl_Double_Window* window = New<global::Fl_Double_Window>(100, 100, 560, 440, "Monitor");
        global::Fl_Tabs* tabs = New<global::Fl_Tabs>(10, 10, 540, 340);

        global::Fl_Group* damage = New<global::Fl_Group>(10, 35, 540, 315, "Damage");
        channelbrowser = New<global::Fl_Browser>(20, 45, 500, 260);
        // The built-in scrollbar is switched off; the 20-pixel scrollbar at x 520 sits just right
        // of the 500-pixel browser.
        SetBrowserHasScrollbar((global::Fl_Browser_*)channelbrowser, 0);
        damagescrollbar = New<global::Fl_Scrollbar>(520, 45, 20, 260);
        SetScrollbar(damagescrollbar, &DamageScrollbarCallback);
        SetCallback(New<global::Fl_Button>(20, 315, 100, 25, "Reload"), &DamageReloadCallback);
        // End closes each group so that the next tab's widgets are not nested inside it.
        End(damage);

        global::Fl_Group* health = New<global::Fl_Group>(10, 35, 540, 315, "Health");
        channelhealth100hzbrowser = New<global::Fl_Browser>(20, 45, 500, 260);
        SetBrowserHasScrollbar((global::Fl_Browser_*)channelhealth100hzbrowser, 0);
        healthscrollbar = New<global::Fl_Scrollbar>(520, 45, 20, 260);
        SetScrollbar(healthscrollbar, &HealthScrollbarCallback);
        SetCallback(New<global::Fl_Button>(20, 315, 100, 25, "Reload"), &HealthReloadCallback);
        End(health);

        global::Fl_Group* channels = New<global::Fl_Group>(10, 35, 540, 315, "Channels");
        channelcheckbrowser = New<global::Fl_Check_Browser>(20, 45, 500, 260);
        SetBrowserHasScrollbar((global::Fl_Browser_*)channelcheckbrowser, 0);
        channelscrollbar = New<global::Fl_Scrollbar>(520, 45, 20, 260);
        SetScrollbar(channelscrollbar, &ChannelScrollbarCallback);
        SetCallback(New<global::Fl_Button>(20, 315, 100, 25, "Reload"), &ChannelReloadCallback);
        SetCallback(New<global::Fl_Button>(130, 315, 100, 25, "Check all"), &CheckAllChannelsCallback);
        SetCallback(New<global::Fl_Button>(240, 315, 100, 25, "Check none"), &CheckNoChannelsCallback);
        SetCallback(New<global::Fl_Button>(350, 315, 120, 25, "Gage location"), &GageLocationButtonCallback);
        End(channels);
        // The tabs are closed before the radio and Igor buttons, so those land in the window below
        // the tabs, at y 360 and 400.
        End(tabs);

        SetRadioButton(New<global::Fl_Round_Button>(20, 360, 90, 25, "Slow"), &SlowButtonCallback);
        SetRadioButton(New<global::Fl_Round_Button>(120, 360, 90, 25, "Medium"), &MediumButtonCallback);
        global::Fl_Round_Button* fast = New<global::Fl_Round_Button>(220, 360, 90, 25, "Fast");
        SetRadioButton(fast, &FastButtonCallback);
        // Fast starts pressed, and listedchannels matches it, so the first loadaeconfigcsv lists
        // fast channels.
        SetButtonValue((global::Fl_Button*)fast, 1);
        listedchannels = fastchannels;
        SetCallback(New<global::Fl_Button>(20, 400, 120, 25, "Igor graph"), &Igor0ButtonCallback);
        SetCallback(New<global::Fl_Button>(150, 400, 120, 25, "Igor table"), &Igor1ButtonCallback);
        SetCallback(New<global::Fl_Button>(280, 400, 120, 25, "Igor histogram"), &Igor2ButtonCallback);
        End(window);
        return window;
    }

    private static void SetRadioButton(global::Fl_Round_Button* button, delegate*<global::Fl_Round_Button*, void*, void> callback)
    {
        SetWidgetType((global::Fl_Widget*)button, 102);
        SetButtonDownBox((global::Fl_Button*)button, global::Fl_Boxtype.FL_ROUND_DOWN_BOX);
        SetCallback(button, callback);
    }

    private static void SetScrollbar(global::Fl_Scrollbar* scrollbar, delegate*<global::Fl_Scrollbar*, void*, void> callback)
    {
        // The maximum starts at 0 and stays there until setscrollrange sets it after a load.
        SetWidgetType((global::Fl_Widget*)scrollbar, 0);
        SetValuatorMaximum((global::Fl_Valuator*)scrollbar, 0);
        SetCallback(scrollbar, callback);
    }
}

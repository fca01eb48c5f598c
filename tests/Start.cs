/*
 * Initializes the module and builds its window whenever Initialized is 0, which includes after a
 * test has unloaded it. Every test gets a reset working directory and freshly written files.
 * Parallel runs are disabled because all tests share the module's statics and the process's
 * current directory.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The module as the program starts it, its window as main builds it, and a working directory of
/// the test's own for the three CSV files.
/// </summary>
internal static unsafe class Start
{
    internal static global::Fl_Double_Window* Window;

    internal static void Program()
    {
        if (Module1.Initialized == 0)
        {
            global::CrtImplementationDetails.LanguageSupport support;
            Module1.ConstructLanguageSupport(&support);
            Module1.Initialize(&support);
            Module1.DestroyLanguageSupport(&support);
            Window = Module1.make_window();
        }

        string folder = Path.Combine(Path.GetTempPath(), "monitor-tests");
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
        // Baseline data: six channels at four speeds, an unparsable damage value for A2, a blank
        // A2 cell at time 60, and a row whose time is x.
        Files("channel,speed\nA1,fast\nA2,fast\nB1,medium\nB2,medium\nC1,slow\nD1,rare\n",
              "channel,damage\nA1,0.5\nA2,bad\nB1,0.25\n",
              "time,A1,A2,B1,B2\n0,1,2,3,4\n60,1.5,,3.5,4.5\nx,9,9,9,9\n");
    }

    /// <summary>
    /// A null text deletes that file, which lets a test simulate missing input.
    /// </summary>
    internal static void Files(string aeconfig, string damagesum, string statslog)
    {
        foreach (var (name, text) in new[] { ("aeconfig.csv", aeconfig), ("damagesum.csv", damagesum), ("statslog.csv", statslog) })
            if (text == null)
                File.Delete(name);
            else
                File.WriteAllText(name, text);
    }

    internal static string[] Lines(void* browser)
    {
        // Browser lines count from 1, so slot line - 1 holds line line. Each four-space gap
        // becomes one space, so expected rows read like "A1 0.5".
        var lines = new string[Module1.fl_size(browser)];
        for (int line = 1; line <= lines.Length; line++)
            lines[line - 1] = Module1.BrowserText(browser, line).Replace("    ", " ");
        return lines;
    }
}

/*
 * Loads three comma-separated files into the shared native vectors, fills the three tab browsers
 * from them, and writes checked channels to an Igor Text file. loadaeconfigcsv sorts channel names
 * into the slow, medium and fast vectors and relists the speed that listedchannels points at.
 * loaddamagesumcsv keeps damagechannels and damagevalues index-aligned and mirrors them in the
 * Damage browser. loadstatslogcsv takes the header's channel names and the parsed rows, then
 * rebuilds the Health list. listhealth and calligor both map a channel name to a statslog column
 * through channelcolumn, so speed-list names must match statslog header names exactly to show
 * values. Every browser refill ends with setscrollrange, because each browser uses a separate
 * scrollbar widget.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

internal unsafe partial class Module1
{
    /// <summary>
    /// aeconfig.csv: header, then channel,speed rows; each channel goes to the list of its speed.
    /// </summary>
    internal static void loadaeconfigcsv()
    {
        // Clearing all three speeds first means a channel dropped from the file also drops from
        // its list on reload; the same vectors are pushed into again below.
        DestroyVector(slowchannels);
        DestroyVector(mediumchannels);
        DestroyVector(fastchannels);
        // A missing file gives no rows, which leaves all three speed lists empty.
        foreach (string[] row in readcsv(aeconfigfile, out _))
        {
            // The speed is trimmed and lowercased, so " Fast" and "FAST" both select fastchannels.
            // A row with one field, or any other word, yields null and is skipped. A name listed
            // twice is stored twice.
            global::std.vector_string* speed = row.Length < 2 ? null : row[1].Trim().ToLowerInvariant() switch
            {
                "slow" => slowchannels,
                "medium" => mediumchannels,
                "fast" => fastchannels,
                _ => null,
            };
            // PushBack reserves one 28-byte string slot at the end of the vector, and
            // ConstructString builds the trimmed name in place there.
            if (speed != null)
                ConstructString((global::std.basic_string*)PushBack(speed, 28), row[0].Trim());
        }

        // Relisting the remembered speed shows the reloaded names, but every line comes back
        // unchecked, so earlier checks are lost.
        listchannels(listedchannels);
    }

    /// <summary>
    /// damagesum.csv: header, then channel,damage rows; the Damage browser shows each.
    /// </summary>
    internal static void loaddamagesumcsv()
    {
        DestroyVector(damagechannels);
        DestroyVector(damagevalues);
        BrowserClear(channelbrowser);
        foreach (string[] row in readcsv(damagesumfile, out _))
        {
            // The damage must parse as an invariant-culture number. Otherwise the whole row is
            // skipped, so the two vectors never differ in length. Extra fields are ignored:
            // "ch1,1,5" stores 1.
            if (row.Length < 2 || !double.TryParse(row[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double damage))
                continue;
            ConstructString((global::std.basic_string*)PushBack(damagechannels, 28), row[0].Trim());
            *(double*)PushBack(damagevalues, 8) = damage;
            // The line is the trimmed name, four spaces, then the value, for example "ch1
            // 0.001" for "ch1,1e-3".
            BrowserAdd(channelbrowser, row[0].Trim() + "    " + damage.ToString(CultureInfo.InvariantCulture));
        }

        // The scrollbar's maximum is taken from the refilled browser, so it shrinks as well as
        // grows with the file.
        setscrollrange(damagescrollbar, channelbrowser);
    }

    /// <summary>
    /// statslog.csv: header time,channel,..., then one row per logged interval. A blank value is no
    /// value; a row with a number that does not parse is skipped. The Health browser follows.
    /// </summary>
    internal static void loadstatslogcsv()
    {
        DestroyVector(statslogchannels);
        DestroyVector(statslog);
        // If the file is missing, the header is empty, no channel names are added and count below
        // becomes 0.
        string[][] rows = readcsv(statslogfile, out string[] header);
        // Column 0 of the header is time, so statslogchannels entry k names value[k] of every
        // stored row.
        for (int column = 1; column < header.Length; column++)
            ConstructString((global::std.basic_string*)PushBack(statslogchannels, 28), header[column].Trim());

        // One stack record is reused for every row and copied out whole only when the row parses.
        statslogline line;
        // count is the number of header channels, capped at 242 to fit the fixed value buffer. For
        // example, "time,a,b" gives 2. Names past the 242nd still enter statslogchannels, so
        // readers must check column < count.
        line.count = Math.Max(0, Math.Min(header.Length - 1, 242));
        foreach (string[] row in rows)
        {
            // A time that does not parse, including an empty first field, drops the row before any
            // value is read.
            bool parsed = double.TryParse(row[0], NumberStyles.Float, CultureInfo.InvariantCulture, out line.time);
            for (int column = 0; column < line.count && parsed; column++)
            {
                // Missing trailing fields count as blank. Under "time,a,b,c", the row "5,1.5"
                // stores 1.5, NaN, NaN.
                string text = column + 1 < row.Length ? row[column + 1].Trim() : "";
                // NaN is written first so that a blank field leaves NaN. A failed parse clears
                // parsed, which ends the loop and drops the row.
                line.value[column] = float.NaN;
                if (text.Length != 0)
                    parsed = float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out line.value[column]);
            }

            // Each accepted row takes a 980-byte slot, the size of statslogline, and gets a full
            // copy of line.
            if (parsed)
                AssignStatsLogLine((statslogline*)PushBack(statslog, 980), &line);
        }

        listhealth();
    }

    /// <summary>
    /// The Health browser: each fast channel with its value in the newest statslog row, and OK, or
    /// NO DATA where there is no value.
    /// </summary>
    internal static void listhealth()
    {
        BrowserClear(channelhealth100hzbrowser);
        // These are the vector's begin and end addresses, held as 32-bit words. The newest row is
        // the last full slot: with three rows from address A, the end is A+2940 and newest is
        // A+1960. An empty log gives null.
        int rows = *((int*)statslog + 1), rowsEnd = *((int*)statslog + 2);
        statslogline* newest = rows == rowsEnd ? null : (statslogline*)(rowsEnd - 980);
        for (global::std.basic_string* channel = first(fastchannels); channel != end(fastchannels); channel++)
        {
            int column = channelcolumn(StringValue(channel));
            // NaN, shown as NO DATA, results when there are no rows, when the name is not in the
            // statslog header (column −1), or when its column lies past count.
            float value = newest != null && column >= 0 && column < newest->count ? newest->value[column] : float.NaN;
            // A value gives, for example, "ch3    2.5    OK"; OK is appended only when a value
            // exists.
            BrowserAdd(channelhealth100hzbrowser, StringValue(channel) + "    " + (float.IsNaN(value) ? "NO DATA" : value.ToString(CultureInfo.InvariantCulture) + "    OK"));
        }

        setscrollrange(healthscrollbar, channelhealth100hzbrowser);
    }

    /// <summary>
    /// The three speed buttons only switch which vector listchannels shows and remembers.
    /// </summary>
    internal static void slowbutton()
    {
        listchannels(slowchannels);
    }

    internal static void medbutton()
    {
        listchannels(mediumchannels);
    }

    internal static void fastbutton()
    {
        listchannels(fastchannels);
    }

    /// <summary>
    /// The Channels browser lists the given speed's channels, unchecked.
    /// </summary>
    internal static void listchannels(global::std.vector_string* channels)
    {
        // Remembering the vector lets loadaeconfigcsv relist this same speed after a reload.
        listedchannels = channels;
        BrowserClear(channelcheckbrowser);
        for (global::std.basic_string* channel = first(channels); channel != end(channels); channel++)
            BrowserAdd(channelcheckbrowser, StringValue(channel), 0);
        setscrollrange(channelscrollbar, channelcheckbrowser);
    }

    internal static void displaygagelocationdrawing()
    {
        // The window is built on the first call only; later calls just show it again, so a changed
        // image file is not reread.
        if (gagelocationwindow == null)
        {
            gagelocationwindow = New<global::Fl_Window>(120, 120, 640, 480, "Gage location");
            // The box fills the whole 640 by 480 window. End closes the window's group so that
            // later widgets are not added to it.
            SetImage(New<global::Fl_Box>(0, 0, 640, 480), StringValue(gagelocationfile));
            End(gagelocationwindow);
        }

        Show(gagelocationwindow);
    }

    /// <summary>
    /// The checked channels' statslog series and their times go to an Igor Text file, which ends with
    /// the command for n: 0 a graph against time, 1 a table, 2 a histogram of each. Igor Pro, named
    /// by IGORPRO, is started on it.
    /// </summary>
    internal static void calligor(int n)
    {
        var names = new List<string>();
        // Browser lines are numbered from 1, so the loop runs from 1 to the line count inclusive.
        for (int line = 1; line <= fl_size(channelcheckbrowser); line++)
            if (BrowserChecked(channelcheckbrowser, line))
                names.Add(BrowserText(channelcheckbrowser, line));
        // With nothing checked, no file is written and Igor is not started.
        if (names.Count == 0)
            return;

        string path = Path.GetFullPath(StringValue(igortextfile));
        // Columns are looked up once. A name missing from the statslog header gets −1 and writes
        // NaN in every row.
        int[] columns = names.Select(channelcolumn).ToArray();
        // The same single-quoted, comma-joined list is reused in the WAVES line and in the graph
        // and table commands, so they name the same waves.
        string waves = string.Join(", ", names.Select(name => "'" + name + "'"));
        // StreamWriter replaces any existing file, and the using block closes it before Igor is
        // started on it.
        using (var file = new StreamWriter(path))
        {
            file.WriteLine("IGOR");
            file.WriteLine("WAVES/D time, " + waves);
            file.WriteLine("BEGIN");
            for (var line = (statslogline*)*((int*)statslog + 1); line != (statslogline*)*((int*)statslog + 2); line++)
            {
                // The "R" format keeps full precision. Values follow the time in tab-separated
                // columns, in the same order as the WAVES list.
                file.Write(line->time.ToString("R", CultureInfo.InvariantCulture));
                foreach (int column in columns)
                    file.Write("\t" + (column >= 0 && column < line->count ? line->value[column] : float.NaN).ToString("R", CultureInfo.InvariantCulture));
                file.WriteLine();
            }

            file.WriteLine("END");
            // Any n other than 0 or 1 gives histograms. With names a and b, two X lines each make
            // a 20-point wave, a_hist and b_hist, and display it.
            if (n == 0)
                file.WriteLine("X Display " + waves + " vs time");
            else if (n == 1)
                file.WriteLine("X Edit time, " + waves);
            else
                foreach (string name in names)
                    file.WriteLine("X Make/O/N=20 '" + name + "_hist'; Histogram/B=1 '" + name + "', '" + name + "_hist'; Display '" + name + "_hist'");
        }

        string igor = Environment.GetEnvironmentVariable("IGORPRO");
        try
        {
            // An unset or empty variable is turned into an exception so that the one catch reports
            // every failure the same way.
            if (string.IsNullOrEmpty(igor))
                throw new InvalidOperationException("IGORPRO is not set");
            // The path is quoted so that spaces survive, and with UseShellExecute off the variable
            // must name an executable.
            Process.Start(new ProcessStartInfo(igor, "\"" + path + "\"") { UseShellExecute = false });
        }
        catch (Exception exception)
        {
            // Failures go to standard error without stopping the program, and the written file is
            // left in place.
            Console.Error.WriteLine("Igor Pro could not be started on " + path + ": " + exception.Message);
        }
    }

    private static string[][] readcsv(global::std.basic_string* file, out string[] header)
    {
        string path = StringValue(file);
        // A missing file gives empty results rather than an exception; a file that exists but
        // cannot be read still throws from ReadAllLines.
        string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        // Fields are split on every comma, with no quoting, so a quoted field that contains a
        // comma becomes two fields.
        header = lines.Length > 0 ? lines[0].Split(',') : new string[0];
        // Skip(1) drops the header, and whitespace-only lines are dropped. Fields are not trimmed
        // here; callers trim them.
        return lines.Skip(1).Where(line => line.Trim().Length != 0).Select(line => line.Split(',')).ToArray();
    }

    private static int channelcolumn(string name)
    {
        // The comparison is exact and case-sensitive. The first match wins for duplicate header
        // names, and the result is −1 when there is no match.
        int column = 0;
        for (global::std.basic_string* channel = first(statslogchannels); channel != end(statslogchannels); channel++, column++)
            if (StringValue(channel) == name)
                return column;
        return -1;
    }

    private static global::std.basic_string* first(global::std.vector_string* vector)
    {
        // The vector's begin address is its second 4-byte word; strings follow every 28 bytes.
        return (global::std.basic_string*)*((int*)vector + 1);
    }

    private static global::std.basic_string* end(global::std.vector_string* vector)
    {
        // The end address is the third 4-byte word, one slot past the last string.
        return (global::std.basic_string*)*((int*)vector + 2);
    }

    private static void setscrollrange(global::Fl_Scrollbar* scrollbar, void* browser)
    {
        // The range comes from the browser's current content, so this must follow every refill.
        SetValuatorMaximum((global::Fl_Valuator*)scrollbar, BrowserScrollRange(browser));
        Redraw(scrollbar);
    }
}

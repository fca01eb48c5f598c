// Stand-in for FLTK 1.3's C++ classes as the program sees them: each widget is a 128-byte record in the
// low heap, with the layout the program reads, tied to a real FLTK widget by libfltkshim.so
// (stubs/fltkshim.cxx). Real FLTK draws and delivers the events.
using System.Runtime.InteropServices;

internal struct Fl_Widget { }
internal struct Fl_Group { }
internal struct Fl_Window { }
internal struct Fl_Double_Window { }
internal struct Fl_Tabs { }
internal struct Fl_Box { }
internal struct Fl_Button { }
internal struct Fl_Round_Button { }
internal struct Fl_Valuator { }
internal struct Fl_Scrollbar { }
internal struct Fl_Browser_ { }
internal struct Fl_Browser { }
internal struct Fl_Check_Browser { }
internal struct Fl_Input_ { }
internal struct Fl_Input { }
internal struct Fl_Output { }

internal enum Fl_Boxtype : byte
{
    FL_NO_BOX = 0,
    FL_UP_BOX = 2,
    FL_DOWN_BOX = 3,
    FL_ROUND_DOWN_BOX = 23,
}

internal unsafe partial class Module1
{
    private const string Shim = "fltkshim";

    private delegate void CallbackDispatcher(void* record);
    private delegate void TimeoutDispatcher(int token, int data);

    private static readonly CallbackDispatcher callbackDispatcher = DispatchCallback;
    private static readonly TimeoutDispatcher timeoutDispatcher = DispatchTimeout;

    [DllImport(Shim)] private static extern void fl_dispatchers(CallbackDispatcher callback, TimeoutDispatcher timeout);
    [DllImport(Shim)] private static extern void fl_new(void* record, string kind, int x, int y, int w, int h, string label);
    [DllImport(Shim)] private static extern void fl_callback(void* record);
    [DllImport(Shim)] internal static extern void fl_do_callback(void* record);
    [DllImport(Shim)] private static extern void fl_delete(void* record);
    [DllImport(Shim)] private static extern void fl_redraw(void* record);
    [DllImport(Shim)] private static extern void fl_end(void* record);
    [DllImport(Shim)] private static extern void fl_show(void* record);
    [DllImport(Shim)] internal static extern int fl_shown(void* record);
    [DllImport(Shim)] private static extern int fl_run();
    [DllImport(Shim)] private static extern void fl_image(void* record, string file);
    [DllImport(Shim)] private static extern void fl_add(void* record, string text, int check);
    [DllImport(Shim)] private static extern void fl_clear(void* record);
    [DllImport(Shim)] internal static extern int fl_size(void* record);
    [DllImport(Shim)] private static extern sbyte* fl_text(void* record, int line);
    [DllImport(Shim)] internal static extern void* fl_parent(void* record);
    [DllImport(Shim)] internal static extern void* fl_find(void* record, string label);
    [DllImport(Shim)] private static extern int fl_checked(void* record, int line);
    [DllImport(Shim)] private static extern void fl_check_all(void* record);
    [DllImport(Shim)] private static extern void fl_check_none(void* record);
    [DllImport(Shim)] private static extern void fl_position(void* record, int position);
    [DllImport(Shim)] internal static extern int fl_get_position(void* record);
    [DllImport(Shim)] private static extern int fl_scroll_range(void* record);
    [DllImport(Shim)] private static extern void fl_add_timeout(double seconds, int token, int data);
    [DllImport(Shim)] private static extern void fl_remove_timeout(int token, int data);
    [DllImport(Shim)] internal static extern int fl_has_timeout(int token, int data);

    static Module1()
    {
        fl_dispatchers(callbackDispatcher, timeoutDispatcher);
    }

    private static void DispatchCallback(void* record)
    {
        // The user-data argument is always null here, where FLTK passes the widget's user_data().
        // A widget with no callback stored does nothing here, where FLTK's default callback queues
        // it for Fl::readqueue().
        var callback = (delegate*<void*, void*, void>)*(void**)((byte*)record + 8);
        if (callback != null)
            callback(record, null);
    }

    private static void DispatchTimeout(int token, int data)
    {
        ((delegate*<void*, void>)ResolveFunctionPointer((delegate*<void*>)token))((void*)data);
    }

    /// <summary>
    /// new T(x, y, w, h, label): the record is added to the group being built, as in FLTK.
    /// </summary>
    internal static T* New<T>(int x, int y, int w, int h, string label = null) where T : unmanaged
    {
        void* record = @new(128);
        fl_new(record, typeof(T).Name, x, y, w, h, label);
        return (T*)record;
    }

    internal static void SetCallback(global::Fl_Button* widget, delegate*<global::Fl_Button*, void*, void> callback) => SetCallback(widget, (void*)callback);
    internal static void SetCallback(global::Fl_Round_Button* widget, delegate*<global::Fl_Round_Button*, void*, void> callback) => SetCallback(widget, (void*)callback);
    internal static void SetCallback(global::Fl_Scrollbar* widget, delegate*<global::Fl_Scrollbar*, void*, void> callback) => SetCallback(widget, (void*)callback);

    private static void SetCallback(void* widget, void* callback)
    {
        *(void**)((byte*)widget + 8) = callback;
        fl_callback(widget);
    }

    /// <summary>
    /// Only the byte in the record changes. FLTK's Fl_Button::value(int) also turns any nonzero
    /// value into 1, clears the changed flag, redraws when the value differs and returns whether it
    /// did.
    /// </summary>
    internal static void SetButtonValue(global::Fl_Button* button, byte value)
    {
        *((byte*)button + 72) = value;
    }

    internal static void Redraw(void* widget) => fl_redraw(widget);
    internal static void End(void* group) => fl_end(group);
    internal static void Show(void* window) => fl_show(window);
    internal static int Run() => fl_run();
    internal static void SetImage(global::Fl_Box* box, string file) => fl_image(box, file);
    internal static void BrowserAdd(void* browser, string text, int check = 0) => fl_add(browser, text, check);
    internal static void BrowserClear(void* browser) => fl_clear(browser);
    /// <summary>
    /// Where FLTK's text(line) has no text for a line, it gives null; new string on a null pointer
    /// gives an empty string here instead.
    /// </summary>
    internal static string BrowserText(void* browser, int line) => new string(fl_text(browser, line));
    internal static bool BrowserChecked(global::Fl_Check_Browser* browser, int line) => fl_checked(browser, line) != 0;
    internal static int BrowserScrollRange(void* browser) => fl_scroll_range(browser);

    internal static void SetBrowserPosition(global::Fl_Browser_* browser, int position) => fl_position(browser, position);
    internal static void CheckAll(global::Fl_Check_Browser* browser) => fl_check_all(browser);
    internal static void CheckNone(global::Fl_Check_Browser* browser) => fl_check_none(browser);
    internal static void RemoveTimeout(int timer, int data) => fl_remove_timeout(timer, data);
    internal static void AddTimeout(double seconds, int timer, int data) => fl_add_timeout(seconds, timer, data);
    internal static void DestroyWidget(global::Fl_Widget* widget) => fl_delete(widget);
    internal static void DestroyInputBase(global::Fl_Input_* input) => fl_delete(input);
}

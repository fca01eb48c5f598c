// Stand-in for the C++/CLI module startup that the program is linked with: the LanguageSupport record,
// the module's state, the init sequence that the first commit's Initialize runs (aui), the exit tables,
// the unload hooks and the exe's entry point.
using System;
using System.Runtime.InteropServices;

namespace e
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct n
    {
    }

    internal static class Progress
    {
        internal enum State
        {
            Undetermined,
            Started,
            Finished,
        }
    }

    internal class ThisModule
    {
    }

    internal class ModuleLoadException : Exception
    {
        internal readonly Exception Nested;

        internal ModuleLoadException(string message, Exception innerException, Exception nested = null)
            : base(message, innerException)
        {
            Nested = nested;
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct h
{
}

internal enum __enative_startup_state
{
    uninitalized,
    initializing,
    initialized,
}

internal unsafe partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static int jc;
    internal static int ir;
    internal static int jn;
    internal static bool ix;
    internal static bool jk;
    internal static bool jm;
    internal static bool jv;
    internal static bool jl;
    internal static global::e.Progress.State jf;
    internal static global::e.Progress.State ja;
    internal static global::e.Progress.State ji;
    internal static global::e.Progress.State iv;
    internal static uint kb;
    // The exit tables' begin and end. Mono's JIT cannot take a pointer to a function pointer, so they
    // are kept as void*; each entry is a delegate*<void>.
    internal static void* kc;
    internal static void* kd;
    internal static uint __exit_list_size_app_domain;
    internal static void* __onexitbegin_app_domain;
    internal static void* __onexitend_app_domain;
    private static object globalLock;

    internal static int Main()
    {
        global::e.LanguageSupport support;
        ConstructLanguageSupport(&support);
        try
        {
            Initialize(&support);
        }
        finally
        {
            DestroyLanguageSupport(&support);
        }

        return main();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool atq()
    {
        return __xc_mp.Length != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool atr()
    {
        // The native side's one piece of work is the module exit table.
        return kd == null;
    }

    internal static void atu()
    {
        DoNothing(null);
    }

    internal static void aui(global::e.LanguageSupport* a)
    {
        ix = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (ix)
            InitializeDefaultAppDomain(a);
        jf = global::e.Progress.State.Finished;
        if (NeedsInitialization())
        {
            jl = true;
            AssignRoot((global::h*)a, "The C++ module failed to load during native initialization.\n");
            ja = global::e.Progress.State.Started;
            __native_startup_state = __enative_startup_state.initializing;
            _initatexit_m();
            __native_startup_state = __enative_startup_state.initialized;
            jm = jv = true;
            ja = global::e.Progress.State.Finished;

            AssignRoot((global::h*)a, "The C++ module failed to load during process initialization.\n");
            ji = global::e.Progress.State.Started;
            _initatexit_app_domain();
            foreach (Action initializer in __xc_mp)
                initializer();
            jk = true;
            ji = global::e.Progress.State.Finished;
        }

        AssignRoot((global::h*)a, "The C++ module failed to load during appdomain initialization.\n");
        iv = global::e.Progress.State.Started;
        RegisterAppDomainExit();
        iv = global::e.Progress.State.Finished;
        RegisterModuleUninitializer(a);
        jc = 1;
    }

    internal static void aul()
    {
        if (NeedsUninitialization())
            UninitializeDefaultDomain(null);
        jl = false;
        ResetNativeProgress();
        ResetPerProcessProgress();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aux()
    {
        return globalLock != null;
    }

    internal static void auw()
    {
        globalLock = new object();
    }

    /// <summary>
    /// Run at app-domain exit: the module's per-domain state goes back to its start, so the module
    /// can be initialized again and a later unload event finds nothing to do.
    /// </summary>
    internal static void avb()
    {
        ClearInitialized();
        ClearUninitialized();
        ClearIsDefaultDomain();
        ResetVtablesProgress();
        ResetPerAppDomainProgress();
    }

    internal static void avj(global::e.n* a, object value)
    {
        *(int*)a = (int)GCHandle.ToIntPtr(GCHandle.Alloc(value));
    }

    internal static void clm(string message, Exception innerException)
    {
        throw new global::e.ModuleLoadException(message, innerException);
    }

    internal static void clo(Exception innerException, Exception nestedException)
    {
        throw new global::e.ModuleLoadException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void clp(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void _atexit_m(delegate*<void> function)
    {
        AppendExitFunction(ref kd, ref kc, ref kb, function);
    }

    internal static void _atexit_m_appdomain(delegate*<void> function)
    {
        AppendExitFunction(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain, function);
    }

    internal static void _exit_callback()
    {
        RunExitFunctions(kd, ref kc);
    }

    internal static void _app_exit_callback()
    {
        RunExitFunctions(__onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    internal static void _cexit()
    {
        Console.Out.Flush();
        Console.Error.Flush();
    }

    /// <summary>
    /// The table holds size four-byte slots; it doubles before an 8-byte entry would pass them.
    /// </summary>
    private static void AppendExitFunction(ref void* begin, ref void* end, ref uint size, delegate*<void> function)
    {
        lock (globalLock)
        {
            if ((byte*)end + 8 > (byte*)begin + size * 4)
            {
                long used = (byte*)end - (byte*)begin;
                size = Math.Max(size * 2, 32u);
                begin = Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(size * 4)).ToPointer();
                end = (byte*)begin + used;
            }

            *(void**)end = function;
            end = (void**)end + 1;
        }
    }

    /// <summary>
    /// Newest first; each entry leaves the table before it runs, so none runs twice.
    /// </summary>
    private static void RunExitFunctions(void* begin, ref void* end)
    {
        while (end > begin)
        {
            end = (void**)end - 1;
            ((delegate*<void>)*(void**)end)();
        }
    }
}

// Stand-in for the C++/CLI module startup that the program is linked with: the LanguageSupport
// record, the module's state, the init sequence that the first commit's Initialize runs
// (InitializeModule), the exit tables, the unload hooks and the exe's entry point.
using System;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Handle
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
internal struct gcroot
{
}

internal enum __enative_startup_state
{
    uninitialized,
    initializing,
    initialized,
}

internal unsafe partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static int Initialized;
    internal static int Uninitialized;
    internal static int InitializationCount;
    internal static bool IsDefaultDomain;
    internal static bool PerProcessInitialized;
    internal static bool NativeInitialized;
    internal static bool NativeInitializedFromCctor;
    internal static bool Entered;
    internal static global::CrtImplementationDetails.Progress.State VtablesProgress;
    internal static global::CrtImplementationDetails.Progress.State NativeProgress;
    internal static global::CrtImplementationDetails.Progress.State PerProcessProgress;
    internal static global::CrtImplementationDetails.Progress.State PerAppDomainProgress;
    internal static uint __exit_list_size;
    // The exit tables' begin and end. Mono's JIT cannot take a pointer to a function pointer, so
    // they are kept as void*; each entry is a delegate*<void>.
    internal static void* __onexitend_m;
    internal static void* __onexitbegin_m;
    internal static uint __exit_list_size_app_domain;
    internal static void* __onexitbegin_app_domain;
    internal static void* __onexitend_app_domain;
    private static object globalLock;

    internal static int Main()
    {
        global::CrtImplementationDetails.LanguageSupport support;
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
    internal static bool HasPerProcessWork()
    {
        return __xc_mp.Length != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNativeWork()
    {
        // The native side's one piece of work is the module exit table.
        return __onexitbegin_m == null;
    }

    internal static void InitializeDefaultDomain()
    {
        DoNothing(null);
    }

    internal static void InitializeModule(global::CrtImplementationDetails.LanguageSupport* support)
    {
        IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (IsDefaultDomain)
            InitializeDefaultAppDomain(support);
        VtablesProgress = global::CrtImplementationDetails.Progress.State.Finished;
        if (NeedsInitialization())
        {
            Entered = true;
            AssignRoot((global::gcroot*)support, "The C++ module failed to load during native initialization.\n");
            NativeProgress = global::CrtImplementationDetails.Progress.State.Started;
            __native_startup_state = __enative_startup_state.initializing;
            _initatexit_m();
            __native_startup_state = __enative_startup_state.initialized;
            NativeInitialized = NativeInitializedFromCctor = true;
            NativeProgress = global::CrtImplementationDetails.Progress.State.Finished;

            AssignRoot((global::gcroot*)support, "The C++ module failed to load during process initialization.\n");
            PerProcessProgress = global::CrtImplementationDetails.Progress.State.Started;
            _initatexit_app_domain();
            foreach (Action initializer in __xc_mp)
                initializer();
            PerProcessInitialized = true;
            PerProcessProgress = global::CrtImplementationDetails.Progress.State.Finished;
        }

        AssignRoot((global::gcroot*)support, "The C++ module failed to load during appdomain initialization.\n");
        PerAppDomainProgress = global::CrtImplementationDetails.Progress.State.Started;
        RegisterAppDomainExit();
        PerAppDomainProgress = global::CrtImplementationDetails.Progress.State.Finished;
        RegisterModuleUninitializer(support);
        Initialized = 1;
    }

    internal static void UninitializeModule()
    {
        if (NeedsUninitialization())
            UninitializeDefaultDomain(null);
        Entered = false;
        ResetNativeProgress();
        ResetPerProcessProgress();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasGlobalLock()
    {
        return globalLock != null;
    }

    internal static void CreateGlobalLock()
    {
        globalLock = new object();
    }

    /// <summary>
    /// Run at app-domain exit: the module's per-domain state goes back to its start, so the module
    /// can be initialized again and a later unload event finds nothing to do.
    /// </summary>
    internal static void ResetAppDomainState()
    {
        ClearInitialized();
        ClearUninitialized();
        ClearIsDefaultDomain();
        ResetVtablesProgress();
        ResetPerAppDomainProgress();
    }

    internal static void SetHandle(global::CrtImplementationDetails.Handle* handle, object value)
    {
        *(int*)handle = (int)GCHandle.ToIntPtr(GCHandle.Alloc(value));
    }

    internal static void ThrowModuleLoadException(string message, Exception innerException)
    {
        throw new global::CrtImplementationDetails.ModuleLoadException(message, innerException);
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new global::CrtImplementationDetails.ModuleLoadException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void AddUnloadHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void _atexit_m(delegate*<void> function)
    {
        AppendExitFunction(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size, function);
    }

    internal static void _atexit_m_appdomain(delegate*<void> function)
    {
        AppendExitFunction(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain, function);
    }

    internal static void _exit_callback()
    {
        RunExitFunctions(__onexitbegin_m, ref __onexitend_m);
    }

    internal static void _app_exit_callback()
    {
        RunExitFunctions(__onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    /// <summary>
    /// Only the console streams are flushed here. The CRT's _cexit also runs the registered atexit
    /// and _onexit functions before it flushes all streams.
    /// </summary>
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

/*
 * Supports a module that mixes native and managed code. Shared static flags and counters track
 * load and unload state, GC handles stored inside native structures hold strings and objects, and
 * exit-callback lists live in unmanaged memory. Initialize raises InitializationCount and runs
 * InitializeModule, while DomainUnload and Cleanup lower the count and run UninitializeModule when
 * it reaches zero. If loading fails, ThrowModuleLoadException reports the message held in the
 * LanguageSupport root. The remaining helpers read and write fields of native widget, valuator,
 * input and container structures at fixed byte offsets, register one destroy routine per static
 * object with _atexit_m, and route widget callbacks to native handlers. The vector helpers zero
 * three pointer words on construction and again after freeing storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns true for any value of __native_dllmain_reason other than uint.MaxValue, which the
    /// code uses as the "not inside" marker. Both 0 and 1 therefore count as inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        if (__native_dllmain_reason != uint.MaxValue)
            return true;
        return false;
    }

    /// <summary>
    /// True only when the reason is exactly 1. IsSafeForManagedCode rejects this value together
    /// with 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// True only when the reason is exactly 0. The uint.MaxValue marker gives false here, as it
    /// does from IsInDllMain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// Uses the same uint.MaxValue test as IsInDllMain, but on __native_vcclrit_reason. A value
    /// other than the marker makes IsSafeForManagedCode return true even while inside the entry
    /// point.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        if (__native_vcclrit_reason != uint.MaxValue)
            return true;
        return false;
    }

    /// <summary>
    /// The checks run in order. Outside the entry point the result is true. Inside it, a set
    /// vcclrit reason also gives true. Otherwise only reasons other than 0 and 1 pass. Example:
    /// dllmain reason 2 with vcclrit at uint.MaxValue returns true, while dllmain reason 1 with the
    /// same vcclrit value returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        if (!IsInDllMain())
            return true;
        if (IsInVcclrit())
            return true;
        return !IsInProcessAttach() && !IsInProcessDetach();
    }

    /// <summary>
    /// Ignores cookie and returns 0. Its only other call is GC.KeepAlive on a boxed constant.
    /// </summary>
    internal static int DoNothing(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// The || short-circuits. When per-process work is pending and PerProcessInitialized is clear,
    /// HasNativeWork is never called.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        // Initialization is needed when HasPerProcessWork holds and PerProcessInitialized is clear,
        // or when HasNativeWork holds, NativeInitialized is clear and native startup is still
        // uninitialized.
        return (HasPerProcessWork() && !PerProcessInitialized) || (HasNativeWork() && !NativeInitialized && __native_startup_state == __enative_startup_state.uninitialized);
    }

    /// <summary>
    /// The result depends on Entered alone. Initialized, Uninitialized and InitializationCount play
    /// no part here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsUninitialization()
    {
        return Entered;
    }

    /// <summary>
    /// DomainUnload tests Initialized before doing anything, so after this call an unload event
    /// tears nothing down until Initialized is set again.
    /// </summary>
    internal static void ClearInitialized()
    {
        Initialized = 0;
    }

    /// <summary>
    /// Zeroing Uninitialized reopens the Interlocked.Exchange gate in DomainUnload, so the next
    /// unload event can run the exit callback and decrement the count again.
    /// </summary>
    internal static void ClearUninitialized()
    {
        Uninitialized = 0;
    }

    internal static void ClearIsDefaultDomain()
    {
        IsDefaultDomain = false;
    }

    /// <summary>
    /// Each Reset*Progress method puts exactly one progress field back to Undetermined and touches
    /// no other state.
    /// </summary>
    internal static void ResetVtablesProgress()
    {
        VtablesProgress = global::CrtImplementationDetails.Progress.State.Undetermined;
    }

    internal static void ResetNativeProgress()
    {
        NativeProgress = global::CrtImplementationDetails.Progress.State.Undetermined;
    }

    internal static void ResetPerProcessProgress()
    {
        PerProcessProgress = global::CrtImplementationDetails.Progress.State.Undetermined;
    }

    internal static void ResetPerAppDomainProgress()
    {
        PerAppDomainProgress = global::CrtImplementationDetails.Progress.State.Undetermined;
    }

    /// <summary>
    /// The root's text is replaced before InitializeDefaultDomain runs, so a later GetRootTarget on
    /// this root returns this stage's message instead of the generic one set by Initialize.
    /// </summary>
    internal static void InitializeDefaultAppDomain(global::CrtImplementationDetails.LanguageSupport* support)
    {
        AssignRoot((global::gcroot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    /// <summary>
    /// Follows the same pattern as InitializeDefaultAppDomain. The root text is updated first, then
    /// DomainUnload is registered as the handler for unload events.
    /// </summary>
    [DebuggerStepThrough]
    internal static void RegisterModuleUninitializer(global::CrtImplementationDetails.LanguageSupport* support)
    {
        AssignRoot((global::gcroot*)support, "The C++ module failed to load during registration for the unload events.\n");
        AddUnloadHandler(DomainUnload);
    }

    /// <summary>
    /// Runs only _app_exit_callback. Cleanup calls this for its per-domain teardown, and
    /// DomainUnload calls _app_exit_callback directly.
    /// </summary>
    internal static void UninitializeAppDomain()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback, then clears PerProcessInitialized and, last of all, NativeInitialized.
    /// The cookie is not read, and the result is 0 on every path that returns.
    /// </summary>
    internal static int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();

        PerProcessInitialized = false;
        // _cexit runs only when NativeInitializedFromCctor is set. The startup state is reset
        // together with it, so a later NeedsInitialization check sees the native side as
        // uninitialized again.
        if (NativeInitializedFromCctor)
        {
            _cexit();

            __native_startup_state = __enative_startup_state.uninitialized;
            NativeInitializedFromCctor = false;
        }

        NativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// RegisterModuleUninitializer registers this handler. The source and arguments parameters are
    /// never read.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object source, global::System.EventArgs arguments)
    {
        // Initialized must be nonzero before anything is torn down. The Exchange on Uninitialized
        // lets only the first caller through, so a second unload event runs the exit callback and
        // decrements InitializationCount only once.
        if (Initialized != 0)
            if (Interlocked.Exchange(ref Uninitialized, 1) == 0)
            {
                // The decrement comes before _app_exit_callback, so isLast reflects the count at
                // that moment. UninitializeModule runs only when this was the last counted
                // initialization.
                bool isLast = Interlocked.Decrement(ref InitializationCount) == 0;
                _app_exit_callback();
                if (isLast)
                    UninitializeModule();
            }
    }

    /// <summary>
    /// Initialize calls this from its catch blocks only after counted is set, so the decrement here
    /// matches the increment made there.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [DebuggerStepThrough]
    internal static void Cleanup(global::CrtImplementationDetails.LanguageSupport* support, global::System.Exception innerException)
    {
        try
        {
            // This repeats DomainUnload's teardown without the Uninitialized guard. An exception
            // from the teardown goes to ThrowNestedModuleLoadException together with the exception
            // that caused the cleanup, so neither is lost.
            bool isLast = Interlocked.Decrement(ref InitializationCount) == 0;
            UninitializeAppDomain();
            if (isLast)
                UninitializeModule();
        }
        catch (global::System.Exception exception)
        {
            // The original exception that started the cleanup goes first and the teardown
            // exception second. The catch for non-Exception throws passes null as the second
            // argument.
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [DebuggerStepThrough]
    internal static void Initialize(global::CrtImplementationDetails.LanguageSupport* support)
    {
        // counted starts false, so an exception from AssignRoot, raised before the increment,
        // skips Cleanup and goes straight to ThrowModuleLoadException.
        bool counted = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The string held in the root handle names the stage in progress. If InitializeModule
            // throws, the catch blocks read it back with GetRootTarget and pass it to
            // ThrowModuleLoadException, so a stage that should report its own message must reassign
            // it first.
            AssignRoot((global::gcroot*)support, "The C++ module failed to load.\n");
            // The increment of InitializationCount sits in the finally of an empty try after
            // PrepareConstrainedRegions, so a thread abort cannot cut it short. counted records
            // that the increment happened, so the catch blocks decrement only a count that was
            // raised.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref InitializationCount);
                counted = true;
            }

            InitializeModule(support);
        }
        catch (global::System.Exception exception)
        {
            // Cleanup runs before ThrowModuleLoadException, so the count is lowered before the
            // failure leaves this method. The message is read from the root as it stood when the
            // failure occurred.
            if (counted)
                Cleanup(support, exception);
            ThrowModuleLoadException(GetRootTarget((global::gcroot*)support), exception);
        }
        catch
        {
            if (counted)
                Cleanup(support, null);
            ThrowModuleLoadException(GetRootTarget((global::gcroot*)support), null);
        }
    }

    /// <summary>
    /// ConstructRoot allocates the GC handle that AssignRoot, GetRootTarget and DestroyRoot read,
    /// so this call must precede all of them for the same support block. The pointer passed in is
    /// returned unchanged.
    /// </summary>
    internal static global::CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(global::CrtImplementationDetails.LanguageSupport* support)
    {
        ConstructRoot((global::gcroot*)support);
        return support;
    }

    /// <summary>
    /// Frees the handle and zeroes the stored word, so later AssignRoot or GetRootTarget calls on
    /// this block no longer find a handle.
    /// </summary>
    internal static void DestroyLanguageSupport(global::CrtImplementationDetails.LanguageSupport* support)
    {
        DestroyRoot((global::gcroot*)support);
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and writes its value as a 32-bit int into the
    /// first word of root. The other root helpers convert that word back into a GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal static global::gcroot* ConstructRoot(global::gcroot* root)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *((int*)root) = (int)handle.ToPointer();
        return root;
    }

    /// <summary>
    /// After Free the word is set to 0, so the root no longer holds the value of the released
    /// handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DestroyRoot(global::gcroot* root)
    {
        IntPtr pointer = new IntPtr(*((int*)root));
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *((int*)root) = 0;
    }

    /// <summary>
    /// Swaps the target of the existing handle. No new handle is allocated, so repeated calls only
    /// replace the text.
    /// </summary>
    [DebuggerStepThrough]
    internal static global::gcroot* AssignRoot(global::gcroot* root, string text)
    {
        IntPtr pointer = new IntPtr(*((int*)root));
        GCHandle handle = (GCHandle)pointer;
        handle.Target = text;
        return root;
    }

    /// <summary>
    /// Casts the target to string. It returns the text AssignRoot last stored, or null when only
    /// ConstructRoot has run.
    /// </summary>
    internal static string GetRootTarget(global::gcroot* root)
    {
        IntPtr pointer = new IntPtr(*((int*)root));
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// Passes ResetAppDomainState to _atexit_m_appdomain as a function pointer and does nothing
    /// else.
    /// </summary>
    internal static void RegisterAppDomainExit()
    {
        _atexit_m_appdomain(&ResetAppDomainState);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AllocateGlobalLock()
    {
        // CreateGlobalLock is called only when HasGlobalLock reports no lock. HasGlobalLock is then
        // asked again, so the result shows whether the attempt worked.
        if (!HasGlobalLock())
            CreateGlobalLock();
        return HasGlobalLock();
    }

    /// <summary>
    /// Returns 1 only when AllocateGlobalLock reports a lock. Otherwise it returns 0 and leaves
    /// __onexitbegin_m, __onexitend_m and __exit_list_size unchanged.
    /// </summary>
    [DebuggerStepThrough]
    internal static int _initatexit_m()
    {
        int result = 0;
        if (AllocateGlobalLock())
        {
            // 128 bytes hold 32 four-byte function pointers, matching the 32 stored in
            // __exit_list_size. Begin and end start equal, so the list starts empty.
            IntPtr memory = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)memory.ToPointer();
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Builds the per-domain list the same way, 128 bytes with a size of 32. It returns 1 even when
    /// AllocateGlobalLock fails, and in that case the three list fields keep their previous values.
    /// </summary>
    [DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {
        if (AllocateGlobalLock())
        {
            IntPtr memory = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)memory.ToPointer();
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }

        return 1;
    }

    /// <summary>
    /// The stored word is zeroed before SetHandle runs, so the handle slot starts empty.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ConstructHandle(global::CrtImplementationDetails.Handle* handle, object value)
    {
        *((int*)handle) = 0;
        SetHandle(handle, value);
    }

    /// <summary>
    /// Reads the 32-bit word as unsigned. Zero means no handle and yields null. Any other value is
    /// converted back with GCHandle.FromIntPtr and returned boxed as a ValueType.
    /// </summary>
    [DebuggerStepThrough]
    internal static ValueType GetHandle(global::CrtImplementationDetails.Handle* handle)
    {
        uint stored = (uint)(*((int*)handle));
        if (stored != 0)
        {
            IntPtr pointer = new IntPtr(stored);
            return GCHandle.FromIntPtr(pointer);
        }

        return null;
    }

    /// <summary>
    /// Takes the module that defines ThisModule. ResolveFunctionPointer resolves its tokens against
    /// this handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(global::CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The value passed in is used as a metadata token. Its low 32 bits are cast to int, resolved
    /// to a method handle in this module, and that method's native entry address is returned as a
    /// function pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr function = method.GetFunctionPointer();
        return (delegate*<void*>)function.ToPointer();
    }

    /// <summary>
    /// Writes one byte at offset 56 of the widget structure. The widget setters below each write a
    /// single byte or double at a fixed offset, so each offset has to match the native layout of
    /// that type.
    /// </summary>
    internal static void SetWidgetType(global::Fl_Widget* widget, byte type)
    {
        *((byte*)widget + 56) = type;
    }

    /// <summary>
    /// Writes one byte at offset 59 of the widget.
    /// </summary>
    internal static void SetWidgetWhen(global::Fl_Widget* widget, byte when)
    {
        *((byte*)widget + 59) = when;
    }

    /// <summary>
    /// The enum is narrowed to a signed byte, so only its low eight bits are stored, at offset 58.
    /// </summary>
    internal static void SetWidgetBox(global::Fl_Widget* widget, global::Fl_Boxtype box)
    {
        *((sbyte*)widget + 58) = (sbyte)box;
    }

    /// <summary>
    /// Writes one byte at offset 38 of the widget.
    /// </summary>
    internal static void SetLabelType(global::Fl_Widget* widget, byte type)
    {
        *((byte*)widget + 38) = type;
    }

    /// <summary>
    /// Stores a full 8-byte double at offset 96. GetValuatorValue reads the double at offset 72 of
    /// the same structure.
    /// </summary>
    internal static void SetValuatorMaximum(global::Fl_Valuator* valuator, double maximum)
    {
        *(double*)((nint)valuator + 96) = maximum;
    }

    internal static double GetValuatorValue(global::Fl_Valuator* valuator)
    {
        return *(double*)((nint)valuator + 72);
    }

    /// <summary>
    /// Destroys the box through the general widget destroy routine.
    /// </summary>
    internal static void DestroyBox(global::Fl_Box* box)
    {
        DestroyWidget((global::Fl_Widget*)box);
    }

    /// <summary>
    /// Reads a 32-bit pointer value at offset 68 and returns it as a char pointer. No copy is made,
    /// so the caller gets the stored pointer itself.
    /// </summary>
    internal static sbyte* GetInputValue(global::Fl_Input_* input)
    {
        return (sbyte*)*(int*)((nint)input + 68);
    }

    /// <summary>
    /// Writes one byte at offset 110 of the input structure.
    /// </summary>
    internal static void SetInputType(global::Fl_Input_* input, byte type)
    {
        *((byte*)input + 110) = type;
    }

    /// <summary>
    /// Both DestroyInput and DestroyOutput go through DestroyInputBase.
    /// </summary>
    internal static void DestroyInput(global::Fl_Input* input)
    {
        DestroyInputBase((global::Fl_Input_*)input);
    }

    internal static void DestroyOutput(global::Fl_Output* output)
    {
        DestroyInputBase((global::Fl_Input_*)output);
    }

    /// <summary>
    /// Like SetWidgetBox, this narrows the enum to one signed byte, here at offset 74 of the
    /// button.
    /// </summary>
    internal static void SetButtonDownBox(global::Fl_Button* button, global::Fl_Boxtype box)
    {
        *((sbyte*)button + 74) = (sbyte)box;
    }

    /// <summary>
    /// Reads the double at offset 72 and truncates it toward zero. For example, 12.9 becomes 12 and
    /// -0.5 becomes 0. The three scrollbar callbacks read the same offset inline.
    /// </summary>
    internal static int GetScrollbarValue(global::Fl_Scrollbar* scrollbar)
    {
        return (int)(*(double*)((nint)scrollbar + 72));
    }

    /// <summary>
    /// Writes one byte at offset 114 of the browser structure.
    /// </summary>
    internal static void SetBrowserHasScrollbar(global::Fl_Browser_* browser, byte mode)
    {
        *((byte*)browser + 114) = mode;
    }

    /// <summary>
    /// Clears only the first word and returns the same pointer.
    /// </summary>
    internal static global::std._Iterator_base* ConstructIteratorBase(global::std._Iterator_base* iterator)
    {
        *((int*)iterator) = 0;
        return iterator;
    }

    /// <summary>
    /// Returns the C string of the std.basic_string that starts 12 bytes into the error object.
    /// RuntimeErrorWhat reads the same offset.
    /// </summary>
    internal static sbyte* LogicErrorWhat(global::std.logic_error* error)
    {
        return CStr((global::std.basic_string*)((IntPtr)error + 12));
    }

    internal static sbyte* RuntimeErrorWhat(global::std.runtime_error* error)
    {
        return CStr((global::std.basic_string*)((IntPtr)error + 12));
    }

    /// <summary>
    /// Each RegisterStaticCleanupNN passes one destroy routine to _atexit_m and does nothing else.
    /// Numbers 01 to 12 cover Aeconfigfile through Statslog.
    /// </summary>
    internal static void RegisterStaticCleanup01()
    {
        _atexit_m(&DestroyAeconfigfile);
    }

    internal static void RegisterStaticCleanup02()
    {
        _atexit_m(&DestroyDamagesumfile);
    }

    internal static void RegisterStaticCleanup03()
    {
        _atexit_m(&DestroyStatslogfile);
    }

    internal static void RegisterStaticCleanup04()
    {
        _atexit_m(&DestroyGagelocationfile);
    }

    internal static void RegisterStaticCleanup05()
    {
        _atexit_m(&DestroyIgortextfile);
    }

    internal static void RegisterStaticCleanup06()
    {
        _atexit_m(&DestroySlowchannels);
    }

    internal static void RegisterStaticCleanup07()
    {
        _atexit_m(&DestroyMediumchannels);
    }

    internal static void RegisterStaticCleanup08()
    {
        _atexit_m(&DestroyFastchannels);
    }

    internal static void RegisterStaticCleanup09()
    {
        _atexit_m(&DestroyDamagechannels);
    }

    internal static void RegisterStaticCleanup10()
    {
        _atexit_m(&DestroyDamagevalues);
    }

    internal static void RegisterStaticCleanup11()
    {
        _atexit_m(&DestroyStatslogchannels);
    }

    internal static void RegisterStaticCleanup12()
    {
        _atexit_m(&DestroyStatslog);
    }

    /// <summary>
    /// Registrations 13 to 40 pass the 28 Slow-prefixed destroy routines. Registrations 41 to 68
    /// for Medium and 69 to 96 for Fast use the same 28 suffixes in the same order.
    /// </summary>
    internal static void RegisterStaticCleanup13()
    {
        _atexit_m(&DestroySlowhits);
    }

    internal static void RegisterStaticCleanup14()
    {
        _atexit_m(&DestroySlowcounts);
    }

    internal static void RegisterStaticCleanup15()
    {
        _atexit_m(&DestroySlowoverranges);
    }

    internal static void RegisterStaticCleanup16()
    {
        _atexit_m(&DestroySlowdropouts);
    }

    internal static void RegisterStaticCleanup17()
    {
        _atexit_m(&DestroySlowamplitudes);
    }

    internal static void RegisterStaticCleanup18()
    {
        _atexit_m(&DestroySlowenergies);
    }

    internal static void RegisterStaticCleanup19()
    {
        _atexit_m(&DestroySlowdurations);
    }

    internal static void RegisterStaticCleanup20()
    {
        _atexit_m(&DestroySlowrisetimes);
    }

    internal static void RegisterStaticCleanup21()
    {
        _atexit_m(&DestroySlowpeaks);
    }

    internal static void RegisterStaticCleanup22()
    {
        _atexit_m(&DestroySlowvalleys);
    }

    internal static void RegisterStaticCleanup23()
    {
        _atexit_m(&DestroySlowmeans);
    }

    internal static void RegisterStaticCleanup24()
    {
        _atexit_m(&DestroySlowdeviations);
    }

    internal static void RegisterStaticCleanup25()
    {
        _atexit_m(&DestroySlowminimums);
    }

    internal static void RegisterStaticCleanup26()
    {
        _atexit_m(&DestroySlowmaximums);
    }

    internal static void RegisterStaticCleanup27()
    {
        _atexit_m(&DestroySlowrms);
    }

    internal static void RegisterStaticCleanup28()
    {
        _atexit_m(&DestroySlowdamage);
    }

    internal static void RegisterStaticCleanup29()
    {
        _atexit_m(&DestroySlowhealth);
    }

    internal static void RegisterStaticCleanup30()
    {
        _atexit_m(&DestroySlowthresholds);
    }

    internal static void RegisterStaticCleanup31()
    {
        _atexit_m(&DestroySlowgains);
    }

    internal static void RegisterStaticCleanup32()
    {
        _atexit_m(&DestroySlowhistograms);
    }

    internal static void RegisterStaticCleanup33()
    {
        _atexit_m(&DestroySlowspectra);
    }

    internal static void RegisterStaticCleanup34()
    {
        _atexit_m(&DestroySlowwaveforms);
    }

    internal static void RegisterStaticCleanup35()
    {
        _atexit_m(&DestroySlowrainflow);
    }

    internal static void RegisterStaticCleanup36()
    {
        _atexit_m(&DestroySlowcycles);
    }

    internal static void RegisterStaticCleanup37()
    {
        _atexit_m(&DestroySlowweibull);
    }

    internal static void RegisterStaticCleanup38()
    {
        _atexit_m(&DestroySlowweibullfits);
    }

    internal static void RegisterStaticCleanup39()
    {
        _atexit_m(&DestroySlowunits);
    }

    internal static void RegisterStaticCleanup40()
    {
        _atexit_m(&DestroySlowdescriptions);
    }

    /// <summary>
    /// The Medium group begins here, with hits first and descriptions last, as in the Slow group.
    /// </summary>
    internal static void RegisterStaticCleanup41()
    {
        _atexit_m(&DestroyMediumhits);
    }

    internal static void RegisterStaticCleanup42()
    {
        _atexit_m(&DestroyMediumcounts);
    }

    internal static void RegisterStaticCleanup43()
    {
        _atexit_m(&DestroyMediumoverranges);
    }

    internal static void RegisterStaticCleanup44()
    {
        _atexit_m(&DestroyMediumdropouts);
    }

    internal static void RegisterStaticCleanup45()
    {
        _atexit_m(&DestroyMediumamplitudes);
    }

    internal static void RegisterStaticCleanup46()
    {
        _atexit_m(&DestroyMediumenergies);
    }

    internal static void RegisterStaticCleanup47()
    {
        _atexit_m(&DestroyMediumdurations);
    }

    internal static void RegisterStaticCleanup48()
    {
        _atexit_m(&DestroyMediumrisetimes);
    }

    internal static void RegisterStaticCleanup49()
    {
        _atexit_m(&DestroyMediumpeaks);
    }

    internal static void RegisterStaticCleanup50()
    {
        _atexit_m(&DestroyMediumvalleys);
    }

    internal static void RegisterStaticCleanup51()
    {
        _atexit_m(&DestroyMediummeans);
    }

    internal static void RegisterStaticCleanup52()
    {
        _atexit_m(&DestroyMediumdeviations);
    }

    internal static void RegisterStaticCleanup53()
    {
        _atexit_m(&DestroyMediumminimums);
    }

    internal static void RegisterStaticCleanup54()
    {
        _atexit_m(&DestroyMediummaximums);
    }

    internal static void RegisterStaticCleanup55()
    {
        _atexit_m(&DestroyMediumrms);
    }

    internal static void RegisterStaticCleanup56()
    {
        _atexit_m(&DestroyMediumdamage);
    }

    internal static void RegisterStaticCleanup57()
    {
        _atexit_m(&DestroyMediumhealth);
    }

    internal static void RegisterStaticCleanup58()
    {
        _atexit_m(&DestroyMediumthresholds);
    }

    internal static void RegisterStaticCleanup59()
    {
        _atexit_m(&DestroyMediumgains);
    }

    internal static void RegisterStaticCleanup60()
    {
        _atexit_m(&DestroyMediumhistograms);
    }

    internal static void RegisterStaticCleanup61()
    {
        _atexit_m(&DestroyMediumspectra);
    }

    internal static void RegisterStaticCleanup62()
    {
        _atexit_m(&DestroyMediumwaveforms);
    }

    internal static void RegisterStaticCleanup63()
    {
        _atexit_m(&DestroyMediumrainflow);
    }

    internal static void RegisterStaticCleanup64()
    {
        _atexit_m(&DestroyMediumcycles);
    }

    internal static void RegisterStaticCleanup65()
    {
        _atexit_m(&DestroyMediumweibull);
    }

    internal static void RegisterStaticCleanup66()
    {
        _atexit_m(&DestroyMediumweibullfits);
    }

    internal static void RegisterStaticCleanup67()
    {
        _atexit_m(&DestroyMediumunits);
    }

    internal static void RegisterStaticCleanup68()
    {
        _atexit_m(&DestroyMediumdescriptions);
    }

    /// <summary>
    /// The Fast group begins here and ends at registration 96.
    /// </summary>
    internal static void RegisterStaticCleanup69()
    {
        _atexit_m(&DestroyFasthits);
    }

    internal static void RegisterStaticCleanup70()
    {
        _atexit_m(&DestroyFastcounts);
    }

    internal static void RegisterStaticCleanup71()
    {
        _atexit_m(&DestroyFastoverranges);
    }

    internal static void RegisterStaticCleanup72()
    {
        _atexit_m(&DestroyFastdropouts);
    }

    internal static void RegisterStaticCleanup73()
    {
        _atexit_m(&DestroyFastamplitudes);
    }

    internal static void RegisterStaticCleanup74()
    {
        _atexit_m(&DestroyFastenergies);
    }

    internal static void RegisterStaticCleanup75()
    {
        _atexit_m(&DestroyFastdurations);
    }

    internal static void RegisterStaticCleanup76()
    {
        _atexit_m(&DestroyFastrisetimes);
    }

    internal static void RegisterStaticCleanup77()
    {
        _atexit_m(&DestroyFastpeaks);
    }

    internal static void RegisterStaticCleanup78()
    {
        _atexit_m(&DestroyFastvalleys);
    }

    internal static void RegisterStaticCleanup79()
    {
        _atexit_m(&DestroyFastmeans);
    }

    internal static void RegisterStaticCleanup80()
    {
        _atexit_m(&DestroyFastdeviations);
    }

    internal static void RegisterStaticCleanup81()
    {
        _atexit_m(&DestroyFastminimums);
    }

    internal static void RegisterStaticCleanup82()
    {
        _atexit_m(&DestroyFastmaximums);
    }

    internal static void RegisterStaticCleanup83()
    {
        _atexit_m(&DestroyFastrms);
    }

    internal static void RegisterStaticCleanup84()
    {
        _atexit_m(&DestroyFastdamage);
    }

    internal static void RegisterStaticCleanup85()
    {
        _atexit_m(&DestroyFasthealth);
    }

    internal static void RegisterStaticCleanup86()
    {
        _atexit_m(&DestroyFastthresholds);
    }

    internal static void RegisterStaticCleanup87()
    {
        _atexit_m(&DestroyFastgains);
    }

    internal static void RegisterStaticCleanup88()
    {
        _atexit_m(&DestroyFasthistograms);
    }

    internal static void RegisterStaticCleanup89()
    {
        _atexit_m(&DestroyFastspectra);
    }

    internal static void RegisterStaticCleanup90()
    {
        _atexit_m(&DestroyFastwaveforms);
    }

    internal static void RegisterStaticCleanup91()
    {
        _atexit_m(&DestroyFastrainflow);
    }

    internal static void RegisterStaticCleanup92()
    {
        _atexit_m(&DestroyFastcycles);
    }

    internal static void RegisterStaticCleanup93()
    {
        _atexit_m(&DestroyFastweibull);
    }

    internal static void RegisterStaticCleanup94()
    {
        _atexit_m(&DestroyFastweibullfits);
    }

    internal static void RegisterStaticCleanup95()
    {
        _atexit_m(&DestroyFastunits);
    }

    internal static void RegisterStaticCleanup96()
    {
        _atexit_m(&DestroyFastdescriptions);
    }

    /// <summary>
    /// Registrations 97 and 98 stand outside the three groups and register Weibullstore and
    /// Alarmlog.
    /// </summary>
    internal static void RegisterStaticCleanup97()
    {
        _atexit_m(&DestroyWeibullstore);
    }

    internal static void RegisterStaticCleanup98()
    {
        _atexit_m(&DestroyAlarmlog);
    }

    /// <summary>
    /// The widget and data arguments are not read. Each of the three speed callbacks calls one
    /// parameterless handler.
    /// </summary>
    internal static void SlowButtonCallback(global::Fl_Round_Button* widget, void* data)
    {
        slowbutton();
    }

    internal static void MediumButtonCallback(global::Fl_Round_Button* widget, void* data)
    {
        medbutton();
    }

    internal static void FastButtonCallback(global::Fl_Round_Button* widget, void* data)
    {
        fastbutton();
    }

    internal static void DamageReloadCallback(global::Fl_Button* widget, void* data)
    {
        // The same reloadtimerhandler value is passed to RemoveTimeout before the three loads and
        // to AddTimeout after them. All three reload callbacks repeat this sequence and should be
        // kept alike.
        int timer = reloadtimerhandler;
        RemoveTimeout(timer, 0);
        loadaeconfigcsv();
        loaddamagesumcsv();
        loadstatslogcsv();
        AddTimeout(60d, timer, 0);
    }

    /// <summary>
    /// The position comes from damagescrollbar's double at offset 72, truncated to int, not from
    /// the widget argument. That value becomes the position of channelbrowser.
    /// </summary>
    internal static void DamageScrollbarCallback(global::Fl_Scrollbar* widget, void* data)
    {
        SetBrowserPosition((global::Fl_Browser_*)channelbrowser, (int)(*(double*)((nint)damagescrollbar + 72)));
    }

    /// <summary>
    /// Repeats DamageReloadCallback step for step, including the 60d delay passed to AddTimeout.
    /// </summary>
    internal static void HealthReloadCallback(global::Fl_Button* widget, void* data)
    {
        int timer = reloadtimerhandler;
        RemoveTimeout(timer, 0);
        loadaeconfigcsv();
        loaddamagesumcsv();
        loadstatslogcsv();
        AddTimeout(60d, timer, 0);
    }

    /// <summary>
    /// Follows the same steps as DamageScrollbarCallback, reading healthscrollbar and moving
    /// channelhealth100hzbrowser.
    /// </summary>
    internal static void HealthScrollbarCallback(global::Fl_Scrollbar* widget, void* data)
    {
        SetBrowserPosition((global::Fl_Browser_*)channelhealth100hzbrowser, (int)(*(double*)((nint)healthscrollbar + 72)));
    }

    internal static void ChannelReloadCallback(global::Fl_Button* widget, void* data)
    {
        int timer = reloadtimerhandler;
        RemoveTimeout(timer, 0);
        loadaeconfigcsv();
        loaddamagesumcsv();
        loadstatslogcsv();
        AddTimeout(60d, timer, 0);
    }

    internal static void GageLocationButtonCallback(global::Fl_Button* widget, void* data)
    {
        displaygagelocationdrawing();
    }

    /// <summary>
    /// Both check callbacks act on channelcheckbrowser, the browser that ChannelScrollbarCallback
    /// also moves.
    /// </summary>
    internal static void CheckAllChannelsCallback(global::Fl_Button* widget, void* data)
    {
        CheckAll(channelcheckbrowser);
    }

    internal static void CheckNoChannelsCallback(global::Fl_Button* widget, void* data)
    {
        CheckNone(channelcheckbrowser);
    }

    /// <summary>
    /// Reads channelscrollbar's double at offset 72, truncates it and moves channelcheckbrowser to
    /// that position.
    /// </summary>
    internal static void ChannelScrollbarCallback(global::Fl_Scrollbar* widget, void* data)
    {
        SetBrowserPosition((global::Fl_Browser_*)channelcheckbrowser, (int)(*(double*)((nint)channelscrollbar + 72)));
    }

    /// <summary>
    /// The three Igor callbacks differ only in the integer passed to calligor: 0, 1 or 2.
    /// </summary>
    internal static void Igor0ButtonCallback(global::Fl_Button* widget, void* data)
    {
        calligor(0);
    }

    internal static void Igor1ButtonCallback(global::Fl_Button* widget, void* data)
    {
        calligor(1);
    }

    internal static void Igor2ButtonCallback(global::Fl_Button* widget, void* data)
    {
        calligor(2);
    }

    /// <summary>
    /// Word 0 is left untouched, and words 1 to 3 are zeroed. ReserveVector, VectorSize and the
    /// destroy helpers use these words as first, last and end of storage.
    /// </summary>
    internal static global::std.vector_double* ConstructVector(global::std.vector_double* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    /// <summary>
    /// The block is freed only when first is nonzero. A vector that was constructed but never
    /// reserved just has its words zeroed again.
    /// </summary>
    internal static void DestroyVector(global::std.vector_double* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
            delete(first);
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    internal static global::std.vector_vector_float* ConstructVector(global::std.vector_vector_float* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_vector_float* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
        {
            // DestroyRange destroys the elements in [first, last) before the block is freed.
            // Reversing the two would run element teardown on freed memory.
            DestroyRange(first, *((int*)vector + 2), (global::std.allocator_vector_float*)vector);
            delete(*((int*)vector + 1));
        }

        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    internal static global::std.vector_float* ConstructVector(global::std.vector_float* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_float* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
            delete(first);
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    /// <summary>
    /// The count is (last - first) &gt;&gt; 2, four bytes per float. With first 0x1000 and last
    /// 0x1010 that is 16 &gt;&gt; 2 = 4. A zero first gives 0 without reading last.
    /// </summary>
    internal static uint VectorSize(global::std.vector_float* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        int size;
        if (first == 0)
            size = 0;
        else
            size = *((int*)vector + 2) - (int)first >> 2;
        return (uint)size;
    }

    internal static global::std.vector_vector_uint* ConstructVector(global::std.vector_vector_uint* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_vector_uint* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
        {
            // This follows the same order as the std.vector_vector_float case: DestroyRange tears
            // down [first, last) before the block is freed.
            DestroyRange(first, *((int*)vector + 2), (global::std.allocator_vector_uint*)vector);
            delete(*((int*)vector + 1));
        }

        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    internal static global::std.vector_weibullstorage* ConstructVector(global::std.vector_weibullstorage* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    /// <summary>
    /// DestroyVector for this type, and for vector_string and vector_statslogline, hands the work
    /// to TidyVector instead of freeing inline.
    /// </summary>
    internal static void DestroyVector(global::std.vector_weibullstorage* vector)
    {
        TidyVector(vector);
    }

    internal static global::std.vector_string* ConstructVector(global::std.vector_string* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_string* vector)
    {
        TidyVector(vector);
    }

    internal static global::std.vector_int* ConstructVector(global::std.vector_int* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_int* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
            delete(first);
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    internal static global::std.vector_bool* ConstructVector(global::std.vector_bool* vector)
    {
        *((int*)vector) = 0;
        // Word 0 of std.vector_bool is zeroed, and the std.vector_uint at byte offset 4 gets its
        // own three pointer words zeroed.
        global::std.vector_uint* inner = (global::std.vector_uint*)((IntPtr)vector + 4);
        *((int*)inner + 1) = 0;
        *((int*)inner + 2) = 0;
        *((int*)inner + 3) = 0;
        return vector;
    }

    internal static global::std.vector_statslogline* ConstructVector(global::std.vector_statslogline* vector)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        return vector;
    }

    internal static void DestroyVector(global::std.vector_statslogline* vector)
    {
        TidyVector(vector);
    }

    /// <summary>
    /// The iterator's word 0 is zeroed and the two position words are copied from right. Right's
    /// word 0 is then checked: a zero value calls _invalid_parameter_noinfo before the word is
    /// stored.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static global::std.vector_bool_iterator* CopyIterator(global::std.vector_bool_iterator* iterator, global::std.vector_bool_iterator* right)
    {
        *((int*)iterator) = 0;
        *((int*)iterator + 1) = *((int*)right + 1);
        *((int*)iterator + 2) = *((int*)right + 2);
        uint container = (uint)(*((int*)right));
        if (container == 0)
            _invalid_parameter_noinfo();
        *((int*)iterator) = (int)container;
        return iterator;
    }

    /// <summary>
    /// Follows the same steps as the non-const overload above.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static global::std.vector_bool_const_iterator* CopyIterator(global::std.vector_bool_const_iterator* iterator, global::std.vector_bool_const_iterator* right)
    {
        *((int*)iterator) = 0;
        *((int*)iterator + 1) = *((int*)right + 1);
        *((int*)iterator + 2) = *((int*)right + 2);
        uint container = (uint)(*((int*)right));
        if (container == 0)
            _invalid_parameter_noinfo();
        *((int*)iterator) = (int)container;
        return iterator;
    }

    /// <summary>
    /// The vector is emptied first, so a zero capacity returns false with all three words at 0.
    /// Capacities above 536870911 call ThrowLengthError before any allocation. Last starts equal to
    /// first, so the size is 0. Example: capacity 4 with storage at 0x2000 gives first and last
    /// 0x2000 and end 0x2000 + 32 = 0x2020.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReserveVector(global::std.vector_double* vector, uint _Capacity)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        if (_Capacity == 0)
            return false;
        if (536870911u < _Capacity)
            ThrowLengthError();
        double* storage = Allocate((global::std.allocator_double*)vector, _Capacity);
        *((int*)vector + 1) = (int)storage;
        *((int*)vector + 2) = (int)storage;
        *((int*)vector + 3) = (int)((int)_Capacity * 8 + (nint)storage);
        return true;
    }

    /// <summary>
    /// This matches DestroyVector for std.vector_double: the storage is freed and all three pointer
    /// words are zeroed.
    /// </summary>
    internal static void TidyVector(global::std.vector_double* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
            delete(first);
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    /// <summary>
    /// This and the two allocator helpers that follow return their first argument and read nothing
    /// else.
    /// </summary>
    internal static global::std.fa* ConstructAllocator(global::std.fa* allocator, global::std.allocator_double* _Al)
    {
        return allocator;
    }

    internal static global::std.allocator_double* ConstructAllocator(global::std.allocator_double* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static global::std.allocator_double* CopyAllocator(global::std.allocator_double* allocator, global::std.allocator_double* right)
    {
        return allocator;
    }

    /// <summary>
    /// Follows the same steps as the double overload, with 16 bytes per element and a ceiling of
    /// 268435455. Capacity 2 with storage at 0x3000 gives end 0x3000 + 32 = 0x3020.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReserveVector(global::std.vector_vector_float* vector, uint _Capacity)
    {
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
        if (_Capacity == 0)
            return false;
        if (268435455u < _Capacity)
            ThrowLengthError();
        global::std.vector_float* storage = Allocate((global::std.allocator_vector_float*)vector, _Capacity);
        *((int*)vector + 1) = (int)storage;
        *((int*)vector + 2) = (int)storage;
        *((int*)vector + 3) = (int)((int)_Capacity * 16 + (nint)storage);
        return true;
    }

    /// <summary>
    /// Follows the same teardown as DestroyVector for this type: DestroyRange on [first, last),
    /// then the block is freed and all three words are zeroed.
    /// </summary>
    internal static void TidyVector(global::std.vector_vector_float* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        if (first != 0)
        {
            DestroyRange(first, *((int*)vector + 2), (global::std.allocator_vector_float*)vector);
            delete(*((int*)vector + 1));
        }

        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        *((int*)vector + 3) = 0;
    }

    /// <summary>
    /// Like the double allocator helpers, these return their first argument unchanged.
    /// </summary>
    internal static global::std.fb* ConstructAllocator(global::std.fb* allocator, global::std.allocator_vector_float* _Al)
    {
        return allocator;
    }

    internal static global::std.allocator_vector_float* ConstructAllocator(global::std.allocator_vector_float* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static global::std.allocator_vector_float* CopyAllocator(global::std.allocator_vector_float* allocator, global::std.allocator_vector_float* right)
    {
        return allocator;
    }
}

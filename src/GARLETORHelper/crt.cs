using System;
using System.Runtime.InteropServices;

// The C++/CLI start-up code's runtime names (msvcmrt): its state, its exit lists and its lock object.
// The exit lists here hold the functions as they are (no pointer encoding).
internal partial class Module1
{
	/// <summary>
	/// Starts at uint.MaxValue until a reason is stored.
	/// </summary>
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	// App domains that loaded the module.
	internal static int allDomainsCount;

	// Default domain initialized; per-process initializers run; native initializers run (from the cctor).
	internal static bool defaultDomainInitialized, defaultDomainInitializedPerProcess, defaultDomainInitializedNative, defaultDomainInitializedNativeFromCctor;

	// The module's exit list: first, end, room.
	internal unsafe static delegate*<void>* __onexitbegin_m, __onexitend_m;

	/// <summary>
	/// Room of the module's exit list, in entries. _atexit_m grows it 32 at a time, and RunExitList
	/// sets it back to 0.
	/// </summary>
	internal static ulong __exit_list_size;

	// Adds f to the module's exit list, which _exit_callback runs at unload.
	internal unsafe static int _atexit_m(delegate*<void> f)
	{
		// The list is full when its count equals its room. This also holds on the first call, when
		// both pointers are null and the room is 0.
		if ((ulong)(__onexitend_m - __onexitbegin_m) == __exit_list_size)
		{
			// Keep the count before reallocating, because the block may move and end has to be
			// rebuilt from the new begin.
			long n = __onexitend_m - __onexitbegin_m;
			__exit_list_size += 32;
			// The first entry allocates and later growth reallocates, keeping the entries. For
			// example, the 33rd entry raises the room to 64, which is 64 * IntPtr.Size bytes.
			__onexitbegin_m = (delegate*<void>*)(__onexitbegin_m == null ? Marshal.AllocHGlobal((nint)__exit_list_size * IntPtr.Size) : Marshal.ReAllocHGlobal((IntPtr)__onexitbegin_m, (nint)__exit_list_size * IntPtr.Size));
			__onexitend_m = __onexitbegin_m + n;
		}
		*__onexitend_m++ = f;
		// Always 0; no failure is reported.
		return 0;
	}

	/// <summary>
	/// Runs the module's list when the module unloads.
	/// </summary>
	internal unsafe static void _exit_callback() => RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);

	/// <summary>
	/// The app domain's list uses the same runner and the same reset.
	/// </summary>
	internal unsafe static void _app_exit_callback() => RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);

	// Runs an exit list, last added first, and empties it.
	private unsafe static void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end, ref ulong size)
	{
		// Runs from the end, so the last function registered runs first.
		while (end > begin)
			(*--end)();
		// The functions have all run before the block is freed.
		Marshal.FreeHGlobal((IntPtr)begin);
		// Nulls and a zero room make the next _atexit_m allocate a new block instead of writing
		// into the freed one.
		begin = end = null;
		size = 0;
	}

	// HasPerProcess, HasNative: the module's per-process initializers are RegisterExitCallbackA..D; no native ones.
	internal static bool HasPerProcess() => true;

	/// <summary>
	/// No native initializers, so only the per-process ones run.
	/// </summary>
	internal static bool HasNative() => false;

	// Initializes the default domain.
	internal static void InitializeDefaultDomain() => defaultDomainInitialized = true;

	// LanguageSupport::_Initialize: the default domain, the per-process initializers, the unload events.
	internal unsafe static void InitializeLanguageSupportCore(CrtImplementationDetails.LanguageSupport* p)
	{
		// The default domain is set up before the per-process initializers register their exit
		// functions.
		InitializeDefaultAppDomain(p);
		RegisterExitCallbackA();
		RegisterExitCallbackB();
		RegisterExitCallbackC();
		RegisterExitCallbackD();
		// Set only after all four registrations.
		defaultDomainInitializedPerProcess = true;
		RegisterUnloadEvents(p);
		// Set last, once the unload events are registered.
		initialized = 1;
	}

	// Uninitializes the default domain once the last app domain has gone.
	internal unsafe static void UninitializeDefaultDomain() => UninitializeDefaultDomain(null);

	// The lock object, held through a GCHandle in lockObjectHandle.
	internal unsafe static void AllocLockHandle(object value) => lockObjectHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();

	/// <summary>
	/// Null before AllocLockHandle and after FreeLockHandle.
	/// </summary>
	internal unsafe static object GetLockObject() => lockObjectHandle == null ? null : GCHandle.FromIntPtr((IntPtr)lockObjectHandle).Target;

	internal unsafe static void FreeLockHandle()
	{
		// Needs a handle from AllocLockHandle.
		GCHandle.FromIntPtr((IntPtr)lockObjectHandle).Free();
		// After this, GetLockObject gives null.
		lockObjectHandle = null;
	}

	// The exit functions the per-process initializers register: the module's globals need no clean-up here.
	internal static void ExitCallbackA() { }

	internal static void ExitCallbackB() { }

	internal static void ExitCallbackC() { }

	internal static void ExitCallbackD() { }
}

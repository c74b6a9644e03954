using System;
using System.Runtime.InteropServices;

// The C++/CLI start-up code's runtime names (msvcmrt): its state, its exit lists and its lock object.
// The exit lists here hold the functions as they are (no pointer encoding).
internal partial class Module1
{
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	// App domains that loaded the module.
	internal static int la;

	// Default domain initialized; per-process initializers run; native initializers run (from the cctor).
	internal static bool kx, kz, lc, lf;

	// The module's exit list: first, end, room.
	internal unsafe static delegate*<void>* lr, lv;

	internal static ulong ls;

	// Adds f to the module's exit list, which _exit_callback runs at unload.
	internal unsafe static int _atexit_m(delegate*<void> f)
	{
		if ((ulong)(lv - lr) == ls)
		{
			long n = lv - lr;
			ls += 32;
			lr = (delegate*<void>*)(lr == null ? Marshal.AllocHGlobal((nint)ls * IntPtr.Size) : Marshal.ReAllocHGlobal((IntPtr)lr, (nint)ls * IntPtr.Size));
			lv = lr + n;
		}
		*lv++ = f;
		return 0;
	}

	internal unsafe static void _exit_callback() => RunExitList(ref lr, ref lv, ref ls);

	internal unsafe static void _app_exit_callback() => RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);

	// Runs an exit list, last added first, and empties it.
	private unsafe static void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end, ref ulong size)
	{
		while (end > begin)
			(*--end)();
		Marshal.FreeHGlobal((IntPtr)begin);
		begin = end = null;
		size = 0;
	}

	// HasPerProcess, HasNative: the module's per-process initializers are RegisterExitCallbackA..D; no native ones.
	internal static bool wl() => true;

	internal static bool wm() => false;

	// Initializes the default domain.
	internal static void wp() => kx = true;

	// LanguageSupport::_Initialize: the default domain, the per-process initializers, the unload events.
	internal unsafe static void xd(d.LanguageSupport* p)
	{
		InitializeDefaultAppDomain(p);
		RegisterExitCallbackA();
		RegisterExitCallbackB();
		RegisterExitCallbackC();
		RegisterExitCallbackD();
		kz = true;
		RegisterUnloadEvents(p);
		initialized = 1;
	}

	// Uninitializes the default domain once the last app domain has gone.
	internal unsafe static void xg() => UninitializeDefaultDomain(null);

	// The lock object, held through a GCHandle in lockObjectHandle.
	internal unsafe static void xs(object value) => lockObjectHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();

	internal unsafe static object xt() => lockObjectHandle == null ? null : GCHandle.FromIntPtr((IntPtr)lockObjectHandle).Target;

	internal unsafe static void xu()
	{
		GCHandle.FromIntPtr((IntPtr)lockObjectHandle).Free();
		lockObjectHandle = null;
	}

	// The exit functions the per-process initializers register: the module's globals need no clean-up here.
	internal static void rs() { }

	internal static void ru() { }

	internal static void us() { }

	internal static void wd() { }
}

/*
 * Connects native structures from MFC, the C runtime and AutoCAD with managed code, and handles
 * module startup and shutdown bookkeeping. P/Invoke declarations reach Windows, MFC, C runtime and
 * AutoCAD libraries. Thin wrappers turn wide-character pointers into strings and forward them to
 * ACADSideMenu.MainClass, with query results passed back into native vectors and maps. Memory,
 * string and container helpers allocate, copy and free the native buffers those results use.
 * Startup shares state through a GCHandle that holds the current error message, a domain counter,
 * a reference-counted lock object, and exit-callback lists whose pointers are stored encoded.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using AcRx = Autodesk.AutoCAD.Runtime;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each of these static value fields at one address for its whole
	/// lifetime. OnDomainUnload flips unloadStarted from 0 to 1 with Interlocked.Exchange, so only
	/// the first unload notification does the teardown work; ResetUnloadStarted sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadStarted = 0;
	
	/// <summary>
	/// Stage progress markers start at 0; in the code shown they are written only by the matching
	/// Reset...Progress methods, which set them to Progress.None.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress initializedVtables = 0;
	
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress initializedNative = 0;
	
	/// <summary>
	/// OnDomainUnload does nothing while this is 0; ResetInitialized writes 0 here.
	/// </summary>
	[FixedAddressValueType]
	internal static int initialized = 0;
	
	[FixedAddressValueType]
	internal static bool defaultDomainEntered = false;
	
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress initializedPerProcess = 0;
	
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress initializedPerAppDomain = 0;
	
	/// <summary>
	/// Marks the end of the app-domain exit list. _initatexit_app_domain sets it equal to the begin
	/// pointer, so begin == end means the list is empty. The value is the encoded form produced by
	/// EncodePointer.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain = null;
	
	/// <summary>
	/// Holds the IntPtr form of the GCHandle that owns the lock object, or null when no lock object
	/// exists; GetLockHandle turns it back into a GCHandle.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* lockObjectHandle = null;
	
	/// <summary>
	/// Counts InitializeLock/AddLockRef calls not yet matched by a release; ReleaseLockRef frees
	/// the lock handle when this reaches exactly 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount = 0;
	
	/// <summary>
	/// Set to 32 by _initatexit_app_domain along with a 256-byte block, giving 8 bytes per slot.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	
	/// <summary>
	/// Start of the app-domain exit list, stored encoded; it must go through DecodePointer before
	/// it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain = null;
	
	/// <summary>
	/// Reverses EncodePointer. The exit-list begin and end fields hold encoded values, so code that
	/// walks the list has to decode them first.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Encodes a pointer so it can be stored and later recovered only through DecodePointer within
	/// the same process.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// AfxInitExtensionModule and AfxTermExtensionModule take the same AFX_EXTENSION_MODULE, so the
	/// structure passed at startup has to be passed again at shutdown.
	/// </summary>
	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void AfxTermExtensionModule(AFX_EXTENSION_MODULE* p0, int p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int AfxInitExtensionModule(AFX_EXTENSION_MODULE* p0, HINSTANCE__* p1);

	/// <summary>
	/// Memory comes from NativeMemory.AllocZeroed, so every byte starts at zero. It is released
	/// through NativeMemory.Free by delete or DeleteArray.
	/// </summary>
	internal unsafe static void* @new(ulong p0) => NativeMemory.AllocZeroed((nuint)p0);

	internal unsafe static void delete(void* p0) => NativeMemory.Free(p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern CDynLinkLibrary* ConstructDynLinkLibrary(CDynLinkLibrary* p0, AFX_EXTENSION_MODULE* p1, int p2);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxClass* GetObjectClassDesc();

	/// <summary>
	/// Rebuilds the runtime class tree through the managed RXClass API instead of a native export.
	/// </summary>
	internal static void acrxBuildClassHierarchy() => AcRx.RXClass.BuildClassHierarchy();

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxResourceInstance* ConstructResourceInstance(AcRxResourceInstance* p0, void* p1);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void DestroyResourceInstance(AcRxResourceInstance* p0);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxClass* ConstructClass(AcRxClass* p0);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void deleteAcRxClass(AcRxClass* p0);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	 [return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsDerivedFrom(AcRxClass* p0, AcRxClass* p1);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxClass* GetReactorClassDesc();

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxDictionary* acrxSysRegistry();

	/// <summary>
	/// acedDefun pairs a function name with an integer code, acedGetFunCode reports the code of the
	/// function being invoked, and acedUndef removes a pair given the same name and code.
	/// </summary>
	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int acedDefun(char* p0, int p1);

	[DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3);

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int acedUndef(char* p0, int p1);

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern int acedGetFunCode();

	/// <summary>
	/// The size argument is ignored; NativeMemory.Free needs only the pointer.
	/// </summary>
	internal unsafe static void DeleteArray(void* p0, ulong p1) => NativeMemory.Free(p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.CStringT* ConstructString(ATL.CStringT* p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);

	/// <summary>
	/// Sized delete ignores p1 and frees exactly as the single-argument delete does.
	/// </summary>
	internal unsafe static void delete(void* p0, ulong p1) => NativeMemory.Free(p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ReportError(sbyte* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.CStringT* ConstructString(ATL.CStringT* p0, ATL.CStringT* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.CStringT* AssignString(ATL.CStringT* p0, ATL.CStringT* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern char* GetString(ATL.CSimpleStringT* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int CompareString(ATL.CStringT* p0, char* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.CStringT* AssignString(ATL.CStringT* p0, char* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.IAtlStringMgr* AfxGetStringManager();

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.CSimpleStringT* ConstructSimpleString(ATL.CSimpleStringT* p0, ATL.IAtlStringMgr* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void DestroySimpleString(ATL.CSimpleStringT* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void DestroyString(ATL.CStringT* p0);

	internal unsafe static void* NewArray(ulong p0) => NativeMemory.AllocZeroed((nuint)p0);

	internal unsafe static void DeleteArray(void* p0) => NativeMemory.Free(p0);

	[DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void* GlobalAlloc(uint p0, ulong p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern CPlex* CreatePlex(CPlex** p0, ulong p1, ulong p2);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void FreePlexChain(CPlex* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint ArchiveRead(CArchive* p0, void* p1, uint p2);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void AfxThrowArchiveException(int p0, char* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ArchiveWrite(CArchive* p0, void* p1, uint p2);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void AfxThrowInvalidArgException();

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ulong ReadCount(CArchive* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void WriteCount(CArchive* p0, ulong p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int ShowWindow(CWnd* p0, int p1);

	[DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int IsWindowVisible(HWND__* p0);

	[DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int IsWindow(HWND__* p0);

	/// <summary>
	/// Returns the document manager from AcApDocManager.Instance, not from a native export.
	/// </summary>
	internal unsafe static AcApDocManager* acDocManagerPtr() => AcApDocManager.Instance;

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ConstructDocManagerReactor(AcApDocManagerReactor* p0);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxObject* ConstructRxObject(AcRxObject* p0);

	/// <summary>
	/// Maps to InitializeCriticalSectionEx, where p1 is the spin count and p2 the flags; a nonzero
	/// result means success.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "InitializeCriticalSectionEx")]
	internal unsafe static extern int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	/// <summary>
	/// The COM module helpers do no work: construct returns the same pointer, and term and destroy
	/// leave it untouched.
	/// </summary>
	internal unsafe static ATL.CAtlComModule* ConstructComModule(ATL.CAtlComModule* p0) => p0;

	internal unsafe static void TermComModule(ATL.CAtlComModule* p0) { }

	internal unsafe static void DestroyComModule(ATL.CAtlComModule* p0) { }

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void free(void* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Returns the managed thread id cast to a pointer. It is a small integer used only as an
	/// identity value, never a real address to dereference.
	/// </summary>
	internal unsafe static void* _getFiberPtrId() => (void*)Environment.CurrentManagedThreadId;

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void _cexit();

	[DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Sleep(uint p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void abort();

	internal static void __security_init_cookie() { }

	internal unsafe static void DestroyApp(CArxNetBridgeApp* p)
	{
	}

	internal unsafe static void FreeObject(void* p)
	{
		delete(p);
	}

	/// <summary>
	/// OnDefaultMessage1 through OnDefaultMessage11 ignore both arguments and return the zero value
	/// of AppRetCode.
	/// </summary>
	internal unsafe static AcRx.AppRetCode OnDefaultMessage1(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage2(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage3(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage4(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage5(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage6(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage7(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage8(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage9(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage10(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	internal unsafe static AcRx.AppRetCode OnDefaultMessage11(AcRxDbxApp* p, void* pkt)
	{
		return default(AcRx.AppRetCode);
	}

	/// <summary>
	/// Registers AppCleanup through _atexit_m; AppCleanup has an empty body.
	/// </summary>
	internal unsafe static void RegisterAppCleanup()
	{
		_atexit_m((delegate*<void>)(&AppCleanup));
	}

	internal static void AppCleanup()
	{
	}

	/// <summary>
	/// Reads the column named 种类. Field&lt;string&gt; returns null when the cell holds DBNull and
	/// throws if the row has no such column.
	/// </summary>
	internal static string GetKind(DataRow dr)
	{
		return dr.Field<string>("种类");
	}

	internal unsafe static void CopyListPointer(std.list_node** _Obj, std.list_node** p)
	{
		*_Obj = *p;
	}

	/// <summary>
	/// Like the other MaxSize overloads, this ignores p and returns a constant that depends only on
	/// the parameter's container type.
	/// </summary>
	internal unsafe static ulong MaxSize(std.wstring_allocator* p)
	{
		return 288230376151711743L;
	}

	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		if (_Bytes == 0)
		{
			return null;
		}
		if (_Bytes >= 4096)
		{
			return AllocateManuallyVectorAligned(_Bytes);
		}
		return @new(_Bytes);
	}

	/// <summary>
	/// new string(char*) gives an empty string for a null pointer, so a null argument reaches
	/// Link2Web as "" instead of throwing; lMD is passed through unchanged.
	/// </summary>
	internal unsafe static void Link2Web(char* lpszGID, char* lpszUB, char* lpszUC, long lMD)
	{
		ACADSideMenu.MainClass.Link2Web(new string(lpszGID), new string(lpszUB), new string(lpszUC), lMD);
	}

	/// <summary>
	/// Destroying an any delegates entirely to ResetAny, so both leave the object in the same
	/// state.
	/// </summary>
	internal unsafe static void DestroyAny(std.any* p)
	{
		ResetAny(p);
	}

	/// <summary>
	/// Runs the SQL through GetMidData, then has ExecuteVariantArray fill the native output ra,
	/// using the field-name list astrField.
	/// </summary>
	internal unsafe static void MIDDATA_ExecuteVariantArray(char* lpszSQL, std.vector_wchar_ptr* astrField, std.vector_vector_wstring* ra)
	{
		ExecuteVariantArray(ACADSideMenu.MainClass.GetMidData(new string(lpszSQL)), astrField, ra);
	}

	internal static void GARLETOR_ShowGARLETORInfoForm()
	{
		ACADSideMenu.MainClass.ShowGARLETORInfoForm();
	}

	internal unsafe static void DestroyVector(std.vector_wstring* p)
	{
		DestroyStringVector(p);
	}

	/// <summary>
	/// Returns the vector's first-element pointer, which can be indexed as a plain wchar_t* array.
	/// </summary>
	internal unsafe static char** GetData(std.vector_wchar_ptr* p)
	{
		return p->first;
	}

	/// <summary>
	/// Frees the buffer pointer stored in the first pointer-sized field of the char_buffer; the
	/// char_buffer struct itself is not freed.
	/// </summary>
	internal unsafe static void DeleteBuffer(msclr.interop.details.char_buffer* p)
	{
		DeleteArray(*(void**)p);
	}

	/// <summary>
	/// Despite its name, this moves rather than copies: MoveString transfers p's contents into
	/// _Obj.
	/// </summary>
	internal unsafe static void ConstructElement(std.wstring* _Obj, std.wstring* p)
	{
		MoveString(_Obj, p);
	}

	/// <summary>
	/// CopyElement and MoveElement give void* entry points for wstring elements. CopyElement
	/// deep-copies through ConstructElementCopy and CopyString; MoveElement moves through
	/// ConstructElement and MoveString.
	/// </summary>
	internal unsafe static void CopyElement(void* _Target, void* _Source)
	{
		ConstructElementCopy((std.wstring*)_Target, (std.wstring*)_Source);
	}

	internal unsafe static void MoveElement(void* _Target, void* _Source)
	{
		ConstructElement((std.wstring*)_Target, (std.wstring*)_Source);
	}

	internal unsafe static void CopyDouble(double* _Obj, double* p)
	{
		*_Obj = *p;
	}

	internal unsafe static void CopyInt(int* _Obj, int* p)
	{
		*_Obj = *p;
	}

	internal unsafe static void CopyLong(long* _Obj, long* p)
	{
		*_Obj = *p;
	}

	internal unsafe static void CopyBool(bool* _Obj, bool* p)
	{
		*_Obj = *p;
	}

	/// <summary>
	/// Copies the whole string vector through CopyStringVector, not just the pointer.
	/// </summary>
	internal unsafe static void CopyVector(std.vector_wstring* _Obj, std.vector_wstring* p)
	{
		CopyStringVector(_Obj, p);
	}

	internal unsafe static ulong MaxSize(std.vector_vector_wstring* p)
	{
		return 288230376151711743L;
	}

	internal unsafe static ulong MaxSize(std.aw* p)
	{
		return 768614336404564650L;
	}

	internal unsafe static ulong MaxSize(std.vector_wstring* p)
	{
		return 576460752303423487L;
	}

	internal unsafe static void ConstructElementCopy(std.wstring* _Obj, std.wstring* p)
	{
		CopyString(_Obj, p);
	}

	/// <summary>
	/// ClearStringBuffer and ClearString have empty bodies, so calling them leaves the string
	/// unchanged.
	/// </summary>
	internal unsafe static void ClearStringBuffer(std.wstring_val._Bxty* p)
	{
	}

	internal unsafe static void ClearString(std.bl* p)
	{
	}

	internal unsafe static ulong MaxSize(std.wstring* p)
	{
		return 9223372036854775806L;
	}

	/// <summary>
	/// Reserves room for a terminator and converts the count to bytes. With *_Capacity = 10 it
	/// becomes 11, 22 bytes are requested, and *_Capacity goes back to 10 before returning.
	/// </summary>
	internal unsafe static char* AllocateStringBuffer(std.wchar_allocator* _Al, ulong* _Capacity)
	{
		*_Capacity = *_Capacity + 1;
		// Checked after the +1, so a request that reaches long.MaxValue only with the terminator
		// slot still counts as too long.
		if (*_Capacity > long.MaxValue)
		{
			ThrowStringTooLong();
		}
		// Each char is 2 bytes, so the byte count is twice the character count including the
		// terminator slot.
		void* t = AllocateBytes(*_Capacity * 2);
		*_Capacity = *_Capacity - 1;
		return (char*)t;
	}

	internal unsafe static void CopyCharPointer(char** _Obj, char** p)
	{
		*_Obj = *p;
	}

	/// <summary>
	/// U1 marshals the result as a single byte, matching a one-byte native bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DWGLIB_IsLibraryExist(char* lpszLibName)
	{
		return ACADSideMenu.MainClass.DWGLIB_IsLibraryExist(new string(lpszLibName));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DWGLIB_IsBlockExist(char* lpszLibName, char* lpszDiscription)
	{
		return ACADSideMenu.MainClass.DWGLIB_IsBlockExist(new string(lpszLibName), new string(lpszDiscription));
	}

	/// <summary>
	/// RegisterExitCallbackA through D each hand one ExitCallback method to _atexit_m.
	/// </summary>
	internal unsafe static void RegisterExitCallbackA()
	{
		_atexit_m((delegate*<void>)(&ExitCallbackA));
	}

	internal unsafe static void RegisterExitCallbackB()
	{
		_atexit_m((delegate*<void>)(&ExitCallbackB));
	}

	internal unsafe static void Dump(CObject* p, CDumpContext* dc)
	{
	}

	internal unsafe static void AssertValid(CObject* p)
	{
	}

	internal unsafe static void ReleaseObject(CObject* p)
	{
	}

	/// <summary>
	/// Same flow as MIDDATA_ExecuteVariantArray, but the rows come from GetPipeVsectionData.
	/// </summary>
	internal unsafe static void PIPEV_ExecuteVariantArray(char* lpszSQL, std.vector_wchar_ptr* astrField, std.vector_vector_wstring* ra)
	{
		ExecuteVariantArray(ACADSideMenu.MainClass.GetPipeVsectionData(new string(lpszSQL)), astrField, ra);
	}

	internal static string GetColumnName(DataColumn dc)
	{
		return dc.ColumnName;
	}

	/// <summary>
	/// Treats the map as its underlying tree and clears it through ClearMap.
	/// </summary>
	internal unsafe static void DestroyMap(std.map_wstring_wstring* p)
	{
		ClearMap((std.map_tree*)p);
	}

	/// <summary>
	/// Uses the same data source as PIPEV_ExecuteVariantArray but fills a vector of
	/// string-to-string maps instead of a vector of string vectors.
	/// </summary>
	internal unsafe static void PIPEV_ExecuteVariantMap(char* lpszSQL, std.vector_wchar_ptr* astrField, std.vector_map_wstring_wstring* ra)
	{
		ExecuteVariantMap(ACADSideMenu.MainClass.GetPipeVsectionData(new string(lpszSQL)), astrField, ra);
	}

	internal unsafe static int PIPEV_Insert(char* lpszInsertSQL)
	{
		return ACADSideMenu.MainClass.InsertPipeVsection(new string(lpszInsertSQL));
	}

	/// <summary>
	/// The same pointer is read both as the tree's value part and as its node allocator.
	/// </summary>
	internal unsafe static void ClearMap(std.map_tree* p)
	{
		DestroyTree((std.map_tree_val*)p, (std.map_node_allocator*)p);
	}

	/// <summary>
	/// Writes the new head node, as a 64-bit value, into the first 8 bytes of the tree;
	/// FindLowerBound reads the head back from that same offset.
	/// </summary>
	internal unsafe static void InitMapHead(std.map_tree* p)
	{
		*(long*)p = AllocateHeadNode((std.map_node_allocator*)p);
	}

	internal unsafe static void CopyTreePointer(std.map_node** _Obj, std.map_node** p)
	{
		*_Obj = *p;
	}

	internal unsafe static ulong MaxSize(std.map_tree* p)
	{
		return 144115188075855871L;
	}

	internal unsafe static ulong MaxSize(std.vector_map_wstring_wstring* p)
	{
		return 1152921504606846975L;
	}

	internal unsafe static void CopyTreeNodePointer(std.map_node** _Obj, std.map_node** p)
	{
		*_Obj = *p;
	}

	/// <summary>
	/// Compares exactly _Count wide characters. Zero means equal, and the sign gives the order.
	/// </summary>
	internal unsafe static int CompareChars(char* _First1, char* _First2, ulong _Count)
	{
		return wmemcmp(_First1, _First2, _Count);
	}

	/// <summary>
	/// Starts the lower-bound search from the head node that InitMapHead stored at offset 0, using
	/// p as the allocator too.
	/// </summary>
	internal unsafe static std.map_node* FindLowerBound(std.map_tree* p, std.map_key* t)
	{
		return LowerBound((std.map_node_allocator*)p, *(long*)p, t);
	}

	internal unsafe static void RegisterExitCallbackC()
	{
		_atexit_m((delegate*<void>)(&ExitCallbackC));
	}

	/// <summary>
	/// Destroying the reactor only detaches it through RemoveDocManagerReactor.
	/// </summary>
	internal unsafe static void DestroyReactor(GARLETORDocManagerReactor* _Obj)
	{
		RemoveDocManagerReactor(_Obj);
	}

	/// <summary>
	/// Returns null for any p and type.
	/// </summary>
	internal unsafe static void* GetDeleter(std._Ref_count_base* p, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// The document manager reactor callbacks here, including the lock-mode ones, have empty bodies
	/// and ignore their arguments.
	/// </summary>
	internal unsafe static void OnDocumentEventA(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnDocumentEventB(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnActivationModified(AcApDocManagerReactor* p, [MarshalAs(UnmanagedType.U1)] bool bActivated)
	{
	}

	internal unsafe static void OnDocumentEventC(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnDocumentEventD(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnDocumentEventE(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnLockModeWillChange(AcApDocManagerReactor* p, AcApDocument* pDoc, AcAp.DocLockMode myCurrentMode, AcAp.DocLockMode myNewMode, AcAp.DocLockMode currentMode, char* pGlobalCmdName)
	{
	}

	internal unsafe static void OnLockModeChangeVetoed(AcApDocManagerReactor* p, AcApDocument* pDoc, char* pGlobalCmdName)
	{
	}

	internal unsafe static void OnLockModeChanged(AcApDocManagerReactor* p, AcApDocument* pDoc, AcAp.DocLockMode myCurrentMode, AcAp.DocLockMode myNewMode, AcAp.DocLockMode currentMode, char* pGlobalCmdName)
	{
	}

	internal unsafe static void OnDocumentEventF(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnDocumentEventG(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void OnDocumentEventH(AcApDocManagerReactor* p, AcApDocument* pDoc)
	{
	}

	internal unsafe static void DestroyRefCount(std._Ref_count_base* p)
	{
	}

	internal unsafe static void DestroyRxObject(AcRxObject* p)
	{
	}

	/// <summary>
	/// Placement delete frees nothing, because placement new allocated nothing.
	/// </summary>
	internal unsafe static void delete(void* p, void* place, CppImplementationDetails.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterExitCallbackD()
	{
		_atexit_m((delegate*<void>)(&ExitCallbackD));
	}

	/// <summary>
	/// Wraps both the first failure and the failure raised during cleanup in one
	/// ModuleLoadExceptionHandlerException, so neither is lost.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException(CrtImplementationDetails.ModuleLoadException.Nested, innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// OnDomainUnload is registered through here by RegisterUnloadEvents.
	/// </summary>
	internal static void RegisterUninitializeHandler(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		switch (__scrt_native_dllmain_reason)
		{
		case 0u:
		case 1u:
			return false;
		default:
			return true;
		}
	}

	/// <summary>
	/// Ignores cookie, keeps a boxed int alive, and returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialize()
	{
		return HasPerProcess() && !defaultDomainInitializedPerProcess || HasNative() && !defaultDomainInitializedNativeFromCctor && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDefaultDomainInitialized()
	{
		return defaultDomainInitialized;
	}

	/// <summary>
	/// The Reset methods return each flag or progress field to its starting value one at a time;
	/// none of them touches the lock or the exit lists.
	/// </summary>
	internal static void ResetInitialized()
	{
		initialized = 0;
	}

	internal static void ResetUnloadStarted()
	{
		unloadStarted = 0;
	}

	internal static void ResetDefaultDomainEntered()
	{
		defaultDomainEntered = false;
	}

	internal static void ResetPerProcessProgress()
	{
		initializedPerProcess = CrtImplementationDetails.Progress.None;
	}

	internal static void ResetVtablesProgress()
	{
		initializedVtables = CrtImplementationDetails.Progress.None;
	}

	internal static void ResetPerAppDomainProgress()
	{
		initializedPerAppDomain = CrtImplementationDetails.Progress.None;
	}

	internal static void ResetNativeProgress()
	{
		initializedNative = CrtImplementationDetails.Progress.None;
	}

	/// <summary>
	/// Sets the failure message before the work, so any exception from InitializeDefaultDomain is
	/// reported with this text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* p)
	{
		SetHandleString((gcroot*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	/// <summary>
	/// Updates the stored message before registering OnDomainUnload, so a failure here is reported
	/// as an unload-registration failure.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* p)
	{
		SetHandleString((gcroot*)p, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializeHandler(OnDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallbacks()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs exit callbacks before _cexit so that registered handlers still see a live C runtime.
	/// The native state is reset only if native initialization happened. It returns 0 whether or
	/// not that step ran.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		defaultDomainInitializedPerProcess = false;
		if (defaultDomainInitializedNative)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			defaultDomainInitializedNative = false;
		}
		defaultDomainInitializedNativeFromCctor = false;
		return 0;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	[SecurityCritical]
	internal static void OnDomainUnload(object source, EventArgs arguments)
	{
		// Both conditions are needed: the module must be initialized, and only the thread that
		// changes unloadStarted from 0 to 1 continues.
		if (initialized != 0 && Interlocked.Exchange(ref unloadStarted, 1) == 0)
		{
			// Decrementing to exactly 0 means this is the last counted domain, so only then is the
			// shared default-domain state torn down.
			bool lastDomain = Interlocked.Decrement(ref allDomainsCount) == 0;
			RunAppExitCallbacks();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Undoes the domain count taken in InitializeLanguageSupport. Any exception raised during this
	/// cleanup is turned into a nested module-load exception that also carries the original
	/// failure.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* p, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref allDomainsCount) == 0;
			RunAppExitCallbacks();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the GCHandle first, because SetHandleString and GetHandleString both require a
	/// live handle.
	/// </summary>
	[SecurityCritical]
	internal unsafe static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
	{
		AllocHandle((gcroot*)p);
		return p;
	}

	[SecurityCritical]
	internal unsafe static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
	{
		FreeHandle((gcroot*)p);
	}

	/// <summary>
	/// The stored message changes as each stage starts, so the catch blocks report the stage that
	/// failed. Cleanup runs only if the domain was counted, which keeps allDomainsCount balanced.
	/// The original error is rethrown as a ModuleLoadException.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
	{
		bool domainCounted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleString((gcroot*)p, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref allDomainsCount);
				domainCounted = true;
			}
			InitializeLanguageSupportCore(p);
		}
		catch (Exception ex)
		{
			if (domainCounted)
			{
				CleanupAfterFailure(p, ex);
			}
			ThrowModuleLoadException(GetHandleString((gcroot*)p), ex);
		}
		catch
		{
			if (domainCounted)
			{
				CleanupAfterFailure(p, null);
			}
			ThrowModuleLoadException(GetHandleString((gcroot*)p), null);
		}
	}

	/// <summary>
	/// Returns whatever string the handle currently holds, which is the message set by the most
	/// recent SetHandleString.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetHandleString(gcroot* p)
	{
		return (string)GCHandle.FromIntPtr(p->handle).Target;
	}

	/// <summary>
	/// GCHandle is a struct, but setting Target writes into the runtime's handle table, so the new
	/// string is visible through p-&gt;handle afterward.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static gcroot* SetHandleString(gcroot* p, string value)
	{
		GCHandle handle = GCHandle.FromIntPtr(p->handle);
		handle.Target = value;
		return p;
	}

	/// <summary>
	/// Zeroes the stored handle after freeing it, so the stale value cannot be used again.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHandle(gcroot* p)
	{
		GCHandle.FromIntPtr(p->handle).Free();
		p->handle = IntPtr.Zero;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target; the message is filled in later by
	/// SetHandleString.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static gcroot* AllocHandle(gcroot* p)
	{
		p->handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return p;
	}

	/// <summary>
	/// Returns the handle boxed as a ValueType, or null when no lock object has been allocated.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		if (lockObjectHandle != null)
		{
			return GCHandle.FromIntPtr((IntPtr)lockObjectHandle);
		}
		return null;
	}

	/// <summary>
	/// Clears the old pointer before AllocLockHandle stores a new one; the previous handle is not
	/// freed here.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockObject(object value)
	{
		lockObjectHandle = null;
		AllocLockHandle(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasLockObject()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// The first reference creates the lock object and resets the count, so InitializeLock twice
	/// leaves 2; TerminateLock then gives 1, and a second TerminateLock gives 0 and frees the
	/// handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void AddLockRef()
	{
		if (!HasLockObject())
		{
			SetLockObject(new object());
			lockRefCount = 0;
		}
		lockRefCount = lockRefCount + 1;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockRef()
	{
		lockRefCount = lockRefCount - 1;
		if (lockRefCount == 0)
		{
			FreeLockHandle();
		}
	}

	/// <summary>
	/// EnterLock and ExitLock both use the object from GetLockObject, so they must be called in
	/// pairs on the same thread while the object exists.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(GetLockObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(GetLockObject());
	}

	/// <summary>
	/// Enters the lock only if a lock object exists, and returns whether it entered.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool entered = false;
		if (HasLockObject())
		{
			EnterLock();
			entered = true;
		}
		return entered;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool exited = false;
		if (HasLockObject())
		{
			ExitLock();
			exited = true;
		}
		return exited;
	}

	/// <summary>
	/// Takes a reference, creating the lock object if needed, and reports whether an object now
	/// exists.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitializeLock()
	{
		AddLockRef();
		return HasLockObject();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void TerminateLock()
	{
		ReleaseLockRef();
	}

	/// <summary>
	/// Sets up the process exit list: 256 bytes from AllocHGlobal, begin stored encoded, end equal
	/// to begin, and size 32. Returns 1 on success, or 0 if no lock object could be obtained.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (InitializeLock())
		{
			__onexitbegin_m = (delegate*<void>*)EncodePointer((void*)Marshal.AllocHGlobal(256));
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup for the app-domain list, but it returns 1 even when InitializeLock fails and the
	/// list is left unallocated.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (InitializeLock())
		{
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)Marshal.AllocHGlobal(256));
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Finds this module through the ThisModule type, so tokens are resolved against this module
	/// and not the calling assembly.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Reads the pointer value as an int metadata method token, resolves it in this module, and
	/// returns the method's native entry point.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
	}
}

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using AcRx = Autodesk.AutoCAD.Runtime;
using b = d;

internal partial class Module1
{
	[FixedAddressValueType]
	internal static int unloadStarted = 0;
	
	[FixedAddressValueType]
	internal static b.Progress initializedVtables = 0;
	
	[FixedAddressValueType]
	internal static b.Progress initializedNative = 0;
	
	[FixedAddressValueType]
	internal static int initialized = 0;
	
	[FixedAddressValueType]
	internal static bool defaultDomainEntered = false;
	
	[FixedAddressValueType]
	internal static b.Progress initializedPerProcess = 0;
	
	[FixedAddressValueType]
	internal static b.Progress initializedPerAppDomain = 0;
	
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain = null;
	
	[FixedAddressValueType]
	internal unsafe static void* lockObjectHandle = null;
	
	[FixedAddressValueType]
	internal static int lockRefCount = 0;
	
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain = null;
	
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void AfxTermExtensionModule(AFX_EXTENSION_MODULE* p0, int p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int AfxInitExtensionModule(AFX_EXTENSION_MODULE* p0, HINSTANCE__* p1);

	internal unsafe static void* @new(ulong p0) => NativeMemory.AllocZeroed((nuint)p0);

	internal unsafe static void delete(void* p0) => NativeMemory.Free(p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern CDynLinkLibrary* ConstructDynLinkLibrary(CDynLinkLibrary* p0, AFX_EXTENSION_MODULE* p1, int p2);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxClass* GetObjectClassDesc();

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

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int acedDefun(char* p0, int p1);

	[DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3);

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int acedUndef(char* p0, int p1);

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern int acedGetFunCode();

	internal unsafe static void DeleteArray(void* p0, ulong p1) => NativeMemory.Free(p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.w* ConstructString(ATL.w* p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);

	internal unsafe static void delete(void* p0, ulong p1) => NativeMemory.Free(p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ReportError(sbyte* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.w* ConstructString(ATL.w* p0, ATL.w* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.w* AssignString(ATL.w* p0, ATL.w* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern char* GetString(ATL.ap* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int CompareString(ATL.w* p0, char* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.w* AssignString(ATL.w* p0, char* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.IAtlStringMgr* AfxGetStringManager();

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern ATL.ap* ConstructSimpleString(ATL.ap* p0, ATL.IAtlStringMgr* p1);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void DestroySimpleString(ATL.ap* p0);

	[DllImport("mfc140u.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void DestroyString(ATL.w* p0);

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

	internal unsafe static AcApDocManager* acDocManagerPtr() => AcApDocManager.Instance;

	[DllImport("accore.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ConstructDocManagerReactor(AcApDocManagerReactor* p0);

	[DllImport("acdb25.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AcRxObject* ConstructRxObject(AcRxObject* p0);

	[DllImport("kernel32.dll", EntryPoint = "InitializeCriticalSectionEx")]
	internal unsafe static extern int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	internal unsafe static ATL.CAtlComModule* ConstructComModule(ATL.CAtlComModule* p0) => p0;

	internal unsafe static void TermComModule(ATL.CAtlComModule* p0) { }

	internal unsafe static void DestroyComModule(ATL.CAtlComModule* p0) { }

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void free(void* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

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

	internal unsafe static void RegisterAppCleanup()
	{
		_atexit_m((delegate*<void>)(&AppCleanup));
	}

	internal static void AppCleanup()
	{
	}

	internal static string GetKind(System.Data.DataRow dr)
	{
		return System.Data.DataRowExtensions.Field<string>(dr, "种类");
	}

	internal unsafe static void CopyListPointer(std.ab** _Obj, std.ab** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static ulong MaxSize(std.z* p)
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
			return oh(_Bytes);
		}
		return @new(_Bytes);
	}

	internal unsafe static void Link2Web(char* lpszGID, char* lpszUB, char* lpszUC, long lMD)
	{
		string p;
		string t = new string(lpszUC);
		p = new string(lpszUB);
		ACADSideMenu.MainClass.Link2Web(new string(lpszGID), p, t, lMD);
	}

	internal unsafe static void DestroyAny(std.any* p)
	{
		ot(p);
	}

	internal unsafe static void MIDDATA_ExecuteVariantArray(char* lpszSQL, std.av* astrField, std.ay* ra)
	{
		ExecuteVariantArray(ACADSideMenu.MainClass.GetMidData(new string(lpszSQL)), astrField, ra);
	}

	internal static void GARLETOR_ShowGARLETORInfoForm()
	{
		ACADSideMenu.MainClass.ShowGARLETORInfoForm();
	}

	internal unsafe static void DestroyVector(std.ax* p)
	{
		pm(p);
	}

	internal unsafe static char** GetData(std.av* p)
	{
		return *(char***)p;
	}

	internal unsafe static void DeleteBuffer(msclr.interop.details.az* p)
	{
		DeleteArray(*(void**)p);
	}

	internal unsafe static void ConstructElement(std.au* _Obj, std.au* p)
	{
		aew(_Obj, p);
	}

	internal unsafe static void CopyElementA(void* _Target, void* _Source)
	{
		ConstructElementCopy((std.au*)_Target, (std.au*)_Source);
	}

	internal unsafe static void CopyElementB(void* _Target, void* _Source)
	{
		ConstructElement((std.au*)_Target, (std.au*)_Source);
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
		*(byte*)_Obj = *(byte*)p;
	}

	internal unsafe static void CopyVector(std.ax* _Obj, std.ax* p)
	{
		qz(_Obj, p);
	}

	internal unsafe static ulong MaxSize(std.ay* p)
	{
		return 288230376151711743L;
	}

	internal unsafe static ulong MaxSize(std.aw* p)
	{
		return 768614336404564650L;
	}

	internal unsafe static ulong MaxSize(std.ax* p)
	{
		return 576460752303423487L;
	}

	internal unsafe static void ConstructElementCopy(std.au* _Obj, std.au* p)
	{
		rb(_Obj, p);
	}

	internal unsafe static void ClearStringBuffer(std.bm._Bxty* p)
	{
	}

	internal unsafe static void ClearString(std.bl* p)
	{
	}

	internal unsafe static ulong MaxSize(std.au* p)
	{
		return 9223372036854775806L;
	}

	internal unsafe static char* AllocateStringBuffer(std.bg* _Al, ulong* _Capacity)
	{
		*(long*)_Capacity = *(long*)_Capacity + 1;
		ulong p = (ulong)(*(long*)_Capacity);
		if (p > 9223372036854775807L)
		{
			og();
		}
		void* t = AllocateBytes(p * 2);
		*(long*)_Capacity = *(long*)_Capacity - 1;
		return (char*)t;
	}

	internal unsafe static void CopyCharPointer(char** _Obj, char** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DWGLIB_IsLibraryExist(char* lpszLibName)
	{
		return ACADSideMenu.MainClass.DWGLIB_IsLibraryExist(new string(lpszLibName));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DWGLIB_IsBlockExist(char* lpszLibName, char* lpszDiscription)
	{
		string p = new string(lpszDiscription);
		return ACADSideMenu.MainClass.DWGLIB_IsBlockExist(new string(lpszLibName), p);
	}

	internal unsafe static void RegisterExitCallbackA()
	{
		_atexit_m((delegate*<void>)(&rs));
	}

	internal unsafe static void RegisterExitCallbackB()
	{
		_atexit_m((delegate*<void>)(&ru));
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

	internal unsafe static void PIPEV_ExecuteVariantArray(char* lpszSQL, std.av* astrField, std.ay* ra)
	{
		ExecuteVariantArray(ACADSideMenu.MainClass.GetPipeVsectionData(new string(lpszSQL)), astrField, ra);
	}

	internal static string GetColumnName(System.Data.DataColumn dc)
	{
		return dc.ColumnName;
	}

	internal unsafe static void DestroyMap(std.bv* p)
	{
		ClearMap((std.bw*)p);
	}

	internal unsafe static void PIPEV_ExecuteVariantMap(char* lpszSQL, std.av* astrField, std.bu* ra)
	{
		sn(ACADSideMenu.MainClass.GetPipeVsectionData(new string(lpszSQL)), astrField, ra);
	}

	internal unsafe static int PIPEV_Insert(char* lpszInsertSQL)
	{
		return ACADSideMenu.MainClass.InsertPipeVsection(new string(lpszInsertSQL));
	}

	internal unsafe static void ClearMap(std.bw* p)
	{
		st((std.bx*)p, (std.ca*)p);
	}

	internal unsafe static void InitMapHead(std.bw* p)
	{
		*(long*)p = tk((std.ca*)p);
	}

	internal unsafe static void CopyTreePointer(std.ce** _Obj, std.ce** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static ulong MaxSize(std.bw* p)
	{
		return 144115188075855871L;
	}

	internal unsafe static ulong MaxSize(std.bu* p)
	{
		return 1152921504606846975L;
	}

	internal unsafe static void CopyTreeNodePointer(std.ce** _Obj, std.ce** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static int CompareChars(char* _First1, char* _First2, ulong _Count)
	{
		return wmemcmp(_First1, _First2, _Count);
	}

	internal unsafe static std.ce* FindLowerBound(std.bw* p, std.ck* t)
	{
		long ar = *(long*)p;
		return up((std.ca*)p, ar, t);
	}

	internal unsafe static void RegisterExitCallbackC()
	{
		_atexit_m((delegate*<void>)(&us));
	}

	internal unsafe static void DestroyReactor(GARLETORDocManagerReactor* _Obj)
	{
		ut(_Obj);
	}

	internal unsafe static void* GetDeleter(std._Ref_count_base* p, type_info* A_0)
	{
		return null;
	}

	internal unsafe static void OnDocumentEventA(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnDocumentEventB(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnActivationModified(AcApDocManagerReactor* p, [MarshalAs(UnmanagedType.U1)] bool A_0)
	{
	}

	internal unsafe static void OnDocumentEventC(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnDocumentEventD(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnDocumentEventE(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnLockModeWillChange(AcApDocManagerReactor* p, AcApDocument* A_0, AcAp.DocLockMode A_1, AcAp.DocLockMode A_2, AcAp.DocLockMode A_3, char* A_4)
	{
	}

	internal unsafe static void OnLockModeChangeVetoed(AcApDocManagerReactor* p, AcApDocument* A_0, char* A_1)
	{
	}

	internal unsafe static void OnLockModeChanged(AcApDocManagerReactor* p, AcApDocument* A_0, AcAp.DocLockMode A_1, AcAp.DocLockMode A_2, AcAp.DocLockMode A_3, char* A_4)
	{
	}

	internal unsafe static void OnDocumentEventF(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnDocumentEventG(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void OnDocumentEventH(AcApDocManagerReactor* p, AcApDocument* A_0)
	{
	}

	internal unsafe static void DestroyRefCount(std._Ref_count_base* p)
	{
	}

	internal unsafe static void DestroyRxObject(AcRxObject* p)
	{
	}

	internal unsafe static void delete(void* A_0, void* A_1, c.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void RegisterExitCallbackD()
	{
		_atexit_m((delegate*<void>)(&wd));
	}

	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new b.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new b.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUninitializeHandler(EventHandler handler)
	{
		b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint p = __scrt_native_dllmain_reason;
		switch (p)
		{
		case 0u:
		case 1u:
			return false;
		default:
			return true;
		}
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive((object)int.MaxValue);
		int result = default(int);
		return result;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialize()
	{
		int p;
		if (wl() && !kz)
		{
			p = 1;
		}
		else if (wm() && !lf && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
		{
			p = 1;
		}
		else
		{
			p = 0;
		}
		return (byte)p != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDefaultDomainInitialized()
	{
		return kx;
	}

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
		initializedPerProcess = b.Progress.None;
	}

	internal static void ResetVtablesProgress()
	{
		initializedVtables = b.Progress.None;
	}

	internal static void ResetPerAppDomainProgress()
	{
		initializedPerAppDomain = b.Progress.None;
	}

	internal static void ResetNativeProgress()
	{
		initializedNative = b.Progress.None;
	}

	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* p)
	{
		SetHandleString((cx*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		wp();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(b.LanguageSupport* p)
	{
		SetHandleString((cx*)p, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializeHandler(OnDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallbacks()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal unsafe static int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		kz = false;
		if (lc)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			lc = false;
		}
		lf = false;
		int result = default(int);
		return result;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	[SecurityCritical]
	internal static void OnDomainUnload(object A_0, EventArgs A_1)
	{
		if (initialized != 0 && Interlocked.Exchange(ref unloadStarted, 1) == 0)
		{
			bool p = Interlocked.Decrement(ref la) == 0;
			RunAppExitCallbacks();
			if ((byte)(p ? 1 : 0) != 0)
			{
				xg();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void CleanupAfterFailure(b.LanguageSupport* p, Exception innerException)
	{
		try
		{
			bool ar = (byte)(Interlocked.Decrement(ref la) == 0 ? 1 : 0) != 0;
			RunAppExitCallbacks();
			if (ar)
			{
				xg();
			}
		}
		catch (Exception t)
		{
			ThrowNestedModuleLoadException(innerException, t);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* p)
	{
		AllocHandle((cx*)p);
		return p;
	}

	[SecurityCritical]
	internal unsafe static void DestroyLanguageSupport(b.LanguageSupport* p)
	{
		FreeHandle((cx*)p);
	}

	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void InitializeLanguageSupport(b.LanguageSupport* p)
	{
		bool t = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleString((cx*)p, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref la);
				t = true;
			}
			xd(p);
		}
		catch (global::System.Exception ar)
		{
			if (t)
			{
				CleanupAfterFailure(p, ar);
			}
			ThrowModuleLoadException(GetHandleString((cx*)p), ar);
		}
		catch
		{
			if (t)
			{
				CleanupAfterFailure(p, null);
			}
			ThrowModuleLoadException(GetHandleString((cx*)p), null);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static string GetHandleString(cx* p)
	{
		IntPtr t = new IntPtr(*(long*)p);
		GCHandle ar = (GCHandle)t;
		return (string)ar.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static cx* SetHandleString(cx* p, string t)
	{
		IntPtr ar = new IntPtr(*(long*)p);
		GCHandle @as = (GCHandle)ar;
		@as.Target = t;
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHandle(cx* p)
	{
		IntPtr t = new IntPtr(*(long*)p);
		GCHandle ar = (GCHandle)t;
		ar.Free();
		*(long*)p = 0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static cx* AllocHandle(cx* p)
	{
		IntPtr ar = (IntPtr)GCHandle.Alloc(null);
		*(void**)p = ar.ToPointer();
		return p;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		if (lockObjectHandle != null)
		{
			IntPtr p = new IntPtr(lockObjectHandle);
			GCHandle t = GCHandle.FromIntPtr(p);
			return (ValueType)(object)t;
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockObject(object value)
	{
		lockObjectHandle = null;
		xs(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasLockObject()
	{
		int p;
		if (xt() == null)
		{
			p = 0;
		}
		else
		{
			p = 1;
		}
		return (byte)p != 0;
	}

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
			xu();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(xt());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(xt());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool p = false;
		if (HasLockObject())
		{
			EnterLock();
			p = true;
		}
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool p = false;
		if (HasLockObject())
		{
			ExitLock();
			p = true;
		}
		return p;
	}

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

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool ar = true;
		int t = 0;
		if (InitializeLock() == ar)
		{
			IntPtr p = Marshal.AllocHGlobal(256);
			lr = (delegate*<void>*)EncodePointer(p.ToPointer());
			lv = lr;
			ls = 32uL;
			t = 1;
		}
		return t;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool t = true;
		if (InitializeLock() == t)
		{
			IntPtr p = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(p.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle t = GetThisModuleHandle();
		RuntimeMethodHandle ar = t.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr p = ar.GetFunctionPointer();
		return (delegate*<void*>)p.ToPointer();
	}
}

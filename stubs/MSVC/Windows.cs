// Stand-in for the MFC, ATL and Win32 types that GARLETORHelper's compiled code names: opaque.
namespace ATL
{
    public struct CAtlComModule { }
    public struct IAtlStringMgr { }
    // CSimpleStringT, CStringT
    public struct CSimpleStringT { }
    /// <summary>
    /// Empty here; ATL's CStringT holds a pointer to its character data.
    /// </summary>
    public struct CStringT { }
}

public struct AFX_EXTENSION_MODULE { }
public struct AFX_MODULE_STATE { }
public struct CDynLinkLibrary { }
public struct CObject { }
public struct CDumpContext { }
public struct CArchive { }
public struct CPlex { }
public struct CWnd { }
public struct HINSTANCE__ { }
public struct HWND__ { }
public struct HBITMAP__ { }
public struct _RTL_CRITICAL_SECTION { }

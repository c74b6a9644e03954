// Stand-in for ObjectARX's Acad::ErrorStatus as the files that name it through the Acad namespace (without the
// Interop.Common alias) compare it: the native functions they call return this one.
namespace Acad
{
    public enum ErrorStatus { eOk = 0, eInvalidIndex = 3, eInvalidInput = 5 }
}

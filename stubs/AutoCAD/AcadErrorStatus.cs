// Stand-in for ObjectARX's Acad::ErrorStatus as the files name it without an alias (`Acad.ErrorStatus.Ok`,
// `(Acad.ErrorStatus)0`): the status GARLETOR's native functions return. Same values as the Interop.Common one.
namespace Acad
{
    public enum ErrorStatus { eOk = 0, OK = 0, Ok = 0, eInvalidIndex = 3, eInvalidInput = 5, eNullObjectId = 11, eWrongObjectType = 31 }
}

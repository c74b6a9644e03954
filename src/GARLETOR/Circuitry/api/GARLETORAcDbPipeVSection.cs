/*
 * Managed wrapper for a native PipeVSection entity; it adds only a typed pointer accessor, so
 * every other member comes from PipeVSectionBase.
 */
namespace GARLETOR.Circuitry
{
  using Acad;
  using Autodesk.AutoCAD.DatabaseServices;
  using Autodesk.AutoCAD.Runtime;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Wrapper("GARLETORAcDbPipeVSection")]
  public sealed class PipeVSection : PipeVSectionBase
  {
    internal PipeVSection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Retypes the base UnmanagedObject; KeepAlive holds the wrapper until the pointer is taken.
    /// </summary>
    internal unsafe GARLETORAcDbPipeVSection* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      void* pointer = ptr.ToPointer();
      GC.KeepAlive(this);
      return (GARLETORAcDbPipeVSection*) pointer;
    }
  }
}

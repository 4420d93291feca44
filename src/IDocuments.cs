/*
 * Collection of the server's open documents. It is enumerable through IEnumerable and indexed by
 * Item, which is also its default member.
 */
namespace Surfer {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933402-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Item")]
  public interface IDocuments : IEnumerable {
    /// <summary>
    /// The index travels as a VARIANT, so the server decides which value types it accepts. The
    /// result is a late-bound IDispatch object that callers cast to an interface such as
    /// IPlotDocument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(0)]
    object Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);

    /// <summary>
    /// When no argument is given, the compiler passes srfDocPlot, so a plot document is added.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(4)]
    object Add([In()] SrfDocTypes DocType = SrfDocTypes.srfDocPlot);
  }
}

/*
 * Collection of the layers inside a map frame. It is enumerable and indexed through Item, which is
 * its default member.
 */
namespace Surfer {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933420-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Item")]
  public interface IOverlays : IEnumerable {
    /// <summary>
    /// The index is sent as a VARIANT, so the server decides which value types it accepts. The
    /// result is an IShape, which callers cast to the layer's own interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0)]
    IShape Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
  }
}

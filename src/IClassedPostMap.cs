/*
 * Describes a map layer held by an external COM automation server whose points are sorted into a
 * set number of classes by a binning method, each class drawn with its own marker, plus label
 * placement and a label font. The interface has no managed implementation. ComImport and the GUID
 * bind it to the server's interface, and each accessor marked InternalCall with
 * MethodCodeType.Runtime is routed by the runtime to the COM object.
 */
namespace Surfer {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Members map to COM vtable slots in declaration order, so reordering, inserting or removing one
  /// shifts every later slot.
  /// </summary>
  [Guid("B293342A-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface IClassedPostMap : IShape {
    [DispId(0)]
    string Name {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] set;}
    [DispId(56)]
    int SymFrequency {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(56)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(56)] set; }
    [DispId(62)]
    SrfPostPosType LabelPos {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(62)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(62)] set; }
    [DispId(67)]
    IFontFormat LabelFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(67)] get; }
    [DispId(69)]
    int NumClasses {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(69)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(69)] set; }
    [DispId(70)]
    SrfPostBinMethod BinningMethod {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(70)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(70)] set; }
    /// <summary>
    /// IndexerName exposes this read-only indexer as the property BinSymbol. It returns the marker
    /// format of the class at the given 32-bit index.
    /// </summary>
    [IndexerName("BinSymbol")]
    [DispId(73)]
    IMarkerFormat this[[In()] [MarshalAs(UnmanagedType.I4)] int Index] {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(73)] get;}
  }
}

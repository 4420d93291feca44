/*
 * Declares one axis of a map frame as a COM dispatch interface. An axis is reached through
 * IAxes.Item with a 1-based index. In MapFrame each frame holds four Axis objects.
 */
namespace Surfer {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// One axis of a map frame, declared with the display members this program sets.
  /// </summary>
  [Guid("B293341F-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface IAxis {
    [DispId(5)]
    bool Visible {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(5)] set; }
    /// <summary>
    /// Read-only: change the label font through the returned object, which an Axis creates once
    /// with Arial 10 black.
    /// </summary>
    [DispId(52)]
    IFontFormat LabelFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(52)] get; }
    /// <summary>
    /// An Axis starts with srfTickOut.
    /// </summary>
    [DispId(56)]
    SrfTickType MajorTickType {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(56)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(56)] set; }
    /// <summary>
    /// An Axis starts with labels shown.
    /// </summary>
    [DispId(60)]
    bool ShowLabels {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(60)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(60)] set; }
  }
}

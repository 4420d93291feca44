/*
 * Describes a contour map layer on the COM server: its position and size, whether contours are
 * filled and smoothed, its color scale and its set of contour levels. Scalar settings are read and
 * written directly. ColorScale and Levels are getter-only and return further COM objects, whose
 * own members are used to change them. DefaultMember lets late-bound callers reach Name without
 * naming it, which matches its dispatch identifier 0.
 */
namespace Surfer {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933426-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Name")]
  public interface IContourMap : IShape {
    [DispId(0)]
    string Name {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] set;}
    /// <summary>
    /// Left, Top, Width and Height use dispatch identifiers 11 to 14 as doubles.
    /// IDiscreteColorScale uses the same identifiers for its own bounds.
    /// </summary>
    [DispId(11)]
    double Left {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(11)] set; }
    [DispId(12)]
    double Top {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(12)] set; }
    [DispId(13)]
    double Width {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(13)] set; }
    [DispId(14)]
    double Height {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(14)] set; }
    [DispId(51)]
    bool FillContours {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(51)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(51)] set; }
    [DispId(52)]
    bool ShowColorScale {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(52)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(52)] set; }
    /// <summary>
    /// The scale object cannot be replaced through this interface. Whether it is shown is a
    /// separate setting, ShowColorScale.
    /// </summary>
    [DispId(53)]
    IDiscreteColorScale ColorScale {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(53)] get;}
    [DispId(54)]
    SrfConSmoothType SmoothContours {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(54)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(54)] set; }
    /// <summary>
    /// Returns the levels collection. Each contour level's value, line style and label flags are
    /// then read through ILevels and ILevel.
    /// </summary>
    [DispId(57)]
    ILevels Levels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(57)] get; }
  }
}

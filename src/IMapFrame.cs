/*
 * Frame on the COM server that holds map layers. It carries a name and a selection flag, exposes
 * its axes and its overlays, and sets its data extent through SetLimits. Overlays yields IShape
 * items, which callers cast to a layer interface such as IContourMap or IClassedPostMap.
 */
namespace Surfer {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B293341D-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Name")]
  public interface IMapFrame : IShape {
    [DispId(0)]
    string Name {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] set;}
    [DispId(6)]
    bool Selected {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(6)] set; }
    [DispId(50)]
    IAxes Axes { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(50)] get; }
    [DispId(51)]
    IOverlays Overlays { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(51)] get; }

    /// <summary>
    /// Arguments go x before y and minimum before maximum. For example, SetLimits(0, 100, 0, 50)
    /// gives x from 0 to 100 and y from 0 to 50.
    /// </summary>
    [DispId(70)]
    void SetLimits([In()] double xMin, [In()] double xMax, [In()] double yMin, [In()] double yMax);
  }
}

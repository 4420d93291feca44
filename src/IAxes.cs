namespace Surfer {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Axes of a map frame; Item is 1-based and bounded by Count.
  /// </summary>
  [Guid("B293341E-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Item")]
  public interface IAxes : IEnumerable {
    [DispId(3)]
    int Count {[DispId(3)] get; }

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0)]
    IAxis Item([In()] int Index);
  }
}

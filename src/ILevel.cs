/*
 * Describes one contour level on the COM server. Its numeric value is read-only, while its line
 * format and its label and ShowHach flags control how that level is drawn. Value is the default
 * member with dispatch identifier 0, so late-bound code that reads a level gets its value.
 */
namespace Surfer {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933428-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Value")]
  public interface ILevel {
    [DispId(0)]
    double Value {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0)] get;}
    /// <summary>
    /// This property has only a getter, so the line style is changed through the returned
    /// ILineFormat.
    /// </summary>
    [DispId(4)]
    ILineFormat Line {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(4)] get;}
    [DispId(6)]
    bool ShowLabel {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(6)] set; }
    [DispId(7)]
    bool ShowHach {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(7)] set; }
  }
}

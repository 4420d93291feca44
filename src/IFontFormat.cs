/*
 * Font settings for text drawn by the COM server, such as map labels: color, face name, size and
 * boldness.
 */
namespace Surfer {
  using System;
  using System.Runtime.InteropServices;

  [Guid("B2933412-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface IFontFormat {
    [DispId(3)]
    srfColor Color {[DispId(3)] get; [param: In()] [DispId(3)] set; }
    /// <summary>
    /// The face name crosses as a BSTR in both directions, while the other properties use default
    /// marshaling.
    /// </summary>
    [DispId(4)]
    string Face {[return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [param: In()] [param: MarshalAs(UnmanagedType.BStr)] [DispId(4)] set;}
    [DispId(5)]
    double Size {[DispId(5)] get; [param: In()] [DispId(5)] set; }
    [DispId(6)]
    bool Bold {[DispId(6)] get; [param: In()] [DispId(6)] set; }
  }
}

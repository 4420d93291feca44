/*
 * Marker settings on the COM server: a symbol set name as a BSTR, an integer symbol index and a
 * double size. They are reached through IClassedPostMap.BinSymbol.
 */
namespace Surfer {
  using System;
  using System.Runtime.InteropServices;

  [Guid("B2933413-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface IMarkerFormat {
    [DispId(3)]
    string Set {[return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; [param: In()] [param: MarshalAs(UnmanagedType.BStr)] [DispId(3)] set;}

    [DispId(4)]
    int Index {[DispId(4)] get; [param: In()] [DispId(4)] set; }

    [DispId(5)]
    double Size {[DispId(5)] get; [param: In()] [DispId(5)] set; }
  }
}

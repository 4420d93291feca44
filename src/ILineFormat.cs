/*
 * Line appearance of a COM server object, reduced here to its style, which is read and written as
 * a BSTR.
 */
namespace Surfer {
  using System;
  using System.Runtime.InteropServices;

  [Guid("B2933410-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface ILineFormat {
    [DispId(4)]
    string Style {[return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [param: In()] [param: MarshalAs(UnmanagedType.BStr)] [DispId(4)] set;}
  }
}

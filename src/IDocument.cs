/*
 * Base COM interface for a document of the external server. It exposes only a read-only Name,
 * which is also its default member for late-bound access.
 */
namespace Surfer {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933403-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Name")]
  public interface IDocument {
    [DispId(0)]
    string Name {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get;}
  }
}

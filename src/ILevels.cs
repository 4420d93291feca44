/*
 * Collection of ILevel items with a count, indexed by Item as its default member. LoadFile loads
 * levels from a file whose path is passed as a BSTR.
 */
namespace Surfer {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933427-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Item")]
  public interface ILevels : IEnumerable {
    [DispId(3)]
    int Count {[DispId(3)] get; }

    /// <summary>
    /// The index here is a plain 32-bit integer, unlike the VARIANT index used by IDocuments and
    /// IOverlays.
    /// </summary>
    [DispId(0)]
    ILevel Item([In()] int Index);

    [DispId(14)]
    void LoadFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
  }
}

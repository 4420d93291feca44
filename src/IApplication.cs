namespace Surfer {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Automation server's application object, declared with only the members this program calls.
  /// </summary>
  [Guid("B2933401-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  public interface IApplication {
    /// <summary>
    /// Dispatch member 3, readable and writable; ApplicationClass starts it at true and only stores
    /// it, so setting it changes nothing else there.
    /// </summary>
    [DispId(3)]
    bool Visible {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(3)] set; }
    /// <summary>
    /// Read-only, returned as an interface pointer. ApplicationClass hands back the one Documents
    /// collection it owns, so every read yields the same collection. Its Add names each new
    /// document from the current Count, so with one document present the next is named Plot2.
    /// </summary>
    [DispId(6)]
    IDocuments Documents {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(6)] get; }

    /// <summary>
    /// In ApplicationClass Quit only empties that collection. Documents taken earlier keep their
    /// shapes but are no longer listed, and Close on one of them then returns false because the
    /// list no longer holds it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(20)]
    void Quit();

    /// <summary>
    /// Grids columns xCol, yCol and zCol of DataFile into OutGrid; every VARIANT may be
    /// Type.Missing, and OutGrid is the 51st of the 58 arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.VariantBool)]
    [DispId(30)]
    bool GridData([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [In] int xCol, [In] int yCol, [In] int zCol,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object ExclusionFilter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object DupMethod, [In, Optional, MarshalAs(UnmanagedType.Struct)] object xDupTol, [In, Optional, MarshalAs(UnmanagedType.Struct)] object yDupTol,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object NumCols, [In, Optional, MarshalAs(UnmanagedType.Struct)] object NumRows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object xMin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object xMax,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object yMin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object yMax, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Algorithm,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option16, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option17, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option18, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option19, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option20,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option21, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option22, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option23, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option24, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option25,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option26, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option27, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option28, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option29, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option30,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option31, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option32, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option33, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option34, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option35,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option36, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option37, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option38, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option39, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option40,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option41, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option42, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option43, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option44, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option45,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option46, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option47, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option48, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option49, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option50,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object OutGrid, [In] SrfGridFormat OutFmt,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option53, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option54, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option55,
      [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option56, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option57, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Option58);

    /// <summary>
    /// Blanks the nodes of InGrid that the BLN file's polygons mark and writes OutGrid, which may be
    /// the same file.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.VariantBool)]
    [DispId(32)]
    bool GridBlank([In, MarshalAs(UnmanagedType.BStr)] string InGrid, [In, MarshalAs(UnmanagedType.BStr)] string BlankFile, [In, MarshalAs(UnmanagedType.BStr)] string OutGrid, [In] SrfGridFormat OutFmt);
  }

  /// <summary>
  /// Coclass interface: `new Surfer.Application()` creates the class that CoClass names.
  /// </summary>
  [Guid("B2933401-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [CoClass(typeof(ApplicationClass))]
  public interface Application : IApplication {
  }
}

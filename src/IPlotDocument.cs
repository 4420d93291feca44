/*
 * Describes a plot document on the COM server. It adds to IDocument the document's shapes, the
 * current selection, closing and exporting. Close and Export return VARIANT_BOOL results as bool,
 * and the compiler fills in their optional parameters at each call site.
 */
namespace Surfer {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("B2933404-9788-11D2-9780-00104B6D9C80")]
  [ComImport()]
  [TypeIdentifier()]
  [DefaultMember("Name")]
  public interface IPlotDocument : IDocument {
    /// <summary>
    /// This redeclares Name with dispatch identifier 0, so callers holding an IPlotDocument bind to
    /// this declaration instead of the inherited IDocument.Name.
    /// </summary>
    [DispId(0)]
    string Name {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get;}

    /// <summary>
    /// If both arguments are omitted, the call passes srfSaveChangesYes along with the declared
    /// default file name constant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.VariantBool)]
    [DispId(13)]
    bool Close([In()] SrfSaveTypes SaveChanges = SrfSaveTypes.srfSaveChangesYes, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName = "");

    [DispId(50)]
    IShapes Shapes {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(50)] get;}
    [DispId(51)]
    ISelection Selection {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(51)] get;}

    /// <summary>
    /// When only a file name is passed, SelectionOnly is false, so the export is not limited to the
    /// current selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.VariantBool)]
    [DispId(56)]
    bool Export([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool SelectionOnly = false, [In()] [MarshalAs(UnmanagedType.BStr)] string Options = "");
  }
}

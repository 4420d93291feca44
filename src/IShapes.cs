/*
 * Declares a COM collection of shapes. Item reads a member back as a plain dispatch object. The
 * Add methods pass coordinates or file names and return a typed interface, and SelectAll takes no
 * arguments. The runtime forwards every call to the COM object, marshaling strings as BSTRs.
 */
namespace Surfer {
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeIdentifier, Guid("B293340C-9788-11D2-9780-00104B6D9C80"), DefaultMember("Item")]
	[ComImport()]
	public interface IShapes : IEnumerable
	{
		/// <summary>
		/// Unlike ISelection.Item, the result is returned as a raw IDispatch object. Callers must
		/// cast it to IShape or a derived interface, which triggers a QueryInterface, before they
		/// can use typed members.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0)]
		object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// DispId 13 here does not conflict with IText.Width's DispId 13, because dispatch IDs only
		/// have to be unique within one interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(13)]
		IText AddText([In] double X, [In] double Y, [In, MarshalAs(UnmanagedType.BStr)] string Text);
		/// <summary>
		/// ImportOptions is optional. A C# caller that omits it sends an empty string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x12)]
		IMapFrame AddBaseMap([In, MarshalAs(UnmanagedType.BStr)] string ImportFileName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string ImportOptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x13)]
		IMapFrame AddContourMap([In, MarshalAs(UnmanagedType.BStr)] string GridFileName);
		/// <summary>
		/// The four column arguments each default to 0, so AddClassedPostMap(fileName) sends zero
		/// for every column.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x15)]
		IMapFrame AddClassedPostMap([In, MarshalAs(UnmanagedType.BStr)] string DataFileName, [In, Optional, DefaultParameterValue(0)] int xCol, [In, Optional, DefaultParameterValue(0)] int yCol, [In, Optional, DefaultParameterValue(0)] int zCol, [In, Optional, DefaultParameterValue(0)] int LabCol);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x1c)]
		void SelectAll();
	}
}

/*
 * Declares a COM selection collection for interop. The runtime forwards each call to the
 * underlying COM object, and DefaultMember makes Item the indexed default.
 */
namespace Surfer {
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("B293340E-9788-11D2-9780-00104B6D9C80"), DefaultMember("Item"), TypeIdentifier]
	[ComImport()]
	public interface ISelection : IEnumerable
	{
		/// <summary>
		/// Index is marshaled as a VARIANT, so any boxed value can be passed, and the result comes
		/// back already typed as IShape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0)]
		IShape Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x17)]
		IMapFrame OverlayMaps();
	}
}

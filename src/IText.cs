/*
 * Extends IShape with placement and font access. Left, Top and Width are read from and written to
 * the COM object as 8-byte doubles. Font exposes a read-only font interface. Name is declared
 * again with the same dispatch ID as the base.
 */
namespace Surfer {
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("B2933419-9788-11D2-9780-00104B6D9C80"), TypeIdentifier, ComImport(), DefaultMember("Name")]
	public interface IText : IShape
	{
		/// <summary>
		/// This declaration hides IShape.Name on IText references. Both use DispId 0, so late-bound
		/// calls reach the same dispatch member either way, while an early-bound call through an
		/// IShape cast uses the base declaration.
		/// </summary>
		[DispId(0)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(0)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(0)]
			set;
		}
		/// <summary>
		/// Left (0x0b = 11), Top (12) and Width (13) use consecutive dispatch IDs, and each setter
		/// passes its value straight to the COM object as an R8 double.
		/// </summary>
		[DispId(0x0b)]
		double Left
		{
			[return: MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(0x0b)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(0x0b)]
			set;
		}
		[DispId(12)]
		double Top
		{
			[return: MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(12)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(12)]
			set;
		}
		[DispId(13)]
		double Width
		{
			[return: MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(13)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(13)]
			set;
		}
		/// <summary>
		/// Font has only a getter, so font settings are changed through the returned interface
		/// rather than by assigning a new one.
		/// </summary>
		[DispId(0x35)]
		IFontFormat Font
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(0x35)]
			get;
		}
	}
}

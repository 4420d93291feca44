/*
 * Declares the base COM shape interface. Its only member is Name, and DispId 0 together with
 * DefaultMember makes Name the object's default value for late-bound callers.
 */
namespace Surfer {
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport(), TypeIdentifier, Guid("B293340D-9788-11D2-9780-00104B6D9C80"), DefaultMember("Name")]
	public interface IShape
	{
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
	}
}

/*
 * Declares managed views of native COM interfaces so .NET code can call the library's objects:
 * error details, a stream with a settable jump area, option storage, a broad utility object, and
 * two small getter pairs for responses and sessions. Every method is InternalCall with no body, so
 * each call goes through the COM runtime callable wrapper to the native implementation. Interfaces
 * marked InterfaceIsIUnknown are bound purely by vtable slot, so member order must match the
 * native declaration. The FDual ones default to dual and can be called early-bound by slot or
 * late-bound by DispId. Most results come back as VARIANTs typed as object, which callers must
 * cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib
{
	/// <summary>
	/// Matches the standard COM error-information interface by its GUID. Because it is
	/// IUnknown-based, the five getters must stay in their native slot order. Text fields arrive as
	/// BSTRs that the marshaller turns into strings.
	/// </summary>
	[ComImport]
	[Guid("1CF2B120-547D-101B-8E65-08002B2BD119")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGUID(out Guid pGUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSource([MarshalAs(UnmanagedType.BStr)] out string pBstrSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDescription([MarshalAs(UnmanagedType.BStr)] out string pBstrDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHelpFile([MarshalAs(UnmanagedType.BStr)] out string pBstrHelpFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHelpContext(out uint pdwHelpContext);
	}

	/// <summary>
	/// .NET does not build a COM interface's vtable from its base interface, so the read/write and
	/// stream methods are declared again here ahead of SetJumpArea. That places SetJumpArea in the
	/// slot after Clone. Removing or reordering any of them shifts every later slot and sends calls
	/// to the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("C1779163-E786-4E01-A70E-91E7D9C9312A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FDual)]
	public interface IJumpStream : IStream
	{
		/// <summary>
		/// The DispIds of the read/write pair and those of the later stream members differ by
		/// 0x10000, one group per inherited level. They matter only for late-bound calls, since
		/// early-bound calls go by slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678272)]
		void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678273)]
		void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void SetSize([In] _ULARGE_INTEGER libNewSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Commit([In] uint grfCommitFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Revert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

		/// <summary>
		/// SetJumpArea is the one method here beyond the redeclared stream set. It takes another
		/// stream plus three unsigned large-integer bounds and returns a VARIANT whose contents the
		/// native side defines.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SetJumpArea([MarshalAs(UnmanagedType.Interface)][In] IStream pStream, [In] _ULARGE_INTEGER uJumpStart, [In] _ULARGE_INTEGER uJumpEnd, [In] _ULARGE_INTEGER uJumpEndLen);
	}

	/// <summary>
	/// With no InterfaceType attribute the runtime treats this as dual, so calls go by vtable slot
	/// while DispIds 1 and 2 serve late binding.
	/// </summary>
	[ComImport]
	[Guid("D691020E-3D0B-4BB8-9C15-6BD8B4ED121A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPKNetConfig
	{
		/// <summary>
		/// The int scope and the name together select the option. Value travels as a VARIANT, so
		/// any managed value the marshaller can convert may be passed as object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOption([In] int nScope, [MarshalAs(UnmanagedType.BStr)][In] string sName, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOption([In] int nScope, [MarshalAs(UnmanagedType.BStr)][In] string sName);
	}

	/// <summary>
	/// Each argument and result typed object is marshalled as a VARIANT rather than a typed value,
	/// so a .NET caller must check or cast what comes back. DispIds run 1 to 27 in declaration
	/// order, which is also the slot order used for early-bound calls.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("5154E8C8-8FBF-4C8C-93B2-885907CF664C")]
	public interface IPKUtils
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadObject([MarshalAs(UnmanagedType.BStr)][In] string sURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadData([In] [MarshalAs(UnmanagedType.BStr)] string sURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void WriteObject([In] [MarshalAs(UnmanagedType.BStr)] string sURL, [MarshalAs(UnmanagedType.Struct)][In] object @object);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteData([MarshalAs(UnmanagedType.BStr)][In] string sURL, [MarshalAs(UnmanagedType.Struct)][In] object data);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object StringToBinary([MarshalAs(UnmanagedType.Struct)][In] object vtString);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object BinaryToString([MarshalAs(UnmanagedType.Struct)][In] object vtBinary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SelectCSPDialog([In] [MarshalAs(UnmanagedType.BStr)] string sCSP);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetVersion();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLicense();

		/// <summary>
		/// ReadCardData and WriteCardData take the same Alias string and Private int pair. The
		/// write adds the payload as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadCardData([In] [MarshalAs(UnmanagedType.BStr)] string Alias, [In] int Private);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void WriteCardData([MarshalAs(UnmanagedType.BStr)] string Alias, int Private, [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object UpdateReadersInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(13)]
		object GetReadersCount();

		/// <summary>
		/// GetReaderName and the getters that follow it all take the same int reader index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetReaderName([In] int nReaderIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetReaderStatus([In] int nReaderIndex);

		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetCardName([In] int nReaderIndex);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCardSerial([In] int nReaderIndex);

		/// <summary>
		/// This SetOption is separate from IPKNetConfig.SetOption: it has no scope argument and
		/// occupies its own slot in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void SetOption([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCardLabel([In] int nReaderIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCardProducer([In] int nReaderIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Digest([MarshalAs(UnmanagedType.Struct)][In] object data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object DigestFile([MarshalAs(UnmanagedType.BStr)][In] string FileNameIn);

		/// <summary>
		/// The three time-stamp methods take, respectively, data; data plus a hash identifier
		/// string; or a file name. Each returns a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CreateTimeStamp([In] [MarshalAs(UnmanagedType.Struct)] object data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CreateTimeStampHash([In] [MarshalAs(UnmanagedType.Struct)] object data, [MarshalAs(UnmanagedType.BStr)][In] string HashID);

		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object CreateTimeStampFile([MarshalAs(UnmanagedType.BStr)][In] string FileNameIn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object EncodeBase64([In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object DigestInfoFile([MarshalAs(UnmanagedType.BStr)][In] string FileNameIn);
	}

	/// <summary>
	/// Two parameterless getters, each returning a VARIANT. ISessionInfo has the same shape but a
	/// different GUID, so each GetSigner call goes through its own interface.
	/// </summary>
	[ComImport]
	[Guid("77A508C7-738A-4FA5-93E1-32F3012CA1E9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IResponseInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetResponse();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSigner();
	}

	/// <summary>
	/// The standard COM sequential-stream interface, matched by GUID. Its two members sit in the
	/// same order at the start of IJumpStream's redeclared methods.
	/// </summary>
	[ComImport]
	[Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISequentialStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
	}

	/// <summary>
	/// Mirrors IResponseInfo with GetSession in place of GetResponse: two dual-interface getters at
	/// DispIds 1 and 2, both returning VARIANTs.
	/// </summary>
	[ComImport]
	[Guid("106031D4-B038-4E6C-B65E-0D844B2F2DD0")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ISessionInfo
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		object GetSession();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetSigner();
	}
}

/*
 * Declares managed wrappers for five COM classes so code can create them with new and call into
 * their native implementation. Each class is marked ComImport with a fixed Guid, so constructing
 * one activates the registered COM object instead of running managed code. Every method is an
 * extern InternalCall stub that the runtime forwards to the matching member of the interface the
 * class implements. Values cross as BSTR strings, VARIANTs surfaced as object, and IStream
 * pointers, and a failing HRESULT comes back as an exception. No fields exist, so all state lives
 * in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib
{
	/// <summary>
	/// Exposes the IStream member set plus SetJumpArea. ClassInterfaceType.None means callers reach
	/// these members only through IJumpStream or JumpStream, not through an automatic class
	/// interface.
	/// </summary>
	[Guid("34FF0935-C2FE-4A31-8769-EF190E5958EF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class JumpStreamClass : IJumpStream, JumpStream
	{
		/// <summary>
		/// This is the wire form of IStream Read. cb is the number of bytes requested, and pcbRead
		/// receives how many were actually read, which can be fewer at end of stream.
		/// </summary>
		[DispId(1610678272)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteRead([Out] out byte pv, [In] uint cb, [Out] out uint pcbRead);

		/// <summary>
		/// Mirrors RemoteRead for writing. pcbWritten reports the bytes accepted, which the caller
		/// should compare with cb.
		/// </summary>
		[DispId(1610678273)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, [Out] out uint pcbWritten);

		/// <summary>
		/// dwOrigin follows the IStream seek origins (set, current, end). dlibMove is signed so a
		/// seek can move backward, and plibNewPosition returns the absolute offset reached.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, [Out] out _ULARGE_INTEGER plibNewPosition);

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);

		/// <summary>
		/// Copies up to cb bytes from the current position into pstm. The two out counts may differ
		/// if the target accepts fewer bytes than were read.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteCopyTo([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm, [In] _ULARGE_INTEGER cb, [Out] out _ULARGE_INTEGER pcbRead, [Out] out _ULARGE_INTEGER pcbWritten);

		/// <summary>
		/// grfCommitFlags takes the standard storage commit flags, and Revert below discards the
		/// changes that have not been committed.
		/// </summary>
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Commit([In] uint grfCommitFlags);

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Revert();

		/// <summary>
		/// The lock type passed to UnlockRegion must match the one used here for the same offset
		/// and length.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		/// <summary>
		/// grfStatFlag controls whether the returned tagSTATSTG carries a name string.
		/// </summary>
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stat([Out] out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		/// <summary>
		/// The clone is a separate IStream that the caller receives and owns.
		/// </summary>
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] [Out] out IStream ppstm);

		/// <summary>
		/// Takes a source IStream and three 64-bit unsigned positions, and returns its result as a
		/// VARIANT surfaced as object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SetJumpArea([In] [MarshalAs(UnmanagedType.Interface)] IStream pStream, [In] _ULARGE_INTEGER uJumpStart, [In] _ULARGE_INTEGER uJumpEnd, [In] _ULARGE_INTEGER uJumpEndLen);
	}
	/// <summary>
	/// Stores and returns named options partitioned by an integer scope.
	/// </summary>
	[Guid("652925E2-0DE2-43AD-A00C-16CA60A2B7DC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PKNetConfigClass : IPKNetConfig, PKNetConfig
	{
		/// <summary>
		/// Value is marshaled as a VARIANT, so any type that converts to one can be passed. The
		/// same scope and name are needed to read it back with GetOption.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOption([In] int nScope, [In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetOption([In] int nScope, [In] [MarshalAs(UnmanagedType.BStr)] string sName);
	}
	/// <summary>
	/// Holds every utility call of this wrapper. Most take strings or VARIANTs and return a VARIANT
	/// surfaced as object, so callers must cast the result themselves.
	/// </summary>
	[Guid("2CD631EF-FF9C-4D53-BC6D-4CA92E02077F")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PKUtilsClass : IPKUtils, PKUtils
	{
		/// <summary>
		/// ReadObject and ReadData take the same URL parameter but have distinct DispIds, so they
		/// reach separate native members.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadObject([In] [MarshalAs(UnmanagedType.BStr)] string sURL);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadData([In] [MarshalAs(UnmanagedType.BStr)] string sURL);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteObject([In] [MarshalAs(UnmanagedType.BStr)] string sURL, [In] [MarshalAs(UnmanagedType.Struct)] object @object);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteData([In] [MarshalAs(UnmanagedType.BStr)] string sURL, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		/// <summary>
		/// Input and output are both VARIANTs, so the concrete types involved are decided by the
		/// native side.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object StringToBinary([In] [MarshalAs(UnmanagedType.Struct)] object vtString);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object BinaryToString([In] [MarshalAs(UnmanagedType.Struct)] object vtBinary);

		/// <summary>
		/// sCSP is passed as a BSTR, and the result comes back as a VARIANT.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SelectCSPDialog([In] [MarshalAs(UnmanagedType.BStr)] string sCSP);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetVersion();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetLicense();

		/// <summary>
		/// Private is an int flag rather than bool, matching the native signature.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadCardData([In] [MarshalAs(UnmanagedType.BStr)] string Alias, [In] int Private);

		/// <summary>
		/// This method has no explicit [In] attributes, but by-value parameters already marshal in
		/// one direction, so it behaves like its siblings.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteCardData([MarshalAs(UnmanagedType.BStr)] string Alias, int Private, [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object UpdateReadersInfo();

		/// <summary>
		/// Returns the count as a VARIANT, not an int, so it needs a conversion before it is used
		/// as a bound for the index methods.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetReadersCount();

		/// <summary>
		/// The reader methods from here on each take an int nReaderIndex and return a VARIANT.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetReaderName([In] int nReaderIndex);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetReaderStatus([In] int nReaderIndex);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCardName([In] int nReaderIndex);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCardSerial([In] int nReaderIndex);

		/// <summary>
		/// Unlike PKNetConfigClass.SetOption, this overload has no scope argument and keys options
		/// by name alone.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOption([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCardLabel([In] int nReaderIndex);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCardProducer([In] int nReaderIndex);

		/// <summary>
		/// Digest takes its data as a VARIANT, while DigestFile and DigestInfoFile take a file path
		/// as a BSTR.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Digest([In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DigestFile([In] [MarshalAs(UnmanagedType.BStr)] string FileNameIn);

		/// <summary>
		/// The three CreateTimeStamp variants differ only in their input: raw data, data plus a
		/// HashID string, or a file name.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateTimeStamp([In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateTimeStampHash([In] [MarshalAs(UnmanagedType.Struct)] object data, [In] [MarshalAs(UnmanagedType.BStr)] string HashID);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateTimeStampFile([In] [MarshalAs(UnmanagedType.BStr)] string FileNameIn);

		/// <summary>
		/// Takes any VARIANT and returns the encoded result as a VARIANT.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object EncodeBase64([In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DigestInfoFile([In] [MarshalAs(UnmanagedType.BStr)] string FileNameIn);
	}
	/// <summary>
	/// Offers two parameterless getters, GetResponse and GetSigner, whose DispIds 1 and 2 match
	/// SessionInfoClass.
	/// </summary>
	[Guid("7E052160-7D2E-4986-AA34-8EA5553646CE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ResponseInfoClass : IResponseInfo, ResponseInfo
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetResponse();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSigner();
	}
	/// <summary>
	/// Has the same shape as ResponseInfoClass, with GetSession in place of GetResponse.
	/// </summary>
	[Guid("5573FA17-4262-473E-9688-D940260D9972")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SessionInfoClass : ISessionInfo, SessionInfo
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSession();

		/// <summary>
		/// This GetSigner is a member of SessionInfoClass's own interfaces, so it is not
		/// interchangeable with ResponseInfoClass.GetSigner.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSigner();
	}
}

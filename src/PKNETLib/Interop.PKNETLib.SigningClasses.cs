/*
 * Declares runtime-callable wrappers for the PKNETLib coclasses: signer info, time stamp, token,
 * token list, and the two verification results. It also declares the event source interfaces,
 * handler delegates and native-layout structs these classes use. Each coclass is ComImport with
 * extern InternalCall methods and no managed bodies. Creating one, directly or through new on its
 * coclass interface, has the runtime activate the COM object by the class Guid, and every call is
 * forwarded to that object. Results come back as VARIANTs unpacked into object, so callers cast
 * them. TokenClass and TokensClass also raise events through the source interfaces listed in
 * ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib
{
	/// <summary>
	/// The Guid is the class id used to activate the COM object. TypeLibType(2) is
	/// TypeLibTypeFlags.FCanCreate. ClassInterface None means no class interface is generated, so
	/// members are reached through ISignerInfo and SignerInfo.
	/// </summary>
	[Guid("36BE4CF1-C2EA-4A57-8358-D1286F7EB627")]
	[TypeLibType(2)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class SignerInfoClass : ISignerInfo, SignerInfo
	{
		/// <summary>
		/// [return: MarshalAs(Struct)] unpacks the returned VARIANT into object. With extern and
		/// InternalCall, the runtime forwards the call to the COM object, and a failing HRESULT is
		/// raised as an exception.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern object GetCertificateSN();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2)]
		public virtual extern object GetCertificateStatus();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCertificateValue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetIssuerDN();

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetSubjectDN();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValidStartDate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValidEndDate();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetKeyUsage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(9)]
		public virtual extern object GetKeyType();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetHash();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetStatusDesc();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(12)]
		public virtual extern object GetTimeStamp();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetCertificateID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(14)]
		public virtual extern object GetSignerCount();

		/// <summary>
		/// GetSigner takes its index as an in-only int passed by value. The managed side does no
		/// range check, so any bound is enforced by the COM server.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetSigner([In] int signerIndex);

		/// <summary>
		/// GetDateOfBird (16) and GetDateOfBirth (21) are separate members with separate dispatch
		/// ids. A late-bound call reaches only the one whose id it uses.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern object GetDateOfBird();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern object GetQcCompliance();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern object GetQcLimitValue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetQcRetentionPeriod();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetQcSSCD();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetDateOfBirth();

		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetQcLimitValueCurrency();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern object GetSigningTime();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetSubjectAltDN();

		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetIssuerAltDN();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetHashAlg();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern object GetInvalidSignCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetStatusInfo();

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetTimeStampCount();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern object GetTimeStampAt([In] int tsIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(31)]
		public virtual extern object GetSubjectAltDN2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetIssuerAltDN2();

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEORICode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(34)]
		public virtual extern object GetFiscalCode();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern object GetPdfRevision();

		/// <summary>
		/// Dispatch ids in this class run 1 to 36 in declaration order, one per method, so an added
		/// member needs a number not already taken.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPdfCertificationLevel();
	}

	/// <summary>
	/// TimeStampClass follows the same pattern: ten read-only getters at dispatch ids 1 to 10 in
	/// declaration order, activated through its own class Guid.
	/// </summary>
	[Guid("5E65236B-FA0A-4715-A185-BCD891014FB0")]
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TimeStampClass : ITimeStamp, TimeStamp
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSigner();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2)]
		public virtual extern object GetPolicyID();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSerialNum();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(4)]
		public virtual extern object GetGenTime();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetError();

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetGenTimeDate();

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetEncodedTimeStampToken();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDigest();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetHashAlg();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(10)]
		public virtual extern object GetDigestHex();
	}

	[ComSourceInterfaces("PKNETLib._ITokenEvents\0\0")]
	[Guid("3C5C84F6-D1D5-4B67-A691-1BB87706F874")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	public partial class TokenClass : IToken, Token, _ITokenEvents_Event
	{
		/// <summary>
		/// TokenClass is partial. Its Extracted event is declared with the other coclass events,
		/// and the ComSourceInterfaces string names _ITokenEvents as the source interface, ending
		/// in a double null as that format requires.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern object GetReaderName();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetATR();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetSerialNumber();

		/// <summary>
		/// Notify goes to the server as a plain int. Nothing on the managed side checks its value,
		/// and the reply comes back as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(4)]
		public virtual extern object NotifyExtraction([In] int Notify);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IsInserted();
	}

	[TypeLibType(2)]
	[ComSourceInterfaces("PKNETLib._ITokensEvents\0\0")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("581084BD-4825-4655-89D4-B0368C5CAEF7")]
	public partial class TokensClass : ITokens, Tokens, _ITokensEvents_Event
	{
		/// <summary>
		/// GetInsertedTokens returns a VARIANT. Its shape is set by the COM server, and callers
		/// must cast the object themselves.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetInsertedTokens();

		/// <summary>
		/// NotifyExtractions and NotifyInsertions are the only void methods in these classes. A
		/// server failure therefore shows up only as an exception from the call, not as a returned
		/// value.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyExtractions([In] int Notify);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyInsertions([In] int Notify);
	}

	/// <summary>
	/// VerifyInfoClass has five getters at ids 1 to 5. Its GetSigner is id 3 here, while
	/// SignerInfoClass's GetSigner is 15, because dispatch ids belong to each interface separately.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[ComImport]
	[Guid("8271F0D3-CD79-4848-95D3-A9A8F0453995")]
	public class VerifyInfoClass : IVerifyInfo, VerifyInfo
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern object GetData();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern object GetSignerCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		public virtual extern object GetSigner([In] int signerIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(4)]
		public virtual extern object GetBinaryData();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetInvalidSignCount();
	}

	/// <summary>
	/// This class has twelve getters at dispatch ids 1 to 12 in declaration order, including three
	/// indexed getters that each take an in-only int.
	/// </summary>
	[Guid("039401A3-03D2-42C2-9BEC-2A53B5447D46")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[ComImport]
	public class VerifyTimeStampedDataInfoClass : IVerifyTimeStampedDataInfo, VerifyTimeStampedDataInfo
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetData();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetBinaryData();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetTimeStampCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(4)]
		public virtual extern object GetTimeStamp([In] int tsIndex);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern object GetFileName();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern object GetMediaType();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object HasMetadata();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object IsHashProtected();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern object GetOtherMetadataCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(10)]
		public virtual extern object GetOtherMetadataOID([In] int tsIndex);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetOtherMetadata([In] int tsIndex);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDocumentURI();
	}

	/// <summary>
	/// Mirrors the Win32 FILETIME: a 64-bit time value split into two unsigned 32-bit halves. Pack
	/// = 4 matches native packing, so the struct sits inside tagSTATSTG at the offsets native code
	/// expects.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _FILETIME
	{
		/// <summary>
		/// This is the low 32 bits. The full value is (dwHighDateTime &lt;&lt; 32) | dwLowDateTime,
		/// so a high half of 1 and a low half of 5 give 4294967301.
		/// </summary>
		public uint dwLowDateTime;

		public uint dwHighDateTime;
	}

	/// <summary>
	/// InterfaceType(2) is InterfaceIsIDispatch, and TypeLibType(4096) is FDispatchable. The server
	/// calls sink methods late-bound by DispId, so the ids must match those of the source
	/// interface.
	/// </summary>
	[InterfaceType(2)]
	[TypeLibType(4096)]
	[Guid("5A96B808-0E3F-4DB7-901A-F7DC0EE723CD")]
	[ComImport]
	public interface _ITokenEvents
	{
		/// <summary>
		/// PreserveSig stops the call from turning an HRESULT into an exception. The token argument
		/// is a VARIANT passed as object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Extracted([In][MarshalAs(UnmanagedType.Struct)] object Token);
	}

	/// <summary>
	/// The delegate has the same signature as _ITokenEvents.Extracted, so a handler receives
	/// exactly the object the server sends.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ITokenEvents_ExtractedEventHandler([In] [MarshalAs(UnmanagedType.Struct)] object Token);

	/// <summary>
	/// The same dispatch-only form as _ITokenEvents, with two methods: Extracted at id 1 and
	/// Inserted at id 2.
	/// </summary>
	[InterfaceType(2)]
	[Guid("9E2690E2-0584-44DA-98BB-9180C3F80606")]
	[TypeLibType(4096)]
	[ComImport]
	public interface _ITokensEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Extracted([In] [MarshalAs(UnmanagedType.Struct)] object Token);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Inserted([In] [MarshalAs(UnmanagedType.Struct)] object Token);
	}

	[ComVisible(false)]
	public delegate void _ITokensEvents_ExtractedEventHandler([In] [MarshalAs(UnmanagedType.Struct)] object Token);

	[ComVisible(false)]
	public delegate void _ITokensEvents_InsertedEventHandler([In] [MarshalAs(UnmanagedType.Struct)] object Token);

	/// <summary>
	/// Mirrors LARGE_INTEGER as a single signed 64-bit field. Pack = 8 matches the native alignment
	/// of the union it stands for.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _LARGE_INTEGER
	{
		public long QuadPart;
	}

	/// <summary>
	/// This is the unsigned counterpart, used for byte counts such as tagSTATSTG.cbSize.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _ULARGE_INTEGER
	{
		public ulong QuadPart;
	}

	/// <summary>
	/// Mirrors STATSTG, the record that IStream.Stat fills. It is marshaled field by field in
	/// order, so the order and the types must follow the native layout exactly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct tagSTATSTG
	{
		/// <summary>
		/// Marshaled as LPWStr, so the native wide-character name is copied into a managed string.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pwcsName;

		public uint type;

		/// <summary>
		/// This is the size of the stream or storage in bytes, as an unsigned 64-bit value.
		/// </summary>
		public _ULARGE_INTEGER cbSize;

		/// <summary>
		/// mtime, ctime and atime hold the modification, creation and last-access times in the
		/// FILETIME layout above.
		/// </summary>
		public _FILETIME mtime;

		public _FILETIME ctime;

		public _FILETIME atime;

		/// <summary>
		/// grfMode holds the access-mode flags the object was opened with, and grfLocksSupported
		/// holds the lock types it supports.
		/// </summary>
		public uint grfMode;

		public uint grfLocksSupported;

		/// <summary>
		/// clsid is the class id associated with a storage object.
		/// </summary>
		public Guid clsid;

		public uint grfStateBits;

		/// <summary>
		/// This field is declared only to keep the native layout, and nothing in these types reads
		/// it.
		/// </summary>
		public uint reserved;
	}
}

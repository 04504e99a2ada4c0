/*
 * Declares COM interop views of a native signing component: signer and certificate details, time
 * stamps, smart-card tokens, verification results and time-stamped data, plus the standard COM
 * IStream. Each interface is ComImport with a fixed GUID, so casting a COM object to it queries
 * that interface ID, and each call goes through the object's vtable. Nearly every method returns a
 * VARIANT surfaced as object, which callers must inspect or cast. Lists are read as a count getter
 * followed by indexed getters, such as GetSignerCount then GetSigner. A failing HRESULT from any
 * method is raised as an exception, since none use PreserveSig.
 */
#pragma warning disable CA2211

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib;

/// <summary>
/// No InterfaceType is given, so the interface binds as dual. Early-bound calls use vtable slots in
/// declaration order after the IDispatch slots, and late-bound calls use the DispId values. Both
/// must match the native type library, so reordering, removing or renumbering a member breaks
/// callers of every later member.
/// </summary>
[ComImport]
[Guid("3DEA0A01-14BE-464B-B0E2-B8D23E433D01")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface ISignerInfo
{

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCertificateSN();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCertificateStatus();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCertificateValue();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetIssuerDN();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSubjectDN();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetValidStartDate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetValidEndDate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetKeyUsage();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetKeyType();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetHash();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetStatusDesc();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetTimeStamp();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCertificateID();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSignerCount();

    /// <summary>
    /// Reads one entry of the list whose size GetSignerCount reports. The native object decides
    /// what happens for an index outside that range, and the boxed VARIANT is returned unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSigner([In] int signerIndex);

    /// <summary>
    /// GetDateOfBird (DispId 16) and GetDateOfBirth (DispId 21) are separate members with separate
    /// slots. Removing either would shift every following vtable slot and break calls to them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDateOfBird();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetQcCompliance();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetQcLimitValue();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetQcRetentionPeriod();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetQcSSCD();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDateOfBirth();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetQcLimitValueCurrency();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSigningTime();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSubjectAltDN();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetIssuerAltDN();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetHashAlg();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetInvalidSignCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetStatusInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(29)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetTimeStampCount();

    /// <summary>
    /// Pairs with GetTimeStampCount just above. The index selects one time stamp, and the result
    /// comes back as an untyped VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetTimeStampAt([In] int tsIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSubjectAltDN2();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetIssuerAltDN2();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetEORICode();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetFiscalCode();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(35)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetPdfRevision();

    /// <summary>
    /// DispIds run 1 through 36 without gaps in declaration order. Adding a member after this one,
    /// with the next DispId, leaves all existing slots where the native object expects them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetPdfCertificationLevel();
}

/// <summary>
/// This is the standard IStream IID, and the interface derives from IUnknown only, so its first
/// slot follows QueryInterface, AddRef and Release. COM interop does not place inherited interface
/// members in the derived vtable. The two ISequentialStream methods are therefore redeclared below
/// with new so they occupy the first two slots, ahead of RemoteSeek.
/// </summary>
[ComImport]
[Guid("0000000C-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IStream : ISequentialStream
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

    /// <summary>
    /// dwOrigin takes the COM STREAM_SEEK values for start, current position or end. dlibMove is
    /// signed, so a negative move from the end or current position is allowed. The resulting
    /// position is written to plibNewPosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetSize([In] _ULARGE_INTEGER libNewSize);

    /// <summary>
    /// Copies up to cb bytes from the current position into pstm. Bytes read and bytes written are
    /// reported separately because the two counts can differ when the target stops early.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

    /// <summary>
    /// grfCommitFlags takes STGC values. For a transacted stream, Revert below discards everything
    /// written since the last Commit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Commit([In] uint grfCommitFlags);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Revert();

    /// <summary>
    /// Locks the byte range that starts at libOffset and spans cb bytes, using a LOCKTYPE value.
    /// UnlockRegion must be given the same offset, length and lock type to release it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

    /// <summary>
    /// grfStatFlag selects STATFLAG options, such as leaving out the name so that no name string is
    /// allocated.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

    /// <summary>
    /// The clone is a new stream object over the same bytes with its own seek pointer, starting at
    /// the current position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
}

/// <summary>
/// Same dual binding rules as ISignerInfo: declaration order and DispIds 1 through 10 must match
/// the native library.
/// </summary>
[ComImport]
[Guid("D3D52107-87BD-4729-89A9-3F5E1F88E6C9")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface ITimeStamp
{
    /// <summary>
    /// Unlike ISignerInfo.GetSigner, this method takes no index, so it yields a single VARIANT for
    /// this time stamp.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSigner();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetPolicyID();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSerialNum();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetGenTime();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetError();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetGenTimeDate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetEncodedTimeStampToken();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDigest();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetHashAlg();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDigestHex();
}

/// <summary>
/// Dual interface over one inserted token. Declaration order fixes the vtable slots, and DispIds 1
/// through 5 serve late binding.
/// </summary>
[ComImport]
[Guid("78FAD390-ABA0-4C0A-9D13-9C89DF9BD902")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IToken
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetReaderName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetATR();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSerialNumber();

    /// <summary>
    /// Takes an int Notify value and returns a VARIANT. ITokens.NotifyExtractions, by contrast,
    /// returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object NotifyExtraction([In] int Notify);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object IsInserted();
}

/// <summary>
/// GetInsertedTokens returns its result as a VARIANT. The two notify methods are void, so a caller
/// only learns of their failure through the exception the runtime raises.
/// </summary>
[ComImport]
[Guid("9AEF5F17-866E-4A4E-A8CA-458AA54EC64F")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface ITokens
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetInsertedTokens();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void NotifyExtractions([In] int Notify);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void NotifyInsertions([In] int Notify);
}

/// <summary>
/// Follows the count-then-index pattern: GetSignerCount gives the size of the list that GetSigner
/// reads by index. GetInvalidSignCount is a separate count getter with its own slot.
/// </summary>
[ComImport]
[Guid("F3A3B213-FA22-4068-AFBB-1F7107F91EA1")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IVerifyInfo
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSignerCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetSigner([In] int signerIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBinaryData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetInvalidSignCount();
}

/// <summary>
/// Holds two indexed lists. GetTimeStampCount pairs with GetTimeStamp, and GetOtherMetadataCount
/// pairs with GetOtherMetadataOID and GetOtherMetadata. The last two read the same position, which
/// is passed through a parameter named tsIndex.
/// </summary>
[ComImport]
[Guid("6100537C-77A4-44C5-A836-BC86E0B0FF56")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IVerifyTimeStampedDataInfo
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBinaryData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetTimeStampCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetTimeStamp([In] int tsIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetFileName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetMediaType();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object HasMetadata();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object IsHashProtected();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOtherMetadataCount();

    /// <summary>
    /// Use the same index for this method and GetOtherMetadata below to read the identifier and
    /// value of one metadata entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOtherMetadataOID([In] int tsIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOtherMetadata([In] int tsIndex);

    /// <summary>
    /// Last slot, DispId 12. A new member added after it keeps the earlier slots in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDocumentURI();
}

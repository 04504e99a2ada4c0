/*
 * Declares .NET-side COM interop types. Two sink helpers take event calls arriving through the
 * _ITokensEvents and _ITokenEvents interfaces and pass each one on to a delegate field, if one is
 * assigned. The other classes are ComImport coclasses: creating one with new asks COM for the
 * object registered under the class's Guid, and each extern method has no managed body, so the
 * runtime routes the call to that COM object. Almost every result comes back as an object
 * marshaled from a VARIANT, so callers must test or cast it. The classes share no state, and the
 * sink helpers hold only their delegates and an int field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib
{
    /// <summary>
    /// Hidden from type-library consumers and exposes no class interface, so COM sees it only
    /// through _ITokensEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITokensEvents_SinkHelper : _ITokensEvents
    {
        /// <summary>
        /// Passes the argument on unchanged and runs the handler synchronously on the thread that
        /// delivered the event. With no delegate assigned, the call returns without doing anything.
        /// </summary>
        public void Extracted(object a)
        {
            // The null check lets the event arrive before any handler is wired up without throwing
            // a NullReferenceException.
            if (this.m_ExtractedDelegate != null)
            {
                this.m_ExtractedDelegate(a);
            }
        }

        /// <summary>
        /// Works the same way as Extracted, but through its own delegate field, so handlers for the
        /// two events are set independently.
        /// </summary>
        public void Inserted(object a)
        {
            if (this.m_InsertedDelegate != null)
            {
                this.m_InsertedDelegate(a);
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create the helper. The explicit
        /// assignments match the fields' defaults, so a new helper starts with no handlers and a
        /// zero in m_dwCookie.
        /// </summary>
        internal _ITokensEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ExtractedDelegate = null;
            this.m_InsertedDelegate = null;
        }

        /// <summary>
        /// These are public delegate fields, not events. Assigning with = replaces any earlier
        /// handler, while += combines handlers so that each one runs in turn.
        /// </summary>
        public _ITokensEvents_ExtractedEventHandler m_ExtractedDelegate;
        public _ITokensEvents_InsertedEventHandler m_InsertedDelegate;
        /// <summary>
        /// Starts at 0. Nothing in this class reads or changes it after construction.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Follows the same pattern as the helper above, but for an event interface with a single
    /// event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITokenEvents_SinkHelper : _ITokenEvents
    {
        /// <summary>
        /// Forwards only when m_ExtractedDelegate is non-null, so an unassigned handler makes the
        /// event a no-op.
        /// </summary>
        public void Extracted(object a)
        {
            if (this.m_ExtractedDelegate != null)
            {
                this.m_ExtractedDelegate(a);
            }
        }

        /// <summary>
        /// The internal constructor clears both fields, so a fresh helper forwards nothing until
        /// m_ExtractedDelegate is assigned.
        /// </summary>
        internal _ITokenEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ExtractedDelegate = null;
        }

        public _ITokenEvents_ExtractedEventHandler m_ExtractedDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// Offers six parameterless getters with DispIds 1 through 6, each returning a VARIANT as
    /// object. new creates the COM object registered under the Guid above.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x2)]
    [Guid("DDD8FE91-8293-4A01-9C97-CED17EDAD3F3")]
    [ClassInterface((short)0)]
    public class AcroSignInfoClass : IAcroSignInfo, AcroSignInfo
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body. The call
        /// goes to the COM object, and a failing HRESULT arrives in managed code as an exception.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetPosX();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetPosY();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetWidth();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetHeight();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetPage();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetName();
    }

    /// <summary>
    /// Another creatable coclass. Its methods take strings marshaled as BSTRs and return VARIANTs,
    /// except SetOption, which returns nothing.
    /// </summary>
    [TypeLibType((short)0x2)]
    [Guid("DFE55C19-6DBC-4F14-BDEB-E3A76428647D")]
    [ClassInterface((short)0)]
    [ComImport]
    public class AuthenticationClass : IAuthentication, Authentication
    {
        /// <summary>
        /// SignerName has a default value, so C# callers can leave it out and that default is still
        /// marshaled as a BSTR. Sign is passed as a plain int.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GenerateChallenge([In] int Sign, [In][MarshalAs(UnmanagedType.BStr)] string SignerName = "");
        /// <summary>
        /// Both strings are required here, because neither has a default.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object SignChallenge([In][MarshalAs(UnmanagedType.BStr)] string challenge, [In][MarshalAs(UnmanagedType.BStr)] string SignerName);
        /// <summary>
        /// Takes a single BSTR. As with the other methods, what the returned object holds can only
        /// be found by inspecting it at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Authenticate([In][MarshalAs(UnmanagedType.BStr)] string response);
        /// <summary>
        /// Value is marshaled as a VARIANT, so any boxed primitive or string can be passed. The
        /// method returns nothing beyond a possible exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void SetOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetToken();
    }

    /// <summary>
    /// Combines stream-style methods, whose DispIds fall in the 0x6001xxxx and 0x6002xxxx ranges,
    /// with SetStream at DispId 1.
    /// </summary>
    [ClassInterface((short)0)]
    [Guid("173E1017-E114-4F13-BF4C-7E0660CCB7A8")]
    [TypeLibType((short)0x2)]
    [ComImport]
    public class CMimePartStreamClass : ICMimePartStream, CMimePartStream
    {
        /// <summary>
        /// cb is the number of bytes requested, and pcbRead receives the number actually read,
        /// which can be smaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60010000)]
        public virtual extern void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60010001)]
        public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dlibMove is a signed _LARGE_INTEGER, so a move can go backward from dwOrigin. The
        /// resulting position comes back as an unsigned _ULARGE_INTEGER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Takes another IStream as the destination. pcbRead and pcbWritten report the two counts
        /// separately, so a caller can tell when a copy stopped short.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Commit([In] uint grfCommitFlags);
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Revert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// Returns a second IStream interface through ppstm instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        public virtual extern void Clone([Out][MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        /// <summary>
        /// Takes an external IStream plus two BSTR strings and returns a VARIANT. It is the only
        /// member of this class outside the 0x6001xxxx and 0x6002xxxx DispId ranges.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object SetStream([In][MarshalAs(UnmanagedType.Interface)] IStream pStream, [In][MarshalAs(UnmanagedType.BStr)] string sStop, [In][MarshalAs(UnmanagedType.BStr)] string sTransEncoding);
    }

    /// <summary>
    /// Exposes 21 parameterless getters, each returning a VARIANT as object. Callers therefore
    /// convert every result themselves, including the yes-or-no style queries further down.
    /// </summary>
    [ClassInterface((short)0)]
    [Guid("2C39BEAD-E327-4117-9B51-84C9B485EF03")]
    [ComImport]
    [TypeLibType((short)0x2)]
    public class CertInfoClass : ICertInfo, CertInfo
    {
        /// <summary>
        /// DispIds 1 to 15 follow the declaration order. The later members do not, so late-bound
        /// callers must use each member's own DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetCertificateSN();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern object GetCertificateStatus();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern object GetCertificateValue();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetIssuerDN();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSubjectDN();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetValidStartDate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(7)]
        public virtual extern object GetValidEndDate();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern object GetKeyUsage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9)]
        public virtual extern object GetKeyType();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern object GetHash();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetStatusDesc();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetCertificateID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetQcCompliance();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetQcLimitValue();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetQcRetentionPeriod();
        /// <summary>
        /// Sits between DispIds 15 and 0x11 (17) in the declarations but uses 0x1a (26). Only the
        /// number matters to late-bound dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1a)]
        public virtual extern object GetQcSSCD();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x11)]
        public virtual extern object GetDateOfBirth();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetQcLimitValueCurrency();
        /// <summary>
        /// Returns object, not bool, so the VARIANT has to be unboxed or converted before it is
        /// tested.
        /// </summary>
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object HasPrivateKey();
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object IsHardware();
        /// <summary>
        /// Also returns a VARIANT as object. Like every extern here, a failing HRESULT from the COM
        /// object surfaces as an exception.
        /// </summary>
        [DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object CheckStatus();
    }
}

// Interfaces of the PKNet COM type library that the interop slices of this part name but do not hold:
// the coclass interfaces (tlbimp style: the default interface under the coclass name, same IID), the four
// default interfaces missing from the slices (declared from their coclasses' members; their IIDs are not in
// the repository, so they are plain interfaces), and the source-event interfaces of Token and Tokens.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PKNETLib
{
    /// <summary>
    /// Dual interface: each member can be called through the vtable or late-bound through
    /// IDispatch, where the call is matched by its DispId. Every getter returns a VARIANT unpacked
    /// into object, so callers cast the result themselves.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcroSignInfo
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPosX();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPosY();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWidth();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHeight();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPage();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetName();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAuthentication
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GenerateChallenge([In] int Sign, [In][MarshalAs(UnmanagedType.BStr)] string SignerName = "");
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SignChallenge([In][MarshalAs(UnmanagedType.BStr)] string challenge, [In][MarshalAs(UnmanagedType.BStr)] string SignerName);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Authenticate([In][MarshalAs(UnmanagedType.BStr)] string response);
        /// <summary>
        /// Within IAuthentication, SetOption is the only member with no return value. Value travels
        /// as a VARIANT, so any boxed value can be passed, and the server decides what it accepts.
        /// </summary>
        [DispId(4)]
        void SetOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetToken();
    }

    /// <summary>
    /// It extends IStream, so an instance can be passed wherever that stream interface is expected.
    /// SetStream takes a second IStream plus two BStr strings as in-only arguments.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICMimePartStream : IStream
    {

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        object SetStream([In][MarshalAs(UnmanagedType.Interface)] IStream pStream, [In][MarshalAs(UnmanagedType.BStr)] string sStop, [In][MarshalAs(UnmanagedType.BStr)] string sTransEncoding);
    }

    /// <summary>
    /// Each getter returns its certificate field as a VARIANT unpacked into object. The DispId on
    /// each member, not its position, is what a late-bound caller uses to reach it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICertInfo
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        object GetCertificateSN();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(2)]
        object GetCertificateStatus();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3)]
        object GetCertificateValue();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        object GetIssuerDN();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSubjectDN();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(6)]
        object GetValidStartDate();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(7)]
        object GetValidEndDate();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(8)]
        object GetKeyUsage();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9)]
        object GetKeyType();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10)]
        object GetHash();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(11)]
        object GetStatusDesc();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(12)]
        object GetCertificateID();
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetQcCompliance();
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetQcLimitValue();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        object GetQcRetentionPeriod();
        /// <summary>
        /// The dispatch ids are not in declaration order. GetQcSSCD uses 0x1a (26), while the
        /// members after it take 0x11 to 0x15 (17 to 21), and 16 is unused. Late-bound calls match
        /// on these numbers, so keep each number with its method when moving members around.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1a)]
        object GetQcSSCD();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x11)]
        object GetDateOfBirth();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x12)]
        object GetQcLimitValueCurrency();
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HasPrivateKey();
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IsHardware();
        [DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CheckStatus();
    }

    /// <summary>
    /// ComImport together with CoClass lets C# code write new SignerInfo(). The compiler turns this
    /// into creating SignerInfoClass and viewing it through this interface.
    /// </summary>
    [ComImport]
    [Guid("3DEA0A01-14BE-464B-B0E2-B8D23E433D01")]
    [CoClass(typeof(SignerInfoClass))]
    public interface SignerInfo : ISignerInfo
    {
    }

    [ComImport]
    [Guid("D3D52107-87BD-4729-89A9-3F5E1F88E6C9")]
    [CoClass(typeof(TimeStampClass))]
    public interface TimeStamp : ITimeStamp
    {
    }

    /// <summary>
    /// Token also inherits _ITokenEvents_Event, so Extracted handlers can be attached through the
    /// value returned by new Token() without a cast to TokenClass.
    /// </summary>
    [ComImport]
    [Guid("78FAD390-ABA0-4C0A-9D13-9C89DF9BD902")]
    [CoClass(typeof(TokenClass))]
    public interface Token : IToken, _ITokenEvents_Event
    {
    }

    /// <summary>
    /// Tokens inherits the two-event interface, so both Extracted and Inserted can be subscribed
    /// through the Tokens type.
    /// </summary>
    [ComImport]
    [Guid("9AEF5F17-866E-4A4E-A8CA-458AA54EC64F")]
    [CoClass(typeof(TokensClass))]
    public interface Tokens : ITokens, _ITokensEvents_Event
    {
    }

    [ComImport]
    [Guid("F3A3B213-FA22-4068-AFBB-1F7107F91EA1")]
    [CoClass(typeof(VerifyInfoClass))]
    public interface VerifyInfo : IVerifyInfo
    {
    }

    [ComImport]
    [Guid("6100537C-77A4-44C5-A836-BC86E0B0FF56")]
    [CoClass(typeof(VerifyTimeStampedDataInfoClass))]
    public interface VerifyTimeStampedDataInfo : IVerifyTimeStampedDataInfo
    {
    }

    /// <summary>
    /// These four carry no ComImport, Guid or CoClass, so new cannot be used on them. They only
    /// rename the I-prefixed interface they extend.
    /// </summary>
    public interface AcroSignInfo : IAcroSignInfo
    {
    }

    public interface Authentication : IAuthentication
    {
    }

    public interface CMimePartStream : ICMimePartStream
    {
    }

    public interface CertInfo : ICertInfo
    {
    }

    [ComImport]
    [Guid("C1779163-E786-4E01-A70E-91E7D9C9312A")]
    [CoClass(typeof(JumpStreamClass))]
    public interface JumpStream : IJumpStream
    {
    }

    [ComImport]
    [Guid("D691020E-3D0B-4BB8-9C15-6BD8B4ED121A")]
    [CoClass(typeof(PKNetConfigClass))]
    public interface PKNetConfig : IPKNetConfig
    {
    }

    [ComImport]
    [Guid("5154E8C8-8FBF-4C8C-93B2-885907CF664C")]
    [CoClass(typeof(PKUtilsClass))]
    public interface PKUtils : IPKUtils
    {
    }

    [ComImport]
    [Guid("77A508C7-738A-4FA5-93E1-32F3012CA1E9")]
    [CoClass(typeof(ResponseInfoClass))]
    public interface ResponseInfo : IResponseInfo
    {
    }

    [ComImport]
    [Guid("106031D4-B038-4E6C-B65E-0D844B2F2DD0")]
    [CoClass(typeof(SessionInfoClass))]
    public interface SessionInfo : ISessionInfo
    {
    }

    // events of the two coclasses that source them (the runtime implements them, as the coclasses' methods)
    public partial class TokenClass
    {
        /// <summary>
        /// The event is extern and has no accessor bodies. On a ComImport class, the runtime
        /// supplies add and remove, which reach the provider named by _ITokenEvents_Event.
        /// </summary>
        public virtual extern event _ITokenEvents_ExtractedEventHandler Extracted;
    }

    public partial class TokensClass
    {
        /// <summary>
        /// Like Token's event, both Tokens events are extern, and the runtime provides their add
        /// and remove accessors.
        /// </summary>
        public virtual extern event _ITokensEvents_ExtractedEventHandler Extracted;

        public virtual extern event _ITokensEvents_InsertedEventHandler Inserted;
    }

    /// <summary>
    /// ComEventInterface ties this managed event interface to the _ITokenEvents source interface
    /// and to _ITokenEvents_EventProvider, which does the connecting. ComVisible(false) keeps it
    /// out of anything exported to COM, and FHidden marks it hidden in type-library terms.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ITokenEvents), typeof(_ITokenEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITokenEvents_Event
    {
        /// <summary>
        /// The handler type mirrors _ITokenEvents.Extracted: one object argument carrying the token
        /// VARIANT.
        /// </summary>
        event _ITokenEvents_ExtractedEventHandler Extracted;
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_ITokensEvents), typeof(_ITokensEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITokensEvents_Event
    {
        /// <summary>
        /// There is one event per method of _ITokensEvents, and both pass the token to the handler
        /// as object.
        /// </summary>
        event _ITokensEvents_ExtractedEventHandler Extracted;

        event _ITokensEvents_InsertedEventHandler Inserted;
    }
}

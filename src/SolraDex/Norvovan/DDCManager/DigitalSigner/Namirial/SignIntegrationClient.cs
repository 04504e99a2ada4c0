using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Namirial {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SignIntegrationClient : System.ServiceModel.ClientBase<SignIntegration>, SignIntegration {
        
        public SignIntegrationClient() {
        }
        
        public SignIntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SignIntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignIntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignIntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        timestampTSRVerifyResponse SignIntegration.timestampTSRVerify(timestampTSRVerify request) {
            return base.Channel.timestampTSRVerify(request);
        }

        public timestampReportBean timestampTSRVerify(byte[] tsr, byte[] content) {
            timestampTSRVerify inValue = new timestampTSRVerify();
            inValue.tsr = tsr;
            inValue.content = content;
            timestampTSRVerifyResponse retVal = ((SignIntegration)(this)).timestampTSRVerify(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timestampTSRVerifyResponse> SignIntegration.timestampTSRVerifyAsync(timestampTSRVerify request) {
            return base.Channel.timestampTSRVerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<timestampTSRVerifyResponse> timestampTSRVerifyAsync(byte[] tsr, byte[] content) {
            timestampTSRVerify inValue = new timestampTSRVerify();
            inValue.tsr = tsr;
            inValue.content = content;
            return ((SignIntegration)(this)).timestampTSRVerifyAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signCAdESRemoteResponse SignIntegration.signCAdESRemote(signCAdESRemote request) {
            return base.Channel.signCAdESRemote(request);
        }
        
        public byte[] signCAdESRemote(credentials credentials, byte[] buffer, cAdESPreferences CAdESPreferences) {
            signCAdESRemote inValue = new signCAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.CAdESPreferences = CAdESPreferences;
            signCAdESRemoteResponse retVal = ((SignIntegration)(this)).signCAdESRemote(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signCAdESRemoteResponse> SignIntegration.signCAdESRemoteAsync(signCAdESRemote request) {
            return base.Channel.signCAdESRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<signCAdESRemoteResponse> signCAdESRemoteAsync(credentials credentials, byte[] buffer, cAdESPreferences CAdESPreferences) {
            signCAdESRemote inValue = new signCAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.CAdESPreferences = CAdESPreferences;
            return ((SignIntegration)(this)).signCAdESRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signResponse SignIntegration.sign(sign request) {
            return base.Channel.sign(request);
        }
        
        public byte[] sign(string username, string password, byte[] buffer, signPreferences AdESPreferences) {
            sign inValue = new sign();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.AdESPreferences = AdESPreferences;
            signResponse retVal = ((SignIntegration)(this)).sign(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signResponse> SignIntegration.signAsync(sign request) {
            return base.Channel.signAsync(request);
        }
        
        public System.Threading.Tasks.Task<signResponse> signAsync(string username, string password, byte[] buffer, signPreferences AdESPreferences) {
            sign inValue = new sign();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.AdESPreferences = AdESPreferences;
            return ((SignIntegration)(this)).signAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signXAdESResponse SignIntegration.signXAdES(signXAdES request) {
            return base.Channel.signXAdES(request);
        }
        
        public byte[] signXAdES(string username, string password, byte[] buffer, xAdESPreferences XAdESPreferences) {
            signXAdES inValue = new signXAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.XAdESPreferences = XAdESPreferences;
            signXAdESResponse retVal = ((SignIntegration)(this)).signXAdES(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signXAdESResponse> SignIntegration.signXAdESAsync(signXAdES request) {
            return base.Channel.signXAdESAsync(request);
        }
        
        public System.Threading.Tasks.Task<signXAdESResponse> signXAdESAsync(string username, string password, byte[] buffer, xAdESPreferences XAdESPreferences) {
            signXAdES inValue = new signXAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.XAdESPreferences = XAdESPreferences;
            return ((SignIntegration)(this)).signXAdESAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signXAdESRemoteResponse SignIntegration.signXAdESRemote(signXAdESRemote request) {
            return base.Channel.signXAdESRemote(request);
        }
        
        public byte[] signXAdESRemote(credentials credentials, byte[] buffer, xAdESPreferences XAdESPreferences) {
            signXAdESRemote inValue = new signXAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.XAdESPreferences = XAdESPreferences;
            signXAdESRemoteResponse retVal = ((SignIntegration)(this)).signXAdESRemote(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signXAdESRemoteResponse> SignIntegration.signXAdESRemoteAsync(signXAdESRemote request) {
            return base.Channel.signXAdESRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<signXAdESRemoteResponse> signXAdESRemoteAsync(credentials credentials, byte[] buffer, xAdESPreferences XAdESPreferences) {
            signXAdESRemote inValue = new signXAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.XAdESPreferences = XAdESPreferences;
            return ((SignIntegration)(this)).signXAdESRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCertificateResponse SignIntegration.getCertificate(getCertificate request) {
            return base.Channel.getCertificate(request);
        }
        
        public byte[] getCertificate(string username, string password) {
            getCertificate inValue = new getCertificate();
            inValue.username = username;
            inValue.password = password;
            getCertificateResponse retVal = ((SignIntegration)(this)).getCertificate(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCertificateResponse> SignIntegration.getCertificateAsync(getCertificate request) {
            return base.Channel.getCertificateAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCertificateResponse> getCertificateAsync(string username, string password) {
            getCertificate inValue = new getCertificate();
            inValue.username = username;
            inValue.password = password;
            return ((SignIntegration)(this)).getCertificateAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        checkOTPResponse SignIntegration.checkOTP(checkOTP request) {
            return base.Channel.checkOTP(request);
        }

        public void checkOTP(credentials credentials) {
            checkOTP inValue = new checkOTP();
            inValue.credentials = credentials;
            checkOTPResponse retVal = ((SignIntegration)(this)).checkOTP(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkOTPResponse> SignIntegration.checkOTPAsync(checkOTP request) {
            return base.Channel.checkOTPAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkOTPResponse> checkOTPAsync(credentials credentials) {
            checkOTP inValue = new checkOTP();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).checkOTPAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        disableRemoteResponse SignIntegration.disableRemote(disableRemote request) {
            return base.Channel.disableRemote(request);
        }
        
        public void disableRemote(credentials credentials) {
            disableRemote inValue = new disableRemote();
            inValue.credentials = credentials;
            disableRemoteResponse retVal = ((SignIntegration)(this)).disableRemote(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<disableRemoteResponse> SignIntegration.disableRemoteAsync(disableRemote request) {
            return base.Channel.disableRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<disableRemoteResponse> disableRemoteAsync(credentials credentials) {
            disableRemote inValue = new disableRemote();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).disableRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPAdESRemoteResponse SignIntegration.signPAdESRemote(signPAdESRemote request) {
            return base.Channel.signPAdESRemote(request);
        }
        
        public byte[] signPAdESRemote(credentials credentials, byte[] buffer, pAdESPreferences PAdESPreferences) {
            signPAdESRemote inValue = new signPAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.PAdESPreferences = PAdESPreferences;
            signPAdESRemoteResponse retVal = ((SignIntegration)(this)).signPAdESRemote(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPAdESRemoteResponse> SignIntegration.signPAdESRemoteAsync(signPAdESRemote request) {
            return base.Channel.signPAdESRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPAdESRemoteResponse> signPAdESRemoteAsync(credentials credentials, byte[] buffer, pAdESPreferences PAdESPreferences) {
            signPAdESRemote inValue = new signPAdESRemote();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.PAdESPreferences = PAdESPreferences;
            return ((SignIntegration)(this)).signPAdESRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPkcs1Response SignIntegration.signPkcs1(signPkcs1 request) {
            return base.Channel.signPkcs1(request);
        }
        
        public byte[] signPkcs1(credentials credentials, byte[] hash, signPreferences preferences) {
            signPkcs1 inValue = new signPkcs1();
            inValue.credentials = credentials;
            inValue.hash = hash;
            inValue.preferences = preferences;
            signPkcs1Response retVal = ((SignIntegration)(this)).signPkcs1(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPkcs1Response> SignIntegration.signPkcs1Async(signPkcs1 request) {
            return base.Channel.signPkcs1Async(request);
        }
        
        public System.Threading.Tasks.Task<signPkcs1Response> signPkcs1Async(credentials credentials, byte[] hash, signPreferences preferences) {
            signPkcs1 inValue = new signPkcs1();
            inValue.credentials = credentials;
            inValue.hash = hash;
            inValue.preferences = preferences;
            return ((SignIntegration)(this)).signPkcs1Async(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        verifyWithPreferencesResponse SignIntegration.verifyWithPreferences(verifyWithPreferences request) {
            return base.Channel.verifyWithPreferences(request);
        }
        
        public signedDocumentReportBean verifyWithPreferences(byte[] signedContent, verifyPreferences preferences) {
            verifyWithPreferences inValue = new verifyWithPreferences();
            inValue.signedContent = signedContent;
            inValue.preferences = preferences;
            verifyWithPreferencesResponse retVal = ((SignIntegration)(this)).verifyWithPreferences(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyWithPreferencesResponse> SignIntegration.verifyWithPreferencesAsync(verifyWithPreferences request) {
            return base.Channel.verifyWithPreferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyWithPreferencesResponse> verifyWithPreferencesAsync(byte[] signedContent, verifyPreferences preferences) {
            verifyWithPreferences inValue = new verifyWithPreferences();
            inValue.signedContent = signedContent;
            inValue.preferences = preferences;
            return ((SignIntegration)(this)).verifyWithPreferencesAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signCAdESArrayListWithCredentialsResponse SignIntegration.signCAdESArrayListWithCredentials(signCAdESArrayListWithCredentials request) {
            return base.Channel.signCAdESArrayListWithCredentials(request);
        }
        
        public byte[][] signCAdESArrayListWithCredentials(credentials credentials, byte[][] bufferList, cAdESPreferences CAdESPreferences) {
            signCAdESArrayListWithCredentials inValue = new signCAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            signCAdESArrayListWithCredentialsResponse retVal = ((SignIntegration)(this)).signCAdESArrayListWithCredentials(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signCAdESArrayListWithCredentialsResponse> SignIntegration.signCAdESArrayListWithCredentialsAsync(signCAdESArrayListWithCredentials request) {
            return base.Channel.signCAdESArrayListWithCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<signCAdESArrayListWithCredentialsResponse> signCAdESArrayListWithCredentialsAsync(credentials credentials, byte[][] bufferList, cAdESPreferences CAdESPreferences) {
            signCAdESArrayListWithCredentials inValue = new signCAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            return ((SignIntegration)(this)).signCAdESArrayListWithCredentialsAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPkcs1ArrayListResponse SignIntegration.signPkcs1ArrayList(signPkcs1ArrayList request) {
            return base.Channel.signPkcs1ArrayList(request);
        }
        
        public byte[][] signPkcs1ArrayList(credentials credentials, byte[][] hashList, signPreferences preferences) {
            signPkcs1ArrayList inValue = new signPkcs1ArrayList();
            inValue.credentials = credentials;
            inValue.hashList = hashList;
            inValue.preferences = preferences;
            signPkcs1ArrayListResponse retVal = ((SignIntegration)(this)).signPkcs1ArrayList(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPkcs1ArrayListResponse> SignIntegration.signPkcs1ArrayListAsync(signPkcs1ArrayList request) {
            return base.Channel.signPkcs1ArrayListAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPkcs1ArrayListResponse> signPkcs1ArrayListAsync(credentials credentials, byte[][] hashList, signPreferences preferences) {
            signPkcs1ArrayList inValue = new signPkcs1ArrayList();
            inValue.credentials = credentials;
            inValue.hashList = hashList;
            inValue.preferences = preferences;
            return ((SignIntegration)(this)).signPkcs1ArrayListAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        verifyResponse SignIntegration.verify(verify request) {
            return base.Channel.verify(request);
        }
        
        public signedDocumentReportBean verify(byte[] signedContent) {
            verify inValue = new verify();
            inValue.signedContent = signedContent;
            verifyResponse retVal = ((SignIntegration)(this)).verify(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyResponse> SignIntegration.verifyAsync(verify request) {
            return base.Channel.verifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyResponse> verifyAsync(byte[] signedContent) {
            verify inValue = new verify();
            inValue.signedContent = signedContent;
            return ((SignIntegration)(this)).verifyAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendOtpBySMSResponse SignIntegration.sendOtpBySMS(sendOtpBySMS request) {
            return base.Channel.sendOtpBySMS(request);
        }
        
        public void sendOtpBySMS(credentials credentials) {
            sendOtpBySMS inValue = new sendOtpBySMS();
            inValue.credentials = credentials;
            sendOtpBySMSResponse retVal = ((SignIntegration)(this)).sendOtpBySMS(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendOtpBySMSResponse> SignIntegration.sendOtpBySMSAsync(sendOtpBySMS request) {
            return base.Channel.sendOtpBySMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<sendOtpBySMSResponse> sendOtpBySMSAsync(credentials credentials) {
            sendOtpBySMS inValue = new sendOtpBySMS();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).sendOtpBySMSAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPAdESArrayListResponse SignIntegration.signPAdESArrayList(signPAdESArrayList request) {
            return base.Channel.signPAdESArrayList(request);
        }
        
        public byte[][] signPAdESArrayList(string username, string password, byte[][] bufferList, pAdESPreferences PAdESPreferences) {
            signPAdESArrayList inValue = new signPAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            signPAdESArrayListResponse retVal = ((SignIntegration)(this)).signPAdESArrayList(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPAdESArrayListResponse> SignIntegration.signPAdESArrayListAsync(signPAdESArrayList request) {
            return base.Channel.signPAdESArrayListAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPAdESArrayListResponse> signPAdESArrayListAsync(string username, string password, byte[][] bufferList, pAdESPreferences PAdESPreferences) {
            signPAdESArrayList inValue = new signPAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            return ((SignIntegration)(this)).signPAdESArrayListAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signArrayListWithCredentialsResponse SignIntegration.signArrayListWithCredentials(signArrayListWithCredentials request) {
            return base.Channel.signArrayListWithCredentials(request);
        }
        
        public byte[][] signArrayListWithCredentials(credentials credentials, byte[][] bufferList, signPreferences AdESPreferences) {
            signArrayListWithCredentials inValue = new signArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.AdESPreferences = AdESPreferences;
            signArrayListWithCredentialsResponse retVal = ((SignIntegration)(this)).signArrayListWithCredentials(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signArrayListWithCredentialsResponse> SignIntegration.signArrayListWithCredentialsAsync(signArrayListWithCredentials request) {
            return base.Channel.signArrayListWithCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<signArrayListWithCredentialsResponse> signArrayListWithCredentialsAsync(credentials credentials, byte[][] bufferList, signPreferences AdESPreferences) {
            signArrayListWithCredentials inValue = new signArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.AdESPreferences = AdESPreferences;
            return ((SignIntegration)(this)).signArrayListWithCredentialsAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        timestampTSDVerifyResponse SignIntegration.timestampTSDVerify(timestampTSDVerify request) {
            return base.Channel.timestampTSDVerify(request);
        }
        
        public timestampReportBean[] timestampTSDVerify(byte[] tsd) {
            timestampTSDVerify inValue = new timestampTSDVerify();
            inValue.tsd = tsd;
            timestampTSDVerifyResponse retVal = ((SignIntegration)(this)).timestampTSDVerify(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timestampTSDVerifyResponse> SignIntegration.timestampTSDVerifyAsync(timestampTSDVerify request) {
            return base.Channel.timestampTSDVerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<timestampTSDVerifyResponse> timestampTSDVerifyAsync(byte[] tsd) {
            timestampTSDVerify inValue = new timestampTSDVerify();
            inValue.tsd = tsd;
            return ((SignIntegration)(this)).timestampTSDVerifyAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        changePasswordResponse SignIntegration.changePassword(changePassword request) {
            return base.Channel.changePassword(request);
        }
        
        public void changePassword(string securityCode, string username, string password, string newPassword) {
            changePassword inValue = new changePassword();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            inValue.newPassword = newPassword;
            changePasswordResponse retVal = ((SignIntegration)(this)).changePassword(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePasswordResponse> SignIntegration.changePasswordAsync(changePassword request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<changePasswordResponse> changePasswordAsync(string securityCode, string username, string password, string newPassword) {
            changePassword inValue = new changePassword();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            inValue.newPassword = newPassword;
            return ((SignIntegration)(this)).changePasswordAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        enableRemoteResponse SignIntegration.enableRemote(enableRemote request) {
            return base.Channel.enableRemote(request);
        }
        
        public void enableRemote(credentials credentials) {
            enableRemote inValue = new enableRemote();
            inValue.credentials = credentials;
            enableRemoteResponse retVal = ((SignIntegration)(this)).enableRemote(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enableRemoteResponse> SignIntegration.enableRemoteAsync(enableRemote request) {
            return base.Channel.enableRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<enableRemoteResponse> enableRemoteAsync(credentials credentials) {
            enableRemote inValue = new enableRemote();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).enableRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPAdESArrayListWithCredentialsResponse SignIntegration.signPAdESArrayListWithCredentials(signPAdESArrayListWithCredentials request) {
            return base.Channel.signPAdESArrayListWithCredentials(request);
        }
        
        public byte[][] signPAdESArrayListWithCredentials(credentials credentials, byte[][] bufferList, pAdESPreferences PAdESPreferences) {
            signPAdESArrayListWithCredentials inValue = new signPAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            signPAdESArrayListWithCredentialsResponse retVal = ((SignIntegration)(this)).signPAdESArrayListWithCredentials(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPAdESArrayListWithCredentialsResponse> SignIntegration.signPAdESArrayListWithCredentialsAsync(signPAdESArrayListWithCredentials request) {
            return base.Channel.signPAdESArrayListWithCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPAdESArrayListWithCredentialsResponse> signPAdESArrayListWithCredentialsAsync(credentials credentials, byte[][] bufferList, pAdESPreferences PAdESPreferences) {
            signPAdESArrayListWithCredentials inValue = new signPAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            return ((SignIntegration)(this)).signPAdESArrayListWithCredentialsAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signCAdESArrayListWithMultiPreferencesResponse SignIntegration.signCAdESArrayListWithMultiPreferences(signCAdESArrayListWithMultiPreferences request) {
            return base.Channel.signCAdESArrayListWithMultiPreferences(request);
        }
        
        public byte[][] signCAdESArrayListWithMultiPreferences(credentials credentials, byte[][] bufferList, cAdESPreferences[] CAdESPreferences) {
            signCAdESArrayListWithMultiPreferences inValue = new signCAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            signCAdESArrayListWithMultiPreferencesResponse retVal = ((SignIntegration)(this)).signCAdESArrayListWithMultiPreferences(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signCAdESArrayListWithMultiPreferencesResponse> SignIntegration.signCAdESArrayListWithMultiPreferencesAsync(signCAdESArrayListWithMultiPreferences request) {
            return base.Channel.signCAdESArrayListWithMultiPreferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<signCAdESArrayListWithMultiPreferencesResponse> signCAdESArrayListWithMultiPreferencesAsync(credentials credentials, byte[][] bufferList, cAdESPreferences[] CAdESPreferences) {
            signCAdESArrayListWithMultiPreferences inValue = new signCAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            return ((SignIntegration)(this)).signCAdESArrayListWithMultiPreferencesAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signXAdESArrayListWithCredentialsResponse SignIntegration.signXAdESArrayListWithCredentials(signXAdESArrayListWithCredentials request) {
            return base.Channel.signXAdESArrayListWithCredentials(request);
        }
        
        public byte[][] signXAdESArrayListWithCredentials(credentials credentials, byte[][] bufferList, xAdESPreferences XAdESPreferences) {
            signXAdESArrayListWithCredentials inValue = new signXAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            signXAdESArrayListWithCredentialsResponse retVal = ((SignIntegration)(this)).signXAdESArrayListWithCredentials(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signXAdESArrayListWithCredentialsResponse> SignIntegration.signXAdESArrayListWithCredentialsAsync(signXAdESArrayListWithCredentials request) {
            return base.Channel.signXAdESArrayListWithCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<signXAdESArrayListWithCredentialsResponse> signXAdESArrayListWithCredentialsAsync(credentials credentials, byte[][] bufferList, xAdESPreferences XAdESPreferences) {
            signXAdESArrayListWithCredentials inValue = new signXAdESArrayListWithCredentials();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            return ((SignIntegration)(this)).signXAdESArrayListWithCredentialsAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signCAdESArrayListResponse SignIntegration.signCAdESArrayList(signCAdESArrayList request) {
            return base.Channel.signCAdESArrayList(request);
        }
        
        public byte[][] signCAdESArrayList(string username, string password, byte[][] bufferList, cAdESPreferences CAdESPreferences) {
            signCAdESArrayList inValue = new signCAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            signCAdESArrayListResponse retVal = ((SignIntegration)(this)).signCAdESArrayList(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signCAdESArrayListResponse> SignIntegration.signCAdESArrayListAsync(signCAdESArrayList request) {
            return base.Channel.signCAdESArrayListAsync(request);
        }
        
        public System.Threading.Tasks.Task<signCAdESArrayListResponse> signCAdESArrayListAsync(string username, string password, byte[][] bufferList, cAdESPreferences CAdESPreferences) {
            signCAdESArrayList inValue = new signCAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.CAdESPreferences = CAdESPreferences;
            return ((SignIntegration)(this)).signCAdESArrayListAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        changePasswordRemoteResponse SignIntegration.changePasswordRemote(changePasswordRemote request) {
            return base.Channel.changePasswordRemote(request);
        }
        
        public void changePasswordRemote(credentials credentials, string newPassword) {
            changePasswordRemote inValue = new changePasswordRemote();
            inValue.credentials = credentials;
            inValue.newPassword = newPassword;
            changePasswordRemoteResponse retVal = ((SignIntegration)(this)).changePasswordRemote(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePasswordRemoteResponse> SignIntegration.changePasswordRemoteAsync(changePasswordRemote request) {
            return base.Channel.changePasswordRemoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<changePasswordRemoteResponse> changePasswordRemoteAsync(credentials credentials, string newPassword) {
            changePasswordRemote inValue = new changePasswordRemote();
            inValue.credentials = credentials;
            inValue.newPassword = newPassword;
            return ((SignIntegration)(this)).changePasswordRemoteAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signWithCredentialsResponse SignIntegration.signWithCredentials(signWithCredentials request) {
            return base.Channel.signWithCredentials(request);
        }
        
        public byte[] signWithCredentials(credentials credentials, byte[] buffer, signPreferences AdESPreferences) {
            signWithCredentials inValue = new signWithCredentials();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.AdESPreferences = AdESPreferences;
            signWithCredentialsResponse retVal = ((SignIntegration)(this)).signWithCredentials(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signWithCredentialsResponse> SignIntegration.signWithCredentialsAsync(signWithCredentials request) {
            return base.Channel.signWithCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<signWithCredentialsResponse> signWithCredentialsAsync(credentials credentials, byte[] buffer, signPreferences AdESPreferences) {
            signWithCredentials inValue = new signWithCredentials();
            inValue.credentials = credentials;
            inValue.buffer = buffer;
            inValue.AdESPreferences = AdESPreferences;
            return ((SignIntegration)(this)).signWithCredentialsAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signXAdESArrayListResponse SignIntegration.signXAdESArrayList(signXAdESArrayList request) {
            return base.Channel.signXAdESArrayList(request);
        }
        
        public byte[][] signXAdESArrayList(string username, string password, byte[][] bufferList, xAdESPreferences XAdESPreferences) {
            signXAdESArrayList inValue = new signXAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            signXAdESArrayListResponse retVal = ((SignIntegration)(this)).signXAdESArrayList(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signXAdESArrayListResponse> SignIntegration.signXAdESArrayListAsync(signXAdESArrayList request) {
            return base.Channel.signXAdESArrayListAsync(request);
        }
        
        public System.Threading.Tasks.Task<signXAdESArrayListResponse> signXAdESArrayListAsync(string username, string password, byte[][] bufferList, xAdESPreferences XAdESPreferences) {
            signXAdESArrayList inValue = new signXAdESArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            return ((SignIntegration)(this)).signXAdESArrayListAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signXAdESArrayListWithMultiPreferencesResponse SignIntegration.signXAdESArrayListWithMultiPreferences(signXAdESArrayListWithMultiPreferences request) {
            return base.Channel.signXAdESArrayListWithMultiPreferences(request);
        }
        
        public byte[][] signXAdESArrayListWithMultiPreferences(credentials credentials, byte[][] bufferList, xAdESPreferences[] XAdESPreferences) {
            signXAdESArrayListWithMultiPreferences inValue = new signXAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            signXAdESArrayListWithMultiPreferencesResponse retVal = ((SignIntegration)(this)).signXAdESArrayListWithMultiPreferences(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signXAdESArrayListWithMultiPreferencesResponse> SignIntegration.signXAdESArrayListWithMultiPreferencesAsync(signXAdESArrayListWithMultiPreferences request) {
            return base.Channel.signXAdESArrayListWithMultiPreferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<signXAdESArrayListWithMultiPreferencesResponse> signXAdESArrayListWithMultiPreferencesAsync(credentials credentials, byte[][] bufferList, xAdESPreferences[] XAdESPreferences) {
            signXAdESArrayListWithMultiPreferences inValue = new signXAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.XAdESPreferences = XAdESPreferences;
            return ((SignIntegration)(this)).signXAdESArrayListWithMultiPreferencesAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPAdESArrayListWithMultiPreferencesResponse SignIntegration.signPAdESArrayListWithMultiPreferences(signPAdESArrayListWithMultiPreferences request) {
            return base.Channel.signPAdESArrayListWithMultiPreferences(request);
        }
        
        public byte[][] signPAdESArrayListWithMultiPreferences(credentials credentials, byte[][] bufferList, pAdESPreferences[] PAdESPreferences) {
            signPAdESArrayListWithMultiPreferences inValue = new signPAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            signPAdESArrayListWithMultiPreferencesResponse retVal = ((SignIntegration)(this)).signPAdESArrayListWithMultiPreferences(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPAdESArrayListWithMultiPreferencesResponse> SignIntegration.signPAdESArrayListWithMultiPreferencesAsync(signPAdESArrayListWithMultiPreferences request) {
            return base.Channel.signPAdESArrayListWithMultiPreferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPAdESArrayListWithMultiPreferencesResponse> signPAdESArrayListWithMultiPreferencesAsync(credentials credentials, byte[][] bufferList, pAdESPreferences[] PAdESPreferences) {
            signPAdESArrayListWithMultiPreferences inValue = new signPAdESArrayListWithMultiPreferences();
            inValue.credentials = credentials;
            inValue.bufferList = bufferList;
            inValue.PAdESPreferences = PAdESPreferences;
            return ((SignIntegration)(this)).signPAdESArrayListWithMultiPreferencesAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        disableResponse SignIntegration.disable(disable request) {
            return base.Channel.disable(request);
        }
        
        public void disable(string securityCode, string username, string password) {
            disable inValue = new disable();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            disableResponse retVal = ((SignIntegration)(this)).disable(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<disableResponse> SignIntegration.disableAsync(disable request) {
            return base.Channel.disableAsync(request);
        }
        
        public System.Threading.Tasks.Task<disableResponse> disableAsync(string securityCode, string username, string password) {
            disable inValue = new disable();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            return ((SignIntegration)(this)).disableAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signArrayListResponse SignIntegration.signArrayList(signArrayList request) {
            return base.Channel.signArrayList(request);
        }
        
        public byte[][] signArrayList(string username, string password, byte[][] bufferList, signPreferences AdESPreferences) {
            signArrayList inValue = new signArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.AdESPreferences = AdESPreferences;
            signArrayListResponse retVal = ((SignIntegration)(this)).signArrayList(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signArrayListResponse> SignIntegration.signArrayListAsync(signArrayList request) {
            return base.Channel.signArrayListAsync(request);
        }
        
        public System.Threading.Tasks.Task<signArrayListResponse> signArrayListAsync(string username, string password, byte[][] bufferList, signPreferences AdESPreferences) {
            signArrayList inValue = new signArrayList();
            inValue.username = username;
            inValue.password = password;
            inValue.bufferList = bufferList;
            inValue.AdESPreferences = AdESPreferences;
            return ((SignIntegration)(this)).signArrayListAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signPAdESResponse SignIntegration.signPAdES(signPAdES request) {
            return base.Channel.signPAdES(request);
        }
        
        public byte[] signPAdES(string username, string password, byte[] buffer, pAdESPreferences PAdESPreferences) {
            signPAdES inValue = new signPAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.PAdESPreferences = PAdESPreferences;
            signPAdESResponse retVal = ((SignIntegration)(this)).signPAdES(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signPAdESResponse> SignIntegration.signPAdESAsync(signPAdES request) {
            return base.Channel.signPAdESAsync(request);
        }
        
        public System.Threading.Tasks.Task<signPAdESResponse> signPAdESAsync(string username, string password, byte[] buffer, pAdESPreferences PAdESPreferences) {
            signPAdES inValue = new signPAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.PAdESPreferences = PAdESPreferences;
            return ((SignIntegration)(this)).signPAdESAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        enableResponse SignIntegration.enable(enable request) {
            return base.Channel.enable(request);
        }
        
        public void enable(string securityCode, string username, string password) {
            enable inValue = new enable();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            enableResponse retVal = ((SignIntegration)(this)).enable(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enableResponse> SignIntegration.enableAsync(enable request) {
            return base.Channel.enableAsync(request);
        }
        
        public System.Threading.Tasks.Task<enableResponse> enableAsync(string securityCode, string username, string password) {
            enable inValue = new enable();
            inValue.securityCode = securityCode;
            inValue.username = username;
            inValue.password = password;
            return ((SignIntegration)(this)).enableAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        signCAdESResponse SignIntegration.signCAdES(signCAdES request) {
            return base.Channel.signCAdES(request);
        }
        
        public byte[] signCAdES(string username, string password, byte[] buffer, cAdESPreferences CAdESPreferences) {
            signCAdES inValue = new signCAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.CAdESPreferences = CAdESPreferences;
            signCAdESResponse retVal = ((SignIntegration)(this)).signCAdES(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<signCAdESResponse> SignIntegration.signCAdESAsync(signCAdES request) {
            return base.Channel.signCAdESAsync(request);
        }
        
        public System.Threading.Tasks.Task<signCAdESResponse> signCAdESAsync(string username, string password, byte[] buffer, cAdESPreferences CAdESPreferences) {
            signCAdES inValue = new signCAdES();
            inValue.username = username;
            inValue.password = password;
            inValue.buffer = buffer;
            inValue.CAdESPreferences = CAdESPreferences;
            return ((SignIntegration)(this)).signCAdESAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        checkFirstFactorResponse SignIntegration.checkFirstFactor(checkFirstFactor request) {
            return base.Channel.checkFirstFactor(request);
        }
        
        public void checkFirstFactor(credentials credentials) {
            checkFirstFactor inValue = new checkFirstFactor();
            inValue.credentials = credentials;
            checkFirstFactorResponse retVal = ((SignIntegration)(this)).checkFirstFactor(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkFirstFactorResponse> SignIntegration.checkFirstFactorAsync(checkFirstFactor request) {
            return base.Channel.checkFirstFactorAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkFirstFactorResponse> checkFirstFactorAsync(credentials credentials) {
            checkFirstFactor inValue = new checkFirstFactor();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).checkFirstFactorAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSignaturesResponse SignIntegration.getSignatures(getSignatures request) {
            return base.Channel.getSignatures(request);
        }
        
        public long getSignatures(credentials credentials) {
            getSignatures inValue = new getSignatures();
            inValue.credentials = credentials;
            getSignaturesResponse retVal = ((SignIntegration)(this)).getSignatures(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSignaturesResponse> SignIntegration.getSignaturesAsync(getSignatures request) {
            return base.Channel.getSignaturesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getSignaturesResponse> getSignaturesAsync(credentials credentials) {
            getSignatures inValue = new getSignatures();
            inValue.credentials = credentials;
            return ((SignIntegration)(this)).getSignaturesAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        verifyOnDateResponse SignIntegration.verifyOnDate(verifyOnDate request) {
            return base.Channel.verifyOnDate(request);
        }
        
        public signedDocumentReportBean verifyOnDate(byte[] signedContent, System.DateTime verifyDate) {
            verifyOnDate inValue = new verifyOnDate();
            inValue.signedContent = signedContent;
            inValue.verifyDate = verifyDate;
            verifyOnDateResponse retVal = ((SignIntegration)(this)).verifyOnDate(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyOnDateResponse> SignIntegration.verifyOnDateAsync(verifyOnDate request) {
            return base.Channel.verifyOnDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyOnDateResponse> verifyOnDateAsync(byte[] signedContent, System.DateTime verifyDate) {
            verifyOnDate inValue = new verifyOnDate();
            inValue.signedContent = signedContent;
            inValue.verifyDate = verifyDate;
            return ((SignIntegration)(this)).verifyOnDateAsync(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        timestampResponse SignIntegration.timestamp(timestamp request) {
            return base.Channel.timestamp(request);
        }
        
        public byte[] timestamp(byte[] content, timeStampPreferences preferences) {
            timestamp inValue = new timestamp();
            inValue.content = content;
            inValue.preferences = preferences;
            timestampResponse retVal = ((SignIntegration)(this)).timestamp(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<timestampResponse> SignIntegration.timestampAsync(timestamp request) {
            return base.Channel.timestampAsync(request);
        }
        
        public System.Threading.Tasks.Task<timestampResponse> timestampAsync(byte[] content, timeStampPreferences preferences) {
            timestamp inValue = new timestamp();
            inValue.content = content;
            inValue.preferences = preferences;
            return ((SignIntegration)(this)).timestampAsync(inValue);
        }
    }
}

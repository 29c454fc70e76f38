/*
 * Requests login credentials with the standard send-receive flow, giving the command a timeout of
 * 15000 and parsing the reply as AEWS_RequestLoginCredentialsCmdResponse.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RequestAEWSLoginCredentialsService : AE_BaseService<AEWS_RequestLoginCredentialsCmdResponse>
    {
        public AE_RequestAEWSLoginCredentialsService(AE_Client _interface, ILogger logger = null) : 
            base(new AE_Command(AECommandStrings.CMD_AEWS_REQUEST_LOGIN_CREDENTIALS, 15000), _interface, logger) { }
    }
}

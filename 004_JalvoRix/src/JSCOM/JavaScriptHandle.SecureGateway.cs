/*
 * Sends a secure gateway command string to the matching _secureGatewayManager call and passes each
 * outcome back through the vehicle connection. It then raises AutoAuthResponseEvent with the
 * command and the resulting error response. Status 200 counts as success throughout. On any other
 * code it logs the command and shows a message box through
 * VehicleConnection_OnMessageEventReceived. If the shared issEventObj is a clear-DTC request for
 * "all", it also interrupts the vehicle interface's current process.
 */
using Microsoft.Extensions.Logging;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using JalvoRix.Model;
using JalvoRix.Util;

namespace JalvoRix.JSCOM;

public partial class JavaScriptHandle
{
    async Task ProcessInSecureGatewayCommand(string command, IVehicleConnection? vehicleConnection,
        string data = "")
    {
        // This default remains when no case matches, so an unrecognised command carries code 0 and
        // "Unknown command" into the error path below.
        var jsonAutoAuthErrorResp = new JsonAutoAuthErrorResp(0)
            {errorDesc = "Unknown command"};

        string? authData = null;

        switch (command)
        {
            case JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_LOGIN_COMMAND:
                jsonAutoAuthErrorResp = await _secureGatewayManager.AutoAuthLogin();

                {
                    // Success is judged only by code 200; for example, a 401 gives loginResult
                    // false, which is both logged to the cloud and forwarded to the vehicle
                    // connection.
                    bool loginResult = jsonAutoAuthErrorResp.errorCode == 200;

                    var cloudEventLogObj = new CloudEventLogInfo("iss_login", loginResult);
                    cloudEventLogObj.Add("error_code", jsonAutoAuthErrorResp.errorCode.ToString());
                    cloudEventLogObj.Add("error_message", jsonAutoAuthErrorResp.errorDesc);
                    // The cloud log is awaited before IssResponse, so the vehicle connection hears
                    // the result only after the post completes.
                    await cloudEventLogObj.PostCloudLogEvent();

                    vehicleConnection?.IssResponse("iss_login", loginResult);
                }

                break;

            case JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_LOGOUT_COMMAND:
                // Logout and refresh results are not forwarded to the vehicle connection; they
                // surface only through AutoAuthResponseEvent and the error path.
                jsonAutoAuthErrorResp = await _secureGatewayManager.AutoAuthLogout();
                break;

            case JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_REFRESH_COMMAND:
                jsonAutoAuthErrorResp = await _secureGatewayManager.AutoAuthRefresh();
                break;

            case JsonAutoAuthResp.ISS_ILE_AUTO_LOGIN_PRESENT:
                // Presence queries are answered locally with a synthetic 200, so they never reach
                // the error path whatever the flag value is.
                jsonAutoAuthErrorResp = new JsonAutoAuthErrorResp(200);
                bool isLoggedIn = _secureGatewayManager.IsLoggedIn;
                vehicleConnection?.IssResponse(JsonAutoAuthResp.ISS_ILE_AUTO_LOGIN_PRESENT, isLoggedIn);
                break;

            case JsonAutoAuthResp.ISS_ILE_USER_INFO_PRESENT:

                jsonAutoAuthErrorResp = new JsonAutoAuthErrorResp(200);
                bool isUserInfoPresent = _secureGatewayManager.IsUserInfoPresent;
                vehicleConnection?.IssResponse(JsonAutoAuthResp.ISS_ILE_USER_INFO_PRESENT, isUserInfoPresent);
                break;

            case JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_INIT_COMMAND:
                bool aInitSuccess = false;
                // authData starts empty so that a failed init sends an empty string rather than
                // null.
                authData = string.Empty;
                string initData;

                (jsonAutoAuthErrorResp, initData) = await _secureGatewayManager.AutoAuthDiagInitiateAuth(data);
                // The manager's init data is forwarded only on 200; any other code sends false
                // with an empty string.
                if (jsonAutoAuthErrorResp.errorCode == 200)
                {
                    aInitSuccess = true;
                    authData = initData;
                }

                vehicleConnection?.IssAuthenticationResponse(JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_INIT_COMMAND,
                    aInitSuccess, authData);
                break;

            case JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_REQUEST_COMMAND:
                bool requestResult = false;
                authData = string.Empty;
                string responseData = string.Empty;

                (jsonAutoAuthErrorResp, responseData) = await _secureGatewayManager.AutoAuthDiagRequestAuth(data);
                if (jsonAutoAuthErrorResp.errorCode == 200)
                {
                    requestResult = true;
                    authData = responseData;
                }

                vehicleConnection?.IssAuthenticationResponse(JsonAutoAuthResp.ISS_ILE_AUTO_AUTH_REQUEST_COMMAND,
                    requestResult, authData);
                break;
        }

        authData = null;

        // The event is raised for every command, unknown ones included, and before any error
        // handling runs.
        AutoAuthResponseEvent?.Invoke(this, new JsonAutoAuthResp()
        {
            command = command,
            jsonAutoAuthErrorResp = jsonAutoAuthErrorResp
        });

        // general error
        if (jsonAutoAuthErrorResp.errorCode != 200)
        {
            _logger?.LogInformation($"Secure Gateway Error for Command: {command}");

            VehicleConnection_OnMessageEventReceived(new MessageResponse()
                {message_type = "message_box", title = "Secure Gateway Server Error", message = jsonAutoAuthErrorResp.errorDesc});

            if (issEventObj != null)
            {
                // issEventObj is state shared with other handlers; the "all" comparison is
                // case-insensitive, so "ALL" also triggers the interrupt.
                if ((issEventObj.eventName == "vcomm_clear_dtc_information") &&
                    (issEventObj.data.ToLower().Equals("all")))
                {
                    VehicleInterface?.InterruptCurrentProcess();
                }
            }
        }
    }
}

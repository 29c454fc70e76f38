using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Threading;
using VehicleDiagnostics.BelroVio;
using System.IO;
using System.Text;

namespace VehicleDiagnostics
{
	/// <summary>
	/// NetworkStream-backed link to the diagnostic interface; reads and writes go to the one
	/// stream.
	/// </summary>
	public class DeviceNetworkStream : IDeviceCommunications
	{
		/// <summary>
		/// The underlying data stream used for device communications.
		/// </summary>
		private NetworkStream _stream;

		/// <summary>
		/// A value indicating whether or not we've established a
		/// mutually recognized connection with the communications device.
		/// </summary>
		private bool _isConnected;

		/// <summary>
		/// Connected while the network stream is set; Disconnect clears it.
		/// </summary>
		virtual public bool IsConnected => _stream != null;

		public event EventHandler<string> TransmitErrorEvent;

		public DeviceNetworkStream (NetworkStream networkStream = null)
		{
			_stream = networkStream;
		}
		/// <summary>
		/// Connect to device
		/// </summary>
		/// <returns>The async.</returns>
		virtual public Task<bool> ConnectAsync ()
		{
			// The base device communications class cannot establish a connection
			return Task<bool>.FromResult (false);
		}

		/// <summary>
		/// Disconnect the AE Device
		/// </summary>
		virtual public void Disconnect ()
		{
			// Closing the network stream ends the link; clearing the field makes later reads and
			// writes fail.
			_stream?.Close ();
			_stream = null;
		}

		/// <summary>
		/// Inits the device communications.
		/// </summary>
		/// <returns>The device communications.</returns>		    
		public Task<bool> InitDeviceCommunications ()
		{
			return Task<bool>.FromResult (true);
		}

		/// <summary>
		/// Transmits text on the established data stream.
		/// </summary>
		/// <param name="txMsg">Tx message.</param>
		public int TransmitData (string txMsg)
		{
			// Return codes: 0 written, 274 argument error, 263 any other failure, including a null
			// stream.
			int iRetVal = -1;
			BinaryWriter writer = null;
			try {
				// leaveOpen keeps the network stream usable after the writer is disposed.
				using (writer = new BinaryWriter (_stream, Encoding.UTF8, true)) {
					writer.Write (txMsg.ToCharArray ());
				}
				iRetVal = 0;
			} catch (ArgumentException) {
				iRetVal = 274;
			} catch (Exception) {
				iRetVal = 263;
			}
			return iRetVal;
		}

		public async Task<int> ReadDataAsync (byte[] buffer, int count, CancellationToken cancelationToken)
		{
			int ret = 0;
			try {
				// A null stream throws here; there is no connection check before reading.
				ret = await _stream.ReadAsync (buffer, 0, count, cancelationToken);
			} catch (Exception ex) {
				throw ex;
			}
			return ret;
		}
	}
}

/*
 * Wraps a pair of caller-supplied streams, one read and one written, as a device connection that
 * counts as connected only while both are set. TransmitData writes text to the output stream and
 * reports the outcome as an integer code, raising TransmitErrorEvent on failure, while
 * ReadDataAsync pulls raw bytes from the input stream. The base ConnectAsync always reports false,
 * so the streams come from the constructor or a subclass. Disconnect disposes both streams and
 * clears them, after which sends return the not-connected code.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics
{
	public class DeviceStream : IDeviceCommunications
	{
		protected Stream _inputStream;
		protected Stream _outputStream;

		public event EventHandler<string> TransmitErrorEvent;

		public virtual bool IsConnected {
			get {
				if (_inputStream != null && _outputStream != null) {
					return true;
				}
				return false;
			}
		}

		public DeviceStream (Stream inputStream = null, Stream outputStream = null)
		{
			this._inputStream = inputStream;
			this._outputStream = outputStream;
		}

		public Task<bool> InitDeviceCommunications ()
		{
			return Task<bool>.FromResult (true);
		}

		public virtual Task<bool> ConnectAsync ()
		{
			// The base device communications class cannot establish a connection
			return Task<bool>.FromResult (false);
		}

		public virtual void Disconnect ()
		{
			_inputStream?.Dispose ();
			_outputStream?.Dispose ();
			_inputStream = null;
			_outputStream = null;
		}

		/// <summary>
		/// Transmits text on the established data stream.
		/// </summary>
		/// <param name="txMsg">Tx message.</param>
		public virtual int TransmitData (string txMsg)
		{
			var retVal = 262;
			// IsConnected also requires the input stream, so both streams must be present.
			// Otherwise 262 is returned and no error event fires.
			if (_outputStream != null && IsConnected) {
				try {
					// Passing true leaves the output stream open when the writer is disposed.
					// Write(char[]) sends the UTF-8 bytes with no length prefix.
					using (var binaryWriter = new BinaryWriter (_outputStream, Encoding.UTF8, true)) {
						binaryWriter.Write (txMsg.ToCharArray ());
					}
					retVal = 0;
				} catch (ArgumentException) {
					retVal = 274;
					TransmitErrorEvent?.Invoke (this, "VCI received invalid data");
				} catch (Exception) {
					retVal = 263;
					TransmitErrorEvent?.Invoke (this, "Bluetooth communications lost with VCI. To avoid this error, " +
					                            "disconnect from the VCI before removing it from the vehicle connector.");
				}
			}
			return retVal;
		}

		/// <summary>
		/// Reads data asynchronously
		/// </summary>
		/// <param name="buffer">Buffer.</param>
		/// <param name="count">Count.</param>
		public virtual async Task<int> ReadDataAsync (byte[] buffer, int count, CancellationToken cancelationToken)
		{
			int ret = 0;
			try {
				// Returns the number of bytes placed at the start of buffer, at most count. A
				// cancellation that surfaces as TaskCanceledException yields 0.
				ret = await _inputStream.ReadAsync (buffer, 0, count, cancelationToken);
			
			} catch (TaskCanceledException) {
				buffer = new byte[0];
				ret = 0;
			} catch (Exception ex) {
				throw ex;
			}
			return ret;
		}

	}
}

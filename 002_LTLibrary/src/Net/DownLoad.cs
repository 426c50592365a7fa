using System;
using System.Threading;
using System.Net;
using System.IO;
using System.Collections;										// ArrayList sometimes used

namespace LT.Library.Net
{
	/// <summary>
	/// totalBytes is -1 when the server sent no Content-Length.
	/// </summary>
	public delegate void DownloadProgressHandler(int bytesRead, int totalBytes);

	// Classes used internal to download
	public class DownloadInfo 
	{
		/// <summary>
		/// Must be at least WebDownload.BUFFER_SIZE, because each BeginRead asks for that many
		/// bytes into BufferRead.
		/// </summary>
		const int BufferSize = 1024;		// local buffer for read, and increment for collection

		public byte[]					BufferRead;				// local buffer for reading

		public bool						useFastBuffers;
		/// <summary>
		/// Sized exactly to Content-Length; a longer body makes Array.Copy throw, and the error is
		/// returned through Exception.
		/// </summary>
		public byte[]					dataBufferFast;			// download here if know size
		public ArrayList				dataBufferSlow;			// download here if size not known
		public int						dataLength;				// how big 

		public int						bytesProcessed;			// so far
		public WebRequest				Request;				// what the download is all about
		public Stream					ResponseStream;			// what comes back

		public DownloadProgressHandler	ProgressCallback;		// progress callback 
		public Exception				Exception = null;		// capture and pass it on


		public DownloadInfo()
		{
			BufferRead		= new byte[BufferSize];	// local buffer for reads
			Request			= null;					// must set
			// Stays -1 unless a Content-Length header is read.
			dataLength		= -1;					// unknown
			bytesProcessed	= 0;					// nothing yet
			useFastBuffers	= true;					// fast if we know content size	
		}
	}


	// Downloader class
	public class WebDownload 
	{
		private const int BUFFER_SIZE = 1024;	// size of buffer to read

		/// <summary>
		/// One event per instance, so concurrent Download calls on the same WebDownload would share
		/// it and wake each other.
		/// </summary>
		public ManualResetEvent allDone = new ManualResetEvent(false);	// the thing the main thread 
																		// waits for (while async method runs)

		public byte[] Download(string url, DownloadProgressHandler progressCB) 
		{
			// Clears a Set left over from a previous download; without it WaitOne would return at
			// once.
			allDone.Reset();					// no radio silence
		
			// Initialize the web request for the URL
			Uri uri					= new Uri(url);					// make sure of type
			WebRequest webRequest	= WebRequest.Create(uri);		// create request

			// Place needed information into the object to pass to the RespCallback method
			DownloadInfo state	= new DownloadInfo();
			state.Request		= webRequest;
			state.ProgressCallback += progressCB;


			webRequest.BeginGetResponse(new AsyncCallback(ResponseCallback), state);	// start the resource
			// Blocks the calling thread until a callback sets allDone on success, end of stream or
			// error.
			allDone.WaitOne();					// wait for work to complete

			// Callback exceptions are captured on the I/O thread and rethrown here on the caller's
			// thread.
			if (state.Exception != null)			// if error, pass it on
				throw state.Exception;

			if (state.useFastBuffers)				// hit-and-run format
				return state.dataBufferFast;
			else
			{
				// copy from slow buffer to return format
				byte[] returnBuffer = new byte[state.dataBufferSlow.Count];
				// The slow path holds one boxed byte per ArrayList entry; they are unboxed back
				// into a flat array here.
				for (int i=0; i<state.dataBufferSlow.Count; i++) 
					returnBuffer[i] = (byte) state.dataBufferSlow[i];	
                            
				return returnBuffer;
			}
		}

		// The response from the remote server was successful
		private void ResponseCallback(IAsyncResult ar) 
		{
			// State of request is asynchronous
			DownloadInfo state	= (DownloadInfo) ar.AsyncState;
			WebRequest myRequest	= state.Request;
			WebResponse response	= null;

			try
			{
				response = myRequest.EndGetResponse(ar);	// get the response
			}
			catch (Exception ex)
			{
				// pass it along
				state.Exception = ex;
				// Every exit path must Set allDone, or Download waits forever.
				allDone.Set();					// and bail out
				return;
			}

			try
			{
				// Get Content-Length header
				string s = response.Headers["Content-Length"];
				if (s != null) 
				{
					// A header that is not a valid Int32 throws here and is reported through
					// state.Exception.
					state.dataLength		= Convert.ToInt32(s);
					state.dataBufferFast	= new byte[state.dataLength];
                            
				} 
				else 
				{
					state.useFastBuffers	= false;
					state.dataBufferSlow	= new ArrayList(BUFFER_SIZE);
				}

				// Start reading data from the response stream
				Stream responseStream	= response.GetResponseStream();	// responseStream is what is read
				state.ResponseStream	= responseStream;				// store with state for read
		
				// start reads from the network.
				IAsyncResult ar2 = responseStream.BeginRead(state.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), state);
			}
			catch (Exception ex)
			{
				// pass it along
				state.Exception = ex;
				allDone.Set();					// and bail out
			}
		}

		// Read some data from the stream
		private void ReadCallBack(IAsyncResult asyncResult) 
		{
			// Get the state
			DownloadInfo state		= (DownloadInfo)asyncResult.AsyncState;
			Stream responseStream	= state.ResponseStream;

			try
			{
				// Read and write the buffer
				int read = responseStream.EndRead(asyncResult);

				// A read of 0 bytes marks the end of the stream.
				if (read > 0) 
				{
					// We were able to read the buffer. Write it out.
					if (state.useFastBuffers)	// if size known
					{
						Array.Copy(state.BufferRead, 0, state.dataBufferFast, state.bytesProcessed, read);
					}
					else 
					{
						// don't know total length, so use add to buffer
						for (int i=0; i<read; i++) 
							state.dataBufferSlow.Add(state.BufferRead[i]);
					}

					// Doubles as the write offset for the next chunk in dataBufferFast.
					state.bytesProcessed += read;			// total so far

					if (state.ProgressCallback != null) 
						state.ProgressCallback(state.bytesProcessed, state.dataLength);

					// and wait for the next chunk
					IAsyncResult ar = responseStream.BeginRead(state.BufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), state);
				}
				else
				{
					// No more data
					responseStream.Close();				// assume EOF
					// Signals success only after the last chunk has been copied.
					allDone.Set();						// wake up download() for completion
				}
			}
			catch (Exception ex)
			{
				// pass it along
				state.Exception = ex;
				allDone.Set();						// and bail out
			}
		}
	}
}

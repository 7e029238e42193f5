/*
 * Runs a small HTTP server over raw sockets. A listener thread accepts one connection at a time,
 * and each connection's bytes are gathered by chained asynchronous receives. The request line,
 * headers, prefixed cookies and form or query fields are then parsed, and the request is routed to
 * the HandleProcessFile hook for .cli paths, to a cached file under WorkingDir, or to a fallback
 * page. Every reply is one header-plus-body byte array sent in chunks of at most 1 MB, and the
 * socket is closed after the last chunk. Static fields such as PortNumber, ShutDownServer,
 * CookiePath, the file cache and the communication-log switch are shared by all these steps.
 * Account, also defined here, exposes four string fields through indexers ahead of those of its
 * SysObject base.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;

using UniversalObject;

using ValtaDex;
using ValtaDex.PDF;



namespace WebServer
{
	public class AppServer
	{

		#region unsafe

		/// <summary>
		/// Calling SetProcessWorkingSetSize with -1 for both sizes asks Windows to trim the current
		/// process's working set.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		internal static class SafeNativeMethods
		{
			[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
			internal static extern bool SetProcessWorkingSetSize(IntPtr pProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);
			[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
			internal static extern IntPtr GetCurrentProcess();
		}
		/// <summary>
		/// Cleared after the first failure, so FreeMemory stops trying the native calls for the
		/// rest of the process's life.
		/// </summary>
		static private bool _freeMemoryWorking = true;

		/// <summary>
		/// Called from the accept loop on every fifth wake-up. An exception is logged and disables
		/// later attempts instead of reaching the listener.
		/// </summary>
		static private void FreeMemory()
		{
			if (!_freeMemoryWorking) return;
			try
			{
				IntPtr pHandle = AppServer.SafeNativeMethods.GetCurrentProcess();
				AppServer.SafeNativeMethods.SetProcessWorkingSetSize(pHandle, -1, -1);
			}
			catch (Exception ex) 
			{
				Logger.LogNet.Exception(ex);
				_freeMemoryWorking = false; 
			}
		}

		#endregion




		/// <summary>
		/// Incremented with Interlocked so concurrent log writers each get a distinct request
		/// number in the log header.
		/// </summary>
		private static long _currentRequestNumber = 0;
		public delegate void AppMessage(string t);

		public static AppMessage AppMessageHandler = null;


		/// <summary>
		/// Signature of the application hook for .cli requests. It gets the requested file, the
		/// form and query fields (nvc) and the header and cookie fields (nvcBrowser). It may fill
		/// wd, return binary data with a mime type, or return another FileInfo to be served
		/// instead; returning null with no binary data sends wd.HtmlText as the page.
		/// </summary>
		public delegate FileInfo ProcessFile(FileInfo fi, out byte[] binarydata, out string binarymimetype,
			System.Collections.Specialized.NameValueCollection nvc,
			System.Collections.Specialized.NameValueCollection nvcBrowser, ref AppServer.WebData wd);

		/// <summary>
		/// Prefix joined with "_" to every cookie name written by Send. HandleRequest only keeps
		/// incoming cookies that carry the same prefix, and removes the prefix from the name.
		/// </summary>
		public static string CookiePath = string.Empty;
		/// <summary>
		/// When null, .cli requests fall through to plain file handling.
		/// </summary>
		public static ProcessFile HandleProcessFile = null;

		public static string HostName = string.Empty;
		/// <summary>
		/// Serialises the rotation and writing of the communication log across concurrent requests.
		/// </summary>
		private static readonly object _lockObject = new object();

		/// <summary>
		/// Set at startup from the presence of a marker file, flipped by ToggleCommunicationLog,
		/// and cleared when writing the log fails.
		/// </summary>
		public static bool LogCommunication;
		private static DirectoryInfo logFolder;

		public static DirectoryInfo LogFolder
		{
			get { return logFolder; }
			protected set { logFolder = value; }
		}

		private static string logFileName;

		public static string LogFileName
		{
			get { return logFileName; }
			protected set { logFileName = value; }
		}

		/// <summary>
		/// Parsed as an int when the listener binds. If that bind fails, it is overwritten with the
		/// port the system assigned.
		/// </summary>
		public static string PortNumber = "17300";
		/// <summary>
		/// Polled by the accept loop before and after each wait and by AcceptCallback. The loop
		/// only notices it after the current accept wakes it.
		/// </summary>
		public static bool ShutDownServer = false;
		/// <summary>
		/// Maps a file's full path to its bytes. An entry is added on the first request for a file
		/// and is never replaced or removed in this class.
		/// </summary>
		private static readonly Hashtable HtFileCache = new Hashtable();

		public static string WorkingDir = @"C:\Web";


		public static event EventHandler ServerShutdown;
		public static event EventHandler ServerReady;

		/// <summary>
		/// Logging survives restarts because it is switched on only by the existence of
		/// EnableCommunicationLog.txt in the log folder.
		/// </summary>
		static AppServer()
		{
			LogFolder = Logger.LogNet.GetLogFolder;

			LogFileName = Path.Combine(LogFolder.FullName, "CommunicationLog.txt");
			string logPath = Path.Combine(LogFolder.FullName, "EnableCommunicationLog.txt");
			LogCommunication = File.Exists(logPath);
		}


		/// <summary>
		/// Toggles the state of logging of client-server communication
		/// </summary>
		public static bool ToggleCommunicationLog()
		{
			// The marker file mirrors the flag so the static constructor restores the same state
			// on the next start; its text is never read back.
			LogCommunication = !LogCommunication;
			FileInfo fi = new FileInfo(Path.Combine(LogFolder.FullName, "EnableCommunicationLog.txt"));
			if (LogCommunication)
			{
				if (!fi.Exists) File.WriteAllText(fi.FullName, Convert.ToString(DateTime.Now));
			}
			else
			{
				if (fi.Exists) fi.Delete();
			}
			return LogCommunication;
		}
		

		/// <summary>
		/// Starts up the webserver and reports back the thread. 
		/// </summary>
		/// <returns>Thread object</returns>
		public static Thread StartListening()
		{
			Logger.LogNet.Info("StartListening");

			// The culture is set on the thread so that formatting done on the listener thread uses
			// the application's default culture.
			Thread th = new Thread(ThreadStartListening)
			{
				CurrentCulture = SetDefaultCulture.DefaultCulture,
				Name = "WebServerListener"
			};
			th.Start();

			return th;
		}

		static private void ThreadStartListening()
		{
			Logger.LogNet.Info("ThreadStartListening");

			bool createdNew;
			//This security allows any user for starting a server.
			SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
			// The access rule grants the Everyone (world) SID full control, so processes under any
			// account can open the named semaphore.
			SemaphoreSecurity semaphoreSecurityForAnyUser = new SemaphoreSecurity();
			semaphoreSecurityForAnyUser.AddAccessRule(new SemaphoreAccessRule(sid,
				SemaphoreRights.FullControl, AccessControlType.Allow));
			// The semaphore is opened here and held for the listener's lifetime, then closed in
			// the finally block. This method neither waits on it nor reads createdNew.
			using (Semaphore oneInstance = new Semaphore(1, 1, @"Global\MixLogicAppServerRunning", out createdNew, semaphoreSecurityForAnyUser))
			{
				try
				{
					// IPAddress.Any listens on every IPv4 interface of the machine.
					IPAddress localAddress = IPAddress.Any;
					IPEndPoint localEndPoint = new IPEndPoint(localAddress, Convert.ToInt32(PortNumber));

					HostName = Dns.GetHostName();

					// Create a TCP/IP socket.
					using (Socket listener = new Socket(AddressFamily.InterNetwork,
						SocketType.Stream, ProtocolType.Tcp))
					{

						try
						{
							// Bind the socket to the local endpoint and listen for incoming connections.
							try
							{
								listener.Bind(localEndPoint);
							}
							catch
							{
								// Port 0 lets the system choose a free port. PortNumber is then
								// updated so other code can learn the port actually in use.
								localEndPoint = new IPEndPoint(localAddress, 0);
								listener.Bind(localEndPoint);
								PortNumber = ((IPEndPoint)listener.LocalEndPoint).Port.ToString();
							}
							listener.Listen(10000);

							// Raised only after Bind and Listen succeed, so subscribers read the
							// final PortNumber.
							if (ServerReady != null) ServerReady(null, new EventArgs());
							Logger.LogNet.Info("Server Listening");
							// Counts wake-ups of the loop down from 5. For example, it goes 5, 4,
							// 3, 2, 1, then reaches 0 on the fifth wake-up, which calls FreeMemory
							// and resets it to 5.
							int i = 5;
							while (true)
							{
								// Set the event to nonsignaled state.
								using (ManualResetEvent manualResetEvent = new ManualResetEvent(false))
								{
									// A fresh event is used per iteration and AcceptCallback sets
									// it as soon as its accept completes. This keeps only one
									// BeginAccept outstanding, and the loop blocks in WaitOne
									// until that accept finishes.
									manualResetEvent.Reset();
									if (ShutDownServer)
									{
										break;
									}
									listener.BeginAccept(new AsyncCallback(AcceptCallback),
										new AcceptObject(listener, manualResetEvent));
									// Wait until a connection is made before continuing.
									manualResetEvent.WaitOne();
									i--;
									if (i <= 0)
									{
										FreeMemory();
										i = 5;
									}
									// Leaves the loop through the general catch, which logs the
									// exception, and the finally, which raises ServerShutdown.
									if (ShutDownServer) throw new Exception("Server shutdown");
								}
							}
						}
						catch (ThreadAbortException)
						{
							// ResetAbort cancels the automatic rethrow of the abort, so the
							// finally blocks run and the thread ends normally.
							Thread.ResetAbort();

							Logger.LogNet.Warn("Thread Abort Exception - WebServer.AppServer");
							//Handle thread abort request and get out of dodge
							ShutDownServer = true;
						}
						catch (Exception ex)
						{
							Logger.LogNet.Exception(ex);
						}
						finally
						{
							Logger.LogNet.Info("Server Shutting Down");

							if (ServerShutdown != null) ServerShutdown(null, new EventArgs());
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
				}
				finally
				{
					oneInstance.Close();
				}
			}
		} // StartListening ()



		/// <summary>
		/// Carries the listener and the loop's event into AcceptCallback through the IAsyncResult
		/// state.
		/// </summary>
		private class AcceptObject
		{
			public readonly ManualResetEvent Mre;
			public readonly Socket Listener;

			public AcceptObject(Socket listener, ManualResetEvent mre)
			{
				Listener = listener;
				Mre = mre;
			}
		}
		
		/// <summary>
		/// Runs on a pool thread when BeginAccept completes. It sets the event first, so the
		/// listener can post the next accept while this connection is still being set up. During
		/// shutdown it returns before EndAccept. Otherwise each connection gets its own StateObject
		/// and enters the receive chain in ReadCallback.
		/// </summary>
		public static void AcceptCallback(IAsyncResult ar)
		{
			try
			{
				AcceptObject so = (AcceptObject)ar.AsyncState;
				// Signal the main thread to continue (also on shutdown, so that it sees ShutDownServer).
				so.Mre.Set();
				if (ShutDownServer) return;

				// Pool threads may carry any culture, so it is reset before request handling.
				Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
				Socket listener = so.Listener;
				Socket skt = listener.EndAccept(ar);

				StateObject state = new StateObject { WorkSocket = skt };

				try
				{
					skt.BeginReceive(state.Buffer, 0, StateObject.BufferSize, SocketFlags.None, new AsyncCallback(ReadCallback), state);
				}
				catch (Exception ex1)
				{
					Logger.LogNet.Exception(ex1);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}

		} // AcceptCallback ()



		/// <summary>
		/// Builds up the request text in state.Data over repeated receives. It keeps receiving
		/// while bytes are already waiting on the socket, or while a Content-Length header promises
		/// more body than has arrived. Once the request is complete, it makes sure a header
		/// terminator exists, splits off the body and calls HandleRequest. Any exception sends a
		/// minimal HTML error page on the same socket.
		/// </summary>
		public static void ReadCallback(IAsyncResult ar)
		{
			string content = string.Empty;

			StateObject state = (StateObject)ar.AsyncState;
			Socket skt = state.WorkSocket;

			try
			{
				int bytesRead = skt.EndReceive(ar);

				if (bytesRead == -1) bytesRead = 0;

				if (bytesRead > 0)
				{
					// ASCII decoding maps every byte above 127 to '?', so only ASCII text reaches
					// the parsers intact.
					state.Data.Append(Encoding.ASCII.GetString(state.Buffer, 0, bytesRead));
					// Headers are scanned only when nothing more is buffered right now. The first
					// line named content-length, in any case, decides.
					if (skt.Available == 0)
					{
						//Check length of postdata
						string received = state.Data.ToString();
						string[] lines = received.Replace("\r", string.Empty).Split('\n');
						for (int i2 = 0; i2 < lines.Length; i2++)
						{
							string[] vks = lines[i2].Split(':');
							if (vks[0].ToLower() != "content-length") 
								continue;

							int i3;
							// TryParse accepts the space after the colon because the default
							// integer style allows leading and trailing white space.
							if (Int32.TryParse(vks[1], out i3))
							{
								int headerEnd = received.IndexOf("\r\n\r\n");
								// For example, with the terminator at index 100 and 130 characters
								// received, bodyLength is 130 - 100 - 4 = 26. With Content-Length
								// 40, another receive is posted and the method returns until the
								// remaining 14 bytes arrive.
								int bodyLength = headerEnd < 0 ? 0 : received.Length - headerEnd - 4;
								if (bodyLength < i3)
								{
									skt.BeginReceive(state.Buffer, 0, StateObject.BufferSize, SocketFlags.None, ReadCallback, state);
									return;
								}
							}
							break;
						}
					}

					if (skt.Available > 0)
					{
						skt.BeginReceive(state.Buffer, 0, StateObject.BufferSize, SocketFlags.None, ReadCallback, state);
						return;
					}
				}
				if (bytesRead < 0) return;

				content = state.Data.ToString();

				// If the text does not end in CRLF and more data is already waiting, another
				// receive is posted before parsing.
				if (content.LastIndexOf("\r\n") != content.Length - 2 && skt.Available > 0)
				{
					skt.BeginReceive(state.Buffer, 0, StateObject.BufferSize, SocketFlags.None, ReadCallback, state);
					return;
				}

				// Guarantees a blank-line terminator so that a zero-byte read or a truncated
				// request still parses. For example, "GET / HTTP/1.1\r\n" needs one more pair, and
				// an empty string needs two.
				while (content.IndexOf("\r\n\r\n") < 0)
					content += "\r\n";

				string postdata = string.Empty;

				// postdata stays empty unless at least two characters follow the blank line.
				if (content.Length > (content.IndexOf("\r\n\r\n") + 5))
					postdata = content.Substring(content.IndexOf("\r\n\r\n") + 4);

				HandleRequest(skt, content, postdata);
			}
			catch (Exception ex)
			{
				try
				{
					// The exception message and stack trace are placed inside HTML comments, so
					// they do not show in the rendered page but remain in its source.
					string html = "<html><body><h1>Execution Error</h1>" +
						"<br />" +
						@"<a href=""javascript:history.go(-1);"">Go Back</a>" +
						"<!--\r\n" + ex.Message + "-->\r\n" +
						"<!--\r\n" + ex.StackTrace + "\r\n-->\r\n" +
						"<!--\r\n</body></html>";


					// Each char is cut to its low byte, and the bytes go out as they are through
					// SendData, which closes the socket afterwards.
					var bytes = new byte[html.Length];
					for (int i = 0; i < html.Length; i++) bytes[i] = (byte)html[i];
					SendData(skt, bytes);
				}
				catch (Exception ex1)
				{
					Logger.LogNet.Exception(ex1);
				}
				Logger.LogNet.Exception(ex);
			}
		} // ReadCallback ()


		/// <summary>
		/// Tracks the progress of a chunked send. TheData holds the whole response (header plus
		/// body), BytesSent is the offset of the next chunk, and SendSize caps each send at
		/// DataChunk bytes. For example, 2,500,000 bytes go out as 1,048,576 + 1,048,576 + 402,848.
		/// </summary>
		private class DataSent
		{
			public Socket Handler = null;

			public const int DataChunk = 1048576; // 1MB

			public int BytesSent = 0;


			public int Offset { get { return BytesSent; } }

			public int SendSize
			{
				get
				{
					int chunkSize = TheData.Length - BytesSent;

					if (chunkSize > DataChunk) chunkSize = DataChunk;

					return chunkSize;
				}


			}

			public byte[] TheData = new byte[0];
		}

		/// <summary>
		/// Builds either a 302 redirect with caching disabled and no Content-Length, or a 200
		/// response with an explicit length. Both add one Set-Cookie line per entry in wd.Cookies.
		/// The ASCII header and the UTF-8 body are joined into one buffer and passed to the chunked
		/// send.
		/// </summary>
		private static void Send(Socket handler, 
			String redirectpage, 
			AppServer.WebData wd,
			string datatype)
		{
			// Convert the string data to byte data using UTF8 encoding

			byte[] byteData = System.Text.Encoding.UTF8.GetBytes(wd.HtmlText);


			// Create the header
			StringBuilder s = new StringBuilder();

			if(!string.IsNullOrEmpty(redirectpage))
			{
				// Redirect, move to requested page

				s.Append("HTTP/1.1 302 OK\r\n");
				// The whole target, including any query string, is lowercased.
				s.Append("LOCATION: " + redirectpage.ToLower () + "\r\n");
				s.Append("CACHE-CONTROL: no-cache\r\n");
				s.Append("Expires: -1\r\n");
				if (wd.Cookies != null)
				{
					// With CookiePath "app" and key "sid", this writes "SET-COOKIE:
					// app_sid=value;", and HandleRequest strips the "app_" prefix again on the
					// next request.
					foreach (string key in wd.Cookies.AllKeys)
						s.Append("SET-COOKIE: " + CookiePath + "_" + key + "=" + wd.Cookies[key] + ";\r\n");
				}
				s.Append("CONNECTION: CLOSE\r\n");
				s.Append("\r\n");
			}
			else
			{
				// Normal data 
				s.Append("HTTP/1.1 200 OK\r\n");
				s.Append("CONTENT-TYPE: " + datatype + "\r\n");
				// The length counts UTF-8 bytes, not characters; "é" adds 2.
				s.Append("CONTENT-LENGTH: " + byteData.Length + "\r\n");
				s.Append("CONNECTION: CLOSE\r\n");
				if (wd.Cookies != null)
				{
					foreach (string key in wd.Cookies.AllKeys)
						s.Append("SET-COOKIE: " + CookiePath + "_" + key + "=" + wd.Cookies[key] + ";\r\n");
				}
				s.Append("\r\n");

			}

			// Convert the string data to byte data using ASCII encoding.
			byte[] byteData1 = System.Text.Encoding.ASCII.GetBytes(s.ToString());

			// Append the header
			byte[] newbyteData = new byte[byteData1.Length + byteData.Length];
			byteData1.CopyTo(newbyteData, 0);
			byteData.CopyTo(newbyteData, byteData1.Length);

			byteData = newbyteData;

			var ds = new DataSent { Handler = handler, BytesSent = 0, TheData = byteData };

			// Begin sending the data to the remote device.
			try
			{
				handler.BeginSend(byteData, ds.Offset, ds.SendSize, SocketFlags.None,
					new AsyncCallback(SendCallback), ds);
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}


		/// <summary>
		/// Omits Content-Type when mimetype is empty. The header and body are copied into one
		/// buffer so a single chunked send carries both.
		/// </summary>
		private static void SendBinary(Socket handler, byte[] binarydata, string mimetype)
		{

			// Create the header
			StringBuilder s = new StringBuilder();
			s.Append("HTTP/1.1 200 OK\r\n");
			if (mimetype != string.Empty)
				s.Append("CONTENT-TYPE: " + mimetype + "\r\n");
			s.Append("CONTENT-LENGTH: " + binarydata.Length + "\r\n");
			s.Append("CONNECTION: CLOSE\r\n");
			s.Append("\r\n");

			// Convert the string data to byte data using ASCII encoding.
			byte[] byteData0 = System.Text.Encoding.ASCII.GetBytes(s.ToString());

			// Append the header
			byte[] byteData = new byte[byteData0.Length + binarydata.Length];

			int k = 0;
			foreach (byte b in byteData0) byteData[k++] = b;
			foreach (byte b in binarydata) byteData[k++] = b;

			SendData(handler, byteData);
		}


		/// <summary>
		/// Serves a file from the cache, loading it on the first request while holding the cache
		/// lock, so concurrent first requests read the disk only once. Extensions map to a fixed
		/// set of content types. Unknown types and .msi are sent with an attachment disposition
		/// naming the file.
		/// </summary>
		private static void SendFile(Socket handler, FileInfo fi)
		{
			byte[] data;

			lock (HtFileCache)
			{
				if (!HtFileCache.ContainsKey(fi.FullName))
				{
					var fs = fi.OpenRead();
					data = new byte[fs.Length];
					fs.Read(data, 0, data.Length);
					fs.Close();
					HtFileCache.Add(fi.FullName, data);
				}
				else data = (byte[])HtFileCache[fi.FullName];
			}

			string ext = fi.Extension.ToLower();
			string mimetype;
			
			switch (ext.ToLower())
			{
				case ".cli": mimetype = "text/html"; break;
				case ".htm": mimetype = "text/html"; break;
				case ".css": mimetype = "text/css"; break;
				case ".png": mimetype = "image/png"; break;
				case ".jpg": mimetype = "image/jpeg"; break;
				case ".gif": mimetype = "image/gif"; break;
				case ".pdf": mimetype = "application/pdf"; break;
				case ".msi": mimetype = "application/octet-stream"; break;
				default: mimetype = string.Empty; break;
			}

			// Create the header
			StringBuilder s = new StringBuilder();
			s.Append("HTTP/1.1 200 OK\r\n");
			if (mimetype == "image/png") s.Append("Last-Modified: Fri, 28 Dec 2005 23:59:59 GMT\r\n");
			if (mimetype == string.Empty || mimetype == "application/octet-stream") s.Append("CONTENT-DISPOSITION: attachment; filename= " + fi.Name + "\r\n");
			if (mimetype != string.Empty) s.Append("CONTENT-TYPE: " + mimetype + "\r\n");
			s.Append("CONTENT-LENGTH: " + data.Length + "\r\n");
			s.Append("CONNECTION: CLOSE\r\n");
			s.Append("\r\n");

			// Convert the string data to byte data using ASCII encoding.
			byte[] byteData0 = System.Text.Encoding.ASCII.GetBytes(s.ToString());

			// Append the header
			byte[] byteData = new byte[byteData0.Length + data.Length];

			int k = 0;
			foreach (byte b in byteData0) byteData[k++] = b;
			foreach (byte b in data) byteData[k++] = b;

			SendData(handler, byteData);
		}


		/// <summary>
		/// Starts the send chain with the first chunk; SendCallback posts the rest and closes the
		/// socket.
		/// </summary>
		private static void SendData(Socket handler, byte[] data)
		{
			var ds = new DataSent { Handler = handler, TheData = data, BytesSent = 0 };

			// Begin sending the data to the remote device.
			try
			{
				handler.BeginSend(data, ds.Offset, ds.SendSize, SocketFlags.None,
					new AsyncCallback(SendCallback), ds);
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

		/// <summary>
		/// Advances the offset by a full DataChunk each time, then either posts the next chunk or
		/// ends the connection. For 2,500,000 bytes the callbacks see offsets 1,048,576, 2,097,152,
		/// and then 3,145,728, which is past the end, so the socket is shut down in both directions
		/// and closed.
		/// </summary>
		private static void SendCallback(IAsyncResult ar)
		{
			try
			{

				// Retrieve the socket from the state object.
				DataSent ds = (DataSent)ar.AsyncState;
				Socket handler = ds.Handler;

				ds.BytesSent += DataSent.DataChunk;

				if (ds.BytesSent >= ds.TheData.Length)
				{
					// Complete sending the data to the remote device.
					int bytesSent = handler.EndSend(ar);

					// Without sleep, there seems to be lack of stability (under heavy use) in sending data to the client
					Thread.Sleep(1);

					handler.Shutdown(SocketShutdown.Both);
					handler.Close();
				}
				else
				{
					handler.BeginSend(ds.TheData, ds.Offset, ds.SendSize, SocketFlags.None, SendCallback, ds);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

		/// <summary>
		/// Fallback reply when no other route applies. It shows the server's current time and each
		/// key=value pair of the body, HTML-encoded so posted text is shown as text rather than
		/// parsed as markup.
		/// </summary>
		private static void SendTime(Socket skt, string postdata)
		{
			var html = new StringBuilder();
			html.Append("<HTML><BODY>" + DateTime.Now.ToLongTimeString() + "<BR>");

			string[] items = postdata.Split('&');
			foreach (string item in items)
			{
				string[] kv = item.Split('=');
				if (kv.Length == 2)
				{
					html.Append(HttpUtility.HtmlEncode(kv[0]) + " = " + HttpUtility.HtmlEncode(kv[1]));
					html.Append("<BR>");
				}
			}

			html.Append("</BODY></HTML>");
			var wd = new WebData { HtmlText = html.ToString() };
			Send(skt, null, wd, "text/html");
		}

		private static void SendNeedIe(Socket skt)
		{
			var html = new StringBuilder();
			html.Append(@"<HTML><BODY><H3>Microsoft&reg; Internet Explorer 9.0 is required to use this site.</BODY></HTML>");
			var wd = new WebData { HtmlText = html.ToString() };
			Send(skt, null, wd, "text/html");
		}


		// Decode the urlencoded variables
		static private string DecodeUri(string t)
		{
			return HttpUtility.UrlDecode(t);
		}

		// Checks that the requested file lies within the working folder
		private static bool IsInsideWorkingDir(FileInfo fi)
		{
			string baseDir = Path.GetFullPath(WorkingDir.TrimEnd('\\', '/') + Path.DirectorySeparatorChar);
			return fi.FullName.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Parses the request text into two tables. htContent holds header fields, prefixed cookies
		/// and a derived call-page. htPostData holds body fields followed by query-string fields.
		/// The path is then mapped under WorkingDir and routed: .cli goes to HandleProcessFile, an
		/// existing file to SendFile, a missing .pdf to a generated placeholder, and anything else
		/// to SendTime.
		/// </summary>
		private static void HandleRequest(Socket skt, string content, string postdata)
		{
			Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;

			// Line breaks are removed so the body splits cleanly on '&'.
			postdata = postdata.Replace("\n", string.Empty);
			postdata = postdata.Replace("\r", string.Empty);

			//Handle content
			content = content.Replace("\r\n", "\n");
			string[] lines = content.Split('\n');

			var htPostData = new Hashtable();
			var htContent = new Hashtable();

			foreach (string line in lines)
			{
				StringBuilder sb = new StringBuilder(line);
				// Only the first colon becomes the split point, so "Host: example:17300" stays
				// whole. A line without a colon, or whose value contains a tab, does not give
				// exactly two items and is skipped.
				if (line.IndexOf(':') >= 0) sb[line.IndexOf(':')] = '\t';

				string[] items = sb.ToString().Split('\t');
				if (items.Length != 2)
				{
					continue;
				}
				// Handle cookies
				if (items[0].Trim().ToLower() == "cookie")
				{
					// Keeps only cookies with the CookiePath prefix and a non-empty value, with
					// the prefix removed and the name lowercased; the first occurrence of a name
					// wins. With CookiePath "app", "app_SID=42; other=1" stores sid → 42. A value
					// containing '=' is skipped.
					string[] vks = items[1].Trim().Split(';');
					foreach (string vk in vks)
					{
						string[] kv = vk.Split('=');
						if (kv.Length != 2)
						{
							continue;
						}
						if (kv[1] != string.Empty)
						{
							kv[0] = kv[0].Trim();
							if (kv[0].IndexOf(CookiePath + "_") == 0)
							{
								kv[0] = kv[0].Replace(CookiePath + "_", string.Empty);
								if (!htContent.ContainsKey(kv[0].Trim().ToLower().Replace(CookiePath.ToLower() + "_", string.Empty).ToLower()))
									htContent.Add(kv[0].Trim().ToLower().Replace(CookiePath.ToLower() + "_", string.Empty), kv[1]);
							}
						}

					}

				}
				else
				{
					if (!htContent.ContainsKey(items[0].ToLower()))
					{
						string key = items[0].ToLower();
						if (key == "referer")
						{
							string referer = items[1].Trim().Replace("/", "\\");
							int refpos = referer.LastIndexOf('\\');
							if (refpos >= 0)
							{
								referer = referer.Substring(refpos + 1).ToLower();
								htContent.Add("call-page", referer);
							}
						}
						htContent.Add(key, items[1].Trim());
					}
				}
			}

			//Handle postdata
			string[] pds = postdata.Split('&');
			foreach (string s in pds)
			{
				string[] vk = s.Split('=');

				if (vk.Length != 2)
				{
					continue;
				}

				// Body values are URL-decoded, then numeric references such as "&#233;" are
				// replaced by the character they encode. A reference whose digits do not parse, or
				// that lacks its closing ';', throws and ends in ReadCallback's error page.
				string htmltext = DecodeUri(vk[1]);
				int idx = htmltext.IndexOf("&#");
				while (idx >= 0)
				{
					int pos = idx + 2;
					string numstr = String.Empty;
					while (htmltext[pos] != ';')
					{
						numstr += htmltext[pos];
						pos++;
					}
					char c = Convert.ToChar(Convert.ToInt32(numstr));
					htmltext = htmltext.Replace("&#" + numstr + ";", c.ToString());
					idx = htmltext.IndexOf("&#");
				}

				// The first value for a lowercased name wins. Body keys are not URL-decoded,
				// unlike query-string keys below.
				if (!htPostData.ContainsKey(vk[0].ToLower()))
					htPostData.Add(vk[0].ToLower(), htmltext);

			}

			//Handle request

			if (lines.Length != 0)
			{
				string request = lines[0];
				string[] reqs = request.Split(' ');

				if (reqs.Length == 3)
				{
					// Query fields are added after body fields, so a name present in both keeps
					// the body value.
					string[] kv = reqs[1].Split('?');
					if (kv.Length == 2)
					{
						pds = kv[1].Split('&');
						foreach (string s in pds)
						{
							string[] vk = s.Split('=');

							if (vk.Length == 2)
							{
								vk[0] = DecodeUri(vk[0]);
								vk[1] = DecodeUri(vk[1]);
								if (!htPostData.ContainsKey(vk[0].ToLower()))
									htPostData.Add(vk[0].ToLower(), vk[1]);
							}
						}
					}
				}
			}



			if (lines.Length == 0) return;
			string request0 = lines[0];
			string[] reqs0 = request0.Split(' ');
			if (reqs0.Length == 3)
			{

				string[] kv = reqs0[1].Split('?');
				// Only %2B and %20 are decoded in the path. For example, "/docs/My%20File.pdf"
				// maps to WorkingDir + "\docs\My File.pdf" on Windows.
				kv[0] = kv[0].Replace('/', Path.DirectorySeparatorChar);
				kv[0] = kv[0].Replace("%2B", "+");
				kv[0] = kv[0].Replace("%20", " ");

				// The path already starts with a separator, so WorkingDir is joined to it
				// directly.
				FileInfo fi = new FileInfo(WorkingDir + kv[0]);
				if (!IsInsideWorkingDir(fi))
				{
					// A path outside WorkingDir gets the time page instead of any file.
					SendTime(skt, postdata); //when Nothing Worked
					return;
				}
				if (fi.Extension.ToLower() == ".cli")
				{
					//Get Request Parameters
					if (HandleProcessFile != null)
					{
						// Marks when the request was received; the log header shows it.
						DateTime start = DateTime.Now;

						var nvc = new System.Collections.Specialized.NameValueCollection();
						var nvcBrowser = new System.Collections.Specialized.NameValueCollection();
						foreach (string key in htPostData.Keys)
							nvc.Add(key.ToLower(), htPostData[key].ToString());
						foreach (string key in htContent.Keys)
							nvcBrowser.Add(key.ToLower(), htContent[key].ToString());


						var wd = new AppServer.WebData();

						byte[] binarydata;
						string binarymimetype;

						// The hook's results are checked in order: binary data is sent first;
						// otherwise a returned file falls through to the file handling below;
						// otherwise wd is sent as the page.
						FileInfo newfi = HandleProcessFile(fi, out binarydata, out binarymimetype, nvc, nvcBrowser, ref wd);
						if (binarydata != null)
						{
							SendBinary(skt, binarydata, binarymimetype);
							return;
						}
						if (newfi != null) fi = newfi;
						else
						{
							if (LogCommunication) LogItCommunication(fi, nvc, htContent, start, wd);

							// A redirect is triggered by an HTTP-REDIRECT entry in nvc. The
							// default NameValueCollection compares keys without case, so the
							// lowercased key from a request also matches.
							if (nvc["HTTP-REDIRECT"] != null) Send(skt, nvc["HTTP-REDIRECT"], wd, string.Empty);
							else Send(skt, null, wd, "text/html; charset=UTF-8");
							return;
						}
					}
				}

				// A missing .pdf gets a generated 320 by 320 page reading "Not Available" instead
				// of the time page.
				if (fi.Exists) SendFile(skt, fi);
				else if (String.Compare(fi.Extension, ".pdf", true) == 0) // return not available PDF if regular PDF is requested
				{
					using (var ms4 = new MemoryStream())
					{
						using (var pdf = new PDFHeader())
						{
							using (var page4 = new PDFPage(pdf, 320, 320, string.Empty, false))
							{
								page4.AddText(12, 1, 50, 300, "Not Available");
								pdf.Document.Save(ms4);
							}
							SendBinary(skt, ms4.GetBuffer(), "application/pdf");
						}
					}
				}
				else SendTime(skt, postdata); //when Nothing Worked			
			}
			else
			{
				SendTime(skt, postdata); //when Nothing Worked
			}
		}


		/// <summary>
		/// Skips pages whose names contain checkmessage or logcommunication. Under _lockObject it
		/// first moves CommunicationLog.txt to .old.txt once the file exceeds 2048000 bytes. It
		/// then appends a one-line header with a running request number and writes the full request
		/// and response to CommunicationLog\&lt;page&gt;.txt, replacing the earlier record for that
		/// page. Values of fields whose names contain "password" are masked.
		/// </summary>
		private static void LogItCommunication(FileInfo fi,
			System.Collections.Specialized.NameValueCollection postData,
			Hashtable content, DateTime start, WebData responseData)
		{
			string page = fi.Name.ToLower();

			if (page.Contains("checkmessage") || page.Contains("logcommunication")) return;

			try
			{
				lock (_lockObject)
				{
					var prevLog = new FileInfo(LogFileName);

					try
					{
						// When the log file does not exist yet, reading Length throws; the inner
						// catch only logs that, and writing continues.
						if (prevLog.Length > 2048000)
						{
							string fileName = LogFileName.Replace(".txt", ".old.txt");
							var old = new FileInfo(fileName);
							if (old.Exists)
							{
								old.Delete();
							}
							prevLog.MoveTo(fileName);
						}
					}
					catch (Exception ex1)
					{
						Logger.LogNet.Exception(ex1);
					}

					string json = fi.Name.Replace(".cli", string.Empty);
					string header = String.Format("{0} > Request {1} - {2}\r\n", start.ToString("yyyy-MM-dd HH:mm:ss.fff"), Interlocked.Increment(ref _currentRequestNumber), json);
					File.AppendAllText(LogFileName, header);

					var log = new StringBuilder();
					log.AppendLine(header);
					log.AppendLine("--- PostData ---");
					foreach (string key in postData.Keys) log.AppendLine(key + ": " + (key != null && key.ToLower().Contains("password") ? "********" : postData[key]));
					log.AppendLine();
					log.AppendLine("--- Content ---");
					foreach (string key in content.Keys) log.AppendLine(key + ": " + content[key]);
					log.AppendLine("---------------");
					log.AppendLine();
					log.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " < Response");
					log.AppendLine("--- Data ---");
					log.AppendLine(responseData.HtmlText);
					log.AppendLine("------------");
					
					string fullPath = Path.Combine(LogFolder.FullName, "CommunicationLog", json + ".txt");
					try
					{
						File.WriteAllText(fullPath, log.ToString());
					}
					catch (DirectoryNotFoundException)
					{
						// On the first write the subfolder is missing, so it is created and the
						// write is retried once.
						DirectoryInfo[] dirs = LogFolder.GetDirectories("CommunicationLog");
						if (dirs.Length == 0) LogFolder.CreateSubdirectory("CommunicationLog");
						File.WriteAllText(fullPath, log.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				// A sharing violation only skips this entry. Any other failure turns communication
				// logging off for this process, but the marker file stays, so logging is on again
				// after a restart.
				var ioex = ex as IOException;
				if (ioex != null && ex.Message.Contains("being used by another process")) return;
				LogCommunication = false;
			}
		}

		/// <summary>
		/// Filled by the hook. HtmlText becomes the response body, and a null Cookies adds no
		/// Set-Cookie lines.
		/// </summary>
		public class WebData
		{
			public string HtmlText = string.Empty;
			public System.Collections.Specialized.NameValueCollection Cookies = null;
		}

	} // AppServer

	/// <summary>
	/// Per-connection receive state. The 16 KB Buffer is reused for every receive, and Data
	/// accumulates the decoded text across them.
	/// </summary>
	public class StateObject
	{
		public Socket WorkSocket = null;
		public const int BufferSize = 16 * 1024;
		public byte[] Buffer = new byte[BufferSize];
		public StringBuilder Data = new StringBuilder();
	} // StateObject
}

namespace UniversalObject
{
	/// <summary>
	/// Serializable record with four string fields kept in a nested Property object. Both indexers
	/// map positions 0 to 3, or names compared without case, to those fields and pass every other
	/// index or name to SysObject.
	/// </summary>
	[Serializable]
	public class Account : SysObject
	{
		override public object EmptyList { get { return ObjectMap.ActiveMap.ListAccount; } }

		[Serializable]
		private class Property
		{
			public string Name = string.Empty;
			public string Login = string.Empty;
			public string Password = string.Empty;
			public string TimeZone = string.Empty;
		}

		private Property property = new Property();

		protected Account() { }

		public static Account CreateAccount()
		{
			return new Account();
		}

		/// <summary>
		/// Numeric indexes past the own fields are shifted down by four; index 5 reads base[1].
		/// </summary>
		override public object this[int index]
		{
			get
			{
				switch (index)
				{
				case 0: return this.Name;
				case 1: return this.Login;
				case 2: return this.Password;

				case 3: return this.TimeZone;

				default: return base[index - 4];
				}
			}
			set
			{
				switch (index)
				{
				case 0: this.Name = Conversion.Convert.ToString(value); break;
				case 1: this.Login = Conversion.Convert.ToString(value); break;
				case 2: this.Password = Conversion.Convert.ToString(value); break;

				case 3: this.TimeZone = Conversion.Convert.ToString(value); break;

				default: base[index - 4] = value; break;
				}
			}
		}
		override public object this[string name]
		{
			get
			{
				switch (name.ToLower())
				{
				case "name": return this.Name;
				case "login": return this.Login;
				case "password": return this.Password;

				case "timezone": return this.TimeZone;

				default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
				case "name": this.Name = Conversion.Convert.ToString(value); break;
				case "login": this.Login = Conversion.Convert.ToString(value); break;
				case "password": this.Password = Conversion.Convert.ToString(value); break;

				case "timezone": this.TimeZone = Conversion.Convert.ToString(value); break;

				default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// The four own fields come first, followed by the base's fields.
		/// </summary>
		override public int Count { get { return 4 + base.Count; } }

		virtual public string Name { get { return property.Name; } set { property.Name = value; } }
		virtual public string Login { get { return property.Login; } set { property.Login = value; } }
		virtual public string Password { get { return property.Password; } set { property.Password = value; } }

		virtual public string TimeZone { get { return property.TimeZone; } set { property.TimeZone = value; } }

		/// <summary>
		/// Returns names in the same order as the numeric indexer, shifted the same way.
		/// </summary>
		override public string GetName(int index)
		{
			switch (index)
			{
			case 0: return "Name";
			case 1: return "Login";
			case 2: return "Password";

			case 3: return "TimeZone";

			default: return base.GetName(index - 4);
			}
		}

		/// <summary>
		/// Takes "name=value" strings and assigns each through the name indexer onto the object
		/// obtained from ObjectMap.ActiveMap.Account, then returns that object. An entry without
		/// exactly one '=' is ignored, so {"login=abc", "x"} sets only Login.
		/// </summary>
		public static implicit operator Account(string[] s)
		{
			Account a = ObjectMap.ActiveMap.Account;
			foreach (string vk in s)
			{
				string[] kv = vk.Split('=');
				if (kv.Length == 2)
				{
					a[kv[0]] = kv[1];
				}
			}
			return a;
		}

		override public bool Cache { get { return false; } }

	}
}

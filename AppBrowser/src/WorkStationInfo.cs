/*
 * Lets browser-page script reach the desktop through WorkStationInfo's public methods. They open
 * file, folder and print dialogs, run programs, read and write files, drive a scale and an
 * instrument, and either return plain strings or call a page script function by name through
 * frmBrowser.ExecuteScript. Shared state lives in a few places: static tables map GUID handles to
 * open StreamReaders and hold name/value pairs mirrored to a pd.bin file, the static ScaleForm
 * holds the scale connection, _instrument spans AMReceive and AMTransfer, and _popup holds the
 * current popup window. Call order matters: OpenFile comes before the read methods, ScaleInit
 * before the scale readers return data, AMReceive before AMTransfer, and StartWeighing before
 * StopWeighing. Nested helpers build popup browser windows, run child processes on a worker
 * thread, write files and print pages described in a delimited text format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AMI;
using SelreVex.IPC;
using ValtaDex;
using MixLogicSettings;
using ScaleTest;
using Timer = System.Threading.Timer;

namespace AppBrowser
{
	/// <summary>
	/// Registered for COM with a fixed GUID and ProgId; with ClassInterfaceType.None no class
	/// interface is generated for it.
	/// </summary>
	[Guid("FF18488F-A656-4254-B105-A51DA38EDBD8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("MIXLOGIC.WorkStationInfo")]
	[ComVisible(true)]
	public class WorkStationInfo
	{
        /// <summary>
        /// Static, so the one scale connection is shared by every WorkStationInfo instance; null
        /// means no scale is open.
        /// </summary>
        public static Form1 ScaleForm = null;
		/// <summary>
		/// Status text that SetStatus stores and then asks the main window to show; static, so
		/// every instance sees the latest value.
		/// </summary>
		public static string StatusInformation = String.Empty;
		/// <summary>
		/// Persistent name/value pairs keyed by lower-cased name, loaded from and written back to
		/// pd.bin under the user's application data folder.
		/// </summary>
		private static readonly Hashtable HtPersistentData = new Hashtable();
		/// <summary>
		/// Open readers keyed by the GUID string OpenFile returns; an entry stays until a read
		/// reaches the end or CloseFile removes it.
		/// </summary>
		private static readonly Hashtable HtStreamReaders = new Hashtable();

		/// <summary>
		/// Instrument connection created by AMReceive and disposed and cleared by AMTransfer.
		/// </summary>
		private Instrument _instrument = null;
		/// <summary>
		/// Wait window set by AMReceiveWithProgress; AMReceive and AMTransfer hide it through
		/// Invoke when they finish.
		/// </summary>
		public AMSyncWait AMSyncWaitWindow;
		/// <summary>
		/// Loop flag for the UpdateScale thread; clearing it lets the loop end after its current
		/// pass.
		/// </summary>
		public bool KeepWeighing = false;
		public frmBrowser MainWindow;
		public Thread ThWeighThread;
		/// <summary>
		/// Set while ClosePopup is shutting a popup down, so a nested call on the same thread
		/// returns at once.
		/// </summary>
		bool _inPopup = false;
		/// <summary>
		/// The popup most recently opened by one of the Show*Dialog methods, or null.
		/// </summary>
		ADialog _popup = null;

		/// <summary>
		/// True only after ScaleInit succeeds; the firmware and serial number queries check it as
		/// well as ScaleForm.
		/// </summary>
		bool _scaleConnected = false;

		/// <summary>
		/// Connects to the instrument and receives its work list, sending all text the instrument
		/// wrote to the page callback; returns false when the connection text is not exactly
		/// "Connected" followed by CRLF.
		/// </summary>
		public bool AMReceive(string filename, string arguments, string textForStdin, string callbackFunction, out Exception error)
		{
			Logger.LogNet.Info("AMReceive");
			Logger.LogNet.Info("Filename={0}", filename);
			Logger.LogNet.Info("Arguments={0}", arguments);
			Logger.LogNet.Debug("Stdin={0}", textForStdin);
			Logger.LogNet.Debug("Callback={0}", callbackFunction);
			var ret = new StringBuilder();
			using (var tw = new StringWriter(ret))
			{
				try
				{
					// Disposes any connection left from an earlier call before opening a new one.
					if (_instrument != null)
					{
						_instrument.DisposeInstrument();
					}

					_instrument = null;
				    // Arguments are split on single spaces, so "a  b" yields an empty entry
				    // between the two words; the constructor writes its status text into the
				    // shared buffer.
				    _instrument = new Instrument(new List<string>(arguments.Split(' ')), tw, out error);
                    // On a failed connection, the wait window is hidden and the raw status text
                    // goes to the callback before returning false.
                    if (ret.ToString() != "Connected\r\n")
                    {
                        if (AMSyncWaitWindow != null)
                        {
                            try
                            {
                                AMSyncWaitWindow.Invoke(new DelNoParams(AMSyncWaitWindow.Hide));
                            }
                            catch (Exception ex)
                            {
                                Logger.LogNet.Exception(ex);
                            }
                        }
                        frmBrowser.CurrentWindow.ExecuteScript(callbackFunction, ret.ToString());
                        return false;
                    }
					// The work-list output is written to the same buffer, after the connection
					// text.
					_instrument.ReceiveWorkList(tw, out error);
				}
				catch (Exception exception)
				{
					Logger.LogNet.Exception(exception);
					throw;
				}
			}

			// CRLF pairs become LF, so a buffer of "Connected\r\n" plus the output reaches the
			// script as "Connected\n" plus the output.
			frmBrowser.CurrentWindow.ExecuteScript(callbackFunction, ret.ToString().Replace("\r\n", "\n"));
			return true;
		}

	    public void AMReceiveWithProgress(string filename, string arguments, string textForStdin, string callbackFunction, string synchronizationInProgressText)
	    {
			Logger.LogNet.Info("AMReceiveWithProgress");
			Logger.LogNet.Info("Filename={0}", filename);
			Logger.LogNet.Info("Arguments={0}", arguments);
			Logger.LogNet.Debug("Stdin={0}", textForStdin);
			Logger.LogNet.Debug("Callback={0}", callbackFunction);
			// The returned wait window is kept so the later receive and transfer calls can hide
			// it.
			AMSyncWaitWindow = frmBrowser.CurrentWindow.StartSyncReceiveProgress(this, filename, arguments, textForStdin, callbackFunction, synchronizationInProgressText);
        }

		/// <summary>
		/// Sends textForStdin as the work list to the instrument opened by AMReceive, so
		/// _instrument must be set. The connection is disposed on success and failure, the wait
		/// window is hidden, and the output goes to the callback before the sync progress is ended.
		/// </summary>
		public void AMTransfer(string filename, string arguments, string textForStdin, string callbackFunction, out Exception error)
		{
			Logger.LogNet.Info("AMTransfer");
			Logger.LogNet.Info("Filename={0}", filename);
			Logger.LogNet.Info("Arguments={0}", arguments);
			Logger.LogNet.Debug("Stdin={0}", textForStdin);
			Logger.LogNet.Debug("Callback={0}", callbackFunction);
			var ret = new StringBuilder();
			using (var tw = new StringWriter(ret))
			using (var tr = new StringReader(textForStdin))
			{
				try
				{
					// When this succeeds the instrument is disposed and cleared here, so the
					// finally block only has work to do after an exception.
					_instrument.TransferWorkList(tw, tr, out error);
					_instrument.DisposeInstrument();
					_instrument = null;
				}
				catch (Exception exception)
				{
					Logger.LogNet.Exception(exception);
					throw;
				}
				finally
				{
					if (_instrument != null)
					{
						_instrument.DisposeInstrument();
					}

					_instrument = null;
				}
			}

		    // The wait window is cleared only when Invoke succeeds; a failed hide is logged and
		    // the callback still runs.
		    if (AMSyncWaitWindow != null)
		    {
		        try
		        {
                    AMSyncWaitWindow.Invoke(new DelNoParams(AMSyncWaitWindow.Hide));
                    AMSyncWaitWindow = null;
		        }
		        catch (Exception ex)
		        {
                    Logger.LogNet.Exception(ex);
		        }
		    }
			frmBrowser.CurrentWindow.ExecuteScript(callbackFunction, ret.ToString().Replace("\r\n", "\n"));
		    frmBrowser.CurrentWindow.EndSyncProgress();
		}

		public void AMTransferWithProgress(string filename, string arguments, string textForStdin, string callbackFunction
			)
		{
			Logger.LogNet.Info("AMTransferWithProgress");
			Logger.LogNet.Info("Filename={0}", filename);
			Logger.LogNet.Info("Arguments={0}", arguments);
			Logger.LogNet.Debug("Stdin={0}", textForStdin);
			Logger.LogNet.Debug("Callback={0}", callbackFunction);
			frmBrowser.CurrentWindow.StartSyncTransferProgress(this, filename, arguments, textForStdin, callbackFunction);
        }

		public string AbsoluteTare()
		{
			return ScaleForm == null ? string.Empty : ScaleForm.AbsoluteTare();
		}

		public string BrowseForLegacyFile()
		{
			using (var openFile = new OpenFileDialog())
			{
				openFile.RestoreDirectory = true;

				if (openFile.ShowDialog() == DialogResult.OK)
				{
					return openFile.FileName;
				}
			}

			return string.Empty;
		}

        /// <summary>
        /// Any fileType other than "OwnColor" opens the preferences file filter.
        /// </summary>
        public string BrowseForOwnColorExportFile(string fileType)
        {
            using (var openFile = new OpenFileDialog())
            {
                openFile.RestoreDirectory = true;

                if (fileType == "OwnColor")
                {
                    openFile.DefaultExt = ".OwnColor";
                    openFile.Filter = "Own Color Export File (*.OwnColor)|*.OwnColor";
                }
                else
                {
                    openFile.DefaultExt = ".mlp";
                    openFile.Filter = "Mixlogic Preferences File (*.mlp)|*.mlp";
                }

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    return openFile.FileName;
                }
            }

            return string.Empty;
        }

		/// <summary>
		/// Returns the chosen folder, or an empty string when the dialog is cancelled.
		/// </summary>
		public string BrowseForPath(string currentPath)
		{
			// The process current directory is saved here and put back after the dialog, whatever
			// the dialog did to it.
			string curd = Environment.CurrentDirectory;

			using (var openFolder = new FolderBrowserDialog())
			{
				openFolder.SelectedPath = currentPath;
				var result = openFolder.ShowDialog();

				Environment.CurrentDirectory = curd;

				if (result == DialogResult.OK)
				{
					return openFolder.SelectedPath;
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Builds a default file name from samplename with every character that is invalid in a
		/// file name or a path removed, then shows a save dialog filtered by fileType. Returns the
		/// chosen path, or an empty string on cancel.
		/// </summary>
		public string BrowseForSaveFile(string fileType,
			string samplename)
		{
			// Union of invalid file-name and path characters, without repeats; for example "A/B:1"
			// is reduced to "AB1".
			List<char> bad = new List<char>();
			foreach(var c in Path.GetInvalidFileNameChars())
			{
				bad.Add(c);
			}

			foreach (var c in Path.GetInvalidPathChars())
			{
				if(!bad.Contains(c))
				{
					bad.Add(c);
				}
			}

			var sb = new StringBuilder();
			foreach (var c in samplename)
			{
				if (!bad.Contains(c))
				{
					sb.Append(c);
				}
			}

			// A name left empty after filtering is replaced by a new GUID with its hyphens
			// removed, 32 hex characters.
			if (sb.Length == 0)
			{
				sb.Append(Guid.NewGuid().ToString().Replace("-", string.Empty));
			}
			samplename = sb.ToString();

			using (var saveFile = new SaveFileDialog())
			{
				saveFile.RestoreDirectory = true;

				// Only the "measure" and "csv" types use the sample name; the other types use a
				// fixed Export file name.
				if (fileType == "OwnColor")
				{
					saveFile.DefaultExt = ".OwnColor";
					saveFile.FileName = "Export.OwnColor";
					saveFile.AddExtension = true;
					saveFile.Filter = "Own Color Export File (*.OwnColor)|*.OwnColor";
				}
				else if (fileType == "measure")
				{
					saveFile.DefaultExt = ".xml";
					saveFile.FileName = samplename;
					saveFile.AddExtension = true;
					saveFile.Filter = "Measurement File (*.xml)|*.xml";
				}
				else if (fileType == "csv")
				{
					saveFile.DefaultExt = ".csv";
					saveFile.FileName = samplename;
					saveFile.AddExtension = true;
					saveFile.Filter = "Comma Delimited File (*.csv)|*.csv";
				}
				else
				{
					saveFile.DefaultExt = ".mlp";
					saveFile.FileName = "Export.mlp";
					saveFile.AddExtension = true;
					saveFile.Filter = "Mixlogic Preferences File (*.mlp)|*.mlp";
				}

				if (saveFile.ShowDialog() == DialogResult.OK)
				{
					return saveFile.FileName;
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// ReallyClose is set before Close so the main window knows this close is meant to end it.
		/// </summary>
		public void CloseDialog()
		{
			if (MainWindow != null)
			{
				MainWindow.ReallyClose = true;
				MainWindow.Close();
			}
		}

		/// <summary>
		/// An unknown handle is harmless: the indexer gives null and removing a missing key does
		/// nothing.
		/// </summary>
		public string CloseFile(string guid)
		{
			var tr = HtStreamReaders[guid] as StreamReader;
			if (tr != null)
			{
				tr.Close();
			}

			HtStreamReaders.Remove(guid);
			return string.Empty;
		}

		/// <summary>
		/// Closes the current popup, if any, and forgets it.
		/// </summary>
		public void ClosePopup()
		{
			lock (this)
			{
				// A Monitor lock can be re-entered by the thread that holds it, so this flag is
				// what stops a nested call on the same thread from shutting the popup down twice.
				if (_inPopup)
				{
					return;
				}

				_inPopup = true;
				if (_popup != null)
				{
					_popup.Shutdown();
				}

				_popup = null;
				_inPopup = false;
			}
		}

		/// <summary>
		/// Local time in 100-nanosecond ticks since 1 January of year 1, as a decimal string.
		/// </summary>
		public string CurrentDateTimeTicks()
		{
            return DateTime.Now.Ticks.ToString();
		}

		/// <summary>
		/// Formats a date with the user's short date pattern; an impossible date such as month 13
		/// or 30 February makes the DateTime constructor throw.
		/// </summary>
		public string DateString(int month, int day, int year)
		{
			var dt = new DateTime(year, month, day);
			return dt.ToString(frmBrowser.UserLocaleShortDatePattern);
		}

		/// <summary>
		/// Runs a program and passes its output to a page callback. ami.exe runs in-process on the
		/// UI thread; any other program runs on a worker thread through ExecuteProcessClass, so
		/// this call returns before that program finishes.
		/// </summary>
		public void ExecuteProcess(string filename, string arguments, string textForStdin, string callbackFunction)
		{
			Logger.LogNet.Info("ExecuteProcess");
			Logger.LogNet.Info("Filename={0}", filename);
			Logger.LogNet.Info("Arguments={0}", arguments);
			Logger.LogNet.Debug("Stdin={0}", textForStdin);
			Logger.LogNet.Debug("Callback={0}", callbackFunction);
			if (String.Compare(filename, "ami.exe", StringComparison.OrdinalIgnoreCase) == 0)
			{
				Logger.LogNet.Info("** CurrentWindow.InvokeRequired={0}", frmBrowser.CurrentWindow.InvokeRequired);

				// Called from another thread, the call is handed to the UI thread through Invoke
				// with the same arguments and this invocation returns.
				if (frmBrowser.CurrentWindow.InvokeRequired)
				{
                    frmBrowser.CurrentWindow.Invoke(new DelExecuteProcess(ExecuteProcess), filename, arguments, textForStdin, callbackFunction);
					return;
				}
				try
				{
					// The stdin text has its CRLF pairs made into LF and is split into lines,
					// which are passed to RunIt as input lines along with the space-split
					// arguments.
					string result = AMI.Program.RunIt(arguments.Split(' '), textForStdin.Replace("\r\n", "\n").Split('\n'));
					if (!string.IsNullOrEmpty(callbackFunction))
					{
						frmBrowser.CurrentWindow.ExecuteScript(callbackFunction, result);
					}
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
					frmBrowser.CurrentWindow.ExecuteScript(callbackFunction, null);
				}
			}
			else
			{
				// The object starts its own thread in its constructor, so no reference needs to be
				// kept.
				new ExecuteProcessClass(filename, arguments, textForStdin, callbackFunction, frmBrowser.CurrentWindow);
			}
		}

		/// <summary>
		/// Runs a program from the program folder, feeds it textForStdin line by line, and blocks
		/// until its standard output ends. Returns the trimmed output with lines joined by LF.
		/// </summary>
		public string ExecuteProcessAndWait(string filename, string arguments, string textForStdin)
		{
			Logger.LogNet.Info("ExecuteProcessAndWait {0} {1} {2}", filename, arguments, textForStdin);
			try
			{
				// ProgramPath throws for names that resolve outside the program folder;
				// redirection needs UseShellExecute false.
				var p = Process.Start(new ProcessStartInfo(ProgramPath(filename), arguments)
				{
					RedirectStandardError = true, 
					RedirectStandardInput = true,
					RedirectStandardOutput = true,
					CreateNoWindow = true,
					UseShellExecute = false
				});

				if (p == null)
				{
					throw new Exception(String.Format("Failed to execute '{0}' '{1}'", filename, arguments));
				}

				// Standard error is read asynchronously and discarded, so the child cannot stall
				// on a full error pipe while stdout is being read.
				p.BeginErrorReadLine();

				// Splitting on LF and then removing CR accepts both line endings; an empty input
				// still writes one empty line.
				var s = textForStdin.Split('\n');
				foreach (var s1 in s)
				{
					p.StandardInput.WriteLine(s1.Replace("\r", String.Empty));
				}

				// Closing stdin gives the child end-of-input, so a program that reads to the end
				// can finish and close its output.
				p.StandardInput.Close();

				string l;
				var ret = new StringBuilder();
				// read standard output 

				while ((l = p.StandardOutput.ReadLine()) != null)
				{
					ret.Append(l + "\n");
				}

				// Output has ended; a child that has not exited by then is killed.
				if (!p.HasExited)
				{
					p.Kill();
				}

				return ret.ToString().Trim();
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw;
			}
		}

		public void ExecuteScriptOnParentWindow(string functionName, string parameters)
		{
		    ((frmBrowser)MainWindow.Owner).ExecuteScript(functionName, parameters);
		}

		/// <summary>
		/// Does nothing when the top window is not a frmBrowser.
		/// </summary>
		public void ExecuteScriptOnTopLevelWindow(string functionName, string parameters)
		{
			var topWindow = frmBrowser.TopWindow as frmBrowser;
			if (topWindow != null)
			{
				topWindow.ExecuteScript(functionName, parameters);
			}
		}

		/// <summary>
		/// Kills the current process immediately, so no close handlers or finally blocks run.
		/// </summary>
		public void Exit()
		{
			try
			{
				Process.GetCurrentProcess().Kill();
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

		/// <summary>
		/// Port names separated by tabs, for example "COM1\tCOM3"; an empty string when there are
		/// none.
		/// </summary>
		public string GetComPorts()
		{
			var sb = new StringBuilder();
			foreach (string s in SerialPort.GetPortNames())
			{
				if (sb.Length > 0)
				{
					sb.Append("\t");
				}

				sb.Append(s);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Counts non-empty lines from the reader's current position up to the end or to a line
		/// starting with the 0x1A control character (the DOS end-of-file marker). The handle is
		/// closed and removed afterwards, so it cannot be read again; lines "a", "", "b", then the
		/// marker give "2".
		/// </summary>
		public string GetFileLineCount(string guid)
		{
		    int result = 0;

			var tr = HtStreamReaders[guid] as StreamReader;
			string line;
			while (tr != null && ((line = tr.ReadLine()) != null))
			{
				if (line.Length == 0)
				{
					continue;
				}

				if(line[0] == (char)0x1A)
				{
					break;
				}
				result++;
			}

			// An unknown handle gives "0"; the Remove is then a no-op.
			if (tr != null) tr.Close();
			HtStreamReaders.Remove(guid);

			return result.ToString();
		}

		/// <summary>
		/// Returns the stored value for the name, matched case-insensitively, or null when it is
		/// absent.
		/// </summary>
		public string GetPersistentData(string name)
		{
			// The table is cleared and the Count check then always passes, so every read reloads
			// all pairs from the file.
			HtPersistentData.Clear();

			if (HtPersistentData.Count == 0)
			{
				// Restore from file.
				RestorePersistentData();
			}

			if (!HtPersistentData.ContainsKey(name.ToLower()))
			{
				return null;
			}

			return HtPersistentData[name.ToLower()].ToString();
		}

		public string GetPrinters()
		{
			var sb = new StringBuilder();
			foreach (string name in PrinterSettings.InstalledPrinters)
			{
				if (sb.Length > 0)
				{
					sb.Append("\t");
				}

				sb.Append(name);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Invoke waits until the UI thread has run the call.
		/// </summary>
		public void HideWaitCursor()
		{
			if (MainWindow != null)
			{
                MainWindow.Invoke(new DelNoParams(MainWindow.HideWaitCursor));
			}
		}

		public string LocalCurrencySymbol()
		{
			return frmBrowser.LocalCurrencySymbol;
		}

		public void LogoutUser(string userid)
		{
			if (MainWindow != null)
			{
				MainWindow.LogoutUser(userid);
			}
		}

		/// <summary>
		/// Starts the simulator executable from the program folder with a document file and
		/// language switches. When a dictionary folder for the language is found, its simulation
		/// and tutorial subfolders are passed as well; otherwise only the user's language code is
		/// used. Nothing happens when the executable is missing.
		/// </summary>
		public void OpenFAQ(string filename,
			string assimalanguagecode,
			string userassimalanguagecode)
		{
			string note;
			string dir = null;
			string simdir = null;
			string tutdir = null;

			// The folder searched for is the code repeated around an underscore, so "en" looks for
			// "en_en" anywhere below the dictionary folder.
			dir = FindDirectory(Program.ExeDir + "\\Assima\\Assima\\Dictionary",
				string.Format("{0}_{0}", assimalanguagecode));

			if (dir != null)
			{
				simdir = FindDirectory(dir, "Simulation");
				tutdir = FindDirectory(dir, "Tutorial");
			}

			// All three folders are needed for the long form; any missing one drops back to the
			// short form with userassimalanguagecode.
			if (dir != null && simdir != null && tutdir != null)
			{
				note = String.Format(
					"\"{0}\" /simdictspath:\"{1}\" /tutdictspath:\"{2}\" " +
					"/tutlang:{3} " +
					"/simlang:{3} " +
					"/language:{3}",
					Program.ExeDir + "\\Assima\\Assima\\" + filename, simdir, tutdir, assimalanguagecode);
			}
			else
			{
				note = String.Format(
					"\"{0}\" /tutlang:{1}  /simlang:{1}  /language:{1}",
					Program.ExeDir + "\\Assima\\Assima\\" + filename, userassimalanguagecode);
			}

			var f = new FileInfo(Program.ExeDir + "\\AssimaSimulator\\Simulator.exe");

			// Process.Start is used without waiting or checking the result.
			if (f.Exists)
			{
				Process.Start(f.FullName, note);
			}
		}

		/// <summary>
		/// Opens a text file and returns a new GUID string as its handle; the reader stays open in
		/// the static table until a read reaches the end or CloseFile is called.
		/// </summary>
		public string OpenFile(string filename)
		{
			try
			{
				var tr = new StreamReader(filename);
				string guid = Guid.NewGuid().ToString();
				HtStreamReaders.Add(guid, tr);

				return guid;
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw;
			}
		}

		/// <summary>
		/// Prints the page description t on the named printer, or shows a print preview when
		/// preview is "true" in any letter case. MainWindow must be set because its icon is read.
		/// </summary>
		public void PrintLabel(string printername, string t, string preview)
		{
			var ph = new PrintHandler(printername, t, (preview.ToLower() == "true"), MainWindow.Icon);
			ph.DoPrint();
		}

		public void RaiseEvent(string ipcname)
		{
			EventManage.RaiseEvent(ipcname);
		}

		/// <summary>
		/// Reads everything left in the handle's file, ending each line with LF, and then closes
		/// and removes the handle; an unknown handle gives an empty string.
		/// </summary>
		public string ReadAllLines(string guid)
		{
			var sb = new StringBuilder();

			try
			{
				StreamReader tr;
				string l;
				var x = HtStreamReaders[guid];
				if (x == null)
				{
					return string.Empty;
				}

				tr = x as StreamReader;

				while ((l = tr.ReadLine()) != null)
				{
					sb.Append(l + "\n");
				}

				tr.Close();
				HtStreamReaders.Remove(guid);

				return sb.ToString();
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw;
			}
		}

		/// <summary>
		/// Returns the next line, or null at end of file or at a line starting with the 0x1A
		/// marker; in both of those cases the handle is closed and removed. An unknown handle
		/// returns an empty string, which is the same value returned for an empty line.
		/// </summary>
		public string ReadFileLine(string guid)
		{
			var tr = HtStreamReaders[guid] as StreamReader;
			if (tr == null)
			{
				return String.Empty;
			}

			string l = tr.ReadLine();
			if (l == null)
			{
				tr.Close();
				HtStreamReaders.Remove(guid);
				return null;
			}

			if (l.Length > 0 && l[0] == (char)0x1A)
			{
				l = null;
				tr.Close();
				HtStreamReaders.Remove(guid);
				return null;
			}

			return l;
		}

		/// <summary>
		/// Returns 0.0 when there is no scale or its reading does not parse in the current culture.
		/// </summary>
		public double ReadScale()
		{
			double d;
            if (ScaleForm == null || !Double.TryParse(ScaleForm.ReadWeight(), out d))
			{
				return 0.0;
			}

			return d;
		}

		/// <summary>
		/// Stores a value under the lower-cased name and writes the whole table back to pd.bin.
		/// </summary>
		public void SavePersistentData(string name, string value)
		{
			// An empty table is loaded from the file first, so the rewrite below keeps pairs that
			// were saved earlier.
			if (HtPersistentData.Count == 0)
			{
				// Restore from file.
				RestorePersistentData();
			}

			if (HtPersistentData.ContainsKey(name.ToLower()))
			{
				HtPersistentData[name.ToLower()] = value;
			}
			else
			{
				HtPersistentData.Add(name.ToLower(), value);
			}

			ArchivePersistentData();
		}

		public void SaveUserState(string userid, string nextuserid)
		{
			if (MainWindow != null)
			{
				MainWindow.SaveUserState(userid, nextuserid);
			}
		}

		public void ScaleClose()
		{
			if (ScaleForm != null)
			{
				ScaleForm.CloseScale();
				ScaleForm = null;
				_scaleConnected = false;
			}
		}

		public string ScaleFirmwareVersion()
		{
            if (_scaleConnected && ScaleForm != null)
			{
                return ScaleForm.GetFirmwareVersion();
			}

			return string.Empty;
		}

		/// <summary>
		/// Opens the scale once and keeps it in the static ScaleForm. A failed open leaves
		/// ScaleForm null so a later call tries again; when a scale form already exists, port,
		/// brand and model are ignored and true is returned.
		/// </summary>
		public bool ScaleInit(string port, string brand, string model)
		{
			if (ScaleForm == null)
			{
				ScaleForm = new Form1();
			    _scaleConnected = ScaleForm.InitScale(port, brand, model);
				if (!_scaleConnected)
				{
					ScaleForm = null;
				}
		    }
			else
			{
				_scaleConnected = true;
			}
			return _scaleConnected;
		}

		public string ScaleSerialNumber()
		{
            if (_scaleConnected && ScaleForm != null)
			{
                return ScaleForm.GetSerialNumber();
			}

			return String.Empty;
		}

		public void SetStatus(string k)
		{
			StatusInformation = k;
			if (MainWindow != null)
			{
				MainWindow.SetStatus();
			}
		}

		/// <summary>
		/// value must parse as a number or Double.Parse throws; it is passed on rounded to one
		/// decimal in the current culture, so "12.36" becomes "12.4".
		/// </summary>
		public string SetTargetWeight(string value, string ingredient)
		{
			return ScaleForm == null ? string.Empty : ScaleForm.SetTargetWeight(Double.Parse(value).ToString("F1"), ingredient);
		}

		/// <summary>
		/// Opens a popup browser window after closing any earlier one. A negative width or height
		/// is made positive and marks the window as sized to content, which also makes it
		/// non-modal: (-400, 300) gives a 400 by 300 non-modal window.
		/// </summary>
		public void ShowADialog(string name, int width, int height, string url)
		{
			bool sizeToContent = false;
			if (width < 0)
			{
				width = -width;
				sizeToContent = true;
			}

			if (height < 0)
			{
				height = -height;
				sizeToContent = true;
			}

			// The ADialog constructor shows the window; for a modal dialog it returns only after
			// the window is closed, so _popup then refers to a closed dialog.
			ClosePopup();
			var ad = new ADialog(name, width, height, url, sizeToContent, MainWindow);
			_popup = ad;
		}

		/// <summary>
		/// Always non-modal and sized to content; when it closes, the HideCVDLegend script runs on
		/// the top-level window.
		/// </summary>
		public void ShowCVDLegend(string name, int width, int height, string url)
		{
			ClosePopup();
			var ad = new ADialog(name, width, height, url, true, MainWindow, "HideCVDLegend");
			_popup = ad;
		}

	    /// <summary>
	    /// Uses a fixed border like a modal dialog, but AHelpDialog's override shows it non-modal.
	    /// </summary>
	    public void ShowHelpDialog(string name, int width, int height, string url)
	    {
			ClosePopup();
			var ad = new AHelpDialog(name, width, height, url, MainWindow);
			_popup = ad;
	    }

		/// <summary>
		/// Width and height are passed as 0, which gives a borderless window left out of the
		/// taskbar; it is shown modally. The width and height parameters are ignored.
		/// </summary>
		public void ShowHiddenDialog(string name, int width, int height, string url)
		{
			ClosePopup();
			var ad = new ADialog(name, 0, 0, url, false, MainWindow);
			_popup = ad;
		}

		/// <summary>
		/// WebLocation is a static on frmBrowser shared by every browser window; it is set here
		/// before the new window is shown modally, so this call blocks until that window closes.
		/// </summary>
		public void ShowNormalWindow(string title, string url)
		{
			var fb = new frmBrowser();
			fb.Text = title;
			frmBrowser.WebLocation = url;
			fb.MaximizeBox = true;
			fb.MinimizeBox = true;
			fb.WindowState = FormWindowState.Maximized;
			fb.ShowDialog();
		}

	    /// <summary>
	    /// Opens the print dialog on the named printer; the dialog's result is not used.
	    /// </summary>
	    public void ShowPrinterProperties(string printername)
	    {
			var ps = new PrinterSettings();
			ps.PrinterName = printername;
	        using (var p = new PrintDialog())
			{
	            p.PrinterSettings = ps;
	            p.ShowDialog();
	        }
	    }

		public void ShowWaitCursor()
		{
			if (MainWindow != null)
			{
                MainWindow.Invoke(new DelNoParams(MainWindow.ShowWaitCursor));
			}
		}

		/// <summary>
		/// Starts a program from the program folder and blocks until the process reports that it
		/// responds; failures, including names outside the folder, are only logged.
		/// </summary>
		public void StartProgram(string filename,
			string arguments)
		{
			Logger.LogNet.Info("StartProgram {0} {1}", filename, arguments);
			try
			{
				var p = Process.Start(new ProcessStartInfo(ProgramPath(filename), arguments));
				// UI messages are pumped once before polling every 100 ms.
				Application.DoEvents();
				Thread.Sleep(100);
				while (!p.Responding)
				{
					Thread.Sleep(100);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

		/// <summary>
		/// Each argument is put in double quotes, so "a b" and "c" become "\"a b\" \"c\"".
		/// </summary>
		public void StartProgramTwoArgs(string filename,
			string argument1,
			string argument2)
		{
			Logger.LogNet.Info("StartProgramTwoArgs {0} {1} {2}", filename, argument1, argument2);
			try
			{
				var p = Process.Start(new ProcessStartInfo(ProgramPath(filename),
					String.Format("\"{0}\" \"{1}\"", argument1, argument2)));
				Application.DoEvents();
				Thread.Sleep(100);
				while (!p.Responding)
				{
					Thread.Sleep(100);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

		/// <summary>
		/// Like StartProgram, but after the process responds it also waits for the process to exit.
		/// </summary>
		public void StartProgramWait(string filename,
			string arguments)
		{
			Logger.LogNet.Info("StartProgramWait {0} {1}", filename, arguments);
			try
			{
				var p = Process.Start(new ProcessStartInfo(ProgramPath(filename), arguments));
				Application.DoEvents();
				Thread.Sleep(100);
				while (!p.Responding)
				{
					Thread.Sleep(100);
				}

				p.WaitForExit();
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

        /// <summary>
        /// Starts a thread that polls the scale and pushes changed readings to the page;
        /// StopWeighing ends it.
        /// </summary>
        public void StartWeighing()
        {
            KeepWeighing = true;
            ThWeighThread = new Thread(UpdateScale);
            // The thread runs with the application's default culture, so weights are parsed and
            // formatted the same way on every thread.
            ThWeighThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
            ThWeighThread.Start();
        }

        /// <summary>
        /// Polls ScaleForm every 100 ms and calls the WeightDisplaySetActual script only when the
        /// reading text changes. Any exception ends the loop, including one caused by ScaleForm
        /// being null after ScaleClose.
        /// </summary>
        private void UpdateScale()
        {
            string currentWeightDisplay = string.Empty;
            while (KeepWeighing)
            {
                try
                {
                    // Code for gross/net weight display in browser
                    string currentGrossDisplay = ScaleForm.ReadWeight();

                    if (currentWeightDisplay != currentGrossDisplay)
                    {
                        MainWindow.ExecuteScript("WeightDisplaySetActual", currentGrossDisplay);
                        currentWeightDisplay = currentGrossDisplay;
                    }
                    Thread.Sleep(100);
                }
                catch
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Requires a thread started by StartWeighing, since ThWeighThread is dereferenced without
        /// a check.
        /// </summary>
        public void StopWeighing()
        {
            KeepWeighing = false;
            ThWeighThread.Abort();
            ThWeighThread = null;
        }

		public bool SwitchToUserScreen(string userid)
		{
			return MainWindow != null && MainWindow.SwitchToUserScreen(userid);
		}

		/// <summary>
		/// Returns "\t\tsuccessful" when an open scale gives a reading that parses. Otherwise any
		/// open scale is closed, and a temporary scale form runs its own test with the given port,
		/// brand and model and is then dropped. After a test through the temporary form no scale is
		/// connected, so ScaleInit has to run again.
		/// </summary>
		public string TestScale(string port, string brand, string model)
		{
		    if (ScaleForm != null)
		    {
                var weight = ScaleForm.ReadWeight();
                double value;
                // A reading that does not parse, or that equals the fixed string in this
                // condition, counts as a scale that must be closed and dropped.
                if (!(Double.TryParse(weight.Trim(), out value)) || weight == "888.8")
                {
                    // this scale is stuck....kill it and bring in another one.
                    ScaleForm.CloseScale();
                    _scaleConnected = false;
                    ScaleForm = null;
                    GC.Collect();
                    Thread.Sleep(500);
                }
		        else
		        {
                    return "\t\tsuccessful";
		        }
		    }

            ScaleForm = new Form1();
			string rc = ScaleForm.TestScale(port, brand, model);
			ScaleForm = null;

			_scaleConnected = false;
			return rc;
		}

		public string UserLocaleShortDatePattern()
		{
			return frmBrowser.UserLocaleShortDatePattern;
		}

		public void LogIt(string text)
		{
			Logger.LogNet.Info("[JavaScript] " + text);
		}

		public void LogIt(string format, params object[] args)
		{
			Logger.LogNet.Info("[JavaScript] " + format, args);
		}

		public void WriteFile(string filename, string data)
		{
			new FileWriter(filename, data, false);
		}

		public void AppendFile(string filename, string data)
		{
			new FileWriter(filename, data, true);
		}

        /// <summary>
        /// Each non-empty line of data is decoded from Base64, passed to UnZip, and written out
        /// ending in CRLF; the file is overwritten.
        /// </summary>
        public void WriteOwnColorFile(string filename, string data)
        {
            var sb = new StringBuilder();
            // Splitting on both CR and LF with empty entries removed accepts CRLF, LF or CR line
            // endings and skips blank lines.
            var rows = data.Split(new char[]{'\r','\n'}, StringSplitOptions.RemoveEmptyEntries);
            foreach (var row in rows)
            {
                sb.Append(BaseObject.PropertyObject.UnZip(Convert.FromBase64String(row)) + "\r\n");
            }
            new FileWriter(filename, sb.ToString(), false);
        }

        /// <summary>
        /// Returns a status text prefixed with a colour tag: "#blue#" when the manager is already
        /// running, "#green#" after a successful start, and "#red#" on an error. If StartProcess
        /// returns false the result is an empty string.
        /// </summary>
        public string StartInstrumentManager()
        {
            Logger.LogNet.Info("** StartInstrumentManager **");
            try
            {
                var ret = String.Empty;
                if (InstrumentManager.GetProcess() != null)
                {
                    // The message text is converted through Translation.trx before the colour tag
                    // is added.
                    ret = "#blue#" + (string)(Translation.trx)"Instrument Manager Is Running";
                }
                else
                {
                    try
                    {
                        using (var im = new InstrumentManager())
                        {
                            if (im.StartProcess())
                            {
                                ret = "#green#" + (string)(Translation.trx)"Instrument Manager Started";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                        ret = "#red#" + (string)(Translation.trx)"Instrument Manager Start Error";
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                return "#red#" + ex.Message;
            }
        }

        /// <summary>
        /// Mirrors StartInstrumentManager: blue when the manager is not running, green once
        /// stopped, red on error, and empty when StopProcess returns false.
        /// </summary>
        public string StopInstrumentManager()
        {
            Logger.LogNet.Info("** StopInstrumentManager **");
            try
            {
                var ret = String.Empty;
                if (InstrumentManager.GetProcess() == null)
                {
                    ret = "#blue#" + (string)(Translation.trx)"Instrument Manager Not Running";
                }
                else
                {
                    try
                    {
                        using (var im = new InstrumentManager())
                        {
                            if (im.StopProcess())
                            {
                                ret = "#green#" + (string)(Translation.trx)"Instrument Manager Stopped";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                        ret = "#red#" + (string)(Translation.trx)"Instrument Manager Stop Error";
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                return "#red#" + ex.Message;
            }
        }

        /// <summary>
        /// Any exception during the check counts as "NotConnected".
        /// </summary>
        public string CheckInstrumentManager()
        {
            Logger.LogNet.Info("** CheckInstrumentManager");
            try
            {
                using (var im = new InstrumentManager())
                {
                    return im.Check() ? "Connected" : "NotConnected";
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }

            return "NotConnected";
        }

        public bool IsInstrumentManagerEnabled()
        {
            return Settings.gs.UseInstrumentManager;
        }

        public bool InstrumentManagerExeExists()
        {
            return File.Exists(Program.ExeDir + @"\InstrumentManager\AN.InstrumentManager.UI.exe");
        }

        /// <summary>
        /// Rewrites pd.bin with one "key TAB value" line per pair; errors are logged and not
        /// thrown, so a failed save is not reported to the caller.
        /// </summary>
        private void ArchivePersistentData()
        {
            try
            {
                var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                           "\\MixLogicClientSettings");
                if (!di.Exists)
                {
                    di.Create();
                }

                using (var sw = new StreamWriter(di.FullName + @"\pd.bin"))
                {
                    // Tabs in a value become form feeds so the tab stays the only separator;
                    // RestorePersistentData turns them back, so "a\tb" under key "x" is stored as
                    // "x\ta\fb".
                    foreach (var key in HtPersistentData.Keys)
                    {
                        var line = HtPersistentData[key].ToString().Replace('\t', '\f');
                        sw.WriteLine(key + "\t" + line);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// A browser window built and shown by its constructor. It is modal unless it is sized to
        /// content, and it can run a script on the top-level window when it closes.
        /// </summary>
        class ADialog
        {
            private readonly int _height;
            private readonly string _javaScriptOnClose = String.Empty;
            private readonly Form _owner;
            private readonly bool _sizeToContent;
            private readonly string _url = String.Empty;
            private readonly int _width;
            private string _name = String.Empty;

            private frmBrowser _fb;

            public ADialog(string name, int width, int height, string url, bool sizeToContent, Form owner)
            {
                _name = name;
                _width = width;
                _height = height;
                _url = url;
                _owner = owner;
                _sizeToContent = sizeToContent;
                DoIt();
            }

            public ADialog(string name,
                             int width,
                             int height,
                             string url,
                             bool sizeToContent,
                             Form owner,
                             string javaScriptOnClose)
            {
                _name = name;
                _width = width;
                _height = height;
                _url = url;
                _owner = owner;
                _sizeToContent = sizeToContent;
                _javaScriptOnClose = javaScriptOnClose;
                DoIt();
            }

            /// <summary>
            /// Read inside DoIt from the base constructor; C# dispatches that call to an override
            /// before a derived constructor body runs, so an override must not depend on fields of
            /// the derived class.
            /// </summary>
            protected virtual bool ShowAsModal
            {
                get { return !_sizeToContent; }
            }

            /// <summary>
            /// Closes the window on its UI thread through Invoke; a window that was never created
            /// or is already closed is skipped, and errors are logged.
            /// </summary>
            public void Shutdown()
            {
                try
                {
                    if (_fb.Created)
                    {
                        _fb.Invoke(new DelNoParams(_fb.Close));
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }
            }

            private void DoIt()
            {
                _fb = new frmBrowser();
                _fb.FormClosed += fb_FormClosed;
                // For content sizing, the first child control is undocked and fixed at 1024 by
                // 1024, so it no longer follows the form's size.
                if (_sizeToContent)
                {
                    _fb.Controls[0].Dock = DockStyle.None;
                    _fb.Controls[0].Size = new Size(1024, 1024);
                }

                if (_owner != null)
                {
                    _fb.Icon = _owner.Icon;
                }

                _fb.MinimumSize = new Size(_width, _height);
                _fb.Width = _width;
                _fb.Height = _height;

                // Centres on the primary working area: a 1920-pixel-wide area and an
                // 800-pixel-wide window give x = 560. StartPosition CenterScreen also centres the
                // form when it is shown.
                int x = (Screen.PrimaryScreen.WorkingArea.Width - _width)/2;
                int y = (Screen.PrimaryScreen.WorkingArea.Height - _height)/2;
                _fb.Location = new Point(x, y);

                _fb.WindowState = FormWindowState.Normal;
                _fb.Owner = _owner;
                _fb.StartPosition = FormStartPosition.CenterScreen;
                if (_sizeToContent)
                {
                    _fb.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                }
                else
                {
                    _fb.FormBorderStyle = FormBorderStyle.FixedSingle;
                    _fb.MinimizeBox = false;
                    _fb.MaximizeBox = false;
                }

                frmBrowser.WebLocation = _url;
                // A zero width or height gives a borderless window that is left out of the
                // taskbar.
                if (_width == 0 || _height == 0)
                {
                    _fb.FormBorderStyle = FormBorderStyle.None;
                    _fb.ShowInTaskbar = false;
                    _fb.WindowState = FormWindowState.Normal;
                }

                // Modal windows block here until closed; the non-modal path shows the window
                // topmost and minimized, with ResizeToContent set.
                if (ShowAsModal)
                {
                    _fb.ShowDialog(_owner);
                }
            else
            {
                _fb.TopMost = true;
                _fb.ResizeToContent = true;
                _fb.WindowState = FormWindowState.Minimized;
                _fb.ShowInTaskbar = true;
                _fb.Show(_owner);
            }
        }

			/// <summary>
			/// Runs the close script only when one was given and the owner is a frmBrowser.
			/// </summary>
			private void fb_FormClosed(object sender, FormClosedEventArgs e)
			{
				if(_javaScriptOnClose != string.Empty)
				{
					var p = _owner as frmBrowser;
					if (p != null)
					{
						p.Wsi.ExecuteScriptOnTopLevelWindow(_javaScriptOnClose, null);
					}
				}
			}
		}

		/// <summary>
		/// Help popup: fixed border like a modal dialog, but always shown non-modal.
		/// </summary>
		class AHelpDialog : ADialog
		{
			public AHelpDialog(string name, int width, int height, string url, Form owner)
                : base(name, width, height, url, false, owner)
    {
			}

			protected override bool ShowAsModal
			{
				get { return false; }
			}

		}

		/// <summary>
		/// Runs an external program on its own thread and sends its standard output to a page
		/// callback, or null when it fails.
		/// </summary>
		class ExecuteProcessClass
		{
			private readonly frmBrowser _fb;
			private readonly string _arguments = String.Empty;
			private readonly string _callbackFunction = String.Empty;
			private readonly string _filename = String.Empty;
			private readonly string _textForStdin = String.Empty;

			public ExecuteProcessClass(string filename, string arguments, string textForStdin, string callbackFunction, frmBrowser fb)
			{
				Logger.LogNet.Info("ExecuteProcessClass");
				_filename = filename;
				_arguments = arguments;
				_textForStdin = textForStdin;
				_callbackFunction = callbackFunction;
				_fb = fb;

				// The thread starts at the end of the constructor, after every field it reads has
				// been set.
				new Thread(DoIt).Start();
			}

			private void DoIt()
			{
				Logger.LogNet.Info("DoIt");
				try
				{
					var p = Process.Start(new ProcessStartInfo(ProgramPath(_filename), _arguments)
					{
						RedirectStandardError = true, RedirectStandardInput = true, RedirectStandardOutput = true,
						CreateNoWindow = true, UseShellExecute = false
					});

					// Standard error is drained and discarded, and stdin is written and closed the
					// same way as in ExecuteProcessAndWait.
					p.BeginErrorReadLine();

					var s = _textForStdin.Split('\n');
					foreach (string s1 in s)
					{
						p.StandardInput.WriteLine(s1.Replace("\r", String.Empty));
					}

					p.StandardInput.Close();

					string l;
					var ret = new StringBuilder();
					// read standard output 
					while ((l = p.StandardOutput.ReadLine()) != null)
					{
						ret.Append(l + "\n");
					}

					if (!p.HasExited)
					{
						Logger.LogNet.Warn("Kill Process");
						p.Kill();
					}

					// Output is passed untrimmed, with each line ending in LF.
					_fb.ExecuteScript(_callbackFunction, ret.ToString());
				}
				catch (Exception ex)
				{
					// A failure still calls back with null so the page is not left waiting; an
					// error in that call is logged as well.
					Logger.LogNet.Exception(ex);
					try
					{
						_fb.ExecuteScript(_callbackFunction, null);
					}
					catch (Exception ex2)
					{
						Logger.LogNet.Exception(ex2);
					}
				}
			}
		}

		/// <summary>
		/// Writes or appends text to a file synchronously in its constructor, creating the parent
		/// folder first.
		/// </summary>
		class FileWriter
		{
			private readonly bool _bAppend;
			private readonly string _data = String.Empty;
			private readonly string _filename = String.Empty;

			public FileWriter(string filename, string data, bool append)
			{
				_data = data;
				_filename = filename;
				_bAppend = append;
				DoIt();
			}

			private void DoIt()
			{
				try
				{
					// The path must contain a backslash; without one, LastIndexOf gives -1,
					// Substring throws, and the exception is logged and rethrown.
					string dirpath = _filename.Substring(0, _filename.LastIndexOf("\\"));
					if (!Directory.Exists(dirpath))
					{
						Directory.CreateDirectory(dirpath);
					}

					using (var sw = new StreamWriter(_filename, _bAppend))
					{
						sw.Write(_data);
					}
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
					throw;
				}
			}
		}

		/// <summary>
		/// Prints pages described by one text string: pages are separated by form feeds, each page
		/// starts with an "orientation,width,height" field, and the page's text items follow it as
		/// tab-separated fields.
		/// </summary>
		class PrintHandler
		{
			private readonly bool _firstPageLandscape;
			private readonly Icon _pageIcon;
			private readonly bool _preview;
			private readonly List<string> _printInfo = new List<string>();
			private readonly string _printerName = String.Empty;
			/// <summary>
			/// Index of the next page to draw; it is reset to 0 after the last page so the document
			/// can be rendered again, for example by printing after a preview.
			/// </summary>
			private int _currentPageNumber;
			private bool _landscape;

			private int _height = 1100;
			private int _width = 850;

			public PrintHandler(string printername, string printinfo, bool preview, Icon ico)
			{
				// An empty printer name or null text returns early and leaves _printInfo empty, so
				// DoPrint then does nothing.
				if (printername == String.Empty || printinfo == null)
				{
					return;
				}

				_printerName = printername;

				string[] pages = printinfo.Split('\f');
				_printInfo.AddRange(pages);

				_preview = preview;
				_pageIcon = ico;

				// The first field of the first page needs at least three comma-separated parts,
				// such as "landscape,1100,850"; a part that fails to parse sets the size to 0.
				string[] paperSizeInfo = pages[0].Split('\t')[0].Split(',');

				_landscape = String.Compare(paperSizeInfo[0], "landscape", StringComparison.OrdinalIgnoreCase) == 0;
				_firstPageLandscape = _landscape;
				int.TryParse(paperSizeInfo[1], out _width);
				int.TryParse(paperSizeInfo[2], out _height);
			}

			public void DoPrint()
			{
				if (_printInfo == null || _printInfo.Count == 0)
				{
					return;
				}

				using (var pd = new PrintDocument())
				{
					if (_printerName != String.Empty)
					{
						pd.PrinterSettings.PrinterName = _printerName;
					}

					pd.PrintPage += pd_PrintPage;
					pd.QueryPageSettings += pd_QueryPageSettings;
					pd.EndPrint += pd_EndPrint;

					// A preview dialog renders the document itself; otherwise the document is sent
					// straight to the printer.
					if (_preview)
					{
						using (var p = new PrintPreviewDialog())
						{
							p.PrintPreviewControl.Document = pd;
							p.Icon = _pageIcon;
							p.StartPosition = FormStartPosition.CenterScreen;
							p.ShowDialog();
						}
					}
					else
					{
						pd.Print();
					}
				}
			}

			private void pd_EndPrint(object sender, PrintEventArgs e)
			{
				e.Cancel = false;
			}

			/// <summary>
			/// Draws each item of the current page, then moves on to the next page and loads its
			/// orientation so QueryPageSettings can apply it.
			/// </summary>
			private void pd_PrintPage(object sender, PrintPageEventArgs e)
			{
				using (new Font("Arial", 8))
				{
					// Field 0 is the page setup, so items start at index 1.
					string[] pieces = _printInfo[_currentPageNumber].Split('\t');
					for (int i = 1; i < pieces.Length; i++)
					{
						string[] info = pieces[i].Split('~');
						// Only items with exactly 14 tilde-separated fields are drawn: x, y,
						// width, height, text, font size, font family, then flags for wrap,
						// alignment, bold and underline.
						if (info.Length == 14)
						{
							double x = Convert.ToDouble(info[0]);
							double y = Convert.ToDouble(info[1]);
							// Coordinates and sizes are multiplied by 100 before drawing, so a
							// width field of 2.5 becomes 250.
							double w = Convert.ToDouble(info[2]) * 100;
							double h = Convert.ToDouble(info[3]) * 100;

							string text = info[4];
							// Text is sent as Base64-encoded UTF-16; if decoding fails, the raw
							// field is drawn and the error is logged.
							try
							{
								byte[] bytes = Convert.FromBase64String(info[4]);
								text = Encoding.Unicode.GetString(bytes);
							}
							catch (Exception ex)
							{
								Logger.LogNet.Exception(ex);
							}
							// A literal backslash-n pair in the text becomes a line break.
							text = text.Replace("\\n", "\n");

							float fs = Convert.ToSingle(info[5]);
							string ff = info[6];

							double dpi = Convert.ToDouble(info[7]);

							bool wrap = String.Compare(info[8], "true", StringComparison.OrdinalIgnoreCase) == 0;
							string align = info[9];
							string vAlign = info[10];
							string valign = info[11];
							bool bold = String.Compare(info[12], "true", StringComparison.OrdinalIgnoreCase) == 0;
							bool underline = String.Compare(info[13], "true", StringComparison.OrdinalIgnoreCase) == 0;

							// A width field of 1000 scales to 100000; such items start at x = 0
							// and span the paper's full width, taken from its height when the page
							// is landscape.
							if (w == 100000)
							{
								x = 0;
								if (e.PageSettings.Landscape)
								{
									w = e.PageSettings.PaperSize.Height;
								}
								else
								{
									w = e.PageSettings.PaperSize.Width;
								}
							}

							// Underline takes effect only together with bold; bold alone gives
							// Bold.
							FontStyle fsize = FontStyle.Regular;
							if (bold)
							{
								fsize = FontStyle.Bold;
								if (underline)
								{
									fsize = FontStyle.Bold | FontStyle.Underline;
								}
							}
							using (var f = new Font(ff, fs, fsize))
							{
								var fx = (float)x*100;
								var fy = (float)y*100;
								var rf = new RectangleF((float)fx, (float)fy, (float)w, (float)h);

								using (var sf = new StringFormat())
								{
									// Alignment "center" or "right" in any letter case is
									// honoured; any other value keeps the default near alignment.
									// Vertical alignment is always near the top.
									switch (align.ToLower())
									{
										case "center":
											sf.Alignment = StringAlignment.Center;
											break;
										case "right":
											sf.Alignment = StringAlignment.Far;
											break;
									}

									sf.LineAlignment = StringAlignment.Near;
									if (!wrap)
									{
										sf.FormatFlags = StringFormatFlags.NoWrap;
									}

									sf.Trimming = StringTrimming.EllipsisCharacter;

									e.Graphics.DrawString(text, f, Brushes.Black, rf, sf);
								}
							}
						}
					}
				}

				_currentPageNumber++;
				if (_currentPageNumber >= _printInfo.Count)
				{
					e.HasMorePages = false;
					// After the last page the state is put back to the first page and its
					// orientation.
					_currentPageNumber = 0;
					_landscape = _firstPageLandscape;
				}
				else
				{
					// Reads the next page's setup field now, because QueryPageSettings for that
					// page fires before its PrintPage.
					string[] paperSizeInfo = _printInfo[_currentPageNumber].Split('\t')[0].Split(',');

					_landscape = String.Compare(paperSizeInfo[0], "landscape", StringComparison.OrdinalIgnoreCase) == 0;
					int.TryParse(paperSizeInfo[1], out _width);
					int.TryParse(paperSizeInfo[2], out _height);

					e.HasMorePages = true;
				}
			}

			private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
			{
				e.PageSettings.Landscape = _landscape;
			}
		}

        /// <summary>
        /// Matches ExecuteProcess, so the call can be marshalled to the UI thread through Invoke.
        /// </summary>
        delegate void DelExecuteProcess(string filename, string arguments, string textForStdin, string callbackFunction);
        /// <summary>
        /// Used to marshal parameterless window methods to their UI thread through Invoke.
        /// </summary>
        delegate void DelNoParams();

		/// <summary>
		/// Resolves filename against the program folder and throws unless the result stays inside
		/// it, so names such as "..\\x.exe" are rejected.
		/// </summary>
		private static string ProgramPath(string filename)
		{
			// The trailing backslash stops a sibling folder with a longer name, for example "App2"
			// next to "App", from passing the prefix test.
			string baseDir = Path.GetFullPath(Program.ExeDir + "\\");
			string fullPath = Path.GetFullPath(Program.ExeDir + "\\" + filename);
			if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException(String.Format("'{0}' is outside the program folder", filename));
			}

			return fullPath;
		}

	    /// <summary>
	    /// Case-insensitive search for a folder named dirname: each level checks its direct
	    /// children first, then searches each child's subtree in turn. Returns the first full path
	    /// found or null; a missing start folder makes GetDirectories throw.
	    /// </summary>
	    static string FindDirectory(string startpath,
			string dirname)
		{
			var di = new DirectoryInfo(startpath);
			foreach (var d in di.GetDirectories())
			{
				if (String.Compare(d.Name, dirname, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return d.FullName;
				}
			}

			foreach (var d in di.GetDirectories())
			{
				string res = FindDirectory(d.FullName, dirname);
				if (res != null)
				{
					return res;
				}
			}

			return null;
		}

		/// <summary>
		/// Loads pd.bin into the static table; a missing settings folder is created and the table
		/// stays empty.
		/// </summary>
		void RestorePersistentData()
		{
			try
			{
				var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
										   "\\MixLogicClientSettings");
				if (!di.Exists)
				{
					di.Create();
					return;
				}

				// A missing file makes the reader throw; the exception is logged and the table
				// stays empty.
				using (var sw = new StreamReader(di.FullName + @"\pd.bin"))
				{
					string l;
					while ((l = sw.ReadLine()) != null)
					{
						string[] pieces = l.Split('\t');
						// Lines that do not have exactly one tab are skipped; a repeated key makes
						// Add throw, which is logged and stops the loading of any remaining lines.
						if (pieces.Length == 2)
						{
							HtPersistentData.Add(pieces[0].ToLower(), pieces[1].Replace('\f', '\t'));
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
		}

	}
}

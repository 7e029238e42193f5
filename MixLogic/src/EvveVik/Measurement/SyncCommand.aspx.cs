/*
 * Writes a script fragment as a text document. The fragment defines two strings, rcvCmd and txCmd,
 * each holding a call to the host window for receiving or transmitting an "ami.exe" worklist. The
 * tool's arguments carry the spectrophotometer name and a port. Which host call is used depends on
 * the account's spectrophotometer type: AM3 and AMV, None, and every other type each get a
 * different template.
 */
using System;
using XHTML;

namespace EvveVik.Measurement
{
    class SyncCommand : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        #region Protected Methods

        protected override void Load()
        {
            base.Load();
        }

        #endregion

        #region IUIPage Members
        public XHTML.IDocument Render()
        {
            // "IM" takes the place of a port number when the Instrument Manager is on. Otherwise
            // the workstation's port is used, or "1" when that port is null or empty.
            string comPort;
            if (MixLogicSettings.Settings.gs.UseInstrumentManager)
                comPort = "IM";
            else
                comPort = !String.IsNullOrEmpty(WorkStation.SpectroSettings.CommunicationsPort) ? WorkStation.SpectroSettings.CommunicationsPort : "1";

			TextDocument doc = new TextDocument( );

			// {0} is the spectrophotometer name and {1} is the port, so AM3 on port 3 gives "I AM3
			// C3 Xrcvworklist". The doubled backslashes produce \' inside the script's
			// single-quoted strings.
			string AMPOSTNSCode = string.Concat( "var rcvCmd = 'window.external.AMReceiveWithProgress(\\'ami.exe\\', \\'I {0} C{1} Xrcvworklist\\', \\'\\', \\'ReceiveMeasurementsComplete\\', \\'{2}\\')';", "\r\n",
                                                 "\t\t\t        var txCmd = 'window.external.AMTransferWithProgress(\\'ami.exe\\', \\'I {0} C{1} Xtxworklist\\', o.Tx, \\'TransmitMeasurementsComplete\\')';" );

			// This template has no {2}, so the None branch passes only the name and the port.
			string CRNFOMSCode = string.Concat( "var rcvCmd = 'window.external.ExecuteProcess(\\'ami.exe\\', \\'I {0} C{1} Xrcvworklist\\', \\'\\', \\'ReceiveMeasurementsComplete\\')';", "\r\n",
                                                "        \t\t\t    var txCmd = 'window.external.ExecuteProcess(\\'ami.exe\\', \\'I {0} C{1} Xtxworklist\\', o.Tx, \\'TransmitMeasurementsComplete\\')';" );

			// Receive first starts the browser's sync view with the progress text, then runs the
			// tool; both calls sit in one rcvCmd string (one line: a script string cannot hold a line break).
			string JDEFIANTCode = string.Concat( "var rcvCmd = 'window.external.StartProgramTwoArgs(\\'appbrowser.exe\\',\\'amsyncstart\\', \\'{2}\\'); ",
                                                 "window.external.ExecuteProcess(\\'ami.exe\\', \\'I {0} C{1} Xrcvworklist\\', \\'\\', \\'ReceiveMeasurementsComplete\\')';", "\r\n",
                                                 "        \t\t\t    var txCmd = 'window.external.ExecuteProcess(\\'ami.exe\\', \\'I {0} C{1} Xtxworklist\\', o.Tx, \\'TransmitMeasurementsComplete\\'); window.external.RaiseEvent(\\'CloseAMSyncWindow\\');';" );
			
			// if the AM3 or AMV Spectrophotometer Selected.
            if (String.Compare(Account.TypeOfSpectro.Name, "AM3", true) == 0 || String.Compare(Account.TypeOfSpectro.Name, "AMV", true) == 0)
                doc.Text = String.Format( AMPOSTNSCode, Account.TypeOfSpectro.Name, comPort, (Translation.strx)"Synchronization In Progress" );

			// if no spectro selected
            else if (String.Compare(Account.TypeOfSpectro.Name, "None", true) == 0)
                doc.Text = String.Format( CRNFOMSCode, Account.TypeOfSpectro.Name, comPort );

			// any other Spectrophotometer
			else
				doc.Text = String.Format( JDEFIANTCode, Account.TypeOfSpectro.Name, comPort, (Translation.strx)"Synchronization In Progress" );

			return doc;
        }

        #endregion
    }
}

using System;
using System.Text;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    /// <summary>
    /// P/Invoke signatures for the native MB32.dll; the library must be found in the process's DLL
    /// search path at the first call.
    /// </summary>
    public sealed class MacBethG630Dll
    {
        /// <summary>
        /// Same name as the string literal in every DllImport attribute; changing this constant
        /// does not change which library loads.
        /// </summary>
        public const string PathMB32 = "MB32.dll";
        #region import Macbeth DLL
        /// <summary>
        /// Get the status of the device remotely. Control all three instrument stations. Device connection is not maintained after transfer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethStatus(short iPortNR, StringBuilder status25, StringBuilder status45, StringBuilder status110);

        //! MacbethStatusCheck
        /*!
			\brief Check the command feedback of MacbethStatus()
			\param errorString : response
			\return value is a short:
			-  1         : de instrumentstatus kon worden gelezen
			<0  : instrument gerelateerd
			0   : basis fout,NIET gebruiken 
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethStatusCheck(string errorString);

        //! MacbethCalibrateBlack
        /*!
			\brief Initiate calibration. WHITE SPOT MUST BE CLEAN! First black, then white spot calibration
			\param comportNumber : Com number used 
			\r\n return value is a short:
			-  1        : succeed
			<0  : instrument gerelateerd
			0   : basis fout,NIET gebruiken 
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethCalibrateBlack(short comportNumber);


        //! MacbethCarMakeAdd
        /*!
			\brief Add car make for measurement.
			\param iPortNR : Com number used 
			\param carmake : carmake
			\r\n return value is a short:
			-  1      : succeed
			<0  		: instrument gerelateerd
			0   		: basis fout,NIET gebruiken
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethCarMakeAdd(short port, string name);

        //! MacbethCarMakeClear
        /*!
			\brief Clear car make after measurement.
			\param iPortNR : Com number used 
			\r\n return value is a short:
			-  1      : succeed
			<0  		: instrument gerelateerd
			0   		: basis fout,NIET gebruiken
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethCarMakeClear(short port);

        //! MacbethCalibrateWhite
        /*!
			\brief Initiate calibration. WHITE SPOT MUST BE CLEAN! First black, then white spot calibration
			\param comportNumber : Com number used 
			\r\n return value is a short:
			-  1        : succeed
			<0  : instrument gerelateerd
			0   : basis fout,NIET gebruiken 
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethCalibrateWhite(short comportNumber);

        //! MacbethCalibrate
        /*!
			\brief Perform black and white calibration
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethCalibrate(short comportNumber);

        /// <summary>
        /// Method to reset total communication to the device, 
        /// The device must perform a reset and will respond with it's device name and serial number
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public static extern int MacbethReset(int comportNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] StringBuilder instrument);

        /// <summary>
        /// Configures serial line speed, parity, stop bits, frame size and timeouts for a port
        /// before the device is used.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethSetPort(short comportNumber, short lineSpeed, short parity, short stopBit, short totalSize, short maxTimeout, short readTimer, short loadTimer);

        ///<summary>
        ///<para>
        ///godError* ClosePort(int comPortNr)
        ///</para>
        ///<para>
        ///\brief Close de communication port.
        ///</para>
        ///<para>\param comPortNr : number of the used comport</para>
        ///<para>\return value is a godError*</para>
        ///</summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short ClosePort(short comportNumber);

        //! MacbethMeasure
        /*!
			\brief Measuring command
			\param comportNumber	:	The comport number, used for measuring communication.
			\param command			:	The engine command to the instrument. GLOSS = 'GLOSS'
			\param instrumentStatus	:	The status of each field on the instrument gui.
			\param stationItem		:	The data source of each field on the instrument gui.
			\param measurementValue	:	The measurement results
			\param measureAngle		:	For which angle is the measuring
			\return value is a godError*:
			-  GOD_OK         	: if the measurement was completeted
			<0  				: instrument gerelateerd
			0   				: basis fout,NIET gebruiken
			\remark
			The return command return the complete status of the measurement.
			This command resulted in a measurement, the outcome is stored in the measurementValue.
			The length of the  array has to be 3 positions for each possible Geometry!
			Return value 0xao means SyncError and the dll needs to be restarted
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethMeasure(short comportNumber, string command, StringBuilder status25, StringBuilder status45, StringBuilder status110, double[] reflectionValues, Int32 windowHandle);

        //! MacbethWorklistUploadFirst
        /*!
			\brief Transfer workslist from device to PC, multiple method call! First call to open communication
			\li 	Read the worklistname		
			\li 	Read the first record in the worklist, panelname
			\li 	Read status count variables
			\param iPortNR			:	The comport number, used for measuring communication.
			\param measurementValue	:	An output parameter with the measurement results
			\param stationItem		:	An output parameter to indicating the data source
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethWorklistUploadFirst(short iPortNR, StringBuilder sWorklist, StringBuilder sPanelName, StringBuilder sMeasDate, StringBuilder sMeasTime, double[] Reflection, StringBuilder sOwnerName, StringBuilder sCoarseness, StringBuilder sInstrument, ref short FreeSlots);

        //! MacbethWorklistUploadNext
        /*!
			\brief Transfer workslist from device to PC, multiple method call! First call to open communication
			\li 	Read the worklistname		
			\li 	Read the next record in the worklist, panelname
			\li 	Read status count variables
			\param iPortNR			:	The comport number, used for measuring communication.
			\param measurementValue	:	An output parameter with the measurement results
			\param stationItem		:	An output parameter to indicating the data source
			\param FreeSlots		:	The number of worklist slots available
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethWorklistUploadNext(short iPortNR, StringBuilder sPanelName, StringBuilder sMeasDate, StringBuilder sMeasTime, double[] Reflection, StringBuilder sOwnerName, StringBuilder sCoarseness, StringBuilder sInstrument);

        //! MacbethWorklistDownloadFirst
        /*!
			\brief Transfer workslist from PC to device, multiple method call! First call to open connection
			\li 	Read the worklistname		
			\li 	Read the first record in the worklist, panelname
			\param iPortNR			:	The comport number, used for measuring communication.
			\param Worklist			:	The name of the worklist
			\param PanelName		:	The name of the first panel
			\param OwnerName		:	The owner of the worklist
			\param FreeSlots		:	An output parameter, the number of slots free for more data transfer
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethWorklistDownloadFirst(short iPortNR, string sWorklist, string sPanelName, string sOwnerName, ref short FreeSlots);

        //! MacbethWorklistDownloadNext
        /*!
			\brief Transfer workslist from PC to device, multiple method call! First call to open communication
			\li 	Read the worklistname		
			\li 	Read the next record in the worklist, panelname
			\param iPortNR			:	The comport number, used for measuring communication.
			\param PanelName		:	The name of the panel
			\param OwnerName		:	The owner of the worklist
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethWorklistDownloadNext(short iPortNR, string sPanelName, string sOwnerName);


        //! MacbethWorklistUploadEnd
        /*!
			\brief Transfer workslist from device to PC, multiple method call! Last method call to close communication
			\param iPortNR			:	The comport number, used for measuring communication.
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethWorklistUploadEnd(short iPortNR);


        //! GetStackTrace
        /*!
			\brief return exception stack trace of the DLL
			\param msg			:	Reference to stackTrace
			\r\n Return value is a short:
			-  1         	: if the operation was completeted
			<0  				: instrument related
			0   				: NOT USE
			\remark
			The return command return the complete status of the operation.
        */
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short GetStackTrace(StringBuilder msg);


        /// <summary>
        /// MacbethSignon
        /// 
        /// \brief Signon to the Instrument, to verify the device 
        /// \param comportNumber	:	The comport number, used for device communication.
        /// \param szVersion 		:	The signon version of the device.
        /// \return value	is a short:
        /// -  1        	: succeed
        /// <0  			: device error, no response
        /// 0   			: ERROR, don't use
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public static extern short MacbethSignon(short comportNumber, StringBuilder szVersion);

        /// <summary>
        /// Retrieve the device version.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public static extern int MacbethVersion(int comportNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] StringBuilder version);

        /// <summary>
        /// Method to obtain the version of the Dll.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public static extern int MacbethDLLVersion(int comportNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] StringBuilder dllVersion);

        /// <summary>
        /// Method to download a language file
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        public static extern short MacbethLanguageDownload(short port, string filename);

        /// <summary>
        /// Turns the native DLL's own logging on or off.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("MB32.dll")]
        public static extern short EnableLogging(bool enable);
        #endregion
    }

}

/*
 * Holds two parallel records, calibration and green tile check, each with a status, date, days
 * left and interval. Only this assembly can build it, through the internal constructor, and the
 * private setters keep it read-only afterwards.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// Contains diagnostic information about the device
	/// </summary>
	public class CalibrationInfo
	{
		/// <summary>
		/// Values are stored as given, with no check that days left fit within the interval or that
		/// the dates are set.
		/// </summary>
		internal CalibrationInfo(bool calibrationStatus, DateTime calibrationDate, int calibrationDaysLeft, int calibrationInterval,
			bool greenTileCheckStatus, DateTime greenTileCheckDate, int greenTileCheckDaysLeft, int greenTileCheckInterval)
		{
			CalibrationStatus = calibrationStatus;
			CalibrationDate = calibrationDate;
			CalibrationDaysLeft = calibrationDaysLeft;
			CalibrationInterval = calibrationInterval;

			GreenTileCheckStatus = greenTileCheckStatus;
			GreenTileCheckDate = greenTileCheckDate;
			GreenTileCheckDaysLeft = greenTileCheckDaysLeft;
			GreenTileCheckInterval = greenTileCheckInterval;
		}

		public bool CalibrationStatus { get; private set; }
		public DateTime CalibrationDate { get; private set; }
		public int CalibrationDaysLeft { get; private set; }
		public int CalibrationInterval { get; private set; }

		public bool GreenTileCheckStatus { get; private set; }
		public DateTime GreenTileCheckDate { get; private set; }
		public int GreenTileCheckDaysLeft { get; private set; }
		public int GreenTileCheckInterval { get; private set; }
	}
}

/*
 * Defines the connection-settings types for each supported measuring instrument, a converter that
 * trims six-angle measurements to three, and static helpers that build Measurement objects from
 * raw reflectance arrays and translate instrument dates to and from BCD. Each settings class fixes
 * its device type in its constructor by writing the protected mInstrumentType field, which the
 * read-only DeviceType property exposes. The two "as AM3" settings classes carry a settable
 * IMeasurementConverter that starts out null. ParseBCDDate and ConvertDateTimeToBCD rely on the
 * private digit converters ConvertBCDToDec and ConvertDecToBCD. StringToDate parses with whatever
 * culture the calling thread has.
 */
using System;
using System.Threading;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;
using JalriTec.Drivers.AutomatchicVision;
using Reflection = SELROTEC.Automatchic.Domain.Reflection;
using Measurement = SELROTEC.Automatchic.Domain.Measurement;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Wraps a driver connection object; the constructor dereferences it at once, so a null
    /// connection throws and InstrumentId is the connection's serial number as read at construction
    /// time.
    /// </summary>
    public class AutomatchicVisionConnectionSettings : ConnectionSettings
    {
        private readonly AutomatchicVisionConnection _connectionBase;

        public AutomatchicVisionConnection InstrumentConnection
        {
            get { return _connectionBase; }
        }

        public AutomatchicVisionConnectionSettings(AutomatchicVisionConnection connection)
        {
            _connectionBase = connection;
            mInstrumentType = DeviceType.AutomatchicVision;
            InstrumentId = _connectionBase.SerialNumber;
        }
    }

    /// <summary>
    /// Reduces a six-reflection measurement to three in place, keeping the reflections originally
    /// at positions 2, 3 and 5; null input or any other reflection count passes through unchanged,
    /// and the same object is returned.
    /// </summary>
    public class AM6TOAM3Converter : IMeasurementConverter
    {
        public Measurement Convert(Measurement measurement)
        {
            if (measurement != null && measurement.Reflections.Count == 6)
            {
                // Removal runs from the highest index down so each lookup still sees the original
                // positions: r0..r5 loses r4, then r1, then r0, leaving r2, r3, r5.
                measurement.Reflections.Remove(measurement.Reflections[4]);
                measurement.Reflections.Remove(measurement.Reflections[1]);
                measurement.Reflections.Remove(measurement.Reflections[0]);
            }
            return measurement;
        }
    }

    public class BykAM6asAM3ConnectionSettings : BykAM6ConnectionSettings
    {
        /// <summary>
        /// Null until a caller sets it; nothing in this class supplies a default converter.
        /// </summary>
        private IMeasurementConverter m_measurementConverter = null;

        public IMeasurementConverter MeasurementConverter
        {
            get { return m_measurementConverter; }
            set { m_measurementConverter = value; }
        }

        public BykAM6asAM3ConnectionSettings()
        {
            mInstrumentType = DeviceType.AM6asAM3;
        }
    }

    /// <summary>
    /// Base for all settings classes: DeviceType has no setter, so subclasses choose it by
    /// assigning mInstrumentType in their constructors.
    /// </summary>
    public abstract class ConnectionSettings : IConnectionSettings
    {
        protected DeviceType mInstrumentType;

        public DeviceType DeviceType
        {
            get { return mInstrumentType; }
        }

        public string InstrumentId { get; set; }
    }

    public class BykAM6ConnectionSettings : ConnectionSettings
    {
        public BykAM6ConnectionSettings()
        {
            mInstrumentType = DeviceType.AM6;
        }
    }

    public class MacBethAsAM3ConnectionSettings : MacBethConnectionSettings
    {
        private IMeasurementConverter m_measurementConverter = null;

        public IMeasurementConverter MeasurementConverter
        {
            get { return m_measurementConverter; }
            set { m_measurementConverter = value; }
        }

        public MacBethAsAM3ConnectionSettings()
        {
            mInstrumentType = DeviceType.MacBethAsAM3;
        }
    }

    public class MacBethConnectionSettings : ConnectionSettings
    {
        /// <summary>
        /// COM port defaults to 0 and the calibration interval to 4 hours; LastCalibratedDate holds
        /// the default DateTime until it is set.
        /// </summary>
        private short mComPort = 0;
        private DateTime mLastCalibratedDate;
        private int mMaxHoursBetweenCalibration = 4;

        public MacBethConnectionSettings()
        {
            mInstrumentType = DeviceType.MacBeth;
        }

        public short COMPort
        {
            get { return mComPort; }
            set { mComPort = value; }
        }

        public DateTime LastCalibratedDate
        {
            get { return mLastCalibratedDate; }
            set { mLastCalibratedDate = value; }
        }

        public int MaxHoursBetweenCalibration
        {
            get { return mMaxHoursBetweenCalibration; }
            set { mMaxHoursBetweenCalibration = value; }
        }
    }

    /// <summary>
    /// Named list type returned by the instrument scans and by InstrumentFactory.GetInstruments.
    /// </summary>
    public class ConnectionSettingsCollection : System.Collections.Generic.List<IConnectionSettings>
    {
    }

    public class InstrumentsHelper
    {
        /// <summary>
        /// Builds one Reflection per entry in geometryAngles, each holding nrOffReflections values
        /// whose integer value is start + step * k for k = 0, 1, ...; reflectances must hold at
        /// least geometryAngles.Length * nrOffReflections entries or an index exception is thrown,
        /// and seriesIsSerial selects how that flat array is laid out.
        /// </summary>
        public static Measurement CreateMeasurementInstance(double[] reflectances, int[] geometryAngles,
                                                            int nrOffReflections, int start, int step,
                                                            bool seriesIsSerial)
        {
            Measurement measurement = new Measurement();
            double reflectancesum = 0;
            measurement.Reflections = new System.Collections.Generic.List<Reflection>();
            foreach (int geometryangle in geometryAngles)
            {
                Reflection reflection = new Reflection();
                reflection.Geometry = Geometries.Get(geometryangle);
                measurement.Reflections.Add(reflection);
            }

            int value = 0;
            double reflectance = 0;

            if (seriesIsSerial)
            {
                // Serial layout stores each geometry's readings as one contiguous block: with 3
                // geometries and 2 readings, geometry 1 reading 1 comes from index 2 * 1 + 1 = 3,
                // and with start 400 and step 10 its value is 410.
                for (int geometry = 0; geometry < geometryAngles.Length; geometry++)
                {
                    measurement.Reflections[geometry].ReflectionValues = new System.Collections.Generic.List<ReflectionValue>();
                    for (int reflectionCount = 0; reflectionCount < nrOffReflections; reflectionCount++)
                    {
                        value = start + (step * reflectionCount);
                        reflectance = reflectances[(nrOffReflections * geometry) + reflectionCount];
                        reflectancesum += reflectance;
                        measurement.Reflections[geometry].ReflectionValues.Add(new ReflectionValue(value, (float)reflectance));
                    }
                }
            }
            else //parallel point idx +=geometries + point idx = geometrycount * geometries
            {
                for (int geometry = 0; geometry < geometryAngles.Length; geometry++)
                {
                    measurement.Reflections[geometry].ReflectionValues = new System.Collections.Generic.List<ReflectionValue>();
                    // Parallel layout interleaves geometries: the index starts at the geometry
                    // number and advances by the geometry count, so with 3 geometries geometry 1
                    // reads indices 1 and 4, and index / 3 in integer division gives reading
                    // numbers 0 and 1.
                    for (
                        int index = geometry;
                        index < (nrOffReflections * geometryAngles.Length);
                        index += (geometryAngles.Length))
                    {
                        value = start + (step * (index / geometryAngles.Length));
                        reflectance = reflectances[index];
                        reflectancesum += reflectance;
                        measurement.Reflections[geometry].ReflectionValues.Add(new ReflectionValue(value, (float)reflectance));
                    }
                }
            }
            // Workaround for empty measurements (never measured)
            if (reflectancesum == 0.0)
            {
                measurement.Reflections = null;
            }

            measurement.MeasureDate = DateTime.Now;
            // Exactly three geometries are tagged AM3; any other count, not only six, is tagged
            // AM6.
            measurement.InstrumentType = (geometryAngles.Length == 3) ? InstrumentType.AM3 : InstrumentType.AM6;
            return measurement;
        }

        /// <summary>
        /// Convert BCD string to DateTime
        /// </summary>
        public static DateTime ParseBCDDate(string dateTimeString)
        {
            // Expects tab-separated decimal text in the order second, minute, hour, an unused
            // field at index 3, day, month, two-digit year; each field is read as an integer and
            // decoded from BCD, so the text "35" (0x23) becomes 23.
            try
            {
                string[] bcdtimeArr = dateTimeString.Split('\t');
                DateTime dtInstrument = new DateTime(
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[6])) + 2000, // year, offset 2000(bcd value:marker 19/20)
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[5])), // Month
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[4])), // Day
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[2])), //Hour
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[1])), //Minute
                    ConvertBCDToDec(Convert.ToInt32(bcdtimeArr[0])) //Second
                    );
                return dtInstrument;
            }
            catch
            {
                // Any failure, such as fewer than seven fields, non-numeric text, a field above 99
                // or an impossible date, yields DateTime.MinValue instead of an exception.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Convert DateTime to BCD string
        /// </summary>
        public static string ConvertDateTimeToBCD(DateTime dateTime)
        {
            try
            {
                // Produces seven characters whose codes are BCD bytes, in the order second,
                // minute, hour, day of week, day, month, year minus 2000; 45 seconds becomes (4 <<
                // 4) + 5 = 69, and the day of week comes from DayOfWeek, so Sunday encodes as 0.
                return string.Empty
                    + ((char)ConvertDecToBCD(dateTime.Second)) //Second
                    + ((char)ConvertDecToBCD(dateTime.Minute)) //Minute
                    + ((char)ConvertDecToBCD(dateTime.Hour)) //Hour
                    + ((char)ConvertDecToBCD((int)dateTime.DayOfWeek)) //Day of week
                    + ((char)ConvertDecToBCD(dateTime.Day)) //Day
                    + ((char)ConvertDecToBCD(dateTime.Month)) //Month 
                    + ((char)ConvertDecToBCD(dateTime.Year - 2000)); //Year, offset 2000(bcd value:marker 19/20)	
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns exactly maxLength characters: longer input is cut and shorter input is padded
        /// with spaces on the right, so ("AB", 4) gives "AB  "; null input throws.
        /// </summary>
        public static string FillSpaces(string input, int maxLength)
        {
            if (input.Length > maxLength)
            {
                return input.Substring(0, maxLength);
            }
            return input.PadRight(maxLength);
        }

        /// <summary>
        /// Convert Decimal to BCD
        /// </summary>
        private static int ConvertDecToBCD(int input)
        {
            // The tens digit goes to the high nibble and the units digit to the low nibble: 28
            // gives (2 << 4) + 8 = 40, that is 0x28.
            int num = (input - input%10)/10; // tenth digit
            int bcd = num << 4; // move tenth digit 4 bits left

            num = input%10; // copy one digit
            return (bcd + num); // BCD- combine 2 digits in one, e.g 28/29
        }

        /// <summary>
        /// Convert BCD to Decimal
        /// </summary>
        private static int ConvertBCDToDec(int input)
        {
            // Values above 99 are rejected with AutomatchicException, which the catch in
            // ParseBCDDate turns into DateTime.MinValue.
            if (input > 99)
            {
                throw new SELROTEC.Automatchic.Common.Exception.AutomatchicException("Parameter exceeds the range.");
            }
            // Reverse of ConvertDecToBCD: 40 (0x28) has high nibble 2, which times 10 is 20, plus
            // low nibble 8 gives 28.
            int num = input - (input%16); // Clear digit out
            int decimalNo = (num >> 4)*10; // move digit to right and multiple 10 for table position of value				

            num = input%16; // copy one digit
            return (decimalNo + num); // combine 2 input's digits to one value
        }

        /// <summary>
        /// Convert string to DateTime
        /// </summary>
        public static DateTime StringToDate(string dateTimeString)
        {
            try
            {
                // Uses the calling thread's culture, which BaseInstrument's constructor sets to
                // en-US on the thread that creates an instrument; unparsable text, including null,
                // returns DateTime.Now rather than failing.
                return DateTime.Parse(dateTimeString.Trim(), Thread.CurrentThread.CurrentCulture);
            }
            catch
            {
                return DateTime.Now;
            }
        }
    }
}

using System;

namespace JalriTec.Drivers.AutomatchicVision
{
  /// <summary>
  /// Debugger summary shows only the ID, name, car make and coarseness. The colour code and
  /// measurement state are not shown.
  /// </summary>
  [System.Diagnostics.DebuggerDisplay("ID={WorkListRecordID},Name={Name},Carmake={Carmake},Coarseness={Coarseness}")]
  public class WorkListRecord
  {
    /// <summary>
    /// Parameterless constructor. Every property keeps its type default, so the strings are null
    /// and the ID and coarseness are zero.
    /// </summary>
    public WorkListRecord()
    {
    }

    /// <summary>
    /// Optional arguments default to an empty car make, an empty colour code and a coarseness of
    /// -1. Synchronized, Measured and the measurement start unset.
    /// </summary>
    public WorkListRecord(string name, int id, string carmake = "", int coarseness = -1, string colorCode = "")
    {
      Name = name;
      WorkListRecordID = id;
      Carmake = carmake;
      Coarseness = coarseness;
      ColorCode = colorCode;
    }

    /// <summary>
    /// Gets or sets the ID of the record within the current worklist. This should be a unique positive integer (0 .. 2^16-1).
    /// </summary>
    /// <value>
    /// The Worklist record ID.
    /// </value>
    public int WorkListRecordID { get; internal set; }

    /// <summary>
    /// Gets or sets the instrument ID.
    /// </summary>
    /// <value>
    /// The Instrument ID.
    /// </value>
    public string InstrumentID { get; internal set; }

    /// <summary>
    /// Gets or sets the name of the record. The string length shouldn't exceed 255 characters.
    /// </summary>
    /// <value>
    /// The name of the record.
    /// </value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the carmake. The string length shouldn't exceed 255 characters and it can be empty.
    /// </summary>
    /// <value>
    /// The Carmake.
    /// </value>
    public string Carmake { get; set; }

    /// <summary>
    /// Gets or sets the ColorCode. The string length shouldn't exceed 255 characters and it can be empty.
    /// </summary>
    /// <value>
    /// The ColorCode.
    /// </value>
    public string ColorCode { get; set; }


    /// <summary>
    /// Gets or sets the value of the metal/effect property. If empty, this property doesn't affect the search.
    /// This corresponds to the predefined <see cref="CoarsenessClass"/>.
    /// </summary>
    /// <value>
    /// The Coarseness.
    /// </value>
    public int Coarseness { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is synchronized with the AMV instrument. 
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is synchronized; otherwise, <c>false</c>.
    /// </value>
    public bool Synchronized { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance has been measured.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has been measured; otherwise, <c>false</c>.
    /// </value>
    public bool Measured { get; internal set; }

    /// <summary>
    /// Gets the measurement.
    /// </summary>
    /// <value>
    /// The measurement.
    /// </value>
    public Measurement Measurement { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether the coarseness is defined.
    /// </summary>
    /// <value>
    /// <c>true</c> if the coarseness is defined; otherwise, <c>false</c>.
    /// </value>
    public bool CoarsenessDefined { get; internal set; }

    /// <summary>
    /// The measurement ID.
    /// </summary>
    public Guid MeasureRef { get; internal set; }
  }
}

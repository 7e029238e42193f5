using System;
using System.Data;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// Typed DataSet over the embedded WeightTables.xml: one table per illuminant spectral power
	/// distribution (SA, SC, SD65) and per colour-matching function of the CIE 1931 2° (X2, Y2, Z2)
	/// and CIE 1964 10° (X10, Y10, Z10) observers; each row holds a wavelength (name, nm) and its value.
	/// </summary>
	[Serializable]
	public class WeightTables : DataSet {
		public readonly WeightTable SA;
		public readonly WeightTable SC;
		public readonly WeightTable SD65;
		public readonly WeightTable X2;
		public readonly WeightTable Y2;
		public readonly WeightTable Z2;
		public readonly WeightTable X10;
		public readonly WeightTable Y10;
		public readonly WeightTable Z10;

		public WeightTables() {
			DataSetName = "WeightTables";
			Tables.Add(SA = new WeightTable("SA"));
			Tables.Add(SC = new WeightTable("SC"));
			Tables.Add(SD65 = new WeightTable("SD65"));
			Tables.Add(X2 = new WeightTable("X2"));
			Tables.Add(Y2 = new WeightTable("Y2"));
			Tables.Add(Z2 = new WeightTable("Z2"));
			Tables.Add(X10 = new WeightTable("X10"));
			Tables.Add(Y10 = new WeightTable("Y10"));
			Tables.Add(Z10 = new WeightTable("Z10"));
		}

		/// <summary>
		/// A table of (wavelength, value) rows.
		/// </summary>
		public class WeightTable : DataTable {
			internal WeightTable(string tableName) : base(tableName) {
				Columns.Add("name", typeof(int));
				Columns.Add("value", typeof(double));
			}

			public WeightRow this[int index] {
				get { return (WeightRow)Rows[index]; }
			}

			protected override Type GetRowType() { return typeof(WeightRow); }

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WeightRow(builder); }
		}

		/// <summary>
		/// One wavelength of a weight table.
		/// </summary>
		public class WeightRow : DataRow {
			internal WeightRow(DataRowBuilder builder) : base(builder) { }

			public int name { get { return (int)this["name"]; } }

			public double value { get { return (double)this["value"]; } }
		}
	}
}

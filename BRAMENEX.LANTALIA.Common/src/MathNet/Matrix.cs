// Call shape of the old MathNet (Iridium) non-generic Matrix and QRDecomposition that the Berns and
// Petersen fit and the optimizers call, joined onto MathNet.Numerics (Matrix<double>, QR).
using System;
using LA = MathNet.Numerics.LinearAlgebra;

namespace MathNet.Numerics.LinearAlgebra {

	/// <summary>
	/// A dense real matrix.
	/// </summary>
	public class Matrix {
		internal readonly LA.Matrix<double> m;

		public Matrix(int rows, int columns) {
			m = LA.Matrix<double>.Build.Dense(rows, columns);
		}

		public Matrix(int rows, int columns, double value) {
			m = LA.Matrix<double>.Build.Dense(rows, columns, value);
		}

		private Matrix(LA.Matrix<double> matrix) {
			m = matrix;
		}

		public int RowCount { get { return m.RowCount; } }

		public int ColumnCount { get { return m.ColumnCount; } }

		public double this[int row, int column] {
			get { return m[row, column]; }
			set { m[row, column] = value; }
		}

		/// <summary>
		/// QR decomposition of this matrix.
		/// </summary>
		public QRDecomposition QRDecomposition { get { return new QRDecomposition(this); } }

		public static Matrix operator *(Matrix a, Matrix b) { return new Matrix(a.m * b.m); }

		public static Matrix operator -(Matrix a, Matrix b) { return new Matrix(a.m - b.m); }

		public static Matrix operator +(Matrix a, Matrix b) { return new Matrix(a.m + b.m); }

		internal static Matrix Wrap(LA.Matrix<double> matrix) { return new Matrix(matrix); }
	}

	/// <summary>
	/// QR decomposition (Householder) of a matrix with at least as many rows as columns; Solve gives
	/// the least squares solution.
	/// </summary>
	public class QRDecomposition {
		private readonly LA.Factorization.QR<double> qr;

		public QRDecomposition(Matrix matrix) {
			qr = matrix.m.QR(LA.Factorization.QRMethod.Thin);
		}

		public bool IsFullRank { get { return qr.IsFullRank; } }

		public Matrix Solve(Matrix b) {
			if (!qr.IsFullRank) {
				throw new InvalidOperationException("Matrix must not be rank deficient.");
			}
			return Matrix.Wrap(qr.Solve(b.m));
		}
	}
}

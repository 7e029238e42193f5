namespace PaintObject {
	public class PaintObjectConfiguration {
		/// <summary>
		/// Only valid for Formula or Ratio.  Makes sure that all colorants for those
		/// objects are stock items before the object can be saved.  Will default to
		/// true if not specified.
		/// </summary>
		public static bool EnforceStockItemSelection = true;
	}//end class
}//end namespace

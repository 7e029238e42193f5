namespace MixLogic.Ajax
{
	using System;

	/// <summary>
	/// This page produces a JavaScript export of the stock item settings and favorite ratios
	/// </summary>
	internal class ProcessSetupExport : MixLogic.App.StandardPage, AppObject.IUIPage
	{
		private caldafen.OwnColorList _ocl = caldafen.ObjectMap.ActiveMap.ListOwnColor;
		private string _retval = string.Empty;

		#region Reflection Version Check
		// When any changes are made to the glue that puts together all these objects, the Version should be Major, Minor, Build, Revision
		// The SettingExportFileVersionCheck should always get a change in the minor and beyond
		// but the assembly's version should revision to minor with Source Code Changes
		// if the glue were to change, then the minor version should get a source code change
		public static string SettingExportFileVersionCheck
		{
			get
			{
				// The import compares the part after '_' on the version line with this exact
				// string. Any change to the literal or the bit mask makes every earlier export
				// fail as wrongVersion.
				byte[] checksumExportVersion = System.Text.Encoding.Unicode.GetBytes("119701228"); // Version
				for (int index = 0; index < checksumExportVersion.Length; ++index)
				{
					// set a couple bits
					checksumExportVersion[index] = (byte)(checksumExportVersion[index] | 0xC0);
				}
				return Convert.ToBase64String(checksumExportVersion); 
			}
		}
		#endregion

		#region Load
		protected override void Load()
		{
			base.Load();

			// Get a hold of our user data
			IUserData dbase = ApplicationManagement.ManagerFactory.GetManager();

			// declare a stringbuilder to hold everything
			System.Text.StringBuilder holder = new System.Text.StringBuilder();
			// to create checksum
			System.Text.StringBuilder checksumHolder = new System.Text.StringBuilder();
			// pull the version of the calling assembly
			string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// our control version, major changes should always get a new version of the export file
			string checksumExportVersion = SettingExportFileVersionCheck;

			// checksumHolder must hold the same text, line for line and each ending in "\r\n",
			// that the import XORs before its "CheckSum" line. A mismatch in any header or item
			// text fails the import.
			checksumHolder.Append("Version" + "\r\n");
			checksumHolder.Append(version + "_" + checksumExportVersion + "\r\n");

			holder.Append("Version = '" + version + "_" + checksumExportVersion + "';");
			
			// start the stock item list
			holder.Append("StockItems = new Array();");

			PaintObject.StockItemList stockItemList = dbase.FillAllStockItems(this.PageState.SessionInformation.AccountGUID, string.Empty);
			// The section header goes into the checksum only when the list has entries.
			if (stockItemList.Count > 0)
			{
				checksumHolder.Append("StockItem" + "\r\n");
			}
			foreach (PaintObject.StockItem item in stockItemList)
			{
                dbase.AddAllReferences(item);

				// Items with no desired quantity, no own price and no selection are left out of
				// the export entirely.
				if (item.DesiredQuantity != 0 || item.OwnPrice != 0 || item.IsSelected)
				{
					// include all properties for serialization
					item.IncludeAllInSerialization();
					// Each push statement ends with a form feed "\f".
					holder.Append("StockItems.push('" + item.ConvertToZippedUUEncode() + "');" + "\f");
					// The item is encoded a second time for the checksum, so both calls must
					// produce identical text.
					checksumHolder.Append(item.ConvertToZippedUUEncode() + "\r\n");
				}
			}

			// start the favorite ratio list
			holder.Append("FavoriteRatios = new Array();");
            
			caldafen.FavoriteRatioList favoriteRatios = dbase.FillFavoriteRatios(this.State.SessionInformation.AccountGUID, string.Empty);
			if (favoriteRatios.Count > 0)
			{
				checksumHolder.Append("FavoriteRatio" + "\r\n");
			}
			foreach (caldafen.FavoriteRatio ratio in favoriteRatios)
			{
                dbase.AddAllReferences(ratio);

				// include all properties for serialization
				ratio.IncludeAllInSerialization();
				holder.Append("FavoriteRatios.push('" + ratio.ConvertToZippedUUEncode() + "');" + "\f");
				checksumHolder.Append(ratio.ConvertToZippedUUEncode() + "\r\n");
			}

			// everything here so far should be in the checksum, now calculate the checksum
			byte checksumByte = 0;
			// XOR folds all UTF-16 bytes into a single byte, so the checksum is always 0–255.
			foreach (byte item in System.Text.Encoding.Unicode.GetBytes(checksumHolder.ToString()))
				checksumByte ^= item;

			// The byte is written as decimal text after the fixed prefix, which the import strips
			// before comparing. For example, byte 7 becomes "912107", then its UTF-16 bytes, then
			// Base64.
			string checkSumValue = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes("91210" + checksumByte));

			holder.Append("CheckSum = '" + checkSumValue + "';");

			_retval = holder.ToString();
		}
		#endregion

		public XHTML.IDocument Render()
		{
			return new XHTML.TextDocument() { Text = _retval };
		}
	}
}

/*
 * Popup listing the brands from the server, sorted by name, with the session's current brand
 * preselected. Enter makes the highlighted brand the session brand and clears the product if the
 * brand changed. Esc leaves it unchanged. Both restore the screen under the popup and return
 * View.Backup.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using PaintObject;
using caldafen;
using Translation;

namespace JalteNo.Screens.Main
{
	public class BrandSelector : ScreenBase
	{
		private readonly BrandList _brandList = PaintObject.ObjectMap.ActiveMap.ListBrand;
		private TCustomSelectBox _sbBrands;

		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
			TPanel th = AddStandardHeader(Popup);
			new TLabel(th, 10, 5, 130, 25, "Select Brand", 0, false, false, 1);
			TPanel tb = AddStandardBody(Popup);
			_sbBrands = new TCustomSelectBox(tb, "sbBrands", 10, 10, 220, 90, false, "", 0);

			_brandList.AddRange(data.GetBrands());
			_brandList.Sort(new BrandList.BrandSorter( "Name"));


			// Exit values count from 1 while SelectedItem is the zero-based position: with sorted
			// brands A, B, C and session brand B, SelectedItem becomes 1 and B carries exit value
			// 2.
			int i = 1;
			foreach (PaintObject.Brand brand in _brandList)
			{
				// Reads currentSession.Brand.Name, so the session must already have a brand when
				// this popup starts.
				if (brand.Name == Data.currentSession.Brand.Name) _sbBrands.SelectedItem = i - 1;
				_sbBrands.AddwithExit(brand.Name, i);
				i++;
			}
			TPanel tf = AddStandardFooter(Popup);
			TButton btnCancel = AddbtnEsc(tf);
			TButton btnOK = AddbtnEnter(tf, "Select");
			return base.Start();
		}
		public override View Show()
		{
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
			_sbBrands.AutoClear = true;
			Popup.Render();
			bool ok = false;
			bool Cancel = false;
			do
			{
				int key = _sbBrands.Focus();
				if (key == Keys.Enter)
				{
					string prev = Data.currentSession.Brand.Name;
					Data.currentSession.Brand = _brandList[_sbBrands.SelectedItem];
					if(prev != Data.currentSession.Brand.Name)
					{
						data.SetProduct("");
					}
					ok = true;
				}
				else if (key == Keys.Esc)
				{
					Cancel = true;
				}
			} while (!ok && !Cancel);

			tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
			return View.Backup;
		}
	}
}

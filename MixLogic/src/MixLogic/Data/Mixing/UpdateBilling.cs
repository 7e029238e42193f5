/*
 * Updates how one mix is billed. Load fetches the account, the mix's billing rows and the mix
 * itself, then acts on the Update action in one of two ways. It either switches the mix to a
 * single stock number and marks every billing row deleted, or it reconciles the rows with a
 * tab-separated list of work orders. Reconciling creates billing rows and work orders as needed
 * and copies the mix's colour and vehicle details onto them. Render then lists the stored billings
 * as JavaScript objects enriched with work order status and provider, or as tab-joined serialized
 * records.
 */
using System;
using System.Text;
using AppObject;
using ao = caldafen;
using UniversalObject;
using ApplicationManagement;
using MixLogicData;
using PaintObject;

namespace MixLogic.Data.Mixing
{
	class UpdateBilling : AppPage, IUIPage
	{
		/// <summary>
		/// Billing rows for the mix; Render outputs all of them, including rows flagged deleted
		/// during Load.
		/// </summary>
		private ao.BillingList _billings;
		private ao.QueueItem _mix;
		private ao.Account _acct;
		private readonly string _errMessage = string.Empty;

		protected override void Load()
		{
			base.Load ();
			IUserData m = ManagerFactory.GetManager ();
			// This colour data is used only to ask whether the mix's product family is a primer,
			// which decides whether colour details are copied onto work orders.
			MixLogicData.ColorData clr = ColorData.GetPaintData ("1");

			this._acct = m.FillAccounts (base.PageState.SessionInformation.AccountGroupGUID, base.PageState.SessionInformation.AccountGUID, string.Empty, string.Empty) [0] as ao.Account;
			m.AddAllReferences (this._acct);

			string mixGuid = base ["Mix"];
			// Each tab-separated entry is a tilde-separated record: work order number, percentage
			// and sequence. When at least six fields are present, the fifth field is the provider
			// GUID.
			string[] bills = base ["Billing"].Split('\t');

			_billings = m.FillBillings (base.PageState.SessionInformation.AccountGUID, mixGuid, string.Empty);

			ao.QueueItemList qlist = m.FillQueueItems(string.Empty, mixGuid);
			if (qlist.Count > 0)
			{
				_mix = qlist[0];
			}

			// Any other Action value changes nothing and only loads data for Render.
			if (base ["Action"] == "Update")
			{
				// Stock number billing replaces all work order billing: every billing row is
				// marked deleted, and an empty stock number leaves the mix with no billing type.
				if (base ["BillingType"] == "Stock Number")
				{
					_mix.BillingNumber = base ["StockNumber"];
					_mix.BillingType = (_mix.BillingNumber != string.Empty ? "Stock Number" : string.Empty);
					_mix.WorkOrder = string.Empty;

					foreach (ao.Billing b in _billings)
					{
						b.Deleted = true;
					}

					m.SaveBillings (_billings);
				}
				else
				{
					_mix.BillingType = string.Empty;
					_mix.BillingNumber = string.Empty;
					_mix.DistributionMethod = base ["DistributionMethod"];

					// Deleted ends true for a row unless its work order number equals the first
					// field of some submitted entry.
					foreach (ao.Billing b in _billings)
					{
						bool found = true;
						foreach (string billnum in bills)
						{
							if (b.WorkOrderNumber == billnum.Split('~')[0])
							{
								found = false;
							}
						}
						b.Deleted = found;
					}

					// Newly created work orders collect in this list and are saved together after
					// the loop.
					ao.WorkOrderList orders = ao.ObjectMap.ActiveMap.ListWorkOrder;

					foreach (string billnum in bills)
					{
						string[] arrBills = billnum.Split('~');
						// Entries with fewer than three fields are skipped. Double.Parse throws on
						// a non-numeric percentage, while an unparsable sequence leaves it at 0.
						if (arrBills.Length >= 3)
						{
							String strBill = arrBills[0];
							Double amount = Double.Parse(arrBills[1]);
							Int32 seq = 0;
							string providerguid = string.Empty;
							if(arrBills.Length>=6)
							{
								providerguid = arrBills[4];
							}

							Int32.TryParse (arrBills [2], out seq);
							bool isNew = true;
							// An existing row with the same work order number is updated in place
							// rather than duplicated.
							foreach (ao.Billing b in _billings)
							{
								if (strBill == b.WorkOrderNumber)
								{
									b.Sequence = seq;
									b.Percentage = amount;
									isNew = false;
								}
							}
							if (isNew)
							{
								ao.Billing b = ao.ObjectMap.ActiveMap.Billing;
								b.OwnerGUID = _acct.GUID;
								b.WorkOrderNumber = strBill;
								b.Sequence = seq;
								b.Percentage = amount;
								b.MixGUID = mixGuid;
								_billings.Add (b);

								// A new billing row gets a new work order only if the account has
								// none with that number.
								ao.WorkOrderList olist = m.FillWorkOrderbyNumber(_acct.GUID,strBill);
								if (olist.Count == 0)
								{
									ao.WorkOrder o = ao.ObjectMap.ActiveMap.WorkOrder;
									o.Number = strBill;
									o.Status = "Open";
									o.CreateDate = base.PageState.SessionInformation.GetLocalDateTime.ToShortDateString ();
									o.Brand = this._mix.Brand;
									o.Brand.Name = this._mix.BrandName;
									o.AccountGUID = _acct.GUID;
									// A missing or literal undefined provider GUID falls back to
									// the account's default provider. If several providers are
									// flagged default, the last one wins; if none are, the GUID
									// stays empty.
									if(string.IsNullOrEmpty(providerguid) || providerguid== "undefined")
									{
										o.WorkProviderGUID = string.Empty;
										ao.WorkProviderList wplist = m.FillWorkProvider(string.Empty, _acct.GUID, string.Empty, string.Empty, string.Empty, string.Empty);
										foreach (ao.WorkProvider w in wplist)
										{
											if(w.IsDefaultProvider)
											{
												o.WorkProviderGUID = w.GUID;
											}
										}
									}
									else
									{
										o.WorkProviderGUID = providerguid;
									}
									//only for 1 colors
									if (this._mix.Formula.ProductNr != string.Empty &&!clr.ProductFamilyIsColorPrimer(this._mix.Formula.ProductNr))
									{
										o.MainColor.CloneFromObject (this._mix.Usage);
										o.RelatedColors.Add (o.MainColor);
										if (o.VehicleMake == string.Empty  && o.VehicleModel == string.Empty  && o.VehicleYear == string.Empty  && o.VehicleColorCode == string.Empty )
										{
											o.VehicleMake = this._mix.Usage.Make;
											o.VehicleModel = this._mix.Usage.Model;
											// The year is stored as a range; first and last years
											// of 2015 and 2018 give 2015-2018.
											o.VehicleYear = this._mix.Usage.YearFirstUsed + "-" + this._mix.Usage.YearLastUsed;
											o.VehicleColorCode = this._mix.Usage.ColorCode;
										}
									}
									orders.Add (o);
								}
								else
								{
									// An existing work order without a brand name takes the mix's
									// brand and is saved immediately.
									if (olist [0].Brand.Name == string.Empty )
									{
										olist [0].Brand = this._mix.Brand;
										olist [0].Brand.Name = this._mix.BrandName;
										m.SaveWorkOrder (olist);
									}
									//only for 1 colors
									if (olist[0].MainColor.ExternalColorID == string.Empty &&
										this._mix.Usage.ExternalColorID != string.Empty &&!clr.ProductFamilyIsColorPrimer(this._mix.Formula.ProductNr))
									{
										// This branch runs when an existing order has no main
										// colour, the mix has a colour ID and the product is not a
										// primer. The order gets a copy of the mix's usage, and
										// its vehicle fields are filled only when all four are
										// blank. The colour is added to the related colours unless
										// one with the same ID is already there.
										UsageResult u = PaintObject.ObjectMap.ActiveMap.UsageResult;
										u.CloneFromObject (this._mix.Usage);
										
										olist[0].MainColor.Clone(u);
										if (olist[0].VehicleMake  == string.Empty  && olist[0].VehicleModel  == string.Empty  && olist[0].VehicleYear  == string.Empty  && olist[0].VehicleColorCode == string.Empty )
										{
											olist[0].VehicleMake = this._mix.Usage.Make;
											olist[0].VehicleModel = this._mix.Usage.Model;
											olist[0].VehicleYear = this._mix.Usage.YearFirstUsed + "-" + this._mix.Usage.YearLastUsed;
											olist[0].VehicleColorCode = this._mix.Usage.ColorCode;
										}
										bool foundrel = false;
										foreach (UsageResult ur in olist[0].RelatedColors)
										{
											if (ur.ExternalColorID == this._mix.Usage.ExternalColorID)
											{
												foundrel = true;
												break;
											}
										}
										if (!foundrel)
										{
											UsageResult ur = this._mix.Usage;
											
											if (ur.ExternalColorID != string.Empty)
											{
												ur.CloneFromObject (this._mix.Usage);
												olist[0].RelatedColors.Add (ur);
											}

										}

										m.SaveWorkOrder (olist);
									}
								}
							}
						}
					}
					// The mix's work order and billing number become a comma-separated list of
					// undeleted work orders sorted by sequence, then number; sequences 1 for B and
					// 2 for A give "B, A". Deleted rows are still passed to SaveBillings.
					if (this._billings.Count > 0)
					{
						StringBuilder wo = new StringBuilder();

						this._billings.Sort (new ao.BillingList.BillingSorter ("Sequence,WorkOrderNumber"));
						foreach (ao.Billing b in this._billings)
						{
							if (!b.Deleted)
							{

								if (wo.Length > 0)
								{
									wo.Append (", ");
								}
								wo.Append (b.WorkOrderNumber);
							}
						}
						this._mix.WorkOrder = wo.ToString ();
						this._mix.BillingNumber = wo.ToString ();
						this._mix.BillingType = "Work Order";

						m.SaveBillings (_billings);
					}
					// Newly created work orders get the same colour and related-colour handling,
					// using the first fetched queue item, before all are saved together.
					if (orders.Count > 0)
					{
						//only for 1 colors
						foreach (ao.WorkOrder o in orders)
						{
							if (o.MainColor.ExternalColorID == string.Empty &&
								qlist[0].Usage.ExternalColorID != string.Empty 
								&& !clr.ProductFamilyIsColorPrimer(qlist[0].Formula.ProductNr))
							{
								UsageResult u = PaintObject.ObjectMap.ActiveMap.UsageResult;
								u.CloneFromObject (qlist [0].Usage);
								
								o.MainColor.Clone(u);
								
								if (o.VehicleMake  == string.Empty  && o.VehicleModel  == string.Empty  && o.VehicleYear  == string.Empty  && o.VehicleColorCode == string.Empty )
								{
									o.VehicleMake = u.Make;
									o.VehicleModel = u.Model;
									o.VehicleYear = u.YearFirstUsed + "-" + u.YearLastUsed;
									o.VehicleColorCode = u.ColorCode;
								}
							}
							bool foundrel = false;
							foreach (UsageResult ur in o.RelatedColors)
							{
								if (ur.ExternalColorID == qlist[0].Usage.ExternalColorID)
								{
									foundrel = true;
									break;
								}
							}
							if (!foundrel)
							{
								UsageResult ur = PaintObject.ObjectMap.ActiveMap.UsageResult;
								
								if (ur.ExternalColorID != string.Empty)
								{
									ur.CloneFromObject (qlist [0].Usage);
									
									if (o.VehicleMake  == string.Empty  && o.VehicleModel  == string.Empty  && o.VehicleYear  == string.Empty  && o.VehicleColorCode == string.Empty )
									{
										o.VehicleMake = ur.Make;
										o.VehicleModel = ur.Model;
										o.VehicleYear = ur.YearFirstUsed + "-" + ur.YearLastUsed;
										o.VehicleColorCode = ur.ColorCode;
									}
									o.RelatedColors.Add (ur);
								}

							}
						}
						m.SaveWorkOrder (orders);
					}
				}

				// The mix is saved in both branches, carrying the billing fields set above.
				if (_mix != null)
				{
					m.SaveQueueItems (_mix);
				}
			}
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			XHTML.TextDocument td = new XHTML.TextDocument();
			if (_errMessage == string.Empty)
			{
				StringBuilder ostr = new StringBuilder();
				// With no billing rows, the response is the literal text No Billings.
				if (this._billings.Count > 0)
				{
					if (base ["type"] == "JavaScript")
					{
						ostr.Append ("$Billings = new Array();\r\n");
						this._billings.Sort (new ao.BillingList.BillingSorter ("Sequence,WorkOrderNumber"));
						// Each billing becomes a b1 object pushed onto $Billings. ostr already
						// holds the array declaration, so a tab precedes every entry, including
						// the first.
						foreach (ao.Billing b in this._billings)
						{
							if (ostr.Length > 0)
							{
								ostr.Append ("\t");
							}
							ostr.Append ("var b1 = new Object();\r\n");
							ostr.Append (b.JavaScriptInit ("b1"));
							bool found = false;
							bool foundProvider = false;
							IUserData m = ManagerFactory.GetManager ();
							// The matching work order's status and its provider are looked up per
							// row; empty strings are written when either is absent.
							ao.WorkOrderList olist = m.FillWorkOrderbyNumber (_acct.GUID, b.WorkOrderNumber);
							if (olist != null && olist.Count > 0)
							{
								found = true;
								ostr.Append (string.Format ("b1.WorkOrderStatus='{0}';", olist [0].Status));
								ao.WorkProviderList plist = m.FillWorkProvider (olist [0].WorkProviderGUID, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
								if (plist != null && plist.Count > 0)
								{
									ostr.Append (string.Format ("b1.WorkProviderGuid='{0}';", plist [0].GUID));
									ostr.Append (string.Format ("b1.WorkProviderName='{0}';", (string)(js.JString)plist [0].Name));
									foundProvider = true;
								}
							}
							if (!found)
							{
								ostr.Append ("b1.WorkOrderStatus='';");
							}
							if (!foundProvider)
							{
								ostr.Append ("b1.WorkProviderGuid='';");
								ostr.Append ("b1.WorkProviderName='';");
							}
							ostr.Append ("$Billings.push(b1);\r\n");
						}
					}
					else
					{
						// Non-JavaScript callers get each billing's serialized form, separated by
						// tabs.
						foreach (ao.Billing b in this._billings)
						{
							if (ostr.Length > 0)
							{
								ostr.Append ("\t");
							}
							ostr.Append (b.ConvertToZippedUUEncode ());
						}
					}

				}
				else
				{
					ostr.Append ("No Billings");
				}
				td.Text = ostr.ToString ();
			}
			else
			{
				td.Text = _errMessage;
			}
			return (td);
		}

		#endregion
	}
}

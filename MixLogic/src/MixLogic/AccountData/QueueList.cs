/*
 * Sends every queue of the session's account, with its items, to the browser as a script that
 * fills a global Queues array. Load reads the queues and, for each one, its items sorted by
 * ListOrder, keeping them in a hashtable keyed by queue GUID. Render walks the same queue list and
 * looks up each item list there, so Load must run first. Each item object gets selected fields, a
 * derived MixDescription, a formatted creation date, its translated amount and its formula's
 * minimum amount.
 */
using System;
using System.Collections.Generic;
using XHTML;
using AppObject;
using BaseObject;
using XHTML.Scripts;
using js;
using ao = caldafen;
using Conversion;
using ValtaDex;
using Translation;

namespace MixLogic.AccountData {
	class QueueList : MixLogic.App.StandardPage, IUIPage {
		/// <summary>
		/// Maps a queue GUID to that queue's sorted QueueItemList; filled in Load and read in
		/// Render.
		/// </summary>
		readonly System.Collections.Hashtable _htQueueItems = new System.Collections.Hashtable();
		private ao.QueueList _lstQueues = null;

		protected override void Load() {
			base.Load();

			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();


			_lstQueues = manager.FillQueues(base.PageState.SessionInformation.AccountGUID);

			foreach (ao.Queue objQueue in _lstQueues) {
				//send all queue items instead regardless of brand name
				//this will keep the queue items organized by queue and we can filter in js

				ao.QueueItemList objQueueItems = manager.FillQueueItems(PageState.SessionInformation.AccountGUID, string.Empty, objQueue.GUID, null, null);
				objQueueItems.Sort(new ao.QueueItemList.QueueItemSorter("ListOrder"));
				// Hashtable.Add throws if the same queue GUID appears twice in the queue list.
				_htQueueItems.Add(objQueue.GUID, objQueueItems);
			}
		}

		public IDocument Render() {
			ScriptBuilder queues = new ScriptBuilder();
			queues.Append("var Queues = new Array();");

			foreach (ao.Queue objQueue in _lstQueues) {
				// tmp and item are redeclared with var on every pass, and each push stores the
				// object just built, so earlier entries are not overwritten.
				queues.Append("var tmp = new Object();");
				queues.Append(objQueue.JavaScriptInit("tmp"));
				queues.Append("Queues.push(tmp);");
				queues.Append("tmp.QueueItems = new Array();");
				// The as cast yields null when no list was stored for the GUID; the queue is then
				// emitted with an empty QueueItems array.
				ao.QueueItemList objQueueItems = _htQueueItems[objQueue.GUID] as ao.QueueItemList;
				if (objQueueItems != null) {
					foreach (ao.QueueItem objQueueItem in objQueueItems) {
						queues.Append("var item = new Object();");
						queues.Append(objQueueItem.JavaScriptInit("item", "GUID", "ListOrder",
							 "MixDescription", "MixProduct", "MixType", "CreatedBy", "CreationDate",
							 "WorkOrder", "BrandName", "IsDeleted", "Message"));

						queues.Append(string.Format("item.srchColorCode = '{0}';", (JString)(objQueueItem.searchColorCode + "")));
						queues.Append(string.Format("item.MixLogicCode = '{0}';", (JString)(objQueueItem.MixLogicCode + "")));
                        queues.Append(string.Format("item.Layer = '{0}';", (JString)(objQueueItem.Formula.Layer + "")));

						// The MixDescription written by JavaScriptInit is replaced here. For
						// Product RTS it becomes the description plus the ratio string. For
						// measurement usages it becomes the panel name of the single linked
						// spectro work item. Otherwise it becomes the non-empty Make,
						// ColorDescription and OTOP parts joined by commas.
						if (objQueueItem.MixType == "Product RTS") {
							queues.Append(string.Format("item.MixDescription = '{0}';\r\n",
								(JString)(objQueueItem.MixDescription + ", " + objQueueItem.RatioString())));
						} else if (objQueueItem.Usage.IsMeasurement) {
							ao.SpectroWorkItemList objSpectroWorkItems = ApplicationManagement.ManagerFactory.GetManager().FillSpectroWorkItems(Account.GUID, String.Empty, String.Empty, String.Empty,
								String.Empty, 0, objQueueItem.GUID, String.Empty, String.Empty, String.Empty, String.Empty);
							if (objSpectroWorkItems.Count == 1)
								queues.Append(string.Format("item.MixDescription = '{0}';\r\n", (JString)objSpectroWorkItems[0].PanelName));
							else {
								// This path runs when the item has no linked work item or more
								// than one. Example: Make "A", an empty ColorDescription and a
								// non-empty OTOP give "A, " followed by trxOTOP; all three empty
								// give an empty string.
								System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
								if (objQueueItem.Usage.Make != String.Empty)
									lst.Add(objQueueItem.Usage.Make);
								if (objQueueItem.Usage.ColorDescription != String.Empty)
									lst.Add(objQueueItem.Usage.ColorDescription);
								if (objQueueItem.Usage.OTOP != String.Empty)
									lst.Add(objQueueItem.Usage.trxOTOP);
								queues.Append(string.Format("item.MixDescription = '{0}';\r\n",
									(JString)string.Join(", ", lst.ToArray())));
							}
						} else {
							System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
							if (objQueueItem.Usage.Make != String.Empty)
								lst.Add(objQueueItem.Usage.Make);
							if (objQueueItem.Usage.ColorDescription != String.Empty)
								lst.Add(objQueueItem.Usage.ColorDescription);
							if (objQueueItem.Usage.OTOP != String.Empty)
								lst.Add(objQueueItem.Usage.trxOTOP);
							queues.Append(string.Format("item.MixDescription = '{0}';\r\n",
								   (JString)string.Join(", ", lst.ToArray())));
						}

						queues.Append(CultureFormatter.JavaFormatDateString("item", "CreationDate", objQueueItem.CreationDate, PageState.SessionInformation.LocalShortDatePattern));
						queues.Append("item.MixType = '" + objQueueItem.trxMixType + "';");

						queues.Append("item.Amount = new Object();");
						queues.Append("item.Amount.Units = " + objQueueItem.Amount.Units + ';');
						queues.Append("item.Amount.Measure = new Object();");
						queues.Append("item.Amount.Measure.ConversionToBase = " + objQueueItem.Amount.Measure.ConversionToBase + ';');
						// The push and pop bracket only the conversion of Singular, so the
						// units-of-measure context does not apply to later text.
						Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);
						queues.Append("item.Amount.Measure.Singular = '" + (string)(strx)objQueueItem.Amount.Measure.Singular + "';");
						Translator.CurrentTranslator.PopTranslationContext();

						// The minimum amount comes from the item's formula and is written in the
						// same Units and Measure shape as Amount.
						UniversalObject.UOM thisMinAmount = objQueueItem.Formula.MinimumAmount();
						queues.Append("item.minAmount = new Object();");
						queues.Append("item.minAmount.Units = " + thisMinAmount.Units + ';');
						queues.Append("item.minAmount.Measure = new Object();");
						queues.Append("item.minAmount.Measure.ConversionToBase = " + thisMinAmount.Measure.ConversionToBase + ';');
						Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);
						queues.Append("item.minAmount.Measure.Singular = '" + (string)(strx)thisMinAmount.Measure.Singular + "';");
						Translator.CurrentTranslator.PopTranslationContext();


						queues.Append("tmp.QueueItems.push(item);");
					}
				}
			}

			return new TextDocument() { Text = queues.ToString() };
		}
	}
}

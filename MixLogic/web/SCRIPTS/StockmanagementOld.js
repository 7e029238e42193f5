// StockmanagementOld.js - the old stock screen (item list and open stock): the item list's editing
// actions (own price in the grid, Save/Cancel) and its two views.
function ShowItemList() { $ShowElement('dvItems', true); $ShowElement('dvOpenStock', false); }
function ShowOpenStock() { $ShowElement('dvItems', false); $ShowElement('dvOpenStock', true); }
// The Edit Own Price dialog of the item list (editownprice.cli).
function EditOwnPrice() { DoShowDialog('Edit Own Price', 420, 220, 'editownprice.cli'); }
// Shows the grid-editing actions (Save/Cancel) instead of Edit.
function EditInformation(editing) {
  if (!window.awCSGeneralActions) return; var on = editing !== false;
  awCSGeneralActions.GetActionItem('awiSaveEdits')[on ? 'Show' : 'Hide'](); awCSGeneralActions.GetActionItem('awiCancelEdits')[on ? 'Show' : 'Hide']();
}
// No page reads the old screen's edits (it is in no case of GetAppPage): the page is posted as before.
function SaveEdits() { $PageAction('SaveEdits', arguments); }
function CancelEdits() { EditInformation(false); }

// ModalDialogs.js - the dialog calls the pages make (alert, confirm, a page in a dialog) and the
// return value a dialog page hands back through dialogreturnvalue.cli.
function SetDialogReturnValue(v) { window.returnValue = v; return HTTP.getImmediate('dialogreturnvalue.cli?action=set&dialogresult=' + EncodeValue(v)); }
function GetDialogReturnValue() { return HTTP.getImmediate('dialogreturnvalue.cli'); }
function DoShowAlertConfirm(msg, title) { return DoShowDialog(title || '', 400, 200, 'alertconfirm.cli?m=' + EncodeValue(msg) + '&t=' + EncodeValue(title || '')); }
function DoShowMessage(msg) { DoStandardAlert(msg); }

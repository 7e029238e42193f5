// smSelectOpenCan.js - the Select Can to Open dialog: its OK hands the chosen size (the value of the
// checked rbSelectCan) back to the page that opened it.
function SelectedCan() { var l = document.getElementsByName('rbSelectCan'); for (var i = 0; i < l.length; i++) if (l[i].checked) return l[i].value; return ''; }
function SelectOpenCan() { var v = SelectedCan(); SetDialogReturnValue(v); CloseDialog(v); }

// SelectDefaultScreen.js - the default screen dialog: its body starts hidden and its OK / Cancel buttons are
// wired here. OK stores the choice as the user's DefaultScreen preference (setuserpreference.cli).
window.attachEvent('onload', function () {
  document.body.style.display = 'block';
  gebi('btnOK').onclick = function () { SaveUserPersistentData('DefaultScreen', gebi('cmbScreen').value); CloseDialog(true); };
  gebi('btnCancel').onclick = function () { CloseDialog(false); };
});

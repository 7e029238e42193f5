// SetPassword.js - the set password dialog of the user settings: the new password (typed twice, of the
// account's minimum length up to 15 characters) goes into the UserPassword field of the page that opened it.
function $Opener() { return window.opener || parent; }
function OnSetNewPassword() {
  var o = $Opener(), pw = o.document.getElementById('UserPassword'), min = parseInt(o.document.getElementById('MinimumPasswordLength').value, 10) || 0;
  var a = gebi('firstPassword').value, b = gebi('secondPassword').value;
  if (pw.value != '' && gebi('currentPassword').value != pw.value) { gebi('currentPassword').focus(); return; }
  if (a != b || a.length < min || a.length > 15) { gebi('firstPassword').focus(); return; }
  pw.value = a;
  CloseDialog(true);
}
window.attachEvent('onload', function () {
  var o = $Opener(), min = o.document.getElementById('MinimumPasswordLength');
  if (min && min.value != '0') gebi('lblMinPwLen').innerHTML += ' ' + min.value;
  if (o.document.getElementById('UserPassword').value == '') gebi('currentPassword').disabled = true;
});

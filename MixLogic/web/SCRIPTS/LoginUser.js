// LoginUser.js - the user selection page: a click on a user name logs in; a user that needs a password gets the
// password box, Enter sends it. The user login is checked by validateuser.cli (context login: the password of a user
// that needs one), which makes the session's user; a refusal is shown, else the page posts on (pb_userlogin.cli with
// userlogin/userpassword) to the main menu.
function $LoginPost(name, password) {
  var r = AjaxPost('validateuser.cli', { UserName: name, UserPassword: password, context: 'login' });
  if (r != 'valid') { alert(r); return; }
  var f = document.createElement('form'); f.method = 'post'; f.action = 'pb_userlogin.cli';
  var a = document.createElement('input'); a.type = 'hidden'; a.name = 'userlogin'; a.value = name; f.appendChild(a);
  var b = document.createElement('input'); b.type = 'hidden'; b.name = 'userpassword'; b.value = password; f.appendChild(b);
  document.body.appendChild(f); f.submit();
}
function $Src(e) { e = e || window.event; var t = e.target || e.srcElement; while (t && t.UserGuid == null && t.parentNode) t = t.parentNode; return t; }
function UserNameClicked(e) {
  var u = $Src(e); if (e && e.preventDefault) e.preventDefault();
  if (u.RequiresPassword) {
    u.PasswordField.style.visibility = 'visible'; u.PasswordField.focus();
    if (u.PasswordField.Instructions) u.PasswordField.Instructions.style.visibility = 'visible';
  } else $LoginPost(u.UserName, '');
  return false;
}
function UserNameFocused(e) { var u = $Src(e); if (u && u.PasswordField) u.PasswordField.value = ''; }
function PasswordBlurred(e) { var p = $Src(e); if (p) { p.style.visibility = 'hidden'; if (p.Instructions) p.Instructions.style.visibility = 'hidden'; } }
function PasswordKeyDown(e) {
  e = e || window.event; var p = $Src(e);
  if (e.keyCode == 13) { $LoginPost(p.UserName, p.value); return false; }
  if (e.keyCode == 27) p.blur();
  return true;
}
function AccountInfo() { }
if (!window.AddResizeElement) { window.AddResizeElement = function (el) { }; }

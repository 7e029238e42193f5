// UserLogin.js - the account login page: centres the login box (UICenterScreen) and puts the
// cursor in the first field; the form posts itself to pb_login.cli.
function $CenterLogin() {
  var fs = document.getElementById('fsLogin'); if (!fs) return;
  var w = window.innerWidth || document.documentElement.clientWidth, h = window.innerHeight || document.documentElement.clientHeight;
  fs.style.left = Math.max(0, (w - fs.offsetWidth) / 2) + 'px';
  fs.style.top = Math.max(0, (h - fs.offsetHeight) / 3) + 'px';
  var f = document.getElementsByName('loginname'); if (f.length > 0) f[0].focus();
}
if (window.addEventListener) { window.addEventListener('load', $CenterLogin, false); window.addEventListener('resize', $CenterLogin, false); }
else { window.attachEvent('onload', $CenterLogin); window.attachEvent('onresize', $CenterLogin); }

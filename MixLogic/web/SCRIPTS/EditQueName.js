// EditQueName.js - the queue name dialog of the shop preferences ($Mode 'add' or 'edit'; the current name
// comes as n= in the address): OK returns the name to the page that opened it.
function OnChangeMixQueName() {
  var f = gebi('curMixQueName'), n = f.value.trim();
  if (n == '') { f.focus(); return; }
  CloseDialog(n);
}
window.attachEvent('onload', function () {
  var m = /[?&]n=([^&]*)/.exec(location.search), f = gebi('curMixQueName');
  if (m && $Mode == 'edit') f.value = decodeURIComponent(m[1].replace(/\+/g, ' '));
  f.focus();
});

// UserSettings.js - the user settings dialog: OK (PostData) sends the fields to saveusersettings.cli, which
// answers nothing when saved (the dialog closes) or a message and the field to correct; Set Password
// (OpenFloater) opens the password dialog, which fills UserPassword.
function PostData() {
  var v = function (id) { var e = gebi(id); return e ? e.value : ''; };
  var gs = gebi('UserRolesPane') && gebi('UserRolesPane').GroupSettings;
  var r = HTTP.postImmediate('saveusersettings.cli', {
    action: v('action'), cacheid: v('cacheid'), usereditid: v('usereditid'), username: v('UserName'), userinitials: v('UserInitials'),
    userpassword: v('UserPassword'), MinimumPasswordLength: v('MinimumPasswordLength'), passwordrequired: v('PasswordRequired'),
    language: v('Language'), defaultmixamount: v('DefaultMixAmount'), mixunitofmeasure: v('MixUnitOfMeasure'),
    colormixamountpreference: v('ColorMixAmountPreference'), selvolumeestimation: v('selVolumeEstimation'),
    cbalwaysusevolumeestimation: gebi('cbAlwaysUseVolumeEstimation') ? String(gebi('cbAlwaysUseVolumeEstimation').checked) : 'false',
    roles: gs ? gs.GetChecked().join(';') : ''
  });
  if (r) EvalResponse(r); else CloseDialog(true);
}
function OpenFloater() { DoShowDialog('Set Password', 300, 190, 'setpassword.cli'); }
// The OK / Cancel bar starts hidden: it is placed at the bottom right once the page is loaded.
window.attachEvent('onload', function () {
  var b = gebi('StandardButtons'), h = window.innerHeight || document.documentElement.clientHeight;
  b.style.display = 'block'; b.style.top = Math.max(0, h - b.offsetHeight) + 'px'; b.style.right = '0px';
});

// ChangeMixOwner.js - the change mix owner dialog: OK returns "<user GUID>~<login>" of the chosen user to the
// page that opened it (which sends updatemixowner.cli for its mix).
function ChangeMixOwner() {
  var u = gebi('Users'); if (u.selectedIndex < 0) return;
  CloseDialog(u.value + '~' + u.options[u.selectedIndex].text);
}

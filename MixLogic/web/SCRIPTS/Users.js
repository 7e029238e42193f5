// Users.js - the users page of the settings. Its buttons are the page's own: Copy, Edit and Add show the
// user settings dialog and then reload the page (history.go(0)). The dialog shows in a frame over the page,
// so that reload waits until the dialog is closed.
(function (go) { history.go = function (n) { $AfterDialog(function () { go.call(history, n); }); }; })(history.go);

// CheckMessage.js - loaded by the main pages (MainPage) when messaging is on: when the page opens, shows the
// first message left for this user and workstation (checkmessages.cli) and runs its Action (the script to run
// after the message is shown).
window.attachEvent('onload', function () {
  window.msg = null;
  EvalResponse(HTTP.getImmediate('checkmessages.cli'));
  if (window.msg) { DoStandardAlert(msg.Text, msg.Title); EvalResponse(msg.Action); }
});

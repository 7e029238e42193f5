// CheckMessage.js - loaded by the main pages (MainPage) when messaging is on: shows the messages left for this
// user and workstation (checkmessages.cli, asked every 30 seconds).
function $CheckMessages() {
  window.msg = null;
  EvalResponse(HTTP.getImmediate('checkmessages.cli'));
  if (window.msg) DoStandardAlert(msg.Text, msg.Title);
}
setInterval($CheckMessages, 30000);

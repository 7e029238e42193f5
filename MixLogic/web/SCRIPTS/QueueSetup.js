// QueueSetup.js - loaded by every settings page (InitSettingsDocument.Init): the page's body and its
// button bar (dvBottom / StandardButtons) start hidden; once loaded, the body is shown and the bar
// is placed at the bottom right of the window.
function $PlaceSettingsButtons() {
  var b = gebi('dvBottom') || gebi('StandardButtons'); if (!b) return;
  var h = window.innerHeight || document.documentElement.clientHeight, w = window.innerWidth || document.documentElement.clientWidth;
  b.style.display = 'block'; b.style.top = Math.max(0, h - b.offsetHeight) + 'px'; b.style.left = Math.max(0, w - b.offsetWidth - 10) + 'px';
}
window.attachEvent('onload', function () { document.body.style.display = 'block'; $PlaceSettingsButtons(); DoResize(); });
window.attachEvent('onresize', $PlaceSettingsButtons);

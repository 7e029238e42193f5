// ButtonGroup.js - the row of buttons of XHTML.JSControl.ButtonGroup; each runs its action,
// Enter presses the accept button and Escape the cancel button.
function ButtonGroup(name) { this.Name = name; this.ButtonIds = null; this.ButtonText = []; this.ButtonAction = []; this.ButtonEnabled = []; this.AcceptButtonIndex = -1; this.CancelButtonIndex = -1; this.Buttons = []; }
ButtonGroup.prototype.Create = function (parent) {
  var me = this;
  for (var i = 0; i < this.ButtonText.length; i++) {
    var b = document.createElement('button'); b.type = 'button';
    b.appendChild(document.createTextNode(this.ButtonText[i]));
    if (this.ButtonIds) b.id = this.ButtonIds[i];
    b.action = this.ButtonAction[i]; b.disabled = this.ButtonEnabled[i] === false;
    b.onclick = function () { if (!this.disabled && this.action) eval(this.action); };
    if (parent) parent.appendChild(b);
    this.Buttons.push(b);
  }
  document.attachEvent('onkeydown', function (e) {
    e = e || window.event;
    if (e.keyCode == 13 && me.AcceptButtonIndex >= 0 && (e.target || {}).tagName != 'TEXTAREA') me.Buttons[me.AcceptButtonIndex].click();
    if (e.keyCode == 27 && me.CancelButtonIndex >= 0) me.Buttons[me.CancelButtonIndex].click();
  });
};
ButtonGroup.prototype.$b = function (i) { return typeof i == 'number' ? this.Buttons[i] : (function (l) { for (var k = 0; k < l.length; k++) if (l[k].id == i) return l[k]; return null; })(this.Buttons); };
ButtonGroup.prototype.ActivateButton = function (i) { var b = this.$b(i); if (b) b.disabled = false; };
ButtonGroup.prototype.DeactivateButton = function (i) { var b = this.$b(i); if (b) b.disabled = true; };
ButtonGroup.prototype.ActivateAll = function () { for (var i = 0; i < this.Buttons.length; i++) this.Buttons[i].disabled = false; };
ButtonGroup.prototype.DeactivateAll = function () { for (var i = 0; i < this.Buttons.length; i++) this.Buttons[i].disabled = true; };
ButtonGroup.prototype.SetButtonText = function (i, t) { var b = this.$b(i); if (b) b.innerHTML = t; };
ButtonGroup.prototype.ShowButton = function (i, show) { var b = this.$b(i); if (b) b.style.display = show === false ? 'none' : ''; };
ButtonGroup.prototype.HideButton = function (i) { this.ShowButton(i, false); };

// Ajax.js - the HTTP calls of pages that do not load standard.js (user login, volume estimation).
if (!window.attachEvent) {
  window.attachEvent = document.attachEvent = Element.prototype.attachEvent = function (name, fn) { this.addEventListener(name.replace(/^on/, ''), fn, false); return true; };
}
if (!window.HTTP) {
  var HTTP = {
    request: function (method, url, data, callback, async) {
      var x = new XMLHttpRequest(); x.open(method, url, async);
      if (method == 'POST') x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
      if (async) x.onreadystatechange = function () { if (x.readyState == 4 && callback) callback(x.responseText); };
      var s = []; if (data) for (var k in data) s.push(encodeURIComponent(k) + '=' + encodeURIComponent(data[k]));
      x.send(method == 'POST' ? s.join('&') : null);
      return async ? x : x.responseText;
    },
    get: function (url, data, callback) { return HTTP.request('GET', url, null, callback, true); },
    post: function (url, data, callback) { return HTTP.request('POST', url, data, callback, true); },
    getImmediate: function (url) { return HTTP.request('GET', url, null, null, false); },
    postObjectImmediate: function (url, o) { return HTTP.request('POST', url, o, null, false); }
  };
}
function AjaxGet(url) { return HTTP.getImmediate(url); }
function AjaxPost(url, o) { return HTTP.postObjectImmediate(url, o); }

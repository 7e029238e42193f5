// GridHeader.js - a simple header row over a grid built by the page (own colour wizard).
function GridHeader(parent, headers, widths) {
  var t = document.createElement('table'), r = t.insertRow(-1); t.style.width = '100%';
  for (var i = 0; i < headers.length; i++) { var c = r.insertCell(-1); c.appendChild(document.createTextNode(headers[i])); if (widths) c.style.width = widths[i] + 'px'; c.style.fontWeight = 'bold'; }
  if (parent) parent.appendChild(t);
  return t;
}

// FirstRun.js - the first-run pages: firstrun.cli (it starts setting the market defaults) and initializing.cli
// (the step reached so far). initializing.cli is asked again every two seconds; once the account is initialized it
// goes on to the user login (userlogin.cli).
window.onload = function () { setTimeout(function () { location.replace('initializing.cli'); }, 2000); };

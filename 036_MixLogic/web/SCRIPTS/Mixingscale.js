// Mixingscale.js - page script of the Mixingscale page; its actions are wired by the page itself (nothing further is called by name).

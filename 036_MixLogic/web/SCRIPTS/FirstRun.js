// FirstRun.js - page script of the FirstRun page; its actions are wired by the page itself (nothing further is called by name).

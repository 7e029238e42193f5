// woRegisteredGrid.js - page script of the woRegisteredGrid page; its actions are wired by the page itself (nothing further is called by name).

// woMainColorGrid.js - page script of the woMainColorGrid page; its actions are wired by the page itself (nothing further is called by name).

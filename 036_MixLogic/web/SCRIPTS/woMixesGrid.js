// woMixesGrid.js - page script of the woMixesGrid page; its actions are wired by the page itself (nothing further is called by name).

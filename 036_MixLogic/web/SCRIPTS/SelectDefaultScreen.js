// SelectDefaultScreen.js - page script of the SelectDefaultScreen page; its actions are wired by the page itself (nothing further is called by name).

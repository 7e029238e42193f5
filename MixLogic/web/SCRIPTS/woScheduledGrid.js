// woScheduledGrid.js - page script of the woScheduledGrid page; its actions are wired by the page itself (nothing further is called by name).

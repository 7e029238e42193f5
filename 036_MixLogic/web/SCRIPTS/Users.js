// Users.js - page script of the Users page; its actions are wired by the page itself (nothing further is called by name).

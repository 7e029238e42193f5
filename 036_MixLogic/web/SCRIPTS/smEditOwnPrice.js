// smEditOwnPrice.js - page script of the smEditOwnPrice page; its actions are wired by the page itself (nothing further is called by name).

// QueueSetup.js - page script of the QueueSetup page; its actions are wired by the page itself (nothing further is called by name).

// ValidateWorkOrderNumber.js - page script of the ValidateWorkOrderNumber page; its actions are wired by the page itself (nothing further is called by name).

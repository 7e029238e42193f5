// CompareOptimized.js - page script of the CompareOptimized page; its actions are wired by the page itself (nothing further is called by name).
